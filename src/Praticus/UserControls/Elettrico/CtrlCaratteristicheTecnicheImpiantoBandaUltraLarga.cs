/*
 * Moves four ultra-broadband values between the bound document po and the panel's editors: two
 * text boxes and two read-only rich-text controls. SetData binds po or a CertificazioneImpianto,
 * and only the latter triggers LoadData, which fills the editors from po while the loading flag
 * suppresses change tracking. User edits and accepted editor dialogs set IsModified and raise the
 * Modified event, and Commit later copies all four values back into po. A Documento must be set
 * before a CertificazioneImpianto for LoadData to show anything, since it reads only po.
 */
using System;
using DevExpress.XtraEditors.DXErrorProvider;
using Praticus.Common;
using Praticus.Forms;
using Praticus.Properties;
using TitledPanel = App.Panels.TitledPanel;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;

namespace Praticus.UserControls.Elettrico;

/// <summary>
/// Panel for the ultra-broadband data of a document: the delivery-point or permit reference, the
/// building file, and two read-only rich-text descriptions that are edited only through a separate
/// editor dialog.
/// </summary>
public class CtrlCaratteristicheTecnicheImpiantoBandaUltraLarga : CtrlBasePraticus
{
        /// <summary>
        /// Panel-level dirty flag, separate from po.IsModified. Text edits and accepted editor
        /// dialogs set it. A CertificazioneImpianto passed to SetData clears it, and so does
        /// Commit.
        /// </summary>
        private bool IsModified;
    private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
    private TitledPanel panelControlEx3;
    private DevExpress.XtraEditors.LabelControl lblRiferimentoPdC;
    private DevExpress.XtraEditors.TextEdit txtRiferimentoPdCBUL;
    private DevExpress.XtraEditors.LabelControl lblPraticaEdilizia;
    private DevExpress.XtraEditors.TextEdit txtPraticaEdiliziaBUL;
    private TitledPanel panelControlEx1;
    private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneStrutturaBL;
    private DevExpress.XtraEditors.SimpleButton btnDescrizioneInfrastrutturaBL;
    private TitledPanel panelControlEx2;
    private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneAccessiBL;
    private DevExpress.XtraEditors.SimpleButton btnDescrizioneAccessiBL;
    private DevExpress.XtraEditors.PanelControl pnlCenter;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// RTF shown by the help button; it is assigned from outside the panel and passed through
    /// unchanged.
    /// </summary>
    public string HelpRTF { get; set; }

    public CtrlCaratteristicheTecnicheImpiantoBandaUltraLarga()
    {
        InitializeComponent();
    }

    /// <summary>
    /// A Documento only replaces the document reference. Only a CertificazioneImpianto reloads the
    /// fields and clears the modified flag.
    /// </summary>
    public override void SetData(object obj)
    {
        if (obj is Documento)
            po = obj as Documento;
        if (obj is CertificazioneImpianto)
        {
            certificazione = obj as CertificazioneImpianto;
            // LoadData reads po, not certificazione, so with no Documento bound yet the fields
            // keep their previous contents.
            LoadData();
            // Cleared after loading so that filling the fields does not count as a user change.
            IsModified = false;
        }
    }

    /// <summary>
    /// Writes back only when something changed and a document is bound. It then marks the document
    /// modified and clears this panel's own flag.
    /// </summary>
    public override void Commit()
    {
        if (!IsModified || po == null)
            return;
        po.RiferimentoPdCBUL = txtRiferimentoPdCBUL.Text;
        po.PraticaEdiliziaBUL = txtPraticaEdiliziaBUL.Text;
        // Rich-text values are rewritten here too, so values already pushed by the editor buttons
        // are stored again from the same Text.
        po.DescrizioneAccessiBandaUltraLarga = rtbDescrizioneAccessiBL.Text;
        po.DescrizioneInfrastrutturaBandaUltraLarga = rtbDescrizioneStrutturaBL.Text;
        // Clearing the panel flag afterwards makes a repeated Commit with no new edit return at
        // the first check.
        po.IsModified = true;
        IsModified = false;
    }

