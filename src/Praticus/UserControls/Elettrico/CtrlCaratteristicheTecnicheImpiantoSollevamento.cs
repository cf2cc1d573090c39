/*
 * Lets the user edit a lift installation's technical data and lists the certification's equipment
 * and components in a second tab. SetData receives the certification, clones its technical data
 * and calls LoadData to fill the editors from that clone. Each editor's change handler then writes
 * its value back into the clone and raises isChanged, until the host calls Commit to copy the
 * clone onto the certification's own object. The materials grid is rebuilt from the certification
 * on load and on tab change, and it can be exported to an XLS file. Help buttons open shared or
 * modal help forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Common.Elettrico;
using Praticus.Biz;
using Praticus.Forms;
using Praticus.Common.Enums;
using Praticus.Interfaces;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Elettrico
{
    /// <summary>
    /// Edits the lift installation's technical data, drive type through speed plus model
    /// conformity, on a clone of the certification's data. The original changes only when Commit
    /// runs, so discarding the panel leaves it untouched.
    /// </summary>
    public class CtrlCaratteristicheTecnicheImpiantoSollevamento : CtrlBasePraticus
    {
        /// <summary>
        /// Set by every editor handler and cleared at the end of SetData, so after a load it
        /// becomes true only once the user edits a field.
        /// </summary>
        private bool isChanged;
        /// <summary>
        /// The certification's own technical data object. Code here writes to it only through
        /// Commit, which copies the clone onto it.
        /// </summary>
        protected CaratteristicheTecnicheElettrico caratteristicheTecniche;
        /// <summary>
        /// Working copy bound to the editors. Every EditValueChanged handler writes here, never to
        /// caratteristicheTecniche.
        /// </summary>
        protected CaratteristicheTecnicheElettrico caratteristicheTecnicheClone;

        ///<summary>
        /// Inizializza una nuova istanza di CtrlCaratteristicheTecnicheImpiantoSollevamento
        ///</summary>
        public CtrlCaratteristicheTecnicheImpiantoSollevamento()
        {
            // Creates the editors and attaches their change handlers. The fields this control
            // works with stay null until SetData receives a certification.
            InitializeComponent();
        }

        /// <summary>
        /// RTF declamatorio della guida
        /// </summary>
        public string HelpRTF { get; set; }

        /// <summary>
        /// Assegna al cotrnol l'oggetto su cui lavorare.
        /// </summary>
        public override void SetData(object obj)
        {
            // Only a Documento or a CertificazioneImpianto is handled. Any other object is ignored
            // and leaves the current state as it was.
            if (obj is Praticus.Common.Documento)
            {
                // A Documento is only stored in the inherited po field. It does not fill the
                // editors or reset isChanged.
                po = obj as Common.Documento;
            }

            // This check is separate from the one above, so loading starts only when a
            // CertificazioneImpianto arrives.
            if (obj is Praticus.Common.CertificazioneImpianto)
            {
                certificazione = obj as Common.CertificazioneImpianto;
                // The certification must hold a CaratteristicheTecnicheElettrico. The as cast
                // yields null for any other type, and the Clone call on the next line would then
                // throw.
                caratteristicheTecniche = certificazione.CaratteristicheTecniche as CaratteristicheTecnicheElettrico;
                // Commit, LoadData and every handler use this clone. SetData must therefore
                // receive a certification before any of them run.
                caratteristicheTecnicheClone = caratteristicheTecniche.Clone() as CaratteristicheTecnicheElettrico;

                // Runs only after the clone exists, because LoadData and the handlers it triggers
                // read and write the clone.
                LoadData();

                // Reset after LoadData on purpose. Filling the editors raises their
                // EditValueChanged handlers, which set isChanged to true even though the user has
                // changed nothing.
                isChanged = false;
            }
        }

        /// <summary>
        /// Effettua il salvataggio dei dati sul control nell'oggetto passato in ingresso.
        /// </summary>
        public override void Commit()
        {
            // Pushes every edited field from the clone back into the certification's own object in
            // one step. Until this call the original still holds the values loaded by SetData.
            caratteristicheTecniche.Copy(caratteristicheTecnicheClone);
        }

        /// <summary>
        /// Validazione dei valori del control.
        /// </summary>
        /// <returns> True se i dati sono sono validi, altrimenti false.</returns>
        public override bool ValidateData()
        {
            // Adds no checks of its own, so the answer is whatever the base control decides.
            return base.ValidateData();
        }

        /// <summary>
        /// Caricamento dei control
        /// </summary>
        public override void LoadData()
        {
            // Each editor is filled from the clone. Each assignment raises that editor's change
            // handler, which writes the same value straight back.
            base.LoadData();

            txtAzionamento.Text = caratteristicheTecnicheClone.Azionamento;
            txtNumeroSerie.Text = caratteristicheTecnicheClone.NumeroDiSerie;
            txtDescrizioneAscensore.Text = caratteristicheTecnicheClone.DescrizioneAscensore;
            txtAnnoInstallazione.Text = caratteristicheTecnicheClone.AnnoDiInstallazione;
            txtOrganismoVerificaCE.Text = caratteristicheTecnicheClone.OrganismoVerifica;
            txtCertificatoCollaudo.Text = caratteristicheTecnicheClone.CertificatoCollaudo;
            txtOrganismoGaranzia.Text = caratteristicheTecnicheClone.OrganismoGaranzia;
            memoNote.Text = caratteristicheTecnicheClone.AltreInformazioni;
            txtPortata.Text = caratteristicheTecnicheClone.Portata;
            txtCapienza.Text = caratteristicheTecnicheClone.CapienzaPersone;
            txtNFermate.Text = caratteristicheTecnicheClone.NFermate;
            txtCorsa.Text = caratteristicheTecnicheClone.Corsa;
            // The spin editor holds a decimal. Its handler casts it back to double when the value
            // is stored.
            seVelocita.EditValue = caratteristicheTecnicheClone.Velocita;

            chkConformita.Checked = caratteristicheTecnicheClone.RealizzatoInConformita;
            txtModelloConformita.Text = caratteristicheTecnicheClone.ModelloConformita;
            txtNFermate.Text = caratteristicheTecnicheClone.NFermate;
            txtAttestatoRilasciatoDa.Text = caratteristicheTecnicheClone.AttestatoRilasciatoDa;
            txtNumeroCE.Text = caratteristicheTecnicheClone.NumeroCE;
            txtNumeroAttestato.Text = caratteristicheTecnicheClone.NAttestatoCE;
            // Set here as well as in the checkbox handler. CheckedChanged fires only when the
            // value actually changes, so loading an unchanged false state would not otherwise set
            // the panel.
            pnlConformitaModello.Enabled = caratteristicheTecnicheClone.RealizzatoInConformita;

            // The grid is filled last and reads the certification rather than the clone, so edits
            // still pending in the clone do not change its rows.
            LoadMaterialiEComponenti();
        }

        /// <summary>
        /// Rebuilds the equipment and component grid from the certification's stored data, not from
        /// the clone. The grid always gets a new list, so earlier rows are dropped rather than
        /// added to.
        /// </summary>
        private void LoadMaterialiEComponenti()
        {
            // The grid always binds to a fresh list, never to the collection GetRighe returns.
            var materialiEComponentiRif = new List<Praticus.Common.RelazioneTipologica.RiferimentoMaterialeUM>();
            // This local hides the field of the same name. It reads the certification's value
            // through ICaratteristicheTecniche, so it does not depend on the
            // CaratteristicheTecnicheElettrico cast made in SetData.
            ICaratteristicheTecniche caratteristicheTecniche = certificazione.CaratteristicheTecniche;

            // GetRighe is passed the owning certification together with the value 22, and the
            // result fills the grid.
            materialiEComponentiRif.AddRange(caratteristicheTecniche.GetRighe(certificazione, 22));

            // Assigning a new data source makes the grid show only the rows just collected.
            gridCtrlMaterialiEComponenti.DataSource = materialiEComponentiRif;
        }

        /// <summary>
        /// The designer attaches this to the [?] label's Click on the materials tab. It opens the
        /// help topic for gas installation technical data and keeps the returned form in the
        /// inherited frmRifCorrente field.
        /// </summary>
        private void BtnHelpTipoImpiantoGas_Click(object sender, EventArgs e)
        {
            frmRifCorrente = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.CaratteristicheTecnicheImpiantoGas);
        }

        /// <summary>
        /// Attached in the designer to the guidance button in the control's header area. It
        /// configures the shared help form before showing it.
        /// </summary>
        private void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // FrmHelpNormativo.Instance is shared, so this overwrites the title, text and header
            // left by any earlier use of that form.
            FrmHelpNormativo frmHelpNormativo = FrmHelpNormativo.Instance;
            // Title, RTF source and header are all set before ShowHint, so the form shows this
            // control's text and not text left by an earlier caller.
            frmHelpNormativo.Text = "Indicazioni di compilazione";
            // Shows whatever RTF the host assigned to HelpRTF. If nothing was assigned, the form
            // receives null.
            frmHelpNormativo.RtfSource = this.HelpRTF;
            frmHelpNormativo.Intestazione = "Relazione tecnico-descrittiva";

            frmHelpNormativo.ShowHint();
        }

        /// <summary>
        /// Takes no account of which page was selected. Every switch, including one back to the
        /// editing tab, rebuilds the grid list.
        /// </summary>
        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Reloads the grid on every tab change, so it reflects the certification as it stands
            // at that moment.
            LoadMaterialiEComponenti();
        }

        /// <summary>
        /// The designer attaches this to the btnDettagli button, whose image is the XLS-save
        /// resource. It exports the rows and columns of gridViewMaterialiEComponenti.
        /// </summary>
        private void BtnExportXLS_Click(object sender, EventArgs e)
        {
            // The dialog is the designer-created saveFileDialog field, not a dialog made for this
            // call.
            using (var dialog = saveFileDialog) 
            {
                // The filter allows only the .xls pattern, which matches the format ExportToXls
                // writes.
                dialog.Filter = "Microsoft Excel (*.xls)|*.xls";
                // The file name is read only after the dialog closes, so it holds the user's last
                // choice.
                var result = dialog.ShowDialog();
                var fileName = dialog.FileName;

                // Export runs only when the user confirmed the dialog and chose a name that is not
                // blank. Cancelling writes nothing.
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fileName))
                    gridViewMaterialiEComponenti.ExportToXls(fileName);
            }
        }

        /// <summary>
        /// Opens a modal dialog that hosts CtrlHelpModificaMateriale. Nothing is read back from the
        /// dialog's result.
        /// </summary>
        private void LblHelp_Click(object sender, EventArgs e)
        {
            // Both the help control and its host form are disposed when the modal dialog closes.
            using (CtrlHelpModificaMateriale ctrl = new CtrlHelpModificaMateriale())
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    // The control is handed to the dialog before ShowDialog, so it is in place
                    // when the form first appears.
                    frm.SetCtrl(ctrl);
                    frm.Text = "Consulta l'Help normativo";
                    DialogResult result = frm.ShowDialog();
                    frm.ShowInTaskbar = true;
                }
            }
        }

        #region Tbl
        /// <summary>
        /// All the handlers in this region are attached in InitializeComponent. They run both when
        /// the user types and when LoadData fills the editors.
        /// </summary>
        private void TxtAzionamento_EditValueChanged(object sender, EventArgs e)
        {
            // Each handler copies its editor's text into the matching clone property and marks the
            // panel as changed. Nothing is validated, so blank and free-form text are stored as
            // typed.
            caratteristicheTecnicheClone.Azionamento = txtAzionamento.Text;
            // Raising the flag is all that records a change. The value itself is already in the
            // clone and reaches the certification only through Commit.
            isChanged = true;
        }

        private void TxtNumeroSerie_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.NumeroDiSerie = txtNumeroSerie.Text;
            isChanged = true;
        }

        private void TxtDescrizioneAscensore_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.DescrizioneAscensore = txtDescrizioneAscensore.Text;
            isChanged = true;
        }

        private void TxtAnnoInstallazione_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.AnnoDiInstallazione = txtAnnoInstallazione.Text;
            isChanged = true;
        }

        private void TxtOrganismoVerificaCE_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.OrganismoVerifica = txtOrganismoVerificaCE.Text;
            isChanged = true;
        }

        private void TxtCertificatoCollaudo_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.CertificatoCollaudo = txtCertificatoCollaudo.Text;
            isChanged = true;
        }

        private void TxtOrganismoGaranzia_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.OrganismoGaranzia = txtOrganismoGaranzia.Text;
            isChanged = true;
        }

        private void MemoNote_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.AltreInformazioni = memoNote.Text;
            isChanged = true;
        }

        private void TxtPortata_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.Portata = txtPortata.Text;
            isChanged = true;
        }

        private void TxtCapienza_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.CapienzaPersone = txtCapienza.Text;
            isChanged = true;
        }

        private void TxtNFermate_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.NFermate = txtNFermate.Text;
            isChanged = true;
        }

        private void TxtCorsa_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.Corsa = txtCorsa.Text;
            isChanged = true;
        }

        /// <summary>
        /// A check editor reports changes through CheckedChanged instead of EditValueChanged. This
        /// handler also runs when LoadData sets a value different from the current one.
        /// </summary>
        private void ChkConformita_CheckedChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.RealizzatoInConformita = chkConformita.Checked;
            // Model-conformity fields can be edited only while the checkbox is ticked. Their
            // values stay on the clone when it is unticked.
            pnlConformitaModello.Enabled = caratteristicheTecnicheClone.RealizzatoInConformita;
            // The flag is raised even when the only change is the panel being enabled or disabled.
            isChanged = true;
        }

        private void TxtNumeroAttestato_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.NAttestatoCE = txtNumeroAttestato.Text;
            isChanged = true;
        }

        private void TxtModelloConformita_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.ModelloConformita = txtModelloConformita.Text;
            isChanged = true;
        }

        private void TxtAttestatoRilasciatoDa_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.AttestatoRilasciatoDa = txtAttestatoRilasciatoDa.Text;
            isChanged = true;
        }
        private void TxtNumeroCE_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.NumeroCE = txtNumeroCE.Text;
            isChanged = true;
        }

        /// <summary>
        /// The cast turns the editor's decimal into the double the clone stores. A value such as
        /// 0.1 has no exact double, so the nearest binary value is kept.
        /// </summary>
        private void SeVelocita_EditValueChanged(object sender, EventArgs e)
        {
            // The editor uses Buffered firing mode, so this runs after typing pauses rather than
            // on every keystroke.
            caratteristicheTecnicheClone.Velocita = (double)seVelocita.Value;
            // The designer also sets an initial EditValue of 0 on this editor.
            isChanged = true;
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer-created controls. Their layout, captions and event wiring are set in
        /// InitializeComponent.
        /// </summary>
        private TitledPanel pnlCaratteristicheTecniche;
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbFlessibilita;
        private DevExpress.XtraBars.BarButtonItem tbSicurezzaAmbientale;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem tbAltro;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabCaratteristicheTecniche;
        private DevExpress.XtraTab.XtraTabPage tabRiepologoComponentiEMateriali;
        private TitledPanel panelControlEx5;
        private ActionLabel lblHelp;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colPosa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkConformita;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtAttestatoRilasciatoDa;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtNumeroCE;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtModelloConformita;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtNumeroAttestato;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtCorsa;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtNFermate;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtCapienza;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtPortata;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtOrganismoGaranzia;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCertificatoCollaudo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtOrganismoVerificaCE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtAnnoInstallazione;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtDescrizioneAscensore;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNumeroSerie;
        private DevExpress.XtraEditors.TextEdit txtAzionamento;
        private DevExpress.XtraEditors.MemoEdit memoNote;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PanelControl pnlConformitaModello;
        private DevExpress.XtraEditors.SpinEdit seVelocita;
        /// <summary>
        /// Holds the components created with a container argument, such as the titled panels,
        /// barManager1 and popupMenu, so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container only when disposing is true, then lets the base
        /// control release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then brackets property setup with BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout so layout and initialization run once at the end. pnlMain,
        /// ctrlHeader1 and the style controllers come from the base control and are only restyled
        /// here. The editors are nested in titled panels inside the two tab pages, and the
        /// conformity editors sit in pnlConformitaModello so that one Enabled switch covers them
        /// all.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            pnlCaratteristicheTecniche = new TitledPanel(components);
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            txtCorsa = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            txtNFermate = new DevExpress.XtraEditors.TextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            txtCapienza = new DevExpress.XtraEditors.TextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            txtPortata = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            txtOrganismoGaranzia = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtCertificatoCollaudo = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtOrganismoVerificaCE = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtAnnoInstallazione = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtDescrizioneAscensore = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtNumeroSerie = new DevExpress.XtraEditors.TextEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            txtAzionamento = new DevExpress.XtraEditors.TextEdit();
            memoNote = new DevExpress.XtraEditors.MemoEdit();
            seVelocita = new DevExpress.XtraEditors.SpinEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            tbFlessibilita = new DevExpress.XtraBars.BarButtonItem();
            tbSicurezzaAmbientale = new DevExpress.XtraBars.BarButtonItem();
            tbAltro = new DevExpress.XtraBars.BarButtonItem();
            btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabCaratteristicheTecniche = new DevExpress.XtraTab.XtraTabPage();
            panelControlEx1 = new TitledPanel(components);
            pnlConformitaModello = new DevExpress.XtraEditors.PanelControl();
            txtNumeroAttestato = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            txtModelloConformita = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            txtNumeroCE = new DevExpress.XtraEditors.TextEdit();
            txtAttestatoRilasciatoDa = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            chkConformita = new DevExpress.XtraEditors.CheckEdit();
            tabRiepologoComponentiEMateriali = new DevExpress.XtraTab.XtraTabPage();
            panelControlEx5 = new TitledPanel(components);
            lblHelp = new ActionLabel();
            btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            gridCtrlMaterialiEComponenti = new DevExpress.XtraGrid.GridControl();
            gridViewMaterialiEComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            gcUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            colPosa = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)styleControllerTitolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEtichetta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTesto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerInputBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerInputEvidenziato).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEtichettaEvidenziata).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEtichettaBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabelCampo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLink).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlCaratteristicheTecniche).BeginInit();
            pnlCaratteristicheTecniche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCorsa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNFermate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCapienza.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPortata.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOrganismoGaranzia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCertificatoCollaudo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOrganismoVerificaCE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAnnoInstallazione.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescrizioneAscensore.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroSerie.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAzionamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seVelocita.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabCaratteristicheTecniche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx1).BeginInit();
            panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlConformitaModello).BeginInit();
            pnlConformitaModello.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNumeroAttestato.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtModelloConformita.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroCE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAttestatoRilasciatoDa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkConformita.Properties).BeginInit();
            tabRiepologoComponentiEMateriali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx5).BeginInit();
            panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCtrlMaterialiEComponenti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMaterialiEComponenti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(tabControl);
            pnlMain.Size = new System.Drawing.Size(812, 581);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            ctrlHeader1.Size = new System.Drawing.Size(812, 27);
            ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
            // 
            // styleControllerTitolo
            // 
            styleControllerTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            styleControllerTitolo.Appearance.Options.UseBackColor = true;
            styleControllerTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichetta
            // 
            styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerEtichetta.Appearance.Options.UseFont = true;
            styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTesto
            // 
            styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerInputBold
            // 
            styleControllerInputBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputBold.Appearance.Options.UseFont = true;
            styleControllerInputBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerInputBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerInputBold.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerInputBold.AppearanceDisabled.Options.UseFont = true;
            styleControllerInputBold.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerInputBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputBold.AppearanceDropDown.Options.UseFont = true;
            styleControllerInputBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputBold.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerInputBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputBold.AppearanceFocused.Options.UseFont = true;
            styleControllerInputBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerInputBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputBold.AppearanceReadOnly.Options.UseBackColor = true;
            styleControllerInputBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerInputEvidenziato
            // 
            styleControllerInputEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            styleControllerInputEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleControllerInputEvidenziato.Appearance.Options.UseBackColor = true;
            styleControllerInputEvidenziato.Appearance.Options.UseFont = true;
            styleControllerInputEvidenziato.Appearance.Options.UseForeColor = true;
            styleControllerInputEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerInputEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerInputEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerInputEvidenziato.AppearanceDisabled.Options.UseFont = true;
            styleControllerInputEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerInputEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputEvidenziato.AppearanceDropDown.Options.UseFont = true;
            styleControllerInputEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerInputEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputEvidenziato.AppearanceFocused.Options.UseFont = true;
            styleControllerInputEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerInputEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerInput
            // 
            styleControllerInput.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerInput.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerInput.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerInput.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerInput.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerInput.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerEtichettaEvidenziata
            // 
            styleControllerEtichettaEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            styleControllerEtichettaEvidenziata.Appearance.Options.UseFont = true;
            styleControllerEtichettaEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichettaBold
            // 
            styleControllerEtichettaBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEtichettaBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerEtichettaBold.Appearance.Options.UseFont = true;
            styleControllerEtichettaBold.Appearance.Options.UseForeColor = true;
            styleControllerEtichettaBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEtichettaBold.AppearanceDisabled.Options.UseFont = true;
            styleControllerEtichettaBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEtichettaBold.AppearanceDropDown.Options.UseFont = true;
            styleControllerEtichettaBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEtichettaBold.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerEtichettaBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEtichettaBold.AppearanceFocused.Options.UseFont = true;
            styleControllerEtichettaBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEtichettaBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabelCampo
            // 
            styleControllerLabelCampo.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerLabelCampo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            styleControllerLink.Appearance.Options.UseFont = true;
            styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemSpinEdit1.Mask.EditMask = "N2";
            repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit1.MaxValue = new decimal(new int[] { 15000, 0, 0, 0 });
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // pnlCaratteristicheTecniche
            // 
            pnlCaratteristicheTecniche.Anchor = System.Windows.Forms.AnchorStyles.None;
            pnlCaratteristicheTecniche.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlCaratteristicheTecniche.Controls.Add(labelControl18);
            pnlCaratteristicheTecniche.Controls.Add(labelControl8);
            pnlCaratteristicheTecniche.Controls.Add(labelControl9);
            pnlCaratteristicheTecniche.Controls.Add(txtCorsa);
            pnlCaratteristicheTecniche.Controls.Add(labelControl10);
            pnlCaratteristicheTecniche.Controls.Add(txtNFermate);
            pnlCaratteristicheTecniche.Controls.Add(labelControl11);
            pnlCaratteristicheTecniche.Controls.Add(txtCapienza);
            pnlCaratteristicheTecniche.Controls.Add(labelControl12);
            pnlCaratteristicheTecniche.Controls.Add(txtPortata);
            pnlCaratteristicheTecniche.Controls.Add(labelControl7);
            pnlCaratteristicheTecniche.Controls.Add(txtOrganismoGaranzia);
            pnlCaratteristicheTecniche.Controls.Add(labelControl5);
            pnlCaratteristicheTecniche.Controls.Add(txtCertificatoCollaudo);
            pnlCaratteristicheTecniche.Controls.Add(labelControl6);
            pnlCaratteristicheTecniche.Controls.Add(txtOrganismoVerificaCE);
            pnlCaratteristicheTecniche.Controls.Add(labelControl4);
            pnlCaratteristicheTecniche.Controls.Add(txtAnnoInstallazione);
            pnlCaratteristicheTecniche.Controls.Add(labelControl3);
            pnlCaratteristicheTecniche.Controls.Add(txtDescrizioneAscensore);
            pnlCaratteristicheTecniche.Controls.Add(labelControl2);
            pnlCaratteristicheTecniche.Controls.Add(txtNumeroSerie);
            pnlCaratteristicheTecniche.Controls.Add(labelControl17);
            pnlCaratteristicheTecniche.Controls.Add(txtAzionamento);
            pnlCaratteristicheTecniche.Controls.Add(memoNote);
            pnlCaratteristicheTecniche.Controls.Add(seVelocita);
            pnlCaratteristicheTecniche.Location = new System.Drawing.Point(16, 4);
            pnlCaratteristicheTecniche.Name = "pnlCaratteristicheTecniche";
            pnlCaratteristicheTecniche.PanelLineStyleController = null;
            pnlCaratteristicheTecniche.Size = new System.Drawing.Size(778, 300);
            pnlCaratteristicheTecniche.TabIndex = 2;
            pnlCaratteristicheTecniche.Title = "Caratteristiche tecniche";
            pnlCaratteristicheTecniche.TitleStyleController = null;
            pnlCaratteristicheTecniche.UseDefaultStyle = true;
            // 
            // labelControl18
            // 
            labelControl18.Appearance.Options.UseTextOptions = true;
            labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl18.Location = new System.Drawing.Point(32, 128);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(176, 20);
            labelControl18.StyleController = styleControllerLabelCampo;
            labelControl18.TabIndex = 99;
            labelControl18.Text = "Altre informazioni";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Location = new System.Drawing.Point(32, 276);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(176, 20);
            labelControl8.StyleController = styleControllerLabelCampo;
            labelControl8.TabIndex = 98;
            labelControl8.Text = "Velocità (m/s)";
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.Location = new System.Drawing.Point(384, 252);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(168, 20);
            labelControl9.StyleController = styleControllerLabelCampo;
            labelControl9.TabIndex = 96;
            labelControl9.Text = "Corsa (m)";
            // 
            // txtCorsa
            // 
            txtCorsa.Location = new System.Drawing.Point(560, 252);
            txtCorsa.Name = "txtCorsa";
            txtCorsa.Size = new System.Drawing.Size(160, 20);
            txtCorsa.TabIndex = 12;
            txtCorsa.ToolTip = "Corsa";
            txtCorsa.EditValueChanged += new System.EventHandler(TxtCorsa_EditValueChanged);
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(40, 252);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(168, 20);
            labelControl10.StyleController = styleControllerLabelCampo;
            labelControl10.TabIndex = 94;
            labelControl10.Text = "N° di fermate";
            // 
            // txtNFermate
            // 
            txtNFermate.Location = new System.Drawing.Point(216, 252);
            txtNFermate.Name = "txtNFermate";
            txtNFermate.Size = new System.Drawing.Size(160, 20);
            txtNFermate.TabIndex = 11;
            txtNFermate.ToolTip = "Numero fermate";
            txtNFermate.EditValueChanged += new System.EventHandler(TxtNFermate_EditValueChanged);
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.Location = new System.Drawing.Point(384, 228);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(168, 20);
            labelControl11.StyleController = styleControllerLabelCampo;
            labelControl11.TabIndex = 92;
            labelControl11.Text = "Capienza di persone";
            // 
            // txtCapienza
            // 
            txtCapienza.Location = new System.Drawing.Point(560, 228);
            txtCapienza.Name = "txtCapienza";
            txtCapienza.Size = new System.Drawing.Size(160, 20);
            txtCapienza.TabIndex = 9;
            txtCapienza.ToolTip = "Capienza persone";
            txtCapienza.EditValueChanged += new System.EventHandler(TxtCapienza_EditValueChanged);
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl12.Location = new System.Drawing.Point(40, 228);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(168, 20);
            labelControl12.StyleController = styleControllerLabelCampo;
            labelControl12.TabIndex = 90;
            labelControl12.Text = "Portata (kg)";
            // 
            // txtPortata
            // 
            txtPortata.Location = new System.Drawing.Point(216, 228);
            txtPortata.Name = "txtPortata";
            txtPortata.Size = new System.Drawing.Size(160, 20);
            txtPortata.TabIndex = 8;
            txtPortata.ToolTip = "Portata";
            txtPortata.EditValueChanged += new System.EventHandler(TxtPortata_EditValueChanged);
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(32, 104);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(176, 20);
            labelControl7.StyleController = styleControllerLabelCampo;
            labelControl7.TabIndex = 87;
            labelControl7.Text = "Organismo garanzia";
            // 
            // txtOrganismoGaranzia
            // 
            txtOrganismoGaranzia.Location = new System.Drawing.Point(216, 104);
            txtOrganismoGaranzia.Name = "txtOrganismoGaranzia";
            txtOrganismoGaranzia.Size = new System.Drawing.Size(160, 20);
            txtOrganismoGaranzia.TabIndex = 6;
            txtOrganismoGaranzia.ToolTip = "Organismo di garanzia";
            txtOrganismoGaranzia.EditValueChanged += new System.EventHandler(TxtOrganismoGaranzia_EditValueChanged);
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(384, 80);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(168, 20);
            labelControl5.StyleController = styleControllerLabelCampo;
            labelControl5.TabIndex = 85;
            labelControl5.Text = "Certificato di collaudo";
            // 
            // txtCertificatoCollaudo
            // 
            txtCertificatoCollaudo.Location = new System.Drawing.Point(560, 80);
            txtCertificatoCollaudo.Name = "txtCertificatoCollaudo";
            txtCertificatoCollaudo.Size = new System.Drawing.Size(160, 20);
            txtCertificatoCollaudo.TabIndex = 5;
            txtCertificatoCollaudo.ToolTip = "Certificato di collaudo";
            txtCertificatoCollaudo.EditValueChanged += new System.EventHandler(TxtCertificatoCollaudo_EditValueChanged);
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(32, 80);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(176, 20);
            labelControl6.StyleController = styleControllerLabelCampo;
            labelControl6.TabIndex = 83;
            labelControl6.Text = "Organismo notificato per verifica CE";
            // 
            // txtOrganismoVerificaCE
            // 
            txtOrganismoVerificaCE.Location = new System.Drawing.Point(216, 80);
            txtOrganismoVerificaCE.Name = "txtOrganismoVerificaCE";
            txtOrganismoVerificaCE.Size = new System.Drawing.Size(160, 20);
            txtOrganismoVerificaCE.TabIndex = 4;
            txtOrganismoVerificaCE.ToolTip = "Organismo notificato per verifica CE";
            txtOrganismoVerificaCE.EditValueChanged += new System.EventHandler(TxtOrganismoVerificaCE_EditValueChanged);
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(384, 56);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(168, 20);
            labelControl4.StyleController = styleControllerLabelCampo;
            labelControl4.TabIndex = 81;
            labelControl4.Text = "Anno di installazione";
            // 
            // txtAnnoInstallazione
            // 
            txtAnnoInstallazione.Location = new System.Drawing.Point(560, 56);
            txtAnnoInstallazione.Name = "txtAnnoInstallazione";
            txtAnnoInstallazione.Size = new System.Drawing.Size(160, 20);
            txtAnnoInstallazione.TabIndex = 3;
            txtAnnoInstallazione.ToolTip = "Anno di installazione";
            txtAnnoInstallazione.EditValueChanged += new System.EventHandler(TxtAnnoInstallazione_EditValueChanged);
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(40, 56);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(168, 20);
            labelControl3.StyleController = styleControllerLabelCampo;
            labelControl3.TabIndex = 79;
            labelControl3.Text = "Descrizione ascensore";
            // 
            // txtDescrizioneAscensore
            // 
            txtDescrizioneAscensore.Location = new System.Drawing.Point(216, 56);
            txtDescrizioneAscensore.Name = "txtDescrizioneAscensore";
            txtDescrizioneAscensore.Size = new System.Drawing.Size(160, 20);
            txtDescrizioneAscensore.TabIndex = 2;
            txtDescrizioneAscensore.ToolTip = "Descrizione ascensore";
            txtDescrizioneAscensore.EditValueChanged += new System.EventHandler(TxtDescrizioneAscensore_EditValueChanged);
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(384, 32);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(168, 20);
            labelControl2.StyleController = styleControllerLabelCampo;
            labelControl2.TabIndex = 77;
            labelControl2.Text = "Numero di serie";
            // 
            // txtNumeroSerie
            // 
            txtNumeroSerie.Location = new System.Drawing.Point(560, 32);
            txtNumeroSerie.Name = "txtNumeroSerie";
            txtNumeroSerie.Size = new System.Drawing.Size(160, 20);
            txtNumeroSerie.TabIndex = 1;
            txtNumeroSerie.ToolTip = "Numero di serie";
            txtNumeroSerie.EditValueChanged += new System.EventHandler(TxtNumeroSerie_EditValueChanged);
            // 
            // labelControl17
            // 
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.Location = new System.Drawing.Point(40, 32);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(168, 20);
            labelControl17.StyleController = styleControllerLabelCampo;
            labelControl17.TabIndex = 75;
            labelControl17.Text = "Azionamento";
            // 
            // txtAzionamento
            // 
            txtAzionamento.Location = new System.Drawing.Point(216, 32);
            txtAzionamento.Name = "txtAzionamento";
            txtAzionamento.Size = new System.Drawing.Size(160, 20);
            txtAzionamento.TabIndex = 0;
            txtAzionamento.ToolTip = "Azionamento";
            txtAzionamento.EditValueChanged += new System.EventHandler(TxtAzionamento_EditValueChanged);
            // 
            // memoNote
            // 
            memoNote.Location = new System.Drawing.Point(216, 128);
            memoNote.Name = "memoNote";
            memoNote.Size = new System.Drawing.Size(504, 96);
            memoNote.TabIndex = 7;
            memoNote.ToolTip = "Altre informazioni";
            memoNote.EditValueChanged += new System.EventHandler(MemoNote_EditValueChanged);
            // 
            // seVelocita
            // 
            seVelocita.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seVelocita.Location = new System.Drawing.Point(216, 276);
            seVelocita.Name = "seVelocita";
            seVelocita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            seVelocita.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            seVelocita.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            seVelocita.Size = new System.Drawing.Size(160, 20);
            seVelocita.TabIndex = 13;
            seVelocita.ToolTip = "Velocità";
            seVelocita.EditValueChanged += new System.EventHandler(SeVelocita_EditValueChanged);
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            tbFlessibilita,
            tbSicurezzaAmbientale,
            tbAltro});
            barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 608);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(812, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 608);
            // 
            // tbFlessibilita
            // 
            tbFlessibilita.Caption = "Flessibilità nel tempo";
            tbFlessibilita.Id = 0;
            tbFlessibilita.Name = "tbFlessibilita";
            tbFlessibilita.Tag = 0;
            // 
            // tbSicurezzaAmbientale
            // 
            tbSicurezzaAmbientale.Caption = "Sicurezza ambientale";
            tbSicurezzaAmbientale.Id = 1;
            tbSicurezzaAmbientale.Name = "tbSicurezzaAmbientale";
            tbSicurezzaAmbientale.Tag = 1;
            // 
            // tbAltro
            // 
            tbAltro.Caption = "Altro";
            tbAltro.Id = 2;
            tbAltro.Name = "tbAltro";
            tbAltro.Tag = 10000;
            // 
            // btnIndicazioniCompilazione
            // 
            btnIndicazioniCompilazione.AllowFocus = false;
            btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 248, 230);
            btnIndicazioniCompilazione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
            btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            btnIndicazioniCompilazione.ImageOptions.Image = Praticus.Properties.Resources.GuidaCompilazione;
            btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
            btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
            btnIndicazioniCompilazione.TabIndex = 12;
            btnIndicazioniCompilazione.TabStop = false;
            btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
            btnIndicazioniCompilazione.Click += new System.EventHandler(BtnIndicazioniCompilazione_Click);
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(tbFlessibilita),
            new DevExpress.XtraBars.LinkPersistInfo(tbSicurezzaAmbientale),
            new DevExpress.XtraBars.LinkPersistInfo(tbAltro)});
            popupMenu.Manager = barManager1;
            popupMenu.Name = "popupMenu";
            // 
            // tabControl
            // 
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabCaratteristicheTecniche;
            tabControl.Size = new System.Drawing.Size(812, 581);
            tabControl.TabIndex = 12;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            tabCaratteristicheTecniche,
            tabRiepologoComponentiEMateriali});
            // 
            // tabCaratteristicheTecniche
            // 
            tabCaratteristicheTecniche.Controls.Add(panelControlEx1);
            tabCaratteristicheTecniche.Controls.Add(pnlCaratteristicheTecniche);
            tabCaratteristicheTecniche.Name = "tabCaratteristicheTecniche";
            tabCaratteristicheTecniche.Size = new System.Drawing.Size(806, 553);
            tabCaratteristicheTecniche.Text = "Caratteristiche tecniche";
            // 
            // panelControlEx1
            // 
            panelControlEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx1.Controls.Add(pnlConformitaModello);
            panelControlEx1.Controls.Add(labelControl1);
            panelControlEx1.Controls.Add(chkConformita);
            panelControlEx1.Location = new System.Drawing.Point(16, 308);
            panelControlEx1.Name = "panelControlEx1";
            panelControlEx1.PanelLineStyleController = null;
            panelControlEx1.Size = new System.Drawing.Size(778, 104);
            panelControlEx1.TabIndex = 3;
            panelControlEx1.Title = "Realizzazione in conformità impianto";
            panelControlEx1.TitleStyleController = null;
            panelControlEx1.UseDefaultStyle = true;
            // 
            // pnlConformitaModello
            // 
            pnlConformitaModello.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlConformitaModello.Controls.Add(txtNumeroAttestato);
            pnlConformitaModello.Controls.Add(labelControl16);
            pnlConformitaModello.Controls.Add(txtModelloConformita);
            pnlConformitaModello.Controls.Add(labelControl15);
            pnlConformitaModello.Controls.Add(labelControl13);
            pnlConformitaModello.Controls.Add(txtNumeroCE);
            pnlConformitaModello.Controls.Add(txtAttestatoRilasciatoDa);
            pnlConformitaModello.Controls.Add(labelControl14);
            pnlConformitaModello.Location = new System.Drawing.Point(16, 56);
            pnlConformitaModello.Name = "pnlConformitaModello";
            pnlConformitaModello.Size = new System.Drawing.Size(736, 48);
            pnlConformitaModello.TabIndex = 107;
            // 
            // txtNumeroAttestato
            // 
            txtNumeroAttestato.Location = new System.Drawing.Point(200, 0);
            txtNumeroAttestato.Name = "txtNumeroAttestato";
            txtNumeroAttestato.Size = new System.Drawing.Size(160, 20);
            txtNumeroAttestato.TabIndex = 0;
            txtNumeroAttestato.ToolTip = "Numero di attestato CE";
            txtNumeroAttestato.EditValueChanged += new System.EventHandler(TxtNumeroAttestato_EditValueChanged);
            // 
            // labelControl16
            // 
            labelControl16.Appearance.Options.UseTextOptions = true;
            labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl16.Location = new System.Drawing.Point(24, 0);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(168, 20);
            labelControl16.StyleController = styleControllerLabelCampo;
            labelControl16.TabIndex = 98;
            labelControl16.Text = "Numero di attestato CE di tipo";
            // 
            // txtModelloConformita
            // 
            txtModelloConformita.Location = new System.Drawing.Point(544, 0);
            txtModelloConformita.Name = "txtModelloConformita";
            txtModelloConformita.Size = new System.Drawing.Size(160, 20);
            txtModelloConformita.TabIndex = 1;
            txtModelloConformita.ToolTip = "Modello di conformità";
            txtModelloConformita.EditValueChanged += new System.EventHandler(TxtModelloConformita_EditValueChanged);
            // 
            // labelControl15
            // 
            labelControl15.Appearance.Options.UseTextOptions = true;
            labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl15.Location = new System.Drawing.Point(368, 0);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(168, 20);
            labelControl15.StyleController = styleControllerLabelCampo;
            labelControl15.TabIndex = 100;
            labelControl15.Text = "Modello conformità";
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.Location = new System.Drawing.Point(368, 24);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(168, 20);
            labelControl13.StyleController = styleControllerLabelCampo;
            labelControl13.TabIndex = 104;
            labelControl13.Text = "Attestato rilasciato da";
            // 
            // txtNumeroCE
            // 
            txtNumeroCE.Location = new System.Drawing.Point(200, 24);
            txtNumeroCE.Name = "txtNumeroCE";
            txtNumeroCE.Size = new System.Drawing.Size(160, 20);
            txtNumeroCE.TabIndex = 2;
            txtNumeroCE.ToolTip = "Numero CE";
            txtNumeroCE.EditValueChanged += new System.EventHandler(TxtNumeroCE_EditValueChanged);
            // 
            // txtAttestatoRilasciatoDa
            // 
            txtAttestatoRilasciatoDa.Location = new System.Drawing.Point(544, 24);
            txtAttestatoRilasciatoDa.Name = "txtAttestatoRilasciatoDa";
            txtAttestatoRilasciatoDa.Size = new System.Drawing.Size(160, 20);
            txtAttestatoRilasciatoDa.TabIndex = 3;
            txtAttestatoRilasciatoDa.ToolTip = "Attestato rilasciato da";
            txtAttestatoRilasciatoDa.EditValueChanged += new System.EventHandler(TxtAttestatoRilasciatoDa_EditValueChanged);
            // 
            // labelControl14
            // 
            labelControl14.Appearance.Options.UseTextOptions = true;
            labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl14.Location = new System.Drawing.Point(24, 24);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(168, 20);
            labelControl14.StyleController = styleControllerLabelCampo;
            labelControl14.TabIndex = 102;
            labelControl14.Text = "Numero CE";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(40, 32);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(168, 20);
            labelControl1.StyleController = styleControllerLabelCampo;
            labelControl1.TabIndex = 106;
            labelControl1.Text = "Realizzato in conformità a modello";
            // 
            // chkConformita
            // 
            chkConformita.Location = new System.Drawing.Point(216, 32);
            chkConformita.MenuManager = barManager1;
            chkConformita.Name = "chkConformita";
            chkConformita.Properties.Caption = "";
            chkConformita.Size = new System.Drawing.Size(16, 19);
            chkConformita.TabIndex = 105;
            chkConformita.CheckedChanged += new System.EventHandler(ChkConformita_CheckedChanged);
            // 
            // tabRiepologoComponentiEMateriali
            // 
            tabRiepologoComponentiEMateriali.Controls.Add(panelControlEx5);
            tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            tabRiepologoComponentiEMateriali.Size = new System.Drawing.Size(806, 553);
            tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            panelControlEx5.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx5.Controls.Add(lblHelp);
            panelControlEx5.Controls.Add(btnDettagli);
            panelControlEx5.Controls.Add(gridCtrlMaterialiEComponenti);
            panelControlEx5.Location = new System.Drawing.Point(16, 42);
            panelControlEx5.Name = "panelControlEx5";
            panelControlEx5.PanelLineStyleController = null;
            panelControlEx5.Size = new System.Drawing.Size(776, 469);
            panelControlEx5.TabIndex = 5;
            panelControlEx5.Title = "Riepilogo degli apparecchi e componenti";
            panelControlEx5.TitleStyleController = null;
            panelControlEx5.UseDefaultStyle = true;
            // 
            // lblHelp
            // 
            lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblHelp.Appearance.FontSizeDelta = 2;
            lblHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 95, 200);
            lblHelp.Appearance.Options.UseFont = true;
            lblHelp.Appearance.Options.UseForeColor = true;
            lblHelp.Appearance.Options.UseTextOptions = true;
            lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblHelp.GruppoAssociato = null;
            lblHelp.InputAssociato = null;
            lblHelp.Location = new System.Drawing.Point(748, 32);
            lblHelp.Name = "lblHelp";
            lblHelp.Size = new System.Drawing.Size(20, 20);
            lblHelp.TabIndex = 24;
            lblHelp.Text = "[?]";
            lblHelp.ToolTip = "Consulta l'help...";
            lblHelp.Click += new System.EventHandler(BtnHelpTipoImpiantoGas_Click);
            // 
            // btnDettagli
            // 
            btnDettagli.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDettagli.ImageOptions.Image = Praticus.Properties.Resources.SalvaXls;
            btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnDettagli.Location = new System.Drawing.Point(746, 56);
            btnDettagli.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            btnDettagli.Name = "btnDettagli";
            btnDettagli.Size = new System.Drawing.Size(24, 24);
            btnDettagli.TabIndex = 21;
            btnDettagli.Click += new System.EventHandler(BtnExportXLS_Click);
            // 
            // gridCtrlMaterialiEComponenti
            // 
            gridCtrlMaterialiEComponenti.Anchor = System.Windows.Forms.AnchorStyles.None;
            gridCtrlMaterialiEComponenti.Location = new System.Drawing.Point(8, 32);
            gridCtrlMaterialiEComponenti.MainView = gridViewMaterialiEComponenti;
            gridCtrlMaterialiEComponenti.Margin = new System.Windows.Forms.Padding(0);
            gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox3});
            gridCtrlMaterialiEComponenti.Size = new System.Drawing.Size(735, 428);
            gridCtrlMaterialiEComponenti.TabIndex = 2;
            gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewMaterialiEComponenti});
            // 
            // gridViewMaterialiEComponenti
            // 
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colRiferimento,
            gcUbicazione,
            colDescrizione,
            colMarca,
            colModello,
            colPosa,
            colMarchiatura,
            colQuantita});
            gridViewMaterialiEComponenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewMaterialiEComponenti.GridControl = gridCtrlMaterialiEComponenti;
            gridViewMaterialiEComponenti.Name = "gridViewMaterialiEComponenti";
            gridViewMaterialiEComponenti.OptionsBehavior.Editable = false;
            gridViewMaterialiEComponenti.OptionsCustomization.AllowGroup = false;
            gridViewMaterialiEComponenti.OptionsDetail.EnableMasterViewMode = false;
            gridViewMaterialiEComponenti.OptionsView.ShowDetailButtons = false;
            gridViewMaterialiEComponenti.OptionsView.ShowGroupPanel = false;
            gridViewMaterialiEComponenti.OptionsView.ShowIndicator = false;
            // 
            // colRiferimento
            // 
            colRiferimento.Caption = "Riferimento";
            colRiferimento.FieldName = "Riferimento";
            colRiferimento.Name = "colRiferimento";
            colRiferimento.ToolTip = "Riferimento";
            colRiferimento.Visible = true;
            colRiferimento.VisibleIndex = 0;
            colRiferimento.Width = 68;
            // 
            // gcUbicazione
            // 
            gcUbicazione.Caption = "Ubicazione";
            gcUbicazione.FieldName = "Ubicazione";
            gcUbicazione.Name = "gcUbicazione";
            gcUbicazione.Visible = true;
            gcUbicazione.VisibleIndex = 1;
            gcUbicazione.Width = 73;
            // 
            // colDescrizione
            // 
            colDescrizione.Caption = "Descrizione";
            colDescrizione.FieldName = "Descrizione";
            colDescrizione.Name = "colDescrizione";
            colDescrizione.ToolTip = "Descrizione";
            colDescrizione.Visible = true;
            colDescrizione.VisibleIndex = 2;
            colDescrizione.Width = 113;
            // 
            // colMarca
            // 
            colMarca.Caption = "Marca";
            colMarca.FieldName = "Marca";
            colMarca.Name = "colMarca";
            colMarca.ToolTip = "Marca";
            colMarca.Visible = true;
            colMarca.VisibleIndex = 3;
            colMarca.Width = 58;
            // 
            // colModello
            // 
            colModello.Caption = "Modello";
            colModello.FieldName = "Modello";
            colModello.Name = "colModello";
            colModello.ToolTip = "Modello";
            colModello.Visible = true;
            colModello.VisibleIndex = 4;
            colModello.Width = 60;
            // 
            // colPosa
            // 
            colPosa.Caption = "Posa";
            colPosa.FieldName = "TipoPosa";
            colPosa.Name = "colPosa";
            colPosa.ToolTip = "Posa";
            colPosa.Visible = true;
            colPosa.VisibleIndex = 5;
            colPosa.Width = 84;
            // 
            // colMarchiatura
            // 
            colMarchiatura.Caption = "Marchiatura";
            colMarchiatura.FieldName = "Marchiatura";
            colMarchiatura.Name = "colMarchiatura";
            colMarchiatura.ToolTip = "Marchiatura";
            colMarchiatura.Visible = true;
            colMarchiatura.VisibleIndex = 6;
            colMarchiatura.Width = 110;
            // 
            // colQuantita
            // 
            colQuantita.AppearanceCell.Options.UseTextOptions = true;
            colQuantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colQuantita.Caption = "Q.tà";
            colQuantita.FieldName = "QuantitaUMTxt";
            colQuantita.Name = "colQuantita";
            colQuantita.ToolTip = "Quantità";
            colQuantita.Visible = true;
            colQuantita.VisibleIndex = 7;
            colQuantita.Width = 60;
            // 
            // repositoryItemImageComboBox3
            // 
            repositoryItemImageComboBox3.AutoHeight = false;
            repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1)});
            repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // CtrlCaratteristicheTecnicheImpiantoSollevamento
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScrollMinSize = new System.Drawing.Size(800, 520);
            Controls.Add(btnIndicazioniCompilazione);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "CtrlCaratteristicheTecnicheImpiantoSollevamento";
            Size = new System.Drawing.Size(812, 608);
            Titolo = "Relazione tecnico - descrittiva";
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(ctrlHeader1, 0);
            Controls.SetChildIndex(btnIndicazioniCompilazione, 0);
            Controls.SetChildIndex(pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)styleControllerTitolo).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEtichetta).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTesto).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerInputBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerInputEvidenziato).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEtichettaEvidenziata).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEtichettaBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabelCampo).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLink).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlCaratteristicheTecniche).EndInit();
            pnlCaratteristicheTecniche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCorsa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNFermate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCapienza.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPortata.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOrganismoGaranzia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCertificatoCollaudo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOrganismoVerificaCE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAnnoInstallazione.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescrizioneAscensore.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroSerie.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAzionamento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seVelocita.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabCaratteristicheTecniche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx1).EndInit();
            panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlConformitaModello).EndInit();
            pnlConformitaModello.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtNumeroAttestato.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtModelloConformita.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroCE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAttestatoRilasciatoDa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkConformita.Properties).EndInit();
            tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx5).EndInit();
            panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCtrlMaterialiEComponenti).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMaterialiEComponenti).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
