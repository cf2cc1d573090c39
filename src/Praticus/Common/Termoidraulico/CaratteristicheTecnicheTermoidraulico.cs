/*
 * Holds the technical data of a thermo-hydraulic system certification: four Tipologia choices kept
 * by ID only, free-text descriptions, two heating enums and a list of radiators, also held by ID.
 * Copy and Clone duplicate these values into fresh Tipologia and CorpoScaldante objects. Save
 * writes them as child elements of one XML element, and Load reads them back by the same element
 * names. AllineaMateriali relinks a certification's material references to shared instances by Id.
 * GetRighe builds the per-section table rows from a certification's materials, using
 * RiferimentiMateriale to pick references by use type.
 */
using Praticus.Common.RelazioneTipologica;
using Praticus.DAL;
using Praticus.Interfaces;
using Praticus.Language;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Praticus.Common.Termoidraulico
{
    public class CaratteristicheTecnicheTermoidraulico : DatoConfiguratore, ICaratteristicheTecniche
    {
        /// <summary>
        /// Like the other three Tipologia fields, this stays null until set, and Save writes a null
        /// value as an empty element.
        /// </summary>
        private Tipologia apparecchiGas = null;
        public Tipologia ApparecchiGas
        {
            get { return apparecchiGas; }
            set { apparecchiGas = value; }
        }

        private Tipologia collegamentoApparecchiGas = null;
        public Tipologia CollegamentoApparecchiGas
        {
            get { return collegamentoApparecchiGas; }
            set { collegamentoApparecchiGas = value; }
        }

        private Tipologia tipoImpiantoGas = null;
        public Tipologia TipoImpiantoGas
        {
            get { return tipoImpiantoGas; }
            set { tipoImpiantoGas = value; }
        }

        private Tipologia tipoCannaFumaria = null;
        public Tipologia TipoCannaFumaria
        {
            get { return tipoCannaFumaria; }
            set { tipoCannaFumaria = value; }
        }


        private string descrizioneImpiantoGas = string.Empty;
        public string DescrizioneImpiantoGas
        {
            get { return descrizioneImpiantoGas; }
            set { descrizioneImpiantoGas = value; }
        }

        private string descrizioneCannaFumaria = string.Empty;
        public string DescrizioneCannaFumaria
        {
            get { return descrizioneCannaFumaria; }
            set { descrizioneCannaFumaria = value; }
        }

        private string descrizioneAerazioneVentilazione = string.Empty;
        public string DescrizioneAerazioneVentilazione
        {
            get { return descrizioneAerazioneVentilazione; }
            set { descrizioneAerazioneVentilazione = value; }
        }

        #region RIscaldamento

        /// <summary>
        /// Save stores this enum as its int value, so Installati is 0 and Non_Installati is 1;
        /// reordering the members changes how saved data loads.
        /// </summary>
        public enum EnumsCorpiScaldanti
        {
            Installati,
            Non_Installati
        }
        private EnumsCorpiScaldanti tipoCorpiScaldanti = EnumsCorpiScaldanti.Installati;
        public EnumsCorpiScaldanti TipoCorpiScaldanti
        {
            get => tipoCorpiScaldanti; set => tipoCorpiScaldanti = value;
        }

        /// <summary>
        /// Also stored as an int: Impianto_Centralizzato is 0 and Impianto_Indipendente is 1.
        /// </summary>
        public enum EnumsTipoImpiantoRiscaldamento
        {
            Impianto_Centralizzato,
            Impianto_Indipendente
        }
        /// <summary>
        /// The field defaults to Impianto_Indipendente here, but Load falls back to 0, which is
        /// Impianto_Centralizzato, when the element is missing.
        /// </summary>
        private EnumsTipoImpiantoRiscaldamento tipoImpiantoRiscaldamento = EnumsTipoImpiantoRiscaldamento.Impianto_Indipendente;
        public EnumsTipoImpiantoRiscaldamento TipoImpiantoRiscaldamento
        {
            get => tipoImpiantoRiscaldamento; set => tipoImpiantoRiscaldamento = value;
        }
        #endregion

        #region Corpi Scaldanti
        /// <summary>
        /// Radiators are referenced by ID; Copy and Load rebuild them as new CorpoScaldante objects
        /// that carry only the ID.
        /// </summary>
        List<CorpoScaldante> corpiScaldanti = new List<CorpoScaldante>();
        public List<CorpoScaldante> CorpiScaldanti
        {
            get { return corpiScaldanti; }
            set { corpiScaldanti = value; }
        }


        private string descrizioneAltroTipoDiIntervento = string.Empty;
        public string DescrizioneAltroTipoDiIntervento
        {
            get => descrizioneAltroTipoDiIntervento; set => descrizioneAltroTipoDiIntervento = value;
        }
        #endregion


        private string descrizioneImpiantoRiscaldamento = string.Empty;
        public string DescrizioneImpiantoRiscaldamento { get { return descrizioneImpiantoRiscaldamento; } set { descrizioneImpiantoRiscaldamento = value; } }

        private string descrizioneImpiantoClimatizzazione = string.Empty;
        public string DescrizioneImpiantoClimatizzazione { get { return descrizioneImpiantoClimatizzazione; } set { descrizioneImpiantoClimatizzazione = value; } }

        private string descrizioneImpiantoIdrosanitario = string.Empty;
        public string DescrizioneImpiantoIdrosanitario
        {
            get { return descrizioneImpiantoIdrosanitario; }
            set { descrizioneImpiantoIdrosanitario = value; }
        }
        private string descrizioneImpiantoRefrigerazione = string.Empty;
        public string DescrizioneImpiantoRefrigerazione { get { return descrizioneImpiantoRefrigerazione; } set { descrizioneImpiantoRefrigerazione = value; } }

        /// <summary>
        /// Overwrites this instance with the values of ict, which must be a
        /// CaratteristicheTecnicheTermoidraulico because it is reached through an as-cast. Each
        /// Tipologia is replaced by a new object holding only the source ID, so the copy never
        /// shares a Tipologia instance with the source, and a null source clears the field.
        /// </summary>
        public void Copy(ICaratteristicheTecniche ict)
        {
            CaratteristicheTecnicheTermoidraulico ctt = ict as CaratteristicheTecnicheTermoidraulico;

            if (ctt.ApparecchiGas != null)
                ApparecchiGas = new Tipologia() { ID = ctt.ApparecchiGas.ID };
            else ApparecchiGas = null;
            if (ctt.CollegamentoApparecchiGas != null)
                CollegamentoApparecchiGas = new Tipologia() { ID = ctt.CollegamentoApparecchiGas.ID };
            else CollegamentoApparecchiGas = null;

            if (ctt.TipoImpiantoGas != null) TipoImpiantoGas = new Tipologia() { ID = ctt.TipoImpiantoGas.ID };
            else TipoImpiantoGas = null;


            if (ctt.TipoCannaFumaria != null)
                TipoCannaFumaria = new Tipologia() { ID = ctt.TipoCannaFumaria.ID };
            else TipoCannaFumaria = null;



            DescrizioneAerazioneVentilazione = ctt.DescrizioneAerazioneVentilazione;
            DescrizioneCannaFumaria = ctt.DescrizioneCannaFumaria;
            DescrizioneImpiantoGas = ctt.DescrizioneImpiantoGas;

            DescrizioneImpiantoClimatizzazione = ctt.DescrizioneImpiantoClimatizzazione;
            DescrizioneImpiantoIdrosanitario = ctt.DescrizioneImpiantoIdrosanitario;


            // The list is emptied first so that the result mirrors the source list instead of
            // appending to earlier content.
            CorpiScaldanti.Clear();
            foreach (CorpoScaldante cs in ctt.CorpiScaldanti)
                CorpiScaldanti.Add(new CorpoScaldante() { ID = cs.ID });

            DescrizioneAltroTipoDiIntervento = ctt.DescrizioneAltroTipoDiIntervento;
            DescrizioneImpiantoRiscaldamento = ctt.DescrizioneImpiantoRiscaldamento;
            DescrizioneImpiantoClimatizzazione = ctt.DescrizioneImpiantoClimatizzazione;

            // The heating and radiator enums are copied as well, so a Clone keeps the source's
            // TipoCorpiScaldanti and TipoImpiantoRiscaldamento.
            TipoCorpiScaldanti = ctt.TipoCorpiScaldanti;
            TipoImpiantoRiscaldamento = ctt.TipoImpiantoRiscaldamento;
            // The source's private field is read directly, which is allowed because both objects
            // are of this class.
            descrizioneImpiantoRefrigerazione = ctt.descrizioneImpiantoRefrigerazione;
        }
        /// <summary>
        /// Builds a fresh instance and fills it through Copy, so the clone gets its own Tipologia
        /// and CorpoScaldante objects.
        /// </summary>
        public override object Clone()
        {
            CaratteristicheTecnicheTermoidraulico cc = new CaratteristicheTecnicheTermoidraulico();
            cc.Copy(this);
            return cc;
        }
        /// <summary>
        /// Creates an element named xmlNodeImpianto with an empty namespace and appends one child
        /// per field; these element names must match the ones Load reads. The returned node is not
        /// attached to document, so the caller must place it.
        /// </summary>
        public override XmlNode Save(XmlDocument document, string xmlNodeImpianto)
        {
            XmlNode nodeCertificazione = document.CreateElement(xmlNodeImpianto, string.Empty);
            // A null Tipologia is written as an empty element rather than omitted, so every saved
            // node has the same set of children.
            if (tipoCannaFumaria != null)
                XmlHelper.AddNode(nodeCertificazione, "TipoCannaFumaria", tipoCannaFumaria.ID);
            else
                XmlHelper.AddNode(nodeCertificazione, "TipoCannaFumaria", string.Empty);

            if (apparecchiGas != null)
                XmlHelper.AddNode(nodeCertificazione, "ApparecchiGas", apparecchiGas.ID);
            else
                XmlHelper.AddNode(nodeCertificazione, "ApparecchiGas", string.Empty);

            if (collegamentoApparecchiGas != null)
                XmlHelper.AddNode(nodeCertificazione, "CollegamentoApparecchiGas", collegamentoApparecchiGas.ID);
            else
                XmlHelper.AddNode(nodeCertificazione, "CollegamentoApparecchiGas", string.Empty);

            if (tipoImpiantoGas != null)
                XmlHelper.AddNode(nodeCertificazione, "TipoImpiantoGas", tipoImpiantoGas.ID);
            else
                XmlHelper.AddNode(nodeCertificazione, "TipoImpiantoGas", string.Empty);
            XmlHelper.AddNode(nodeCertificazione, "DescrizioneAerazioneVentilazione", descrizioneAerazioneVentilazione);
            XmlHelper.AddNode(nodeCertificazione, "DescrizioneCannaFumaria", descrizioneCannaFumaria);
            XmlHelper.AddNode(nodeCertificazione, "DescrizioneImpiantoGas", descrizioneImpiantoGas);
            XmlHelper.AddNode(nodeCertificazione, "DescrizioneImpiantoRiscaldamento", descrizioneImpiantoRiscaldamento);
            XmlHelper.AddNode(nodeCertificazione, "DescrizioneImpiantoClimatizzazione", descrizioneImpiantoClimatizzazione);
            XmlHelper.AddNode(nodeCertificazione, "DescrizioneImpiantoIdrosanitario", descrizioneImpiantoIdrosanitario);
            XmlHelper.AddNode(nodeCertificazione, "DescrizioneImpiantoRefrigerazione", DescrizioneImpiantoRefrigerazione);

            // Enums are written as their int values; for example, Non_Installati is saved as 1.
            XmlHelper.AddNode(nodeCertificazione, "TipoCorpiScaldanti", (int)tipoCorpiScaldanti);
            XmlHelper.AddNode(nodeCertificazione, "TipoImpiantoRiscaldamento", (int)tipoImpiantoRiscaldamento);

            // Radiators go into a nested CorpiScaldanti element with one CorpoScaldante child per
            // radiator holding its ID; an empty list still writes the empty container.
            XmlNode nodeCorpiScaldanti = document.CreateElement("CorpiScaldanti");
            foreach (CorpoScaldante cs in CorpiScaldanti)
                XmlHelper.AddNode(nodeCorpiScaldanti, "CorpoScaldante", cs.ID);
            XmlNode xn = nodeCertificazione.AppendChild(nodeCorpiScaldanti);


            XmlHelper.AddNode(nodeCertificazione, "DescrizioneAltroTipoDiIntervento", descrizioneAltroTipoDiIntervento);
            return nodeCertificazione;
        }
        /// <summary>
        /// Reads back from node the elements that Save writes. Tipologia fields keep their current
        /// value when GetInt returns the -1 fallback, and the radiator list is replaced only when a
        /// CorpiScaldanti element exists, so Load into a used instance can keep older values.
        /// </summary>
        public override void Load(XmlNode node)
        {
            descrizioneAerazioneVentilazione = XmlHelper.GetString(node, "DescrizioneAerazioneVentilazione");
            descrizioneCannaFumaria = XmlHelper.GetString(node, "DescrizioneCannaFumaria");
            descrizioneImpiantoGas = XmlHelper.GetString(node, "DescrizioneImpiantoGas");
            // -1 is the fallback for a missing value; in that case tipoCannaFumaria keeps its
            // current value rather than becoming null, and the same holds for the next three
            // Tipologia fields.
            int idTipoCannaFumaria = XmlHelper.GetInt(node, "TipoCannaFumaria", -1);
            if (idTipoCannaFumaria != -1)
                tipoCannaFumaria = new Tipologia() { ID = idTipoCannaFumaria };

            int idApparecchiGas = XmlHelper.GetInt(node, "ApparecchiGas", -1);
            if (idApparecchiGas != -1)
                apparecchiGas = new Tipologia() { ID = idApparecchiGas };

            int idCollegamentoApparecchiGas = XmlHelper.GetInt(node, "CollegamentoApparecchiGas", -1);
            if (idCollegamentoApparecchiGas != -1)
                collegamentoApparecchiGas = new Tipologia() { ID = idCollegamentoApparecchiGas };

            int idTipoImpiantoGas = XmlHelper.GetInt(node, "TipoImpiantoGas", -1);
            if (idTipoImpiantoGas != -1)
                tipoImpiantoGas = new Tipologia() { ID = idTipoImpiantoGas };

            DescrizioneAltroTipoDiIntervento = XmlHelper.GetString(node, "DescrizioneAltroTipoDiIntervento", string.Empty);

            // A missing element gives 0, which maps to Impianto_Centralizzato here and Installati
            // on the next line. An integer outside the enum range is cast without a check.
            TipoImpiantoRiscaldamento = (EnumsTipoImpiantoRiscaldamento)XmlHelper.GetInt(node, "TipoImpiantoRiscaldamento", 0);
            TipoCorpiScaldanti = (EnumsCorpiScaldanti)XmlHelper.GetInt(node, "TipoCorpiScaldanti", 0);
            DescrizioneImpiantoRiscaldamento = XmlHelper.GetString(node, "DescrizioneImpiantoRiscaldamento", string.Empty);
            DescrizioneImpiantoClimatizzazione = XmlHelper.GetString(node, "DescrizioneImpiantoClimatizzazione", string.Empty);
            DescrizioneImpiantoIdrosanitario = XmlHelper.GetString(node, "DescrizioneImpiantoIdrosanitario", string.Empty);
            descrizioneImpiantoRefrigerazione = XmlHelper.GetString(node, "DescrizioneImpiantoRefrigerazione", string.Empty);
            // The indexer returns the first child element with that name, or null. When it exists,
            // the list is cleared and refilled; each child's text goes through int.Parse, which
            // throws FormatException on a non-numeric or empty text.
            XmlNode nodeCorpiScaldanti = node["CorpiScaldanti"];
            if (nodeCorpiScaldanti != null)
            {
                CorpiScaldanti.Clear();
                foreach (XmlNode cs in nodeCorpiScaldanti.ChildNodes)
                    CorpiScaldanti.Add(new CorpoScaldante() { ID = int.Parse(cs.InnerText) });
            }


        }
        /// <summary>
        /// Relinks references inside certification c so that they point at shared instances. Each
        /// material reference gets the MaterialePratica in c.MaterialiUtilizzati with the same Id,
        /// and each reference holding a TrattoTubazioneRiferimento gets the matching reference from
        /// GetAllRiferimentiMaterialePratica. List.Find returns null when no Id matches, so an
        /// unmatched reference ends up with a null target.
        /// </summary>
        public void AllineaMateriali(CertificazioneImpianto c)
        {

            foreach (RiferimentoMaterialePratica item in c.GetAllRiferimentiMaterialePratica())
                item.Materiale = c.MaterialiUtilizzati.Find(x => x.Id == item.Materiale.Id);

            foreach (MaterialePratica m in c.MaterialiUtilizzati)
            {
                // Only references that already hold a TrattoTubazioneRiferimento are relinked; the
                // Id of the old target selects the new one.
                List<RiferimentoMaterialePratica> list = m.RiferimentiAlMateriale.FindAll(x => x.TrattoTubazioneRiferimento != null);
                foreach (RiferimentoMaterialePratica item in list)
                    item.TrattoTubazioneRiferimento = c.GetAllRiferimentiMaterialePratica().Find(x => x.Id == item.TrattoTubazioneRiferimento.Id);
            }
        }

        /// <summary>
        /// Builds one table row per distinct reference among the certification's materials for the
        /// section given by tipologia. For each MaterialePratica, RiferimentiMateriale filters the
        /// references. A reference whose GetHashCodeConPosa matches a row already built is skipped.
        /// Otherwise a row is copied from it, with the quantity summed over that material's
        /// references sharing its Riferimento and TipoPosa.
        /// </summary>
        public List<RiferimentoMaterialeUM> GetRighe(CertificazioneImpianto certificazioneImpianto, int tipologia)
        {
            List<RiferimentoMaterialeUM> rightList = new List<RiferimentoMaterialeUM>();

            foreach (MaterialePratica materialePratica in certificazioneImpianto.MaterialiUtilizzati)
            {
                List<RiferimentoMaterialePratica> riferimentiMateriale = RiferimentiMateriale(materialePratica, tipologia);

                foreach (RiferimentoMaterialePratica rif in riferimentiMateriale)
                {
                    RiferimentoMaterialeUM rm = new RiferimentoMaterialeUM();
                    // Worked example: a material whose references are R with posa P quantity 2, R
                    // with P quantity 3, and R with Q quantity 1 yields two rows, 5 and 1,
                    // provided the first two share GetHashCodeConPosa. The sum only looks within
                    // the current material's list, while the duplicate check spans every row
                    // already built.
                    if (rightList.Find(item => item.GetHashCodeConPosa() == rif.GetHashCodeConPosa()) == null)
                    {
                        rm.Copy(rif);
                        rm.Quantita = riferimentiMateriale.Where(item => item.Riferimento == rif.Riferimento && item.TipoPosa == rif.TipoPosa).Sum(x => x.Quantita);
                        //Controlla UM se ci sono lunghezze
                        if (rm.Lunghezza > 0) rm.UnitaMisuraInTabelle = RiferimentoMaterialeUM.ConvertiUnitMisura(Praticus.Common.Enums.EnumUMRT.Metri);

                        //In z_tabreale viene popolata riga per riga la sezione dalla pratica di pertinenza. Se uno ha copiato la pratica da un tipo impianto all'altro ad esempio aerazione -> termoidraulico
                        //la sezione che voglio io non è più corrispondente. QUesto fix calcola on demand la sezione del materiale per creare la tabella
                        //L'utente deve aver PRIMA salvato i dati (ho voluto non tenere salvo il campo Sezione) perchè sezionamenti alternativi in relazione tipologica non sarebbero possibili
                        rm.Materiale.Sezione = (Tipologia.EnumTipologia)tipologia;
                        // Every row in one call gets the same Sezione, and LINQ OrderBy is a
                        // stable sort, so the returned list keeps the order in which rows are
                        // added here.
                        rightList.Add(rm);
                    }
                }
            }
            // order by sezione e lo faccio quì che è più comodo? :)
            return rightList.OrderBy(x => x.Materiale.Sezione).ToList();
        }



        /// <summary>
        /// Picks the references of materialePratica whose own Materiale has the
        /// TipoImpiegoMateriale that matches the section tipologia, with one case per supported
        /// section. Any other tipologia gives an empty list, so the result is never null and
        /// GetRighe then produces no rows for it.
        /// </summary>
        private List<RiferimentoMaterialePratica> RiferimentiMateriale(MaterialePratica materialePratica, int tipologia)
        {
            List<RiferimentoMaterialePratica> rif = null;
            switch ((Tipologia.EnumTipologia)tipologia)
            {
                case Tipologia.EnumTipologia.ApparecchiComponenti:
                    rif = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == Praticus.Common.Enums.TipoImpiegoMateriale.APPARECCHIO);
                    break;
                case Tipologia.EnumTipologia.TipoTubazione:
                    rif = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == Praticus.Common.Enums.TipoImpiegoMateriale.TUBAZIONE);
                    break;
                case Tipologia.EnumTipologia.PezziSpeciali:
                    rif = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == Praticus.Common.Enums.TipoImpiegoMateriale.PEZZOSPECIALE);
                    break;
                case Tipologia.EnumTipologia.Aerazione:
                    rif = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == Praticus.Common.Enums.TipoImpiegoMateriale.AERAZIONEVENTILAZIONE);
                    break;
                case Tipologia.EnumTipologia.CannaFumaria:
                    rif = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == Praticus.Common.Enums.TipoImpiegoMateriale.CANNAFUMARIACAMINO);
                    break;
                case Tipologia.EnumTipologia.ConduttoriCavi:
                    rif = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == Praticus.Common.Enums.TipoImpiegoMateriale.CONDUTTORI_CAVI);
                    break;
                default:
                    rif = new List<RiferimentoMaterialePratica>();
                    break;
            }
            return rif;
        }

        /// <summary>
        /// Stores valore as DescrizioneImpiantoClimatizzazione; no other field is touched.
        /// </summary>
        public void AllineaDatiRTF(string valore)
        {
            DescrizioneImpiantoClimatizzazione = valore;
        }
    }
}