    /// <summary>
    /// Adds no checks of its own; the base result is returned as is.
    /// </summary>
    public override bool ValidateData()
    {
        return base.ValidateData();
    }

    public override void LoadData()
    {
        // The base load runs even when po is null.
        base.LoadData();
        if (po == null)
            return;
        // The flag stops txtGenerico_EditValueChanged from flagging the panel as changed while the
        // fields are filled from the document.
        loading = true;
        txtRiferimentoPdCBUL.Text = po.RiferimentoPdCBUL;
        txtPraticaEdiliziaBUL.Text = po.PraticaEdiliziaBUL;
        // The rich controls receive plain Text, the same form that Commit and the buttons store,
        // so editor formatting is not restored on reload.
        rtbDescrizioneAccessiBL.Text = po.DescrizioneAccessiBandaUltraLarga;
        rtbDescrizioneStrutturaBL.Text = po.DescrizioneInfrastrutturaBandaUltraLarga;
        loading = false;
    }

    /// <summary>
    /// Shared by both text boxes; any edit made outside loading marks the panel modified and
    /// notifies listeners.
    /// </summary>
    private void txtGenerico_EditValueChanged(object sender, EventArgs e)
    {
        if (loading)
            return;
        IsModified = true;
        RaiseModified(new ModifiedDataEventArgs(true));
    }

    private void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
    {
        // Shared help window; its title, source and heading are overwritten on each click before
        // it is shown.
        var frmHelpNormativo = FrmHelpNormativo.Instance;
        frmHelpNormativo.Text = "Indicazioni di compilazione";
        frmHelpNormativo.RtfSource = HelpRTF;
        frmHelpNormativo.Intestazione = "Banda ultra larga";
        frmHelpNormativo.ShowHint();
    }

