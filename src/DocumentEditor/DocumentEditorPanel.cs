/*
 * A ribbon-based document editor panel that exposes the base class's show/enable flags as
 * overridable properties. Each setter first stores the value through the base property and then
 * applies it to one ribbon item, group or the whole ribbon, so the getter and the screen stay in
 * step. ReadOnly switches a large fixed set of editing commands off or on together. documentGroup
 * is shared by two flags and stays visible while either is true. RefreshEditValues copies the
 * current list and paragraph styles into their combo boxes without raising the change handlers.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
namespace DocumentEditor
{
	public sealed partial class DocumentEditorPanel : DocumentEditorBase
	{
		private IContainer components;
		private SaveFileDialog saveFileDialog;
		private BarButtonItem newDocumentButton;
		private BarButtonItem printButton;
		private BarButtonItem CopyItem;
		private BarButtonItem CutItem;
		private BarButtonItem saveAsButton;
		private BarButtonItem ExportItem;
		private BarButtonItem ImportItem;
		private BarButtonItem redoButton;
		private BarButtonItem cutButton;
		private BarButtonItem copyButton;
		private BarButtonItem exportRtfButton;
		private BarEditItem fontSizeEdit;
		private BarEditItem ZoomItem;
		private BarButtonItem composeButton;
		private BarEditItem FontSizeItem;
		private RepositoryItemComboBox FontNameRepository;
		private RepositoryItemComboBox fontSizeRepository;
		private BarEditItem fontColorEdit;
		private BarEditItem highlightEdit;
		private BarEditItem styleEdit;
		private RepositoryItemComboBox styleRepository;
		private Label statusLabel;
		private BarEditItem FontNameItem;
		private BarButtonItem insertFieldButton;
		private PopupMenu contextMenu;
		private BarEditItem ListStyleItem;
		private BarStaticItem PageStatusItem;
		private BarStaticItem LineStatusItem;
		private BarStaticItem ColumnStatusItem;
		private BarButtonItem deleteDocumentButton;
		private BarButtonItem insertVariableButton;
		private BarSubItem fileSubMenu;
		private BarCheckItem HeaderCheckItem;
		private BarCheckItem FooterCheckItem;
		private BarCheckItem ShowHeaderFooterCheckItem;
		private BarSubItem formatSubMenu;
		private BarButtonItem pageSetupButton;
		private BarSubItem printSubMenu;
		private BarButtonItem previewButton;
		private BarButtonItem quickPrintButton;
		private BarButtonItem printOptionsButton;
		private BarSubItem viewSubMenu;
		private BarSubItem zoomSubMenu;
		private BarButtonItem alignLeftButton;
		private BarButtonItem alignCenterButton;
		private BarButtonItem alignRightButton;
		private BarButtonItem justifyButton;
		private BarButtonItem bulletButton;
		private BarButtonItem numberingButton;
		private BarButtonItem indentButton;
		private BarButtonItem outdentButton;
		private BarCheckItem wordWrapCheck;
		private BarSubItem tableSubMenu;
		private BarButtonItem insertTableButton;
		private BarButtonItem deleteTableButton;
		private BarButtonItem insertImageButton;
		private BarButtonItem insertLinkButton;
		private BarButtonItem findButton;
		private BarButtonItem replaceButton;
		private ColorDialog colorDialog;
		private BarButtonItem spellCheckButton;
		private BarButtonItem thesaurusButton;
		private BarButtonItem wordCountButton;
		private BarCheckItem rulerCheck;
		private BarCheckItem gridlinesCheck;
		private BarCheckItem statusBarCheck;
		private BarCheckItem toolbarCheck;
		private BarCheckItem ViewLevelOneItem;
		private BarCheckItem ViewLevelTwoItem;
		private BarCheckItem ViewLevelThreeItem;
		private BarCheckItem ViewLevelFourItem;
		private BarButtonItem pageBreakButton;
		private BarButtonItem sectionBreakButton;
		private BarCheckItem headerCheck;
		private BarCheckItem footerCheck;
		private BarCheckItem pageNumberCheck;
		private BarCheckItem lineNumberCheck;
		private BarCheckItem hyphenationCheck;
		private PopupMenu styleContextMenu;
		private BarButtonItem buttonStyleEditorButton;
		private BarEditItem ParagraphStyleItem;
		private BarButtonItem mergeButton;
		private BarButtonItem ImportButtonItem;
		private RibbonControl MainRibbon;
		private RibbonPage homePage;
		private RibbonStatusBar statusBar;
		private RepositoryItemColorEdit fontColorRepository;
		private RibbonPageGroup clipboardGroup;
		private RibbonPageGroup fontGroup;
		private RibbonPageGroup paragraphGroup;
		private RibbonPageGroup stylesGroup;
		private BarButtonGroup alignmentButtonGroup;
		private BarButtonGroup listButtonGroup;
		private BarButtonGroup fontStyleButtonGroup;
		private BarButtonGroup indentButtonGroup;
		private BarButtonGroup zoomButtonGroup;
		private RibbonPage viewPage;
		private RibbonPageGroup viewGroup;
		private BarSubItem shareSubMenu;
		private RibbonPageGroup insertGroup;
		private RepositoryItemColorEdit highlightColorRepository;
		private RepositoryItemColorEdit borderColorRepository;
		private RibbonPage insertPage;
		private BarStaticItem versionStatic;
		private RibbonPageGroup tablesGroup;
		private BarButtonItem pageMarginButton;
		private RibbonPageGroup imagesGroup;
		private RibbonPageGroup documentGroup;
		private BarButtonItem exportVariablesButton;
		private BarButtonItem exportPdfButton;
		private BarButtonItem shareButton;
		private BarButtonItem pageBorderButton;
		private BarButtonItem SaveItem;
		private BarButtonItem removeEmptyVariablesButton;

		/// <summary>
		/// The order matters: ribbon items are set up before handlers are attached, and MainRibbon
		/// and homePage are dereferenced last. If either were still null at that point, the
		/// constructor would throw a NullReferenceException.
		/// </summary>
		public DocumentEditorPanel()
		{
			InitializeRibbon();
			InitializeHandlers();
			MainRibbon.SelectedPage = this.homePage;
		}

		#region STATIC CONTROLS

		#region ToolBar

		/// <summary>
		/// Each Show... override follows the same pattern: the getter reads the base value, and the
		/// setter stores it there and then maps true to Always and false to Never. Never hides the
		/// item rather than disabling it.
		/// </summary>
		public override bool ShowBtnSalva
		{
			get => base.ShowBtnSalva;
			set
			{
				base.ShowBtnSalva = value;
				SaveItem.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public override bool ShowBtnRimuoviEmptyVariables
		{
			get => base.ShowBtnRimuoviEmptyVariables;
			set
			{
				base.ShowBtnRimuoviEmptyVariables = value;
				removeEmptyVariablesButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public override bool ShowBtnInserisciVariabile
		{
			get => base.ShowBtnInserisciVariabile;
			set
			{
				base.ShowBtnInserisciVariabile = value;
				insertVariableButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public override bool ShowBtnEsportaVariabili
		{
			get => base.ShowBtnEsportaVariabili;
			set
			{
				base.ShowBtnEsportaVariabili = value;
				exportVariablesButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public override bool ShowToolbar
		{
			get => base.ShowToolbar;
			set
			{
				base.ShowToolbar = value;
				// This hides the entire ribbon control, not single items, so every command on it
				// disappears together.
				this.MainRibbon.Visible = value;
			}
		}

		/// <summary>
		/// Setting true disables the new and save-as buttons, calls UpdateEnabledStates, then
		/// disables the long list below. Setting false enables them again. Items not named here
		/// keep the Enabled value set by their own properties, for example printButton,
		/// exportRtfButton, exportPdfButton and ImportButtonItem.
		/// </summary>
		public override bool ReadOnly
		{
			get => base.ReadOnly;
			set
			{
				base.ReadOnly = value;
				newDocumentButton.Enabled = saveAsButton.Enabled = !value;
				UpdateEnabledStates();
				// The chained assignment evaluates !value once and assigns it right to left, so
				// every item in the chain ends up with the same Enabled value. For ReadOnly =
				// true, all of them become false.
				shareSubMenu.Enabled = FontNameItem.Enabled = FontSizeItem.Enabled =
				ListStyleItem.Enabled = ParagraphStyleItem.Enabled = rulerCheck.Enabled =
				gridlinesCheck.Enabled = statusBarCheck.Enabled = toolbarCheck.Enabled =
				footerCheck.Enabled = pageNumberCheck.Enabled = lineNumberCheck.Enabled =
				hyphenationCheck.Enabled = headerCheck.Enabled = ViewLevelOneItem.Enabled =
				ViewLevelTwoItem.Enabled = ViewLevelThreeItem.Enabled = ViewLevelFourItem.Enabled =
				formatSubMenu.Enabled = pageSetupButton.Enabled = printSubMenu.Enabled =
				previewButton.Enabled = quickPrintButton.Enabled = printOptionsButton.Enabled =
				mergeButton.Enabled = viewSubMenu.Enabled = alignCenterButton.Enabled =
				alignRightButton.Enabled = indentButton.Enabled = zoomSubMenu.Enabled =
				justifyButton.Enabled = bulletButton.Enabled = numberingButton.Enabled =
				alignLeftButton.Enabled = wordWrapCheck.Enabled = insertVariableButton.Enabled =
				outdentButton.Enabled = spellCheckButton.Enabled = thesaurusButton.Enabled =
				fileSubMenu.Enabled = HeaderCheckItem.Enabled = FooterCheckItem.Enabled =
				ShowHeaderFooterCheckItem.Enabled = tableSubMenu.Enabled = insertTableButton.Enabled =
				deleteTableButton.Enabled = insertImageButton.Enabled = insertLinkButton.Enabled =
				findButton.Enabled = replaceButton.Enabled = shareButton.Enabled =
				pageMarginButton.Enabled = !value;
			}
		}

		/// <summary>
		/// documentGroup is visible when at least one of its two buttons is shown. For example,
		/// with ShowBtnComponi already true, setting this flag to false still leaves the group
		/// visible, and only composeButton remains in it. The result does not depend on which flag
		/// is set first, because each setter reads the other flag's current value.
		/// </summary>
		public override bool ShowBtnEliminaDocumento
		{
			get => base.ShowBtnEliminaDocumento;
			set
			{
				base.ShowBtnEliminaDocumento = value;
				documentGroup.Visible = value || this.ShowBtnComponi;
				deleteDocumentButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public override bool ShowButtonStyleEditor
		{
			get => base.ShowButtonStyleEditor;
			set
			{
				base.ShowButtonStyleEditor = value;
				buttonStyleEditorButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		/// <summary>
		/// This mirrors ShowBtnEliminaDocumento: the group visibility is recomputed from both
		/// flags, and only composeButton's own visibility follows this value alone.
		/// </summary>
		public override bool ShowBtnComponi
		{
			get => base.ShowBtnComponi;
			set
			{
				base.ShowBtnComponi = value;
				documentGroup.Visible = value || this.ShowBtnEliminaDocumento;
				composeButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		/// <summary>
		/// ShowBtnImporta and EnableImportaButton both act on ImportButtonItem but on different
		/// properties. One sets Visibility and the other sets Enabled, so a button can be visible
		/// yet disabled, or hidden while still enabled.
		/// </summary>
		public override bool ShowBtnImporta
		{
			get => base.ShowBtnImporta;
			set
			{
				base.ShowBtnImporta = value;
				ImportButtonItem.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public override bool EnableImportaButton
		{
			get => base.EnableImportaButton;
			set
			{
				base.EnableImportaButton = value;
				ImportButtonItem.Enabled = value;
			}
		}

		public override bool ShowBtnNuovoDocumento
		{
			get => base.ShowBtnNuovoDocumento;
			set
			{
				base.ShowBtnNuovoDocumento = value;
				newDocumentButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public override bool EnableEsportaRTFButton
		{
			get => base.EnableEsportaRTFButton;
			set
			{
				base.EnableEsportaRTFButton = value;
				exportRtfButton.Enabled = value;
			}
		}

		public override bool EnableEsportaPDFButton
		{
			get => base.EnableEsportaPDFButton;
			set
			{
				base.EnableEsportaPDFButton = value;
				exportPdfButton.Enabled = value;
			}
		}

		public override bool EnableStampaButton
		{
			get => base.EnableStampaButton;
			set
			{
				base.EnableStampaButton = value;
				printButton.Enabled = value;
			}
		}

		/// <summary>
		/// Maps a ButtonKind to its ribbon item and shows or hides it. The preview kind maps to
		/// insertFieldButton. ButtonKind values without a case are ignored. Unlike the property
		/// setters, this does not write the base flags, so properties such as ShowBtnComponi keep
		/// reporting their earlier value.
		/// </summary>
		private void SetCommandVisibility(ButtonKind button, bool visible)
		{
			switch (button)
			{
				case ButtonKind.crea_nuovo_documento:
					SetButtonVisibility(newDocumentButton, visible);
					break;
				case ButtonKind.stampa:
					SetButtonVisibility(printButton, visible);
					break;
				case ButtonKind.componi:
					SetButtonVisibility(composeButton, visible);
					break;
				case ButtonKind.preview:
					SetButtonVisibility(insertFieldButton, visible);
					break;
				case ButtonKind.inserisci_variabile:
					SetButtonVisibility(insertVariableButton, visible);
					break;
				case ButtonKind.elimina_documento:
					SetButtonVisibility(deleteDocumentButton, visible);
					break;
				// This sets the group directly and bypasses the either-flag rule. A later set of
				// ShowBtnComponi or ShowBtnEliminaDocumento recomputes the group's visibility and
				// overrides this.
				case ButtonKind.toolbar_componidoc:
					documentGroup.Visible = visible;
					break;
				case ButtonKind.importa:
					SetButtonVisibility(ImportButtonItem, visible);
					break;
				case ButtonKind.esporta_variabili:
					SetButtonVisibility(exportVariablesButton, visible);
					break;
			}
		}

		/// <summary>
		/// Detaching the handlers first means the assignments below do not raise EditValueChanged,
		/// so the current style values are not sent back through the handlers as if the user had
		/// picked them.
		/// </summary>
		private void RefreshEditValues()
		{
			ListStyleItem.EditValueChanged -= ListStyleItem_EditValueChanged;
			ParagraphStyleItem.EditValueChanged -= ParagraphStyleItem_EditValueChanged;
			// The style values are assigned while no change handlers are attached.
			ListStyleItem.EditValue = CurrentListStyle;
			ParagraphStyleItem.EditValue = CurrentParagraphStyle;
			// The handlers are reattached after both values are set. If a handler was not attached
			// beforehand, the removal above did nothing and this line leaves it attached.
			ListStyleItem.EditValueChanged += ListStyleItem_EditValueChanged;
			ParagraphStyleItem.EditValueChanged += ParagraphStyleItem_EditValueChanged;
		}

		/// <summary>
		/// Applies the same true-to-Always, false-to-Never mapping that the property setters use
		/// inline. It is static because it only touches the item passed in.
		/// </summary>
		private static void SetButtonVisibility(BarButtonItem button, bool visible)
		{
			if (visible)
			{
				button.Visibility = BarItemVisibility.Always;
			}
			else
			{
				button.Visibility = BarItemVisibility.Never;
			}
		}

		#endregion ToolBar

		#endregion STATIC CONTROLS
	}
}
