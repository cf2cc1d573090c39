/*
 * A wizard step in which the user lists the rooms of a dwelling unit and picks the level the unit
 * should reach. A DevExpress grid is bound straight to the unit's room list, so cell edits change
 * the room objects directly. Each committed edit, and each add, duplicate or delete, ends in a
 * call to the model's calculation methods; changes of level or room area first raise each room's
 * socket, TV socket and light counts to that level's minimums. The total floor area can either be
 * typed freely or be locked, in which case it is derived from the rooms. Every handler works on
 * the unit passed to SetData.
 */
using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.PrestazioniCEI648.Wizard
{
    using System;
    using System.Windows.Forms;
    using Praticus.Common;
    using Praticus.Common.Enums;
    using Praticus.UserControls;

    /// <summary>
    /// Plugs into the wizard through the base class overrides SetData, LoadData, Rollback and
    /// ValidateData, which the wizard calls to show, reset and check this step.
    /// </summary>
    public class CtrlCEI648Passo1 : CtrlBasePraticus, Praticus.UserControls.Wizard.IWizardControl
    {
        /// <summary>
        /// Set to true by cell edits and by the room buttons. Cleared again each time LoadData
        /// runs.
        /// </summary>
        private bool Modificato;
        private DevExpress.XtraEditors.StyleController styleEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorGrassettoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEtichettaEvidenziata = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEtichettaFont = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleTitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraGrid.GridControl gridCtrlDettagliVani;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDettagliVani;

        private DevExpress.XtraGrid.Columns.GridColumn gcTipo;

        private DevExpress.XtraGrid.Columns.GridColumn gcTipoVano;

        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroPrese;

        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroPuntiLuce;

        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroPreseTV;

        private DevExpress.XtraGrid.Columns.GridColumn gcArea;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repArea;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repNumero;

        private System.Windows.Forms.ImageList imageListLivelli;

        private System.Windows.Forms.ImageList imageListEsito;

        private DevExpress.XtraEditors.PanelControl pnlBackDatiGenerali;

        private DevExpress.XtraEditors.SimpleButton btnAddVano;

        private DevExpress.XtraEditors.SimpleButton btnDelVano;

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipoVano;

        private DevExpress.XtraEditors.SpinEdit seAreaTotale;

        private DevExpress.XtraEditors.LabelControl labelControl3;

        private DevExpress.XtraEditors.LabelControl lblCorrentePotenzaProtezioni;

        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLivelloProgetto;

        private DevExpress.XtraGrid.Columns.GridColumn gcLivelloRaggiunto;

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemLivello;

        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroPreseDati;

        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroLuciEmergenza;

        private DevExpress.XtraEditors.SimpleButton tbnDuplica;

        private DevExpress.XtraEditors.SimpleButton btnLockArea;

        private TitledPanel pnlRiepilogo;

        /// <summary>
        /// Most methods dereference this without a null check. SetData must supply a unit before
        /// LoadData, ValidateData or any event handler runs.
        /// </summary>
        private UnitaAbitativa unitaAbitativa = null;

        private System.ComponentModel.IContainer components = null;

        public CtrlCEI648Passo1()
        {
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.CtrlCEI648Passo1;
            // This must come after InitializeComponent, which creates the two image lists that
            // this call fills.
            InitImageList();
        }

        /// <summary>
        /// An argument that is not a UnitaAbitativa, null included, is ignored, and the previous
        /// model and display stay as they were.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is UnitaAbitativa)
            {
                unitaAbitativa = obj as UnitaAbitativa;
                LoadData();
            }
        }

        /// <summary>
        /// A rollback only redisplays the current model. Edits already written into it are not
        /// undone.
        /// </summary>
        public override void Rollback()
        {
            LoadData();
        }

        /// <summary>
        /// Requires unitaAbitativa to be set. It is called by SetData and Rollback and pushes the
        /// whole model into the grid and the two editors.
        /// </summary>
        public override void LoadData()
        {
            // Handlers are detached while the grid and editors are reloaded, so that filling them
            // from the model does not mark the step as modified or rewrite the model. They are
            // attached again in the same order below.
            this.repArea.EditValueChanged -= new System.EventHandler(repArea_EditValueChanged);
            this.repNumero.EditValueChanged -= new System.EventHandler(repNumero_EditValueChanged);
            this.repTipoVano.SelectedIndexChanged -= new System.EventHandler(repTipoVano_SelectedIndexChanged);
            this.cmbLivelloProgetto.SelectedIndexChanged -= new System.EventHandler(cmbLivelloProgetto_SelectedIndexChanged);
            // The data source is cleared first so that the grid rebinds even when the same list
            // instance is assigned again.
            this.gridCtrlDettagliVani.DataSource = null;
            // The grid edits the list's Vano instances in place. No copy is made, so there is
            // nothing separate to save back from this step.
            this.gridCtrlDettagliVani.DataSource = unitaAbitativa.ListaVani;
            this.seAreaTotale.EditValue = unitaAbitativa.Area;
            // The enum is written as an int because the combo items carry the int values 1, 2 and
            // 3.
            this.cmbLivelloProgetto.EditValue = ((int)unitaAbitativa.LivelloDaRaggiungere);
            this.repArea.EditValueChanged += new System.EventHandler(repArea_EditValueChanged);
            this.repNumero.EditValueChanged += new System.EventHandler(repNumero_EditValueChanged);
            this.repTipoVano.SelectedIndexChanged += new System.EventHandler(repTipoVano_SelectedIndexChanged);
            this.cmbLivelloProgetto.SelectedIndexChanged += new System.EventHandler(cmbLivelloProgetto_SelectedIndexChanged);
            // This runs after the handlers are reattached. It only changes the read-only state and
            // the button image, so it raises none of them.
            this.SetLockArea();
            // After a load the step counts as unmodified and editable, whatever state it was in
            // before.
            Modificato = false;
            ReadOnly = false;
        }

        /// <summary>
        /// A unit with no rooms blocks the wizard from moving on. Room contents are not checked
        /// here.
        /// </summary>
        public override bool ValidateData()
        {
            // Only the room count is checked, so a single room with all counts at zero still
            // passes.
            if (unitaAbitativa.ListaVani.Count == 0)
            {
                Praticus.Global.Core.ManageMessage.Warning("Per procedere con il wizard è necessario inserire almeno un ambiente.", false);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Makes the area editor read-only while the area is derived from the rooms and shows the
        /// matching lock icon. It does not recalculate anything.
        /// </summary>
        private void SetLockArea()
        {
            this.seAreaTotale.Properties.ReadOnly = unitaAbitativa.LockArea;
            if (unitaAbitativa.LockArea)
            {
                btnLockArea.Image = Praticus.Properties.Resources._lock;
            }
            else
            {
                this.btnLockArea.Image = Praticus.Properties.Resources.lock_unlock;
            }
        }

        /// <summary>
        /// This returns null when nothing is selected or when the first selected row is a group
        /// row. Only the first selected row is considered.
        /// </summary>
        private Vano GetAmbienteSelezionato()
        {
            Vano vano = null;
            // The returned values are row handles, not list indices.
            int[] selectedRow = gridViewDettagliVani.GetSelectedRows();
            if (selectedRow != null && selectedRow.Length != 0)
            {
                if (!gridViewDettagliVani.IsGroupRow(selectedRow[0]))
                {
                    // The as cast yields null when the row object is not a Vano.
                    vano = gridViewDettagliVani.GetRow(selectedRow[0]) as Vano;
                }
            }

            return vano;
        }

        /// <summary>
        /// The order matters. The area is refreshed first, then data points and emergency lights
        /// are derived, and the level is computed last from all of them.
        /// </summary>
        private void AggiornaDatiUnitaAbitativa()
        {
            this.CalcolaESetSeAreaTotale();
            unitaAbitativa.CalcolaNumeroPreseDati();
            unitaAbitativa.CalcolaNumeroLampadeEmergenza();
            unitaAbitativa.CalcolaLivello();
        }

        /// <summary>
        /// Image order must follow level values 0 to 3. The combo items use the value as the image
        /// index.
        /// </summary>
        private void InitImageList()
        {
            imageListLivelli.Images.Clear();
            imageListLivelli.Images.Add(ResElettricoV3.NessunLivello);
            imageListLivelli.Images.Add(ResElettricoV3.Livello1);
            imageListLivelli.Images.Add(ResElettricoV3.Livello2);
            imageListLivelli.Images.Add(ResElettricoV3.Livello3);

            imageListEsito.Images.Clear();
            imageListEsito.Images.Add(ResElettricoV3.NessunLivelloWide);
            imageListEsito.Images.Add(ResElettricoV3.Livello1Wide);
            imageListEsito.Images.Add(ResElettricoV3.Livello2Wide);
            imageListEsito.Images.Add(ResElettricoV3.Livello3Wide);
        }

        /// <summary>
        /// With the area locked, the total is derived from the rooms and shown in the editor. With
        /// it unlocked, the value typed by the user is kept as it is.
        /// </summary>
        private void CalcolaESetSeAreaTotale()
        {
            if (unitaAbitativa.LockArea)
            {
                unitaAbitativa.CalcolaArea();
                // Setting EditValue raises seAreaTotale_EditValueChanged, which writes the same
                // value back into unitaAbitativa.Area.
                this.seAreaTotale.EditValue = unitaAbitativa.Area;
            }
        }

        /// <summary>
        /// The argument is ignored, and the model's current Area is shown instead. Nothing is
        /// recalculated here, only the display is refreshed.
        /// </summary>
        private void SetSeAreaTotale(double area)
        {
            if (unitaAbitativa.LockArea)
            {
                this.seAreaTotale.EditValue = unitaAbitativa.Area;
            }
        }

        private void btnAddVano_Click(object sender, EventArgs e)
        {
            // The new room keeps its default values. No minimums are applied and no totals are
            // recalculated here, so the level and derived counts are updated only on a later
            // recalculation.
            Vano newVano = new Vano();
            unitaAbitativa.ListaVani.Add(newVano);

            this.gridCtrlDettagliVani.RefreshDataSource();

            // This only redisplays the current Area. The new room's area does not count toward the
            // total until a recalculation runs.
            this.SetSeAreaTotale(unitaAbitativa.Area);
            // The list index is converted to a row handle, because handles differ from list
            // positions.
            int focusedRowIdx = this.gridViewDettagliVani.GetRowHandle(unitaAbitativa.ListaVani.IndexOf(newVano));
            // Focusing the new row lets the user start editing it at once.
            this.gridViewDettagliVani.FocusedRowHandle = focusedRowIdx;

            this.Modificato = true;
        }

        /// <summary>
        /// Needs a selected non-group row. Otherwise the user is warned and nothing changes.
        /// </summary>
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Vano vanoSelezionato = GetAmbienteSelezionato();
            if (vanoSelezionato != null)
            {
                // For example, a copy of "Cucina" is described as "Cucina- Copia".
                Vano newVano = vanoSelezionato.Clone() as Vano;
                // The suffix is appended without a leading space.
                newVano.Descrizione += "- Copia";

                unitaAbitativa.ListaVani.Add(newVano);

                this.gridCtrlDettagliVani.RefreshDataSource();

                // The copy adds to the unit's totals, so all derived values are recalculated. This
                // path does not set Modificato.
                this.AggiornaDatiUnitaAbitativa();
            }
            else
            {
                Praticus.Global.Core.ManageMessage.Warning("Selezionare l'ambiente da duplicare.", false);
            }
        }

        private void btnDelVano_Click(object sender, EventArgs e)
        {
            Vano vanoSelezionato = this.GetAmbienteSelezionato();
            if (vanoSelezionato != null)
            {
                // Only the Yes answer removes the room. Any other answer leaves the list
                // untouched.
                if (Praticus.Global.Core.ManageMessage.Question("Eliminare l'ambiente selezionato?", false) == DialogResult.Yes)
                {
                    bool removed = unitaAbitativa.ListaVani.Remove(vanoSelezionato);

                    this.gridCtrlDettagliVani.RefreshDataSource();

                    // A removed room changes the area and counts, so the derived values are
                    // recalculated after the grid refresh.
                    this.AggiornaDatiUnitaAbitativa();
                }
                // This is set even when the user declines the deletion.
                this.Modificato = true;
            }
        }

        /// <summary>
        /// Repository editor events fire while the cell is still being edited, before the value
        /// reaches the Vano. At this point the model's Area is still the old total, and the
        /// recalculation comes later, in gridViewDettagliVani_CellValueChanged.
        /// </summary>
        private void repArea_EditValueChanged(object sender, EventArgs e)
        {
            Modificato = true;
            SetSeAreaTotale(unitaAbitativa.Area);
        }

        /// <summary>
        /// This only flags the change. Counts are posted and recalculated through CellValueChanged.
        /// </summary>
        private void repNumero_EditValueChanged(object sender, EventArgs e)
        {
            Modificato = true;
        }

        /// <summary>
        /// The room type is posted to TipoVanoIdx only when the cell value changes. The description
        /// and recalculation are handled in gridViewDettagliVani_CellValueChanged.
        /// </summary>
        private void repTipoVano_SelectedIndexChanged(object sender, EventArgs e)
        {
            Modificato = true;
            SetSeAreaTotale(unitaAbitativa.Area);
        }

        /// <summary>
        /// LoadData detaches this handler, so only a selection made by the user reaches it.
        /// </summary>
        private void cmbLivelloProgetto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EditValue holds the int item value (1 to 3) of the combo. The cast assumes these
            // match the enum values, as LoadData assumes when it writes the enum back as an int.
            unitaAbitativa.LivelloDaRaggiungere = (EnumLivelliPrestazione64_8V3)this.cmbLivelloProgetto.EditValue;
            // Each room's counts are raised to the minimums of the new level before the unit is
            // recalculated. Otherwise the achieved level would be computed from counts below the
            // target.
            foreach (Vano vano in unitaAbitativa.ListaVani)
            {
                NumeriPresePreseTVPuntiLuceVano(vano);
            }
            this.AggiornaDatiUnitaAbitativa();
            // The counts were changed in code rather than through the grid, so the view is
            // refreshed to show them.
            gridViewDettagliVani.RefreshData();
        }

        /// <summary>
        /// Raised after a cell value has been posted to its Vano. The branch taken depends on the
        /// column: room type, area, or any other editable column.
        /// </summary>
        private void gridViewDettagliVani_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The row that changed is taken to be the first selected row, not the row reported in
            // e.
            Vano vanoSelezionato = GetAmbienteSelezionato();
            if (e.Column == gcTipoVano)
            {
                if (vanoSelezionato != null)
                {
                    // The handler is detached while the description is overwritten and the row is
                    // committed. Otherwise UpdateCurrentRow could raise CellValueChanged again and
                    // re-enter this method.
                    gridViewDettagliVani.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDettagliVani_CellValueChanged);

                    // Choosing a room type replaces any description typed by the user with the
                    // type's text.
                    vanoSelezionato.Descrizione = vanoSelezionato.TipoVanoTxt;

                    // The recalculation runs after the description has been replaced, so
                    // UpdateCurrentRow commits both the new text and the derived values.
                    this.AggiornaDatiUnitaAbitativa();
                    gridViewDettagliVani.UpdateCurrentRow();
                    gridViewDettagliVani.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDettagliVani_CellValueChanged);
                }
            }
            else if (e.Column == gcArea)
            {
                // An area change can change the per-room minimums, so the counts are raised before
                // the recalculation. Here vanoSelezionato is used without a null check, unlike in
                // the room-type branch.
                this.NumeriPresePreseTVPuntiLuceVano(vanoSelezionato);
                // The counts were raised before this line, so the level is computed from counts
                // that are at least the minimums.
                AggiornaDatiUnitaAbitativa();
                gridViewDettagliVani.UpdateCurrentRow();
            }
            else
            {
                // Counts and descriptions land here. No minimums are applied, so a count typed
                // below the level's minimum stays as typed.
                this.AggiornaDatiUnitaAbitativa();
                bool updateRow = gridViewDettagliVani.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// This only ever raises counts, to the larger of the current value and the level's
        /// minimum. For example, 2 sockets with a minimum of 4 become 4, and 6 stay 6. A level
        /// outside the three cases leaves the room unchanged.
        /// </summary>
        private void NumeriPresePreseTVPuntiLuceVano(Vano vanoCorrente)
        {
            // The switch uses the unit's target level, not the level the room has reached. Each
            // case takes its minimums from the room itself, so the same level can give different
            // minimums for different room types and areas.
            switch (unitaAbitativa.LivelloDaRaggiungere)
            {
                case EnumLivelliPrestazione64_8V3.LIVELLO_1:
                    vanoCorrente.NumeroPrese = Math.Max(vanoCorrente.NumeroPrese, vanoCorrente.Livello1NumeroMinimoPuntiPrese);
                    vanoCorrente.NumeroPreseTV = Math.Max(vanoCorrente.NumeroPreseTV, vanoCorrente.Livello1NumeroMinimoPreseRadioTv);
                    vanoCorrente.NumeroPuntiLuce = Math.Max(vanoCorrente.NumeroPuntiLuce, vanoCorrente.Livello1NumeroMinimoPuntiLuce);
                    break;
                case EnumLivelliPrestazione64_8V3.LIVELLO_2:
                    vanoCorrente.NumeroPrese = Math.Max(vanoCorrente.NumeroPrese, vanoCorrente.Livello2NumeroMinimoPuntiPrese);
                    vanoCorrente.NumeroPreseTV = Math.Max(vanoCorrente.NumeroPreseTV, vanoCorrente.Livello2NumeroMinimoPreseRadioTv);
                    vanoCorrente.NumeroPuntiLuce = Math.Max(vanoCorrente.NumeroPuntiLuce, vanoCorrente.Livello2NumeroMinimoPuntiLuce);
                    break;
                case EnumLivelliPrestazione64_8V3.LIVELLO_3:
                    vanoCorrente.NumeroPrese = Math.Max(vanoCorrente.NumeroPrese, vanoCorrente.Livello3NumeroMinimoPuntiPrese);
                    vanoCorrente.NumeroPreseTV = Math.Max(vanoCorrente.NumeroPreseTV, vanoCorrente.Livello3NumeroMinimoPreseRadioTv);
                    vanoCorrente.NumeroPuntiLuce = Math.Max(vanoCorrente.NumeroPuntiLuce, vanoCorrente.Livello3NumeroMinimoPuntiLuce);
                    break;
            }
        }

        /// <summary>
        /// Every change to the editor is written back to the model, including changes made from
        /// code while the area is locked. So the model always holds the shown value.
        /// </summary>
        private void seAreaTotale_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal, so it is converted to the model's double. The N2 mask
            // shows two decimals.
            unitaAbitativa.Area = Convert.ToDouble(this.seAreaTotale.Value);
        }

        /// <summary>
        /// Locking immediately recalculates the total from the rooms, which replaces the user's
        /// value. Unlocking keeps the last value and makes it editable.
        /// </summary>
        private void btnLockArea_Click(object sender, EventArgs e)
        {
            // The model holds the lock state, so a later LoadData restores it through SetLockArea.
            unitaAbitativa.LockArea = !unitaAbitativa.LockArea;
            this.SetLockArea();
            // This runs after the toggle. When the area has just been locked, the editor shows the
            // sum computed from the rooms, and that sum flows back into Area through
            // seAreaTotale_EditValueChanged.
            this.CalcolaESetSeAreaTotale();
        }

        /// <summary>
        /// The components container owns the two image lists and the titled panel that were created
        /// with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches every event handler. repTipoVano stores each item's int
        /// value in TipoVanoIdx and lists the items sorted by text, so their display order differs
        /// from their value order. Room areas are capped at 2000 with two decimals, and counts at
        /// 100 with none. The level column cannot be edited and shows images 0 to 3 from
        /// imageListEsito.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.gridCtrlDettagliVani = new DevExpress.XtraGrid.GridControl();
            this.gridViewDettagliVani = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTipoVano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTipoVano = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repArea = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcNumeroPrese = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNumero = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcNumeroPuntiLuce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumeroPreseTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumeroPreseDati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumeroLuciEmergenza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLivelloRaggiunto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemLivello = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListEsito = new System.Windows.Forms.ImageList(this.components);
            this.imageListLivelli = new System.Windows.Forms.ImageList(this.components);
            this.btnLockArea = new DevExpress.XtraEditors.SimpleButton();
            this.tbnDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.lblCorrentePotenzaProtezioni = new DevExpress.XtraEditors.LabelControl();
            this.cmbLivelloProgetto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seAreaTotale = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddVano = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelVano = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBackDatiGenerali = new DevExpress.XtraEditors.PanelControl();
            this.pnlRiepilogo = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaEvidenziata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassettoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaGrigia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDettagliVani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDettagliVani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoVano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemLivello)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLivelloProgetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAreaTotale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackDatiGenerali)).BeginInit();
            this.pnlBackDatiGenerali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).BeginInit();
            this.pnlRiepilogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlBackDatiGenerali);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(776, 360);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Prestazioni CEI 64-8";
            // 
            // styleTitolo
            // 
            this.styleTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleTitolo.Appearance.Options.UseBackColor = true;
            this.styleTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleEtichettaFont
            // 
            this.styleEtichettaFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEtichettaFont.Appearance.Options.UseFont = true;
            this.styleEtichettaFont.Appearance.Options.UseForeColor = true;
            // 
            // styleEtichetta
            // 
            this.styleEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorGrassetto
            // 
            this.styleEditorGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.Appearance.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditorGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditorEvidenziato
            // 
            this.styleEditorEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditorEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditorEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditorEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditorEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditorEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditor
            // 
            this.styleEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleEtichettaEvidenziata
            // 
            this.styleEtichettaEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleEtichettaEvidenziata.Appearance.Options.UseFont = true;
            this.styleEtichettaEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorGrassettoGrigio
            // 
            this.styleEditorGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEditorGrassettoGrigio.Appearance.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.Appearance.Options.UseForeColor = true;
            this.styleEditorGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEtichettaGrigia
            // 
            this.styleEtichettaGrigia.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEtichettaGrigia.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // gridCtrlDettagliVani
            // 
            this.gridCtrlDettagliVani.AllowDrop = true;
            this.gridCtrlDettagliVani.Location = new System.Drawing.Point(8, 56);
            this.gridCtrlDettagliVani.MainView = this.gridViewDettagliVani;
            this.gridCtrlDettagliVani.Name = "gridCtrlDettagliVani";
            this.gridCtrlDettagliVani.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repArea,
            this.repNumero,
            this.repTipoVano,
            this.repItemLivello});
            this.gridCtrlDettagliVani.Size = new System.Drawing.Size(704, 224);
            this.gridCtrlDettagliVani.TabIndex = 3;
            this.gridCtrlDettagliVani.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDettagliVani});
            // 
            // gridViewDettagliVani
            // 
            this.gridViewDettagliVani.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDettagliVani.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDettagliVani.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTipoVano,
            this.gcTipo,
            this.gcArea,
            this.gcNumeroPrese,
            this.gcNumeroPuntiLuce,
            this.gcNumeroPreseTV,
            this.gcNumeroPreseDati,
            this.gcNumeroLuciEmergenza,
            this.gcLivelloRaggiunto});
            this.gridViewDettagliVani.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewDettagliVani.GridControl = this.gridCtrlDettagliVani;
            this.gridViewDettagliVani.Name = "gridViewDettagliVani";
            this.gridViewDettagliVani.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDettagliVani.OptionsCustomization.AllowFilter = false;
            this.gridViewDettagliVani.OptionsCustomization.AllowGroup = false;
            this.gridViewDettagliVani.OptionsCustomization.AllowSort = false;
            this.gridViewDettagliVani.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDettagliVani.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDettagliVani.OptionsView.ShowGroupPanel = false;
            this.gridViewDettagliVani.OptionsView.ShowIndicator = false;
            this.gridViewDettagliVani.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewDettagliVani.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDettagliVani_CellValueChanged);
            // 
            // gcTipoVano
            // 
            this.gcTipoVano.Caption = "Ambiente";
            this.gcTipoVano.ColumnEdit = this.repTipoVano;
            this.gcTipoVano.FieldName = "TipoVanoIdx";
            this.gcTipoVano.Name = "gcTipoVano";
            this.gcTipoVano.ToolTip = "Tipologia dell'ambiente";
            this.gcTipoVano.Visible = true;
            this.gcTipoVano.VisibleIndex = 0;
            this.gcTipoVano.Width = 80;
            // 
            // repTipoVano
            // 
            this.repTipoVano.AutoHeight = false;
            this.repTipoVano.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTipoVano.CycleOnDblClick = false;
            this.repTipoVano.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Androne", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Angolo cottura", 25, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Autorimessa", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Balcone / terrazzo", 23, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Box auto", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Camera da letto", 15, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cantina", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Corridoio lung. < 5m.", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Corridoio lungh. >= 5m", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cucina", 9, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Deposito", 10, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Generico", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Giardino", 28, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ingresso lung. < 5m.", 11, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ingresso lungh. >= 5m", 12, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Laboratorio", 13, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Lavanderia", 14, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale bagno", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale bagno con attacco lavatrice", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale commerciale", 16, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale servizi (WC)", 26, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale tecnico", 17, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Monolocale", 18, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Officina", 19, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ripostiglio", 27, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scale", 24, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Soffitta", 20, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Soggiorno", 21, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Studio", 22, -1)});
            this.repTipoVano.Name = "repTipoVano";
            this.repTipoVano.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repTipoVano.Sorted = true;
            this.repTipoVano.SelectedIndexChanged += new System.EventHandler(this.repTipoVano_SelectedIndexChanged);
            // 
            // gcTipo
            // 
            this.gcTipo.Caption = "Descrizione";
            this.gcTipo.FieldName = "Descrizione";
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.ToolTip = "Descrizione";
            this.gcTipo.Visible = true;
            this.gcTipo.VisibleIndex = 1;
            this.gcTipo.Width = 120;
            // 
            // gcArea
            // 
            this.gcArea.Caption = "Area";
            this.gcArea.ColumnEdit = this.repArea;
            this.gcArea.FieldName = "Area";
            this.gcArea.Name = "gcArea";
            this.gcArea.ToolTip = "Area (m²)";
            this.gcArea.Visible = true;
            this.gcArea.VisibleIndex = 2;
            this.gcArea.Width = 60;
            // 
            // repArea
            // 
            this.repArea.AutoHeight = false;
            this.repArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repArea.Mask.EditMask = "N2";
            this.repArea.Mask.UseMaskAsDisplayFormat = true;
            this.repArea.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.repArea.Name = "repArea";
            this.repArea.EditValueChanged += new System.EventHandler(this.repArea_EditValueChanged);
            // 
            // gcNumeroPrese
            // 
            this.gcNumeroPrese.Caption = "Prese";
            this.gcNumeroPrese.ColumnEdit = this.repNumero;
            this.gcNumeroPrese.FieldName = "NumeroPrese";
            this.gcNumeroPrese.Name = "gcNumeroPrese";
            this.gcNumeroPrese.ToolTip = "Numero di punti prese";
            this.gcNumeroPrese.Visible = true;
            this.gcNumeroPrese.VisibleIndex = 3;
            this.gcNumeroPrese.Width = 60;
            // 
            // repNumero
            // 
            this.repNumero.AutoHeight = false;
            this.repNumero.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repNumero.Mask.EditMask = "N0";
            this.repNumero.Mask.UseMaskAsDisplayFormat = true;
            this.repNumero.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repNumero.Name = "repNumero";
            this.repNumero.EditValueChanged += new System.EventHandler(this.repNumero_EditValueChanged);
            // 
            // gcNumeroPuntiLuce
            // 
            this.gcNumeroPuntiLuce.Caption = "Punti luce";
            this.gcNumeroPuntiLuce.ColumnEdit = this.repNumero;
            this.gcNumeroPuntiLuce.FieldName = "NumeroPuntiLuce";
            this.gcNumeroPuntiLuce.Name = "gcNumeroPuntiLuce";
            this.gcNumeroPuntiLuce.ToolTip = "Numero di punti luce";
            this.gcNumeroPuntiLuce.Visible = true;
            this.gcNumeroPuntiLuce.VisibleIndex = 4;
            // 
            // gcNumeroPreseTV
            // 
            this.gcNumeroPreseTV.Caption = "Prese radio/TV";
            this.gcNumeroPreseTV.ColumnEdit = this.repNumero;
            this.gcNumeroPreseTV.FieldName = "NumeroPreseTV";
            this.gcNumeroPreseTV.Name = "gcNumeroPreseTV";
            this.gcNumeroPreseTV.ToolTip = "Numero di prese radio/TV";
            this.gcNumeroPreseTV.Visible = true;
            this.gcNumeroPreseTV.VisibleIndex = 5;
            this.gcNumeroPreseTV.Width = 90;
            // 
            // gcNumeroPreseDati
            // 
            this.gcNumeroPreseDati.Caption = "Prese dati";
            this.gcNumeroPreseDati.ColumnEdit = this.repNumero;
            this.gcNumeroPreseDati.FieldName = "NumeroPreseDati";
            this.gcNumeroPreseDati.Name = "gcNumeroPreseDati";
            this.gcNumeroPreseDati.ToolTip = "Numero di prese dati";
            this.gcNumeroPreseDati.Visible = true;
            this.gcNumeroPreseDati.VisibleIndex = 6;
            // 
            // gcNumeroLuciEmergenza
            // 
            this.gcNumeroLuciEmergenza.Caption = "L. Emer.";
            this.gcNumeroLuciEmergenza.ColumnEdit = this.repNumero;
            this.gcNumeroLuciEmergenza.FieldName = "NumeroLuciEmergenza";
            this.gcNumeroLuciEmergenza.Name = "gcNumeroLuciEmergenza";
            this.gcNumeroLuciEmergenza.ToolTip = "Numero di luci di emergenza";
            this.gcNumeroLuciEmergenza.Visible = true;
            this.gcNumeroLuciEmergenza.VisibleIndex = 7;
            // 
            // gcLivelloRaggiunto
            // 
            this.gcLivelloRaggiunto.Caption = "Livello";
            this.gcLivelloRaggiunto.ColumnEdit = this.repItemLivello;
            this.gcLivelloRaggiunto.FieldName = "LivelloRaggiunto";
            this.gcLivelloRaggiunto.Name = "gcLivelloRaggiunto";
            this.gcLivelloRaggiunto.OptionsColumn.AllowEdit = false;
            this.gcLivelloRaggiunto.OptionsColumn.AllowMove = false;
            this.gcLivelloRaggiunto.OptionsColumn.AllowShowHide = false;
            this.gcLivelloRaggiunto.OptionsColumn.AllowSize = false;
            this.gcLivelloRaggiunto.Visible = true;
            this.gcLivelloRaggiunto.VisibleIndex = 8;
            this.gcLivelloRaggiunto.Width = 50;
            // 
            // repItemLivello
            // 
            this.repItemLivello.Appearance.Options.UseTextOptions = true;
            this.repItemLivello.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemLivello.AutoHeight = false;
            this.repItemLivello.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItemLivello.DropDownRows = 4;
            this.repItemLivello.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemLivello.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3)});
            this.repItemLivello.Name = "repItemLivello";
            this.repItemLivello.SmallImages = this.imageListEsito;
            // 
            // imageListEsito
            // 
            this.imageListEsito.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListEsito.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListEsito.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListLivelli
            // 
            this.imageListLivelli.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListLivelli.ImageSize = new System.Drawing.Size(8, 20);
            this.imageListLivelli.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnLockArea
            // 
            this.btnLockArea.ImageOptions.Image = Praticus.Properties.Resources._lock;
            this.btnLockArea.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLockArea.Location = new System.Drawing.Point(720, 288);
            this.btnLockArea.Name = "btnLockArea";
            this.btnLockArea.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Blocca/sblocca campo area calpestabile";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnLockArea.SuperTip = superToolTip1;
            this.btnLockArea.TabIndex = 68;
            this.btnLockArea.Text = "...";
            this.btnLockArea.Click += new System.EventHandler(this.btnLockArea_Click);
            // 
            // tbnDuplica
            // 
            this.tbnDuplica.ImageOptions.Image = Praticus.Properties.Resources.DuplicaNodo;
            this.tbnDuplica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.tbnDuplica.Location = new System.Drawing.Point(720, 120);
            this.tbnDuplica.Name = "tbnDuplica";
            this.tbnDuplica.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "Duplica l'ambiente selezionato";
            superToolTip2.Items.Add(toolTipItem2);
            this.tbnDuplica.SuperTip = superToolTip2;
            this.tbnDuplica.TabIndex = 67;
            this.tbnDuplica.Text = "...";
            this.tbnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            // 
            // lblCorrentePotenzaProtezioni
            // 
            this.lblCorrentePotenzaProtezioni.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.lblCorrentePotenzaProtezioni.Appearance.Options.UseForeColor = true;
            this.lblCorrentePotenzaProtezioni.Appearance.Options.UseTextOptions = true;
            this.lblCorrentePotenzaProtezioni.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCorrentePotenzaProtezioni.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCorrentePotenzaProtezioni.Location = new System.Drawing.Point(368, 25);
            this.lblCorrentePotenzaProtezioni.Name = "lblCorrentePotenzaProtezioni";
            this.lblCorrentePotenzaProtezioni.Size = new System.Drawing.Size(112, 20);
            this.lblCorrentePotenzaProtezioni.StyleController = this.styleEtichettaGrigia;
            this.lblCorrentePotenzaProtezioni.TabIndex = 66;
            this.lblCorrentePotenzaProtezioni.Text = "Livello desiderato";
            // 
            // cmbLivelloProgetto
            // 
            this.cmbLivelloProgetto.Location = new System.Drawing.Point(488, 24);
            this.cmbLivelloProgetto.Name = "cmbLivelloProgetto";
            this.cmbLivelloProgetto.Properties.AllowFocused = false;
            this.cmbLivelloProgetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLivelloProgetto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 - Livello base", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 - Livello standard", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3 - Livello domotico", 3, 3)});
            this.cmbLivelloProgetto.Properties.LargeImages = this.imageListLivelli;
            this.cmbLivelloProgetto.Properties.SmallImages = this.imageListLivelli;
            this.cmbLivelloProgetto.Size = new System.Drawing.Size(224, 22);
            toolTipItem3.Text = "Selezionare il livello desiderato";
            superToolTip3.Items.Add(toolTipItem3);
            this.cmbLivelloProgetto.SuperTip = superToolTip3;
            this.cmbLivelloProgetto.TabIndex = 65;
            this.cmbLivelloProgetto.SelectedIndexChanged += new System.EventHandler(this.cmbLivelloProgetto_SelectedIndexChanged);
            // 
            // seAreaTotale
            // 
            this.seAreaTotale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAreaTotale.Location = new System.Drawing.Point(608, 288);
            this.seAreaTotale.Name = "seAreaTotale";
            this.seAreaTotale.Properties.Mask.EditMask = "N2";
            this.seAreaTotale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAreaTotale.Size = new System.Drawing.Size(104, 20);
            this.seAreaTotale.StyleController = this.styleEditor;
            toolTipItem4.Text = "Area calpestabile dell'unità abitativa, considerata escludendo le superfici esterne quali terrazze, portici, ecc e le eventuali pertinenze (m²)";
            superToolTip4.Items.Add(toolTipItem4);
            this.seAreaTotale.SuperTip = superToolTip4;
            this.seAreaTotale.TabIndex = 5;
            this.seAreaTotale.EditValueChanged += new System.EventHandler(this.seAreaTotale_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(480, 288);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 20);
            this.labelControl3.StyleController = this.styleEtichettaGrigia;
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Area calpestabile (m²)";
            // 
            // btnAddVano
            // 
            this.btnAddVano.ImageOptions.Image = Praticus.Properties.Resources.piu;
            this.btnAddVano.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddVano.Location = new System.Drawing.Point(720, 56);
            this.btnAddVano.Name = "btnAddVano";
            this.btnAddVano.Size = new System.Drawing.Size(24, 24);
            toolTipItem5.Text = "Aggiungi nuovo ambiente";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnAddVano.SuperTip = superToolTip5;
            this.btnAddVano.TabIndex = 1;
            this.btnAddVano.Text = "...";
            this.btnAddVano.Click += new System.EventHandler(this.btnAddVano_Click);
            // 
            // btnDelVano
            // 
            this.btnDelVano.ImageOptions.Image = Praticus.Properties.Resources.meno;
            this.btnDelVano.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelVano.Location = new System.Drawing.Point(720, 88);
            this.btnDelVano.Name = "btnDelVano";
            this.btnDelVano.Size = new System.Drawing.Size(24, 24);
            toolTipItem6.Text = "Elimina ambiente selezionato";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnDelVano.SuperTip = superToolTip6;
            this.btnDelVano.TabIndex = 2;
            this.btnDelVano.Text = "...";
            this.btnDelVano.Click += new System.EventHandler(this.btnDelVano_Click);
            // 
            // pnlBackDatiGenerali
            // 
            this.pnlBackDatiGenerali.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlBackDatiGenerali.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlBackDatiGenerali.Appearance.Options.UseBackColor = true;
            this.pnlBackDatiGenerali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBackDatiGenerali.Controls.Add(this.pnlRiepilogo);
            this.pnlBackDatiGenerali.Location = new System.Drawing.Point(4, 8);
            this.pnlBackDatiGenerali.Name = "pnlBackDatiGenerali";
            this.pnlBackDatiGenerali.Size = new System.Drawing.Size(768, 344);
            this.pnlBackDatiGenerali.TabIndex = 0;
            // 
            // pnlRiepilogo
            // 
            this.pnlRiepilogo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlRiepilogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRiepilogo.Controls.Add(this.btnLockArea);
            this.pnlRiepilogo.Controls.Add(this.tbnDuplica);
            this.pnlRiepilogo.Controls.Add(this.lblCorrentePotenzaProtezioni);
            this.pnlRiepilogo.Controls.Add(this.gridCtrlDettagliVani);
            this.pnlRiepilogo.Controls.Add(this.cmbLivelloProgetto);
            this.pnlRiepilogo.Controls.Add(this.btnDelVano);
            this.pnlRiepilogo.Controls.Add(this.seAreaTotale);
            this.pnlRiepilogo.Controls.Add(this.btnAddVano);
            this.pnlRiepilogo.Controls.Add(this.labelControl3);
            this.pnlRiepilogo.Location = new System.Drawing.Point(8, 8);
            this.pnlRiepilogo.Name = "pnlRiepilogo";
            this.pnlRiepilogo.PanelLineStyleController = null;
            this.pnlRiepilogo.Size = new System.Drawing.Size(752, 320);
            this.pnlRiepilogo.TabIndex = 69;
            this.pnlRiepilogo.Title = "Dettagli ambienti";
            this.pnlRiepilogo.TitleStyleController = null;
            this.pnlRiepilogo.UseDefaultStyle = true;
            // 
            // CtrlCEI648Passo1
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlCEI648Passo1";
            this.Size = new System.Drawing.Size(776, 360);
            this.Titolo = "Prestazioni CEI 64-8";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaEvidenziata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassettoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaGrigia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDettagliVani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDettagliVani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoVano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemLivello)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLivelloProgetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAreaTotale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackDatiGenerali)).EndInit();
            this.pnlBackDatiGenerali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).EndInit();
            this.pnlRiepilogo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
