/*
 * Holds report and lookup data types. CorpoScaldante and CriterioDiServizio each turn a numeric ID
 * into a description read from resources. DatiRelazioneTipologicaDescrittiva owns a fixed set of
 * DatoRelazioneTipologica points that all share one RiferimentoMaterialePratica. Its Copy, Save
 * and Load walk the points in fixed order and hand each step to the same method on every point. In
 * XML each point becomes a child element P1, P2 and so on, holding Descrizione and Riferimento
 * elements. Load finds those elements by name, so their order does not matter, and a missing
 * element leaves its point unchanged.
 */
namespace Praticus.Common
{
	using System;
    using Praticus.DAL;
    using Praticus.Resources;

    /// <summary>
    /// Pairs a numeric ID with a description that is looked up from resources on every read of
    /// Descrizione; nothing is cached.
    /// </summary>
    public class CorpoScaldante
    {
        /// <summary>
        /// Altro is pinned at 10000, apart from the consecutive codes 0 to 3; these numbers are
        /// what ID holds, so changing them changes which resource key Descrizione reads.
        /// </summary>
        public enum Enum
        {
            Altro = 10000,
            RadiatoriGhisa = 0,
            RadiatoriAlluminio = 1,
            Termoconvettori = 2,
            PompaCalore = 3,
        }

        public CorpoScaldante()
        {
        }

        /// <summary>
        /// A plain int rather than Enum, so any value is accepted; it only feeds the resource key
        /// built in Descrizione.
        /// </summary>
        public int ID { get; set; }

        public string Descrizione
        {
            get
            {
                // Builds the key from ID, so ID 2 gives "Int_2", and returns the ResCorpiScaldanti
                // text for it; ResourceManager.GetString returns null when no entry has that key.
                return ResCorpiScaldanti.
                   ResourceManager.GetString(string.Format("Int_{0}", ID));
            }
        }
    }

    /// <summary>
    /// Same shape as CorpoScaldante, with its own codes and its own resource set.
    /// </summary>
    public class CriterioDiServizio
    {
        public enum Enum
        {
            Altro = 10000,
            FlessibilitaTempo = 0,
            SicurezzaAmbientale = 1,
        }

        public CriterioDiServizio()
        {
        }

        public int ID { get; set; }

        /// <summary>
        /// Same key scheme as CorpoScaldante, read from ResCriteriServizio, so Altro gives
        /// "Int_10000".
        /// </summary>
        public string Descrizione { get { return ResCriteriServizio.ResourceManager.GetString(string.Format("Int_{0}", ID)); } }
    }

    public class DatiRelazioneTipologicaDescrittiva
    {
        /// <summary>
        /// Numbers each point of the report; UNDEFINED comes after PUNTO_17 and is the initial Tipo
        /// of a DatoRelazioneTipologica.
        /// </summary>
        public enum TipoDescrizione
        {
            PUNTO_1,
            PUNTO_2,
            PUNTO_3,
            PUNTO_4,
            PUNTO_5,
            PUNTO_6,
            PUNTO_7,
            PUNTO_8,
            PUNTO_9,
            PUNTO_10,
            PUNTO_11,
            PUNTO_12,
            PUNTO_13,
            PUNTO_14,
            PUNTO_15,
            PUNTO_16,
            PUNTO_17,
            UNDEFINED,
        }

