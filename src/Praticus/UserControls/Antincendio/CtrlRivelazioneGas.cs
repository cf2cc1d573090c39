/*
 * A WinForms panel edits one gas-detection record through a working copy. SetData clones the
 * record, hands the clone to the zone editor, and LoadData fills the two read-only rich-text
 * previews, the gas grid, the unmonitored-rooms combo and the custom-gas box from it. Every
 * handler then writes straight into the clone: the RTF dialogs, the popup menu of predefined
 * gases, the remove button, the combo and the text box. Commit copies the clone back into the
 * original. SetData must run before any handler, because they all dereference the clone. Only the
 * two RTF edits raise the base data-changed notification; the other handlers set a private flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Praticus.Common;
using Praticus.Common.Antincendio;
using Praticus.Forms;
using TitledPanel = App.Panels.TitledPanel;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;

namespace Praticus.UserControls.Antincendio;

/// <summary>
/// Panel for a gas-detection system. It holds the control-unit features, the system description,
/// the detected gases, the zones and the unmonitored-rooms flag, and edits a clone of the data
/// until Commit.
/// </summary>
public class CtrlRivelazioneGas : CtrlBasePraticus
{
        private bool IsModified;
    /// <summary>
    /// The object passed to SetData. Nothing in this class writes it except Commit.
    /// </summary>
    public RivelazioneGas rivelazioneGas;
    /// <summary>
    /// The working copy shared with ctrlZone. It is null until SetData receives a RivelazioneGas.
    /// </summary>
    public RivelazioneGas rivelazioneGasClone;

    private TitledPanel panelControlEx1;
    private DevExpress.XtraEditors.PanelControl panelControl5;
    private DevExpress.XtraRichEdit.RichEditControl richEditCentralina;
    private DevExpress.XtraEditors.LabelControl labelControl31;
    private DevExpress.XtraEditors.SimpleButton btnNoteCentralinaGAS;
    private DevExpress.XtraGrid.GridControl gridCtrlGasRivelati;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewGasRivelati;
    private DevExpress.XtraEditors.SimpleButton btnRemPosa;
    private DevExpress.XtraEditors.SimpleButton btnAddPosa;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraRichEdit.RichEditControl richEditDescrizioneImpianto;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton btnDescrizioneImpianto;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl lblNome;
    private DevExpress.XtraEditors.ComboBoxEdit cmbLocaliNonSorvegliati;
    /// <summary>
    /// Receives the same clone in SetData and edits the zones directly in it.
    /// </summary>
    private CtrlZone ctrlZone;
    /// <summary>
    /// Opened under the add button. It holds the four gas items, whose Ids are 0 to 3 under
    /// barManager1.
    /// </summary>
    private DevExpress.XtraBars.PopupMenu popupMenu;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem btnGPL;
    private DevExpress.XtraBars.BarButtonItem btnMetano;
    private DevExpress.XtraBars.BarButtonItem btnMonossido;
    private DevExpress.XtraBars.BarButtonItem btnAltro;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repText;
    private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    /// <summary>
    /// Mirrors AltroGasRivelato. It is enabled only while an "Altro" entry is listed.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit txtAltro;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Only builds and wires the controls. The panel shows no data until SetData is called.
    /// </summary>
    public CtrlRivelazioneGas()
    {
        InitializeComponent();
    }

    public override void SetData(object obj)
    {
        // An argument of any other type is ignored, so the previous record and clone stay loaded.
        if (obj is RivelazioneGas gas)
        {
            rivelazioneGas = gas;
            // All edits go to this clone. The original is written only by Commit, so leaving
            // without Commit discards them.
            rivelazioneGasClone = rivelazioneGas.Clone() as RivelazioneGas;
            // The zone editor gets the same clone, so its changes are committed together with this
            // panel's.
            ctrlZone.SetData(rivelazioneGasClone);
            LoadData();
        }
    }

    public override void LoadData()
    {
        // The handler is detached while the controls are filled, so setting the combo index here
        // is not recorded as a user edit of the clone.
        cmbLocaliNonSorvegliati.SelectedIndexChanged -= cmbLocaliNonSorvegliati_SelectedIndexChanged;
        
        // These RTF strings change only through the editor dialogs, because both previews are set
        // read-only in InitializeComponent.
        richEditCentralina.RtfText = rivelazioneGasClone.CaratteristicheCentralinaGas;
        richEditDescrizioneImpianto.RtfText = rivelazioneGasClone.NoteDescrittive;
        // The grid is bound to the clone's list object itself, so later Add and RemoveAll calls
        // appear after a RefreshDataSource.
        gridCtrlGasRivelati.DataSource = rivelazioneGasClone.GasRivelati;

        // The free-text field for the custom gas is editable only while an "Altro" row is in the
        // list.
        txtAltro.Enabled = rivelazioneGasClone.GasRivelati.Exists(x => x.Descrizione == "Altro");
        // Index 0 is "presenti" and index 1 is "non presenti", so true maps to 0. Reordering the
        // combo items would invert the stored flag.
        cmbLocaliNonSorvegliati.SelectedIndex = rivelazioneGasClone.PresenzaLocaliNonSorvegliati ? 0 : 1;
        
        cmbLocaliNonSorvegliati.SelectedIndexChanged += cmbLocaliNonSorvegliati_SelectedIndexChanged;
        txtAltro.Text = rivelazioneGasClone.AltroGasRivelato;
    }

    public override void Commit()
    {
        // The clone's contents are copied into the object passed to SetData, so holders of that
        // reference see the confirmed values.
        rivelazioneGas.Copy(rivelazioneGasClone);
    }

    //=========================================================================================
    private void btnCentralinaGas_Click(object sender, EventArgs e)
    {
        using FrmRTFEditor frm = new ();
        
        // The dialog starts from the preview's RTF, which LoadData or the last OK took from the
        // clone.
        frm.ctrlTextEditor.SetRtf(richEditCentralina.RtfText);
        frm.ShowDialog();
        // The editor's text is taken only on OK. Any other close leaves the description and the
        // clone as they were.
        if (frm.DialogResult == DialogResult.OK)
        {
            // The clone takes its value back from the rich edit rather than from the dialog, so
            // both hold the same RTF.
            richEditCentralina.RtfText = frm.GetContent();
            rivelazioneGasClone.CaratteristicheCentralinaGas = richEditCentralina.RtfText;
            // Raises the base class's data-changed event with a true flag, unlike the list and
            // combo handlers.
            OnDataChanged(new ModifiedDataEventArgs(true));
        }
    }
    //=========================================================================================
    private void btnDescrizioneImpianto_Click(object sender, EventArgs e)
    {
        using FrmRTFEditor frm = new ();
        
        // Follows the same flow as the control-unit handler, but for NoteDescrittive and its
        // preview.
        frm.ctrlTextEditor.SetRtf(richEditDescrizioneImpianto.RtfText);
        DialogResult res = frm.ShowDialog();
        if (frm.DialogResult == DialogResult.OK)
        {
            richEditDescrizioneImpianto.RtfText = frm.GetContent();
            rivelazioneGasClone.NoteDescrittive = richEditDescrizioneImpianto.RtfText;
            OnDataChanged(new ModifiedDataEventArgs(true));
        }
    }

    //=========================================================================================
    private void btnAddPosa_Click(object sender, EventArgs e)
    {
        // The button's Location is relative to panelControlEx1, yet PointToScreen converts from
        // this control. The two coincide because that panel is docked to fill at (0,0). For
        // example, a button at (744,192) with height 24 gives (744,216) before conversion.
        int x = btnAddPosa.Location.X;
        // The menu opens just below the add button: the button's bottom-left corner is converted
        // from control to screen coordinates.
        int y = btnAddPosa.Location.Y + btnAddPosa.Height;
        var point = PointToScreen(new Point(x, y));
        popupMenu.ShowPopup(point);
    }
    /// <summary>
    /// Each of the four menu handlers adds one fixed description. That string is the only key the
    /// duplicate check and the removal use.
    /// </summary>
    private void btnGPL_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The entry is built before the duplicate check and is simply dropped when the gas is
        // already listed.
        var elemento = new ElementoInElenco { Descrizione = "GPL" };
        // Each gas can appear at most once. A second click on the same menu item leaves the list
        // unchanged, but the control is still marked modified.
        if(!rivelazioneGasClone.GasRivelati.Exists(x=>x.Descrizione == "GPL")) rivelazioneGasClone.GasRivelati.Add(elemento);
        // The grid is bound straight to the clone's list, so it must be refreshed after the list
        // changes in place.
        gridCtrlGasRivelati.RefreshDataSource();
        IsModified = true;
    }

    private void btnMetano_ItemClick(object sender, ItemClickEventArgs e)
    {
        var elemento = new ElementoInElenco { Descrizione = "Metano" };
        if(!rivelazioneGasClone.GasRivelati.Exists(x=>x.Descrizione == "Metano")) rivelazioneGasClone.GasRivelati.Add(elemento);
        gridCtrlGasRivelati.RefreshDataSource();
        IsModified = true;
    }

    private void btnMonossido_ItemClick(object sender, ItemClickEventArgs e)
    {
        var elemento = new ElementoInElenco { Descrizione = "Monossido di carbonio" };
        if(!rivelazioneGasClone.GasRivelati.Exists(x=>x.Descrizione == "Monossido di carbonio")) rivelazioneGasClone.GasRivelati.Add(elemento);
        gridCtrlGasRivelati.RefreshDataSource();
        IsModified = true;
    }

    private void btnAltro_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The spelling must match the "Altro" test in LoadData. Otherwise the box would be
        // disabled again on the next load.
        var elemento = new ElementoInElenco { Descrizione = "Altro" };
        if(!rivelazioneGasClone.GasRivelati.Exists(x=>x.Descrizione == "Altro")) rivelazioneGasClone.GasRivelati.Add(elemento);
        // Choosing "Altro" enables the description box even when the entry already exists.
        txtAltro.Enabled = true;
        gridCtrlGasRivelati.RefreshDataSource();
        IsModified = true;
    }
    //=========================================================================================
    //=========================================================================================
    private void btnRemPosa_Click(object sender, EventArgs e)
    {
        // The focused row of the grid view is cast back to the list element type bound in
        // LoadData.
        ElementoInElenco elementoInElenco = gridViewGasRivelati.GetFocusedRow() as ElementoInElenco;
        // Rows are matched by description, not by reference, so every entry with the focused row's
        // description is removed at once.
        rivelazioneGasClone.GasRivelati.RemoveAll(x => x.Descrizione == elementoInElenco.Descrizione);
        gridCtrlGasRivelati.RefreshDataSource();
        // This test uses Contains rather than equality, so any remaining description that includes
        // "Altro" keeps the box enabled.
        txtAltro.Enabled = rivelazioneGasClone.GasRivelati.Exists(x => x.Descrizione.Contains("Altro"));
        // Once no "Altro" entry remains, the custom gas text is cleared in both the box and the
        // clone, so no text is kept for a gas that is no longer listed.
        if( txtAltro.Enabled==false )
        {
            txtAltro.Text=String.Empty;
            rivelazioneGasClone.AltroGasRivelato = String.Empty ;
        }
        IsModified = true;
    }
    //=========================================================================================
    //=========================================================================================
    private void cmbLocaliNonSorvegliati_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Any selection other than index 0 is stored as false.
        rivelazioneGasClone.PresenzaLocaliNonSorvegliati = cmbLocaliNonSorvegliati.SelectedIndex == 0;
        // For example, choosing "non presenti" (index 1) stores false.
        IsModified = true;
    }
    //=========================================================================================
    
    private void txtAltro_EditValueChanged(object sender, EventArgs e)
    {
        // The edit is written on every change, with no confirmation step. The handler stays
        // attached while LoadData assigns the text, so it runs then too.
        rivelazioneGasClone.AltroGasRivelato = txtAltro.Text;
        IsModified = true;
    }

    /// <summary>
    /// The components container holds the objects created with it, such as barManager1, popupMenu
    /// and the titled panel. Child controls are released by the base call.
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
    /// Builds the layout inside the titled panel, sets up the popup menu's four items and wires
    /// every handler. pnlMain and the style controllers are inherited from the base class. Each
    /// BeginInit and SuspendLayout at the top is paired with an EndInit or ResumeLayout at the
    /// bottom.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        panelControlEx1 = new TitledPanel(components);
        labelControl3 = new DevExpress.XtraEditors.LabelControl();
        ctrlZone = new CtrlZone();
        lblNome = new DevExpress.XtraEditors.LabelControl();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        richEditDescrizioneImpianto = new DevExpress.XtraRichEdit.RichEditControl();
        barManager1 = new DevExpress.XtraBars.BarManager(components);
        barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        btnGPL = new DevExpress.XtraBars.BarButtonItem();
        btnMetano = new DevExpress.XtraBars.BarButtonItem();
        btnMonossido = new DevExpress.XtraBars.BarButtonItem();
        btnAltro = new DevExpress.XtraBars.BarButtonItem();
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        btnDescrizioneImpianto = new DevExpress.XtraEditors.SimpleButton();
        panelControl5 = new DevExpress.XtraEditors.PanelControl();
        richEditCentralina = new DevExpress.XtraRichEdit.RichEditControl();
        labelControl31 = new DevExpress.XtraEditors.LabelControl();
        btnNoteCentralinaGAS = new DevExpress.XtraEditors.SimpleButton();
        gridCtrlGasRivelati = new DevExpress.XtraGrid.GridControl();
        gridViewGasRivelati = new DevExpress.XtraGrid.Views.Grid.GridView();
        gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
        repText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        btnRemPosa = new DevExpress.XtraEditors.SimpleButton();
        btnAddPosa = new DevExpress.XtraEditors.SimpleButton();
        cmbLocaliNonSorvegliati = new DevExpress.XtraEditors.ComboBoxEdit();
        txtAltro = new DevExpress.XtraEditors.TextEdit();
        popupMenu = new DevExpress.XtraBars.PopupMenu(components);
        ((ISupportInitialize)pnlMain).BeginInit();
        ((ISupportInitialize)styleControllerHeader).BeginInit();
        ((ISupportInitialize)styleControllerLabel).BeginInit();
        ((ISupportInitialize)styleControllerLabelAlt).BeginInit();
        ((ISupportInitialize)styleControllerBold).BeginInit();
        ((ISupportInitialize)styleControllerHighlight).BeginInit();
        ((ISupportInitialize)styleControllerEdit).BeginInit();
        ((ISupportInitialize)styleControllerAccent).BeginInit();
        ((ISupportInitialize)styleControllerBoldLabel).BeginInit();
        ((ISupportInitialize)styleControllerNote).BeginInit();
        ((ISupportInitialize)styleControllerLink).BeginInit();
        ((ISupportInitialize)panelControlEx1).BeginInit();
        panelControlEx1.SuspendLayout();
        ((ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((ISupportInitialize)barManager1).BeginInit();
        ((ISupportInitialize)panelControl5).BeginInit();
        panelControl5.SuspendLayout();
        ((ISupportInitialize)gridCtrlGasRivelati).BeginInit();
        ((ISupportInitialize)gridViewGasRivelati).BeginInit();
        ((ISupportInitialize)repText).BeginInit();
        ((ISupportInitialize)cmbLocaliNonSorvegliati.Properties).BeginInit();
        ((ISupportInitialize)txtAltro.Properties).BeginInit();
        ((ISupportInitialize)popupMenu).BeginInit();
        SuspendLayout();
        //
        // pnlMain
        //
        pnlMain.Appearance.BackColor = Color.White;
        pnlMain.Appearance.Options.UseBackColor = true;
        pnlMain.Location = new Point(0, 0);
        pnlMain.Size = new Size(781, 575);
        //
        // style controllers
        //
        styleControllerHeader.Appearance.BackColor = Color.LightSteelBlue;
        styleControllerHeader.Appearance.ForeColor = Color.Navy;
        styleControllerHeader.Appearance.Options.UseBackColor = true;
        styleControllerHeader.Appearance.Options.UseForeColor = true;
        styleControllerLabel.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
        styleControllerLabel.Appearance.Options.UseForeColor = true;
        styleControllerLabelAlt.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
        styleControllerLabelAlt.Appearance.Options.UseForeColor = true;
        styleControllerBold.Appearance.FontStyleDelta = FontStyle.Bold;
        styleControllerBold.Appearance.Options.UseFont = true;
        styleControllerBold.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
        styleControllerBold.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
        styleControllerBold.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
        styleControllerBold.AppearanceDisabled.Options.UseBackColor = true;
        styleControllerBold.AppearanceDisabled.Options.UseFont = true;
        styleControllerBold.AppearanceDisabled.Options.UseForeColor = true;
        styleControllerBold.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
        styleControllerBold.AppearanceDropDown.Options.UseFont = true;
        styleControllerBold.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
        styleControllerBold.AppearanceDropDownHeader.Options.UseFont = true;
        styleControllerBold.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
        styleControllerBold.AppearanceFocused.Options.UseFont = true;
        styleControllerBold.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
        styleControllerBold.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
        styleControllerBold.AppearanceReadOnly.Options.UseBackColor = true;
        styleControllerBold.AppearanceReadOnly.Options.UseFont = true;
        styleControllerHighlight.Appearance.BackColor = Color.White;
        styleControllerHighlight.Appearance.FontStyleDelta = FontStyle.Bold;
        styleControllerHighlight.Appearance.ForeColor = Color.Maroon;
        styleControllerHighlight.Appearance.Options.UseBackColor = true;
        styleControllerHighlight.Appearance.Options.UseFont = true;
        styleControllerHighlight.Appearance.Options.UseForeColor = true;
        styleControllerHighlight.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
        styleControllerHighlight.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
        styleControllerHighlight.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
        styleControllerHighlight.AppearanceDisabled.Options.UseBackColor = true;
        styleControllerHighlight.AppearanceDisabled.Options.UseFont = true;
        styleControllerHighlight.AppearanceDisabled.Options.UseForeColor = true;
        styleControllerHighlight.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
        styleControllerHighlight.AppearanceDropDown.Options.UseFont = true;
        styleControllerHighlight.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
        styleControllerHighlight.AppearanceDropDownHeader.Options.UseFont = true;
        styleControllerHighlight.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
        styleControllerHighlight.AppearanceFocused.Options.UseFont = true;
        styleControllerHighlight.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
        styleControllerHighlight.AppearanceReadOnly.Options.UseFont = true;
        styleControllerEdit.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
        styleControllerEdit.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
        styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
        styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
        styleControllerEdit.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
        styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
        styleControllerAccent.Appearance.ForeColor = Color.FromArgb(208, 34, 123);
        styleControllerAccent.Appearance.Options.UseFont = true;
        styleControllerAccent.Appearance.Options.UseForeColor = true;
        styleControllerBoldLabel.Appearance.FontStyleDelta = FontStyle.Bold;
        styleControllerBoldLabel.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
        styleControllerBoldLabel.Appearance.Options.UseFont = true;
        styleControllerBoldLabel.Appearance.Options.UseForeColor = true;
        styleControllerBoldLabel.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
        styleControllerBoldLabel.AppearanceDisabled.Options.UseFont = true;
        styleControllerBoldLabel.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
        styleControllerBoldLabel.AppearanceDropDown.Options.UseFont = true;
        styleControllerBoldLabel.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
        styleControllerBoldLabel.AppearanceDropDownHeader.Options.UseFont = true;
        styleControllerBoldLabel.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
        styleControllerBoldLabel.AppearanceFocused.Options.UseFont = true;
        styleControllerBoldLabel.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
        styleControllerBoldLabel.AppearanceReadOnly.Options.UseFont = true;
        styleControllerNote.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
        styleControllerNote.Appearance.Options.UseForeColor = true;
        styleControllerLink.Appearance.ForeColor = SystemColors.HotTrack;
        styleControllerLink.Appearance.Options.UseFont = true;
        styleControllerLink.Appearance.Options.UseForeColor = true;
        //
        // panelControlEx1
        //
        panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControlEx1.Controls.Add(labelControl3);
        panelControlEx1.Controls.Add(ctrlZone);
        panelControlEx1.Controls.Add(lblNome);
        panelControlEx1.Controls.Add(labelControl2);
        panelControlEx1.Controls.Add(panelControl1);
        panelControlEx1.Controls.Add(labelControl1);
        panelControlEx1.Controls.Add(btnDescrizioneImpianto);
        panelControlEx1.Controls.Add(panelControl5);
        panelControlEx1.Controls.Add(labelControl31);
        panelControlEx1.Controls.Add(btnNoteCentralinaGAS);
        panelControlEx1.Controls.Add(gridCtrlGasRivelati);
        panelControlEx1.Controls.Add(btnRemPosa);
        panelControlEx1.Controls.Add(btnAddPosa);
        panelControlEx1.Controls.Add(cmbLocaliNonSorvegliati);
        panelControlEx1.Controls.Add(txtAltro);
        panelControlEx1.Dock = DockStyle.Fill;
        panelControlEx1.Location = new Point(0, 0);
        panelControlEx1.Name = "panelControlEx1";
        panelControlEx1.PanelLineStyleController = null;
        panelControlEx1.Size = new Size(781, 575);
        panelControlEx1.TabIndex = 11;
        panelControlEx1.Title = "Caratteristiche impianto rivelazione gas";
        panelControlEx1.TitleStyleController = null;
        panelControlEx1.UseDefaultStyle = true;
        //
        // labelControl3
        //
        labelControl3.Appearance.ForeColor = Color.DimGray;
        labelControl3.Appearance.Options.UseForeColor = true;
        labelControl3.Appearance.Options.UseTextOptions = true;
        labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl3.Location = new Point(8, 300);
        labelControl3.Name = "labelControl3";
        labelControl3.Size = new Size(176, 20);
        labelControl3.TabIndex = 111;
        labelControl3.Text = "Descrizione altro";
        //
        // ctrlZone
        //
        ctrlZone.Appearance.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
        ctrlZone.Appearance.Options.UseFont = true;
        ctrlZone.AutoScroll = true;
        ctrlZone.BackgroundImageLayout = ImageLayout.Center;
        ctrlZone.HeaderVisible = false;
        ctrlZone.Location = new Point(63, 328);
        ctrlZone.Name = "ctrlZone";
        ctrlZone.ReadOnly = false;
        ctrlZone.Size = new Size(710, 96);
        ctrlZone.TabIndex = 110;
        ctrlZone.Titolo = "Zona";
        //
        // lblNome
        //
        lblNome.Appearance.ForeColor = Color.DimGray;
        lblNome.Appearance.Options.UseForeColor = true;
        lblNome.Appearance.Options.UseTextOptions = true;
        lblNome.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblNome.Location = new Point(8, 432);
        lblNome.Name = "lblNome";
        lblNome.Size = new Size(176, 20);
        lblNome.TabIndex = 108;
        lblNome.Text = "Locali non sorvegliati";
        //
        // labelControl2
        //
        labelControl2.Appearance.Options.UseTextOptions = true;
        labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl2.Location = new Point(8, 192);
        labelControl2.Name = "labelControl2";
        labelControl2.Size = new Size(176, 20);
        labelControl2.TabIndex = 107;
        labelControl2.Text = "GAS rivelati dall'impianto";
        //
        // panelControl1
        //
        panelControl1.AllowDrop = true;
        panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        panelControl1.Controls.Add(richEditDescrizioneImpianto);
        panelControl1.Location = new Point(192, 112);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new Size(544, 72);
        panelControl1.TabIndex = 106;
        //
        // richEditDescrizioneImpianto
        //
        richEditDescrizioneImpianto.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
        richEditDescrizioneImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        richEditDescrizioneImpianto.Dock = DockStyle.Fill;
        richEditDescrizioneImpianto.Location = new Point(2, 2);
        richEditDescrizioneImpianto.MenuManager = barManager1;
        richEditDescrizioneImpianto.Name = "richEditDescrizioneImpianto";
        richEditDescrizioneImpianto.ReadOnly = true;
        richEditDescrizioneImpianto.ShowCaretInReadOnly = false;
        richEditDescrizioneImpianto.Size = new Size(540, 68);
        richEditDescrizioneImpianto.TabIndex = 28;
        richEditDescrizioneImpianto.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
        richEditDescrizioneImpianto.Views.SimpleView.ZoomFactor = 0.75f;
        //
        // barManager1
        //
        barManager1.DockControls.Add(barDockControlTop);
        barManager1.DockControls.Add(barDockControlBottom);
        barManager1.DockControls.Add(barDockControlLeft);
        barManager1.DockControls.Add(barDockControlRight);
        barManager1.Form = this;
        barManager1.Items.AddRange(new BarItem[] { btnGPL, btnMetano, btnMonossido, btnAltro });
        barManager1.MaxItemId = 4;
        //
        // barDockControlTop
        //
        barDockControlTop.CausesValidation = false;
        barDockControlTop.Dock = DockStyle.Top;
        barDockControlTop.Location = new Point(0, 0);
        barDockControlTop.Manager = barManager1;
        barDockControlTop.Size = new Size(781, 0);
        //
        // barDockControlBottom
        //
        barDockControlBottom.CausesValidation = false;
        barDockControlBottom.Dock = DockStyle.Bottom;
        barDockControlBottom.Location = new Point(0, 575);
        barDockControlBottom.Manager = barManager1;
        barDockControlBottom.Size = new Size(781, 0);
        //
        // barDockControlLeft
        //
        barDockControlLeft.CausesValidation = false;
        barDockControlLeft.Dock = DockStyle.Left;
        barDockControlLeft.Location = new Point(0, 0);
        barDockControlLeft.Manager = barManager1;
        barDockControlLeft.Size = new Size(0, 575);
        //
        // barDockControlRight
        //
        barDockControlRight.CausesValidation = false;
        barDockControlRight.Dock = DockStyle.Right;
        barDockControlRight.Location = new Point(781, 0);
        barDockControlRight.Manager = barManager1;
        barDockControlRight.Size = new Size(0, 575);
        //
        // btnGPL
        //
        btnGPL.Caption = "GPL";
        btnGPL.Id = 0;
        btnGPL.Name = "btnGPL";
        btnGPL.ItemClick += btnGPL_ItemClick;
        //
        // btnMetano
        //
        btnMetano.Caption = "Metano";
        btnMetano.Id = 1;
        btnMetano.Name = "btnMetano";
        btnMetano.ItemClick += btnMetano_ItemClick;
        //
        // btnMonossido
        //
        btnMonossido.Caption = "Monossido di carbonio";
        btnMonossido.Id = 2;
        btnMonossido.Name = "btnMonossido";
        btnMonossido.ItemClick += btnMonossido_ItemClick;
        //
        // btnAltro
        //
        btnAltro.Caption = "Altro";
        btnAltro.Id = 3;
        btnAltro.Name = "btnAltro";
        btnAltro.ItemClick += btnAltro_ItemClick;
        //
        // labelControl1
        //
        labelControl1.Appearance.Options.UseTextOptions = true;
        labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1.Location = new Point(8, 112);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new Size(176, 20);
        labelControl1.TabIndex = 104;
        labelControl1.Text = "Descrizione impianto rivelazione GAS";
        //
        // btnDescrizioneImpianto
        //
        btnDescrizioneImpianto.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
        btnDescrizioneImpianto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        btnDescrizioneImpianto.Location = new Point(744, 112);
        btnDescrizioneImpianto.Name = "btnDescrizioneImpianto";
        btnDescrizioneImpianto.Size = new Size(24, 24);
        btnDescrizioneImpianto.TabIndex = 105;
        btnDescrizioneImpianto.ToolTip = "Modifica descrizione";
        btnDescrizioneImpianto.Click += btnDescrizioneImpianto_Click;
        //
        // panelControl5
        //
        panelControl5.AllowDrop = true;
        panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        panelControl5.Controls.Add(richEditCentralina);
        panelControl5.Location = new Point(192, 32);
        panelControl5.Name = "panelControl5";
        panelControl5.Size = new Size(544, 72);
        panelControl5.TabIndex = 76;
        //
        // richEditCentralina
        //
        richEditCentralina.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
        richEditCentralina.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        richEditCentralina.Dock = DockStyle.Fill;
        richEditCentralina.Location = new Point(2, 2);
        richEditCentralina.MenuManager = barManager1;
        richEditCentralina.Name = "richEditCentralina";
        richEditCentralina.ReadOnly = true;
        richEditCentralina.ShowCaretInReadOnly = false;
        richEditCentralina.Size = new Size(540, 68);
        richEditCentralina.TabIndex = 28;
        richEditCentralina.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
        richEditCentralina.Views.SimpleView.ZoomFactor = 0.75f;
        //
        // labelControl31
        //
        labelControl31.Appearance.Options.UseTextOptions = true;
        labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl31.Location = new Point(8, 32);
        labelControl31.Name = "labelControl31";
        labelControl31.Size = new Size(176, 20);
        labelControl31.TabIndex = 24;
        labelControl31.Text = "Caratteristica della centralina GAS";
        //
        // btnNoteCentralinaGAS
        //
        btnNoteCentralinaGAS.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
        btnNoteCentralinaGAS.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        btnNoteCentralinaGAS.Location = new Point(744, 32);
        btnNoteCentralinaGAS.Name = "btnNoteCentralinaGAS";
        btnNoteCentralinaGAS.Size = new Size(24, 24);
        btnNoteCentralinaGAS.TabIndex = 27;
        btnNoteCentralinaGAS.ToolTip = "Modifica descrizione";
        btnNoteCentralinaGAS.Click += btnCentralinaGas_Click;
        //
        // gridCtrlGasRivelati
        //
        gridCtrlGasRivelati.Location = new Point(192, 192);
        gridCtrlGasRivelati.MainView = gridViewGasRivelati;
        gridCtrlGasRivelati.Name = "gridCtrlGasRivelati";
        gridCtrlGasRivelati.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repText });
        gridCtrlGasRivelati.Size = new Size(544, 102);
        gridCtrlGasRivelati.TabIndex = 102;
        gridCtrlGasRivelati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewGasRivelati });
        //
        // gridViewGasRivelati
        //
        gridViewGasRivelati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcDescrizione });
        gridViewGasRivelati.GridControl = gridCtrlGasRivelati;
        gridViewGasRivelati.Name = "gridViewGasRivelati";
        gridViewGasRivelati.OptionsView.ShowGroupPanel = false;
        gridViewGasRivelati.OptionsView.ShowIndicator = false;
        //
        // gcDescrizione
        //
        gcDescrizione.Caption = "Descrizione";
        gcDescrizione.FieldName = "Descrizione";
        gcDescrizione.Name = "gcDescrizione";
        gcDescrizione.Visible = true;
        gcDescrizione.VisibleIndex = 0;
        //
        // repText
        //
        repText.AutoHeight = false;
        repText.Name = "repText";
        repText.ReadOnly = true;
        //
        // btnRemPosa
        //
        btnRemPosa.ImageOptions.Image = Praticus.Properties.Resources.meno;
        btnRemPosa.Location = new Point(744, 224);
        btnRemPosa.Name = "btnRemPosa";
        btnRemPosa.Size = new Size(24, 24);
        btnRemPosa.TabIndex = 101;
        btnRemPosa.Text = "Rimuovi";
        btnRemPosa.ToolTip = "Rimuovi gas";
        btnRemPosa.Click += btnRemPosa_Click;
        //
        // btnAddPosa
        //
        btnAddPosa.ImageOptions.Image = Praticus.Properties.Resources.piu;
        btnAddPosa.Location = new Point(744, 192);
        btnAddPosa.Name = "btnAddPosa";
        btnAddPosa.Size = new Size(24, 24);
        btnAddPosa.TabIndex = 100;
        btnAddPosa.Text = "Aggiungi";
        btnAddPosa.ToolTip = "Aggiungi gas";
        btnAddPosa.Click += btnAddPosa_Click;
        //
        // cmbLocaliNonSorvegliati
        //
        cmbLocaliNonSorvegliati.Location = new Point(192, 432);
        cmbLocaliNonSorvegliati.Name = "cmbLocaliNonSorvegliati";
        cmbLocaliNonSorvegliati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cmbLocaliNonSorvegliati.Properties.Items.AddRange(new object[] { "presenti ", "non presenti" });
        cmbLocaliNonSorvegliati.Size = new Size(146, 20);
        cmbLocaliNonSorvegliati.TabIndex = 109;
        cmbLocaliNonSorvegliati.ToolTip = "Indicare la presenza di locali non sorvegliati";
        cmbLocaliNonSorvegliati.SelectedIndexChanged += cmbLocaliNonSorvegliati_SelectedIndexChanged;
        //
        // txtAltro
        //
        txtAltro.Location = new Point(192, 300);
        txtAltro.Name = "txtAltro";
        txtAltro.Size = new Size(544, 20);
        txtAltro.TabIndex = 112;
        txtAltro.ToolTip = "Descrizione altro";
        txtAltro.EditValueChanged += txtAltro_EditValueChanged;
        //
        // popupMenu
        //
        popupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
        {
            new LinkPersistInfo(btnGPL),
            new LinkPersistInfo(btnMetano),
            new LinkPersistInfo(btnMonossido),
            new LinkPersistInfo(btnAltro)
        });
        popupMenu.Manager = barManager1;
        popupMenu.Name = "popupMenu";
        //
        // CtrlRivelazioneGas
        //
        Appearance.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        AutoScrollMinSize = new Size(0, 0);
        Controls.Add(panelControlEx1);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        HeaderVisible = false;
        Name = "CtrlRivelazioneGas";
        Size = new Size(781, 575);
        Controls.SetChildIndex(barDockControlTop, 0);
        Controls.SetChildIndex(barDockControlBottom, 0);
        Controls.SetChildIndex(barDockControlRight, 0);
        Controls.SetChildIndex(barDockControlLeft, 0);
        Controls.SetChildIndex(pnlMain, 0);
        Controls.SetChildIndex(panelControlEx1, 0);
        ((ISupportInitialize)pnlMain).EndInit();
        ((ISupportInitialize)styleControllerHeader).EndInit();
        ((ISupportInitialize)styleControllerLabel).EndInit();
        ((ISupportInitialize)styleControllerLabelAlt).EndInit();
        ((ISupportInitialize)styleControllerBold).EndInit();
        ((ISupportInitialize)styleControllerHighlight).EndInit();
        ((ISupportInitialize)styleControllerEdit).EndInit();
        ((ISupportInitialize)styleControllerAccent).EndInit();
        ((ISupportInitialize)styleControllerBoldLabel).EndInit();
        ((ISupportInitialize)styleControllerNote).EndInit();
        ((ISupportInitialize)styleControllerLink).EndInit();
        ((ISupportInitialize)panelControlEx1).EndInit();
        panelControlEx1.ResumeLayout(false);
        ((ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        ((ISupportInitialize)barManager1).EndInit();
        ((ISupportInitialize)panelControl5).EndInit();
        panelControl5.ResumeLayout(false);
        ((ISupportInitialize)gridCtrlGasRivelati).EndInit();
        ((ISupportInitialize)gridViewGasRivelati).EndInit();
        ((ISupportInitialize)repText).EndInit();
        ((ISupportInitialize)cmbLocaliNonSorvegliati.Properties).EndInit();
        ((ISupportInitialize)txtAltro.Properties).EndInit();
        ((ISupportInitialize)popupMenu).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
