/*
 * Provides a style-group editor with a group combo, a list of the styles in the active group, a
 * font/border button for the selected style and a read-only preview document. The shared state
 * lives in StyleManager: ActiveStyleGroup, the program list and the user list ActiveStyles. The
 * Load event calls RefreshPreview. It fills the preview text, rebuilds the combo from the program
 * and user groups, lists the active group's styles and shows the selected one. Picking a group
 * reloads the style list, picking a style sets currentStyle and redraws the button and preview,
 * and the combo's extra buttons add or delete user groups before refreshing everything again.
 */
namespace DocumentEditor
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
using StandardEditStyleController = A.StandardEditStyleController;
using TitledPanel = App.Panels.TitledPanel;

    public sealed class CtrlStyleManager : UserControl
    {
        /// <summary>
        /// Owns the components created with it, such as imageList and the titled panels, and is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Filled once by LoadBorderImages in the constructor and read by position, so it has one
        /// bitmap per BorderImageIndex value.
        /// </summary>
        private readonly System.Collections.Generic.List<Bitmap> borderImages = new System.Collections.Generic.List<Bitmap>();
        private ButtonEdit btnTxtFont;
        /// <summary>
        /// Preview document: it receives the sample text in RefreshPreview, group formatting in
        /// LoadStyleDetails, single-style formatting in ShowCurrentStyle and selections in
        /// SelectPreviewText.
        /// </summary>
        private SubSystems.TE.Tern tern1;
        /// <summary>
        /// Holds one row per element of the active group's ListElement, in the same order, so a row
        /// index is also an element index.
        /// </summary>
        private ListBoxControl lstDettagli;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private PanelControl pnlAnteprima;
        private ImageList imageList;
        private TitledPanel pnlAnteprimaContainer;
        private TitledPanel pnlStileContainer;
        private TitledPanel panelControl1;
        private TitledPanel panelControl5;
        private StandardEditStyleController styleController;
        /// <summary>
        /// Each item's value is a StyleGroup object, and its image comes from imageList by origin.
        /// </summary>
        private ImageComboBoxEdit cmbGruppoStili;
        /// <summary>
        /// Points at an element of the active group's ListElement once a row is selected, and is
        /// set to null when no row or group is available. The font and border dialogs receive this
        /// object.
        /// </summary>
        private TextStyle currentStyle = new TextStyle();

        public CtrlStyleManager()
        {
            // Must run first, because imageList, btnTxtFont and the other controls used below are
            // created there.
            this.InitializeComponent();
            // The order must follow the numeric values of StyleGroup.StyleOrigin, because
            // LoadStyleGroups uses the cast origin as the image index in this list.
            this.imageList.Images.Add(ArchiveBorderImages.Archivio);
            this.imageList.Images.Add(ArchiveBorderImages.ArchivioUtente);
            this.imageList.Images.Add(ArchiveBorderImages.ArchivioDocumento);
            // Has to fill borderImages before the next line reads index 0.
            this.LoadBorderImages();
            // Starts with the no-border image until a style is shown.
            this.btnTxtFont.Properties.Buttons[1].Image = this.borderImages[0];
        }

        /// <summary>
        /// Side effect: if the active group is in neither the program list nor the user list, it is
        /// appended to ActiveStyles before the merged list is built. The result is a new list on
        /// every call and is never null. Program groups come first, then user groups; that order
        /// fixes the combo indexes and which group becomes the default at index 0.
        /// </summary>
        private static System.Collections.Generic.List<StyleGroup> AvailableStyleGroups
        {
            get
            {
                if ((StyleManager.ActiveStyleGroup != null) && ((StyleManager.ListaStiliArchivioProgramma != null) && (StyleManager.ActiveStyles != null)))
                {
                    // Both lookups match by ID, so a group that is a different object but has the
                    // same ID counts as already present and is not appended again.
                    StyleGroup b = StyleManager.ListaStiliArchivioProgramma.Find(s => s.ID == StyleManager.ActiveStyleGroup.ID);
                    StyleGroup item = StyleManager.ActiveStyles.Find(s => s.ID == StyleManager.ActiveStyleGroup.ID);
                    if ((b == null) && (item == null))
                    {
                        StyleManager.ActiveStyles.Add(StyleManager.ActiveStyleGroup);
                    }
                }
                // Built fresh each time, so callers that read the property more than once get
                // separate lists holding the same group objects.
                System.Collections.Generic.List<StyleGroup> collection = new System.Collections.Generic.List<StyleGroup>();
                if ((StyleManager.ListaStiliArchivioProgramma != null) && (StyleManager.ListaStiliArchivioProgramma.Count > 0))
                {
                    collection.AddRange(StyleManager.ListaStiliArchivioProgramma);
                }
                if ((StyleManager.ActiveStyles != null) && (StyleManager.ActiveStyles.Count > 0))
                {
                    collection.AddRange(StyleManager.ActiveStyles);
                }
                return collection;
            }
        }

        public void RefreshPreview()
        {
            // Handlers are detached while the combo and list are refilled, so clearing and
            // re-adding items does not reassign ActiveStyleGroup or currentStyle partway through
            // the load. They are reattached at the end.
            this.SetEventHandlers(false);
            // Reading the property runs its getter, which may append the active group to
            // ActiveStyles. Because the getter never returns null, the block always runs.
            if (AvailableStyleGroups != null)
            {
                // The sample text and zoom are only set while the preview is visible, and the
                // group lists are reloaded either way.
                if (this.tern1.Visible)
                {
                    // Each $...$ placeholder in the preview template is swapped for its localized
                    // sample text. Zoom is a percentage.
                    this.tern1.SetTerBuffer(AppSettings.AnteprimaStili.Replace("$TITOLO$", StyleStrings.TestoAnteprimaTitolo).Replace("$SOTTOTITOLO$", StyleStrings.TestoAnteprimaSottotitolo).Replace("$PARAGRAFO$", StyleStrings.TestoAnteprimaParagrafo).Replace("$SOTTOPARAGRAFO$", StyleStrings.TestoAnteprimaSottoparagrafo).Replace("$RIFERIMENTO$", StyleStrings.TestoAnteprimaRiferimento).Replace("$TEXTBODY$", StyleStrings.TestoCorpo).Replace("$TITOLOS$", StyleStrings.TestoAnteprimaTitoloInSommario).Replace("$SOTTOTITOLOS$", StyleStrings.TestoAnteprimaSottotitoloInSommario).Replace("$PARAGRAFOS$", StyleStrings.TestoAnteprimaParagrafoInSommario).Replace("$TABELLE$", StyleStrings.TestoTabelle), null);
                    this.tern1.TerSetZoom(70);
                }
                // The order matters: LoadStyleGroups may pick a default ActiveStyleGroup,
                // LoadStyleDetails fills the list from that group, and SelectCurrentStyle then
                // reads the list's selected row.
                this.LoadStyleGroups();
                this.LoadStyleDetails();
                this.SelectCurrentStyle();
            }
            this.SetEventHandlers(true);
        }

        private void LoadStyleDetails()
        {
            // Cleared even when there is no active group, which leaves the list empty and
            // btnTxtFont's enabled state unchanged.
            this.lstDettagli.Items.Clear();
            if (StyleManager.ActiveStyleGroup != null)
            {
                // Detached so that adding items does not run selection logic against a half-filled
                // list.
                this.lstDettagli.SelectedIndexChanged -= new EventHandler(this.lstDettagli_SelectedIndexChanged);
                StyleManager.ActiveStyleGroup.ListElement.ForEach(new Action<TextStyle>(this.AddStyleDetail));
                this.lstDettagli.SelectedIndexChanged += new EventHandler(this.lstDettagli_SelectedIndexChanged);
                // Formats the whole preview with every style of the group, and ShowCurrentStyle
                // later applies a single style on top.
                StyleManager.ApplyStyleGroup(this.tern1, StyleManager.ActiveStyleGroup);
                // Program-origin groups are read-only. Both the font/border button and combo
                // button 2 (delete) are disabled for them.
                if (StyleManager.ActiveStyleGroup.ArchivioOrigine == StyleGroup.StyleOrigin.Custom)
                {
                    this.btnTxtFont.Enabled = false;
                    this.cmbGruppoStili.Properties.Buttons[2].Enabled = false;
                }
                else
                {
                    this.btnTxtFont.Enabled = true;
                    this.cmbGruppoStili.Properties.Buttons[2].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Maps the four border flags (top, right, bottom, left) to one of 16 images, one per
        /// combination. The locals hold border flags despite their names. If no branch matches, the
        /// result falls back to NoBorder. For example, top and left set gives TopLeft.
        /// </summary>
        private BorderImageIndex GetBorderImageIndex()
        {
            bool bold = this.currentStyle.BorderTop;
            bool italic = this.currentStyle.BorderRight;
            bool underline = this.currentStyle.BorderBottom;
            bool strikeout = this.currentStyle.BorderLeft;
            BorderImageIndex noBorder = BorderImageIndex.NoBorder;
            // Each branch tests one exact combination. For example, top and bottom set with right
            // and left clear falls through to TopBottom.
            if (!bold && (!italic && (!underline && !strikeout)))
            {
                noBorder = BorderImageIndex.NoBorder;
            }
            else if ((bold && (italic && (underline && strikeout))) || (bold && (italic && (underline && strikeout))))
            {
                noBorder = BorderImageIndex.All;
            }
            else if (((bold && !italic) && !underline) && !strikeout)
            {
                noBorder = BorderImageIndex.Top;
            }
            else if (((!bold && italic) && !underline) && !strikeout)
            {
                noBorder = BorderImageIndex.Right;
            }
            else if ((!bold && !italic) && (underline && !strikeout))
            {
                noBorder = BorderImageIndex.Bottom;
            }
            else if ((!bold && !italic) && (!underline && strikeout))
            {
                noBorder = BorderImageIndex.Left;
            }
            else if (((bold && italic) && !underline) && !strikeout)
            {
                noBorder = BorderImageIndex.TopRight;
            }
            else if (((!bold && italic) && underline) && !strikeout)
            {
                noBorder = BorderImageIndex.RightBottom;
            }
            else if ((!bold && !italic) && (underline && strikeout))
            {
                noBorder = BorderImageIndex.BottomLeft;
            }
            else if ((bold && !italic) && (!underline && strikeout))
            {
                noBorder = BorderImageIndex.TopLeft;
            }
            else if (((bold && !italic) && underline) && !strikeout)
            {
                noBorder = BorderImageIndex.TopBottom;
            }
            else if (((!bold && italic) && !underline) && strikeout)
            {
                noBorder = BorderImageIndex.RightLeft;
            }
            else if (((bold && italic) && !underline) && strikeout)
            {
                noBorder = BorderImageIndex.TopRightLeft;
            }
            else if ((!bold && italic) && (underline && strikeout))
            {
                noBorder = BorderImageIndex.RightBottomLeft;
            }
            else if (((bold && italic) && underline) && !strikeout)
            {
                noBorder = BorderImageIndex.TopRightBottom;
            }
            else if (((bold && !italic) && underline) && strikeout)
            {
                noBorder = BorderImageIndex.TopBottomLeft;
            }
            return noBorder;
        }

        private void SelectPreviewText(string text)
        {
            if (this.tern1.Visible)
            {
                // The search returns the start position of the sample text, and the selection
                // spans its length. For example, a match at 10 for a 6-character text selects 10
                // to 16.
                int startPos = this.tern1.TerSearchReplace2(text, string.Empty, 2, 0, 0);
                int endPos = startPos + text.Length;
                this.tern1.SelectTerText(startPos, -1, endPos, -1, true);
            }
        }

        private void OnFontChanged()
        {
            // The font and border hooks only redraw from currentStyle. Neither rebuilds the style
            // list or the combo.
            this.ShowCurrentStyle();
        }

        private void OnBorderChanged()
        {
            // Kept separate from OnFontChanged even though both do the same thing today.
            this.ShowCurrentStyle();
        }

        private void AddStyleGroup()
        {
            StyleGroup group;
            if (StyleManager.ActiveStyleGroup != null)
            {
                // Cloning the active group gives the new group its current styles as a starting
                // point.
                group = StyleManager.ActiveStyleGroup.Clone();
            }
            else
            {
                group = new StyleGroup();
            }
            // A copy always becomes a user (Standard) group with a fresh ID, so it can be edited
            // and deleted and never matches a program group by ID.
            group.ArchivioOrigine = StyleGroup.StyleOrigin.Standard;
            group.ID = Guid.NewGuid().ToString();
            // If the dialog is not confirmed, the cloned or new group is dropped and ActiveStyles
            // is left unchanged.
            NameInputForm form = new NameInputForm
            {
                Caption = EditorStrings.InserimentoNuovoStile,
                Label = EditorStrings.InserireNomeDelloStile,
                Contenuto = EditorStrings.NuovoStileText
            };
            if (form.ShowDialog() == DialogResult.OK)
            {
                group.Nome = form.Contenuto;
                // Adding to the user list makes AvailableStyleGroups return the new group after
                // all program groups.
                StyleManager.ActiveStyles.Add(group);
                // The combo is refilled first so that it contains the new group before EditValue
                // selects it.
                this.RefreshPreview();
                // RefreshPreview has reattached the handlers by now, so a selection change raised
                // here goes through cmbGruppoStili_SelectedIndexChanged.
                this.cmbGruppoStili.EditValue = group;
                this.ShowCurrentStyle();
            }
        }

        private void LoadStyleGroups()
        {
            // Read once so that the combo items and the IndexOf lookup below use the same list,
            // with the same positions.
            System.Collections.Generic.List<StyleGroup> list = AvailableStyleGroups;
            this.cmbGruppoStili.Properties.Items.Clear();
            foreach (StyleGroup sTile in list)
            {
                // The item value is the StyleGroup itself, so EditValue returns the group and not
                // its name.
                this.cmbGruppoStili.Properties.Items.Add(new ImageComboBoxItem(sTile.Nome, sTile, (int)sTile.ArchivioOrigine));
            }
            // Shows one spare row beyond the item count, capped at 20. For example, 3 groups give
            // 4 rows and 25 groups give 20.
            this.cmbGruppoStili.Properties.DropDownRows = Math.Min(this.cmbGruppoStili.Properties.Items.Count + 1, 20);
            // Only picks a default when none is active. Index 0 is the first program group, or the
            // first user group if the program list is empty.
            if ((StyleManager.ActiveStyleGroup == null) && (AvailableStyleGroups.Count > 0))
            {
                StyleManager.ActiveStyleGroup = AvailableStyleGroups[0];
            }
            // Matches by ID rather than by reference. If no group has that ID, IndexOf receives
            // null, returns -1, and the combo is left with no selection.
            this.cmbGruppoStili.SelectedIndex = list.IndexOf(list.Find(s => s.ID == StyleManager.ActiveStyleGroup.ID));
        }

        /// <summary>
        /// Creates the dialogs, the image list, the four titled panels and the controls inside
        /// them, and wires the font button, the detail list, the group combo and the Load event.
        /// The button layouts come from resources: btnTxtFont gets two buttons and cmbGruppoStili
        /// three. The index checks in btnTxtFont_ButtonPressed and cmbGruppoStili_ButtonClick
        /// depend on this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager res = new ComponentResourceManager(typeof(CtrlStyleManager));
            EditorButtonImageOptions ebui = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject seao = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject seao10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject seao11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject seao12 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions ebui3 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject seao14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject seao15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject seao16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject seao17 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions ebui5 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject seao18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject seao19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject seao20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject seao21 = new DevExpress.Utils.SerializableAppearanceObject();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panelControl5 = new TitledPanel(this.components);
            this.btnTxtFont = new ButtonEdit();
            this.styleController = new StandardEditStyleController();
            this.tern1 = new SubSystems.TE.Tern();
            this.lstDettagli = new ListBoxControl();
            this.pnlAnteprima = new DevExpress.XtraEditors.PanelControl();
            this.pnlAnteprimaContainer = new TitledPanel(this.components);
            this.pnlStileContainer = new TitledPanel(this.components);
            this.cmbGruppoStili = new ImageComboBoxEdit();
            this.panelControl1 = new TitledPanel(this.components);
            ((ISupportInitialize)this.panelControl5).BeginInit();
            this.panelControl5.SuspendLayout();
            ((ISupportInitialize)this.btnTxtFont.Properties).BeginInit();
            ((ISupportInitialize)this.styleController).BeginInit();
            ((ISupportInitialize)this.lstDettagli).BeginInit();
            ((ISupportInitialize)this.pnlAnteprima).BeginInit();
            this.pnlAnteprima.SuspendLayout();
            ((ISupportInitialize)this.pnlAnteprimaContainer).BeginInit();
            this.pnlAnteprimaContainer.SuspendLayout();
            ((ISupportInitialize)this.pnlStileContainer).BeginInit();
            this.pnlStileContainer.SuspendLayout();
            ((ISupportInitialize)this.cmbGruppoStili.Properties).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.openFileDialog1.FileName = "Stile.xml";
            res.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.saveFileDialog1.FileName = "StileDefault.xml";
            res.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            res.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = Color.Transparent;
            res.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Appearance.Font = (Font)res.GetObject("panelControl5.Appearance.Font");
            this.panelControl5.Appearance.Options.UseFont = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btnTxtFont);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.PanelLineStyleController = null;
            this.panelControl5.TitleStyleController = null;
            this.panelControl5.UseDefaultStyle = true;
            res.ApplyResources(this.btnTxtFont, "btnTxtFont");
            this.btnTxtFont.Name = "btnTxtFont";
            this.btnTxtFont.Properties.Appearance.Font = (Font)res.GetObject("btnTxtFont.Properties.Appearance.Font");
            this.btnTxtFont.Properties.Appearance.ForeColor = Color.Black;
            this.btnTxtFont.Properties.Appearance.Options.UseFont = true;
            ebui.EnableTransparency = false;
            ebui.Image = EditorToolbarImages.Font;
            this.btnTxtFont.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)res.GetObject("btnTxtFont.Properties.Buttons"), res.GetString("btnTxtFont.Properties.Buttons1"), (int)res.GetObject("btnTxtFont.Properties.Buttons2"), (bool)res.GetObject("btnTxtFont.Properties.Buttons3"), (bool)res.GetObject("btnTxtFont.Properties.Buttons4"), (bool)res.GetObject("btnTxtFont.Properties.Buttons5"), ebui, new DevExpress.Utils.KeyShortcut(Keys.None), seao, seao10, seao11, seao12, res.GetString("btnTxtFont.Properties.Buttons6"), res.GetObject("btnTxtFont.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)res.GetObject("btnTxtFont.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)res.GetObject("btnTxtFont.Properties.Buttons9")), new EditorButton((ButtonPredefines)res.GetObject("btnTxtFont.Properties.Buttons10")) });
            this.btnTxtFont.Properties.ReadOnly = true;
            this.btnTxtFont.Properties.ButtonPressed += new ButtonPressedEventHandler(this.btnTxtFont_ButtonPressed);
            this.btnTxtFont.StyleController = this.styleController;
            this.styleController.AppearanceDisabled.BackColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleController.AppearanceDisabled.ForeColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.tern1.BorderMargin = true;
            this.tern1.Command = 0;
            this.tern1.Data = "";
            this.tern1.DictPath = "";
            res.ApplyResources(this.tern1, "tern1");
            this.tern1.DoClassCleanup = false;
            this.tern1.DocxData = null;
            this.tern1.FittedView = true;
            this.tern1.HorzScrollBar = false;
            this.tern1.HtmlAddOnKey = "XXXXX-XXXXX-XXXXX-XXXXX";
            this.tern1.InServer = false;
            this.tern1.InWebPage = false;
            this.tern1.Name = "tern1";
            this.tern1.PageMode = true;
            this.tern1.PrintViewMode = true;
            this.tern1.ReadOnlyMode = true;
            this.tern1.RTFOutput = true;
            this.tern1.ShowRuler = false;
            this.tern1.ShowStatusBar = false;
            this.tern1.ShowToolBar = false;
            this.tern1.ShowVertRuler = false;
            this.tern1.SpellTimeDllFolder = "";
            this.tern1.SpellTimeKey = "";
            this.tern1.TernKey = "XXXXX-XXXXX-XXXXX-XXXXX";
            this.tern1.UseWindow = true;
            this.tern1.VertScrollBar = false;
            this.tern1.WordWrap = true;
            res.ApplyResources(this.lstDettagli, "lstDettagli");
            this.lstDettagli.Cursor = Cursors.Default;
            this.lstDettagli.DisplayMember = "Nome";
            this.lstDettagli.Name = "lstDettagli";
            this.lstDettagli.StyleController = this.styleController;
            this.lstDettagli.ValueMember = "Nome";
            this.lstDettagli.SelectedIndexChanged += new EventHandler(this.lstDettagli_SelectedIndexChanged);
            this.lstDettagli.Click += new EventHandler(this.lstDettagli_Click);
            res.ApplyResources(this.pnlAnteprima, "pnlAnteprima");
            this.pnlAnteprima.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlAnteprima.Controls.Add(this.tern1);
            this.pnlAnteprima.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlAnteprima.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlAnteprima.Name = "pnlAnteprima";
            res.ApplyResources(this.pnlAnteprimaContainer, "pnlAnteprimaContainer");
            this.pnlAnteprimaContainer.Appearance.Font = (Font)res.GetObject("pnlAnteprimaContainer.Appearance.Font");
            this.pnlAnteprimaContainer.Appearance.Options.UseFont = true;
            this.pnlAnteprimaContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAnteprimaContainer.Controls.Add(this.pnlAnteprima);
            this.pnlAnteprimaContainer.Name = "pnlAnteprimaContainer";
            this.pnlAnteprimaContainer.PanelLineStyleController = null;
            this.pnlAnteprimaContainer.TitleStyleController = null;
            this.pnlAnteprimaContainer.UseDefaultStyle = true;
            res.ApplyResources(this.pnlStileContainer, "pnlStileContainer");
            this.pnlStileContainer.Appearance.Font = (Font)res.GetObject("pnlStileContainer.Appearance.Font");
            this.pnlStileContainer.Appearance.Options.UseFont = true;
            this.pnlStileContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStileContainer.Controls.Add(this.cmbGruppoStili);
            this.pnlStileContainer.Name = "pnlStileContainer";
            this.pnlStileContainer.PanelLineStyleController = null;
            this.pnlStileContainer.TitleStyleController = null;
            this.pnlStileContainer.UseDefaultStyle = true;
            res.ApplyResources(this.cmbGruppoStili, "cmbGruppoStili");
            this.cmbGruppoStili.Name = "cmbGruppoStili";
            ebui3.EnableTransparency = false;
            ebui5.EnableTransparency = false;
            this.cmbGruppoStili.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)res.GetObject("cmbGruppoStili.Properties.Buttons")), new EditorButton((ButtonPredefines)res.GetObject("cmbGruppoStili.Properties.Buttons1"), res.GetString("cmbGruppoStili.Properties.Buttons2"), (int)res.GetObject("cmbGruppoStili.Properties.Buttons3"), (bool)res.GetObject("cmbGruppoStili.Properties.Buttons4"), (bool)res.GetObject("cmbGruppoStili.Properties.Buttons5"), (bool)res.GetObject("cmbGruppoStili.Properties.Buttons6"), ebui3, new DevExpress.Utils.KeyShortcut(Keys.None), seao14, seao15, seao16, seao17, res.GetString("cmbGruppoStili.Properties.Buttons7"), res.GetObject("cmbGruppoStili.Properties.Buttons8"), (DevExpress.Utils.SuperToolTip)res.GetObject("cmbGruppoStili.Properties.Buttons9"), (DevExpress.Utils.ToolTipAnchor)res.GetObject("cmbGruppoStili.Properties.Buttons10")), new EditorButton((ButtonPredefines)res.GetObject("cmbGruppoStili.Properties.Buttons11"), res.GetString("cmbGruppoStili.Properties.Buttons12"), (int)res.GetObject("cmbGruppoStili.Properties.Buttons13"), (bool)res.GetObject("cmbGruppoStili.Properties.Buttons14"), (bool)res.GetObject("cmbGruppoStili.Properties.Buttons15"), (bool)res.GetObject("cmbGruppoStili.Properties.Buttons16"), ebui5, new DevExpress.Utils.KeyShortcut(Keys.None), seao18, seao19, seao20, seao21, res.GetString("cmbGruppoStili.Properties.Buttons17"), res.GetObject("cmbGruppoStili.Properties.Buttons18"), (DevExpress.Utils.SuperToolTip)res.GetObject("cmbGruppoStili.Properties.Buttons19"), (DevExpress.Utils.ToolTipAnchor)res.GetObject("cmbGruppoStili.Properties.Buttons20")) });
            this.cmbGruppoStili.Properties.SmallImages = this.imageList;
            this.cmbGruppoStili.StyleController = this.styleController;
            this.cmbGruppoStili.SelectedIndexChanged += new EventHandler(this.cmbGruppoStili_SelectedIndexChanged);
            this.cmbGruppoStili.ButtonClick += new ButtonPressedEventHandler(this.cmbGruppoStili_ButtonClick);
            res.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.Font = (Font)res.GetObject("panelControl1.Appearance.Font");
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lstDettagli);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.PanelLineStyleController = null;
            this.panelControl1.TitleStyleController = null;
            this.panelControl1.UseDefaultStyle = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnlStileContainer);
            this.Controls.Add(this.pnlAnteprimaContainer);
            this.Name = "CtrlStyleManager";
            res.ApplyResources(this, "$this");
            this.Load += new EventHandler(this.CtrlStyleManager_Load);
            ((ISupportInitialize)this.panelControl5).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((ISupportInitialize)this.btnTxtFont.Properties).EndInit();
            ((ISupportInitialize)this.styleController).EndInit();
            ((ISupportInitialize)this.lstDettagli).EndInit();
            ((ISupportInitialize)this.pnlAnteprima).EndInit();
            this.pnlAnteprima.ResumeLayout(false);
            ((ISupportInitialize)this.pnlAnteprimaContainer).EndInit();
            this.pnlAnteprimaContainer.ResumeLayout(false);
            ((ISupportInitialize)this.pnlStileContainer).EndInit();
            this.pnlStileContainer.ResumeLayout(false);
            ((ISupportInitialize)this.cmbGruppoStili.Properties).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Adding and deleting both end in RefreshPreview, so the combo and list are rebuilt after
        /// either action.
        /// </summary>
        private void cmbGruppoStili_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 is the drop-down, 1 adds a group and 2 deletes one. Any other index is
            // ignored.
            switch (e.Button.Index)
            {
                case 1:
                    this.AddStyleGroup();
                    break;

                case 2:
                    this.DeleteStyleGroup();
                    break;
            }
        }

        /// <summary>
        /// The order must match the numeric values of BorderImageIndex, because ShowCurrentStyle
        /// indexes this list with a cast of that enum. Index 0 must stay the no-border image, which
        /// the constructor and the disabled state use directly.
        /// </summary>
        private void LoadBorderImages()
        {
            // The sequence must stay in step with BorderImageIndex; adding a value there without
            // an image here would make ShowCurrentStyle index past the end.
            this.borderImages.Add(BorderImages.NoBorder);
            this.borderImages.Add(BorderImages.All);
            this.borderImages.Add(BorderImages.Top);
            this.borderImages.Add(BorderImages.Right);
            this.borderImages.Add(BorderImages.Bottom);
            this.borderImages.Add(BorderImages.Left);
            this.borderImages.Add(BorderImages.TopRight);
            this.borderImages.Add(BorderImages.RightBottom);
            this.borderImages.Add(BorderImages.BottomLeft);
            this.borderImages.Add(BorderImages.TopLeft);
            this.borderImages.Add(BorderImages.TopBottom);
            this.borderImages.Add(BorderImages.RightLeft);
            this.borderImages.Add(BorderImages.TopRightLeft);
            this.borderImages.Add(BorderImages.RightBottomLeft);
            this.borderImages.Add(BorderImages.TopRightBottom);
            this.borderImages.Add(BorderImages.TopBottomLeft);
        }

        private void btnTxtFont_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 opens the font dialog and any other button opens the border dialog. Both
            // work on currentStyle, and the display is refreshed only on OK.
            if (e.Button.Index == 0)
            {
                // The using block disposes each dialog after it closes, whichever result it
                // returns.
                using (FontsForm fontsForm = new FontsForm())
                {
                    fontsForm.ShowStyle(this.currentStyle);
                    if (fontsForm.ShowDialog() == DialogResult.OK)
                    {
                        this.OnFontChanged();
                    }
                }
            }
            else
            {
                using (BorderForm borderForm = new BorderForm())
                {
                    borderForm.LoadBorder(this.currentStyle);
                    if (borderForm.ShowDialog() == DialogResult.OK)
                    {
                        this.OnBorderChanged();
                    }
                }
            }
        }

        private void CtrlStyleManager_Load(object sender, EventArgs e)
        {
            // The first fill happens on Load rather than in the constructor, so the preview
            // control and the StyleManager lists are in place first.
            this.RefreshPreview();
        }

        private void lstDettagli_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires for user clicks and for programmatic selection changes whenever the handler is
            // attached, and moves currentStyle to the new row.
            this.SelectCurrentStyle();
        }

        private void lstDettagli_Click(object sender, EventArgs e)
        {
            // Clicking empty space leaves SelectedIndex at -1, which is ignored here.
            if (this.lstDettagli.SelectedIndex >= 0)
            {
                if (StyleManager.ActiveStyleGroup != null)
                {
                    // List indexes match ListElement indexes, because AddStyleDetail adds one item
                    // per element in the same order.
                    string text = StyleManager.ActiveStyleGroup.ListElement[this.lstDettagli.SelectedIndex].TestoAnteprima;
                    // Re-selects the sample text even when the row did not change, since
                    // SelectedIndexChanged does not fire for a repeated click.
                    this.SelectPreviewText(text);
                }
            }
        }

        private void ShowCurrentStyle()
        {
            // Null after SelectCurrentStyle found no selected row or no active group.
            if (this.currentStyle != null)
            {
                // The flags are OR-ed together, so a bold italic style gives Bold | Italic and a
                // plain one stays Regular.
                FontStyle regular = FontStyle.Regular;
                if (this.currentStyle.Carattere.Bold)
                {
                    regular |= FontStyle.Bold;
                }
                if (this.currentStyle.Carattere.Italic)
                {
                    regular |= FontStyle.Italic;
                }
                if (this.currentStyle.Carattere.Strikeout)
                {
                    regular |= FontStyle.Strikeout;
                }
                if (this.currentStyle.Carattere.Underline)
                {
                    regular |= FontStyle.Underline;
                }
                // The button face always uses 8 pt so the text fits. The real size is shown in the
                // text, rounded to a whole number, so 10.4 displays as "10".
                System.Drawing.Font font = new System.Drawing.Font(this.currentStyle.Carattere.Name, 8f, regular);
                this.btnTxtFont.Properties.Appearance.Font = font;
                // The first value is the font family that was actually created, which can differ
                // from Carattere.Name if that family is not installed.
                this.btnTxtFont.Text = string.Format("{0}, {1:N0}", font.Name, this.currentStyle.Carattere.SizeInPoints);
                // Applies the single selected style to the preview on top of the group formatting.
                StyleManager.ApplyTextStyle(this.tern1, this.currentStyle);
                // Disabled editors draw with AppearanceDisabled and read-only ones with
                // AppearanceReadOnly, so the style colours go to whichever set is in effect. A
                // disabled button always shows the no-border image.
                if (this.btnTxtFont.Enabled)
                {
                    // The enum value is the list position; for example TopLeft reads the tenth
                    // bitmap added in LoadBorderImages.
                    this.btnTxtFont.Properties.Buttons[1].Image = this.borderImages[(int) this.GetBorderImageIndex()];
                    this.btnTxtFont.Properties.AppearanceReadOnly.BackColor = this.currentStyle.BackColor;
                    this.btnTxtFont.Properties.AppearanceReadOnly.ForeColor = this.currentStyle.ForeColor;
                }
                else
                {
                    this.btnTxtFont.Properties.Buttons[1].Image = this.borderImages[0];
                    this.btnTxtFont.Properties.AppearanceDisabled.BackColor = this.currentStyle.BackColor;
                    this.btnTxtFont.Properties.AppearanceDisabled.ForeColor = this.currentStyle.ForeColor;
                }
            }
            else
            {
                this.btnTxtFont.Text = string.Empty;
            }
        }

        /// <summary>
        /// Custom-origin groups are skipped, so pressing delete on one does nothing.
        /// </summary>
        private void DeleteStyleGroup()
        {
            // Only Standard groups can be deleted. Clearing the active group makes LoadStyleGroups
            // fall back to the first available group.
            if ((StyleManager.ActiveStyleGroup != null) && (StyleManager.ActiveStyleGroup.ArchivioOrigine == StyleGroup.StyleOrigin.Standard))
            {
                // Removes by reference from the user list only.
                StyleManager.ActiveStyles.Remove(StyleManager.ActiveStyleGroup);
                StyleManager.ActiveStyleGroup = null;
                // Rebuilds the combo without the deleted group and selects the first remaining
                // group.
                this.RefreshPreview();
            }
        }

        private void cmbGruppoStili_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EditValue is the StyleGroup stored as the item value, or null when nothing is
            // selected.
            StyleManager.ActiveStyleGroup = this.cmbGruppoStili.EditValue as StyleGroup;
            // Only the style list is reloaded. The combo itself is not rebuilt.
            this.LoadStyleDetails();
        }

        private void SelectCurrentStyle()
        {
            // No row is selected right after the list is refilled, so during RefreshPreview this
            // falls through and currentStyle becomes null.
            if (this.lstDettagli.SelectedIndex >= 0)
            {
                if (StyleManager.ActiveStyleGroup != null)
                {
                    // The list and ListElement share positions, so the row index picks the
                    // matching style object.
                    this.currentStyle = StyleManager.ActiveStyleGroup.ListElement[this.lstDettagli.SelectedIndex];
                    this.ShowCurrentStyle();
                    this.SelectPreviewText(this.currentStyle.TestoAnteprima);
                    return;
                }
            }
            // With no selected row or no active group, the current style is cleared, and
            // ShowCurrentStyle then blanks the button text.
            this.currentStyle = null;
        }

        /// <summary>
        /// Each row shows the style's Dettagli value, one row per style, in ListElement order.
        /// </summary>
        private void AddStyleDetail(TextStyle style)
        {
            this.lstDettagli.Items.Add(style.Dettagli);
        }

        /// <summary>
        /// Calls come in pairs around reloads, which keeps a single subscription per event.
        /// Removing a handler that is not attached does nothing, so a detach without a prior attach
        /// is harmless.
        /// </summary>
        private void SetEventHandlers(bool attach)
        {
            if (attach)
            {
                this.lstDettagli.SelectedIndexChanged += new EventHandler(this.lstDettagli_SelectedIndexChanged);
                this.cmbGruppoStili.SelectedIndexChanged += new EventHandler(this.cmbGruppoStili_SelectedIndexChanged);
            }
            else
            {
                this.lstDettagli.SelectedIndexChanged -= new EventHandler(this.lstDettagli_SelectedIndexChanged);
                this.cmbGruppoStili.SelectedIndexChanged -= new EventHandler(this.cmbGruppoStili_SelectedIndexChanged);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child controls added to Controls are disposed by the base call, while components
            // covers the items created with the container, such as imageList.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
