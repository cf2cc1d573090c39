/*
 * One F-gas intervention on an item of equipment. It holds the equipment, its circuit, a company
 * certificate, the date and one object for each of the five intervention kinds. TipoImpianto
 * selects which kind is active. Save writes the equipment, the circuit, an empty certificate
 * element and then only the element of the selected kind, with the date inside it. Load instead
 * reads every kind element present, and each one with a data_intervento overwrites DataIntervento,
 * so the last in order installazione, controllo, manutenzione, riparazione, smantellamento wins.
 * Copy deep-clones every sub-object.
 */
using System;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class Intervento
    {
        /// <summary>
        /// All five kind objects are created up front and kept in memory whatever TipoImpianto is,
        /// so changing the kind keeps what was entered for the others.
        /// </summary>
        private Apparecchiatura apparecchiatura = new Apparecchiatura();
        private Circuito circuito = new Circuito();
        private string certificatoImpresa = string.Empty;
        private Intervento.EnumTipoImpianto tipoImpianto = Intervento.EnumTipoImpianto.Installazione;
        /// <summary>
        /// A new intervention defaults to today; Load replaces the date only when a kind element
        /// carries data_intervento.
        /// </summary>
        private DateTime dataIntervento = DateTime.Today;
        private Installazione installazione = new Installazione();
        private Controllo controllo = new Controllo();
        private Manutenzione manutenzione = new Manutenzione();
        private Smantellamento smantellamento = new Smantellamento();
        private Riparazione riparazione = new Riparazione();

        public Intervento()
        {
        }

        public DateTime DataIntervento
        {
            get => dataIntervento;
            set => dataIntervento = value;
        }

        public Apparecchiatura Apparecchiatura
        {
            get => apparecchiatura;
            set => apparecchiatura = value;
        }

        public Circuito Circuito
        {
            get => circuito;
            set => circuito = value;
        }

        public string CertificatoImpresa
        {
            get => certificatoImpresa;
            set => certificatoImpresa = value;
        }

        public Installazione Installazione
        {
            get => installazione;
            set => installazione = value;
        }

        public Controllo Controllo
        {
            get => controllo;
            set => controllo = value;
        }

        public Manutenzione Manutenzione
        {
            get => manutenzione;
            set => manutenzione = value;
        }

        public Smantellamento Smantellamento
        {
            get => smantellamento;
            set => smantellamento = value;
        }

        public Riparazione Riparazione
        {
            get => riparazione;
            set => riparazione = value;
        }

        /// <summary>
        /// Always reads from the installation record, whatever kind is selected.
        /// </summary>
        public string NumeroFattura
        {
            get => installazione.RiferimentoFiscale.Riferimento;
        }

        public string CodiceUnivoco
        {
            get => apparecchiatura.Codice_univoco;
        }

        public string Matricola
        {
            get => apparecchiatura.Matricola;
        }

        /// <summary>
        /// Reads the circuit count from the equipment, not Circuito.NumeroCircuiti.
        /// </summary>
        public int NumeroCircuiti
        {
            get => apparecchiatura.Circuiti;
        }

        public Intervento.EnumTipoImpianto TipoImpianto
        {
            get => tipoImpianto;
            set => tipoImpianto = value;
        }

        public string TipoImpiantoTxt
        {
            get
            {
                // Maps each kind to its label; an out-of-range value set through TipoImpiantoInt
                // falls to the empty-string default.
                switch (TipoImpianto)
                {
                    case Intervento.EnumTipoImpianto.Installazione:
                        return "Installazione";
                    case Intervento.EnumTipoImpianto.Controllo:
                        return "Controllo";
                    case Intervento.EnumTipoImpianto.Manutenzione:
                        return "Manutenzione";
                    case Intervento.EnumTipoImpianto.Riparazione:
                        return "Riparazione";
                    case Intervento.EnumTipoImpianto.Smantellamento:
                        return "Smantellamento";
                    default:
                        return string.Empty;
                }
            }
        }

        public int TipoImpiantoInt
        {
            get => (int)TipoImpianto;
            // The cast does not validate: setting 7 stores 7, so TipoImpiantoTxt returns empty and
            // Save writes no kind element.
            set => TipoImpianto = (Intervento.EnumTipoImpianto)value;
        }

        public string TipoAppTxt
        {
            get => apparecchiatura.TipoAppTxt;
        }

        public void Copy(Intervento intervento)
        {
            // Each sub-object is replaced by a clone, so the copy shares no mutable objects with
            // the source.
            dataIntervento = intervento.DataIntervento;
            Apparecchiatura = intervento.Apparecchiatura.Clone();
            Circuito = intervento.Circuito.Clone();
            CertificatoImpresa = intervento.CertificatoImpresa;
            // These as-casts depend on each Clone override returning its own concrete type; a
            // wrong type would leave the property null.
            Installazione = intervento.Installazione.Clone() as Installazione;
            Controllo = intervento.Controllo.Clone() as Controllo;
            Manutenzione = intervento.Manutenzione.Clone() as Manutenzione;
            Smantellamento = intervento.Smantellamento.Clone() as Smantellamento;
            Riparazione = intervento.Riparazione.Clone() as Riparazione;
            TipoImpianto = intervento.TipoImpianto;
        }

        public Intervento Clone()
        {
            Intervento intervento = new Intervento();
            intervento.Copy(this);
            return intervento;
        }

        public virtual void Load(XmlNode xmlNode)
        {
            // TipoImpianto is stored zero-based, unlike the one-based codes in Controllo,
            // DataInstallazione and Fgas; for example, a stored 3 is Riparazione.
            TipoImpianto = (Intervento.EnumTipoImpianto)Utility.XM.GetValue(xmlNode, "TipoImpianto");
            // A missing apparecchiatura or circuito element leaves the current object unchanged.
            XmlNode node1 = xmlNode["apparecchiatura"];
            if (node1 != null)
                Apparecchiatura.Load(node1);
            XmlNode node2 = xmlNode["circuito"];
            if (node2 != null)
                Circuito.Load(node2);
            XmlNode node3 = xmlNode["installazione"];
            if (node3 != null)
            {
                // The date is parsed with Convert.ToDateTime, not the exact-format parse that
                // DataInstallazione uses.
                if (!string.IsNullOrEmpty(Utility.XM.GetString(node3, "data_intervento")))
                    DataIntervento = Convert.ToDateTime(Utility.XM.GetString(node3, "data_intervento"));
                // The date is taken from the kind element before that element is handed to the
                // kind's own Load.
                Installazione.Load(node3);
            }
            XmlNode node4 = xmlNode["controllo"];
            if (node4 != null)
            {
                if (!string.IsNullOrEmpty(Utility.XM.GetString(node4, "data_intervento")))
                    DataIntervento = Convert.ToDateTime(Utility.XM.GetString(node4, "data_intervento"));
                Controllo.Load(node4);
            }
            XmlNode node5 = xmlNode["manutenzione"];
            if (node5 != null)
            {
                if (!string.IsNullOrEmpty(Utility.XM.GetString(node5, "data_intervento")))
                    DataIntervento = Convert.ToDateTime(Utility.XM.GetString(node5, "data_intervento"));
                Manutenzione.Load(node5);
            }
            XmlNode node6 = xmlNode["riparazione"];
            if (node6 != null)
            {
                if (!string.IsNullOrEmpty(Utility.XM.GetString(node6, "data_intervento")))
                    DataIntervento = Convert.ToDateTime(Utility.XM.GetString(node6, "data_intervento"));
                Riparazione.Load(node6);
            }
            XmlNode node7 = xmlNode["smantellamento"];
            if (node7 != null)
            {
                if (!string.IsNullOrEmpty(Utility.XM.GetString(node7, "data_intervento")))
                    DataIntervento = Convert.ToDateTime(Utility.XM.GetString(node7, "data_intervento"));
                Smantellamento.Load(node7);
            }
        }

        public virtual void Save(XmlNode xmlNode, bool save)
        {
            XmlDocument ownerDocument = xmlNode.OwnerDocument;
            // With save false the kind is not written, so Load reading that XML has no stored
            // TipoImpianto on this node.
            if (save)
                Utility.XM.SetValue(xmlNode, "TipoImpianto", (int)TipoImpianto);
            XmlNode node1 = ownerDocument.CreateElement("apparecchiatura");
            XmlNode apparecchiatura = Apparecchiatura.Save(node1, save);
            XmlNode xmlNode1 = xmlNode.AppendChild(node1);
            XmlNode node2 = ownerDocument.CreateElement("circuito");
            // Circuito.Save returns nothing; the filled node is appended directly.
            Circuito.Save(node2);
            xmlNode.AppendChild(node2);
            // Appended with no content: CertificatoImpresa is not written here and not read by
            // Load, so it is carried only by Copy.
            XmlNode node3 = ownerDocument.CreateElement("certificato_impresa");
            XmlNode xmlNode2 = xmlNode.AppendChild(node3);
            // Only the branch for the current kind runs, so the other four kind objects are not
            // written to XML.
            if (TipoImpianto == Intervento.EnumTipoImpianto.Installazione)
            {
                XmlNode node4 = ownerDocument.CreateElement("installazione");
                // The date is written inside the kind element, which is where Load looks for it.
                Utility.XM.SetValue(node4, "data_intervento", DataIntervento.ToString("yyyy-MM-dd"));
                Installazione.Save(node4, save);
                XmlNode xmlNode3 = xmlNode.AppendChild(node4);
            }
            else if (TipoImpianto == Intervento.EnumTipoImpianto.Controllo)
            {
                XmlNode node5 = ownerDocument.CreateElement("controllo");
                Utility.XM.SetValue(node5, "data_intervento", DataIntervento.ToString("yyyy-MM-dd"));
                Controllo.Save(node5, save);
                XmlNode xmlNode4 = xmlNode.AppendChild(node5);
            }
            else if (TipoImpianto == Intervento.EnumTipoImpianto.Manutenzione)
            {
                XmlNode node6 = ownerDocument.CreateElement("manutenzione");
                Utility.XM.SetValue(node6, "data_intervento", DataIntervento.ToString("yyyy-MM-dd"));
                manutenzione.Save(node6, save);
                xmlNode.AppendChild(node6);
            }
            else if (TipoImpianto == Intervento.EnumTipoImpianto.Riparazione)
            {
                XmlNode node7 = ownerDocument.CreateElement("riparazione");
                Utility.XM.SetValue(node7, "data_intervento", DataIntervento.ToString("yyyy-MM-dd"));
                Riparazione.Save(node7, save);
                XmlNode xmlNode5 = xmlNode.AppendChild(node7);
            }
            else
            {
                // A value outside the five kinds returns here, after the equipment, circuit and
                // certificate elements have already been appended.
                if (TipoImpianto != Intervento.EnumTipoImpianto.Smantellamento)
                    return;
                XmlNode node8 = ownerDocument.CreateElement("smantellamento");
                Utility.XM.SetValue(node8, "data_intervento", DataIntervento.ToString("yyyy-MM-dd"));
                Smantellamento.Save(node8, save);
                XmlNode xmlNode6 = xmlNode.AppendChild(node8);
            }
        }

        public enum EnumTipoImpianto
        {
            Installazione,
            Controllo,
            Manutenzione,
            Riparazione,
            Smantellamento
        }
    }
}
