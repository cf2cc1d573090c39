/*
 * Holds one piece of F-gas equipment (identification, type, circuit count, location and the gases
 * making up its maximum charge) and reads and writes it as attributes and child elements of an XML
 * node. The identifying string setters and Circuiti raise PropertyChanged only when the value
 * actually changes. Assigning a new Localizzazione also notifies the address properties that read
 * through it. The municipality name and province are not stored here: they are looked up in
 * Biz.DataStoreManager.Comuni from the ISTAT code held in Localizzazione. Clone creates an empty
 * instance and runs Copy on it, and Save and Load must agree on attribute names and on the
 * one-based "tipo" encoding.
 */
using Praticus.Biz;
using Praticus.Language;
using Praticus.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
namespace Praticus.FGas.Common
{
    /// <summary>
    /// Bindable equipment record; the change events let a bound view refresh when Copy or Load
    /// assigns through the properties.
    /// </summary>
    public class Apparecchiatura : INotifyPropertyChanged
    {
        private string codice_univoco = string.Empty;
        private string matricola = string.Empty;
        private string marca = string.Empty;
        private string modello = string.Empty;
        
        private string rif_catasto = string.Empty;

        /// <summary>
        /// Defaults to one circuit, the same value Load falls back to when the "circuiti" attribute
        /// is absent.
        /// </summary>
        private int circuiti = 1;
        private EnumTipoApp tipoApp = EnumTipoApp.AppFissaRefrigerazione;

        /// <summary>
        /// Created up front so the address properties and NomeComune can read through it on a fresh
        /// object without a null check.
        /// </summary>
        private Localizzazione localizzazione = new Localizzazione();
        /// <summary>
        /// Entries describing the maximum charge; Copy and Load clear and refill this same list
        /// instance rather than replacing it.
        /// </summary>
        private List<FgasAggiunto> caricoMassimo = new List<FgasAggiunto>();

        /// <summary>
        /// Starts as FGasAggiunti (int 2 through TipoUtilizzoGasInt); neither Save nor Load touches
        /// it.
        /// </summary>
        private EnumTipoUtilizzoGas tipoUtilizzoGas= EnumTipoUtilizzoGas.FGasAggiunti;
        private string codiceProdotto = string.Empty;
        private string codiceEN = string.Empty;
        private string nomeCommerciale = string.Empty;

        #region Constructors

        public Apparecchiatura () { }

        #endregion

        #region Public Methods 

        #region NotifyPropertyChanged Member
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the event to a local before testing it, so a handler removed between the null
        /// test and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
         {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
         }
        #endregion

        public string Codice_univoco
        {
            get => codice_univoco;
            set
            {
                // String != compares by value, so assigning equal text raises no event.
                if (codice_univoco != value)
                {
                    codice_univoco = value;
                    OnPropertyChanged(nameof(Codice_univoco));
                }
            }

        }
        public string Matricola
        {
            get => matricola;
            set
            {
                if (matricola != value)
                {
                    matricola = value;
                    OnPropertyChanged(nameof(Matricola));
                }
            }

        }
        public string Marca
        {
            get => marca;
            set
            {
                if (marca != value)
                {
                    marca = value;
                    OnPropertyChanged(nameof(Marca));
                }
            }

        }
        public string Modello
        {
            get => modello;
            set
            {
                if (modello != value)
                {
                    modello = value;
                    OnPropertyChanged(nameof(Modello));
                }
            }

        }

        public string Rif_catasto
        {
            get => rif_catasto;
            set
            {
                if (rif_catasto != value)
                {
                    rif_catasto = value;
                    OnPropertyChanged(nameof(Rif_catasto));
                }
            }

        }
        public int Circuiti
        {
            get => circuiti;
            set 
            { 
                if (circuiti != value)
                {
                    circuiti = value;
                    OnPropertyChanged(nameof(Circuiti));
                }
            }

        }

        /// <summary>
        /// Setter stores the value without raising PropertyChanged, unlike the string setters
        /// above.
        /// </summary>
        public EnumTipoApp TipoApp 
        { 
            get => tipoApp;
            set => tipoApp = value;
        }

        /// <summary>
        /// Integer view of TipoApp that casts without a range check; for example, 2 becomes
        /// PompaCaloreFissa, and an out-of-range number is stored as is.
        /// </summary>
        public int TipoAppInt
        {
            get => (int)TipoApp;
            set => TipoApp= (EnumTipoApp) value;
        }
        /// <summary>
        /// Read-only localized label produced by Translator from the enum value.
        /// </summary>
        public string TipoAppTxt
        {
            get => Translator.Translate<EnumTipoApp>(TipoApp);
        }

        public Localizzazione Localizzazione
        {
            get
            {
                return this.localizzazione;
            }
            // A new location changes every address value read through it, so each dependent
            // property is notified along with Localizzazione itself.
            set
            {
                if(localizzazione != value)
                {
                    localizzazione = value;
                    OnPropertyChanged(nameof(Localizzazione));
                    OnPropertyChanged(nameof(NomeComune));
                    OnPropertyChanged(nameof(Provincia));
                    OnPropertyChanged(nameof(NumeroCivico));
                    OnPropertyChanged(nameof(Indirizzo));
                    OnPropertyChanged(nameof(Interno));
                    OnPropertyChanged(nameof(Scala));
                }
                
            }
        }

