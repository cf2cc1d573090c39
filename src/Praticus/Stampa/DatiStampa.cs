/*
 * Holds a drawing's print settings (sheet format, scale, fit-to-sheet flag, date and a nested
 * OpzioniStampa) and turns format and scale into display text. Save writes them under a new
 * DatiStampa element and passes the options on to OpzioniStampa.Save. Load must be handed that
 * DatiStampa element itself, and it reads the same tags plus its Opzioni child. Copy and Clone
 * duplicate the values field by field.
 */
using System;
using System.Xml;
using Praticus.Stampa.Formati;
using SolFS5Net;
using static Praticus.Stampa.Formati.DatiFormatoFogli;

namespace Praticus.Stampa
{
    public class DatiStampa : SerializeObj, IFormato
    {
        /// <summary>
        /// Defaults give a new instance an A4 portrait sheet at scale 1, which ScalaTxt shows as
        /// 1:100, with data set to the moment of construction.
        /// </summary>
        private FormatiFoglio formato = FormatiFoglio.A4_Verticale;
        private double scala = 1.0;
        private DateTime data = DateTime.Now;
        private bool adattaAFormato = false;
        /// <summary>
        /// Each instance starts with its own options object; Copy fills this object in place, so a
        /// copy never shares it, whereas the Opzioni setter replaces the reference.
        /// </summary>
        private OpzioniStampa opzioni = new OpzioniStampa();

        public DatiStampa() { }

        public double Scala { get => scala; set => scala = value; }

        public string FormatoTxt
        {
            get
            {
                string s = string.Empty;
                // Any value not listed, such as an out-of-range number cast in by Load, leaves s
                // empty, so the property returns an empty string rather than throwing.
                switch (formato)
                {
                    case FormatiFoglio.A4_Orizzontale:
                        s = Language.ResFormati.Formato_A4_Orizzontale;
                        break;
                    case FormatiFoglio.A4_Verticale:
                        s = Language.ResFormati.Formato_A4_Verticale;
                        break;
                    case FormatiFoglio.A3_Orizzontale:
                        s = Language.ResFormati.Formato_A3_Orizzontale;
                        break;
                    case FormatiFoglio.A3_Verticale:
                        s = Language.ResFormati.Formato_A3_Verticale;
                        break;
                    case FormatiFoglio.A2_Orizzontale:
                        s = Language.ResFormati.Formato_A2_Orizzontale;
                        break;
                    case FormatiFoglio.A2_Verticale:
                        s = Language.ResFormati.Formato_A2_Verticale;
                        break;
                    case FormatiFoglio.A1_Orizzontale:
                        s = Language.ResFormati.Formato_A1_Orizzontale;
                        break;
                    case FormatiFoglio.A1_Verticale:
                        s = Language.ResFormati.Formato_A1_Verticale;
                        break;
                    case FormatiFoglio.A0_Orizzontale:
                        s = Language.ResFormati.Formato_A0_Orizzontale;
                        break;
                    case FormatiFoglio.A0_Verticale:
                        s = Language.ResFormati.Formato_A0_Verticale;
                        break;
                    default:
                        break;
                }
                return (s);
            }
        }

        public DateTime Data { get => data; set => data = value; }
        public bool AdattaAFormato { get => adattaAFormato; set => adattaAFormato = value; }
        public string ScalaTxt
        {
            get
            {
                string s = string.Empty;

                // Fit-to-sheet takes precedence: when it is set the numeric scale is ignored.
                if (AdattaAFormato)
                    s = "Adatta";
                else
                {
                    // The ratio denominator is 100 divided by scala, so 0.5 gives 1:200 and 5
                    // gives 1:20; comparisons are exact, so any other value, such as 0.25, yields
                    // an empty string.
                    if (scala == 10) s = "1:10";
                    else if (scala == 5) s = "1:20";
                    else if (scala == 2) s = "1:50";
                    else if (scala == 1) s = "1:100";
                    else if (scala == 0.5) s = "1:200";
                    else if (scala == 0.2) s = "1:500";
                    else if (scala == 0.1) s = "1:1000";
                }
                return s;
            }
        }
        public OpzioniStampa Opzioni { get => opzioni; set => opzioni = value; }

        public FormatiFoglio GetFormato()
        {
            return formato;
        }
        public void SetFormato(FormatiFoglio formato)
        {
            this.formato = formato;
        }
        public void SetScale(double scale)
        {
            this.scala = scale;
        }
        public void Save(XmlNode xmlNode)
        {
            XmlNode xmlNodeDati = XMLManager.AddChildTag(xmlNode, "DatiStampa");
            XMLManager.AddChildTagWithValue(xmlNodeDati, "Scala", scala);
            // The format is stored as its integer value, so renumbering FormatiFoglio members
            // would change how existing saved data loads.
            XMLManager.AddChildTagWithValue(xmlNodeDati, "Formato", (int)formato);
            XMLManager.AddChildTagWithValue(xmlNodeDati, "Data", Data);
            XMLManager.AddChildTagWithValue(xmlNodeDati, "AdattaAFormato", AdattaAFormato);
            opzioni.Save(xmlNodeDati);
            _ = xmlNode.AppendChild(xmlNodeDati);
        }
        public void Load(XmlNode xmlNode)
        {
            // Save creates the DatiStampa element, but Load reads the tags straight from the node
            // it receives, so the caller must pass that element and not its parent.
            scala = XMLManager.ReadDouble(xmlNode, "Scala");
            adattaAFormato = XMLManager.ReadBool(xmlNode, "AdattaAFormato");
            // The cast does not check the range; an unknown number becomes a FormatiFoglio value
            // with no text in FormatoTxt.
            formato = (FormatiFoglio)XMLManager.ReadInt(xmlNode, "Formato");
            try
            {
                Data = XMLManager.ReadDateTime(xmlNode, "Data");
            }
            catch
            {
                // A date that cannot be read falls back to the current time instead of aborting
                // the load.
                Data = DateTime.Now;
            }

            XmlNode xmlNodeOpzioni = xmlNode["Opzioni"];
            opzioni.Load(xmlNodeOpzioni);
        }
        public void Copy(DatiStampa datiStampa)
        {
            formato = datiStampa.formato;
            scala = datiStampa.scala;
            data = datiStampa.data;
            adattaAFormato = datiStampa.adattaAFormato;
            opzioni.Copy(datiStampa.opzioni);
        }
        public DatiStampa Clone()
        {
            DatiStampa ds = new DatiStampa();
            ds.Copy(this);
            return ds;
        }
    }
}
