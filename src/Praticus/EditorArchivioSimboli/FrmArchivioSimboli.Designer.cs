using DevExpress.XtraEditors;
using Praticus.Common;
using Praticus.Common.Enums;

namespace Praticus.EditorArchivioSimboli
{
    public class FrmArchivioSimboli : BaseForm
    {
        private CtrlArchivioSimboli ctrlArchivioSimboli;
        private PanelControl pnlBottomDocumento;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private PanelControl pnlBottomProgramma;
        private SimpleButton btnChiudi;

        private Documento documento = null;

        public FrmArchivioSimboli()
        {
            InitializeComponent();
        }

        public void SetData(TipoArchivio tipoArchivio, Documento documento)
        {
            switch (tipoArchivio)
            {
                case TipoArchivio.ELETTRICO:
                    Text = "Libreria dei simboli elettrici";
                    break;
                case TipoArchivio.GAS:
                    Text = "Libreria dei simboli gas";
                    break;
                case TipoArchivio.IDRAULICO:
                    Text = "Libreria dei simboli idraulici";
                    break;
                case TipoArchivio.ARCHITETTONICO:
                    Text = "Libreria dei simboli architettonici";
                    break;
                case TipoArchivio.ANTINCENDIO:
                    Text = "Libreria dei simboli antincendio";
                    break;
            }

            this.documento = documento;
            ctrlArchivioSimboli.SetData(tipoArchivio, this.documento);

            pnlBottomDocumento.Visible = documento != null;
            pnlBottomProgramma.Visible = documento == null;
        }
        public string NomeBloccoSelezionato { get { return ctrlArchivioSimboli.NomeBloccoSelezionato; } }
        public Blocco GetBloccoSelezionato()
        {
            return ctrlArchivioSimboli.GetBloccoSelezionato();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if ((ctrlArchivioSimboli.ValidateData() && documento != null) || documento == null)
            {
                ctrlArchivioSimboli.Commit();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
                DialogResult = System.Windows.Forms.DialogResult.None;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            ctrlArchivioSimboli.Rollback();
        }
        private void btnChiudi_Click(object sender, System.EventArgs e)
        {
            ctrlArchivioSimboli.Commit();
            Dispose();
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlBottomDocumento = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBottomProgramma = new DevExpress.XtraEditors.PanelControl();
            this.btnChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlArchivioSimboli = new Praticus.EditorArchivioSimboli.CtrlArchivioSimboli();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomDocumento)).BeginInit();
            this.pnlBottomDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomProgramma)).BeginInit();
            this.pnlBottomProgramma.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottomDocumento
            // 
            this.pnlBottomDocumento.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlBottomDocumento.Appearance.Options.UseBackColor = true;
            this.pnlBottomDocumento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomDocumento.Controls.Add(this.btnCancel);
            this.pnlBottomDocumento.Controls.Add(this.btnOk);
            this.pnlBottomDocumento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomDocumento.Location = new System.Drawing.Point(0, 528);
            this.pnlBottomDocumento.Name = "pnlBottomDocumento";
            this.pnlBottomDocumento.Size = new System.Drawing.Size(866, 44);
            this.pnlBottomDocumento.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(356, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.StyleController = this.styleController;
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Annulla";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(436, 11);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.StyleController = this.styleController;
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.ToolTip = "Chiude l\'archivio dei simboli confermando la scelta corrente";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlBottomProgramma
            // 
            this.pnlBottomProgramma.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlBottomProgramma.Appearance.Options.UseBackColor = true;
            this.pnlBottomProgramma.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomProgramma.Controls.Add(this.btnChiudi);
            this.pnlBottomProgramma.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomProgramma.Location = new System.Drawing.Point(0, 484);
            this.pnlBottomProgramma.Name = "pnlBottomProgramma";
            this.pnlBottomProgramma.Size = new System.Drawing.Size(866, 44);
            this.pnlBottomProgramma.TabIndex = 1;
            // 
            // btnChiudi
            // 
            this.btnChiudi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnChiudi.Location = new System.Drawing.Point(396, 8);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.StyleController = this.styleController;
            this.btnChiudi.TabIndex = 0;
            this.btnChiudi.Text = "Chiudi";
            this.btnChiudi.ToolTip = "Chiudi l\'archivio dei blocchi";
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // ctrlArchivioSimboli
            // 
            this.ctrlArchivioSimboli.AutoScroll = true;
            this.ctrlArchivioSimboli.AutoScrollMinSize = new System.Drawing.Size(400, 400);
            this.ctrlArchivioSimboli.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlArchivioSimboli.Titolo = "Libreria dei simboli elettrici";
            this.ctrlArchivioSimboli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlArchivioSimboli.HeaderVisible = true;
            this.ctrlArchivioSimboli.Location = new System.Drawing.Point(0, 0);
            this.ctrlArchivioSimboli.Name = "ctrlArchivioSimboli";
            this.ctrlArchivioSimboli.NomeBloccoSelezionato = "";
            this.ctrlArchivioSimboli.ReadOnly = false;
            this.ctrlArchivioSimboli.Size = new System.Drawing.Size(866, 484);
            this.ctrlArchivioSimboli.TabIndex = 0;
            // 
            // FrmArchivioSimboli
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(400, 400);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(866, 572);
            this.Controls.Add(this.ctrlArchivioSimboli);
            this.Controls.Add(this.pnlBottomProgramma);
            this.Controls.Add(this.pnlBottomDocumento);
            this.ControlBox = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmArchivioSimboli";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Libreria dei simboli elettrici";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomDocumento)).EndInit();
            this.pnlBottomDocumento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomProgramma)).EndInit();
            this.pnlBottomProgramma.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
