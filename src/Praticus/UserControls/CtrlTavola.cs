/*
 * Hosts a two-tab editor for a Tavola: a properties tab backed by ctrlTavolaDati and a drawing tab
 * backed by ctrlVectorDraw. SetData routes each incoming object by its runtime type to both
 * children. For a Tavola, it also sets the title and reloads both children. Tab switching
 * validates and commits the properties before the drawing is shown, and cancels any drawing action
 * when the drawing tab is left. Change notifications from either child surface as this control's
 * own events, and Commit pushes both children's edits and then tries to remove a leftover file.
 */
namespace Praticus.UserControls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using Praticus;
    using Praticus.Biz;
    using Praticus.Common;
    using Praticus.Event;
    using Praticus.Properties;
    using Praticus.Resources;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public class CtrlTavola : CtrlBasePraticus
    {
        private DevExpress.XtraEditors.StyleController styleControllerBoldGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerHotTrack = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerObbligatorio = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Holds the Tavola currently being edited, null until SetData receives one. SetData
        /// compares it by reference to decide whether the drawing must be reset, and GetTavola
        /// returns it as is.
        /// </summary>
        private Tavola tavola = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ModifyElencoTavoleEventHandler ModifyElencoTavoleEventp;
        private string fileNameBack = string.Empty;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabDati;
        private XtraTabPage xtraTabDisegno;
        private PanelControl panelControl1;
        private IContainer components = null;
        /// <summary>
        /// Set only by the CertificazioneImpianto branch of SetData, which hands it to both
        /// children.
        /// </summary>
        private CertificazioneImpianto impianto = null;
        public CtrlDatiTavola ctrlTavolaDati;
        public CtrlVectorDraw ctrlVectorDraw;

        public event ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent
        {
            add
            {
                ModifyElencoTavoleEventHandler modifyElencoTavoleEventp = this.ModifyElencoTavoleEventp;
                ModifyElencoTavoleEventHandler handler3;
                // Lock-free add: retry until no other thread swapped the delegate between the read
                // and the CompareExchange, so no concurrent subscription is lost.
                do
                {
                    handler3 = modifyElencoTavoleEventp;
                    ModifyElencoTavoleEventHandler handler4 = (ModifyElencoTavoleEventHandler)Delegate.Combine(handler3, value);
                    modifyElencoTavoleEventp = Interlocked.CompareExchange<ModifyElencoTavoleEventHandler>(ref this.ModifyElencoTavoleEventp, handler4, handler3);
                }
                while (modifyElencoTavoleEventp != handler3);
            }
            remove
            {
                ModifyElencoTavoleEventHandler modifyElencoTavoleEventp = this.ModifyElencoTavoleEventp;
                ModifyElencoTavoleEventHandler handler3;
                // Same compare-and-swap loop as add; removing a handler that was never added
                // leaves the list unchanged.
                do
                {
                    handler3 = modifyElencoTavoleEventp;
                    ModifyElencoTavoleEventHandler handler4 = (ModifyElencoTavoleEventHandler)Delegate.Remove(handler3, value);
                    modifyElencoTavoleEventp = Interlocked.CompareExchange<ModifyElencoTavoleEventHandler>(ref this.ModifyElencoTavoleEventp, handler4, handler3);
                }
                while (modifyElencoTavoleEventp != handler3);
            }
        }

        /// <summary>
        /// InitializeComponent must run before InitializeEvents, because the latter subscribes to
        /// child controls that only exist once the former has created them.
        /// </summary>
        public CtrlTavola()
        {
            this.InitializeComponent();
            // The properties tab is the one selected at start, so the help key begins with the
            // properties help and is switched later by the tab-change handler.
            this.HelpFile = Praticus.Resources.HelpFiles.CtrlDatiTavola;
            this.InitializeEvents();
        }

        /// <summary>
        /// Passes straight through to the drawing control; this panel keeps no symbol state of its
        /// own.
        /// </summary>
        public void AggiornaArchivioSimboli()
        {
            this.ctrlVectorDraw.AggiornaArchivioSimboli();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns null until a Tavola has been passed to SetData; after that it returns the last
        /// one received.
        /// </summary>
        public Tavola GetTavola()
        {
            return this.tavola;
        }

        /// <summary>
        /// Builds the layout, then wires both tab-change handlers, so Changing can veto a switch
        /// and Changed follows it. Every BeginInit and SuspendLayout call is matched by an EndInit
        /// or ResumeLayout at the end, so appearance settings apply in one pass. Sizes are written
        /// in hex; for example, the main panel is 0x3ea by 0x299, which is 1002 by 665 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabDati = new XtraTabPage();
            this.ctrlTavolaDati = new CtrlDatiTavola();
            this.xtraTabDisegno = new XtraTabPage();
            this.panelControl1 = new PanelControl();
            this.ctrlVectorDraw = new CtrlVectorDraw();
            this.pnlMain.BeginInit();
            this.pnlMain.SuspendLayout();
            this.styleControllerEvidenziato.BeginInit();
            this.styleControllerLabel.BeginInit();
            this.styleControllerLabelGrigio.BeginInit();
            this.styleControllerBold.BeginInit();
            this.styleControllerObbligatorio.BeginInit();
            this.styleControllerEdit.BeginInit();
            this.styleControllerEvidenza.BeginInit();
            this.styleControllerBoldGrigio.BeginInit();
            this.styleControllerGrigio.BeginInit();
            this.styleControllerHotTrack.BeginInit();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabDati.SuspendLayout();
            this.xtraTabDisegno.SuspendLayout();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.pnlMain.Appearance.BackColor = Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.xtraTabControl1);
            this.pnlMain.Size = new Size(0x3ea, 0x299);
            this.ctrlHeader1.Appearance.BackColor = Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new Size(0x3ea, 0x1b);
            this.ctrlHeader1.Titolo = "Tavola";
            this.styleControllerEvidenziato.Appearance.BackColor = Color.LightSteelBlue;
            this.styleControllerEvidenziato.Appearance.ForeColor = Color.Navy;
            this.styleControllerEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerLabel.Appearance.ForeColor = Color.FromArgb(0x60, 0x60, 0x60);
            this.styleControllerLabel.Appearance.Options.UseFont = true;
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            this.styleControllerLabelGrigio.Appearance.ForeColor = Color.FromArgb(0x60, 0x60, 0x60);
            this.styleControllerLabelGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerBold.Appearance.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBold.Appearance.Options.UseFont = true;
            this.styleControllerBold.AppearanceDisabled.BackColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleControllerBold.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBold.AppearanceDisabled.ForeColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleControllerBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerBold.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerBold.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerBold.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerBold.AppearanceReadOnly.BackColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleControllerBold.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerBold.AppearanceReadOnly.Options.UseFont = true;
            this.styleControllerObbligatorio.Appearance.BackColor = Color.White;
            this.styleControllerObbligatorio.Appearance.FontStyleDelta = FontStyle.Bold;
            this.styleControllerObbligatorio.Appearance.ForeColor = Color.Maroon;
            this.styleControllerObbligatorio.Appearance.Options.UseBackColor = true;
            this.styleControllerObbligatorio.Appearance.Options.UseFont = true;
            this.styleControllerObbligatorio.Appearance.Options.UseForeColor = true;
            this.styleControllerObbligatorio.AppearanceDisabled.BackColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleControllerObbligatorio.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceDisabled.ForeColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleControllerObbligatorio.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerObbligatorio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerObbligatorio.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerObbligatorio.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerObbligatorio.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerObbligatorio.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerObbligatorio.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceReadOnly.Options.UseFont = true;
            this.styleControllerEdit.AppearanceDisabled.BackColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEvidenza.Appearance.ForeColor = Color.FromArgb(0xd0, 0x22, 0x7b);
            this.styleControllerEvidenza.Appearance.Options.UseFont = true;
            this.styleControllerEvidenza.Appearance.Options.UseForeColor = true;
            this.styleControllerBoldGrigio.Appearance.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBoldGrigio.Appearance.ForeColor = Color.FromArgb(0x60, 0x60, 0x60);
            this.styleControllerBoldGrigio.Appearance.Options.UseFont = true;
            this.styleControllerBoldGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerBoldGrigio.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerBoldGrigio.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerBoldGrigio.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerBoldGrigio.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerBoldGrigio.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceReadOnly.Options.UseFont = true;
            this.styleControllerGrigio.Appearance.ForeColor = Color.FromArgb(0x60, 0x60, 0x60);
            this.styleControllerGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerHotTrack.Appearance.ForeColor = SystemColors.HotTrack;
            this.styleControllerHotTrack.Appearance.Options.UseFont = true;
            this.styleControllerHotTrack.Appearance.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.PageClient.BackColor = Color.White;
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseBackColor = true;
            this.xtraTabControl1.BorderStyle = BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = TabHeaderLocation.Bottom;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Margin = new Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabDati;
            this.xtraTabControl1.Size = new Size(0x3ea, 0x299);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabDati, this.xtraTabDisegno });
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            this.xtraTabDati.Appearance.PageClient.BackColor = Color.White;
            this.xtraTabDati.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabDati.Controls.Add(this.ctrlTavolaDati);
            this.xtraTabDati.Margin = new Padding(4);
            this.xtraTabDati.Name = "xtraTabDati";
            this.xtraTabDati.Size = new Size(0x3e4, 0x27d);
            this.xtraTabDati.Text = "    Proprietà    ";
            this.ctrlTavolaDati.AutoScroll = true;
            this.ctrlTavolaDati.AutoScrollMinSize = new Size(490, 0x102);
            this.ctrlTavolaDati.BackgroundImageLayout = ImageLayout.Center;
            this.ctrlTavolaDati.Dock = DockStyle.Fill;
            this.ctrlTavolaDati.HeaderVisible = false;
            this.ctrlTavolaDati.Location = new Point(0, 0);
            this.ctrlTavolaDati.Margin = new Padding(0);
            this.ctrlTavolaDati.Name = "ctrlTavolaDati";
            this.ctrlTavolaDati.ReadOnly = false;
            this.ctrlTavolaDati.Size = new Size(0x3e4, 0x27d);
            this.ctrlTavolaDati.TabIndex = 0;
            this.ctrlTavolaDati.Titolo = "Empty";
            this.xtraTabDisegno.Appearance.PageClient.BackColor = Color.White;
            this.xtraTabDisegno.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabDisegno.Controls.Add(this.panelControl1);
            this.xtraTabDisegno.Margin = new Padding(4);
            this.xtraTabDisegno.Name = "xtraTabDisegno";
            this.xtraTabDisegno.Size = new Size(0x3e4, 0x27d);
            this.xtraTabDisegno.Text = "  Disegno  ";
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ctrlVectorDraw);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Margin = new Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x3e4, 0x27d);
            this.panelControl1.TabIndex = 0;
            this.ctrlVectorDraw.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ctrlVectorDraw.AutoScroll = true;
            this.ctrlVectorDraw.BackgroundImageLayout = ImageLayout.Center;
            this.ctrlVectorDraw.HeaderVisible = false;
            this.ctrlVectorDraw.Location = new Point(0, 0);
            this.ctrlVectorDraw.Margin = new Padding(0);
            this.ctrlVectorDraw.MostraLineeDiCostruzione = true;
            this.ctrlVectorDraw.Name = "ctrlVectorDraw";
            this.ctrlVectorDraw.ReadOnly = false;
            this.ctrlVectorDraw.Size = new Size(0x3e4, 0x27d);
            this.ctrlVectorDraw.TabIndex = 0;
            this.ctrlVectorDraw.Titolo = "Empty";
            base.Appearance.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            base.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new Size(0, 0);
            base.Margin = new Padding(4);
            base.Name = "CtrlTavola";
            base.Size = new Size(0x3ea, 0x2b4);
            base.Titolo = "Tavola";
            this.pnlMain.EndInit();
            this.pnlMain.ResumeLayout(false);
            this.styleControllerEvidenziato.EndInit();
            this.styleControllerLabel.EndInit();
            this.styleControllerLabelGrigio.EndInit();
            this.styleControllerBold.EndInit();
            this.styleControllerObbligatorio.EndInit();
            this.styleControllerEdit.EndInit();
            this.styleControllerEvidenza.EndInit();
            this.styleControllerBoldGrigio.EndInit();
            this.styleControllerGrigio.EndInit();
            this.styleControllerHotTrack.EndInit();
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabDati.ResumeLayout(false);
            this.xtraTabDisegno.ResumeLayout(false);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Both children feed one handler for ModifiedData, while only the properties child can
        /// report a change to the list of Tavola objects.
        /// </summary>
        private void InitializeEvents()
        {
            this.ctrlTavolaDati.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlTavolaDati_ModifiedData);
            this.ctrlTavolaDati.ModifyElencoTavoleEvent += new ModifyElencoTavoleEventHandler(this.ctrlTavolaDati_ModifyElencoTavoleEvent);
            // Edits in either tab raise the same modified notification of this panel.
            this.ctrlVectorDraw.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlTavolaDati_ModifiedData);
        }

        private void ctrlTavolaDati_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Always reports modified as true, whatever flag the child sent.
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Subscribers receive this panel as sender rather than the child. The event args must
        /// carry a non-null Tavole list, because its Count is read after forwarding.
        /// </summary>
        private void ctrlTavolaDati_ModifyElencoTavoleEvent(object sender, ModifyElencoTavoleEventArgs e)
        {
            ModifyElencoTavoleEventHandler modifyElencoTavoleEventp = this.ModifyElencoTavoleEventp;
            if (modifyElencoTavoleEventp != null)
            {
                modifyElencoTavoleEventp(this, e);
            }
            // After forwarding, the header takes the first sheet's description; an empty list
            // leaves the title unchanged.
            if (e.Tavole.Count > 0)
            {
                base.Titolo = e.Tavole[0].Descrizione;
            }
        }

        /// <summary>
        /// Raises the same event from outside without touching the title, unlike the child-driven
        /// handler above.
        /// </summary>
        public void OnModifiedElencoTavole(ModifyElencoTavoleEventArgs e)
        {
            ModifyElencoTavoleEventHandler modifyElencoTavoleEventp = this.ModifyElencoTavoleEventp;
            if (modifyElencoTavoleEventp != null)
            {
                modifyElencoTavoleEventp(this, e);
            }
        }

        /// <summary>
        /// Dispatches on the runtime type, checked in this order: DocManager, Documento,
        /// CertificazioneImpianto, then Tavola; any other object is ignored. The
        /// CertificazioneImpianto branch reads base.docManager.Documento, so a DocManager must have
        /// been passed earlier, or that branch dereferences null.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is DocManager)
            {
                // Stored on the base class, where the CertificazioneImpianto branch later reads
                // the default material reference through it.
                base.docManager = obj as DocManager;
                this.ctrlTavolaDati.SetData(base.docManager);
                this.ctrlVectorDraw.SetData(base.docManager);
            }
            else
            {
                if (obj is Documento)
                {
                    base.po = obj as Documento;
                    this.ctrlTavolaDati.SetData(base.po);
                    this.ctrlVectorDraw.SetData(base.po);
                    return;
                }
                if (obj is CertificazioneImpianto)
                {
                    this.impianto = obj as CertificazioneImpianto;
                    this.ctrlVectorDraw.SetData(this.impianto);
                    this.ctrlTavolaDati.SetData(this.impianto);
                    // The lambda reads the default material on every element; when it has no
                    // Materiale, Find returns null and the default is reset below.
                    MaterialePratica pratica1 = this.impianto.MaterialiUtilizzati.Find(x => (base.docManager.Documento.DefaultManager.RiferimentoMaterialePraticaDefault.Materiale != null) && (x.Id == base.docManager.Documento.DefaultManager.RiferimentoMaterialePraticaDefault.Materiale.Id));
                    if (pratica1 != null)
                    {
                        // Rebind the default to the instance held by this installation, so it
                        // refers to the same object as the list of used materials.
                        base.docManager.Documento.DefaultManager.RiferimentoMaterialePraticaDefault.Materiale = pratica1;
                        return;
                    }
                    // The default material is not among those of this installation, so it is
                    // replaced with an empty reference.
                    base.docManager.Documento.DefaultManager.RiferimentoMaterialePraticaDefault = new RiferimentoMaterialePratica(false);
                    return;
                }
                // Anything that is not a Tavola at this point is dropped without error.
                if (!(obj is Tavola))
                {
                    return;
                }
                // The drawing is cleared only when a different sheet arrives; passing the same
                // sheet again reloads it without a reset.
                if (this.tavola != obj)
                {
                    this.ctrlVectorDraw.ResetData();
                }
                // Assigned only after the reference comparison above, which needs the previous
                // value to tell a new Tavola from a repeat.
                this.tavola = obj as Tavola;
                // Title shows the sheet description, e.g. "Tavola 'Pianta'".
                base.Titolo = "Tavola '" + this.tavola.Descrizione + "'";
                this.ctrlTavolaDati.SetData(this.tavola);
                this.ctrlVectorDraw.SetData(this.tavola);
                // Both children get the sheet before either loads, so each loads from the new
                // sheet.
                this.ctrlTavolaDati.LoadData();
                this.ctrlVectorDraw.LoadData();
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Changed fires after Changing; committing again here covers the page actually shown,
            // and the help key follows the visible tab.
            if (e.Page == this.xtraTabDisegno)
            {
                this.ctrlTavolaDati.Commit();
                this.HelpFile = Praticus.Resources.HelpFiles.CtrlVectorDraw;
            }
            else if (e.Page == this.xtraTabDati)
            {
                this.ctrlVectorDraw.Commit();
                this.HelpFile = Praticus.Resources.HelpFiles.CtrlDatiTavola;
            }
        }

        /// <summary>
        /// e.Page is the page being entered, so this runs before the switch and can still cancel
        /// it.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Entering the drawing tab is gated on valid properties; moving in the other direction
            // has no validation check.
            if (e.Page == this.xtraTabDisegno)
            {
                // Invalid properties keep the user on the properties tab; the commit and reload
                // below are skipped in that case.
                if (!this.ctrlTavolaDati.ValidateData())
                {
                    e.Cancel = true;
                    return;
                }
                this.ctrlTavolaDati.Commit();
                // Reload the drawing from the properties just committed, so it reflects edits made
                // on the other tab.
                this.ctrlVectorDraw.LoadData();
            }
            else
            {
                // Leaving the drawing tab aborts any drawing command still in progress.
                this.ctrlVectorDraw.CancelAction();
            }
        }

        public override bool ValidateData()
        {
            // Only the properties tab is checked; the drawing has no validation step here.
            return this.ctrlTavolaDati.ValidateData();
        }

        /// <summary>
        /// Commits properties first, then drawing, matching the order used when switching tabs.
        /// </summary>
        public override void Commit()
        {
            this.ctrlTavolaDati.Commit();
            this.ctrlVectorDraw.Commit();
            // Any exception from the existence check or the deletion is swallowed, so a locked or
            // vanished file never makes Commit throw after both children have already committed.
            try
            {
                // fileNameBack starts empty and File.Exists returns false for an empty path, so
                // nothing is deleted until a name is set.
                if (File.Exists(this.fileNameBack))
                {
                    File.Delete(this.fileNameBack);
                }
            }
            catch
            {
            }
        }
    }
}
