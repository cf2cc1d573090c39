/*
 * Hosts a tree of template or document files drawn from two directory roots, pathRiservati and
 * pathPersonalizzati, beside an editor area for the focused file. A caller picks one of four Load
 * methods. Each one sets the management type, builds a fresh TemplateTreeManager over tvModelli,
 * fills the tree, and shows or hides the toolbar and popup according to the access mode. When a
 * node gains focus, the control creates that node's DocumentEditorPanel the first time and brings
 * it to the front, then re-enables the shared buttons by node kind, editability and management
 * type. The button handlers pass file work to the tree manager, FrmSalva or FilePropertiesDialog.
 * PromptSaveAll walks the whole tree to offer saving edited documents.
 */
namespace DocumentEditor
	{
		/// <summary>
		/// Each file node keeps its editor on its EditorNode, the value in column 1. Every editor
		/// stays a child of pnlMain, so switching nodes only changes which control is in front.
		/// </summary>
		public sealed class ModelliManagerControl : System.Windows.Forms.UserControl
		{
			public enum AccessMode
			{
				Editable,
				ReadOnly
			}

			/// <summary>
			/// Replaced by every Load call. ShowFrmSalva builds frmSalva once, with whichever
			/// manager is current at that moment, and does not rebuild it when a later Load call
			/// replaces this field.
			/// </summary>
			private TemplateTreeManager treeManager;

			private FrmSalva frmSalva;

			/// <summary>
			/// Holds the mode from the last Load call. CreateEditor reads it to choose the editor's
			/// toolbar and to decide editability.
			/// </summary>
			private ModelliManagerControl.AccessMode accessMode;

			/// <summary>
			/// Set to true only by the ReadOnly branch of the Load switches. CreateEditor combines
			/// it with per-node editability.
			/// </summary>
			private bool isReadOnly;

			/// <summary>
			/// Takes one of three values: Template, Standard or Document. It selects the button
			/// layout, the popup menu, and whether adding creates a header or a document. It
			/// reaches FrmSalva as a bool that is true for any value other than the enum's zero
			/// value.
			/// </summary>
			private TemplateTreeManager.ManagementType managementType;

			/// <summary>
			/// LoadTestate sets it to true and LoadTestateTree sets it to false. LoadModelli and
			/// LoadDocumenti leave it as it was. It limits the add button on folders and sends
			/// duplication of non-editable nodes to FrmSalva.
			/// </summary>
			private bool gestioneTestate;

			/// <summary>
			/// One-shot gate for inline renaming. btnRinomina sets it before ShowEditor.
			/// tvModelli_ShowingEditor clears it only when it lets the editor open.
			/// </summary>
			private bool renameRequested;

			/// <summary>
			/// btnAggiungiModello sets it. The next CreateEditor call that builds an editable
			/// editor consumes it and clears it.
			/// </summary>
			private bool newDocumentCreated;

			/// <summary>
			/// Read only when an editor is created, so changing it later does not affect editors
			/// that already exist.
			/// </summary>
			private bool showBtnGestioneVariabili;

			private System.ComponentModel.IContainer components;

			private System.Windows.Forms.Splitter splitter1;

			private DevExpress.XtraEditors.PanelControl pnlMain;

			private DevExpress.XtraTreeList.TreeList tvModelli;

			private DevExpress.XtraTreeList.Columns.TreeListColumn colName;

			private System.Windows.Forms.ImageList imageList;

			private DevExpress.XtraEditors.PanelControl pnlScrivania;

			private System.Windows.Forms.PictureBox pbMain;

			private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;

			private DevExpress.XtraBars.BarManager barManager;

			private DevExpress.XtraBars.Bar bar1;

			private DevExpress.XtraBars.BarDockControl barDockControlTop;

			private DevExpress.XtraBars.BarDockControl barDockControlBottom;

			private DevExpress.XtraBars.BarDockControl barDockControlLeft;

			private DevExpress.XtraBars.BarDockControl barDockControlRight;

			private DevExpress.XtraBars.BarButtonItem btnEspandeTutto;

			private DevExpress.XtraBars.BarButtonItem btnRestringeTutto;

			private DevExpress.XtraBars.PopupMenu popupMenu;

			private DevExpress.XtraBars.BarButtonItem btnAggiungiCartella;

			private DevExpress.XtraBars.BarButtonItem btnAggiungiModello;

			private DevExpress.XtraBars.BarButtonItem btnElimina;

			private DevExpress.XtraBars.BarButtonItem btnRinomina;

			private DevExpress.XtraBars.BarButtonItem btnDuplicaModello;

			private DevExpress.XtraBars.BarButtonItem btnSpostaIn;

			private DevExpress.XtraBars.BarButtonItem btnProprieta;

			private DevExpress.XtraBars.BarAndDockingController barAndDockingController;

			public DevExpress.XtraEditors.PanelControl pnlLeft;

			private DevExpress.XtraEditors.LabelControl lblElencoModelli;

			private DevExpress.XtraEditors.PanelControl pnlElencoModelli;

			private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;

			private DevExpress.XtraBars.PopupMenu popupMenuDocumenti;

			private string pathRiservati = string.Empty;

			private string pathPersonalizzati = string.Empty;

			/// <summary>
			/// Set to false in ReadOnly mode. tvModelli_MouseUp then shows no popup at all.
			/// </summary>
			private bool showPopupMenu = true;

			/// <summary>
			/// Copied into every editor created after it is set.
			/// </summary>
			private string filePathVariabili = string.Empty;

			/// <summary>
			/// Rebuilt in Editable mode by LoadTestateTree and LoadDocumenti from the
			/// subdirectories of pathPersonalizzati. The Contains check keeps each entry once.
			/// </summary>
			private System.Collections.Generic.List<string> cartelle = new System.Collections.Generic.List<string>();

			public bool ShowBtnGestioneVariabili
			{
				get
				{
					return this.showBtnGestioneVariabili;
				}
				set
				{
					this.showBtnGestioneVariabili = value;
				}
			}

			/// <summary>
			/// Returns an empty string when no node is focused or when the focused node is a
			/// folder.
			/// </summary>
			public string FilePathModelloSelezionato
			{
				get
				{
					string result = string.Empty;
					if (this.CurrentNode != null && TemplateTreeManager.IsFileNode(this.CurrentNode))
					{
						result = TemplateTreeManager.GetNodePath(this.CurrentNode);
					}
					return result;
				}
			}

			public string FilePathVariabili
			{
				set
				{
					this.filePathVariabili = value;
				}
			}

			/// <summary>
			/// Looks up the EditorNode attached to the focused node through TemplateTreeManager. It
			/// is evaluated again on every access.
			/// </summary>
			private EditorNode CurrentItem
			{
				get
				{
					return TemplateTreeManager.GetItemData(this.CurrentNode);
				}
			}

			/// <summary>
			/// Null when the tree has no focused node. Most handlers check this before acting.
			/// </summary>
			public DevExpress.XtraTreeList.Nodes.TreeListNode CurrentNode
			{
				get
				{
					return this.tvModelli.FocusedNode;
				}
			}

			/// <summary>
			/// InitializeComponent must run before InitializeImages because the image list is
			/// created inside it. The tree holds no real content until a Load method runs.
			/// </summary>
			public ModelliManagerControl()
			{
				this.ShowBtnGestioneVariabili = true;
				this.isReadOnly = false;
				this.frmSalva = null;
				this.components = null;
				this.InitializeComponent();
				this.InitializeImages();
			}

			/// <summary>
			/// Builds two fixed roots captioned RISERVATI and PERSONALIZZATI and fills each from
			/// its directory. The boolean flags passed to AddTreeNode and LoadNodes differ between
			/// the two roots. Setting gestioneTestate to true makes the add button on folders
			/// depend on the folder's editability.
			/// </summary>
			public void LoadTestate(string pathRiservati, string pathPersonalizzati, ModelliManagerControl.AccessMode mode)
			{
				this.gestioneTestate = true;
				this.lblElencoModelli.Text = UiStrings.ElencoTestate;
				this.accessMode = mode;
				this.pathRiservati = pathRiservati;
				this.pathPersonalizzati = pathPersonalizzati;
				this.managementType = TemplateTreeManager.ManagementType.Template;
				this.treeManager = new TemplateTreeManager(this.tvModelli, this.managementType);
				// Clearing first keeps repeated Load calls from stacking roots. It also removes
				// the placeholder nodes appended in InitializeComponent.
				this.tvModelli.Nodes.Clear();
				DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode = this.treeManager.AddTreeNode(null, UiStrings.RISERVATI, pathRiservati, true, false);
				this.treeManager.LoadNodes(pathRiservati, treeListNode, false, false);
				DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode2 = this.treeManager.AddTreeNode(null, UiStrings.PERSONALIZZATI, pathPersonalizzati, true, true);
				this.treeManager.LoadNodes(pathPersonalizzati, treeListNode2, true, true);
				// The personalised root itself stays editable so headers can be added under it.
				// Renaming it is refused by caption, and deleting is disabled for folders here.
				TemplateTreeManager.GetItemData(treeListNode2).IsEditable = true;
				// Every Load method repeats this switch. Editable shows the standalone toolbar and
				// allows the popup. ReadOnly hides both and marks the control read-only for later
				// editors.
				switch (this.accessMode)
				{
				case ModelliManagerControl.AccessMode.Editable:
					this.standaloneBarDockControl1.Visible = true;
					this.bar1.Visible = true;
					this.isReadOnly = false;
					this.showPopupMenu = true;
					break;
				case ModelliManagerControl.AccessMode.ReadOnly:
					this.standaloneBarDockControl1.Visible = false;
					this.bar1.Visible = false;
					this.isReadOnly = true;
					this.showPopupMenu = false;
					break;
				}
				// Leaves only the root level visible after loading.
				this.tvModelli.CollapseAll();
			}

			/// <summary>
			/// In Editable mode it creates one root per subdirectory of pathPersonalizzati and
			/// fills it from the same-named folder under both paths. For example, a subfolder A
			/// gives a root captioned A that holds pathRiservati\A and then pathPersonalizzati\A.
			/// Subfolders that exist only under pathRiservati get no root. In ReadOnly mode there
			/// is a single root captioned with the last segment of pathRiservati.
			/// </summary>
			public void LoadTestateTree(string pathRiservati, string pathPersonalizzati, ModelliManagerControl.AccessMode mode)
			{
				this.gestioneTestate = false;
				this.lblElencoModelli.Text = UiStrings.ElencoTestate;
				this.accessMode = mode;
				this.pathRiservati = pathRiservati;
				this.pathPersonalizzati = pathPersonalizzati;
				this.managementType = TemplateTreeManager.ManagementType.Template;
				if (mode == ModelliManagerControl.AccessMode.Editable)
				{
					this.cartelle.Clear();
					// Directory.GetDirectories throws if pathPersonalizzati does not exist, and
					// the tree is not cleared in that case.
					string[] directories = System.IO.Directory.GetDirectories(pathPersonalizzati);
					foreach (string text in directories)
					{
						if (!this.cartelle.Contains(text))
						{
							this.cartelle.Add(text);
						}
					}
					this.treeManager = new TemplateTreeManager(this.tvModelli, this.managementType);
					this.tvModelli.Nodes.Clear();
					foreach (string cartella in this.cartelle)
					{
						string fileName = System.IO.Path.GetFileName(cartella);
						DevExpress.XtraTreeList.Nodes.TreeListNode parentNode = this.treeManager.AddTreeNode(null, fileName, cartella, true, false);
						this.treeManager.LoadNodes(System.IO.Path.Combine(pathRiservati, fileName), parentNode, false, false);
						this.treeManager.LoadNodes(System.IO.Path.Combine(pathPersonalizzati, fileName), parentNode, false, true);
					}
				}
				else
				{
					this.treeManager = new TemplateTreeManager(this.tvModelli, this.managementType);
					this.tvModelli.Nodes.Clear();
					string fileName2 = System.IO.Path.GetFileName(pathRiservati);
					// This root gets an empty path, and both directories are loaded beneath it.
					DevExpress.XtraTreeList.Nodes.TreeListNode parentNode2 = this.treeManager.AddTreeNode(null, fileName2, string.Empty, true, false);
					this.treeManager.LoadNodes(pathRiservati, parentNode2, false, false);
					this.treeManager.LoadNodes(pathPersonalizzati, parentNode2, false, false);
				}
				switch (this.accessMode)
				{
				case ModelliManagerControl.AccessMode.Editable:
					this.standaloneBarDockControl1.Visible = true;
					this.bar1.Visible = true;
					this.isReadOnly = false;
					this.showPopupMenu = true;
					break;
				case ModelliManagerControl.AccessMode.ReadOnly:
					this.standaloneBarDockControl1.Visible = false;
					this.bar1.Visible = false;
					this.isReadOnly = true;
					this.showPopupMenu = false;
					break;
				}
				this.tvModelli.CollapseAll();
			}

			/// <summary>
			/// Same two-root layout as LoadTestate but with the Standard type. Standard is the only
			/// type for which tvModelli_FocusedNodeChanged shows the add-folder and move buttons.
			/// It does not change gestioneTestate or the personalised root's editability.
			/// </summary>
			public void LoadModelli(string pathRiservati, string pathPersonalizzati, ModelliManagerControl.AccessMode mode)
			{
				this.lblElencoModelli.Text = UiStrings.ElencoModelli;
				this.accessMode = mode;
				this.pathRiservati = pathRiservati;
				this.pathPersonalizzati = pathPersonalizzati;
				this.managementType = TemplateTreeManager.ManagementType.Standard;
				this.treeManager = new TemplateTreeManager(this.tvModelli, this.managementType);
				this.tvModelli.Nodes.Clear();
				DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode = this.treeManager.AddTreeNode(null, UiStrings.RISERVATI, pathRiservati, true, false);
				this.treeManager.LoadNodes(pathRiservati, treeListNode, false, false);
				DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode2 = this.treeManager.AddTreeNode(null, UiStrings.PERSONALIZZATI, pathPersonalizzati, true, true);
				this.treeManager.LoadNodes(pathPersonalizzati, treeListNode2, true, true);
				switch (this.accessMode)
				{
				case ModelliManagerControl.AccessMode.Editable:
					this.standaloneBarDockControl1.Visible = true;
					this.bar1.Visible = true;
					this.isReadOnly = false;
					this.showPopupMenu = true;
					break;
				case ModelliManagerControl.AccessMode.ReadOnly:
					this.standaloneBarDockControl1.Visible = false;
					this.bar1.Visible = false;
					this.isReadOnly = true;
					this.showPopupMenu = false;
					break;
				}
				this.tvModelli.CollapseAll();
			}

			/// <summary>
			/// Same structure as LoadTestateTree but with the Document type. That type selects
			/// popupMenuDocumenti on right-click and leaves gestioneTestate untouched.
			/// </summary>
			public void LoadDocumenti(string pathRiservati, string pathPersonalizzati, ModelliManagerControl.AccessMode mode)
			{
				this.lblElencoModelli.Text = UiStrings.ElencoDocumenti;
				this.accessMode = mode;
				this.pathRiservati = pathRiservati;
				this.pathPersonalizzati = pathPersonalizzati;
				this.managementType = TemplateTreeManager.ManagementType.Document;
				if (mode == ModelliManagerControl.AccessMode.Editable)
				{
					string[] directories = System.IO.Directory.GetDirectories(pathPersonalizzati);
					this.cartelle.Clear();
					string[] array = directories;
					foreach (string text in array)
					{
						if (!this.cartelle.Contains(text))
						{
							this.cartelle.Add(text);
						}
					}
					this.treeManager = new TemplateTreeManager(this.tvModelli, this.managementType);
					this.tvModelli.Nodes.Clear();
					foreach (string cartella in this.cartelle)
					{
						string fileName = System.IO.Path.GetFileName(cartella);
						DevExpress.XtraTreeList.Nodes.TreeListNode parentNode = this.treeManager.AddTreeNode(null, fileName, cartella, true, false);
						this.treeManager.LoadNodes(System.IO.Path.Combine(pathRiservati, fileName), parentNode, false, false);
						this.treeManager.LoadNodes(System.IO.Path.Combine(pathPersonalizzati, fileName), parentNode, false, true);
					}
				}
				else
				{
					this.treeManager = new TemplateTreeManager(this.tvModelli, this.managementType);
					this.tvModelli.Nodes.Clear();
					string fileName2 = System.IO.Path.GetFileName(pathRiservati);
					DevExpress.XtraTreeList.Nodes.TreeListNode parentNode2 = this.treeManager.AddTreeNode(null, fileName2, string.Empty, true, false);
					this.treeManager.LoadNodes(pathRiservati, parentNode2, false, false);
					this.treeManager.LoadNodes(pathPersonalizzati, parentNode2, false, false);
				}
				switch (this.accessMode)
				{
				case ModelliManagerControl.AccessMode.Editable:
					this.standaloneBarDockControl1.Visible = true;
					this.bar1.Visible = true;
					this.isReadOnly = false;
					this.showPopupMenu = true;
					break;
				case ModelliManagerControl.AccessMode.ReadOnly:
					this.standaloneBarDockControl1.Visible = false;
					this.bar1.Visible = false;
					this.isReadOnly = true;
					this.showPopupMenu = false;
					break;
				}
				this.tvModelli.CollapseAll();
			}

			/// <summary>
			/// Visits each root and lets PromptSaveNode recurse into its descendants. The
			/// enumerator is disposed if it implements IDisposable, just as foreach would do.
			/// </summary>
			public void PromptSaveAll()
			{
				System.Collections.IEnumerator enumerator = this.tvModelli.Nodes.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DevExpress.XtraTreeList.Nodes.TreeListNode node = (DevExpress.XtraTreeList.Nodes.TreeListNode)enumerator.Current;
						this.PromptSaveNode(node);
					}
				}
				finally
				{
					System.IDisposable disposable;
					if ((disposable = (enumerator as System.IDisposable)) != null)
					{
						disposable.Dispose();
					}
				}
			}

			/// <summary>
			/// ImageList entries are addressed by position, so this add order fixes image indexes 0
			/// to 3.
			/// </summary>
			private void InitializeImages()
			{
				this.imageList.Images.Clear();
				this.imageList.Images.Add(ImageResources.Documenti);
				this.imageList.Images.Add(ImageResources.Documento);
				this.imageList.Images.Add(ImageResources.DocumentoRiservato);
				this.imageList.Images.Add(ImageResources.DocumentiRiservati);
			}

			/// <summary>
			/// Creates the dialog on first use and reuses it afterwards. Nothing is shown when no
			/// node is focused.
			/// </summary>
			private void ShowFrmSalva(FrmSalva.FormMode mode)
			{
				if (this.frmSalva == null)
				{
					this.frmSalva = new FrmSalva(this.treeManager);
				}
				if (this.CurrentNode != null)
				{
					this.frmSalva.Initialize(this.pathPersonalizzati, mode, this.CurrentNode, (int)this.managementType != 0);
					this.frmSalva.ShowDialog();
				}
			}

			/// <summary>
			/// Asks only about nodes whose editor has been created, is editable and is modified.
			/// Yes saves to editorNode.Path. No leaves Modified set. A parent is asked before its
			/// children because the children are visited after it.
			/// </summary>
			private void PromptSaveNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
			{
				EditorNode editorNode = node.GetValue(1) as EditorNode;
				if (editorNode != null)
				{
					if (editorNode.IsEditable && editorNode.CtrlTextEditor != null && editorNode.CtrlTextEditor.Modified && System.Windows.Forms.MessageBox.Show(string.Format(EditorStrings.DocumentoNomeModificato, this.treeManager.GetDisplayName(editorNode.Path)), EditorStrings.SalvaModifiche, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						bool saved = editorNode.CtrlTextEditor.SaveDocument(editorNode.Path);
					}
				}
				System.Collections.IEnumerator enumerator = node.Nodes.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DevExpress.XtraTreeList.Nodes.TreeListNode childNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)enumerator.Current;
						this.PromptSaveNode(childNode);
					}
				}
				finally
				{
					System.IDisposable disposable;
					if ((disposable = (enumerator as System.IDisposable)) != null)
					{
						disposable.Dispose();
					}
				}
			}

			/// <summary>
			/// Builds, configures and loads the editor for one node. editable requires both the
			/// node's IsEditable and Editable access. For example, ReadOnly mode gives a read-only
			/// editor with no toolbar and a watermark. Editable mode on a non-editable node shows
			/// the toolbar but disables import, leaves the editor read-only and adds the watermark.
			/// </summary>
			private void CreateEditor(EditorNode item)
			{
				item.CtrlTextEditor = new DocumentEditorPanel();
				item.CtrlTextEditor.BackColor = System.Drawing.Color.White;
				item.CtrlTextEditor.ColorCellManager = null;
				item.CtrlTextEditor.Cursor = System.Windows.Forms.Cursors.Default;
				item.CtrlTextEditor.EditableStyleManager = false;
				item.CtrlTextEditor.FileNameCorrente = string.Empty;
				item.CtrlTextEditor.Modified = false;
				item.CtrlTextEditor.RicaricaDopoComposizione = false;
				item.CtrlTextEditor.RTFManager = null;
				item.CtrlTextEditor.ShowBtnComponi = false;
				item.CtrlTextEditor.ShowBtnEliminaDocumento = false;
				item.CtrlTextEditor.ShowBtnEsportaVariabili = this.ShowBtnGestioneVariabili;
				item.CtrlTextEditor.ShowBtnNuovoDocumento = false;
				item.CtrlTextEditor.ShowButtonStyleEditor = false;
				item.CtrlTextEditor.ShowBtnRimuoviEmptyVariables = false;
				// The handler refreshes the caption of the currently focused node, which is the
				// node whose editor is in front.
				item.CtrlTextEditor.DocumentChanged += new EditorChangedHandler(this.CtrlTextEditor_DocumentChanged);
				bool editable = item.IsEditable && this.accessMode == ModelliManagerControl.AccessMode.Editable;
				switch (this.accessMode)
				{
				case ModelliManagerControl.AccessMode.Editable:
					item.CtrlTextEditor.ShowBtnInserisciVariabile = this.ShowBtnGestioneVariabili;
					item.CtrlTextEditor.ShowBtnImporta = true;
					item.CtrlTextEditor.ShowToolbar = true;
					break;
				case ModelliManagerControl.AccessMode.ReadOnly:
					item.CtrlTextEditor.ShowBtnInserisciVariabile = false;
					item.CtrlTextEditor.ShowBtnImporta = false;
					item.CtrlTextEditor.ShowToolbar = false;
					break;
				}
				item.CtrlTextEditor.EnableImportaButton = editable;
				item.CtrlTextEditor.FilePathVariabili = this.filePathVariabili;
				// The document is loaded before ReadOnly is applied.
				bool loaded = item.CtrlTextEditor.LoadDocument(item.Path);
				item.CtrlTextEditor.ReadOnly = (!editable || this.isReadOnly);
				// Inline editing applies to the whole tree, and only editor creation sets it.
				// Switching to an existing editor keeps the value from the last editor that was
				// built.
				this.tvModelli.OptionsBehavior.Editable = (editable && !this.isReadOnly);
				this.pnlMain.Controls.Add(item.CtrlTextEditor);
				item.CtrlTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
				item.CtrlTextEditor.MostraBarra = editable;
				// LoadWatermark takes a file path, so the image is saved to a temp file first.
				// Modified is reset so the watermark does not count as an unsaved change in
				// PromptSaveNode. Any failure is swallowed, and the editor then has no watermark.
				if (!editable)
				{
					try
					{
						string text = System.IO.Path.GetTempFileName();
						ImageResources.Filigrana.Save(text);
						item.CtrlTextEditor.LoadWatermark(text);
						item.CtrlTextEditor.Modified = false;
						System.IO.File.Delete(text);
					}
					catch
					{
					}
				}
				// The flag is consumed only by an editable editor. After a non-editable one it
				// stays set.
				if (this.newDocumentCreated & editable)
				{
					item.CtrlTextEditor.ImportDocument(null);
					this.newDocumentCreated = false;
				}
			}

			/// <summary>
			/// A folder brings pnlScrivania to the front, and a file shows its editor, creating it
			/// if needed. In Document and Template modes, folders allow only add, and files allow
			/// delete and rename by editability, with properties and duplicate always on. In
			/// Standard mode, non-editable files allow only duplicate. Editable folders at Level 0
			/// allow add but not delete, rename or move. A null node leaves the buttons unchanged.
			/// </summary>
			private void tvModelli_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
			{
				if (e.Node != null)
				{
					if (TemplateTreeManager.IsFolderNode(e.Node))
					{
						this.pnlScrivania.BringToFront();
					}
					else
					{
						EditorNode editorNode = e.Node.GetValue(1) as EditorNode;
						if (editorNode != null)
						{
							if (editorNode.CtrlTextEditor == null)
							{
								this.CreateEditor(editorNode);
							}
							editorNode.CtrlTextEditor.BringToFront();
						}
					}
					if (this.managementType == TemplateTreeManager.ManagementType.Document || this.managementType == TemplateTreeManager.ManagementType.Template)
					{
						this.btnAggiungiCartella.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
						this.btnSpostaIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
						if (TemplateTreeManager.IsFolderNode(e.Node))
						{
							this.btnAggiungiModello.Enabled = (!this.gestioneTestate || (this.gestioneTestate && TemplateTreeManager.IsNodeEditable(e.Node)));
							this.btnElimina.Enabled = false;
							this.btnRinomina.Enabled = false;
							this.btnDuplicaModello.Enabled = false;
							this.btnProprieta.Enabled = false;
						}
						else
						{
							bool enabled = TemplateTreeManager.IsNodeEditable(e.Node);
							this.btnAggiungiModello.Enabled = false;
							this.btnElimina.Enabled = enabled;
							this.btnRinomina.Enabled = enabled;
							this.btnProprieta.Enabled = true;
							this.btnDuplicaModello.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
							this.btnDuplicaModello.Enabled = true;
						}
					}
					else
					{
						this.btnAggiungiCartella.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
						this.btnSpostaIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
						if (!TemplateTreeManager.IsNodeEditable(e.Node))
						{
							if (TemplateTreeManager.IsFolderNode(e.Node))
							{
								this.btnAggiungiModello.Enabled = false;
								this.btnAggiungiCartella.Enabled = false;
								this.btnElimina.Enabled = false;
								this.btnRinomina.Enabled = false;
								this.btnDuplicaModello.Enabled = false;
								this.btnSpostaIn.Enabled = false;
								this.btnProprieta.Enabled = false;
							}
							else
							{
								this.btnAggiungiModello.Enabled = false;
								this.btnAggiungiCartella.Enabled = false;
								this.btnElimina.Enabled = false;
								this.btnRinomina.Enabled = false;
								this.btnDuplicaModello.Enabled = true;
								this.btnSpostaIn.Enabled = false;
								this.btnProprieta.Enabled = false;
							}
						}
						else if (TemplateTreeManager.IsFolderNode(e.Node))
						{
							this.btnAggiungiModello.Enabled = true;
							this.btnAggiungiCartella.Enabled = true;
							this.btnElimina.Enabled = (e.Node.Level > 0 && TemplateTreeManager.IsNodeEditable(e.Node));
							this.btnRinomina.Enabled = (e.Node.Level > 0 && TemplateTreeManager.IsNodeEditable(e.Node));
							this.btnDuplicaModello.Enabled = false;
							this.btnSpostaIn.Enabled = (e.Node.Level > 0 && TemplateTreeManager.IsNodeEditable(e.Node));
							this.btnProprieta.Enabled = false;
						}
						else
						{
							this.btnAggiungiModello.Enabled = true;
							this.btnAggiungiCartella.Enabled = true;
							this.btnElimina.Enabled = true;
							this.btnRinomina.Enabled = true;
							this.btnDuplicaModello.Enabled = true;
							this.btnSpostaIn.Enabled = true;
							this.btnProprieta.Enabled = true;
						}
					}
					// When the host is a ModelManagementDialog, OK is enabled only while a file
					// node is focused.
					ModelManagementDialog modelManagementDialog = this.ParentForm as ModelManagementDialog;
					if (modelManagementDialog != null)
					{
						modelManagementDialog.EnableBtnOK = TemplateTreeManager.IsFileNode(e.Node);
					}
				}
			}

			private void CtrlTextEditor_DocumentChanged(object sender, System.EventArgs e)
			{
				TemplateTreeManager.RefreshNodeCaption(this.CurrentNode);
				this.tvModelli.RefreshNode(this.CurrentNode);
			}

			/// <summary>
			/// Lets the inline editor open only when a rename was requested, a node is focused and
			/// editable, and its caption is not PERSONALIZZATI. Mouse-down editing is refused
			/// because renameRequested is false at that point.
			/// </summary>
			private void tvModelli_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
			{
				if (!this.renameRequested || this.CurrentNode == null)
				{
					e.Cancel = true;
					return;
				}
				if (this.managementType == TemplateTreeManager.ManagementType.Document && !TemplateTreeManager.IsNodeEditable(this.CurrentNode))
				{
					e.Cancel = true;
					return;
				}
				if (!TemplateTreeManager.IsNodeEditable(this.CurrentNode) || TemplateTreeManager.GetNodeName(this.CurrentNode) == UiStrings.PERSONALIZZATI)
				{
					e.Cancel = true;
					return;
				}
				this.renameRequested = false;
			}

			/// <summary>
			/// After inline editing, column 0 holds the new name. It is passed to RenameFolder or
			/// RenameDocument even if the text did not change.
			/// </summary>
			private void tvModelli_HiddenEditor(object sender, System.EventArgs e)
			{
				if (this.CurrentNode != null)
				{
					if (TemplateTreeManager.IsFolderNode(this.CurrentNode))
					{
						this.treeManager.RenameFolder(this.CurrentNode, this.CurrentNode.GetValue(0) as string);
					}
					else
					{
						this.treeManager.RenameDocument(this.CurrentNode, this.CurrentNode.GetValue(0) as string);
					}
					TemplateTreeManager.RefreshNodeCaption(this.CurrentNode);
					this.tvModelli.RefreshNode(this.CurrentNode);
				}
			}

			/// <summary>
			/// Right-click focuses the node under the cursor, so FocusedNodeChanged updates the
			/// buttons before MouseUp shows the popup for that node.
			/// </summary>
			private void tvModelli_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					DevExpress.XtraTreeList.TreeListHitInfo treeListHitInfo = this.tvModelli.CalcHitInfo(e.Location);
					if (treeListHitInfo.Node != null)
					{
						this.tvModelli.SetFocusedNode(treeListHitInfo.Node);
					}
				}
			}

			/// <summary>
			/// The popup opens for any right-click inside the tree's client area, including empty
			/// space, and acts on whatever node is focused.
			/// </summary>
			private void tvModelli_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
			{
				if (this.showPopupMenu && e.Button == System.Windows.Forms.MouseButtons.Right && this.tvModelli.ClientRectangle.Contains(e.X, e.Y))
				{
					if (this.managementType == TemplateTreeManager.ManagementType.Document)
					{
						this.popupMenuDocumenti.ShowPopup(System.Windows.Forms.Control.MousePosition);
					}
					else
					{
						this.popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
					}
				}
			}

			/// <summary>
			/// Climbs from a file to its nearest folder ancestor. With a file focused inside folder
			/// X, the new folder is created in X.
			/// </summary>
			private void btnAggiungiCartella_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode = this.CurrentNode;
				while (treeListNode != null && TemplateTreeManager.IsFileNode(treeListNode))
				{
					treeListNode = treeListNode.ParentNode;
				}
				if (treeListNode != null)
				{
					this.treeManager.CreateFolder(treeListNode);
				}
			}

			/// <summary>
			/// The flag is set before creation so that the next editable editor CreateEditor builds
			/// calls ImportDocument(null).
			/// </summary>
			private void btnAggiungiModello_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				if (this.CurrentNode != null)
				{
					this.newDocumentCreated = true;
					if (this.managementType == TemplateTreeManager.ManagementType.Template)
					{
						this.treeManager.CreateHeader(this.CurrentNode);
					}
					else
					{
						this.treeManager.CreateDocument(this.CurrentNode);
					}
				}
			}

			private void btnEspandeTutto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				this.tvModelli.ExpandAll();
			}

			private void btnRestringeTutto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				this.tvModelli.CollapseAll();
			}

			/// <summary>
			/// Editable folders and editable files are deleted through the manager. Anything else
			/// only shows a warning.
			/// </summary>
			private void btnElimina_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				if (this.CurrentNode != null)
				{
					if (TemplateTreeManager.IsFolderNode(this.CurrentNode) && TemplateTreeManager.IsNodeEditable(this.CurrentNode))
					{
						this.treeManager.DeleteFolder(this.CurrentNode);
					}
					else if (TemplateTreeManager.IsNodeEditable(this.CurrentNode))
					{
						this.treeManager.DeleteDocument(this.CurrentNode);
					}
					else
					{
						System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(EditorStrings.NoEliminaNodo, UiStrings.ATTENZIONE);
					}
				}
			}

			/// <summary>
			/// Only arms the flag and asks for the editor. tvModelli_ShowingEditor makes the final
			/// decision.
			/// </summary>
			private void btnRinomina_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				this.renameRequested = true;
				this.tvModelli.ShowEditor();
			}

			/// <summary>
			/// In header mode a non-editable node goes to FrmSalva Create. Document and Template
			/// types duplicate in place, and Standard always uses FrmSalva Create.
			/// </summary>
			private void btnDuplicaModello_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				bool flag = !TemplateTreeManager.IsNodeEditable(this.CurrentNode);
				if (this.gestioneTestate && flag)
				{
					this.ShowFrmSalva(FrmSalva.FormMode.Create);
				}
				else if (this.managementType == TemplateTreeManager.ManagementType.Document || this.managementType == TemplateTreeManager.ManagementType.Template)
				{
					this.DuplicaDocumento();
				}
				else
				{
					this.ShowFrmSalva(FrmSalva.FormMode.Create);
				}
			}

			/// <summary>
			/// CurrentItem is looked up again on each line, so the editor that is disposed and
			/// rebuilt belongs to whichever node is focused after CopyDocument returns. Rebuilding
			/// reloads it from its path.
			/// </summary>
			private void DuplicaDocumento()
			{
				if (this.CurrentNode != null && !TemplateTreeManager.IsFolderNode(this.CurrentNode))
				{
					this.treeManager.CopyDocument(this.CurrentNode);
				}
				this.CurrentItem.CtrlTextEditor.Dispose();
				this.CurrentItem.CtrlTextEditor = null;
				this.CreateEditor(this.CurrentItem);
				this.CurrentItem.CtrlTextEditor.BringToFront();
			}

			/// <summary>
			/// A file opens FrmSalva in Move mode and a folder in Select mode.
			/// </summary>
			private void btnSpostaIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				if (TemplateTreeManager.IsFileNode(this.CurrentNode))
				{
					this.ShowFrmSalva(FrmSalva.FormMode.Move);
				}
				else
				{
					this.ShowFrmSalva(FrmSalva.FormMode.Select);
				}
			}

			/// <summary>
			/// The dialog gets a flag that is true for non-editable nodes. Only OK on an editable
			/// node renames the document to the dialog's FileName.
			/// </summary>
			private void btnProprieta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				if (this.CurrentNode != null)
				{
					string text = TemplateTreeManager.GetNodePath(this.CurrentNode);
					bool flag = !TemplateTreeManager.IsNodeEditable(this.CurrentNode);
					using (FilePropertiesDialog filePropertiesDialog = new FilePropertiesDialog())
					{
						filePropertiesDialog.LoadFileInfo(text, flag, this.managementType);
						System.Windows.Forms.DialogResult dialogResult = filePropertiesDialog.ShowDialog();
						if (dialogResult == System.Windows.Forms.DialogResult.OK && !flag)
						{
							this.treeManager.RenameDocument(this.CurrentNode, filePropertiesDialog.FileName);
							this.tvModelli.Update();
						}
					}
				}
			}

			/// <summary>
			/// components owns the bar manager, image list and both popup menus, so disposing it
			/// releases them.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// Builds the layout and wires the tree events and button clicks. bar1, popupMenu and
			/// popupMenuDocumenti share the same button items, so enabling or hiding a button
			/// changes it in all three.
			/// </summary>
			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ModelliManagerControl));
				this.splitter1 = new System.Windows.Forms.Splitter();
				this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
				this.tvModelli = new DevExpress.XtraTreeList.TreeList();
				this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
				this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
				this.barManager = new DevExpress.XtraBars.BarManager(this.components);
				this.bar1 = new DevExpress.XtraBars.Bar();
				this.btnAggiungiCartella = new DevExpress.XtraBars.BarButtonItem();
				this.btnAggiungiModello = new DevExpress.XtraBars.BarButtonItem();
				this.btnElimina = new DevExpress.XtraBars.BarButtonItem();
				this.btnRinomina = new DevExpress.XtraBars.BarButtonItem();
				this.btnDuplicaModello = new DevExpress.XtraBars.BarButtonItem();
				this.btnEspandeTutto = new DevExpress.XtraBars.BarButtonItem();
				this.btnRestringeTutto = new DevExpress.XtraBars.BarButtonItem();
				this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
				this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
				this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
				this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
				this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
				this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
				this.btnSpostaIn = new DevExpress.XtraBars.BarButtonItem();
				this.btnProprieta = new DevExpress.XtraBars.BarButtonItem();
				this.imageList = new System.Windows.Forms.ImageList(this.components);
				this.pnlScrivania = new DevExpress.XtraEditors.PanelControl();
				this.pbMain = new System.Windows.Forms.PictureBox();
				this.pnlElencoModelli = new DevExpress.XtraEditors.PanelControl();
				this.lblElencoModelli = new DevExpress.XtraEditors.LabelControl();
				this.pnlMain = new DevExpress.XtraEditors.PanelControl();
				this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
				this.popupMenuDocumenti = new DevExpress.XtraBars.PopupMenu(this.components);
				((System.ComponentModel.ISupportInitialize)this.pnlLeft).BeginInit();
				this.pnlLeft.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.tvModelli).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.barManager).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.barAndDockingController).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pnlElencoModelli).BeginInit();
				this.pnlElencoModelli.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.pnlMain).BeginInit();
				this.pnlMain.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.pnlScrivania).BeginInit();
				this.pnlScrivania.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.pbMain).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenuDocumenti).BeginInit();
				base.SuspendLayout();
				this.splitter1.BackColor = System.Drawing.Color.Silver;
				componentResourceManager.ApplyResources(this.splitter1, "splitter1");
				this.splitter1.Name = "splitter1";
				this.splitter1.TabStop = false;
				this.pnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				this.pnlLeft.Controls.Add(this.tvModelli);
				this.pnlLeft.Controls.Add(this.pnlElencoModelli);
				this.pnlLeft.Controls.Add(this.standaloneBarDockControl1);
				componentResourceManager.ApplyResources(this.pnlLeft, "pnlLeft");
				this.pnlLeft.Name = "pnlLeft";
				componentResourceManager.ApplyResources(this.tvModelli, "tvModelli");
				this.tvModelli.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[]
				{
					this.colName,
					this.treeListColumn1
				});
				this.tvModelli.MenuManager = this.barManager;
				this.tvModelli.Name = "tvModelli";
				this.tvModelli.BeginUnboundLoad();
				DevExpress.XtraTreeList.Nodes.TreeListNode nodeByVisibleIndex = this.tvModelli.AppendNode(new object[2], -1);
				DevExpress.XtraTreeList.Nodes.TreeListNode expandedByDefault = this.tvModelli.AppendNode(new object[2], 0);
				this.tvModelli.AppendNode(new object[2], -1);
				this.tvModelli.EndUnboundLoad();
				this.tvModelli.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseDownFocused;
				this.tvModelli.OptionsMenu.EnableColumnMenu = false;
				this.tvModelli.OptionsMenu.EnableFooterMenu = false;
				this.tvModelli.OptionsMenu.ShowExpandCollapseItems = false;
				this.tvModelli.OptionsNavigation.AutoMoveRowFocus = true;
				this.tvModelli.OptionsSelection.EnableAppearanceFocusedCell = false;
				this.tvModelli.OptionsView.ShowColumns = false;
				this.tvModelli.OptionsView.ShowHorzLines = false;
				this.tvModelli.OptionsView.ShowIndicator = false;
				this.tvModelli.OptionsView.ShowVertLines = false;
				this.tvModelli.SelectImageList = this.imageList;
				this.tvModelli.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tvModelli_FocusedNodeChanged);
				this.tvModelli.HiddenEditor += new System.EventHandler(this.tvModelli_HiddenEditor);
				this.tvModelli.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tvModelli_ShowingEditor);
				this.tvModelli.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvModelli_MouseDown);
				this.tvModelli.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvModelli_MouseUp);
				this.colName.AppearanceHeader.Font = (System.Drawing.Font)componentResourceManager.GetObject("colName.AppearanceHeader.Font");
				this.colName.AppearanceHeader.ForeColor = System.Drawing.Color.AliceBlue;
				this.colName.AppearanceHeader.Options.UseFont = true;
				this.colName.AppearanceHeader.Options.UseForeColor = true;
				this.colName.AppearanceHeader.Options.UseTextOptions = true;
				this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				componentResourceManager.ApplyResources(this.colName, "colName");
				this.colName.FieldName = "Elenco Modelli";
				this.colName.Name = "colName";
				this.colName.OptionsColumn.AllowMove = false;
				this.colName.OptionsColumn.AllowMoveToCustomizationForm = false;
				this.colName.OptionsColumn.AllowSize = false;
				this.colName.OptionsColumn.AllowSort = false;
				componentResourceManager.ApplyResources(this.treeListColumn1, "treeListColumn1");
				this.treeListColumn1.FieldName = "treeListColumn1";
				this.treeListColumn1.Name = "treeListColumn1";
				this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[]
				{
					this.bar1
				});
				this.barManager.Controller = this.barAndDockingController;
				int item = this.barManager.DockControls.Add(this.barDockControlTop);
				int item2 = this.barManager.DockControls.Add(this.barDockControlBottom);
				int item3 = this.barManager.DockControls.Add(this.barDockControlLeft);
				int item4 = this.barManager.DockControls.Add(this.barDockControlRight);
				int item5 = this.barManager.DockControls.Add(this.standaloneBarDockControl1);
				this.barManager.Form = this;
				this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[]
				{
					this.btnEspandeTutto,
					this.btnRestringeTutto,
					this.btnAggiungiCartella,
					this.btnAggiungiModello,
					this.btnElimina,
					this.btnRinomina,
					this.btnDuplicaModello,
					this.btnSpostaIn,
					this.btnProprieta
				});
				this.barManager.MaxItemId = 13;
				this.bar1.BarName = "Toolbar";
				this.bar1.DockCol = 0;
				this.bar1.DockRow = 0;
				this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
				this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
				{
					new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiCartella),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiModello),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnElimina),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnRinomina, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnDuplicaModello, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnEspandeTutto, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnRestringeTutto)
				});
				this.bar1.OptionsBar.AllowQuickCustomization = false;
				this.bar1.OptionsBar.DrawDragBorder = false;
				this.bar1.OptionsBar.UseWholeRow = true;
				this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
				componentResourceManager.ApplyResources(this.bar1, "bar1");
				componentResourceManager.ApplyResources(this.btnAggiungiCartella, "btnAggiungiCartella");
				this.btnAggiungiCartella.Id = 2;
				this.btnAggiungiCartella.ImageOptions.Image = ImageResources.AggiungiCartella;
				this.btnAggiungiCartella.Name = "btnAggiungiCartella";
				this.btnAggiungiCartella.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAggiungiCartella_ItemClick);
				componentResourceManager.ApplyResources(this.btnAggiungiModello, "btnAggiungiModello");
				this.btnAggiungiModello.Id = 4;
				this.btnAggiungiModello.ImageOptions.Image = ImageResources.AggiungiModello;
				this.btnAggiungiModello.Name = "btnAggiungiModello";
				this.btnAggiungiModello.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAggiungiModello_ItemClick);
				componentResourceManager.ApplyResources(this.btnElimina, "btnElimina");
				this.btnElimina.Id = 7;
				this.btnElimina.ImageOptions.Image = ImageResources.EliminaModello;
				this.btnElimina.Name = "btnElimina";
				this.btnElimina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnElimina_ItemClick);
				componentResourceManager.ApplyResources(this.btnRinomina, "btnRinomina");
				this.btnRinomina.Id = 8;
				this.btnRinomina.ImageOptions.Image = ImageResources.Rinomina;
				this.btnRinomina.Name = "btnRinomina";
				this.btnRinomina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRinomina_ItemClick);
				componentResourceManager.ApplyResources(this.btnDuplicaModello, "btnDuplicaModello");
				this.btnDuplicaModello.Id = 9;
				this.btnDuplicaModello.ImageOptions.Image = ImageResources.DuplicaModello;
				this.btnDuplicaModello.Name = "btnDuplicaModello";
				this.btnDuplicaModello.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDuplicaModello_ItemClick);
				componentResourceManager.ApplyResources(this.btnEspandeTutto, "btnEspandeTutto");
				this.btnEspandeTutto.Id = 0;
				this.btnEspandeTutto.ImageOptions.Image = ImageResources.EspandeTutto;
				this.btnEspandeTutto.Name = "btnEspandeTutto";
				this.btnEspandeTutto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEspandeTutto_ItemClick);
				componentResourceManager.ApplyResources(this.btnRestringeTutto, "btnRestringeTutto");
				this.btnRestringeTutto.Id = 1;
				this.btnRestringeTutto.ImageOptions.Image = ImageResources.RestringeTutto;
				this.btnRestringeTutto.Name = "btnRestringeTutto";
				this.btnRestringeTutto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRestringeTutto_ItemClick);
				this.standaloneBarDockControl1.CausesValidation = false;
				componentResourceManager.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
				this.standaloneBarDockControl1.Manager = this.barManager;
				this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
				this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
				this.barDockControlTop.CausesValidation = false;
				componentResourceManager.ApplyResources(this.barDockControlTop, "barDockControlTop");
				this.barDockControlTop.Manager = this.barManager;
				this.barDockControlBottom.CausesValidation = false;
				componentResourceManager.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
				this.barDockControlBottom.Manager = this.barManager;
				this.barDockControlLeft.CausesValidation = false;
				componentResourceManager.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
				this.barDockControlLeft.Manager = this.barManager;
				this.barDockControlRight.CausesValidation = false;
				componentResourceManager.ApplyResources(this.barDockControlRight, "barDockControlRight");
				this.barDockControlRight.Manager = this.barManager;
				componentResourceManager.ApplyResources(this.btnSpostaIn, "btnSpostaIn");
				this.btnSpostaIn.Id = 11;
				this.btnSpostaIn.ImageOptions.Image = ImageResources.SpostaIn;
				this.btnSpostaIn.Name = "btnSpostaIn";
				this.btnSpostaIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSpostaIn_ItemClick);
				componentResourceManager.ApplyResources(this.btnProprieta, "btnProprieta");
				this.btnProprieta.Id = 12;
				this.btnProprieta.ImageOptions.Image = ImageResources.Proprieta;
				this.btnProprieta.Name = "btnProprieta";
				this.btnProprieta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProprieta_ItemClick);
				this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
				componentResourceManager.ApplyResources(this.imageList, "imageList");
				this.imageList.TransparentColor = System.Drawing.Color.Magenta;
				this.pnlScrivania.Appearance.BackColor = System.Drawing.Color.White;
				this.pnlScrivania.Appearance.Options.UseBackColor = true;
				this.pnlScrivania.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				this.pnlScrivania.Controls.Add(this.pbMain);
				componentResourceManager.ApplyResources(this.pnlScrivania, "pnlScrivania");
				this.pnlScrivania.Name = "pnlScrivania";
				componentResourceManager.ApplyResources(this.pbMain, "pbMain");
				this.pbMain.BackColor = System.Drawing.Color.Transparent;
				this.pbMain.ForeColor = System.Drawing.Color.Black;
				this.pbMain.Image = ImageResources.Sfondo;
				this.pbMain.Name = "pbMain";
				this.pbMain.TabStop = false;
				this.pnlElencoModelli.Appearance.BackColor = System.Drawing.Color.White;
				this.pnlElencoModelli.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("pnlElencoModelli.Appearance.GradientMode");
				this.pnlElencoModelli.Appearance.Options.UseBackColor = true;
				this.pnlElencoModelli.Controls.Add(this.lblElencoModelli);
				componentResourceManager.ApplyResources(this.pnlElencoModelli, "pnlElencoModelli");
				this.pnlElencoModelli.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
				this.pnlElencoModelli.LookAndFeel.UseDefaultLookAndFeel = false;
				this.pnlElencoModelli.Name = "pnlElencoModelli";
				this.lblElencoModelli.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("lblElencoModelli.Appearance.Font");
				this.lblElencoModelli.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
				this.lblElencoModelli.Appearance.Options.UseFont = true;
				this.lblElencoModelli.Appearance.Options.UseForeColor = true;
				this.lblElencoModelli.Appearance.Options.UseTextOptions = true;
				this.lblElencoModelli.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				componentResourceManager.ApplyResources(this.lblElencoModelli, "lblElencoModelli");
				this.lblElencoModelli.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				this.lblElencoModelli.Name = "lblElencoModelli";
				this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
				this.pnlMain.Appearance.BorderColor = System.Drawing.Color.Silver;
				this.pnlMain.Appearance.Options.UseBackColor = true;
				this.pnlMain.Appearance.Options.UseBorderColor = true;
				this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
				this.pnlMain.Controls.Add(this.pnlScrivania);
				componentResourceManager.ApplyResources(this.pnlMain, "pnlMain");
				this.pnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
				this.pnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
				this.pnlMain.Name = "pnlMain";
				this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
				{
					new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiCartella),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiModello),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnElimina),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnRinomina, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnDuplicaModello, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnSpostaIn),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnProprieta, true)
				});
				this.popupMenu.Manager = this.barManager;
				this.popupMenu.Name = "popupMenu";
				this.popupMenuDocumenti.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
				{
					new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiModello),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnElimina),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnRinomina, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnDuplicaModello, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.btnProprieta)
				});
				this.popupMenuDocumenti.Manager = this.barManager;
				this.popupMenuDocumenti.Name = "popupMenuDocumenti";
				componentResourceManager.ApplyResources(this, "$this");
				base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				base.Controls.Add(this.pnlMain);
				base.Controls.Add(this.splitter1);
				base.Controls.Add(this.pnlLeft);
				base.Controls.Add(this.barDockControlLeft);
				base.Controls.Add(this.barDockControlRight);
				base.Controls.Add(this.barDockControlBottom);
				base.Controls.Add(this.barDockControlTop);
				base.Name = "CtrlGestioneModelli";
				((System.ComponentModel.ISupportInitialize)this.pnlLeft).EndInit();
				this.pnlLeft.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)this.tvModelli).EndInit();
				((System.ComponentModel.ISupportInitialize)this.barManager).EndInit();
				((System.ComponentModel.ISupportInitialize)this.barAndDockingController).EndInit();
				((System.ComponentModel.ISupportInitialize)this.pnlElencoModelli).EndInit();
				this.pnlElencoModelli.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)this.pnlMain).EndInit();
				this.pnlMain.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)this.pnlScrivania).EndInit();
				this.pnlScrivania.ResumeLayout(false);
				this.pnlScrivania.PerformLayout();
				((System.ComponentModel.ISupportInitialize)this.pbMain).EndInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu).EndInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenuDocumenti).EndInit();
				base.ResumeLayout(false);
				base.PerformLayout();
			}
		}
	}
