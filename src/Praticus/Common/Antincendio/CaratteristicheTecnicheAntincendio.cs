/*
 * Holds the technical data of a fire-protection installation: an internal and an external hydrant
 * network, a sprinkler network, the water supply, gas detection and smoke/heat detection, plus
 * three flags that switch sections of the certification on or off. Copy and Clone transfer values
 * into the sub-objects this instance already owns. Save writes the parts as child elements of one
 * XML element, and Load reads them back under the same element names. GetRighe walks the materials
 * of a CertificazioneImpianto, uses RiferimentiMateriale to keep the references whose usage type
 * matches the requested section, and merges repeated references into rows with summed quantities.
 */
using Praticus.Common.RelazioneTipologica;
using Praticus.Interfaces;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.Common.Antincendio
{
    /// <summary>
    /// La classe delle caratteristiche tecniche dell'impianto antincendio.
    /// </summary>
    public class CaratteristicheTecnicheAntincendio : DatoConfiguratore, ICaratteristicheTecniche
    {
        /// <summary>
        /// ReteInterna and ReteEsterna are both ReteIdranti instances, and only their XML element
        /// names in Save and Load tell them apart. The network and supply objects are created here
        /// and never reassigned, so the typed getters below always return these same instances.
        /// </summary>
        private ReteAntincendio reteInterna = new ReteIdranti();
        private ReteAntincendio reteEsterna = new ReteIdranti();
        private ReteAntincendio reteSprinkler = new ReteSprinkler();
        private AlimentazioneAntincendio alimentazione = new AlimentazioneAntincendio();
        private RivelazioneGas rivelazioneGas = new RivelazioneGas();
        private RivelazioneFumoECalore rivelazioneFumoECalore = new RivelazioneFumoECalore();
        /// <summary>
        /// The three section flags start as false, and Save writes them as attributes of the root
        /// element.
        /// </summary>
        private bool attivaSezioneAntincendio = false;
        private bool attivaSezioneRivelatoriGas = false;
        private bool attivaSezioneRivelatoriFumoECalore = false;

        public CaratteristicheTecnicheAntincendio()
        {
        }

        /// <summary>
        /// Le caratteristiche della rete interna degli idranti.
        /// </summary>
        public Praticus.Common.Antincendio.ReteIdranti ReteInterna
        {
            // The field is declared as ReteAntincendio, so the getter casts it back to the
            // concrete type created at initialization.
            get { return this.reteInterna as ReteIdranti ; }
        }

        /// <summary>
        /// Le caratteristiche della rete esterna degli idranti.
        /// </summary>
        public ReteIdranti ReteEsterna
        {
            get { return this.reteEsterna as ReteIdranti; }
        }

        /// <summary>
        /// Le caratteristiche della rete sprinkler.
        /// </summary>
        public ReteSprinkler ReteSprinkler
        {
            get { return this.reteSprinkler as ReteSprinkler ; }
        }

        /// <summary>
        /// Le caratteristiche dell'alimentazione.
        /// </summary>
        public AlimentazioneAntincendio Alimentazione
        {
            get { return this.alimentazione; }
        }

        /// <summary>
        /// Le caratteristiche delle rivelazioni gas.
        /// </summary>
        public RivelazioneGas RivelazioneGas
        {
            get { return this.rivelazioneGas; }
            // Unlike the networks, the detection objects can be replaced from outside, and Copy
            // then writes into whatever instance is assigned at that moment.
            set { this.rivelazioneGas = value; }
        }

        /// <summary>
        /// Proprietà per il set/get rapido della presenza della rete esterna
        /// </summary>
        public bool ReteEsternaPresente
        {
            // Presence is not stored in this class: the property forwards to the EAttiva flag of
            // the external network object.
            get { return this.ReteEsterna.EAttiva; }
            set { this.ReteEsterna.EAttiva = value; }
        }

        /// <summary>
        /// Proprietà per il set/get rapido della presenza della rete interna
        /// </summary>
        public bool ReteInternaPresente
        {
            get { return this.ReteInterna.EAttiva; }
            set { this.ReteInterna.EAttiva = value; }
        }

        public bool ReteSprinklerPresente
        {
            // This works like the other two presence properties, forwarding to the sprinkler
            // network's EAttiva flag.
            get { return this.ReteSprinkler.EAttiva; }

            set { this.ReteSprinkler.EAttiva = value; }
        }

        /// <summary>
        /// Le caritteristiche delle rivelazioni fumo e calore.
        /// </summary>
        public RivelazioneFumoECalore RivelazioneFumoECalore
        {
            get { return rivelazioneFumoECalore; }
            set { rivelazioneFumoECalore = value; }
        }

        /// <summary>
        /// Attiva/Disattiva la sezione dell'impianto antincendio nella certificazione
        /// </summary>
        public bool AttivaSezioneAntincendio
        {
            get
            {
                return attivaSezioneAntincendio;
            }
            set
            {
                attivaSezioneAntincendio = value;
            }
        }

        /// <summary>
        /// Attiva/Disattiva la sezione dei rivelatori gas nell'impianto antincendio
        /// </summary>
        public bool AttivaSezioneRivelatoriGas
        {
            get { return attivaSezioneRivelatoriGas; }
            set { attivaSezioneRivelatoriGas = value; }
        }

        /// <summary>
        /// Attiva/Disattiva la sezione dei rivelatori fumo e calore nell'impianto antincendio
        /// </summary>
        public bool AttivaSezioneRivelatoriFumoECalore
        {
            get { return attivaSezioneRivelatoriFumoECalore; }
            set { attivaSezioneRivelatoriFumoECalore = value; }
        }

        /// <summary>
        /// Copia da un'altra istanza.
        /// </summary>
        public void Copy(ICaratteristicheTecniche ict)
        {
            // The argument is expected to be a CaratteristicheTecnicheAntincendio, and every value
            // is read from it through this cast.
            CaratteristicheTecnicheAntincendio cf = ict as CaratteristicheTecnicheAntincendio;
            this.AttivaSezioneAntincendio = cf.AttivaSezioneAntincendio;
            this.AttivaSezioneRivelatoriFumoECalore = cf.AttivaSezioneRivelatoriFumoECalore;
            this.AttivaSezioneRivelatoriGas = cf.AttivaSezioneRivelatoriGas;

            // Sub-objects are filled in place with their own Copy rather than replaced, so
            // references already held to this instance's networks and supply stay valid, and the
            // two instances keep distinct network objects.
            this.reteInterna.Copy(cf.reteInterna);
            this.reteEsterna.Copy(cf.reteEsterna);
            this.reteSprinkler.Copy(cf.reteSprinkler);
            this.alimentazione.Copy(cf.Alimentazione);
            this.rivelazioneGas.Copy(cf.RivelazioneGas);
            this.rivelazioneFumoECalore.Copy(cf.RivelazioneFumoECalore);
        }

        /// <summary>
        /// Restituisce una copia dell'oggetto su cui viene chiamato.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The new instance's field initializers create fresh sub-objects, and Copy fills them,
            // so the clone owns separate networks and a separate supply.
            CaratteristicheTecnicheAntincendio ct = new CaratteristicheTecnicheAntincendio();
            ct.Copy(this);
            return ct;
        }

        public void AllineaMateriali(CertificazioneImpianto c)
        {
        }

        /// <summary>
        /// Builds the material rows for one section, where tipologia is cast to
        /// Tipologia.EnumTipologia and decides which usage types count. For each material of the
        /// certification, the matching references are fetched. A reference is skipped when a row
        /// already built, from any material, has an equal GetHashCodeConPosa.
        /// </summary>
        public List<RiferimentoMaterialeUM> GetRighe(CertificazioneImpianto certificazioneImpianto, int tipologia)
        {
            List<RiferimentoMaterialeUM> righe = new List<RiferimentoMaterialeUM>();
            foreach (MaterialePratica materialePratica in certificazioneImpianto.MaterialiUtilizzati)
            {
                List<RiferimentoMaterialePratica> rif = RiferimentiMateriale(materialePratica, tipologia);
                foreach (RiferimentoMaterialePratica item in rif)
                {
                    
                    RiferimentoMaterialeUM riga = new RiferimentoMaterialeUM();
                    if (righe.Find(x => x.GetHashCodeConPosa() == item.GetHashCodeConPosa()) == null)
                    {
                        riga.Copy(item);
                        // The quantity is the sum over this material's references with the same
                        // Riferimento and TipoPosa. For example, three such entries with
                        // quantities 2, 3 and 5 give Quantita 10 on the row built from the first
                        // of them.
                        riga.Quantita = rif.Where(x => x.Riferimento == item.Riferimento && x.TipoPosa == item.TipoPosa).Sum(x => x.Quantita);
                        // Rows with a positive length are shown in metres, while the others keep
                        // whatever unit Copy set.
                        if (riga.Lunghezza > 0) riga.UnitaMisuraInTabelle = RiferimentoMaterialeUM.ConvertiUnitMisura(Enums.EnumUMRT.Metri);
                        // Each row is tagged with the requested section.
                        riga.Materiale.Sezione = (Tipologia.EnumTipologia)tipologia;
                        righe.Add(riga);
                    }
                    
                }
            }

            // OrderBy is stable, so rows with the same Sezione keep the order in which they were
            // added.
            List<RiferimentoMaterialeUM> righeordinate = righe.OrderBy(x => x.Materiale.Sezione).ToList();
            return righeordinate;
        }

        /// <summary>
        /// Restituisce i riferimenti al materiale passato per parametro, attivi e filtrati in base al tipo d'impiego 
        /// specificato per parametro.
        /// </summary>
        /// <param name="materialePratica"></param>
        /// <param name="tipologia"></param>
        /// <returns></returns>
        private List<RiferimentoMaterialePratica> RiferimentiMateriale(MaterialePratica materialePratica, int tipologia)
        {
            List<RiferimentoMaterialePratica> riferimenti = null;

            // Each supported section filters the material's references by usage type: the
            // fire-protection section accepts hydrants and sprinklers, and each detector section
            // accepts exactly one type.
            switch ((Tipologia.EnumTipologia)tipologia)
            {               
                case Tipologia.EnumTipologia.ImpiantoAntincendio:
                    riferimenti = materialePratica.GetRiferimentiAlMateriale().FindAll(x => IsImpiegoAntincendio(x.Materiale.TipoImpiegoMateriale));
                    break;
                case Tipologia.EnumTipologia.ImpiantoRivelatoriGas:
                    riferimenti = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.RIVELATORI_GAS);
                    break;
                case Tipologia.EnumTipologia.ImpiantoRivelatoriFumoECalore:
                    riferimenti = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.RIVELATORI_FUMO);
                    break;
                // Any other tipologia value gives an empty list, so GetRighe returns no rows for
                // it.
                default:
                    riferimenti = new List<RiferimentoMaterialePratica>();
                    break;
            }

            return riferimenti;
        }

        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            // The root element has no namespace, the flags become its attributes, and each part
            // becomes a child element.
            XmlNode node = document.CreateElement(nodeName, string.Empty);

            node.SetAttrValue("AttivaSezioneAntincendio", AttivaSezioneAntincendio);
            node.SetAttrValue("AttivaSezioneRivelatoriGas", AttivaSezioneRivelatoriGas);
            node.SetAttrValue("AttivaSezioneRivelatoriFumoECalore", AttivaSezioneRivelatoriFumoECalore);

            // The networks and the supply fill an element created here, while the two detection
            // objects build their own element from the given name. In both cases the names must
            // match the ones Load looks up.
            XmlNode localNode = document.CreateElement("ReteInterna", string.Empty);
            this.ReteInterna.Save(localNode);
            XmlNode n = node.AppendChild(localNode);

            localNode = document.CreateElement("ReteEsterna", string.Empty);
            this.ReteEsterna.Save(localNode);
            XmlNode n2 = node.AppendChild(localNode);

            localNode = document.CreateElement("ReteSprinkler", string.Empty);
            this.ReteSprinkler.Save(localNode);
            XmlNode n3 = node.AppendChild(localNode);

            localNode = document.CreateElement("Alimentazione", string.Empty);
            this.Alimentazione.Save(localNode);
            XmlNode n4 = node.AppendChild(localNode);

            localNode = this.RivelazioneGas.Save(document, "RivelazioneGas");
            XmlNode n5 = node.AppendChild(localNode);

            localNode = this.RivelazioneFumoECalore.Save(document, "RivelazioneFumoECalore");
            XmlNode n6 = node.AppendChild(localNode);

            return node;
        }

        public override void Load(XmlNode node)
        {
            // The common configurator data is read first. Then the flags are read with false as
            // the fallback for a missing attribute, and each part is read from the child element
            // that Save wrote under the same name.
            base.Load(node);

            AttivaSezioneAntincendio = node.GetAttrValue("AttivaSezioneAntincendio", false);
            AttivaSezioneRivelatoriGas = node.GetAttrValue("AttivaSezioneRivelatoriGas", false);
            AttivaSezioneRivelatoriFumoECalore = node.GetAttrValue("AttivaSezioneRivelatoriFumoECalore", false);

            // The XmlNode indexer returns the first child element with that name, or null when
            // there is none.
            XmlNode localnode = node["ReteInterna"];
            this.ReteInterna.Load(localnode);

            localnode = node["ReteEsterna"];
            this.ReteEsterna.Load(localnode);

            localnode = node["ReteSprinkler"];
            this.ReteSprinkler.Load(localnode);

            localnode = node["Alimentazione"];
            this.Alimentazione.Load(localnode);

            localnode = node["RivelazioneGas"];
            this.RivelazioneGas.Load(localnode);

            localnode = node["RivelazioneFumoECalore"];
            this.RivelazioneFumoECalore.Load(localnode);
        }

        /// <summary>
        /// Indica se il tipo d'impiego appartiene all'impianto antincendio (idranti o sprinkler).
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns></returns>
        private static bool IsImpiegoAntincendio(Enums.TipoImpiegoMateriale tipo)
        {
            // Only IDRANTE and SPRINKLER return true, and every other usage type, including the
            // detector types, returns false.
            bool risposta = false;
            switch (tipo)
            {
                case Enums.TipoImpiegoMateriale.IDRANTE:
                    risposta = true;
                    break;
                case Enums.TipoImpiegoMateriale.SPRINKLER:
                    risposta = true;
                    break;
            };

            return risposta;
        }

        public void AllineaDatiRTF(string valore)
        {

        }
    }
}