    /// <summary>
    /// The editor works on RTF, but the document receives only the plain Text of the refreshed
    /// control.
    /// </summary>
    private void btnDescrizioneAccessiBL_Click(object sender, EventArgs e)
    {
        // The dialog is disposed when the handler returns, after GetContent has been read.
        using var frmRTFEditor = new FrmRTFEditor();
        frmRTFEditor.ctrlTextEditor.SetRtf(rtbDescrizioneAccessiBL.RtfText);
        frmRTFEditor.ShowDialog();
        // Any result other than OK leaves both the control and the document untouched.
        if (frmRTFEditor.DialogResult != System.Windows.Forms.DialogResult.OK)
            return;
        rtbDescrizioneAccessiBL.RtfText = frmRTFEditor.GetContent();
        // Written to the document at once, without waiting for Commit.
        if (po != null)
            po.DescrizioneAccessiBandaUltraLarga = rtbDescrizioneAccessiBL.Text;
        // Set on every OK result even if the text is unchanged, so the next Commit rewrites all
        // four fields.
        IsModified = true;
        RaiseModified(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// Same flow as the accesses button, for the infrastructure description.
    /// </summary>
    private void btnDescrizioneInfrastrutturaBL_Click(object sender, EventArgs e)
    {
        using var frmRTFEditor = new FrmRTFEditor();
        frmRTFEditor.ctrlTextEditor.SetRtf(rtbDescrizioneStrutturaBL.RtfText);
        frmRTFEditor.ShowDialog();
        if (frmRTFEditor.DialogResult != System.Windows.Forms.DialogResult.OK)
            return;
        rtbDescrizioneStrutturaBL.RtfText = frmRTFEditor.GetContent();
        if (po != null)
            po.DescrizioneInfrastrutturaBandaUltraLarga = rtbDescrizioneStrutturaBL.Text;
        IsModified = true;
        RaiseModified(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// components owns the three TitledPanels, which were created with it as container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both text boxes share txtGenerico_EditValueChanged, while the rich controls are ReadOnly and
    /// unhooked, so their only change path is the two description buttons.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
        panelControlEx3 = new TitledPanel(components);
        lblRiferimentoPdC = new DevExpress.XtraEditors.LabelControl();
        txtRiferimentoPdCBUL = new DevExpress.XtraEditors.TextEdit();
        lblPraticaEdilizia = new DevExpress.XtraEditors.LabelControl();
        txtPraticaEdiliziaBUL = new DevExpress.XtraEditors.TextEdit();
        panelControlEx1 = new TitledPanel(components);
        rtbDescrizioneStrutturaBL = new DevExpress.XtraRichEdit.RichEditControl();
        btnDescrizioneInfrastrutturaBL = new DevExpress.XtraEditors.SimpleButton();
        panelControlEx2 = new TitledPanel(components);
        rtbDescrizioneAccessiBL = new DevExpress.XtraRichEdit.RichEditControl();
        btnDescrizioneAccessiBL = new DevExpress.XtraEditors.SimpleButton();
        pnlCenter = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
        pnlMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)styleControllerTitolo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerDescrizione).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerTesto).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEditGrassetto).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEditEvidenziato).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEdit).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerAvviso).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEtichettaGrassetto).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEtichetta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerLink).BeginInit();
        ((System.ComponentModel.ISupportInitialize)styleManager).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControlEx3).BeginInit();
        panelControlEx3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtRiferimentoPdCBUL.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtPraticaEdiliziaBUL.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControlEx1).BeginInit();
        panelControlEx1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)panelControlEx2).BeginInit();
        panelControlEx2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pnlCenter).BeginInit();
        pnlCenter.SuspendLayout();
        SuspendLayout();
        // 
        // pnlMain
        // 
        pnlMain.Appearance.BackColor = System.Drawing.Color.White;
        pnlMain.Appearance.Options.UseBackColor = true;
        pnlMain.Controls.Add(pnlCenter);
        pnlMain.Size = new System.Drawing.Size(800, 553);
        // 
        // ctrlHeader1
        // 
        ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
        ctrlHeader1.Appearance.Options.UseBackColor = true;
        ctrlHeader1.Titolo = "Banda ultra larga";
        // 
        // styleControllerTitolo
        // 
        styleControllerTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
        styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
        styleControllerTitolo.Appearance.Options.UseBackColor = true;
        styleControllerTitolo.Appearance.Options.UseForeColor = true;
        // 
        // styleControllerDescrizione
        // 
        styleControllerDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
        styleControllerDescrizione.Appearance.Options.UseFont = true;
        styleControllerDescrizione.Appearance.Options.UseForeColor = true;
        // 
        // styleControllerTesto
        // 
        styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
        styleControllerTesto.Appearance.Options.UseForeColor = true;
        // 
        // styleControllerEditGrassetto
        // 
        styleControllerEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditGrassetto.Appearance.Options.UseFont = true;
        styleControllerEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        styleControllerEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
        styleControllerEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
        styleControllerEditGrassetto.AppearanceDisabled.Options.UseFont = true;
        styleControllerEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
        styleControllerEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditGrassetto.AppearanceDropDown.Options.UseFont = true;
        styleControllerEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
        styleControllerEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditGrassetto.AppearanceFocused.Options.UseFont = true;
        styleControllerEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        styleControllerEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
        styleControllerEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
        // 
        // styleControllerEditEvidenziato
        // 
        styleControllerEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
        styleControllerEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
        styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
        styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
        styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
        styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
        styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
        styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
        styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
        styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
        styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
        styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
        styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
        // 
        // styleControllerEdit
        // 
        styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
        styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
        styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
        styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
        // 
        // styleControllerAvviso
        // 
        styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
        styleControllerAvviso.Appearance.Options.UseFont = true;
        styleControllerAvviso.Appearance.Options.UseForeColor = true;
        // 
        // styleControllerEtichettaGrassetto
        // 
        styleControllerEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
        styleControllerEtichettaGrassetto.Appearance.Options.UseFont = true;
        styleControllerEtichettaGrassetto.Appearance.Options.UseForeColor = true;
        styleControllerEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
        styleControllerEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
        styleControllerEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
        styleControllerEtichettaGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
        styleControllerEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
        styleControllerEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;
        // 
        // styleControllerEtichetta
        // 
        styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
        styleControllerEtichetta.Appearance.Options.UseForeColor = true;
        // 
        // styleControllerLink
        // 
        styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
        styleControllerLink.Appearance.Options.UseFont = true;
        styleControllerLink.Appearance.Options.UseForeColor = true;
        // 
        // btnIndicazioniCompilazione
        // 
        btnIndicazioniCompilazione.AllowFocus = false;
        btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 248, 230);
        btnIndicazioniCompilazione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
        btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
        btnIndicazioniCompilazione.ImageOptions.Image = Properties.Resources.GuidaCompilazione;
        btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
        btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
        btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
        styleManager.SetStyleController(btnIndicazioniCompilazione, null);
        btnIndicazioniCompilazione.TabIndex = 12;
        btnIndicazioniCompilazione.TabStop = false;
        btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
        btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
        btnIndicazioniCompilazione.Click += new EventHandler(BtnIndicazioniCompilazione_Click);
        // 
        // panelControlEx3
        // 
        panelControlEx3.Appearance.BackColor = System.Drawing.Color.Transparent;
        panelControlEx3.Appearance.Options.UseBackColor = true;
        panelControlEx3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControlEx3.Controls.Add(lblRiferimentoPdC);
        panelControlEx3.Controls.Add(txtRiferimentoPdCBUL);
        panelControlEx3.Controls.Add(lblPraticaEdilizia);
        panelControlEx3.Controls.Add(txtPraticaEdiliziaBUL);
        panelControlEx3.Location = new System.Drawing.Point(8, 4);
        panelControlEx3.Name = "panelControlEx3";
        panelControlEx3.PanelLineStyleController = null;
        panelControlEx3.Size = new System.Drawing.Size(768, 84);
        panelControlEx3.TabIndex = 0;
        panelControlEx3.Title = "Dati aggiuntivi";
        panelControlEx3.TitleStyleController = null;
        panelControlEx3.UseDefaultStyle = true;
        // 
        // lblRiferimentoPdC
        // 
        lblRiferimentoPdC.Appearance.Options.UseTextOptions = true;
        lblRiferimentoPdC.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblRiferimentoPdC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblRiferimentoPdC.Location = new System.Drawing.Point(8, 32);
        lblRiferimentoPdC.Name = "lblRiferimentoPdC";
        lblRiferimentoPdC.Size = new System.Drawing.Size(150, 20);
        lblRiferimentoPdC.StyleController = styleControllerEtichetta;
        styleManager.SetStyleController(lblRiferimentoPdC, styleControllerEtichetta);
        lblRiferimentoPdC.TabIndex = 2;
        lblRiferimentoPdC.Text = "Riferimento PdC o SCIA";
        // 
        // txtRiferimentoPdCBUL
        // 
        txtRiferimentoPdCBUL.Location = new System.Drawing.Point(164, 32);
        txtRiferimentoPdCBUL.Name = "txtRiferimentoPdCBUL";
        txtRiferimentoPdCBUL.Size = new System.Drawing.Size(520, 20);
        txtRiferimentoPdCBUL.StyleController = styleControllerEdit;
        styleManager.SetStyleController(txtRiferimentoPdCBUL, styleControllerEdit);
        txtRiferimentoPdCBUL.TabIndex = 3;
        txtRiferimentoPdCBUL.ToolTip = "Riferimento Punto di Consegna (PdC) o SCIA";
        txtRiferimentoPdCBUL.EditValueChanged += new EventHandler(txtGenerico_EditValueChanged);
        // 
        // lblPraticaEdilizia
        // 
        lblPraticaEdilizia.Appearance.Options.UseTextOptions = true;
        lblPraticaEdilizia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblPraticaEdilizia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblPraticaEdilizia.Location = new System.Drawing.Point(8, 58);
        lblPraticaEdilizia.Name = "lblPraticaEdilizia";
        lblPraticaEdilizia.Size = new System.Drawing.Size(150, 20);
        lblPraticaEdilizia.StyleController = styleControllerEtichetta;
        styleManager.SetStyleController(lblPraticaEdilizia, styleControllerEtichetta);
        lblPraticaEdilizia.TabIndex = 4;
        lblPraticaEdilizia.Text = "Pratica edilizia";
        // 
        // txtPraticaEdiliziaBUL
        // 
        txtPraticaEdiliziaBUL.Location = new System.Drawing.Point(164, 58);
        txtPraticaEdiliziaBUL.Name = "txtPraticaEdiliziaBUL";
        txtPraticaEdiliziaBUL.Size = new System.Drawing.Size(520, 20);
        txtPraticaEdiliziaBUL.StyleController = styleControllerEdit;
        styleManager.SetStyleController(txtPraticaEdiliziaBUL, styleControllerEdit);
        txtPraticaEdiliziaBUL.TabIndex = 5;
        txtPraticaEdiliziaBUL.ToolTip = "Pratica edilizia";
        txtPraticaEdiliziaBUL.EditValueChanged += new EventHandler(txtGenerico_EditValueChanged);
        // 
        // panelControlEx1
        // 
        panelControlEx1.Appearance.BackColor = System.Drawing.Color.Transparent;
        panelControlEx1.Appearance.Options.UseBackColor = true;
        panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControlEx1.Controls.Add(rtbDescrizioneStrutturaBL);
        panelControlEx1.Controls.Add(btnDescrizioneInfrastrutturaBL);
        panelControlEx1.Location = new System.Drawing.Point(8, 100);
        panelControlEx1.Name = "panelControlEx1";
        panelControlEx1.PanelLineStyleController = null;
        panelControlEx1.Size = new System.Drawing.Size(768, 200);
        panelControlEx1.TabIndex = 1;
        panelControlEx1.Title = "Descrizione Infrastruttura Fisica Multiservizi Passiva";
        panelControlEx1.TitleStyleController = null;
        panelControlEx1.UseDefaultStyle = true;
        // 
        // rtbDescrizioneStrutturaBL
        // 
        rtbDescrizioneStrutturaBL.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
        rtbDescrizioneStrutturaBL.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        rtbDescrizioneStrutturaBL.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
        rtbDescrizioneStrutturaBL.Location = new System.Drawing.Point(8, 32);
        rtbDescrizioneStrutturaBL.Name = "rtbDescrizioneStrutturaBL";
        rtbDescrizioneStrutturaBL.ReadOnly = true;
        rtbDescrizioneStrutturaBL.ShowCaretInReadOnly = false;
        rtbDescrizioneStrutturaBL.Size = new System.Drawing.Size(720, 160);
        rtbDescrizioneStrutturaBL.TabIndex = 0;
        rtbDescrizioneStrutturaBL.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
        rtbDescrizioneStrutturaBL.Views.SimpleView.ZoomFactor = 0.75F;
        // 
        // btnDescrizioneInfrastrutturaBL
        // 
        btnDescrizioneInfrastrutturaBL.ImageOptions.Image = ResVarie.DettagliDescrittivi;
        btnDescrizioneInfrastrutturaBL.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnDescrizioneInfrastrutturaBL.Location = new System.Drawing.Point(736, 32);
        btnDescrizioneInfrastrutturaBL.Name = "btnDescrizioneInfrastrutturaBL";
        btnDescrizioneInfrastrutturaBL.Size = new System.Drawing.Size(24, 24);
        styleManager.SetStyleController(btnDescrizioneInfrastrutturaBL, null);
        btnDescrizioneInfrastrutturaBL.TabIndex = 1;
        btnDescrizioneInfrastrutturaBL.ToolTip = "Modifica descrizione infrastruttura";
        btnDescrizioneInfrastrutturaBL.Click += new EventHandler(btnDescrizioneInfrastrutturaBL_Click);
        // 
        // panelControlEx2
        // 
        panelControlEx2.Appearance.BackColor = System.Drawing.Color.Transparent;
        panelControlEx2.Appearance.Options.UseBackColor = true;
        panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControlEx2.Controls.Add(rtbDescrizioneAccessiBL);
        panelControlEx2.Controls.Add(btnDescrizioneAccessiBL);
        panelControlEx2.Location = new System.Drawing.Point(8, 312);
        panelControlEx2.Name = "panelControlEx2";
        panelControlEx2.PanelLineStyleController = null;
        panelControlEx2.Size = new System.Drawing.Size(768, 200);
        panelControlEx2.TabIndex = 2;
        panelControlEx2.Title = "Descrizione Accessi Banda Ultra Larga";
        panelControlEx2.TitleStyleController = null;
        panelControlEx2.UseDefaultStyle = true;
        // 
        // rtbDescrizioneAccessiBL
        // 
        rtbDescrizioneAccessiBL.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
        rtbDescrizioneAccessiBL.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        rtbDescrizioneAccessiBL.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
        rtbDescrizioneAccessiBL.Location = new System.Drawing.Point(8, 32);
        rtbDescrizioneAccessiBL.Name = "rtbDescrizioneAccessiBL";
        rtbDescrizioneAccessiBL.ReadOnly = true;
        rtbDescrizioneAccessiBL.ShowCaretInReadOnly = false;
        rtbDescrizioneAccessiBL.Size = new System.Drawing.Size(720, 160);
        rtbDescrizioneAccessiBL.TabIndex = 0;
        rtbDescrizioneAccessiBL.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
        rtbDescrizioneAccessiBL.Views.SimpleView.ZoomFactor = 0.75F;
        // 
        // btnDescrizioneAccessiBL
        // 
        btnDescrizioneAccessiBL.ImageOptions.Image = ResVarie.DettagliDescrittivi;
        btnDescrizioneAccessiBL.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnDescrizioneAccessiBL.Location = new System.Drawing.Point(736, 28);
        btnDescrizioneAccessiBL.Name = "btnDescrizioneAccessiBL";
        btnDescrizioneAccessiBL.Size = new System.Drawing.Size(24, 24);
        styleManager.SetStyleController(btnDescrizioneAccessiBL, null);
        btnDescrizioneAccessiBL.TabIndex = 1;
        btnDescrizioneAccessiBL.ToolTip = "Modifica descrizione accessi";
        btnDescrizioneAccessiBL.Click += new EventHandler(btnDescrizioneAccessiBL_Click);
        // 
        // pnlCenter
        // 
        pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
        pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        pnlCenter.Controls.Add(panelControlEx1);
        pnlCenter.Controls.Add(panelControlEx2);
        pnlCenter.Controls.Add(panelControlEx3);
        pnlCenter.Location = new System.Drawing.Point(8, 4);
        pnlCenter.Name = "pnlCenter";
        pnlCenter.Size = new System.Drawing.Size(784, 544);
        pnlCenter.TabIndex = 3;
        // 
        // CtrlCaratteristicheTecnicheImpiantoBandaUltraLarga
        // 
        Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        Appearance.Options.UseFont = true;
        AutoScrollMinSize = new System.Drawing.Size(800, 520);
        Controls.Add(btnIndicazioniCompilazione);
        Name = "CtrlCaratteristicheTecnicheImpiantoBandaUltraLarga";
        Size = new System.Drawing.Size(800, 580);
        Titolo = "Banda ultra larga";
        Controls.SetChildIndex(ctrlHeader1, 0);
        Controls.SetChildIndex(btnIndicazioniCompilazione, 0);
        Controls.SetChildIndex(pnlMain, 0);
        ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
        pnlMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)styleControllerTitolo).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerDescrizione).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerTesto).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEditGrassetto).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEditEvidenziato).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEdit).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerAvviso).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEtichettaGrassetto).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerEtichetta).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleControllerLink).EndInit();
        ((System.ComponentModel.ISupportInitialize)styleManager).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControlEx3).EndInit();
        panelControlEx3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)txtRiferimentoPdCBUL.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtPraticaEdiliziaBUL.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControlEx1).EndInit();
        panelControlEx1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)panelControlEx2).EndInit();
        panelControlEx2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pnlCenter).EndInit();
        pnlCenter.ResumeLayout(false);
        ResumeLayout(false);
    }
}
