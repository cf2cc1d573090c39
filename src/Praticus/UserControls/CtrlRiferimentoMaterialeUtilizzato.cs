/*
 * Edits one material-installation record by working on a clone and copying it back only on Commit.
 * SetData takes one of three kinds of object: a DocManager goes to the installation and
 * CIG-section child controls, a CertificazioneImpianto fills the material picker and the other
 * children, and a RiferimentoMaterialePratica is cloned and handed to all four children.
 * ValidateData checks the clone and may switch tabs to the failing one. It reads the
 * certification's type, so the certification must be passed in before validation.
 */
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.UserControls.LibrettoUsoManutenzione;
using Praticus.UserControls.Materiali;
using System;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlRiferimentoMaterialeUtilizzato : CtrlBasePraticus
    {
        private RiferimentoMaterialePratica riferimentoMaterialePratica;
        /// <summary>
        /// Working copy that the children and the picker edit; the original changes only when
        /// Commit copies this back.
        /// </summary>
        private RiferimentoMaterialePratica riferimentoMaterialePraticaClone;

        public CtrlRiferimentoMaterialeUtilizzato()
        {
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.NuovoMateriale;
        }

        public override void SetData(object obj)
        {
            if (obj is DocManager)
            {
                this.docManager = obj as DocManager;

                ctrlRMDatiInstallazione.SetData(docManager);
                ctrlRMSezioniCIG.SetData(docManager);
            }
            else if (obj is CertificazioneImpianto)
            {
                this.certificazione = obj as CertificazioneImpianto;

                searchLookUpMateriali.Properties.DataSource = certificazione.MaterialiUtilizzati;

                ctrlRMSezioniCIG.SetData(certificazione);
                ctrlDatiRelazioneTipologicaDescrittiva.SetData(certificazione);
                ctrlLibrettoUMMateriale.SetData(certificazione);
            }
            else if (obj is Praticus.Common.RiferimentoMaterialePratica)
            {
                this.riferimentoMaterialePratica = obj as Praticus.Common.RiferimentoMaterialePratica;
                // Cloning before SetDatiRiferimento means the children never hold the original, so
                // abandoning the edit leaves it as it was.
                this.riferimentoMaterialePraticaClone = this.riferimentoMaterialePratica.Clone();

                SetDatiRiferimento(); 
                LoadData();
            }
        }

        private void SetDatiRiferimento()
        {
            ctrlRMDatiInstallazione.SetData(riferimentoMaterialePraticaClone);
            ctrlRMSezioniCIG.SetData(riferimentoMaterialePraticaClone);
            ctrlLibrettoUMMateriale.SetData(riferimentoMaterialePraticaClone);
            // The descriptive-relation control takes only its sub-object of the clone, not the
            // whole record.
            ctrlDatiRelazioneTipologicaDescrittiva.SetData(riferimentoMaterialePraticaClone.DatiRelazioneTipologicaDescrittiva);
        }

        public override void Commit()
        {
            riferimentoMaterialePratica.Copy(riferimentoMaterialePraticaClone);
        }

        public override void LoadData()
        {
            // Reads the original, not the clone, so picking a material in the picker does not hide
            // it.
            pnlSceltaMaterialeContainer.Visible = riferimentoMaterialePratica.IsMaterialeDaAssegnare;
        }

        public override bool ValidateData()
        {
            bool isValid = true;

            // Both checks always run, so the user can see two warnings in a row; the tubing check
            // below runs only if both pass.
            if (riferimentoMaterialePraticaClone.IsMaterialeDaAssegnare && riferimentoMaterialePraticaClone.Materiale == null)
            {
                Praticus.Global.Core.ManageMessage.Warning("Impossibile completare l'inserimento dell'installazione: il materiale NON è stato selezionato.", false);
                isValid = false;
            }

            if (string.IsNullOrEmpty(riferimentoMaterialePraticaClone.Riferimento))
            {
                Praticus.Global.Core.ManageMessage.Warning("Indicare la SIGLA/RIFERIMENTO dell'installazione.", false);

                // Index 0 is the installation-data tab in the designer's page order.
                xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[0];
                isValid = false;
            }

            // For example, a gas certification with a tubing material and Lunghezza 0 shows the
            // warning, opens the CIG tab and returns false.
            if (isValid && certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS && riferimentoMaterialePraticaClone.Materiale != null && riferimentoMaterialePraticaClone.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE && riferimentoMaterialePraticaClone.Lunghezza == 0)
            {
                Praticus.Global.Core.ManageMessage.Warning("Impossibile completare l'inserimento dell'installazione: la lunghezza della tubazione inserita è uguale a 0.", false);
                xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[1];
                isValid = false;
            }
            
            return isValid;
        }

        public void SetAbilitazioneTab(bool sez1CIG, bool sez2CIG, bool sez3ECIG, bool sez3FCIG, bool sez3GCIG)
        {
            ctrlRMSezioniCIG.SetAbilitazioneTab(sez1CIG, sez2CIG, sez3ECIG, sez3FCIG, sez3GCIG);
        }

        private void SearchLookUpMateriali_EditValueChanged(object sender, EventArgs e)
        {
            // The as cast gives null for anything that is not a MaterialePratica, such as the
            // initial placeholder string, which clears the material.
            riferimentoMaterialePraticaClone.Materiale = searchLookUpMateriali.EditValue as MaterialePratica;

            ctrlRMSezioniCIG.SetData(this.riferimentoMaterialePraticaClone);
            SetDatiRiferimento();
        }
    }
}
