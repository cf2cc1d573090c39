/*
 * Edits a MetodoControllo through a clone so that the caller's object stays unchanged until
 * Commit. SetData keeps the original, clones it and calls LoadData, which copies the clone's enum
 * values into the combo boxes while the change handlers are detached. Each handler writes its
 * control's value back into the clone and sets dataChanged. Commit copies the clone into the
 * original only when a handler has run since the last commit.
 */
using Praticus.Common.Termoidraulico;
using DevExpress.XtraEditors;
using System;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlMetodoDiControllo : CtrlBasePraticus
    {
        /// <summary>
        /// Set by every change handler and cleared only in Commit.
        /// </summary>
        private bool dataChanged;
        MetodoControllo metodo = null;
        MetodoControllo metodoClone = null;

        public CtrlMetodoDiControllo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any object that is not a MetodoControllo is ignored, so the control keeps showing its
        /// previous data.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is MetodoControllo)
            {
                this.metodo = obj as MetodoControllo;
                this.metodoClone = this.metodo.Clone() as MetodoControllo;

                LoadData();
            }
        }

        public override void LoadData()
        {
            // Handlers are detached so that filling the controls does not write back into the
            // clone or set dataChanged.
            SetEvents(false);

            // The enum is cast to int because the combo items carry int values: 0, 1 and 2.
            cmbMetodoControllo.EditValue = (int)metodoClone.TipoMetodoControllo;

            this.imgValoreDispersioneA.EditValue = (int)metodoClone.TipoDispersioneGasNaturale;
            this.imgValoreCdpA.EditValue = (int)metodoClone.TipoCDPRilevataGasNaturale;
            
            this.imgValoreDispersioneRilevataB.EditValue = (int)metodoClone.TipoDispersioneGPL;
            this.imgValoreCdpB.EditValue = (int)metodoClone.TipoCDPRilevataGPL;

            
            SetEvents(true);
        }

        /// <summary>
        /// Each call with true adds one more subscription per event, so calls must alternate
        /// false/true, as LoadData does.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            if (enablesAll)
            {
                this.cmbMetodoControllo.SelectedIndexChanged += new EventHandler(this.CmbMetodoControllo_SelectedIndexChanged);
                this.imgValoreDispersioneRilevataB.EditValueChanged += new EventHandler(this.ImgValoreDispersioneRilevataB_EditValueChanged);
                this.imgValoreDispersioneA.EditValueChanged += new EventHandler(this.ImgValoreDispersioneA_EditValueChanged);
                this.imgValoreCdpB.EditValueChanged += new EventHandler(this.ImgValoreCdpB_EditValueChanged);
                this.imgValoreCdpA.EditValueChanged += new EventHandler(this.ImgValoreCdpA_EditValueChanged);


            }
            else
            {
                this.cmbMetodoControllo.SelectedIndexChanged -= new EventHandler(this.CmbMetodoControllo_SelectedIndexChanged);
                this.imgValoreDispersioneRilevataB.EditValueChanged -= new EventHandler(this.ImgValoreDispersioneRilevataB_EditValueChanged);
                this.imgValoreDispersioneA.EditValueChanged -= new EventHandler(this.ImgValoreDispersioneA_EditValueChanged);
                this.imgValoreCdpB.EditValueChanged -= new EventHandler(this.ImgValoreCdpB_EditValueChanged);
                this.imgValoreCdpA.EditValueChanged -= new EventHandler(this.ImgValoreCdpA_EditValueChanged);
              
            }
        }

        private void CmbMetodoControllo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex works here because the item values equal their positions. For example,
            // "indiretto" is at index 1 and has value 1.
            this.metodoClone.TipoMetodoControllo = (MetodoControllo.EnumTipoMetodoControllo)this.cmbMetodoControllo.SelectedIndex;
            dataChanged = true;
        }

        private void ImgValoreCdpA_EditValueChanged(object sender, EventArgs e)
        {
            // The boxed int item value is unboxed straight to the enum. For example, "> 1
            // mbar/min" gives 2.
            this.metodoClone.TipoCDPRilevataGasNaturale = (MetodoControllo.EnumValoreCDPRilevata)this.imgValoreCdpA.EditValue;
            dataChanged = true;
        }

        private void ImgValoreCdpB_EditValueChanged(object sender, EventArgs e)
        {
            this.metodoClone.TipoCDPRilevataGPL = (MetodoControllo.EnumValoreCDPRilevata)this.imgValoreCdpB.EditValue;
            dataChanged = true;
        }

        private void ImgValoreDispersioneA_EditValueChanged(object sender, EventArgs e)
        {
            this.metodoClone.TipoDispersioneGasNaturale = (MetodoControllo.EnumValoreDispersioneGasNaturale)this.imgValoreDispersioneA.EditValue;
            dataChanged = true;
        }

        private void ImgValoreDispersioneRilevataB_EditValueChanged(object sender, EventArgs e)
        {
            this.metodoClone.TipoDispersioneGPL = (MetodoControllo.EnumValoreDispersioneGPL)this.imgValoreDispersioneRilevataB.EditValue;
            dataChanged = true;
        }

        /// <summary>
        /// Resetting the flag makes a second Commit with no edits in between do nothing.
        /// </summary>
        public override void Commit()
        {
            if (dataChanged)
            {
                metodo.Copy(this.metodoClone);
                dataChanged = false;
            }
        }
    }
}
