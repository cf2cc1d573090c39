/*
 * Price item whose shared fields the base ToXml writes as a DGSuperCategorieItem element.
 */
namespace Storage
{
    public sealed class SuperCategoryItem : PriceItemBase
    {
        // Methods
        public SuperCategoryItem(string id = "", string desSintetica = "") : base(id, desSintetica)
        {
            this.elementName = "DGSuperCategorieItem";
        }
    }
}
