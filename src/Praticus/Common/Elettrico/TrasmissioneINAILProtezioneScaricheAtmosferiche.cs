/*
 * Carries the lightning-protection figures of an INAIL transmission as its own subclass: rod
 * counts, protected structures and protected area. Clone builds this type and calls the virtual
 * Copy. Copy, Load and Save run the base version first and then handle the six extra values in the
 * same XML element. TrasmissioneINAILCongiunta uses the same element names for these six values.
 */
using System;
using System.Xml;
using Praticus.DAL;
using Praticus.Common.Elettrico;

namespace Praticus.Common.Elettrico
{
   [Obsolete("Questa classe non viene mai instanziata: il controllo è unico per le due trasmissioni di conformità. sviluppi futuri")]
   public class TrasmissioneINAILProtezioneScaricheAtmosferiche : TrasmissioneINAIL462
    {
        /// <summary>
        /// All six start at zero, the default Load also uses for absent elements.
        /// </summary>
        int parafulminiAdAsta = 0;
        int parafulminAGabbia = 0;
        int struttureSerbatoiRecipienti = 0;
        int struttureMetalliche = 0;
        int capannoniMetallici = 0;
        double superficieProtetta = 0;

        public TrasmissioneINAILProtezioneScaricheAtmosferiche()
        {
        }

        public int ParafulminiAdAsta
        {
            get { return parafulminiAdAsta; }
            set { parafulminiAdAsta = value; }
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
        /// Creating this type makes the overriding Copy run, which keeps the extra values in the
        /// clone.
        /// </summary>
        public override object Clone()
        {
            TrasmissioneINAILProtezioneScaricheAtmosferiche nuovaTrasmissione = new TrasmissioneINAILProtezioneScaricheAtmosferiche();
            nuovaTrasmissione.Copy(this);
            return nuovaTrasmissione;
        }

        /// <summary>
        /// t must be of this type. Otherwise the as cast gives null and the first read throws,
        /// after the base values have already been copied.
        /// </summary>
        public override void Copy(TrasmissioneINAIL462 t)
        {
            base.Copy(t);
            TrasmissioneINAILProtezioneScaricheAtmosferiche tps = t as TrasmissioneINAILProtezioneScaricheAtmosferiche;
            ParafulminiAdAsta = tps.ParafulminiAdAsta;
            ParafulminiAGabbia = tps.ParafulminiAGabbia;
            StruttureSerbatoiRecipienti = tps.StruttureSerbatoiRecipienti;
            StruttureMetalliche = tps.StruttureMetalliche;
            CapannoniMetallici = tps.CapannoniMetallici;
            SuperficieProtetta = tps.SuperficieProtetta;
        }

        public override void Load(XmlNode node)
        {
            base.Load(node);
            ParafulminiAdAsta = XmlHelper.GetInt(node, "ParafulminiAdAsta", 0);
            ParafulminiAGabbia = XmlHelper.GetInt(node, "ParafulminiAGabbia", 0);
            StruttureSerbatoiRecipienti = XmlHelper.GetInt(node, "StruttureSerbatoiRecipienti", 0);
            StruttureMetalliche = XmlHelper.GetInt(node, "StruttureMetalliche", 0);
            CapannoniMetallici = XmlHelper.GetInt(node, "CapannoniMetallici", 0);
            SuperficieProtetta = XmlHelper.GetDouble(node, "SuperficieProtetta", 0);
        }

        /// <summary>
        /// The default element name is the same one TrasmissioneINAILCongiunta uses.
        /// </summary>
        public override XmlNode Save(XmlDocument document)
        {
            return Save(document, "TrasmissioneINAILMessaATerra");
        }

        /// <summary>
        /// Extends the element returned by base.Save, so the company data and the six values are
        /// siblings.
        /// </summary>
        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            XmlNode node = base.Save(document, nodeName);
            XmlHelper.AddNode(node, "ParafulminiAdAsta", ParafulminiAdAsta);
            XmlHelper.AddNode(node, "ParafulminiAGabbia", ParafulminiAGabbia);
            XmlHelper.AddNode(node, "StruttureSerbatoiRecipienti", StruttureSerbatoiRecipienti);
            XmlHelper.AddNode(node, "StruttureMetalliche", StruttureMetalliche);
            XmlHelper.AddNode(node, "CapannoniMetallici", CapannoniMetallici);
            XmlHelper.AddNode(node, "SuperficieProtetta", SuperficieProtetta);
            return node;
        }

    }
}
