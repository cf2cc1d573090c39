/*
 * Extends the INAIL transmission with plant figures: staff count, installed power, earth
 * electrodes, transformer rooms, plant type, transmission type, lightning rods and protected
 * structures. Copy, Load and Save each run the base version first and then handle their own
 * values, so one XML element carries both levels. That element is written by default under the
 * name TrasmissioneINAILMessaATerra. Load also passes the same node to the attached
 * StampaDocumento when one is set.
 */
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Elettrico
{
    public class TrasmissioneINAILCongiunta : TrasmissioneINAIL462
    {
        /// <summary>
        /// These values are saved as integers like the base enums, so member numbers must stay
        /// fixed for existing files to load.
        /// </summary>
        public enum EnumTipoTrasmissione
        {
            NonIndicata = 0,
            MessaATerra = 1,
            ScaricheAtmosferiche = 2,
            Congiunta = 3
        }
        public enum EnumTipoImpiantoElettrico
        {
            NonIndicato = 0,
            BassaTensione = 1,
            MediaTensione = 2,
            DaGruppoAutonomoDiProduzione = 3
        }
        /// <summary>
        /// Counts and measures start at zero, the same default Load uses for missing elements.
        /// </summary>
        int numeroAddetti = 0;
        double potenzaInstallata = 0.0;
        int numeroDispersori = 0;
        int cabineTrasformazione = 0;
        
        EnumTipoImpiantoElettrico tipoImpiantoElettrico = EnumTipoImpiantoElettrico.NonIndicato;
        EnumTipoTrasmissione tipoTrasmissione = EnumTipoTrasmissione.NonIndicata;
        int parafulminiAdAsta = 0;
        int parafulminAGabbia = 0;
        int struttureSerbatoiRecipienti= 0;
        int struttureMetalliche = 0;
        int capannoniMetallici = 0;
        double superficieProtetta = 0;

        public TrasmissioneINAILCongiunta()
        {
        }
        public int NumeroAddetti
        {
            get
            {
                return numeroAddetti;
            }
            set
            {
                numeroAddetti = value;
            }
        }

        public double PotenzaInstallata
        {
            get
            {
                return potenzaInstallata;
            }
            set
            {
                potenzaInstallata = value;
            }
        }

        public int NumeroDispersori
        {
            get
            {
                return numeroDispersori;
            }
            set
            {
                numeroDispersori = value;
            }
        }

        public int CabineTrasformazione
        {
            get
            {
                return cabineTrasformazione;
            }
            set
            {
                cabineTrasformazione = value;
            }
        }

        public EnumTipoImpiantoElettrico TipoImpiantoElettrico
        {
            get { return tipoImpiantoElettrico; }
            set { tipoImpiantoElettrico = value; }
        }

        public EnumTipoTrasmissione TipoTrasmissione
        {
            get { return tipoTrasmissione; }
            set { tipoTrasmissione = value; }
        }

        public int ParafulminiAdAsta
        {
            get { return parafulminiAdAsta; }
            set
            {
                parafulminiAdAsta = value;
            }
        }

        public int ParafulminiAGabbia
        {
            get { return parafulminAGabbia; }
            set { parafulminAGabbia = value; }
        }

        public double SuperficieProtetta
        {
            get { return superficieProtetta; }
            set { superficieProtetta = value; }
        }

        public int StruttureSerbatoiRecipienti
        {
            get { return struttureSerbatoiRecipienti; }
            set { struttureSerbatoiRecipienti = value; }
        }

        public int CapannoniMetallici
        {
            get { return capannoniMetallici; }
            set { capannoniMetallici = value; }
        }

        public int StruttureMetalliche
        {
            get { return struttureMetalliche; }
            set { struttureMetalliche = value; }
        }

        /// <summary>
        /// Builds a TrasmissioneINAILCongiunta rather than the base type, so the overriding Copy
        /// runs and carries the extra values.
        /// </summary>
        public override object Clone()
        {
            TrasmissioneINAILCongiunta nuovaTrasmissione = new TrasmissioneINAILCongiunta();
            nuovaTrasmissione.Copy(this);
            return nuovaTrasmissione;
        }

        /// <summary>
        /// t must be a TrasmissioneINAILCongiunta. Otherwise the as cast gives null, and the first
        /// read throws after the base values have already been copied.
        /// </summary>
        public override void Copy(TrasmissioneINAIL462 t)
        {
            base.Copy(t);
            TrasmissioneINAILCongiunta tc = t as TrasmissioneINAILCongiunta;
            NumeroAddetti = tc.NumeroAddetti;
            PotenzaInstallata = tc.PotenzaInstallata;
            NumeroDispersori = tc.NumeroDispersori;
            CabineTrasformazione = tc.CabineTrasformazione;
            TipoImpiantoElettrico = tc.TipoImpiantoElettrico;
            ParafulminiAdAsta = tc.ParafulminiAdAsta;
            ParafulminiAGabbia = tc.ParafulminiAGabbia;
            StruttureSerbatoiRecipienti = tc.StruttureSerbatoiRecipienti;
            StruttureMetalliche = tc.StruttureMetalliche;
            CapannoniMetallici = tc.CapannoniMetallici;
            SuperficieProtetta = tc.SuperficieProtetta;
            TipoTrasmissione = tc.TipoTrasmissione;
        }

        /// <summary>
        /// Reads base values first, then this level's. Missing numeric elements read as 0, and
        /// missing enums as NonIndicato or NonIndicata.
        /// </summary>
        public override void Load(XmlNode node)
        {
            base.Load(node);
            // Id is read explicitly here, matching the Id element that Save adds.
            Id = XmlHelper.GetString(node, "Id");
            NumeroAddetti = XmlHelper.GetInt(node, "NumeroAddetti", 0);
            PotenzaInstallata = XmlHelper.GetDouble(node, "PotenzaInstallata", 0);
            NumeroDispersori = XmlHelper.GetInt(node, "NumeroDispersori", 0);
            CabineTrasformazione = XmlHelper.GetInt(node, "CabineTrasformazione", 0);
            TipoImpiantoElettrico = (EnumTipoImpiantoElettrico)XmlHelper.GetInt(node, "TipoImpiantoElettrico", 0); 
            TipoTrasmissione = (EnumTipoTrasmissione)XmlHelper.GetInt(node, "TipoTrasmissione", 0);
            ParafulminiAdAsta = XmlHelper.GetInt(node, "ParafulminiAdAsta", 0);
            ParafulminiAGabbia = XmlHelper.GetInt(node, "ParafulminiAGabbia", 0);
            StruttureSerbatoiRecipienti = XmlHelper.GetInt(node, "StruttureSerbatoiRecipienti", 0);
            StruttureMetalliche = XmlHelper.GetInt(node, "StruttureMetalliche", 0);
            CapannoniMetallici = XmlHelper.GetInt(node, "CapannoniMetallici", 0);
            SuperficieProtetta = XmlHelper.GetDouble(node, "SuperficieProtetta", 0);
            // The print reads from this same node, so its values share the element with the
            // transmission's values.
            if (StampaDocumento != null) StampaDocumento.Load(node);

        }

        public override XmlNode Save(XmlDocument document)
        {
            return Save(document, "TrasmissioneINAILMessaATerra");
        }

        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            // The base element already holds the company data; this level appends its values to
            // that element instead of creating a child element.
            XmlNode node = base.Save(document, nodeName);
            XmlHelper.AddNode(node, "Id", Id);
            XmlHelper.AddNode(node, "NumeroAddetti", NumeroAddetti);
            XmlHelper.AddNode(node, "PotenzaInstallata", PotenzaInstallata);
            XmlHelper.AddNode(node, "NumeroDispersori", NumeroDispersori);
            XmlHelper.AddNode(node, "CabineTrasformazione", CabineTrasformazione);
            XmlHelper.AddNode(node, "TipoImpiantoElettrico", (int)TipoImpiantoElettrico);
            XmlHelper.AddNode(node, "TipoTrasmissione", (int)TipoTrasmissione);
            XmlHelper.AddNode(node, "ParafulminiAdAsta", ParafulminiAdAsta);
            XmlHelper.AddNode(node, "ParafulminiAGabbia", ParafulminiAGabbia);
            XmlHelper.AddNode(node, "StruttureSerbatoiRecipienti", StruttureSerbatoiRecipienti);
            XmlHelper.AddNode(node, "StruttureMetalliche", StruttureMetalliche);
            XmlHelper.AddNode(node, "CapannoniMetallici", CapannoniMetallici);
            XmlHelper.AddNode(node, "SuperficieProtetta", SuperficieProtetta);
            if (StampaDocumento != null)
            {
                XmlNode nodeSD = StampaDocumento.Save(document);
            }
            return node;
        }

    }
}
