/*
 * Shows and edits the ventilation description of a thermo-hydraulic certification and lists its
 * materials and components in a read-only grid. SetData stores the certification in a shared
 * field, and LoadData then reads the description and the grid rows from it through the
 * CaratteristicheTecniche property. A certification must be set before LoadData or any button
 * click, because every read and edit dereferences it. The buttons open a rich-text editor, a help
 * window, a dialog with a help control, or an Excel export of the grid.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using Praticus.Common.Termoidraulico;
using Praticus.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlCaratteristicheTecnicheImpiantoVentilazione : CtrlBasePraticus
    {
        protected List<Praticus.Common.Tipologia> tipoCannaFumaria;
        /// <summary>
        /// Every load and edit goes through this field, so it must be set before LoadData runs.
        /// </summary>
        protected CertificazioneImpiantoTermoidraulico certificazioneImpiantoTermoidraulico;
        public CtrlCaratteristicheTecnicheImpiantoVentilazione()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller; BtnIndicazioniCompilazione_Click passes it to the help window as its
        /// RTF source.
        /// </summary>
        public string HelpRTF { get; set; }

        /// <summary>
        /// The as cast yields null when the certification holds a different type, and callers
        /// dereference the result directly.
        /// </summary>
        private CaratteristicheTecnicheTermoidraulico CaratteristicheTecniche => certificazioneImpiantoTermoidraulico.CaratteristicheTecniche as CaratteristicheTecnicheTermoidraulico;

        /// <summary>
        /// A Documento is stored in po, and the first matching certification in its list is kept,
        /// but nothing is loaded. A certification is stored and loaded at once. Any other object
        /// changes nothing.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Praticus.Common.Documento)
            {
                po = obj as Praticus.Common.Documento;
                certificazioneImpiantoTermoidraulico = po.Certificazioni.Find(x => x is CertificazioneImpiantoTermoidraulico) as CertificazioneImpiantoTermoidraulico;
            }

            if (obj is CertificazioneImpiantoTermoidraulico)
            {
                certificazioneImpiantoTermoidraulico = obj as CertificazioneImpiantoTermoidraulico;
                LoadData();
            }

        }

        public override void LoadData()
        {
            base.LoadData();
            
            rtbDescrizioneAerazioneVentilazione.RtfText = CaratteristicheTecniche.DescrizioneAerazioneVentilazione;
            
            LoadMaterialiEComponenti();
        }

        #region Riepilogo materiali e componenti

        /// <summary>
        /// A new list is built on each call, so reloading replaces the rows instead of adding to
        /// them. Rows appear in the order of the five GetRighe calls.
        /// </summary>
        void LoadMaterialiEComponenti()
        {
            var materialiECompenenti = new List<Praticus.Common.RelazioneTipologica.RiferimentoMaterialeUM>();
            var caratteristiche = CaratteristicheTecniche;

            materialiECompenenti.AddRange(caratteristiche.GetRighe(certificazioneImpiantoTermoidraulico, 11));
            materialiECompenenti.AddRange(caratteristiche.GetRighe(certificazioneImpiantoTermoidraulico, 12));
            materialiECompenenti.AddRange(caratteristiche.GetRighe(certificazioneImpiantoTermoidraulico, 13));
            materialiECompenenti.AddRange(caratteristiche.GetRighe(certificazioneImpiantoTermoidraulico, 17));
            materialiECompenenti.AddRange(caratteristiche.GetRighe(certificazioneImpiantoTermoidraulico, 18));

            gridCtrlMaterialiEComponenti.DataSource = materialiECompenenti;
        }
        #endregion

        private void RTFAerazioneVentilazione_Click(object sender, EventArgs e)
        {
            // The editor starts from the displayed text. Only OK writes the result back to both
            // the control and the model; cancel leaves both unchanged.
            using (var frmRTFEditor = new FrmRTFEditor())
            {
                frmRTFEditor.ctrlTextEditor.SetText(rtbDescrizioneAerazioneVentilazione.RtfText);
                DialogResult dr = frmRTFEditor.ShowDialog();
                if (frmRTFEditor.DialogResult == DialogResult.OK)
                {
                    rtbDescrizioneAerazioneVentilazione.RtfText = frmRTFEditor.GetContent();
                    CaratteristicheTecniche.DescrizioneAerazioneVentilazione = frmRTFEditor.GetContent();
                }
            }
        }

        #region Help

        private void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // A shared instance is reused, so its title, source and header are reset on every
            // click before it is shown.
            FrmHelpNormativo frmHelpNormativo = FrmHelpNormativo.Instance;
            frmHelpNormativo.Text = "Indicazioni di compilazione";
            frmHelpNormativo.RtfSource = this.HelpRTF;
            frmHelpNormativo.Intestazione = "Relazione tecnico-descrittiva";
            frmHelpNormativo.ShowHint();
        }
        #endregion

        #region Export a Excel



        private void BtnExportXLS_Click(object sender, EventArgs e)
        {
            // The grid view is exported only when the dialog returns OK and the file name is not
            // blank.
            using (var sfd = saveFileDialog)
            {
                sfd.Filter = "Microsoft Excel (*.xls)|*.xls";
                var result = sfd.ShowDialog();
                var fileName = sfd.FileName;
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fileName))
                {
                    gridViewMaterialiEComponenti.ExportToXls(fileName);
                }
            }
        }
        #endregion

        private void LblHelp_Click(object sender, EventArgs e)
        {
            // Both the control and the dialog are disposed once the modal dialog closes.
            using (var ctrl = new CtrlHelpModificaMateriale())
            {
                using (FrmBaseDialogCtrlADFPraticus dlg = new FrmBaseDialogCtrlADFPraticus())
                {
                    dlg.SetCtrl(ctrl);
                    dlg.Text = "Consulta l'Help normativo";
                    DialogResult d = dlg.ShowDialog();
                    dlg.ShowInTaskbar = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container that owns the bar manager, popup menu and panels,
            // then lets the base class dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