        /// <summary>
        /// Creates one DatoRelazioneTipologica per property, each tagged with its own
        /// TipoDescrizione and all sharing the reference passed in, so Copy, Save and Load find
        /// non-null points right after construction.
        /// </summary>
        public DatiRelazioneTipologicaDescrittiva(RiferimentoMaterialePratica riferimentoMaterialePratica)
        {
            this.RiferimentoMaterialePratica = riferimentoMaterialePratica;

            this.Punto1 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_1);
            this.Punto2 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_2);
            this.Punto3 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_3);
            this.Punto4 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_4);
            this.Punto5 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_5);
            this.Punto6 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_6);
            this.Punto7 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_7);
            this.Punto8 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_8);
            this.Punto9 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_9);
            this.Punto10 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_10);
            this.Punto11 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_11);
            this.Punto12 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_12);
            this.Punto13 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_13);
            this.Punto15 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_15);
            this.Punto16 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_16);
            this.Punto17 = new DatoRelazioneTipologica(this.RiferimentoMaterialePratica, TipoDescrizione.PUNTO_17);
        }
        /// <summary>
        /// Set only by the constructor; Copy does not change it, so an aggregate that copies from
        /// another keeps its own reference.
        /// </summary>
        public RiferimentoMaterialePratica RiferimentoMaterialePratica { get; private set; }

        public DatoRelazioneTipologica Punto1 { get; set; }

        public DatoRelazioneTipologica Punto2 { get; set; }

        public DatoRelazioneTipologica Punto3 { get; set; }

        public DatoRelazioneTipologica Punto4 { get; set; }

        public DatoRelazioneTipologica Punto5 { get; set; }

        public DatoRelazioneTipologica Punto6 { get; set; }

        public DatoRelazioneTipologica Punto7 { get; set; }

        public DatoRelazioneTipologica Punto8 { get; set; }

        public DatoRelazioneTipologica Punto9 { get; set; }

        public DatoRelazioneTipologica Punto10 { get; set; }

        public DatoRelazioneTipologica Punto11 { get; set; }

        public DatoRelazioneTipologica Punto12 { get; set; }

        public DatoRelazioneTipologica Punto13 { get; set; }

        public DatoRelazioneTipologica Punto15 { get; set; }

        public DatoRelazioneTipologica Punto16 { get; set; }

        public DatoRelazioneTipologica Punto17 { get; set; }

        /// <summary>
        /// Copies into the existing point objects instead of replacing them, so each point keeps
        /// its Tipo and RiferimentoMaterialePratica and only Descrizione and Riferimento change.
        /// dati, each of its points and each point of this instance must be non-null; the public
        /// setters allow a point to be replaced.
        /// </summary>
        public void Copy(DatiRelazioneTipologicaDescrittiva dati)
        {
            Punto1.Copy(dati.Punto1);
            Punto2.Copy(dati.Punto2);
            Punto3.Copy(dati.Punto3);
            Punto4.Copy(dati.Punto4);
            Punto5.Copy(dati.Punto5);
            Punto6.Copy(dati.Punto6);
            Punto7.Copy(dati.Punto7);
            Punto8.Copy(dati.Punto8);
            Punto9.Copy(dati.Punto9);
            Punto10.Copy(dati.Punto10);
            Punto11.Copy(dati.Punto11);
            Punto12.Copy(dati.Punto12);
            Punto13.Copy(dati.Punto13);
            Punto15.Copy(dati.Punto15);
            Punto16.Copy(dati.Punto16);
            Punto17.Copy(dati.Punto17);
        }

        /// <summary>
        /// For each point, appends a child element named P plus the point number (P1 to P13, then
        /// P15 to P17) and lets the point write its Descrizione and Riferimento inside it.
        /// AppendChild returns the node it appended, which is why its result is passed to the
        /// point's Save.
        /// </summary>
        public void Save(System.Xml.XmlNode xmlNode)
        {
            System.Xml.XmlNode nodoP1 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P1"));
            Punto1.Save(nodoP1);

            System.Xml.XmlNode nodoP2 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P2"));
            Punto2.Save(nodoP2);

            System.Xml.XmlNode nodoP3 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P3"));
            Punto3.Save(nodoP3);

            System.Xml.XmlNode nodoP4 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P4"));
            Punto4.Save(nodoP4);

            System.Xml.XmlNode nodoP5 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P5"));
            Punto5.Save(nodoP5);

            System.Xml.XmlNode nodoP6 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P6"));
            Punto6.Save(nodoP6);

            System.Xml.XmlNode nodoP7 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P7"));
            Punto7.Save(nodoP7);

            System.Xml.XmlNode nodoP8 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P8"));
            Punto8.Save(nodoP8);

            System.Xml.XmlNode nodoP9 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P9"));
            Punto9.Save(nodoP9);

            System.Xml.XmlNode nodoP10 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P10"));
            Punto10.Save(nodoP10);

            System.Xml.XmlNode nodoP11 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P11"));
            Punto11.Save(nodoP11);

            System.Xml.XmlNode nodoP12 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P12"));
            Punto12.Save(nodoP12);

            System.Xml.XmlNode nodoP13 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P13"));
            Punto13.Save(nodoP13);

            System.Xml.XmlNode nodoP15 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P15"));
            Punto15.Save(nodoP15);

            System.Xml.XmlNode nodoP16 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P16"));
            Punto16.Save(nodoP16);

            System.Xml.XmlNode nodoP17 = xmlNode.AppendChild(XmlHelper.CreateNode(xmlNode, "P17"));
            Punto17.Save(nodoP17);
        }

        /// <summary>
        /// Finds each element with the XmlNode indexer, which returns the first child element of
        /// that name or null. A missing P element skips that point, so the point keeps what it held
        /// before, which on a fresh object is the empty strings from construction. The names here
        /// must match the ones Save writes.
        /// </summary>
        public void Load(System.Xml.XmlNode xmlNode)
        {
            System.Xml.XmlNode nodoP1 = xmlNode["P1"];
            if (nodoP1 != null) { Punto1.Load(nodoP1); }

            System.Xml.XmlNode nodoP2 = xmlNode["P2"];
            if (nodoP2 != null) { Punto2.Load(nodoP2); }

            System.Xml.XmlNode nodoP3 = xmlNode["P3"];
            if (nodoP3 != null) { Punto3.Load(nodoP3); }

            System.Xml.XmlNode nodoP4 = xmlNode["P4"];
            if (nodoP4 != null) { Punto4.Load(nodoP4); }

            System.Xml.XmlNode nodoP5 = xmlNode["P5"];
            if (nodoP5 != null) { Punto5.Load(nodoP5); }

            System.Xml.XmlNode nodoP6 = xmlNode["P6"];
            if (nodoP6 != null) { Punto6.Load(nodoP6); }

            System.Xml.XmlNode nodoP7 = xmlNode["P7"];
            if (nodoP7 != null) { Punto7.Load(nodoP7); }

            System.Xml.XmlNode nodoP8 = xmlNode["P8"];
            if (nodoP8 != null) { Punto8.Load(nodoP8); }

            System.Xml.XmlNode nodoP9 = xmlNode["P9"];
            if (nodoP9 != null) { Punto9.Load(nodoP9); }

            System.Xml.XmlNode nodoP10 = xmlNode["P10"];
            if (nodoP10 != null) { Punto10.Load(nodoP10); }

            System.Xml.XmlNode nodoP11 = xmlNode["P11"];
            if (nodoP11 != null) { Punto11.Load(nodoP11); }

            System.Xml.XmlNode nodoP12 = xmlNode["P12"];
            if (nodoP12 != null) { Punto12.Load(nodoP12); }

            System.Xml.XmlNode nodoP13 = xmlNode["P13"];
            if (nodoP13 != null) { Punto13.Load(nodoP13); }

            System.Xml.XmlNode nodoP15 = xmlNode["P15"];
            if (nodoP15 != null) { Punto15.Load(nodoP15); }

            System.Xml.XmlNode nodoP16 = xmlNode["P16"];
            if (nodoP16 != null) { Punto16.Load(nodoP16); }

            System.Xml.XmlNode nodoP17 = xmlNode["P17"];
            if (nodoP17 != null) { Punto17.Load(nodoP17); }
        }
    }

    /// <summary>
    /// Adds drawing file fields to DatoConfiguratore as plain auto-properties; the strings start as
    /// null and Data as DateTime.MinValue until they are assigned.
    /// </summary>
    public class DatoConfiguratoreConDisegno : DatoConfiguratore
    {
        public DatoConfiguratoreConDisegno()
        {
        }

        public string FileVDCL { get; set; }

        public string FileVDCLCompleto { get; set; }

        public string Descrizione { get; set; }

        public DateTime Data { get; set; }

        public bool Selezionato { get; set; }
    }

    public class DatoRelazioneTipologica
    {
        /// <summary>
        /// Tipo decides which Label and Help text the point returns; the reference is only stored
        /// and exposed through the read-only property.
        /// </summary>
        public DatoRelazioneTipologica(
            RiferimentoMaterialePratica riferimento,
            DatiRelazioneTipologicaDescrittiva.TipoDescrizione tipo)
        {
            this.RiferimentoMaterialePratica = riferimento;
            this.Tipo = tipo;
        }

        public RiferimentoMaterialePratica RiferimentoMaterialePratica { get; private set; }

        public string Label
        {
            get
            {
                // The label text is a literal in code rather than a resource. A value outside the
                // enum, such as a cast int, reaches default and returns an empty string.
                switch (Tipo)
                {
                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_1:
                        return "Punto 1";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_2:
                        return "Punto 2";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_3:
                        return "Punto 3";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_4:
                        return "Punto 4";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_5:
                        return "Punto 5";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_6:
                        return "Punto 6";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_7:
                        return "Punto 7";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_8:
                        return "Punto 8";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_9:
                        return "Punto 9";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_10:
                        return "Punto 10";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_11:
                        return "Punto 11";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_12:
                        return "Punto 12";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_13:
                        return "Punto 13";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_14:
                        return "Punto 14";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_15:
                        return "Punto 15";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_16:
                        return "Punto 16";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_17:
                        return "Punto 17";

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.UNDEFINED:
                        return "Non definito";

                    default:
                        return string.Empty;
                }
            }
        }

        public string Help
        {
            get
            {
                // Unlike Label, each point's help text comes from a ResFilesHelpRelTipDesc
                // resource property. UNDEFINED and out-of-range values still get the same literal
                // or empty text as in Label.
                switch (Tipo)
                {
                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_1:
                        return ResFilesHelpRelTipDesc.Punto_1;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_2:
                        return ResFilesHelpRelTipDesc.Punto_2;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_3:
                        return ResFilesHelpRelTipDesc.Punto_3;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_4:
                        return ResFilesHelpRelTipDesc.Punto_4;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_5:
                        return ResFilesHelpRelTipDesc.Punto_5;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_6:
                        return ResFilesHelpRelTipDesc.Punto_6;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_7:
                        return ResFilesHelpRelTipDesc.Punto_7;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_8:
                        return ResFilesHelpRelTipDesc.Punto_8;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_9:
                        return ResFilesHelpRelTipDesc.Punto_9;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_10:
                        return ResFilesHelpRelTipDesc.Punto_10;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_11:
                        return ResFilesHelpRelTipDesc.Punto_11;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_12:
                        return ResFilesHelpRelTipDesc.Punto_12;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_13:
                        return ResFilesHelpRelTipDesc.Punto_13;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_14:
                        return ResFilesHelpRelTipDesc.Punto_14;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_15:
                        return ResFilesHelpRelTipDesc.Punto_15;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_16:
                        return ResFilesHelpRelTipDesc.Punto_16;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_17:
                        return ResFilesHelpRelTipDesc.Punto_17;

                    case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.UNDEFINED:
                        return "Non definito";

                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// The initializer runs before the constructor body, which always overwrites it with the
        /// tipo argument, so UNDEFINED remains only when the caller passes it.
        /// </summary>
        public DatiRelazioneTipologicaDescrittiva.TipoDescrizione Tipo { get; set; } = DatiRelazioneTipologicaDescrittiva
            .TipoDescrizione.UNDEFINED;

        /// <summary>
        /// Starts empty rather than null so that DescrizioneRTF can call Replace on a fresh point;
        /// assigning null makes that getter throw NullReferenceException.
        /// </summary>
        public string Descrizione { get; set; } = string.Empty;

        public string DescrizioneRTF
        {
            get
            {
                // Turns each Environment.NewLine into the RTF paragraph word \par followed by a
                // space. On Windows, "a\r\nb" becomes "a\par b", while a lone "\n" is left as is,
                // because only the full sequence matches.
                return Descrizione.Replace(System.Environment.NewLine, "\\par ");
            }
        }

        public string Riferimento { get; set; } = string.Empty;

        /// <summary>
        /// Copies only the two texts; Tipo and RiferimentoMaterialePratica stay as they were, so
        /// each point keeps its own position when the aggregate copies from another. dato must be
        /// non-null.
        /// </summary>
        public void Copy(DatoRelazioneTipologica dato)
        {
            this.Descrizione = dato.Descrizione;
            this.Riferimento = dato.Riferimento;
        }

        /// <summary>
        /// Writes two child elements under the P node that the aggregate created; Load reads them
        /// back by the same names.
        /// </summary>
        public void Save(System.Xml.XmlNode xmlNode)
        {
            XmlHelper.AddNode(xmlNode, "Descrizione", Descrizione);
            XmlHelper.AddNode(xmlNode, "Riferimento", Riferimento);
        }

        /// <summary>
        /// Replaces both values on every call with whatever XmlHelper.GetString returns for each
        /// name, so earlier text is not kept.
        /// </summary>
        public void Load(System.Xml.XmlNode xmlNode)
        {
            Descrizione = XmlHelper.GetString(xmlNode, "Descrizione");
            Riferimento = XmlHelper.GetString(xmlNode, "Riferimento");
        }
    }
}
