/*
 * Models an A12 CIG module. It holds a total thermal capacity, counters for standard gas
 * appliances, a list of other appliances and two lists of option items. NumeroDiApparecchi is
 * recomputed on every read from the five counters plus each other appliance's Numero. Save writes
 * that total, but Load never reads it back. Copy clears the three lists and refills them with
 * clones, while Load only appends, so Load expects an instance whose lists start empty. Save
 * writes the base data, then Id, the scalars and three list containers, and Load looks these up by
 * the same names.
 */
using System.Collections.Generic;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico
{
    public class ModuloA12 : ModuloLineeGuidaCIG12
    {

        #region [-Campi privati-]

        private double portataTermicaComplessiva = 0;
        private int numeroPianiCottura = 0;
        private int numeroFornoAGas = 0;
        private int numeroCucinaAGas = 0;
        private int numeroCaldaiaACS = 0;
        private int numeroScaldaAcqua = 0;

        /// <summary>
        /// Each entry's Numero adds into NumeroDiApparecchi alongside the five fixed counters.
        /// </summary>
        private List<ApparecchioModuloCIG12> apparecchiAltri = new List<ApparecchioModuloCIG12>();
        private List<OpzioneModello> opzioniProvaTenutaASeguito = new List<OpzioneModello>();
        private List<OpzioneModello> opzioniEsitoPositoOttenuto = new List<OpzioneModello>();


        #endregion

        #region [-Proprietà-]

        public double PortataTermicaComplessiva
        {
            get { return portataTermicaComplessiva; }
            set { portataTermicaComplessiva = value; }
        }
     
        /// <summary>
        /// Example: 2 hobs, 1 boiler, the other three counters at 0, and two other appliances with
        /// Numero 3 and 1 give 3 + 1 + 0 + 2 + 0 + 0 + 1 = 7. The total has no setter and is never
        /// stored in a field.
        /// </summary>
        public int NumeroDiApparecchi
        {
            get
            {
                int valore = 0;
                apparecchiAltri.ForEach(x => { valore += x.Numero; }
                     );
                return valore + NumeroScaldaAcqua + NumeroPianiCottura + NumeroFornoAGas + NumeroCucinaAGas + NumeroCaldaiaACS;
            }
        }
        public int NumeroPianiCottura
        {
            get { return numeroPianiCottura; }
            set { numeroPianiCottura = value; }
        }
        public int NumeroFornoAGas
        {
            get { return numeroFornoAGas; }
            set { numeroFornoAGas = value; }
        }
        public int NumeroCucinaAGas
        {
            get { return numeroCucinaAGas; }
            set { numeroCucinaAGas = value; }
        }
        public int NumeroCaldaiaACS
        {
            get { return numeroCaldaiaACS; }
            set { numeroCaldaiaACS = value; }
        }
        public int NumeroScaldaAcqua
        {
            get { return numeroScaldaAcqua; }
            set { numeroScaldaAcqua = value; }
        }

        /// <summary>
        /// These getters return the live lists: Copy clears and refills them in place, and Load and
        /// Save work on them directly.
        /// </summary>
        internal List<ApparecchioModuloCIG12> ApparecchiAltri
        {
            get { return apparecchiAltri; }
        }
        internal List<OpzioneModello> OpzioniProvaTenutaASeguito
        {
            get { return opzioniProvaTenutaASeguito; }
        }
        internal List<OpzioneModello> OpzioniEsitoPositoOttenuto
        {
            get { return opzioniEsitoPositoOttenuto; }
        }
        #endregion

        #region [-Metodi-]

        #region [-Costruttori-]

        public ModuloA12()
        {
        }

        #endregion

        #region [-Metodi pubblici-]

        public override object Clone()
        {
            ModuloA12 m = new ModuloA12();
            m.Copy(this);
            // The source Id is restored after Copy, so a clone keeps the same Id. This differs
            // from DatiGeneraliImpiantoTermoidraulico.Clone, which assigns a new GUID.
            m.Id = this.Id;
            return m;
        }
        public override void Copy(ModuloLineeGuidaCIG12 m)
        {
            base.Copy(m);
            ModuloA12 tipo = m as ModuloA12;
            this.PortataTermicaComplessiva = tipo.PortataTermicaComplessiva;
            this.NumeroCaldaiaACS = tipo.NumeroCaldaiaACS;
            this.NumeroCucinaAGas = tipo.NumeroCucinaAGas;
            this.NumeroFornoAGas = tipo.NumeroFornoAGas;
            this.NumeroPianiCottura = tipo.NumeroPianiCottura;
            this.NumeroScaldaAcqua = tipo.NumeroScaldaAcqua;
            // Each list is cleared before refilling, so copying onto an instance that already has
            // items replaces them. Every item is cloned, so the copy and the source share no
            // appliance or option objects.
            this.apparecchiAltri.Clear();
            foreach (ApparecchioModuloCIG12 its in tipo.ApparecchiAltri)
                this.apparecchiAltri.Add(its.Clone() as ApparecchioModuloCIG12);
            this.OpzioniProvaTenutaASeguito.Clear();
            foreach (OpzioneModello om in tipo.OpzioniProvaTenutaASeguito)
                this.OpzioniProvaTenutaASeguito.Add(om.Clone() as OpzioneModello);
            this.OpzioniEsitoPositoOttenuto.Clear();
            foreach (OpzioneModello om in tipo.OpzioniEsitoPositoOttenuto)
                this.OpzioniEsitoPositoOttenuto.Add(om.Clone() as OpzioneModello);
        }
        public override void Load(XmlNode node)
        {
            base.Load(node);
            // The current Id is passed as the third argument, where the numeric reads below pass
            // 0.
            Id = XmlHelper.GetString(node, "Id", Id);
            PortataTermicaComplessiva = XmlHelper.GetDouble(node, "PortataTermicaComplessiva", 0);
            NumeroCaldaiaACS = XmlHelper.GetInt(node, "NumeroCaldaiaACS", 0);
            NumeroCucinaAGas = XmlHelper.GetInt(node, "NumeroCucinaAGas", 0);
            NumeroFornoAGas = XmlHelper.GetInt(node, "NumeroFornoAGas", 0);
            NumeroPianiCottura = XmlHelper.GetInt(node, "NumeroPianiCottura", 0);
            NumeroScaldaAcqua = XmlHelper.GetInt(node, "NumeroScaldaAcqua", 0);
            // The three containers must be present. XmlNode's indexer returns null for a missing
            // child element, and the foreach over its ChildNodes then throws.
            XmlNode apparecchi = node["ApparecchiAltri"];
            // Every child node is loaded as an appliance, whatever its name, and added after any
            // entries already in the list.
            foreach (XmlNode aNode in apparecchi.ChildNodes)
            {
                ApparecchioModuloCIG12 am = new ApparecchioModuloCIG12();
                am.Load(aNode);
                apparecchiAltri.Add(am);
            }
            XmlNode a = node["OpzioniProvaTenutaASeguito"];
            foreach (XmlNode aNode in a.ChildNodes)
            {
                OpzioneModello om = new OpzioneModello();
                om.Load(aNode);
                opzioniProvaTenutaASeguito.Add(om);
            }
            XmlNode b = node["OpzioniEsitoPositoOttenuto"];
            foreach (XmlNode aNode in b.ChildNodes)
            {
                OpzioneModello om = new OpzioneModello();
                om.Load(aNode);
                opzioniEsitoPositoOttenuto.Add(om);
            }
        }
        public override XmlNode Save(System.Xml.XmlDocument document)
        {
            XmlNode root = base.Save(document);
            XmlHelper.AddNode(root, "Id", Id);
            XmlHelper.AddNode(root, "PortataTermicaComplessiva", PortataTermicaComplessiva);
            XmlHelper.AddNode(root, "NumeroCaldaiaACS", NumeroCaldaiaACS);
            XmlHelper.AddNode(root, "NumeroCucinaAGas", NumeroCucinaAGas);
            // This is a derived total. Load skips it, because the property recomputes from the
            // counters and ApparecchiAltri, so editing this value in the XML has no effect.
            XmlHelper.AddNode(root, "NumeroDiApparecchi", NumeroDiApparecchi);
            XmlHelper.AddNode(root, "NumeroFornoAGas", NumeroFornoAGas);
            XmlHelper.AddNode(root, "NumeroPianiCottura", NumeroPianiCottura);
            XmlHelper.AddNode(root, "NumeroScaldaAcqua", NumeroScaldaAcqua);
            // The container is created even when the list is empty. An empty container still
            // exists, so Load's lookup for it does not return null.
            XmlNode apparecchiAltri = document.CreateNode(XmlNodeType.Element, "ApparecchiAltri", string.Empty);
            foreach (ApparecchioModuloCIG12 its in ApparecchiAltri)
            {
                XmlNode itsNode = its.Save(document);
                apparecchiAltri.AppendChild(itsNode);
            }
            root.AppendChild(apparecchiAltri);
            XmlNode opzioni_1 = document.CreateNode(XmlNodeType.Element, "OpzioniProvaTenutaASeguito", string.Empty);
            foreach (OpzioneModello om in OpzioniProvaTenutaASeguito)
            {
                XmlNode omNode = om.Save(document);
                opzioni_1.AppendChild(omNode);
            }
            root.AppendChild(opzioni_1);
            // Written last, under the same name that Load looks up. Each option writes its own
            // element through its own Save.
            XmlNode opzioni_2 = document.CreateNode(XmlNodeType.Element, "OpzioniEsitoPositoOttenuto", string.Empty);
            foreach (OpzioneModello om in OpzioniEsitoPositoOttenuto)
            {
                XmlNode omNode = om.Save(document);
                opzioni_2.AppendChild(omNode);
            }
            root.AppendChild(opzioni_2);
            return root; 
        }
        #endregion

        #endregion
    }
}
