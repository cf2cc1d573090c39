/*
 * Shows a property's installations as a picture panel with a button that opens a popup of 14
 * certification types, and relays node drops from that panel to outside listeners. The constructor
 * builds the controls first, then stores each item's TipoCertificazione in its Tag and sets its
 * visibility. A menu click reads that Tag and hands it to the hosting form. Drops pass DragEnter's
 * BaseNode check, then reach DragDropNode subscribers through a delegate field that is updated
 * lock-free.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Praticus.Common.Enums;
using static Praticus.Global.Core;
using Praticus.Properties;

namespace Praticus.UserControls;

/// <summary>
/// Panel listing a property's installations and certifications. It forwards node drops to
/// DragDropNode subscribers and adds a new certification to the parent FrmDoc from the popup menu.
/// </summary>
public class CtrlElencoImpiantiECertificazioni : CtrlBasePraticus
{
        /// <summary>
        /// These style objects are created when the field is initialised so that
        /// InitializeComponent can call BeginInit and EndInit on them and fill in their appearance.
        /// </summary>
        private Praticus.UserControls.StyleControllerManager styleProvider = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController dynamicStyle = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dynamicStyle1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dynamicStyle2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dynamicStyle3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dynamicStyle4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dynamicStyle5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dynamicStyle6 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dynamicStyle7 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dynamicStyle8 = new DevExpress.XtraEditors.StyleController();
	/// <summary>
	/// Backing list for DragDropNode. It is null while nobody is subscribed and is written only
	/// through CompareExchange in the accessors.
	/// </summary>
	private DragEventHandler dragDropNode;

    /// <summary>
    /// Subscribers receive this control as sender, not the inner panel the drop landed on.
    /// </summary>
    public event DragEventHandler DragDropNode
    {
        add
        {
            // Lock-free add. If another thread swaps the delegate between the read and the
            // CompareExchange, the loop retries with the newer value, so no concurrent
            // subscription is lost.
            DragEventHandler handler = this.dragDropNode;
            DragEventHandler comparand;
            do
            {
                // Snapshot of the list this pass builds on. The swap below succeeds only if the
                // field still holds this exact instance.
                comparand = handler;
                // Combine returns a new delegate and leaves comparand unchanged. With a null
                // comparand the result is value alone.
                DragEventHandler value2 = (DragEventHandler)Delegate.Combine(comparand, value);
                // CompareExchange returns what the field held before the call. That equals
                // comparand only when value2 was stored.
                handler = System.Threading.Interlocked.CompareExchange(ref this.dragDropNode, value2, comparand);
            }
            while ((object)handler != comparand);
        }
        remove
        {
            // Same retry loop as add. Removing a handler that was never added leaves the delegate
            // unchanged and ends in one pass.
            DragEventHandler handler = this.dragDropNode;
            DragEventHandler comparand;
            do
            {
                comparand = handler;
                // Remove returns null when the last handler goes, so the field returns to its
                // empty state.
                DragEventHandler value2 = (DragEventHandler)Delegate.Remove(comparand, value);
                handler = System.Threading.Interlocked.CompareExchange(ref this.dragDropNode, value2, comparand);
            }
            while ((object)handler != comparand);
        }
    }

    /// <summary>
    /// Reading the field once through ?. means a handler removed on another thread cannot null it
    /// between the check and the call.
    /// </summary>
    public void OnDragDropNode(DragEventArgs e)
    {
        // With no subscribers, a drop is silently ignored.
        dragDropNode?.Invoke(this, e);
    }

    /// <summary>
    /// Drop target. It fills pnlMain and holds the background picture and the add button.
    /// </summary>
    private DevExpress.XtraEditors.PanelControl pnlCentrale;

    /// <summary>
    /// Anchored bottom-right. Its Location places the popup menu.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton btnNuovaTavola;

    private DevExpress.XtraEditors.PictureEdit picEdit;

    /// <summary>
    /// Lists the 14 certification items, with group separators before the ELETTRICO and ANTINCENDIO
    /// entries.
    /// </summary>
    private PopupMenu popupMenu;

    private BarButtonItem btnAggiungiImpiantoTermoidraulico;

    /// <summary>
    /// A check item rather than a plain button, but it is wired to the same ItemClick handler and
    /// tagged like the rest.
    /// </summary>
    private BarCheckItem btnAggiungiImpiantoAntincendio;

    private BarButtonItem btnAggiungiImpiantoElettricoCivile;

    /// <summary>
    /// Owns the popup's items and is attached to this control through Form. Both it and popupMenu
    /// are created inside components.
    /// </summary>
    private BarManager barManager1;

    private BarDockControl barDockControlTop;

    private BarDockControl barDockControlBottom;

    private BarDockControl barDockControlLeft;

    private BarDockControl barDockControlRight;

    private BarCheckItem barCheckItem2;

    private BarButtonItem btnAggiungiImpiantoAntenneTV;

    private BarButtonItem btnAggiungiImpiantoIdraulico;

    private BarButtonItem btnAggiungiImpiantoVentilazione;

    private BarButtonItem btnAggiungiImpiantoCancelliEBarriere;

    private BarButtonItem btnAggiungiImpiantoAscensori;

    private BarButtonItem btnAggiungiImpiantoGAS;

    private BarButtonItem btnAggiungiRaccoltaR;

    private BarButtonItem btnAggiungiImpiantoRivelazione;

    private BarButtonItem btnAggiungiImpiantoSorveglianza;

    private BarButtonItem btnAggiungiImpiantoClimatizzazione;

    private BarButtonItem btnAggiungiImpiantoFotovoltaico;

    /// <summary>
    /// Created first in InitializeComponent so that the popup and bar manager can be registered
    /// with it. Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public CtrlElencoImpiantiECertificazioni()
    {
        // Must come first: every menu item field is still null until this runs, so the Tag and
        // Visibility lines below would throw.
        InitializeComponent();
        HelpFile = Resources.HelpFiles.CtrlElencoImpianti;
        // Each menu item carries its TipoCertificazione in Tag, and btnAggiungiImpianto_ItemClick
        // reads it back. An item wired to that handler without a Tag here makes the cast there
        // fail.
        btnAggiungiImpiantoAntincendio.Tag = TipoCertificazione.IMPIANTO_ANTINCENDIO;
        btnAggiungiImpiantoElettricoCivile.Tag = TipoCertificazione.IMPIANTO_ELETTRICO;
        // Item names and enum names do not always match: Idraulico maps to IDROSANITARIO,
        // Ascensori to SOLLEVAMENTO and Rivelazione to RIVELATORI.
        btnAggiungiImpiantoIdraulico.Tag = TipoCertificazione.IMPIANTO_IDROSANITARIO;
        btnAggiungiImpiantoVentilazione.Tag = TipoCertificazione.IMPIANTO_VENTILAZIONE;
        btnAggiungiImpiantoAntenneTV.Tag = TipoCertificazione.IMPIANTO_ANTENNE_TV;
        btnAggiungiImpiantoAscensori.Tag = TipoCertificazione.IMPIANTO_SOLLEVAMENTO;
        btnAggiungiImpiantoCancelliEBarriere.Tag = TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE;
        btnAggiungiImpiantoTermoidraulico.Tag = TipoCertificazione.IMPIANTO_TERMOIDRAULICO;
        btnAggiungiImpiantoGAS.Tag = TipoCertificazione.IMPIANTO_GAS;
        btnAggiungiRaccoltaR.Tag = TipoCertificazione.RACCOLTA_R;
        btnAggiungiImpiantoRivelazione.Tag = TipoCertificazione.IMPIANTO_RIVELATORI;
        btnAggiungiImpiantoSorveglianza.Tag = TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA;
        btnAggiungiImpiantoClimatizzazione.Tag = TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE;
        btnAggiungiImpiantoFotovoltaico.Tag = TipoCertificazione.IMPIANTO_FOTOVOLTAICO;
        // Visibility is first derived from the licensed modules. Note that Rivelazione follows the
        // ANTINCENDIO module and RaccoltaR follows the GAS module, not a module of their own.
        btnAggiungiImpiantoAntincendio.Visibility = ((!License.GetModuloAttivo(TipoCertificazione.IMPIANTO_ANTINCENDIO)) ? BarItemVisibility.Never : BarItemVisibility.Always);
        btnAggiungiImpiantoRivelazione.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_ANTINCENDIO) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoIdraulico.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_IDROSANITARIO) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoTermoidraulico.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_TERMOIDRAULICO) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoVentilazione.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_VENTILAZIONE) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoGAS.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_GAS) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiRaccoltaR.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_GAS) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoElettricoCivile.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_ELETTRICO) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoAntenneTV.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_ANTENNE_TV) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoAscensori.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_SOLLEVAMENTO) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoCancelliEBarriere.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE) ? BarItemVisibility.Always : BarItemVisibility.Never);
        // Sorveglianza is the one item not reassigned below, so it alone keeps its license-derived
        // visibility.
        btnAggiungiImpiantoSorveglianza.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoClimatizzazione.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE) ? BarItemVisibility.Always : BarItemVisibility.Never);
        btnAggiungiImpiantoFotovoltaico.Visibility = (License.GetModuloAttivo(TipoCertificazione.IMPIANTO_FOTOVOLTAICO) ? BarItemVisibility.Always : BarItemVisibility.Never);
        // These fixed assignments run after the license checks and overwrite them all. The final
        // visibility is therefore the same whatever modules are active.
        btnAggiungiImpiantoAntincendio.Visibility = BarItemVisibility.Never;
        btnAggiungiImpiantoRivelazione.Visibility = BarItemVisibility.Never;
        btnAggiungiImpiantoIdraulico.Visibility = BarItemVisibility.Never;
        btnAggiungiImpiantoTermoidraulico.Visibility = BarItemVisibility.Never;
        btnAggiungiImpiantoVentilazione.Visibility = BarItemVisibility.Never;
        btnAggiungiImpiantoGAS.Visibility = BarItemVisibility.Never;
        btnAggiungiImpiantoClimatizzazione.Visibility = BarItemVisibility.Never;
        btnAggiungiRaccoltaR.Visibility = BarItemVisibility.Never;
        // Result: five items always shown, eight never shown, plus Sorveglianza shown only if its
        // module is active.
        btnAggiungiImpiantoElettricoCivile.Visibility = BarItemVisibility.Always;
        btnAggiungiImpiantoAntenneTV.Visibility = BarItemVisibility.Always;
        btnAggiungiImpiantoAscensori.Visibility = BarItemVisibility.Always;
        btnAggiungiImpiantoCancelliEBarriere.Visibility = BarItemVisibility.Always;
        btnAggiungiImpiantoFotovoltaico.Visibility = BarItemVisibility.Always;
    }

    private void btnAggiungiImpianto_Click(object sender, EventArgs e)
    {
        // The popup opens at the add button's top-left corner, converted to screen coordinates.
        System.Drawing.Point location = btnNuovaTavola.Location;
        System.Drawing.Point screen = PointToScreen(location);
        // ShowPopup takes screen coordinates, which is why the conversion above is needed.
        popupMenu.ShowPopup(screen);
    }

    private void panelControl1_DragEnter(object sender, DragEventArgs e)
    {
        // Only data offered under the BaseNode type name is accepted. The true argument also
        // allows data convertible to that format. Anything else shows the no-drop cursor and never
        // raises DragDrop.
        if (e.Data.GetDataPresent(typeof(BaseNode).ToString(), true))
        {
            // Move is the only effect offered, so the drag source sees a move when the drop
            // completes.
            e.Effect = DragDropEffects.Move;
        }
        else
        {
            e.Effect = DragDropEffects.None;
        }
    }

    private void panelControl1_DragDrop(object sender, DragEventArgs e)
    {
        // The drop is passed on unchanged. Subscribers must extract the node from e.Data
        // themselves.
        OnDragDropNode(e);
    }

    private void btnAggiungiImpianto_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The control must be hosted directly on a FrmDoc. Any other parent form throws on the
        // cast, and a control not yet on a form gives a null reference.
        var frm = ((Praticus.Forms.FrmDoc)ParentForm);
        // e.Item is the clicked entry, so this one handler serves all 14 menu items.
        frm.AddCertificazione((TipoCertificazione)e.Item.Tag);
    }

    protected override void Dispose(bool disposing)
    {
        // components owns popupMenu and barManager1, so disposing it releases the menu and its
        // items.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // Runs on both paths so the base control always releases its own resources, even when
        // components is null.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the control at 865x571, which is a 27-pixel header over the 544-pixel pnlMain.
    /// pnlCentrale is docked to fill it, with AllowDrop set and the drag handlers attached. Each
    /// menu item gets a caption, image and unique Id below MaxItemId 16. BeginInit and
    /// SuspendLayout calls come before any property is set, and the matching EndInit and
    /// ResumeLayout calls come after, so each component applies its settings once, at the end.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pnlCentrale = new DevExpress.XtraEditors.PanelControl();
        this.btnNuovaTavola = new DevExpress.XtraEditors.SimpleButton();
        this.picEdit = new DevExpress.XtraEditors.PictureEdit();
        this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
        this.btnAggiungiImpiantoGAS = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoClimatizzazione = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoTermoidraulico = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoIdraulico = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoVentilazione = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiRaccoltaR = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoElettricoCivile = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoFotovoltaico = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoCancelliEBarriere = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoAscensori = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoSorveglianza = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoAntenneTV = new DevExpress.XtraBars.BarButtonItem();
        this.btnAggiungiImpiantoAntincendio = new DevExpress.XtraBars.BarCheckItem();
        this.btnAggiungiImpiantoRivelazione = new DevExpress.XtraBars.BarButtonItem();
        this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
        ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
        this.pnlMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.styleProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlCentrale)).BeginInit();
        this.pnlCentrale.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
        base.SuspendLayout();
        this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
        this.pnlMain.Appearance.Options.UseBackColor = true;
        this.pnlMain.Controls.Add(this.pnlCentrale);
        this.pnlMain.Size = new System.Drawing.Size(865, 544);
        this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
        this.ctrlHeader1.Appearance.Options.UseBackColor = true;
        this.ctrlHeader1.Size = new System.Drawing.Size(865, 27);
        this.ctrlHeader1.Titolo = "Impianti e Certifcazioni";
        this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
        this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
        this.styleController1.Appearance.Options.UseBackColor = true;
        this.styleController1.Appearance.Options.UseForeColor = true;
        this.dynamicStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
        this.dynamicStyle.Appearance.Options.UseFont = true;
        this.dynamicStyle.Appearance.Options.UseForeColor = true;
        this.dynamicStyle1.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
        this.dynamicStyle1.Appearance.Options.UseForeColor = true;
        this.dynamicStyle2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle2.Appearance.Options.UseFont = true;
        this.dynamicStyle2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        this.dynamicStyle2.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle2.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
        this.dynamicStyle2.AppearanceDisabled.Options.UseBackColor = true;
        this.dynamicStyle2.AppearanceDisabled.Options.UseFont = true;
        this.dynamicStyle2.AppearanceDisabled.Options.UseForeColor = true;
        this.dynamicStyle2.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle2.AppearanceDropDown.Options.UseFont = true;
        this.dynamicStyle2.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle2.AppearanceDropDownHeader.Options.UseFont = true;
        this.dynamicStyle2.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle2.AppearanceFocused.Options.UseFont = true;
        this.dynamicStyle2.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        this.dynamicStyle2.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle2.AppearanceReadOnly.Options.UseBackColor = true;
        this.dynamicStyle2.AppearanceReadOnly.Options.UseFont = true;
        this.dynamicStyle3.Appearance.BackColor = System.Drawing.Color.White;
        this.dynamicStyle3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle3.Appearance.ForeColor = System.Drawing.Color.Maroon;
        this.dynamicStyle3.Appearance.Options.UseBackColor = true;
        this.dynamicStyle3.Appearance.Options.UseFont = true;
        this.dynamicStyle3.Appearance.Options.UseForeColor = true;
        this.dynamicStyle3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        this.dynamicStyle3.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle3.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
        this.dynamicStyle3.AppearanceDisabled.Options.UseBackColor = true;
        this.dynamicStyle3.AppearanceDisabled.Options.UseFont = true;
        this.dynamicStyle3.AppearanceDisabled.Options.UseForeColor = true;
        this.dynamicStyle3.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle3.AppearanceDropDown.Options.UseFont = true;
        this.dynamicStyle3.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle3.AppearanceDropDownHeader.Options.UseFont = true;
        this.dynamicStyle3.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle3.AppearanceFocused.Options.UseFont = true;
        this.dynamicStyle3.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle3.AppearanceReadOnly.Options.UseFont = true;
        this.dynamicStyle4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        this.dynamicStyle4.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
        this.dynamicStyle4.AppearanceDisabled.Options.UseBackColor = true;
        this.dynamicStyle4.AppearanceDisabled.Options.UseForeColor = true;
        this.dynamicStyle4.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        this.dynamicStyle4.AppearanceReadOnly.Options.UseBackColor = true;
        this.dynamicStyle5.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
        this.dynamicStyle5.Appearance.Options.UseFont = true;
        this.dynamicStyle5.Appearance.Options.UseForeColor = true;
        this.dynamicStyle6.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle6.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
        this.dynamicStyle6.Appearance.Options.UseFont = true;
        this.dynamicStyle6.Appearance.Options.UseForeColor = true;
        this.dynamicStyle6.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle6.AppearanceDisabled.Options.UseFont = true;
        this.dynamicStyle6.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle6.AppearanceDropDown.Options.UseFont = true;
        this.dynamicStyle6.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle6.AppearanceDropDownHeader.Options.UseFont = true;
        this.dynamicStyle6.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle6.AppearanceFocused.Options.UseFont = true;
        this.dynamicStyle6.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.dynamicStyle6.AppearanceReadOnly.Options.UseFont = true;
        this.dynamicStyle7.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
        this.dynamicStyle7.Appearance.Options.UseForeColor = true;
        this.dynamicStyle8.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
        this.dynamicStyle8.Appearance.Options.UseFont = true;
        this.dynamicStyle8.Appearance.Options.UseForeColor = true;
        this.pnlCentrale.AllowDrop = true;
        this.pnlCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlCentrale.Controls.Add(this.btnNuovaTavola);
        this.pnlCentrale.Controls.Add(this.picEdit);
        this.pnlCentrale.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlCentrale.Location = new System.Drawing.Point(0, 0);
        this.pnlCentrale.Name = "pnlCentrale";
        this.pnlCentrale.Size = new System.Drawing.Size(865, 544);
        this.pnlCentrale.TabIndex = 0;
        this.pnlCentrale.DragDrop += new System.Windows.Forms.DragEventHandler(panelControl1_DragDrop);
        this.pnlCentrale.DragEnter += new System.Windows.Forms.DragEventHandler(panelControl1_DragEnter);
        this.btnNuovaTavola.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnNuovaTavola.ImageOptions.Image = ResToolbar.AggiungiImpianto;
        this.btnNuovaTavola.Location = new System.Drawing.Point(632, 492);
        this.btnNuovaTavola.Name = "btnNuovaTavola";
        this.btnNuovaTavola.Size = new System.Drawing.Size(216, 23);
        this.styleProvider.SetStyleController(this.btnNuovaTavola, null);
        this.btnNuovaTavola.TabIndex = 0;
        this.btnNuovaTavola.Text = "&Aggiungi Impianto o Certificazione";
        this.btnNuovaTavola.Click += new System.EventHandler(btnAggiungiImpianto_Click);
        this.picEdit.Cursor = System.Windows.Forms.Cursors.Default;
        this.picEdit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.picEdit.EditValue = global::Praticus.Properties.Resources.ImpiantiBig;
        this.picEdit.Location = new System.Drawing.Point(0, 0);
        this.picEdit.Name = "picEdit";
        this.picEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.picEdit.Properties.Appearance.Options.UseBackColor = true;
        this.picEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.picEdit.Properties.ShowMenu = false;
        this.picEdit.Size = new System.Drawing.Size(865, 544);
        this.styleProvider.SetStyleController(this.picEdit, null);
        this.picEdit.TabIndex = 1;
        this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[14]
        {
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoGAS),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoClimatizzazione),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoTermoidraulico),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoIdraulico),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoVentilazione),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiRaccoltaR),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoElettricoCivile, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoFotovoltaico),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoCancelliEBarriere),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoAscensori),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoSorveglianza),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoAntenneTV),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoAntincendio, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiImpiantoRivelazione)
        });
        this.popupMenu.Manager = this.barManager1;
        this.popupMenu.Name = "popupMenu";
        this.btnAggiungiImpiantoGAS.Caption = "Impianto GAS";
        this.btnAggiungiImpiantoGAS.Id = 10;
        this.btnAggiungiImpiantoGAS.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoGas;
        this.btnAggiungiImpiantoGAS.Name = "btnAggiungiImpiantoGAS";
        this.btnAggiungiImpiantoGAS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoClimatizzazione.Caption = "Impianto CLIMATIZZAZIONE";
        this.btnAggiungiImpiantoClimatizzazione.Id = 14;
        this.btnAggiungiImpiantoClimatizzazione.ImageOptions.Image = ResTreeView.ImpiantoClimatizzazione;
        this.btnAggiungiImpiantoClimatizzazione.Name = "btnAggiungiImpiantoClimatizzazione";
        this.btnAggiungiImpiantoClimatizzazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoTermoidraulico.Caption = "Impianto TERMOIDRAULICO";
        this.btnAggiungiImpiantoTermoidraulico.Id = 0;
        this.btnAggiungiImpiantoTermoidraulico.ImageOptions.Image = ResTreeView.ImpiantoTermotecnico;
        this.btnAggiungiImpiantoTermoidraulico.Name = "btnAggiungiImpiantoTermoidraulico";
        this.btnAggiungiImpiantoTermoidraulico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoIdraulico.Caption = "Impianto IDROSANITARIO";
        this.btnAggiungiImpiantoIdraulico.Id = 5;
        this.btnAggiungiImpiantoIdraulico.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoIdraulico;
        this.btnAggiungiImpiantoIdraulico.Name = "btnAggiungiImpiantoIdraulico";
        this.btnAggiungiImpiantoIdraulico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoVentilazione.Caption = "Impianto VENTILAZIONE";
        this.btnAggiungiImpiantoVentilazione.Id = 6;
        this.btnAggiungiImpiantoVentilazione.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoVentilazione;
        this.btnAggiungiImpiantoVentilazione.Name = "btnAggiungiImpiantoVentilazione";
        this.btnAggiungiImpiantoVentilazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiRaccoltaR.Caption = "Raccolta R";
        this.btnAggiungiRaccoltaR.Id = 11;
        this.btnAggiungiRaccoltaR.ImageOptions.Image = global::Praticus.Properties.Resources.RaccoltaR;
        this.btnAggiungiRaccoltaR.Name = "btnAggiungiRaccoltaR";
        this.btnAggiungiRaccoltaR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoElettricoCivile.Caption = "Impianto ELETTRICO";
        this.btnAggiungiImpiantoElettricoCivile.Id = 3;
        this.btnAggiungiImpiantoElettricoCivile.ImageOptions.Image = ResTreeView.ImpiantoElettrico;
        this.btnAggiungiImpiantoElettricoCivile.Name = "btnAggiungiImpiantoElettricoCivile";
        this.btnAggiungiImpiantoElettricoCivile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoFotovoltaico.Caption = "Impianto FOTOVOLTAICO";
        this.btnAggiungiImpiantoFotovoltaico.Id = 15;
        this.btnAggiungiImpiantoFotovoltaico.ImageOptions.Image = ResTreeView.ImpiantoFotovoltaico;
        this.btnAggiungiImpiantoFotovoltaico.Name = "btnAggiungiImpiantoFotovoltaico";
        this.btnAggiungiImpiantoFotovoltaico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoCancelliEBarriere.Caption = "Impianto CANCELLI E BARRIERE";
        this.btnAggiungiImpiantoCancelliEBarriere.Id = 7;
        this.btnAggiungiImpiantoCancelliEBarriere.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoCancelliAutomatici;
        this.btnAggiungiImpiantoCancelliEBarriere.Name = "btnAggiungiImpiantoCancelliEBarriere";
        this.btnAggiungiImpiantoCancelliEBarriere.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoAscensori.Caption = "Impianto SOLLEVAMENTO";
        this.btnAggiungiImpiantoAscensori.Id = 8;
        this.btnAggiungiImpiantoAscensori.ImageOptions.Image = ResTreeView.ImpiantoAscensori;
        this.btnAggiungiImpiantoAscensori.Name = "btnAggiungiImpiantoAscensori";
        this.btnAggiungiImpiantoAscensori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoSorveglianza.Caption = "Impianto VIDEOSORVEGLIANZA";
        this.btnAggiungiImpiantoSorveglianza.Id = 13;
        this.btnAggiungiImpiantoSorveglianza.ImageOptions.Image = ResTreeView.ImpiantoVideosorveglianza;
        this.btnAggiungiImpiantoSorveglianza.Name = "btnAggiungiImpiantoSorveglianza";
        this.btnAggiungiImpiantoSorveglianza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoAntenneTV.Caption = "Impianto ANTENNE TV";
        this.btnAggiungiImpiantoAntenneTV.Id = 9;
        this.btnAggiungiImpiantoAntenneTV.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoAntenne;
        this.btnAggiungiImpiantoAntenneTV.Name = "btnAggiungiImpiantoAntenneTV";
        this.btnAggiungiImpiantoAntenneTV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoAntincendio.Caption = "Impianto ANTINCENDIO";
        this.btnAggiungiImpiantoAntincendio.Id = 1;
        this.btnAggiungiImpiantoAntincendio.ImageOptions.Image = ResTreeView.ImpiantoAntincendio;
        this.btnAggiungiImpiantoAntincendio.Name = "btnAggiungiImpiantoAntincendio";
        this.btnAggiungiImpiantoAntincendio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.btnAggiungiImpiantoRivelazione.Caption = "Impianto RIVELAZIONE";
        this.btnAggiungiImpiantoRivelazione.Id = 12;
        this.btnAggiungiImpiantoRivelazione.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoRilevatori;
        this.btnAggiungiImpiantoRivelazione.Name = "btnAggiungiImpiantoRivelazione";
        this.btnAggiungiImpiantoRivelazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAggiungiImpianto_ItemClick);
        this.barManager1.DockControls.Add(this.barDockControlTop);
        this.barManager1.DockControls.Add(this.barDockControlBottom);
        this.barManager1.DockControls.Add(this.barDockControlLeft);
        this.barManager1.DockControls.Add(this.barDockControlRight);
        this.barManager1.Form = this;
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[15]
        {
        this.btnAggiungiImpiantoTermoidraulico,
        this.btnAggiungiImpiantoAntincendio,
        this.barCheckItem2,
        this.btnAggiungiImpiantoElettricoCivile,
        this.btnAggiungiImpiantoIdraulico,
        this.btnAggiungiImpiantoVentilazione,
        this.btnAggiungiImpiantoCancelliEBarriere,
        this.btnAggiungiImpiantoAscensori,
        this.btnAggiungiImpiantoAntenneTV,
        this.btnAggiungiImpiantoGAS,
        this.btnAggiungiRaccoltaR,
        this.btnAggiungiImpiantoRivelazione,
        this.btnAggiungiImpiantoSorveglianza,
        this.btnAggiungiImpiantoClimatizzazione,
        this.btnAggiungiImpiantoFotovoltaico
        });
        this.barManager1.MaxItemId = 16;
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Manager = this.barManager1;
        this.barDockControlTop.Size = new System.Drawing.Size(865, 0);
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 571);
        this.barDockControlBottom.Manager = this.barManager1;
        this.barDockControlBottom.Size = new System.Drawing.Size(865, 0);
        this.barDockControlLeft.CausesValidation = false;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
        this.barDockControlLeft.Manager = this.barManager1;
        this.barDockControlLeft.Size = new System.Drawing.Size(0, 571);
        this.barDockControlRight.CausesValidation = false;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Location = new System.Drawing.Point(865, 0);
        this.barDockControlRight.Manager = this.barManager1;
        this.barDockControlRight.Size = new System.Drawing.Size(0, 571);
        this.barCheckItem2.Caption = "barCheckItem2";
        this.barCheckItem2.Id = 2;
        this.barCheckItem2.Name = "barCheckItem2";
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.Appearance.Options.UseFont = true;
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        base.AutoScrollMinSize = new System.Drawing.Size(0, 0);
        base.Controls.Add(this.barDockControlLeft);
        base.Controls.Add(this.barDockControlRight);
        base.Controls.Add(this.barDockControlBottom);
        base.Controls.Add(this.barDockControlTop);
        base.Name = "CtrlElencoImpiantiECertificazioni";
        base.Size = new System.Drawing.Size(865, 571);
        this.Titolo = "Impianti e Certifcazioni";
        base.Controls.SetChildIndex(this.barDockControlTop, 0);
        base.Controls.SetChildIndex(this.barDockControlBottom, 0);
        base.Controls.SetChildIndex(this.barDockControlRight, 0);
        base.Controls.SetChildIndex(this.barDockControlLeft, 0);
        base.Controls.SetChildIndex(this.ctrlHeader1, 0);
        base.Controls.SetChildIndex(this.pnlMain, 0);
        ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
        this.pnlMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dynamicStyle8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.styleProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlCentrale)).EndInit();
        this.pnlCentrale.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