        public List<FgasAggiunto> CaricoMassimo
        {
            get
            {
                return this.caricoMassimo;
            }
            set
            {
                if(caricoMassimo != value)
                {
                    caricoMassimo = value;
                    OnPropertyChanged(nameof(CaricoMassimo));
                }
                
            }
        }

        /// <summary>
        /// Bridges the municipality name shown to users and the ISTAT code stored in
        /// Localizzazione.
        /// </summary>
        public string NomeComune
        {
            get
            {
                // Returns null when the stored code matches no municipality, including when no
                // code has been set yet.
                Comune comune = Biz.DataStoreManager.Comuni.FirstOrDefault(x => x.COD_ISTAT.Equals(localizzazione.Comune));

                return comune?.Nome;
               
            }
            set
            {
                // A name with no exact match is ignored and leaves the code and province as they
                // were; a match stores both the code and the province, and raises no change event.
                Comune comune = Biz.DataStoreManager.Comuni.Find(x => x.Nome.Equals(value));
                if (comune == null)
                    return;
                localizzazione.Comune = comune.COD_ISTAT;
                localizzazione.Provincia = comune.Provincia;
            }
        }
        public string Provincia
        {
            // Looks the municipality up again by the name that NomeComune found, and yields an
            // empty string while no municipality is resolved.
            get => NomeComune!=null?DataStoreManager.Comuni.FirstOrDefault(x => x.Nome.Equals(NomeComune)).Provincia:string.Empty; 
            
        }
        /// <summary>
        /// These pass-throughs write straight into the current Localizzazione object and raise no
        /// change events.
        /// </summary>
        public string NumeroCivico
        {
            get => localizzazione.Civico;
            set => localizzazione.Civico = value;
        }
        public string Indirizzo
        {
            get => localizzazione.Indirizzo;
            set => localizzazione.Indirizzo= value;

        }

        public string Interno
        {
            get => localizzazione.Interno;
            set => localizzazione.Interno = value;
        }
        public string Scala
        {
            get => localizzazione.Scala;
            set => localizzazione.Scala = value;
        }
       

        public EnumTipoUtilizzoGas TipoUtilizzoGas { get => tipoUtilizzoGas; set => tipoUtilizzoGas = value; }
        
        public int TipoUtilizzoGasInt
        {
            get => (int)TipoUtilizzoGas;
            set => TipoUtilizzoGas = (EnumTipoUtilizzoGas)value;
        }

        public string CodiceProdotto { get => codiceProdotto; set => codiceProdotto = value; }
        public string CodiceEN { get => codiceEN; set => codiceEN= value; }
        public string NomeCommerciale { get => nomeCommerciale; set => nomeCommerciale = value; }

        /// <summary>
        /// Copies identity, type, circuit count, location and maximum charge through the property
        /// setters, so events fire for each value that differs.
        /// </summary>
        public void Copy(Apparecchiatura apparecchiaturaIntervento)
        {

            this.Codice_univoco = apparecchiaturaIntervento.Codice_univoco;
            this.Matricola = apparecchiaturaIntervento.Matricola;
            this.Marca = apparecchiaturaIntervento.Marca;
            this.Modello = apparecchiaturaIntervento.Modello;
            this.Rif_catasto = apparecchiaturaIntervento.Rif_catasto;
            this.Circuiti = apparecchiaturaIntervento.Circuiti;
            this.TipoApp = apparecchiaturaIntervento.TipoApp;
            
            // Assigns the source location's Clone() result rather than the source object itself.
            this.Localizzazione = apparecchiaturaIntervento.Localizzazione.Clone();

            // Empties this object's own list and fills it with Clone() results of the source
            // entries, instead of sharing the source's entries.
            this.CaricoMassimo.Clear();
            foreach (FgasAggiunto fs in apparecchiaturaIntervento.CaricoMassimo)
            {
                    this.CaricoMassimo.Add(fs.Clone() as FgasAggiunto);
            }
        }

        /// <summary>
        /// Copy does the work; the clone starts from the constructor defaults for anything Copy
        /// does not assign.
        /// </summary>
        public Apparecchiatura Clone()
        {
            Apparecchiatura apparecchiatura= new Apparecchiatura();
            apparecchiatura.Copy(this);
           return apparecchiatura;
        }
        #endregion


