/*
 * Holds one circuit description: a count, a reference string and two boolean flags, with copy,
 * clone and XML round-tripping. Load reads the same four child names that Save writes. The two
 * booleans are stored as lowercase text and fall back to false when absent.
 */
using System.Xml;
using Praticus.Utility;

namespace Praticus.FGas.Common
{
    public class Circuito
    {
        /// <summary>
        /// These defaults (0, empty, false, false) are what a new instance reports until Load or
        /// Copy sets them.
        /// </summary>
        private int numeroCircuiti = 0;
        private string riferimento = string.Empty;
        private bool ermeticamenteSigillato = false;
        private bool sistemaRilevamentoPerdire = false;

        public Circuito()
        {
        }

        public int NumeroCircuiti
        {
            get => numeroCircuiti;
            set => numeroCircuiti = value;
        }

        public string Riferimento
        {
            get => riferimento;
            set => riferimento = value;
        }

        public bool ErmeticamenteSigillato
        {
            get => ermeticamenteSigillato;
            set => ermeticamenteSigillato = value;
        }

        public bool SistemaRilevamentoPerdire
        {
            get => sistemaRilevamentoPerdire;
            set => sistemaRilevamentoPerdire = value;
        }

        public void Copy(Circuito circuito)
        {
            // Reads the source's private fields directly and writes through the public setters;
            // here both are plain assignments, so the result is a full value copy.
            NumeroCircuiti = circuito.numeroCircuiti;
            Riferimento = circuito.riferimento;
            ErmeticamenteSigillato = circuito.ermeticamenteSigillato;
            SistemaRilevamentoPerdire = circuito.sistemaRilevamentoPerdire;
        }

        public Circuito Clone()
        {
            Circuito circuito = new Circuito();
            circuito.Copy(this);
            return circuito;
        }

        public void Load(XmlNode node)
        {
            NumeroCircuiti = XM.GetValue(node, "numero");
            Riferimento = XM.GetString(node, "riferimento");
            // The explicit false fallback means a node lacking either boolean element loads as not
            // sealed and without a leak detection system.
            ErmeticamenteSigillato = XM.GetBoolean(node, "ermeticamente_sigillato", false);
            SistemaRilevamentoPerdire = XM.GetBoolean(node, "sistema_rilevamento_perdite", false);
        }

        public void Save(XmlNode xmlNode)
        {
            // bool.ToString gives "True"/"False"; ToLower turns these into "true"/"false", the
            // spelling used for XML booleans.
            XM.SetString(xmlNode, "ermeticamente_sigillato", ErmeticamenteSigillato.ToString().ToLower());
            XM.SetString(xmlNode, "sistema_rilevamento_perdite", SistemaRilevamentoPerdire.ToString().ToLower());
            XM.SetValue(xmlNode, "numero", NumeroCircuiti);
            XM.SetValue(xmlNode, "riferimento", Riferimento);
        }
    }
}
