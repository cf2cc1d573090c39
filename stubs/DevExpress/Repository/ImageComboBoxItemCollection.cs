// Stand-in addition to ImageComboBoxItemCollection (see RepositoryItemComboBox.cs): Add by description, value and image index.
namespace DevExpress.XtraEditors.Controls
{
    public partial class ImageComboBoxItemCollection
    {
        /// <summary>Adds an item with the given description, value and image index; returns its index.</summary>
        public int Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
    }
}
