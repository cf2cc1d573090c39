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
    /// <summary>A column of a lookup's drop-down (the stand-in's list shows DisplayMember only).</summary>
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 0) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; Visible = true; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        {
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public partial class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) => base.AddRange(columns);
    }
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
        public System.Drawing.Size PopupFormMinSize { get; set; }
        public int DropDownRows { get; set; } = 7;
        internal event EventHandler DataChanged;
        void OnDataChanged() { if (!IsLoading) DataChanged?.Invoke(this, EventArgs.Empty); }
        public override void EndInit() { base.EndInit(); OnDataChanged(); }

        /// <summary>The rows of DataSource.</summary>
        internal IList Rows => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        internal static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }
        /// <summary>The row whose ValueMember equals the key.</summary>
        internal object GetDataSourceRowByKeyValue(object keyValue)
        {
            var rows = Rows;
            if (rows == null || keyValue == null) return null;
            foreach (var r in rows) if (ImageComboBoxItemCollection.ValueEquals(Member(r, valueMember), keyValue)) return r;
            return null;
        }
        internal int GetIndexByKeyValue(object keyValue)
        {
            var rows = Rows;
            if (rows == null || keyValue == null) return -1;
            for (int i = 0; i < rows.Count; i++) if (ImageComboBoxItemCollection.ValueEquals(Member(rows[i], valueMember), keyValue)) return i;
            return -1;
        }
        public override string GetDisplayText(object editValue)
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
        public override BaseEdit CreateEditor() => new LookUpEdit();
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public bool ShowFooter { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public override BaseEdit CreateEditor() => new GridLookUpEdit();
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public override BaseEdit CreateEditor() => new SearchLookUpEdit();
    }
}
