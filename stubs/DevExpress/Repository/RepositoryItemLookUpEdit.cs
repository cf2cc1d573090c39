// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase, RepositoryItemLookUpEdit,
// RepositoryItemGridLookUpEdit, RepositoryItemSearchLookUpEdit and LookUpColumnInfo(Collection): a
// drop-down list over DataSource showing DisplayMember; EditValue is the row's ValueMember (the row
// itself when ValueMember is empty).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort) : this(fieldName, caption, width)
        {
            FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; AllowSort = allowSort;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public partial class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) => base.AddRange(columns);
        public LookUpColumnInfo this[string fieldName] => Find(c => c.FieldName == fieldName);
    }

    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnDataChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnDataChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnDataChanged(); } }
        public int PopupWidth { get; set; }
        public int DropDownRows { get; set; } = 7;
        internal event EventHandler DataChanged;
        void OnDataChanged() { if (!IsLoading) DataChanged?.Invoke(this, EventArgs.Empty); }
        public override void EndInit() { base.EndInit(); OnDataChanged(); }
        public virtual void ForceInitialize() => OnDataChanged();

        /// <summary>The rows of DataSource.</summary>
        internal IList Rows => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        internal static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }
        /// <summary>The row whose ValueMember equals the key.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            var rows = Rows;
            if (rows == null || keyValue == null) return null;
            foreach (var r in rows) if (ImageComboBoxItemCollection.ValueEquals(Member(r, valueMember), keyValue)) return r;
            return null;
        }
        public int GetIndexByKeyValue(object keyValue)
        {
            var rows = Rows;
            if (rows == null || keyValue == null) return -1;
            for (int i = 0; i < rows.Count; i++) if (ImageComboBoxItemCollection.ValueEquals(Member(rows[i], valueMember), keyValue)) return i;
            return -1;
        }
        public object GetDisplayValueByKeyValue(object keyValue) => Member(GetDataSourceRowByKeyValue(keyValue), displayMember);
        public object GetKeyValue(int index) { var rows = Rows; return rows == null || index < 0 || index >= rows.Count ? null : Member(rows[index], valueMember); }
        public object GetDataSourceValue(string fieldName, int rowIndex) { var rows = Rows; return rows == null || rowIndex < 0 || rowIndex >= rows.Count ? null : Member(rows[rowIndex], fieldName); }
        protected override string FormatDisplay(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            var row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? Convert.ToString(editValue) : Convert.ToString(Member(row, displayMember));
        }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public override BaseEdit CreateEditor() => new LookUpEdit();
        public void PopulateColumns() { }
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public bool ImmediatePopup { get; set; }
        public bool ShowFooter { get; set; } = true;
        public override BaseEdit CreateEditor() => new GridLookUpEdit();
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public override BaseEdit CreateEditor() => new SearchLookUpEdit();
    }
}
