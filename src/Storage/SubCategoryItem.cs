/*
 * Price item whose shared fields the base ToXml writes as a DGSubCategorieItem element.
 */
namespace Storage
{
    public sealed class SubCategoryItem : PriceItemBase
    {
        // Methods
        public SubCategoryItem(string id = "", string desSintetica = "") : base(id, desSintetica)
        {
            this.elementName = "DGSubCategorieItem";
        }
    }
}
