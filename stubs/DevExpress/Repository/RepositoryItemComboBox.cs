// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox, RepositoryItemImageComboBox and
// their item collections (ComboBoxItemCollection, ImageComboBoxItemCollection, ImageComboBoxItem).
using System;
using System.Collections;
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
        /// <summary>Adds an item for each value of an enum, described by the converter.</summary>
        public void AddEnum<T>(Converter<T, string> describe)
        {
            BeginUpdate();
            foreach (T v in Enum.GetValues(typeof(T))) Add(new ImageComboBoxItem(describe(v), v));
            EndUpdate();
        }
        public ImageComboBoxItem GetItem(object value) { int i = IndexOfValue(value); return i < 0 ? null : this[i]; }
        internal int IndexOfValue(object value) { for (int i = 0; i < Count; i++) if (ValueEquals(this[i].Value, value)) return i; return -1; }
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
        protected RepositoryItemComboBox(ComboBoxItemCollection items) { Items = items; }
        public ComboBoxItemCollection Items { get; }
        public int DropDownRows { get; set; } = 7;
        public bool CycleOnDblClick { get; set; } = true;
        public bool AutoComplete { get; set; } = true;
        /// <summary>The drop-down list shows the items sorted.</summary>
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection()) { }
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override BaseEdit CreateEditor() => new ImageComboBoxEdit();
        public override string GetDisplayText(object editValue) => Items.GetItem(editValue)?.Description ?? base.GetDisplayText(editValue);
    }
}
