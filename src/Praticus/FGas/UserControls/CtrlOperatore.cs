/*
 * Lets the user edit an Operatore, plus its Utilizzatore, without touching the original until
 * Commit. SetData keeps the caller's object and a clone from its Clone method, then LoadData binds
 * the editors to that clone, so every edit lands in the clone. Commit hands the clone to the
 * original through Copy. The archive buttons also work on the clone: one merges a chosen archive
 * entry into it, the other adds it to the archive. SetData must run first, since LoadData, Commit
 * and both buttons dereference these fields.
 */
using System;
using System.Windows.Forms;
using Praticus.UserControls;
using Praticus.FGas.Common;
using Praticus.Biz;

namespace Praticus.FGas.UserControls
{
    ///<summary>
    ///Classe di tipo User Control per la gestione dell'operatore
    ///</summary>
    public partial class CtrlOperatore : Praticus.UserControls.CtrlBasePraticus
    {
        #region variabili private

        /// <summary>
        /// The caller's object, changed only by Commit.
        /// </summary>
        private Operatore operatore = null;

        // copia dati
        private Operatore operatoreClone = null;

        /// <summary>
        /// Setting this flag does not change the panel; SetPnlUtilizzatore is what shows or hides
        /// pnlUtilizzatore.
        /// </summary>
        private bool mostraUtilizzatore = false;

        #endregion

        #region constructors
  
        ///<summary>
        ///Costruttore
        /// </summary>
        public CtrlOperatore()
        {
            InitializeComponent();
        }

        #endregion

        #region public properties

        /// <summary>
        /// Indica se il pannello per l'utilizzatore deve essere visibile o no.
        /// </summary>
        public bool MostraUtilizzatore
        {
            get
            {
                return mostraUtilizzatore;
            }
            set
            {
                mostraUtilizzatore = value;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Imposta i dati utilizzati dal controllo.
        /// </summary>
        /// <param name="obj">Operatore da gestire</param>
        public override void SetData(object obj)
        {
            // A null or non-Operatore argument is ignored, so the control keeps whatever data it
            // already had.
            if (obj is Operatore)
            {
                operatore = obj as Operatore;
                // generazione copia dati
                this.operatoreClone = operatore.Clone();
                this.LoadData();
            }
        }

        /// <summary>
        /// Carica i dati nel controllo
        /// </summary>
        public override void LoadData()
        {
            // WinForms throws if a second binding targets the same control property, so the old
            // bindings are cleared before a second load adds new ones.
            cmbProfilo.DataBindings.Clear();
            txtRagioneSocialeOperatore.DataBindings.Clear();
            txtCodiceFiscaleOperatore.DataBindings.Clear();
            txtEmailOperatore.DataBindings.Clear();
            txtReferente.DataBindings.Clear();
            chkEstero.DataBindings.Clear();
            txtCodiceFiscaleUtilizzatore.DataBindings.Clear();
            txtRagioneSocialeUtilizzatore.DataBindings.Clear();
            txtEMailUtilizzatore.DataBindings.Clear();
            // SelectedIndex follows the item order set in the designer: ProfiloInt 0 shows
            // "Privato" and 2 shows "Enti".
            cmbProfilo.DataBindings.Add("SelectedIndex", operatoreClone, "ProfiloInt");
            txtRagioneSocialeOperatore.DataBindings.Add("Text", operatoreClone, "Denominazione");
            txtCodiceFiscaleOperatore.DataBindings.Add("Text", operatoreClone, "CodiceFiscale");
            txtEmailOperatore.DataBindings.Add("Text", operatoreClone, "Email");
            txtReferente.DataBindings.Add("Text", operatoreClone, "Referente");
            chkEstero.DataBindings.Add("Checked", operatoreClone, "Estero");
            // The last three editors bind to the clone's Utilizzatore object, not to the operator
            // itself.
            txtCodiceFiscaleUtilizzatore.DataBindings.Add("Text", operatoreClone.Utilizzatore, "Identificativo");
            txtRagioneSocialeUtilizzatore.DataBindings.Add("Text", operatoreClone.Utilizzatore, "Denominazione");
            txtEMailUtilizzatore.DataBindings.Add("Text", operatoreClone.Utilizzatore, "Email");
        }

        /// <summary>
        /// Esegue il processamento dei dati.
        /// </summary>
        public override void Commit()
        {            
            // Throws NullReferenceException if SetData never received an Operatore; edits made
            // before this call exist only in the clone.
            operatore.Copy(operatoreClone);
        }

        /// <summary>
        /// Visualizza/nasconde i bottoni per l'archivio operatore.
        /// </summary>
        /// <param name="visible">Visibilità</param>
        public void SetBtnArchivioOperatore(bool visible)
        {
            btnApriArchivio.Visible = visible;
            btnCopiaInArchivio.Visible = visible;
        }

        /// <summary>
        /// Visualizza/nasconde il pannello per l'utilizzatore
        /// </summary>
        /// <param name="visible"></param>
        public void SetPnlUtilizzatore(bool visible)
        {
            pnlUtilizzatore.Visible = visible;
        }
       
        /// <summary>
        /// Permette di aprire l'archivio degli operatori
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApriArchivio_Click(object sender, EventArgs e)
        {
            using (CtrlArchivioOperatori ctrlArchivioOperatori = new Praticus.UserControls.CtrlArchivioOperatori())
            {
                ctrlArchivioOperatori.SetData(DataStoreManager.ArchivioOperatoriFGasManager.ListaOperatori);
                using (Forms.FrmBaseDialogCtrlADFPraticus dlgFrm = new Forms.FrmBaseDialogCtrlADFPraticus())
                {
                    dlgFrm.SetCtrl(ctrlArchivioOperatori);
                    dlgFrm.SetMode(Forms.FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    ctrlArchivioOperatori.SetButtonEdit(false);
                    dlgFrm.Text = "Archivio operatori F-Gas";
                    // Only an OK result changes anything; the chosen entry goes into the clone
                    // through CopyParziale and reaches the original operator only on Commit.
                    if (dlgFrm.ShowDialog() == DialogResult.OK)
                    {
                        Operatore operatore2 = ctrlArchivioOperatori.GetSelectedData();
                        operatoreClone.CopyParziale(operatore2);
                    }
                }
            }
        }

        /// <summary>
        /// Copia in archivio operatore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopiaInArchivio_Click(object sender, EventArgs e)
        {
            using (CtrlArchivioOperatori ctrlArchivioOperatori = new Praticus.UserControls.CtrlArchivioOperatori())
            {
                // The clone is added, so unsaved edits go into the archive too; a false result is
                // reported as an operator already in the archive.
                if (ctrlArchivioOperatori.AddOperatoreArchivio(operatoreClone))
                {
                    Praticus.Global.Core.ManageMessage.Show(string.Format("L'operatore {0} è stato aggiunto all'archivio.", this.operatoreClone.Denominazione), false);
                }
                else
                {
                    Praticus.Global.Core.ManageMessage.Show($"L'operatore {operatoreClone.Denominazione} è già presente nell'archivio.", false);
                }
            }
        }
         #endregion
    }
}
