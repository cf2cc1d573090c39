/*
 * Edits the size of a Common.Diametro object in one of three units: millimetres, DN or inches.
 * SetData stores the object and calls LoadData. LoadData shows a spin editor for millimetres, or a
 * combo filled with the DN or inch list for the other units. While event handlers are attached,
 * each edit is written back into the same object and sets IsModified. LoadData expects the object
 * to be set, which SetData does first.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlDiametri : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by each edit handler; nothing in this class sets it back to false.
        /// </summary>
        private bool IsModified;
        private Common.Diametro diametro = null;
        /// <summary>
        /// DN choices loaded into cmbDiametri for the DN unit. They are kept as text for the combo,
        /// and SetValueDiametri parses the chosen one back to a double.
        /// </summary>
        private string[] dnDefault = new string[] { "10", "15", "16", "20", "25", "32", "40", "45", "50", "63",
            "65", "75", "80", "90", "100", "110", "125", "140", "150", "160", "200", "225", "250", "280", "315",
            "355", "400", "450", "500", "560", "630" };
        /// <summary>
        /// Inch choices are written unchanged as text to DiametroPollici, for example "1 1/4".
        /// </summary>
        private string[] polliciDefault = new string[] { "1/4", "3/8", "5/8", "1/2", "3/4", "1", "1 1/4", "1 1/2", "2", "2 1/2",
            "3", "4", "5", "6", "8", "10", "12", "14", "16", "18", "20", "24" };
        public CtrlDiametri()
        {
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            // Any other object is ignored, so the current diametro and its display stay as they
            // are.
            if (obj is Common.Diametro)
            {
                diametro = (Common.Diametro)obj;
                LoadData();
            }
        }

        public override void LoadData()
        {
            // Handlers are detached first so that setting values in code doesn't write back into
            // diametro or set IsModified. SetEvents attaches them again at the end.
            UnSetEvent();
            // The enum value is used directly as the combo index, so the combo's item order (mm,
            // DN, ") must match the enum's numeric values.
            cmbUnitaMisura.SelectedIndex = (int)diametro.UnitaMisura;
            LoadDiametri();
            ApplyReadOnly();
            SetEvents();
        }

        private void LoadDiametri()
        {
            switch (diametro.UnitaMisura)
            {
                case Common.Enums.EnumUM.MM:
                    seDiametroMM.Visible = true;
                    cmbDiametri.Visible = false;
                    seDiametroMM.EditValue = diametro.DiametroMM;
                    break;
                case Common.Enums.EnumUM.DN:
                    seDiametroMM.Visible = false;
                    cmbDiametri.Visible = true;
                    // The list is cleared before adding items so that switching between DN and
                    // inches never mixes the two lists.
                    cmbDiametri.Properties.Items.Clear();
                    cmbDiametri.Properties.Items.AddRange(dnDefault);
                    cmbDiametri.EditValue = diametro.DiametroDN;
                    cmbDiametri.ToolTip = "DN";
                    break;
                case Common.Enums.EnumUM.POLLICI:
                    seDiametroMM.Visible = false;
                    cmbDiametri.Visible = true;
                    cmbDiametri.Properties.Items.Clear();
                    cmbDiametri.Properties.Items.AddRange(polliciDefault);
                    cmbDiametri.EditValue = diametro.DiametroPollici;
                    cmbDiametri.ToolTip = "Pollici";
                    break;
            }
        }

        private void SetValueDiametri()
        {
            switch (diametro.UnitaMisura)
            {
                case Common.Enums.EnumUM.MM:
                    // The spin editor's decimal is converted to a double. The editor allows one
                    // decimal place and a maximum of 10000.
                    diametro.DiametroMM = (double)seDiametroMM.Value;
                    break;
                case Common.Enums.EnumUM.DN:
                    double val = 0;
                    // Text that isn't a number leaves DiametroDN unchanged. Choosing "110" stores
                    // 110.0.
                    if (double.TryParse(cmbDiametri.Text, out val))
                        diametro.DiametroDN = val;
                    break;
                case Common.Enums.EnumUM.POLLICI:
                    diametro.DiametroPollici = cmbDiametri.Text;
                    break;
            }
        }

        private void ApplyReadOnly()
        {
            cmbUnitaMisura.Properties.ReadOnly = ReadOnly;
            cmbDiametri.Properties.ReadOnly = ReadOnly;
            seDiametroMM.Properties.ReadOnly = ReadOnly;
        }

        private void SetEvents()
        {
            cmbUnitaMisura.SelectedIndexChanged += CmbUnitaMisura_SelectedIndexChanged;
            cmbDiametri.EditValueChanged += CmbDiametri_EditValueChanged;
            seDiametroMM.EditValueChanged += SeDiametroMM_EditValueChanged;
        }

        private void UnSetEvent()
        {
            cmbUnitaMisura.SelectedIndexChanged -= CmbUnitaMisura_SelectedIndexChanged;
            cmbDiametri.EditValueChanged -= CmbDiametri_EditValueChanged;
            seDiametroMM.EditValueChanged -= SeDiametroMM_EditValueChanged;
        }

        private void CmbUnitaMisura_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handlers stay attached here, so a value set by LoadDiametri may raise
            // EditValueChanged and copy the shown value into diametro.
            diametro.UnitaMisura = (Common.Enums.EnumUM)cmbUnitaMisura.SelectedIndex;
            LoadDiametri();
            IsModified = true;
        }

        private void CmbDiametri_EditValueChanged(object sender, EventArgs e)
        {
            SetValueDiametri();
            IsModified = true;
        }

        private void SeDiametroMM_EditValueChanged(object sender, EventArgs e)
        {
            SetValueDiametri();
            IsModified = true;
        }
    }
}
