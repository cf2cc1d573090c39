/*
 * Keeps an in-memory archive of description entries in four lists: requirements, checks,
 * interventions and performances. Load fills the lists from an XML file and marks every loaded
 * entry as coming from the archive. The GetX methods filter a list by description text. The Save
 * methods write XML sections, but they read from the shared
 * Biz.DataStoreManager.ArchivioDescrizioniLibrettoUtente archive rather than from the instance
 * they are called on. SaveDatiLibrettoUM combines all four sections under a caller-supplied root,
 * using the same section names Load looks for.
 */
using Praticus.Common.Enums;
using Praticus.DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Praticus.Common.LibrettoUsoManutenzione
{
    public class ArchivioDescrizioniLibretto
    {
        List<Requisito> requisiti = new List<Requisito>();
        List<Controllo> controlli = new List<Controllo>();
        List<Intervento> interventi = new List<Intervento>();
        List<Prestazione> prestazioni = new List<Prestazione>();

        public ArchivioDescrizioniLibretto()
        {
        }

        /// <summary>
        /// The setters replace the whole list. A later Load appends to whichever list is set at
        /// that moment.
        /// </summary>
        public List<Requisito> Requisiti { get => requisiti; set => requisiti = value; }
        public List<Controllo> Controlli { get => controlli; set => controlli = value; }
        public List<Intervento> Interventi { get => interventi; set => interventi = value; }
        public List<Prestazione> Prestazioni { get => prestazioni; set => prestazioni = value; }

        /// <summary>
        /// With a null or empty filter, the method returns the live Requisiti list itself,
        /// unsorted. Any change the caller makes to it changes the archive. With a filter, it
        /// returns a new list sorted by Descrizione. Both sides are upper-cased, so "cald" matches
        /// "Caldaia".
        /// </summary>
        public List<Requisito> GetRequisiti(string descrizioneLike)
        {
            List<Requisito> toReturn = Requisiti;
            if (!string.IsNullOrEmpty(descrizioneLike))
                toReturn = Requisiti.FindAll(x => x.Descrizione.ToUpper().Contains(descrizioneLike.ToUpper())).OrderBy(x => x.Descrizione).ToList();
            return toReturn;
        }
        /// <summary>
        /// Filters the same way as GetRequisiti: the live list when there is no filter, otherwise a
        /// new case-insensitive match list sorted by Descrizione.
        /// </summary>
        public List<Controllo> GetControlli(string descrizioneLike)
        {
            List<Controllo> toReturn = Controlli;
            if (!string.IsNullOrEmpty(descrizioneLike))
                toReturn = Controlli.FindAll(x => x.Descrizione.ToUpper().Contains(descrizioneLike.ToUpper())).OrderBy(x => x.Descrizione).ToList();
            return toReturn;
        }

        /// <summary>
        /// Filters the same way as GetRequisiti: the live list when there is no filter, otherwise a
        /// new case-insensitive match list sorted by Descrizione.
        /// </summary>
        public List<Intervento> GetInterventi(string descrizioneLike)
        {
            List<Intervento> toReturn = Interventi;
            if (!string.IsNullOrEmpty(descrizioneLike))
                toReturn = Interventi.FindAll(x => x.Descrizione.ToUpper().Contains(descrizioneLike.ToUpper())).OrderBy(x => x.Descrizione).ToList();
            return toReturn;
        }
        /// <summary>
        /// Filters the same way as GetRequisiti: the live list when there is no filter, otherwise a
        /// new case-insensitive match list sorted by Descrizione.
        /// </summary>
        public List<Prestazione> GetPrestazioni(string descrizioneLike)
        {
            List<Prestazione> toReturn = Prestazioni;
            if (!string.IsNullOrEmpty(descrizioneLike))
                toReturn = Prestazioni.FindAll(x => x.Descrizione.ToUpper().Contains(descrizioneLike.ToUpper())).OrderBy(x => x.Descrizione).ToList();
            return toReturn;
        }

        /// <summary>
        /// Any failure (missing file, malformed XML, missing root, a bad entry) is replaced by one
        /// generic exception that does not keep the original as an inner exception. Entries are
        /// appended, so items already in the lists stay.
        /// </summary>
        public void Load(string xmlDataFilePath)
        {
            XmlDocument document = new XmlDocument();

            try
            {


                document.Load(xmlDataFilePath);
                // Index 1 takes the second top-level node as the root. This assumes the first node
                // is the XML declaration. A file without a declaration has no second node, and the
                // load fails.
                XmlNode root = document.ChildNodes[1];

                XmlNode node = root["Requisiti"];
                // Each section is optional. If a section is absent, its list is left as it is.
                if (node != null)
                {
                    // Every child node is loaded, whatever its element name.
                    foreach (XmlNode tipoNode in node.ChildNodes)
                    {
                        Requisito nuovo = new Requisito();
                        nuovo.Load(tipoNode);
                        // Set after Load, so this overrides any OrigineDato value stored in the
                        // file.
                        nuovo.OrigineDa = Enums.EnumOrigineDatoLibretto.ARCHIVIO;
                        Requisiti.Add(nuovo);
                    }
                }

                node = root["Controlli"];
                if (node != null)
                {
                    foreach (XmlNode tipoNode in node.ChildNodes)
                    {
                        Controllo nuovo = new Controllo();
                        nuovo.Load(tipoNode);
                        nuovo.OrigineDa = Enums.EnumOrigineDatoLibretto.ARCHIVIO;
                        Controlli.Add(nuovo);
                    }
                }

                node = root["Interventi"];
                if (node != null)
                {
                    foreach (XmlNode tipoNode in node.ChildNodes)
                    {
                        Intervento nuovo = new Intervento();
                        nuovo.Load(tipoNode);
                        nuovo.OrigineDa = Enums.EnumOrigineDatoLibretto.ARCHIVIO;
                        Interventi.Add(nuovo);
                    }
                }

                node = root["Prestazioni"];
                if (node != null)
                {
                    foreach (XmlNode tipoNode in node.ChildNodes)
                    {
                        Prestazione nuova = new Prestazione();
                        nuova.Load(tipoNode);
                        nuova.OrigineDa = Enums.EnumOrigineDatoLibretto.ARCHIVIO;
                        Prestazioni.Add(nuova);
                    }
                }
                document = null;
            }
            catch
            {
                throw new Exception("File di archivio descrizioni del libretto NON valido.");
            }
        }


        /// <summary>
        /// The sections are appended in this order: Requisiti, Controlli, Interventi, Prestazioni.
        /// The XmlDocument parameter is used only as a factory for the new elements.
        /// </summary>
        public void SaveDatiLibrettoUM(XmlDocument xmlDataFilePath, XmlNode root)
        {
            root.AppendChild(SaveRequisiti(xmlDataFilePath));
            var nodeCon = root.AppendChild(SaveControlli(xmlDataFilePath));
            var nodeInt = root.AppendChild(SaveInterventi(xmlDataFilePath));
            var nodePre = root.AppendChild(SavePrestazioni(xmlDataFilePath));
        }
        public XmlNode SaveRequisiti(XmlDocument xmlDataFilePath)
        {
            XmlNode drNode = xmlDataFilePath.CreateElement("Requisiti");
            // Iterates the shared user archive, not this instance's Requisiti list.
            foreach (Requisito datiRequisitiUtente in Biz.DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti)
            {
                XmlNode nodeCaduta = xmlDataFilePath.CreateElement("Requisito");
                datiRequisitiUtente.Save(nodeCaduta);
                drNode.AppendChild(nodeCaduta);
            }

            return drNode;
        }

        public XmlNode SaveControlli(XmlDocument xmlDataFilePath)
        {
            XmlNode drNode = xmlDataFilePath.CreateElement("Controlli");
            // Iterates the shared user archive, not this instance's lists.
            foreach (Controllo datiControlliUtente in Biz.DataStoreManager.ArchivioDescrizioniLibrettoUtente.Controlli)
            {
                XmlNode nodeCaduta = xmlDataFilePath.CreateElement("Controllo");
                datiControlliUtente.Save(nodeCaduta);
                XmlNode nodeProveChild = drNode.AppendChild(nodeCaduta);
            }

            return drNode;
        }
        public XmlNode SaveInterventi(XmlDocument xmlDataFilePath)
        {
            XmlNode drNode = xmlDataFilePath.CreateElement("Interventi");
            // Iterates the shared user archive, not this instance's lists.
            foreach (Intervento datiInterventiUtente in Biz.DataStoreManager.ArchivioDescrizioniLibrettoUtente.Interventi)
            {
                XmlNode nodeCaduta = xmlDataFilePath.CreateElement("Intervento");
                datiInterventiUtente.Save(nodeCaduta);
                XmlNode nodeProveChild = drNode.AppendChild(nodeCaduta);
            }

            return drNode;
        }
        public XmlNode SavePrestazioni(XmlDocument xmlDataFilePath)
        {
            XmlNode drNode = xmlDataFilePath.CreateElement("Prestazioni");
            // Iterates the shared user archive, not this instance's lists.
            foreach (Prestazione datiPrestazioniUtente in Biz.DataStoreManager.ArchivioDescrizioniLibrettoUtente.Prestazioni)
            {
                XmlNode nodeCaduta = xmlDataFilePath.CreateElement("Prestazione");
                datiPrestazioniUtente.Save(nodeCaduta);
                XmlNode nodeProveChild = drNode.AppendChild(nodeCaduta);
            }

            return drNode;
        }
    }
}
