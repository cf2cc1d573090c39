// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox, RepositoryItemImageComboBox and
// their item collections (ComboBoxItemCollection, ImageComboBoxItemCollection, ImageComboBoxItem).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public partial class ComboBoxItemCollection : CollectionBase
    {
        int updating;
        internal event EventHandler Changed;
        public object this[int index] { get => List[index]; set { List[index] = value; } }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) => List.Remove(item);
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating <= 0) { updating = 0; OnChanged(); } }
        void OnChanged() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() => OnChanged();
        protected override void OnInsertComplete(int index, object value) => OnChanged();
        protected override void OnRemoveComplete(int index, object value) => OnChanged();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => OnChanged();
    }

    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() : this("", null, -1) { }
        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(object value, int imageIndex) : this(Convert.ToString(value), value, imageIndex) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, description, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description ?? "";
    }

    public partial class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get => (ImageComboBoxItem)List[index]; set => List[index] = value; }
        public int Add(ImageComboBoxItem item) => base.Add(item);
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
        public void Add(string description, object value, int imageIndex) => base.Add(new ImageComboBoxItem(description, value, imageIndex));
        /// <summary>Adds an item for each value of an enum, its name as description.</summary>
        public void AddEnum(Type enumType) { BeginUpdate(); foreach (var v in Enum.GetValues(enumType)) base.Add(new ImageComboBoxItem(v.ToString(), v, -1)); EndUpdate(); }
        public void AddEnum<T>() => AddEnum(typeof(T));
        public ImageComboBoxItem GetItem(object value) { int i = IndexOfValue(value); return i < 0 ? null : this[i]; }
        public int IndexOfValue(object value) { for (int i = 0; i < Count; i++) if (ValueEquals(this[i].Value, value)) return i; return -1; }
        /// <summary>Equal values; a number and an enum of that number match too.</summary>
        internal static bool ValueEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is string || b is string || !(a is IConvertible) || !(b is IConvertible)) return false;
            if (!(a.GetType().IsEnum || b.GetType().IsEnum)) return false;
            try { return Convert.ToInt64(a) == Convert.ToInt64(b); } catch (Exception) { return false; }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() : this(new ComboBoxItemCollection()) { }
        protected RepositoryItemComboBox(ComboBoxItemCollection items) { itemsCore = items; items.Changed += (s, e) => OnItemsChanged(); }
        readonly ComboBoxItemCollection itemsCore;
        public ComboBoxItemCollection Items => itemsCore;
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public bool UseCtrlScroll { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal event EventHandler ItemsChanged;
        void OnItemsChanged() => ItemsChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.BeginUpdate(); Items.Clear(); foreach (var i in c.Items) Items.Add(i); Items.EndUpdate(); DropDownRows = c.DropDownRows; }
        }
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection()) { }
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override BaseEdit CreateEditor() => new ImageComboBoxEdit();
        protected override string FormatDisplay(object editValue)
        {
            var it = Items.GetItem(editValue);
            return it != null ? it.Description : base.FormatDisplay(editValue);
        }
    }
}
