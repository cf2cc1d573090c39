// Stand-in additions for DevExpress members that H5's callers use (see the stub files they extend).
namespace DevExpress.XtraEditors.Controls
{
    public partial class ImageComboBoxItemCollection
    {
        /// <summary>Adds an item with the given description, value and image index; returns its index.</summary>
        public int Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
    }
}
