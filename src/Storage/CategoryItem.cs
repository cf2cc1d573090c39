/*
 * Price item that writes its shared fields as a DGCategorieItem XML element.
 */
namespace Storage
{
    public sealed class CategoryItem : PriceItemBase
    {
        // Methods
        public CategoryItem(string id = "", string desSintetica = "") : base(id, desSintetica)
        {
            this.elementName = "DGCategorieItem";
        }
    }
}
