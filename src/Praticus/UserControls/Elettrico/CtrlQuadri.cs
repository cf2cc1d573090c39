/*
 * Shows a fixed image of electrical boards, with a button that asks the hosting FrmDoc form to add
 * a board, and a drop area for dragged nodes. InitializeComponent puts pnlMainCentrale inside the
 * inherited pnlMain, with the button anchored bottom-right over a picture that fills the panel.
 * Drops on the panel reach callers only through the DragDropNode event, which OnDragDropNode
 * raises.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Forms;
using System.Resources;
using Praticus.Properties;

namespace Praticus.UserControls.Elettrico
{
    /// <summary>
    /// Controllo delle Image
    /// </summary>
    public class CtrlQuadri : CtrlBasePraticus
    {
        /// <summary>
        /// Costruttore ereditato
        /// </summary>
        public CtrlQuadri()
        {
            // Must run first: it creates the child controls and wires the drag and click handlers.
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.CtrlQuadri;
        }

        /// <summary>
        /// evento di Drag and Drop
        /// </summary>
        public new event DragEventHandler DragDropNode;

        /// <summary>
        /// funzione OnDragDropNode
        /// </summary>
        /// <param name="e"></param> parametro
        public void OnDragDropNode(DragEventArgs e)
        {
            // With no subscriber, a drop is accepted but nothing happens.
            if (DragDropNode != null)
                DragDropNode(this, e); // Raise event
        }

        /// <summary>
        /// funzione per aggiungere un nuovo quadro
        /// </summary>
        /// <param name="sender"></param> parametro
        /// <param name="e"></param> parametro
        private void btnNuovoQuadro_Click(object sender, EventArgs e)
        {
            //aggiunta del quadro elettrico, no pannelli
            FrmDoc i = this.ParentForm as FrmDoc;
            // If the control sits on any form other than FrmDoc, or on none, the click does
            // nothing.
            if (i != null)
                i.AggiungiQuadro();
        }

        /// <summary>
        /// funzione che riconosce la situazione in cui si sta attaccando uno stringa
        /// </summary>
        /// <param name="sender"></param> parametro
        /// <param name="e"></param> parametro
        private void panelControl1_DragEnter(object sender, DragEventArgs e)
        {
            // The format is looked up by the full type name of BaseNode, with conversion allowed;
            // with effect None the panel gets no DragDrop for that data.
            if (e.Data.GetDataPresent(typeof(BaseNode).ToString(), true))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// funzione di uscita dal Drag and Drop
        /// </summary>
        /// <param name="sender"></param> parametro
        /// <param name="e"></param> parametro
        private void panelControl1_DragDrop(object sender, DragEventArgs e)
        {
            // Subscribers receive this control as sender, not the inner panel.
            OnDragDropNode(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child controls it holds.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Drop target; it fills pnlMain and has AllowDrop set.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlMainCentrale;
        private SimpleButton btnNuovoQuadro;
        /// <summary>
        /// Fills the panel with the image and has its context menu turned off.
        /// </summary>
        private PictureEdit picEdit;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMainCentrale = new DevExpress.XtraEditors.PanelControl();
            this.btnNuovoQuadro = new DevExpress.XtraEditors.SimpleButton();
            this.picEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).BeginInit();
            this.pnlMainCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
            this.SuspendLayout();
            this.Titolo = "Quadri";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMainCentrale);
            this.pnlMain.Size = new System.Drawing.Size(865, 544);
            // 
            // pnlMainCentrale
            // 
            this.pnlMainCentrale.AllowDrop = true;
            this.pnlMainCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainCentrale.Controls.Add(this.btnNuovoQuadro);
            this.pnlMainCentrale.Controls.Add(this.picEdit);
            this.pnlMainCentrale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainCentrale.Location = new System.Drawing.Point(0, 0);
            this.pnlMainCentrale.Name = "pnlMainCentrale";
            this.pnlMainCentrale.Size = new System.Drawing.Size(865, 544);
            this.pnlMainCentrale.TabIndex = 0;
            this.pnlMainCentrale.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelControl1_DragDrop);
            this.pnlMainCentrale.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelControl1_DragEnter);
            // 
            // btnNuovoQuadro
            // 
            this.btnNuovoQuadro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNuovoQuadro.ImageOptions.Image = global::Praticus.ResToolbar.AggiungiQuadro;
            this.btnNuovoQuadro.Location = new System.Drawing.Point(736, 492);
            this.btnNuovoQuadro.Name = "btnNuovoQuadro";
            this.btnNuovoQuadro.Size = new System.Drawing.Size(115, 23);
            this.btnNuovoQuadro.TabIndex = 0;
            this.btnNuovoQuadro.Text = "&Aggiungi Quadro";
            this.btnNuovoQuadro.Click += new System.EventHandler(this.btnNuovoQuadro_Click);
            // 
            // picEdit
            // 
            this.picEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.picEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picEdit.EditValue = global::Praticus.Properties.Resources.Quadri;
            this.picEdit.Location = new System.Drawing.Point(0, 0);
            this.picEdit.Name = "picEdit";
            this.picEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.picEdit.Properties.Appearance.Options.UseBackColor = true;
            this.picEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdit.Properties.ShowMenu = false;
            this.picEdit.Size = new System.Drawing.Size(865, 544);
            this.picEdit.TabIndex = 1;
            // 
            // CtrlQuadri
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Titolo = "Quadri";
            this.Name = "CtrlQuadri";
            this.Size = new System.Drawing.Size(865, 571);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).EndInit();
            this.pnlMainCentrale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