        #region Method XML
        /// <summary>
        /// salvataggio nodo appartecchtura
        /// </summary>
        public XmlNode Save(XmlNode xmlNode, bool save )
        {
            // The new child elements must be created by the document that owns the target node
            // before they can be appended to it.
            XmlDocument doc = xmlNode.OwnerDocument;

            // The type is written one-based: AppFissaRefrigerazione (0) is written as "1", and
            // Load subtracts 1 again.
            xmlfunction.WriteStringAttribute(xmlNode, "tipo", ((int)this.tipoApp + 1).ToString());
            xmlfunction.WriteStringAttribute(xmlNode, "circuiti", circuiti.ToString());
            // The unique code attribute is omitted when the code is empty.
            if (!string.IsNullOrEmpty(Codice_univoco))
                xmlfunction.WriteAttribute(xmlNode, "codice_univoco", Codice_univoco);
            xmlfunction.WriteAttribute(xmlNode, "matricola", Matricola);
            xmlfunction.WriteAttribute(xmlNode, "marca", Marca);
            xmlfunction.WriteAttribute(xmlNode, "modello", Modello);
            xmlfunction.WriteAttribute(xmlNode, "rif_catasto", Rif_catasto);
            
            XmlNode local = doc.CreateElement("localizzazione");
            localizzazione.Save(local);
            XmlNode push_local = xmlNode.AppendChild(local);

            XmlNode caricoMassimo = doc.CreateElement("carico_massimo");
            // With save true, each entry is written in full as an "fgasAggiunto" element; with
            // save false, only its gas is written, in an "fgas" element.
            if (save)
            {
                foreach (FgasAggiunto fgas in this.CaricoMassimo)
                {
                    XmlNode gasAggiunto = doc.CreateElement("fgasAggiunto");
                    fgas.Save(gasAggiunto,save);

                    caricoMassimo.AppendChild(gasAggiunto);
                }
            }
            else
            {
                foreach (FgasAggiunto fgas in this.CaricoMassimo)
                {
                    XmlNode gasAggiunto = doc.CreateElement("fgas");
                    fgas.Fgas.Save(gasAggiunto, false);

                    XmlNode push_caricoMassimo = caricoMassimo.AppendChild(gasAggiunto);
                }
            }

            xmlNode.AppendChild(caricoMassimo);

            return xmlNode;
        }

        /// <summary>
        /// Assigns the identifying fields through the setters, so bound views receive change events
        /// for values that differ.
        /// </summary>
        public void Load(XmlNode node)
        {

            this.Codice_univoco = xmlfunction.ReadAttribute(node, "codice_univoco");
            this.Matricola = xmlfunction.ReadAttribute(node, "matricola");
            this.Marca = xmlfunction.ReadAttribute(node, "marca");
            this.Modello = xmlfunction.ReadAttribute(node, "modello");
            this.Rif_catasto = xmlfunction.ReadAttribute(node, "rif_catasto");
            // Defaults to "1" when the attribute is missing; text that is not a number makes
            // int.Parse throw.
            this.Circuiti = int.Parse(xmlfunction.ReadAttribute(node, "circuiti", "1"));
            // Undoes the one-based encoding: a missing "tipo" reads as "1" and becomes 0, which is
            // AppFissaRefrigerazione.
            this.TipoApp = (EnumTipoApp)(int.Parse(xmlfunction.ReadAttribute(node, "tipo", "1")) - 1);

            // Replaces the backing field directly, so no change event is raised for the location
            // or its dependent properties.
            this.localizzazione = new Localizzazione();
            XmlNode localizz = node["localizzazione"];
            localizzazione.Load(localizz);

            this.CaricoMassimo.Clear();
            XmlNode caricoMassimo = node["carico_massimo"];
            if (caricoMassimo != null)
            {
                // Each child of carico_massimo is loaded as an FgasAggiunto, whatever its element
                // name.
                foreach (XmlNode n in caricoMassimo.ChildNodes)
                {
                    FgasAggiunto fgas = new FgasAggiunto();
                    fgas.Load(n);
                    
                    this.CaricoMassimo.Add(fgas);
                }
            }
        }

        #endregion

        /// <summary>
        /// Declaration order fixes the numbers written to the "tipo" attribute (index plus one), so
        /// reordering or inserting members changes how stored files are read.
        /// </summary>
        public enum EnumTipoApp
        {
            [StringValue("AppFissaRefrigerazione", NameResourceType = typeof(Language.ResEnum))]
            AppFissaRefrigerazione,
            [StringValue("AppFissaCondizionamentoAria", NameResourceType = typeof(Language.ResEnum))]
            AppFissaCondizionamentoAria,
            [StringValue("PompaCaloreFissa", NameResourceType = typeof(Language.ResEnum))]
            PompaCaloreFissa,
            [StringValue("AppProtezioneAntincendio", NameResourceType = typeof(Language.ResEnum))]
            AppProtezioneAntincendio,
            [StringValue("CellaFrigoAuto", NameResourceType = typeof(Language.ResEnum))]
            CellaFrigoAuto,
            [StringValue("CommutatoreElettrico", NameResourceType = typeof(Language.ResEnum))]
            CommutatoreElettrico
        }

        /// <summary>
        /// Integer values follow declaration order and are exposed through TipoUtilizzoGasInt.
        /// </summary>
        public enum EnumTipoUtilizzoGas
        {
            FGasPresenti, 
            FGasRecuperati,
            FGasAggiunti,
        }
    }
}
