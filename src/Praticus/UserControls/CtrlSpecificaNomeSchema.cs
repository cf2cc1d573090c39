/*
 * A panel that asks for the name of a user schema, prefilled with a suggested name. It rejects an
 * empty name and any name already used by a schema in the user schema archive. ValidateData
 * reports whether the current text can be accepted, showing a message for the first check that
 * fails. GetNomeInserito returns the text exactly as typed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Praticus.UserControls
{
    /// <summary>
    /// Specific way of using the base control to get the needed GUI and validation outputs.
    /// </summary>
    public class CtrlSpecificaNomeSchema : CtrlBasePraticus
    {
        /// <summary>
        /// Working variabile.
        /// </summary>
        private string suggestedName;

        #region Constructor & Destructor
        /// <summary>
        /// The control's composite constructor.
        /// </summary>
        public CtrlSpecificaNomeSchema(string suggestedName)
            : base()
        {
            this.suggestedName = suggestedName;

            InitializeComponent();

            // Must run after InitializeComponent, because txtNomeSchema is created there.
            this.txtNomeSchema.Text = this.suggestedName;
        }

        /// <summary>
        /// Implements validation logic for the caller form.
        /// </summary>
        /// <returns>A boolean value showing if the implemented checks have been met (true) or not (false).</returns>
        public override bool ValidateData()
        {
            // A single flag guards each check, so once one fails the later ones are skipped and
            // the user sees only one message.
            bool lbUserInputValidated = true;

            string testoInserito = this.txtNomeSchema.Text;
            // Only null or "" fail here, so a name of only spaces such as "  " passes on to the
            // duplicate check.
            if (string.IsNullOrEmpty(testoInserito))
            {
                Praticus.Global.Core.Logging.LogManager.ShowMessage("Indicare un nome da assegnare allo schema.", false);
                lbUserInputValidated = false;
            }

            if (lbUserInputValidated)
            {
                // The comparison is case-insensitive but not trimmed. "Impianto" matches an
                // existing "impianto", but "Impianto " does not. Find returns null when no title
                // matches, which lets the name through.
                if (Praticus.Biz.DataStoreManager.ArchivioSchemiUtente.GetSchemi().Find(x => x.Titolo.Equals(testoInserito, StringComparison.OrdinalIgnoreCase)) != null)
                {
                    Praticus.Global.Core.Logging.LogManager.ShowMessage("Nell'archivio degli schemi utente è già presente uno schema con lo stesso nome.", false);
                    lbUserInputValidated = false;
                }
            }

            return lbUserInputValidated;
        }
        #endregion

        #region Property getters and setters goes after this line
        /// <summary>
        /// Getter per la proprietà del valore inserito.
        /// </summary>
        /// <returns>Il nome da assegna allo schema.</returns>
        internal string GetNomeInserito()
        {
            // Returns the raw, untrimmed text, which is the same value ValidateData checked.
            return this.txtNomeSchema.Text;
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base panel is disposed whether or not disposing is true; the components
            // container is only disposed when it is.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNomeSchema = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeSchema = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeSchema.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.txtNomeSchema);
            this.pnlMain.Controls.Add(this.lblNomeSchema);
            this.pnlMain.Size = new System.Drawing.Size(423, 52);
            // 
            // lblNomeSchema
            // 
            this.lblNomeSchema.Appearance.Options.UseTextOptions = true;
            this.lblNomeSchema.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNomeSchema.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNomeSchema.Location = new System.Drawing.Point(16, 16);
            this.lblNomeSchema.Name = "lblNomeSchema";
            this.lblNomeSchema.Size = new System.Drawing.Size(104, 20);
            this.lblNomeSchema.TabIndex = 14;
            this.lblNomeSchema.Text = "Nome schema";
            // 
            // txtNomeSchema
            // 
            this.txtNomeSchema.Location = new System.Drawing.Point(128, 16);
            this.txtNomeSchema.Name = "txtNomeSchema";
            this.txtNomeSchema.Size = new System.Drawing.Size(272, 20);
            this.txtNomeSchema.TabIndex = 1;
            this.txtNomeSchema.ToolTip = "Nome";
            // 
            // CtrlSpecificaNomeSchema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlSpecificaNomeSchema";
            this.Size = new System.Drawing.Size(423, 79);
            this.Titolo = "Salva la tavola in archivio come...";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeSchema.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created and placed in InitializeComponent; its text is prefilled from suggestedName.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtNomeSchema;
        private DevExpress.XtraEditors.LabelControl lblNomeSchema;
        #endregion
    }
}
