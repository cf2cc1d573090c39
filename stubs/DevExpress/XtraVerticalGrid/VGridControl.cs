// Stand-in for DevExpress.XtraVerticalGrid.VGridControl, PropertyGridControl, their options and enums and
// the CellValueChanged event: a Windows Forms DataGridView shows one line per visible row (caption, value);
// category rows expand and collapse on a double click; an editor row's value is its FieldName property of
// SelectedObject, edited in place with the row's repository editor. The look is stored only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum ShowButtonModeEnum { ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum PropertySort { NoSort, Alphabetical, Categorized }
    public enum PGridScrollVisibility { Never, Always, Auto }

    public partial class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public PropertySort PropertySort { get; set; }
        public bool ResizeHeaderPanel { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
        public bool SmartExpand { get; set; }
    }
    public partial class VGridOptionsView
    {
        public DefaultBoolean AllowReadOnlyRowAppearance { get; set; }
        public int LevelIndent { get; set; } = 3;
    }

    public partial class VGridControl : BaseControl
    {
        readonly DataGridView table;
        readonly List<BaseRow> shown = new List<BaseRow>();
        BaseEdit editor;
        EditorRow editRow;
        bool building, loading;

        public VGridControl()
        {
            Rows = new VGridRows(this, null);
            table = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, ColumnHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false, EditMode = DataGridViewEditMode.EditProgrammatically, ReadOnly = true,
                BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None,
            };
            table.Columns.Add(new DataGridViewTextBoxColumn { Width = 100, SortMode = DataGridViewColumnSortMode.NotSortable });
            table.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable });
            table.CellClick += OnCellClick;
            table.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && shown[e.RowIndex] is CategoryRow c) { c.Expanded = !c.Expanded; } };
            table.CurrentCellChanged += (s, e) => { if (!building) CloseEditor(); };
            table.Scroll += (s, e) => CloseEditor();
            table.MouseDown += (s, e) => OnMouseDown(e);
            table.MouseUp += (s, e) => OnMouseUp(e);
            table.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(table);
            Size = new Size(250, 200);
        }
        public VGridRows Rows { get; }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BorderStyles BorderStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public PGridScrollVisibility ScrollVisibility { get; set; } = PGridScrollVisibility.Auto;
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get => table.Columns[0].Width; set => table.Columns[0].Width = Math.Max(value, 5); }
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>Raised after the rows were laid out again.</summary>
        public event EventHandler GridLayout;

        /// <summary>The value shown by an editor row.</summary>
        internal protected virtual object GetRowValue(EditorRow row) => null;
        /// <summary>
        /// A plain VGridControl here shows no values and drops every edit, as only
        /// PropertyGridControl overrides these two; DevExpress's VGridControl reads and writes the
        /// records of its bound data source.
        /// </summary>
        internal protected virtual void SetRowValue(EditorRow row, object value) { }

        // ---- rows ----
        public BaseRow GetFirst() => Rows.FirstOrDefault();
        /// <summary>The row after this one, depth first (children before the next sibling).</summary>
        public BaseRow GetNext(BaseRow row)
        {
            if (row == null) return null;
            if (row.ChildRows.Count > 0) return row.ChildRows[0];
            for (var r = row; r != null; r = r.ParentRow)
            {
                var siblings = r.ParentRow?.ChildRows ?? Rows;
                int i = siblings.IndexOf(r);
                if (i >= 0 && i + 1 < siblings.Count) return siblings[i + 1];
            }
            return null;
        }
        public override void BeginInit() { base.BeginInit(); loading = true; }
        public override void EndInit() { base.EndInit(); loading = false; LayoutRows(); }
        /// <summary>Shows the visible rows (children of expanded categories, indented) again.</summary>
        internal void LayoutRows()
        {
            if (loading) return;
            CloseEditor();
            building = true;
            try
            {
                table.Rows.Clear();
                shown.Clear();
                void Add(BaseRow r, int level)
                {
                    if (!r.Visible) return;
                    int i = table.Rows.Add(new string(' ', level * Math.Max(OptionsView.LevelIndent, 1)) + r.Properties.Caption, "");
                    var tr = table.Rows[i];
                    tr.Height = Math.Max(r.Height, 5);
                    shown.Add(r);
                    if (r is CategoryRow)
                    {
                        tr.DefaultCellStyle.BackColor = SystemColors.Control;
                        tr.DefaultCellStyle.Font = new Font(table.Font, FontStyle.Bold);
                    }
                    else ShowValue(i);
                    if (r.Expanded) foreach (var c in r.ChildRows) Add(c, level + 1);
                }
                foreach (var r in Rows) Add(r, 0);
            }
            finally { building = false; }
            GridLayout?.Invoke(this, EventArgs.Empty);
        }
        void ShowValue(int i)
        {
            if (!(shown[i] is EditorRow r)) return;
            object v = GetRowValue(r);
            if (r.Properties.RowEdit is RepositoryItemCheckEdit || (v is bool && r.Properties.RowEdit == null))
            {
                if (!(table.Rows[i].Cells[1] is DataGridViewCheckBoxCell)) table.Rows[i].Cells[1] = new DataGridViewCheckBoxCell();
                table.Rows[i].Cells[1].Value = RepositoryItemCheckEdit.IsChecked(v);
            }
            else table.Rows[i].Cells[1].Value = r.Properties.RowEdit?.GetDisplayText(v) ?? (v == null ? "" : Convert.ToString(v));
        }
        internal void RowsChanged() { if (!loading) LayoutRows(); }

        // ---- editing ----
        bool CanEdit(EditorRow r) => OptionsBehavior.Editable && r.Enabled && r.Properties.AllowEdit && !r.Properties.ReadOnly && !(r.Properties.RowEdit?.ReadOnly ?? false);
        void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 1 || !(shown[e.RowIndex] is EditorRow r) || !CanEdit(r)) return;
            if (table.Rows[e.RowIndex].Cells[1] is DataGridViewCheckBoxCell) { ToggleCheck(r); return; }
            ShowEditor(r, e.RowIndex);
        }
        /// <summary>Flips a check row; a check item raises its events through a passing check editor.</summary>
        void ToggleCheck(EditorRow r)
        {
            object old = GetRowValue(r), v = !RepositoryItemCheckEdit.IsChecked(old);
            if (r.Properties.RowEdit is RepositoryItemCheckEdit item)
                using (var ed = item.CreateEditor())
                {
                    ed.EditValue = old;
                    item.CopyTo(ed.Properties);
                    ed.EditValue = v;
                    v = ed.EditValue;
                }
            SetValue(r, v);
        }
        void ShowEditor(EditorRow r, int index)
        {
            CloseEditor();
            RepositoryItem item = r.Properties.RowEdit;
            BaseEdit ed = item?.CreateEditor();
            if (ed == null || ed.GetType() == typeof(BaseEdit)) ed = new TextEdit();
            ed.EditValue = GetRowValue(r);
            item?.CopyTo(ed.Properties);
            ed.IsModified = false;
            ed.Bounds = table.GetCellDisplayRectangle(1, index, false);
            ed.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; CloseEditor(); table.Focus(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); table.Focus(); }
            };
            ed.Leave += (s, e) => CloseEditor();
            editor = ed;
            editRow = r;
            table.Controls.Add(ed);
            ed.Focus();
        }
        /// <summary>Writes the open editor's value to the selected object (raises CellValueChanged when it changed).</summary>
        public bool PostEditor()
        {
            if (editor == null || !editor.IsModified) return true;
            editor.IsModified = false;
            if (!Equals(editor.EditValue, GetRowValue(editRow))) SetValue(editRow, editor.EditValue);
            // True comes back even when SetValue dropped the value over a conversion error,
            // whereas DevExpress's PostEditor returns false when the value cannot be posted.
            return true;
        }
        void SetValue(EditorRow r, object value)
        {
            try { SetRowValue(r, value); }
            catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is InvalidCastException || ex is ArgumentException) { return; }
            int i = shown.IndexOf(r);
            if (i >= 0) ShowValue(i);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(r, 0, GetRowValue(r)));
        }
        void CloseEditor() { PostEditor(); HideEditor(); }
        void HideEditor()
        {
            var ed = editor;
            if (ed == null) return;
            editor = null;
            editRow = null;
            ed.Parent?.Controls.Remove(ed);
            ed.Dispose();
        }

        // ---- export: caption and value of each shown row ----
        DevExpress.XtraGrid.TableExport Export()
        {
            PostEditor();
            return new DevExpress.XtraGrid.TableExport(new[] { "", "" }, shown.Select(r =>
                new[] { r.Properties.Caption ?? "", r is EditorRow e ? (r.Properties.RowEdit?.GetDisplayText(GetRowValue(e)) ?? Convert.ToString(GetRowValue(e))) : "" }).ToList());
        }
        /// <summary>
        /// Both ExportToXls overloads write the XLSX format here, unlike DevExpress, where
        /// ExportToXls writes the binary XLS format.
        /// </summary>
        public void ExportToXls(string filePath) => Export().ToXlsx(filePath);
        /// <summary>
        /// The export options are ignored in this stub, while DevExpress applies them to the file
        /// it writes.
        /// </summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => Export().ToXlsx(filePath);
        public void ExportToXlsx(string filePath) => Export().ToXlsx(filePath);
        /// <summary>
        /// These options are ignored too.
        /// </summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => Export().ToXlsx(filePath);
        public void ExportToRtf(string filePath) => Export().ToRtf(filePath);
        public void ExportToPdf(string filePath) => Export().ToPdf(filePath);
    }

    public partial class PropertyGridControl : VGridControl
    {
        object selectedObject;
        /// <summary>The object whose properties the editor rows show (by FieldName, "A.B" paths allowed).</summary>
        public object SelectedObject
        {
            get => selectedObject;
            // No rows are created here, and only the rows already in Rows are laid out again,
            // whereas DevExpress's PropertyGridControl builds rows for the object's properties
            // itself.
            set { selectedObject = value; LayoutRows(); }
        }
        static (object owner, PropertyDescriptor prop) Resolve(object obj, string path)
        {
            if (obj == null || string.IsNullOrEmpty(path)) return (null, null);
            var parts = path.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                var p = TypeDescriptor.GetProperties(obj).Find(parts[i], false);
                if (p == null) return (null, null);
                if (i == parts.Length - 1) return (obj, p);
                obj = p.GetValue(obj);
                if (obj == null) return (null, null);
            }
            return (null, null);
        }
        internal protected override object GetRowValue(EditorRow row)
        {
            var (o, p) = Resolve(selectedObject, row.Properties.FieldName);
            try { return p?.GetValue(o); } catch (Exception) { return null; }
        }
        internal protected override void SetRowValue(EditorRow row, object value)
        {
            var (o, p) = Resolve(selectedObject, row.Properties.FieldName);
            if (p == null || p.IsReadOnly) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value is string s && t != typeof(string) && t != typeof(object))
                value = s.Length == 0 ? null : p.Converter.ConvertFromString(null, System.Globalization.CultureInfo.CurrentCulture, s);
            else if (value != null && !t.IsInstanceOfType(value) && value is IConvertible && typeof(IConvertible).IsAssignableFrom(t))
                value = t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t, System.Globalization.CultureInfo.CurrentCulture);
            if (value == null && p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null) return;
            p.SetValue(o, value);
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public partial class CellValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The recordIndex argument is dropped and there is no RecordIndex property, unlike
        /// DevExpress's event arguments, which expose it.
        /// </summary>
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) { Row = row; Value = value; }
        public BaseRow Row { get; }
        public object Value { get; }
    }
}
