/*
 * Keeps an XML estimate document alongside in-memory lists of price entries, measure items and
 * three levels of categories. Load must run first: it parses the file and finds, or creates, the
 * section nodes under PweDatiGenerali and PweMisurazioni, then caches them for the other methods.
 * Add methods append an item's ToXml output under its node and add the item to its list, while
 * Clear methods empty both. Lookups read either the XML, which holds the loaded entries, or the
 * lists, which hold only items added since.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace Storage {
    public sealed class EstimateDocument
    {
        /// <summary>
        /// Filled only by the Add methods and emptied by the Clear methods, so after an existing
        /// file is loaded they hold none of its entries.
        /// </summary>
        private List<PriceElement> priceItems = new List<PriceElement>();
        private List<MeasureItem> computoItems = new List<MeasureItem>();
        private List<CategoryItem> categories = new List<CategoryItem>();
        private List<SubCategoryItem> subCategories = new List<SubCategoryItem>();
        private List<SuperCategoryItem> superCategories = new List<SuperCategoryItem>();
        /// <summary>
        /// Null until Load parses a file; Save writes nothing while it is null.
        /// </summary>
        private XmlDocument document;
        public List<PriceElement> VociElencoPrezzi { get { return priceItems; } }
        public List<MeasureItem> VociComputo { get { return computoItems; } }
        public List<CategoryItem> Categorie { get { return categories; } }
        public List<SubCategoryItem> SubCategorie { get { return subCategories; } }
        public List<SuperCategoryItem> SuperCategorie { get { return superCategories; } }
        /// <summary>
        /// Section nodes cached by Load. The Clear and Next methods and several lookups use them
        /// without null checks, so Load must first have run on an existing file.
        /// </summary>
        private XmlNode rootNode;
        private XmlNode measurementsNode;
        private XmlNode priceListNode;
        private XmlNode computoNode;
        private XmlNode generalDataNode;
        private XmlNode chaptersNode;
        private XmlNode superCategoriesNode;
        private XmlNode categoriesNode;
        private XmlNode subCategoriesNode;

        public EstimateDocument() {
        }

        /// <summary>
        /// Returns true but sets nothing when the file does not exist; returns false only when
        /// opening or parsing throws.
        /// </summary>
        public bool Load(string path) {
            bool result = true;
            try {
                if (File.Exists(path)) {
                    document = new XmlDocument();
                    // With no resolver, DTDs and external entities referenced by the file are not
                    // fetched.
                    document.XmlResolver = null;
                    document.Load(path);
                    XmlNode root = document.DocumentElement;
                    rootNode = root;
                    // Each missing section is written through XmlNodeHelper.WriteElement and read
                    // back by name, so later calls can work on a file that lacked it; only the
                    // in-memory document changes until Save.
                    generalDataNode = rootNode["PweDatiGenerali"];
                    if (generalDataNode == null) {
                        XmlNodeHelper.WriteElement(rootNode, "PweDatiGenerali", "");
                        generalDataNode = rootNode["PweDatiGenerali"];
                    }
                    chaptersNode = generalDataNode["PweDGCapitoliCategorie"];
                    if (chaptersNode == null) {
                        XmlNodeHelper.WriteElement(generalDataNode, "PweDGCapitoliCategorie", "");
                        chaptersNode = generalDataNode["PweDGCapitoliCategorie"];
                    }
                    superCategoriesNode = chaptersNode["PweDGSuperCategorie"];
                    if (superCategoriesNode == null) {
                        XmlNodeHelper.WriteElement(chaptersNode, "PweDGSuperCategorie", "");
                        superCategoriesNode = chaptersNode["PweDGSuperCategorie"];
                    }
                    categoriesNode = chaptersNode["PweDGCategorie"];
                    if (categoriesNode == null) {
                        XmlNodeHelper.WriteElement(chaptersNode, "PweDGCategorie", "");
                        categoriesNode = chaptersNode["PweDGCategorie"];
                    }
                    subCategoriesNode = chaptersNode["PweDGSubCategorie"];
                    if (subCategoriesNode == null) {
                        XmlNodeHelper.WriteElement(chaptersNode, "PweDGSubCategorie", "");
                        subCategoriesNode = chaptersNode["PweDGSubCategorie"];
                    }
                    // If PweMisurazioni exists, both lists are read from it; otherwise it is
                    // created, and the two checks below create both lists.
                    measurementsNode = rootNode["PweMisurazioni"];
                    if (measurementsNode != null) {
                        priceListNode = measurementsNode["PweElencoPrezzi"];
                        computoNode = measurementsNode["PweVociComputo"];
                    } else {
                        XmlNodeHelper.WriteElement(rootNode, "PweMisurazioni", "");
                        measurementsNode = rootNode["PweMisurazioni"];
                    }
                    if (priceListNode == null) {
                        XmlNodeHelper.WriteElement(measurementsNode, "PweElencoPrezzi", "");
                        priceListNode = measurementsNode["PweElencoPrezzi"];
                    }
                    if (computoNode == null) {
                        XmlNodeHelper.WriteElement(measurementsNode, "PweVociComputo", "");
                        computoNode = measurementsNode["PweVociComputo"];
                    }
                }
            } catch (System.Exception exc) {
                System.Console.WriteLine("Exception loading xml file: " + exc.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. Returns true without writing when nothing is
        /// loaded, and false if opening or saving throws.
        /// </summary>
        public bool Save(string path) {
            bool result = true;
            try {
                if (document != null) {
                    System.IO.FileStream stream = null;
                    stream = new System.IO.FileStream(path, System.IO.FileMode.Create);
                    document.Save(stream);
                    stream.Close();
                    stream = null;
                }
            } catch (System.Exception exc) {
                System.Console.WriteLine("Exception saving the xml file: " + exc.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// XmlNode.RemoveAll drops the node's own attributes as well as its children; the list is
        /// cleared with it so the two stay in step.
        /// </summary>
        public void ClearPriceList() {
            priceListNode.RemoveAll();
            priceItems.Clear();
        }

        /// <summary>
        /// Refuses an item whose Id equals one already in priceItems, so with Ids "1" and "2"
        /// listed, adding "2" returns false and changes nothing. Only the list is checked, not the
        /// loaded XML. When priceListNode is null, nothing is written, but the item still joins the
        /// list and true is returned.
        /// </summary>
        public bool AddPriceItem(PriceElement item) {
            bool result = true;
            if (priceListNode != null) {
                try {
                    foreach (PriceElement existing in priceItems) {
                        if (existing.Id == item.Id) {
                            result = false;
                        }
                    }
                    if (result) {
                        priceListNode.AppendChild(item.ToXml(document));
                    }
                } catch {
                    result = false;
                }
            }
            if (result) {
                priceItems.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Compares IdEP with the ID attribute of each XML price entry, so entries loaded from the
        /// file count. Every child of the price list must be an element with an ID attribute.
        /// </summary>
        public bool HasPriceListEntry(MeasureItem item) {
            bool result = false;
            if (item != null) {
                string epId = item.IdEP;
                if (priceListNode != null) {
                    if (priceListNode.ChildNodes.Count > 0) {
                        foreach (XmlNode node in priceListNode.ChildNodes) {
                            if (node.Attributes["ID"].InnerText.Equals(epId)) {
                                result = true;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Searches priceItems rather than the XML, so a tariff that exists only in the loaded file
        /// is not found. Answers false whenever priceListNode is null.
        /// </summary>
        public bool HasTariff(PriceElement item) {
            bool result = false;
            if (item != null) {
                string tariff = item.Tariffa;
                if (priceListNode != null) {
                    if (priceItems.Count > 0) {
                        foreach (PriceElement existing in priceItems) {
                            if (existing.Tariffa == tariff) {
                                result = true;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        public void ClearComputo() {
            computoNode.RemoveAll();
            computoItems.Clear();
        }

        /// <summary>
        /// Keeps the item's Id as given and does no duplicate check. The item joins computoItems
        /// unless ToXml or AppendChild throws, even when computoNode is null.
        /// </summary>
        public bool AppendComputoItem(MeasureItem item) {
            bool result = true;
            if (computoNode != null) {
                try {
                    computoNode.AppendChild(item.ToXml(document));
                } catch {
                    result = false;
                }
            }
            if (result) {
                computoItems.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Returns the ID of the last price entry in document order plus one, not the largest ID:
        /// entries with IDs 3, 7, 5 give "6". An empty list gives "1", and a non-numeric ID makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        public string NextPriceListId() {
            if (priceListNode.LastChild != null) {
                if (priceListNode.LastChild.Attributes != null) {
                    if (priceListNode.LastChild.Attributes.Count > 0) {
                        return (System.Convert.ToInt32(priceListNode.LastChild.Attributes["ID"].InnerText) + 1).ToString();
                    }
                }
            }
            return "1";
        }

        /// <summary>
        /// Returns the Tariffa text of the first entry whose DesRidotta equals description exactly
        /// and case-sensitively, or an empty string. A matched entry must have a Tariffa child.
        /// </summary>
        public string FindTariffByDescription(string description) {
            string result = string.Empty;
            foreach (XmlNode node in priceListNode.ChildNodes) {
                XmlNode shortDescription = node["DesRidotta"];
                if (shortDescription != null) {
                    if (shortDescription.InnerText.Equals(description)) {
                        result = node["Tariffa"].InnerText;
                        break;
                    }
                }
            }
            return result;
        }

        public string NextPriceItemId() {
            return NextPriceListId();
        }

        /// <summary>
        /// Applies the same last-entry-plus-one rule as NextPriceListId to the measure entries.
        /// </summary>
        public string NextComputoId() {
            if (computoNode.LastChild != null) {
                if (computoNode.LastChild.Attributes != null) {
                    if (computoNode.LastChild.Attributes.Count > 0) {
                        return (System.Convert.ToInt32(computoNode.LastChild.Attributes["ID"].InnerText) + 1).ToString();
                    }
                }
            }
            return "1";
        }

        /// <summary>
        /// Finds the measure entry whose ID attribute equals computoId and returns the ID of the
        /// last child of its PweVCMisure plus one. Gives "1" when no entry matches or there are no
        /// measures.
        /// </summary>
        public string NextMeasurementId(string computoId) {
            XmlNode found = null;
            if (computoNode.ChildNodes.Count == 0) {
                return "1";
            }
            foreach (XmlNode node in computoNode.ChildNodes) {
                if (node != null) {
                    if (((node.Attributes != null)) && (node.Attributes.Count > 0)) {
                        if (node.Attributes["ID"].InnerText.Equals(computoId)) {
                            found = node;
                            break;
                        }
                    }
                }
            }
            if (found != null) {
                if (found["PweVCMisure"] != null) {
                    if (found["PweVCMisure"].ChildNodes.Count > 0) {
                        // Measures with IDs 1, 2, 4 in that order give "5".
                        return (System.Convert.ToInt32(found["PweVCMisure"].ChildNodes[found["PweVCMisure"].ChildNodes.Count - 1].Attributes["ID"].InnerText) + 1).ToString();
                    }
                }
                return "1";
            }
            return "1";
        }

        /// <summary>
        /// Uses the same search as FindTariffByDescription but returns the entry's ID attribute.
        /// </summary>
        public string FindPriceIdByDescription(string description) {
            string result = string.Empty;
            foreach (XmlNode node in priceListNode.ChildNodes) {
                XmlNode shortDescription = node["DesRidotta"];
                if (shortDescription != null) {
                    if (shortDescription.InnerText.Equals(description)) {
                        result = node.Attributes["ID"].InnerText;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Searches priceItems rather than the XML, so only items added through AddPriceItem are
        /// found. Every listed item needs a non-null DesRidotta, or the predicate throws.
        /// </summary>
        public string FindPriceItemId(string description) {
            string result = string.Empty;
            PriceElement item = priceItems.Find(t => { return t.DesRidotta.Equals(description); });
            if (item != null) {
                result = item.Id;
            }
            return result;
        }

        /// <summary>
        /// Returns the ID attribute of the first measure entry whose IDEP text equals epId, or an
        /// empty string. Entries without IDEP are skipped.
        /// </summary>
        public string FindComputoIdByEpId(string epId) {
            string result = string.Empty;
            foreach (XmlNode node in computoNode.ChildNodes) {
                if (node["IDEP"] != null) {
                    if (node["IDEP"].InnerText.Equals(epId)) {
                        result = node.Attributes["ID"].InnerText;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Searches only the list, so an entry that exists only in the loaded XML gives null.
        /// </summary>
        public MeasureItem FindComputoItemById(string id) {
            foreach (MeasureItem item in computoItems) {
                if (item.Id.Equals(id)) {
                    return item;
                }
            }
            return null;
        }

        public PriceElement FindPriceItemById(string id) {
            foreach (PriceElement item in priceItems) {
                if (item.Id.Equals(id)) {
                    return item;
                }
            }
            return null;
        }

        public double SumMeasurements(string epId) {
            double total = 0.0;
            foreach (MeasureItem item in computoItems) {
                if (item.IdEP.Equals(epId)) {
                    foreach (MeasureRow row in item.ListaRighiMisura) {
                        if (!string.IsNullOrEmpty(row.PartiUguali)) {
                            total = total + System.Convert.ToDouble(row.PartiUguali);
                        }
                        else if (!string.IsNullOrEmpty(row.Lunghezza)) {
                            total = total + System.Convert.ToDouble(row.Lunghezza);
                        }
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Writes the row into the XML entry and adds it to the listed item only when that entry is
        /// found, so a listed item without an XML entry gets nothing. The matched entry must
        /// contain PweVCMisure.
        /// </summary>
        public void AddMeasurementById(string computoId, MeasureRow row) {
            XmlNode node = FindComputoNode(computoId);
            MeasureItem item = FindComputoItemById(computoId);
            if (node != null) {
                XmlNode appended = node["PweVCMisure"].AppendChild(row.ToXml(document));
                if (item != null) {
                    item.ListaRighiMisura.Add(row);
                }
            }
        }

        /// <summary>
        /// Skips entries that have no child nodes, so an empty entry is never returned even when
        /// its ID matches.
        /// </summary>
        private XmlNode FindComputoNode(string computoId) {
            foreach (XmlNode node in computoNode.ChildNodes) {
                if (node != null) {
                    if (node.ChildNodes != null) {
                        if (node.ChildNodes.Count > 0 && node.Attributes != null) {
                            if (node.Attributes["ID"].InnerText.Equals(computoId)) {
                                return node;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces Id with the list count plus one before serializing: with three listed items,
        /// the Id becomes "4". The count covers only listed items, not entries in the loaded XML.
        /// </summary>
        public MeasureItem AddComputoItem(MeasureItem item) {
            item.Id = (computoItems.Count + 1).ToString(CultureSettings.Culture);
            bool added = false;
            if (computoNode != null) {
                try {
                    XmlNode appended = computoNode.AppendChild(item.ToXml(document));
                    computoItems.Add(item);
                    added = true;
                } catch {

                }
            }
            // Gives null when computoNode is null or serializing or appending throws; the item's
            // Id has been changed even then.
            if (!added)
                return null;
            return item;
        }

        public bool ContainsComputoItem(string epId, string catId, string itemId, string otherId) {
            return computoItems.Find(t => {
                return t.IdEP == epId && t.IdCat == catId && t.Id == itemId && t.Id == otherId;
            }) != null;
        }

        /// <summary>
        /// Works like AddMeasurementById keyed by item.Id, but the row goes to the listed item with
        /// that Id, which need not be the same object as item.
        /// </summary>
        public void AddMeasurement(MeasureItem item, MeasureRow row) {
            XmlNode node = FindComputoNode(item.Id);
            if (node != null) {
                node["PweVCMisure"].AppendChild(row.ToXml(document));
                MeasureItem existing = computoItems.Find(t => {
                    return t.Id == item.Id;
                });
                if (existing != null) {
                    existing.ListaRighiMisura.Add(row);
                }
            }
        }

        /// <summary>
        /// No duplicate check is made. When superCategoriesNode is null, the item joins only the
        /// list and true is returned; AddCategory and AddSubCategory follow the same rule.
        /// </summary>
        public bool AddSuperCategory(SuperCategoryItem item) {
            bool result = true;
            if (superCategoriesNode != null) {
                try {
                    XmlNode appended = superCategoriesNode.AppendChild(item.ToXml(document));
                } catch {
                    result = false;
                }
            }
            if (result) {
                superCategories.Add(item);
            }
            return result;
        }

        public bool AddCategory(CategoryItem item) {
            bool result = true;
            if (categoriesNode != null) {
                try {
                    XmlNode appended = categoriesNode.AppendChild(item.ToXml(document));
                } catch {
                    result = false;
                }
            }
            if (result) {
                categories.Add(item);
            }
            return result;
        }

        public bool AddSubCategory(SubCategoryItem item) {
            bool result = true;
            if (subCategoriesNode != null) {
                try {
                    XmlNode appended = subCategoriesNode.AppendChild(item.ToXml(document));
                } catch {
                    result = false;
                }
            }
            if (result) {
                subCategories.Add(item);
            }
            return result;
        }

        public void ClearSuperCategories() {
            superCategoriesNode.RemoveAll();
            superCategories.Clear();
        }

        public void ClearCategories() {
            categoriesNode.RemoveAll();
            categories.Clear();
        }

        public void ClearSubCategories() {
            subCategoriesNode.RemoveAll();
            subCategories.Clear();
        }
    }
}
