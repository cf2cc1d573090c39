/*
 * User control that loads a two-column tree of named variables from an XML file and reports the
 * focused or double-clicked row to subscribers. LoadFile binds the file's first table only when it
 * has every column in requiredColumns, and otherwise leaves the tree empty. Both focus changes and
 * double-clicks raise VariabileDoubleClick, told apart by the DoubleClick flag of
 * VariableNodeEventArgs. SelectedVariable reads the focused row on demand, and ExportVariables
 * writes the tree to a text or Excel file chosen in a save dialog.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Data;

namespace DocumentEditor
{

    public sealed class VariableTreeControl : UserControl
    {

        #region EVENTO DOUBLECLICK

        public delegate void VariableSelectedHandler(object sender, VariableTreeControl.VariableNodeEventArgs e);

        /// <summary>
        /// Raised when the focused row changes, with DoubleClick false, and on double-click, with
        /// DoubleClick true.
        /// </summary>
        public event VariableTreeControl.VariableSelectedHandler VariabileDoubleClick;

        /// <summary>
        /// Checks for subscribers first, so raising the event with none attached does nothing.
        /// </summary>
        private void OnVariabileSelezionata(VariableTreeControl.VariableNodeEventArgs e)
        {
            if (this.VariabileDoubleClick != null)
            {
                this.VariabileDoubleClick(this, e);
            }
        }

        /// <summary>
        /// Carries the Nome and Variabile cells of the row that raised the event, and the
        /// parameterless constructor gives empty strings with DoubleClick false.
        /// </summary>
        public sealed class VariableNodeEventArgs : EventArgs
        {

            public VariableNodeEventArgs(string nome, string variabile, bool doubleClick)
            {
                this.nome = nome;
                this.variabile = variabile;
                this.doubleClick = doubleClick;
            }

            public VariableNodeEventArgs() : this(string.Empty, string.Empty, false) {}

            public string Nome
            {
                get
                {
                    return this.nome;
                }
                set
                {
                    this.nome = value;
                }
            }

            public string Variabile
            {
                get
                {
                    return this.variabile;
                }
                set
                {
                    this.variabile = value;
                }
            }

            public bool DoubleClick
            {
                get
                {
                    return this.doubleClick;
                }
                set
                {
                    this.doubleClick = value;
                }
            }

            private bool doubleClick;

            private string nome = string.Empty;

            private string variabile = string.Empty;

        }

        #endregion

        #region PROPRIETA PUBBLICHE

        /// <summary>
        /// Returns an empty string, never null, when no row is focused or the cell is not a string,
        /// for example DBNull from the bound table.
        /// </summary>
        public string SelectedVariable
        {
            get
            {
                string result = string.Empty;
                if (this.treeListVariabili.FocusedNode != null)
                {
                    result = this.treeListVariabili.FocusedNode["Variabile"] as string ?? string.Empty;
                }
                return result;
            }
        }

        #endregion

        #region METODI PUBBLICI

        /// <summary>
        /// Unbinds first, so any failure leaves the tree empty rather than showing the previous
        /// file. Every exception is swallowed, so a null path, which throws on path.Length, also
        /// just leaves an empty tree.
        /// </summary>
        public void LoadFile(string path)
        {
            this.treeListVariabili.DataSource = null;
            try
            {
                if (path.Length > 0)
                {
                    if (System.IO.File.Exists(path))
                    {
                        DataSet dataSet = new DataSet();
                        XmlReaderSettings settings = new XmlReaderSettings();
                        // Ignoring DTDs and setting no resolver keeps the reader from fetching
                        // external entities or files that the XML refers to.
                        settings.DtdProcessing = DtdProcessing.Ignore;
                        settings.XmlResolver = null;
                        settings.IgnoreWhitespace = true;
                        using (XmlReader reader = XmlReader.Create(path, settings))
                        {
                            // ReadXml fills dataSet, inferring tables and columns from the
                            // elements when the file carries no schema.
                            System.Data.XmlReadMode xmlReadMode = dataSet.ReadXml(reader);
                        }
                        if (dataSet.Tables.Count > 0)
                        {
                            DataTable dataTable = dataSet.Tables[0];
                            bool hasAllColumns = true;
                            int columnIndex = 0;
                            // The loop stops at the first missing name. For example, a table with
                            // ID, Nome and Variabile but no ParentID fails at index 1, and nothing
                            // is bound.
                            while (columnIndex < this.requiredColumns.Length && hasAllColumns)
                            {
                                hasAllColumns = (dataTable.Columns[this.requiredColumns[columnIndex]] != null);
                                columnIndex++;
                            }
                            if (hasAllColumns)
                            {
                                this.treeListVariabili.DataSource = dataSet.Tables[0];
                                // Collapses right after binding, so only the root rows show.
                                this.treeListVariabili.CollapseAll();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The tree is expanded for the export and collapsed again afterwards.
        /// </summary>
        internal void ExportVariables()
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = EditorStrings.SalvaSuFile;
                saveFileDialog.FileName = EditorStrings.Variabili;
                saveFileDialog.Filter = "txt (*.txt)|*.txt|xls (*.xls)|*.xls|xlsx (*.xlsx)|*.xlsx";
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.OverwritePrompt = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.treeListVariabili.ExpandAll();
                    // FilterIndex is one-based and follows the Filter string order: 1 is txt, 2 is
                    // xls and 3 is xlsx.
                    switch (saveFileDialog.FilterIndex)
                    {
                        case 1:
                            this.treeListVariabili.ExportToText(saveFileDialog.FileName);
                            break;
                        case 2:
                            this.treeListVariabili.ExportToXls(saveFileDialog.FileName);
                            break;
                        case 3:
                            this.treeListVariabili.ExportToXlsx(saveFileDialog.FileName);
                            break;
                    }
                    this.treeListVariabili.CollapseAll();
                    // Shown only if no earlier call threw; any exception, including one from the
                    // dialog, goes to the catch and shows the error message instead.
                    DialogResult dialogResult = MessageBox.Show(EditorStrings.EsportazioneVariabiliOk, MessageTexts.Informazione, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show(EditorStrings.EsportazioneVariabiliErrore, MessageTexts.Informazione, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region EVENTI DELLE COMPONENTS

        /// <summary>
        /// Nothing is raised when no row is focused.
        /// </summary>
        private void TreeListVariabili_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeListNode focusedNode = this.treeListVariabili.FocusedNode;
            if (focusedNode != null)
            {
                this.OnVariabileSelezionata(new VariableTreeControl.VariableNodeEventArgs(focusedNode["Nome"] as string ?? string.Empty, focusedNode["Variabile"] as string ?? string.Empty, false));
            }
        }

        /// <summary>
        /// Reads the focused node, not the point under the mouse, so a double-click reports
        /// whichever row has focus at that moment.
        /// </summary>
        private void TreeListVariabili_DoubleClick(object sender, EventArgs e)
        {
            TreeListNode focusedNode = this.treeListVariabili.FocusedNode;
            if (focusedNode != null)
            {
                this.OnVariabileSelezionata(new VariableTreeControl.VariableNodeEventArgs(focusedNode["Nome"] as string ?? string.Empty, focusedNode["Variabile"] as string ?? string.Empty, true));
            }
        }

        #endregion

        #region ELEMENTI PRIVATI

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// FieldName ties each column to the bound table's Nome or Variabile column. Expanding on
        /// double-click is turned off, so a double-click only raises the event, and the tree is
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(VariableTreeControl));
            this.treeListVariabili = new DevExpress.XtraTreeList.TreeList();
            this.colNome = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVariabile = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)this.treeListVariabili).BeginInit();
            this.SuspendLayout();
            this.treeListVariabili.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(238, 244, 252);
            this.treeListVariabili.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.treeListVariabili.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListVariabili.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeListVariabili.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {this.colNome, this.colVariabile});
            componentResourceManager.ApplyResources(this.treeListVariabili, "treeListVariabili");
            this.treeListVariabili.Name = "treeListVariabili";
            this.treeListVariabili.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListVariabili.OptionsBehavior.Editable = false;
            this.treeListVariabili.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListVariabili.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListVariabili.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListVariabili.OptionsView.ShowColumns = false;
            this.treeListVariabili.OptionsView.ShowHorzLines = false;
            this.treeListVariabili.OptionsView.ShowIndicator = false;
            this.treeListVariabili.OptionsView.ShowVertLines = false;
            this.treeListVariabili.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TreeListVariabili_FocusedNodeChanged);
            this.treeListVariabili.DoubleClick += new System.EventHandler(this.TreeListVariabili_DoubleClick);
            this.colNome.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colNome.AppearanceCell.Options.UseForeColor = true;
            componentResourceManager.ApplyResources(this.colNome, "colNome");
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colVariabile.AppearanceCell.ForeColor = System.Drawing.Color.SteelBlue;
            this.colVariabile.AppearanceCell.Options.HighPriority = true;
            this.colVariabile.AppearanceCell.Options.UseForeColor = true;
            componentResourceManager.ApplyResources(this.colVariabile, "colVariabile");
            this.colVariabile.FieldName = "Variabile";
            this.colVariabile.Name = "colVariabile";
            componentResourceManager.ApplyResources(this, "$this");
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.treeListVariabili);
            base.Name = "CtrlVariabili";
            ((System.ComponentModel.ISupportInitialize)this.treeListVariabili).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraTreeList.TreeList treeListVariabili;

        private DevExpress.XtraTreeList.Columns.TreeListColumn colNome;

        private DevExpress.XtraTreeList.Columns.TreeListColumn colVariabile;

        /// <summary>
        /// LoadFile checks these names by name only, so column order and extra columns do not
        /// matter.
        /// </summary>
        private string[] requiredColumns = new string[]
        {
            "ID",
            "ParentID",
            "Nome",
            "Variabile"
        };

        #endregion

        #region COSTRUTTORE

        public VariableTreeControl()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
