/*
 * Shows, for a dwelling unit given to SetData, a tree of checks against a chosen performance
 * level, plus an overall pass or fail icon. SetData clones the unit, and every later change (a new
 * level, automatic corrections) acts on the clone only; Commit copies the clone back onto the
 * original and raises a refresh. LoadData rebuilds the tree from the clone for the current level,
 * so it needs SetData to have supplied a unit first. Changing the combo and pressing the correct
 * button both end in LoadData, while the export button writes the tree to a spreadsheet file.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting;
using static Praticus.Global.Core;

using Praticus.Common;
using Praticus.Common.Enums;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;
using Praticus.UserControls;



namespace Praticus.PrestazioniCEI648
{
    public partial class CtrlVerifiche : CtrlBaseADFPraticus
    {
        /// <summary>
        /// Original unit; it changes only when Commit copies the clone into it.
        /// </summary>
        private UnitaAbitativa unitaAbitativa = null;
        /// <summary>
        /// Working copy that the level checks and corrections read and change.
        /// </summary>
        private UnitaAbitativa unitaAbitativaClone = null;
        public EnumLivelliPrestazione64_8V3 LivelloProgetto { get; set; }
        /// <summary>
        /// Filled by CaricaVerifiche through its out parameter and used to pick the overall icon
        /// and tooltip.
        /// </summary>
        private bool verificaOK = false;


        public CtrlVerifiche()
        {
            InitializeComponent();

            // Default level, kept until SetData replaces it with the unit's LivelloDaRaggiungere.
            LivelloProgetto = EnumLivelliPrestazione64_8V3.LIVELLO_1;
            this.HelpFileName = Resources.HelpFiles.CtrlVerifiche;

            InitImageList();
        }

        public override void SetData(object obj)
        {
            // Objects of any other type are ignored, so the control keeps whatever it showed
            // before.
            if (obj is UnitaAbitativa)
            {
                unitaAbitativa = obj as UnitaAbitativa;
                unitaAbitativaClone = (UnitaAbitativa)unitaAbitativa.Clone();
                LivelloProgetto = unitaAbitativaClone.LivelloDaRaggiungere;
                this.LoadData();
                // Loading is not a user change, so the flag is cleared; only a later correction
                // sets it again.
                base.HasBeenModified = false;
            }
        }

        /// <summary>
        /// Confermo le modifiche
        /// </summary>
        public override void Commit()
        {
            unitaAbitativa.Copy(unitaAbitativaClone);
            this.OnRefresh(new ModifiedDataEventArgs(false));
        }

        public void LoadData()
        {
            // Without detaching, the EditValue assignment below would raise SelectedIndexChanged,
            // which calls LoadData again. The handler is attached again at the end.
            this.cmbLivelloProgetto.SelectedIndexChanged -= new EventHandler(this.cmbLivelloProgetto_SelectedIndexChanged);


            // The combo items carry the values 1 to 3, so the level's integer value selects the
            // matching item.
            this.cmbLivelloProgetto.EditValue = (int)LivelloProgetto;


            // Rebuilding the data source also sets verificaOK, which drives the branch below.
            treeList1.DataSource = unitaAbitativaClone.CaricaVerifiche(LivelloProgetto, out this.verificaOK);
            this.treeList1.RefreshDataSource();
            this.treeList1.ExpandAll();

            if (this.verificaOK)
            {
                // Index 1 in imageListEsito is the InCorrezione image and index 0 is Errore,
                // following the order in InitImageList.
                lblVerificaGlobale.Appearance.ImageIndex = 1;
                DevExpress.Utils.ToolTipItem tip = new DevExpress.Utils.ToolTipItem();
                DevExpress.Utils.SuperToolTip superTip = new DevExpress.Utils.SuperToolTip();
                tip.Text = "La configurazione dell'impianto soddisfa il livello selezionato";
                superTip.Items.Add(tip);
                lblVerificaGlobale.SuperTip = superTip;
            }
            else
            {
                lblVerificaGlobale.Appearance.ImageIndex = 0;
                DevExpress.Utils.ToolTipItem tip = new DevExpress.Utils.ToolTipItem();
                DevExpress.Utils.SuperToolTip superTip = new DevExpress.Utils.SuperToolTip();
                tip.Text = "La configurazione dell'impianto non soddisfa il livello selezionato";
                superTip.Items.Add(tip);
                lblVerificaGlobale.SuperTip = superTip;
            }

            this.cmbLivelloProgetto.SelectedIndexChanged += new EventHandler(this.cmbLivelloProgetto_SelectedIndexChanged);
        }

        private void InitImageList()
        {
            // The order of these additions fixes each image's index, so inserting or removing one
            // shifts every later index.
            imageListTreeList.Images.Clear();
            imageListTreeList.Images.Add(ResElettricoV3.UnitaAbitativa);
            imageListTreeList.Images.Add(ResElettricoV3.Vano);
            imageListTreeList.Images.Add(ResElettricoV3.Presa);
            imageListTreeList.Images.Add(ResElettricoV3.PuntoLuce);
            imageListTreeList.Images.Add(ResElettricoV3.PresaDati);
            imageListTreeList.Images.Add(ResElettricoV3.PresaTV);
            imageListTreeList.Images.Add(ResElettricoV3.FascioCavi);
            imageListTreeList.Images.Add(ResElettricoV3.Linea);
            imageListTreeList.Images.Add(ResElettricoV3.Lampadaemergenza);
            imageListTreeList.Images.Add(ResElettricoV3.Dotazioni);
            imageListTreeList.Images.Add(ResElettricoV3.DotazioniDomotiche);
            imageListTreeList.Images.Add(ResElettricoV3.Antintrusione);
            imageListTreeList.Images.Add(ResElettricoV3.CampanelloIngresso);
            imageListTreeList.Images.Add(ResElettricoV3.Citofono);
            imageListTreeList.Images.Add(ResElettricoV3.ControlloCarichi);
            imageListTreeList.Images.Add(ResElettricoV3.Domotica);
            imageListTreeList.Images.Add(ResElettricoV3.Domotica);
            imageListTreeList.Images.Add(ResElettricoV3.VideoCitofono);
            imageListTreeList.Images.Add(ResElettricoV3.NumeroDifferenziali);
            imageListTreeList.Images.Add(ResElettricoV3.PresenzaSpd);
            imageListTreeList.Images.Add(ResElettricoV3.InterruttoreGenerale);
            imageListTreeList.Images.Add(ResElettricoV3.DimensionamentoInterruttore);
            imageListTreeList.Images.Add(ResElettricoV3.TotaleVani);
            imageListTreeList.Images.Add(ResElettricoV3.AltreVerifiche);

            // Three images for the level combo; the items use image indexes 0 to 2.
            imageListLivelli.Images.Clear();
            imageListLivelli.Images.Add(ResElettricoV3.Livello1);
            imageListLivelli.Images.Add(ResElettricoV3.Livello2);
            imageListLivelli.Images.Add(ResElettricoV3.Livello3);

            // Two outcome images: index 0 and index 1 match the values of the repIsOk items and
            // the indexes used for the overall label.
            imageListEsito.Images.Clear();
            imageListEsito.Images.Add(ResElettricoV3.Errore);
            imageListEsito.Images.Add(ResElettricoV3.InCorrezione);
           

        }

        #region Eventi controlli

        private void btnCalcola_Click(object sender, EventArgs e)
        {
            App.Forms.ExportHelper.ExportTreeListToXlsFile(this.treeList1, "VerificheV3", ApplicationInfo.IsEducationalVersion, Praticus.Global.Core.ApplicationData);
        }

        private void cmbLivelloProgetto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EditValue holds the item value; its text is parsed back to an int and cast to the
            // level.
            LivelloProgetto = (EnumLivelliPrestazione64_8V3)int.Parse(cmbLivelloProgetto.EditValue.ToString());
            LoadData();
        }
        #endregion

        private void btnCorreggi_Click(object sender, EventArgs e)
        {
            // Corrections go into the clone only, so the original stays as it was until Commit.
            // The tree is then reloaded and the control is marked modified.
            unitaAbitativaClone.ApportaModifiche(LivelloProgetto);
            this.LoadData();
            base.HasBeenModified = true;
        }
    }
}
