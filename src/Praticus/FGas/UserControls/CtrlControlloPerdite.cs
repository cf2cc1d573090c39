/*
 * Edits a leak-check record (Controllo) through a working copy. SetData clones the object,
 * LoadData binds the editors to the clone, and Commit copies the clone back into the original, so
 * edits reach the passed object only on Commit. ValidateData rejects a clone with no certified
 * personnel.
 */
using System;
using System.Windows.Forms;
using Praticus.FGas.Common;

namespace Praticus.FGas.UserControls
{
    public partial class CtrlControlloPerdite : Praticus.UserControls.CtrlBasePraticus
    {
        private Controllo controllo = null;
        /// <summary>
        /// Working copy that every binding and the personnel list edit. Commit copies it back into
        /// the original.
        /// </summary>
        private Controllo controlloClone = null;

        public CtrlControlloPerdite()
        {
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            if (obj is Controllo) 
            {
                controllo = obj as Controllo;
                // This must run before LoadData, Commit or ValidateData, because all of them
                // dereference the clone.
                controlloClone = controllo.Clone() as Controllo;
                ctrlElencoPersonaleCertificato1.SetData(controlloClone);
                // A Data of DateTime.MinValue is treated as no date, so the box shows empty text
                // instead of that date.
                deData.Properties.NullDate = DateTime.MinValue;
                deData.Properties.NullText = String.Empty;
                LoadData();
            }
        }

        public override void LoadData()
        {
            cmbTipoData.DataBindings.Add("SelectedIndex", controlloClone, "TipoDataInstallazioneInt");
            txtOsservazioni.DataBindings.Add("Text", controlloClone, "Osservazioni");
            cmbEsito.DataBindings.Add("SelectedIndex", controlloClone, "EsitoInt");
            // The installation-date editors bind to the clone's nested DataInstallazione object
            // rather than to the clone itself.
            cmbDataIndicativa.DataBindings.Add("SelectedIndex", controlloClone.DataInstallazione, "DataIndicativaInt");
            seAnno.DataBindings.Add("Value", controlloClone.DataInstallazione, "Anno");
            deData.DataBindings.Add("DateTime", controlloClone.DataInstallazione, "Data");
            
        }

        public override void Commit()
        {
            controllo.Copy(controlloClone);
        }

        public override bool ValidateData()
        {
            if (controlloClone.PersonaleCertificato.Count == 0)
            {
                Praticus.Global.Core.ManageMessage.Warning("Inserire personale certificato.",false);
                return false;
            }
            return base.ValidateData();
        }

        private void cmbTipoData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is cast straight to the enum, so the order of the combo items
            // must match the enum's order.
            controlloClone.TipoDataInstallazione = 
                (InterventoBase.EnumTipoDataInstallazione)cmbTipoData.SelectedIndex;

            // The three date editors sit at the same position, so bringing one to the front is
            // what shows it.
            switch(controlloClone.TipoDataInstallazione)
            {
                case InterventoBase.EnumTipoDataInstallazione.INDICATIVA:
                    cmbDataIndicativa.BringToFront();
                    break;

                case InterventoBase.EnumTipoDataInstallazione.ANNO:
                    seAnno.BringToFront();
                    break;

                case InterventoBase.EnumTipoDataInstallazione.DATA:
                    deData.BringToFront();
                    break;
            }
        }
    }
}
