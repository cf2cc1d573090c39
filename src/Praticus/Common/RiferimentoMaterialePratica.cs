/*
 * Holds one use of a MaterialePratica in a practice, with the data attached to that use: quantity,
 * placement, pipe diameter and its unit, aeration surfaces, flue-exhaust settings, CIG table flags
 * and installation states. Most members are plain properties over private fields. The rest build
 * display strings and integer indices from those fields or from the referenced MaterialePratica,
 * and several of those getters dereference Materiale without a null check. Copy moves state
 * between instances, and Clone builds a fresh instance through Copy while keeping the Id. Save and
 * Load write and read the state as child elements of one XmlNode, handing the electrical data,
 * LibrettoUMMateriale and DatiRelazioneTipologicaDescrittiva to their own objects.
 */
using System;
using System.Text;
using System.Xml;
using Praticus.Common.LibrettoUsoManutenzione;
using Praticus.DAL;
using static Praticus.Common.RiferimentoMaterialePratica;

namespace Praticus.Common {
    /// <summary>
    /// Each instance points to one MaterialePratica (possibly shared with other instances) and adds
    /// the data specific to this use of it. The hash methods at the end of the class combine that
    /// material with the category index and the Riferimento text.
    /// </summary>
    public class RiferimentoMaterialePratica {
        /// <summary>
        /// Set only by the constructor argument and cleared by SetMaterialeComeAssegnato. No member
        /// sets it back to true, and Copy does not transfer it.
        /// </summary>
        private bool isMaterialeDaAssociare = false;
        /// <summary>
        /// A new Guid string is assigned in the constructor. Copy leaves it untouched, so Clone and
        /// Load have to set Id explicitly to keep an existing identity.
        /// </summary>
        private string id = String.Empty;
        public bool ChiavePresentePuntoInizio { get; set; } = false;
        public EnumInstallazione PuntoInizio { get; set; } = EnumInstallazione.PREESISTENTE;
        public EnumInstallazione PresaPressione { get; set; } = EnumInstallazione.PREESISTENTE;
        public EnumInstallazione ValvolaIntercettazione { get; set; } = EnumInstallazione.PREESISTENTE;
        public bool ValvolaIntercettazioneAutomatica { get; set; } = false;
        public EnumSezioni Sezioni { get; set; } = EnumSezioni.ESTERNO_EDIFICIO;
        /// <summary>
        /// Copy and Clone share this object by reference. After Load it is a new instance that
        /// carries only the saved Id, with every other field at its constructor default.
        /// </summary>
        public RiferimentoMaterialePratica TrattoTubazioneRiferimento { get; set; } = null;
        /// <summary>
        /// Field initializers, including librettoUM, run before this body. The assignment to
        /// datoRiferimentoMaterialeElettrico here therefore replaces its null initializer, and
        /// every instance starts with non-null electrical and descriptive data objects that Copy,
        /// Save and Load rely on.
        /// </summary>
        public RiferimentoMaterialePratica(bool isMaterialeDaAssociare = false) {
            id = Guid.NewGuid().ToString();
            this.isMaterialeDaAssociare = isMaterialeDaAssociare;
            datoRiferimentoMaterialeElettrico = new DatoRiferimentoMaterialeElettrico();
            // Receives this instance as a back-reference, so the descriptive data object is tied
            // to the reference that owns it.
            DatiRelazioneTipologicaDescrittiva = new DatiRelazioneTipologicaDescrittiva(this);
        }

        /// <summary>
        /// The setter is public. Copy, Save and Load call methods on this value, so assigning null
        /// makes them throw a NullReferenceException.
        /// </summary>
        public DatiRelazioneTipologicaDescrittiva DatiRelazioneTipologicaDescrittiva { get; set; }

        private bool inRelazioneTipoligica = true;
        private bool inTab2AllegatiCIG = false;
        private bool inTab4AllegatiCIG = false;
        private bool inTab5AllegatiCIG = false;
        private bool inTab6AllegatiCIG = false;
        /// <summary>
        /// The default INSTALLATO makes InRelazioneTipologica true for a freshly built instance.
        /// </summary>
        private Enums.EnumCategoriaRelazioneTipologica tipoMaterialeInRelazioneTipologica = Enums.EnumCategoriaRelazioneTipologica.INSTALLATO;
        private Enums.TipoMateriali tipoMaterialeTubazione = Enums.TipoMateriali.Nessuno;
        private bool selezionato = false;
        private MaterialePratica materialePadre = null;
        private String riferimento = String.Empty;
        private string idSimbolo = String.Empty;
        private bool permettiTabellaCiGAutomatica = true;
        private string materialePrevalente = String.Empty;
        /// <summary>
        /// A new instance starts at 1. Load falls back to 0 when the Quantita element is missing.
        /// </summary>
        private double quantita = 1;
        private string ubicazione = String.Empty;
        private string tipoPosa = String.Empty;
        /// <summary>
        /// Selects which of the three diameter fields DiametroTxtUM formats. NON_INDICATO yields an
        /// empty string.
        /// </summary>
        private Enums.EnumUM unitaMisuraDiametri = Enums.EnumUM.NON_INDICATO;
        private double diametroMM = 0;
        private double diametroDN = 0;
        private string diametroPollici = String.Empty;
        private string tipoGiunzione = String.Empty;
        private double lunghezza = 0;
        private string apparecchioDestinatario = String.Empty;

        /* ALLACCIO DIRETTO ALL'ESTERNO DEL FABBRICATO */
        private Enums.EnumTipoAerazioneInAllegatoCIG tipoAerazione = Enums.EnumTipoAerazioneInAllegatoCIG.Aerato;
        private bool allacciato = true;
        /* ALLACCIO AGLI IMPIANTI COMUNI */
        private double superficieDiVentilazione = 0;
        private double superficieAerazione = 0;
        private double superficieTotale = 0;
        
        private string tipoCollegamentoApparecchio = string.Empty;

        /* RELAZIONE TIPOLOGICA DIGITALE */
        private Enums.TipoScaricoFumi scaricoFumi = Enums.TipoScaricoFumi.CAMINO_SINGOLO;
        private Enums.TipoSistemaScarico sistemaScaricoFumi = Enums.TipoSistemaScarico.CONTEMPORANEA_IMPIANTO;
        private Enums.TipoApparecchio tipoApparecchio = Enums.TipoApparecchio.NON_DEFINITO;
        private Enums.TipoTiraggio modalitaEspulsione = Enums.TipoTiraggio.TIRAGGIO_NATURALE;
        private bool modalitaCompatibili = true;
        private bool rispettatePrescrizioniFabbricante = true;
        private string descrAltroEvacFumi = String.Empty;
        private int diametroCanaleFumo = 0;
        private double lunghezzaVerticalePrimoTratto = 0;
        private double lunghezzaSubOrizzontale = 0;
        private int numeroCurve = 0;

        /* IL TIPO DI MATERIALE IN RELAZIONE TIPOLOGICA
         * PUO' ESSERE INSTALLATO, INSTALLABILE, NON INDICATO */
        public Enums.EnumCategoriaRelazioneTipologica TipoCategoriaRelazioneTipologica {
            get { return tipoMaterialeInRelazioneTipologica; }
            set { tipoMaterialeInRelazioneTipologica = value; }
        }

        /// <summary>
        /// Gives 2 for INSTALLABILI. INSTALLATO gives 1 only when a material is set and is not
        /// Certificato. Every other case gives 0. For example, INSTALLATO with an uncertified
        /// material gives 1, INSTALLATO with no material gives 0, and NON_INDICATO gives 0. The
        /// value also feeds GetHashCodeForRiferimento.
        /// </summary>
        public int TipoMaterialeRelazioneTipologicaIdx {
            get {
                int idxReturn = 0;
                if (TipoCategoriaRelazioneTipologica == Enums.EnumCategoriaRelazioneTipologica.INSTALLABILI)
                    idxReturn = 2;
                else if (TipoCategoriaRelazioneTipologica == Enums.EnumCategoriaRelazioneTipologica.INSTALLATO && Materiale != null && !Materiale.Certificato)
                    idxReturn = 1;
                return idxReturn;
            }
        }
        /// <summary>
        /// Maps the material's section to a fixed Italian label, and any unlisted section to an
        /// empty string. Materiale is dereferenced directly, so a null material throws a
        /// NullReferenceException.
        /// </summary>
        public string SezioneTxt {
            get {
                string sezione = null;
                switch (Materiale.Sezione) {
                    case Tipologia.EnumTipologia.ApparecchiComponenti:
                        sezione = "Apparecchi componenti";
                        break;
                    case Tipologia.EnumTipologia.TipoTubazione:
                        sezione = "Tubazioni";
                        break;
                    case Tipologia.EnumTipologia.PezziSpeciali:
                        sezione = "Pezzi speciali";
                        break;
                    case Tipologia.EnumTipologia.Aerazione:
                        sezione = "Aerazione/ventilazione";
                        break;
                    case Tipologia.EnumTipologia.CannaFumaria:
                        sezione = "Canna fumaria/camino";
                        break;
                    case Tipologia.EnumTipologia.ConduttoriCavi:
                        sezione = "Conduttori/cavo";
                        break;
                    default:
                        sezione = "";
                        break;
                }

                return sezione;
            }
        }

        /// <summary>
        /// Derived from the category rather than stored. Any category other than NON_INDICATO
        /// counts as present.
        /// </summary>
        public Boolean InRelazioneTipologica {
            get {
                return tipoMaterialeInRelazioneTipologica != Enums.EnumCategoriaRelazioneTipologica.NON_INDICATO;
            }
        }

        public Boolean Selezionato {
            get => selezionato;
            set => selezionato = value;
        }

        public String Riferimento {
            get => riferimento;
            set => riferimento = value;
        }

        public MaterialePratica Materiale {
            get => materialePadre;
            set => materialePadre = value;
        }

        /// <summary>
        /// Reports the flag passed to the constructor until SetMaterialeComeAssegnato clears it.
        /// </summary>
        public bool IsMaterialeDaAssegnare {
            get => isMaterialeDaAssociare;
        }

        public void SetMaterialeComeAssegnato() {
            this.isMaterialeDaAssociare = false;
        }

        public string Id {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// This accessor and the following Marca, Modello, Codice and Marchiatura read straight
        /// through to the referenced material and throw a NullReferenceException when it is null.
        /// </summary>
        public string Descrizione {
            get => materialePadre.Descrizione;
        }

        public string Marca {
            get => materialePadre.Marca;
        }
        public string Modello {
            get => materialePadre.Modello;
        }
        public string Codice {
            get => materialePadre.Codice;
        }
        public string Marchiatura {
            get => materialePadre.Marchiatura;
        }
        public string MaterialePrevalente {
            get => materialePrevalente;
            set => materialePrevalente = value;
        }
        public double Quantita {
            get => quantita;
            set => quantita = value;
        }
        /// <summary>
        /// The N2 format uses the current culture's separators and always shows two decimals. A
        /// quantity of 1 reads "1.00" under an English culture and "1,00" under an Italian one.
        /// </summary>
        public String QuantitaTxt {
            get {
                return quantita.ToString("N2");
            }
        }

        /// <summary>
        /// The parameter names follow the stored table numbers while the properties use section
        /// letters: tab2 goes to section 2, tab4 to 3E, tab5 to 3F and tab6 to 3G. Save and Load
        /// keep the same pairing through the InTab element names.
        /// </summary>
        internal void SetPresenzaCIG(bool intab2, bool intab4, bool intab5, bool intab6) {
            InSez2AllegatiCIG = intab2;
            InSez3EAllegatiCIG = intab4;
            InSez3FAllegatiCIG = intab5;
            InSez3GAllegatiCIG = intab6;            
        }

        public string Ubicazione {
            get {
                return ubicazione;
            }
            set {
                ubicazione = value;
            }
        }

        public string TipoPosa {
            get {
                return tipoPosa;
            }
            set {
                tipoPosa = value;
            }
        }
        /// <summary>
        /// Nessuno and any value outside the listed materials both give an empty string. Every
        /// other value gives a lowercase material name, except PVC.
        /// </summary>
        public string TipoMaterialeTubazioneTxt {
            get {
                string tmp = String.Empty;
                switch (TipoMaterialeTubazione) {
                    case Enums.TipoMateriali.Nessuno:
                        break;
                    case Enums.TipoMateriali.Acciaio:
                        tmp = "acciaio";
                        break;
                    case Enums.TipoMateriali.Ghisa:
                        tmp = "ghisa";
                        break;
                    case Enums.TipoMateriali.Polietilene:
                        tmp = "polietilene";
                        break;
                    case Enums.TipoMateriali.PVC:
                        tmp = "PVC";
                        break;
                    case Enums.TipoMateriali.Rame:
                        tmp = "rame";
                        break;
                    case Enums.TipoMateriali.Multistrato:
                        tmp = "multistrato";
                        break;
                    case Enums.TipoMateriali.Ottone:
                        tmp = "ottone";
                        break;
                    default:
                        tmp = String.Empty;
                        break;
                }
                return tmp;
            }

        }

        public Enums.EnumUM UnitaMisura {
            get => unitaMisuraDiametri;
            set => unitaMisuraDiametri = value;
        }

        /// <summary>
        /// Pollici maps to a single double-quote character, the inch sign, which DiametroTxtUM
        /// appends after the value.
        /// </summary>
        public string UnitaMisuraTxt {
            get {
                switch (unitaMisuraDiametri) {
                    case Enums.EnumUM.MM:
                        return "mm";
                    case Enums.EnumUM.DN:
                        return "DN";
                    case Enums.EnumUM.POLLICI:
                        return "\"";
                    default:
                        return String.Empty;
                }
            }
        }

        public string TipoGiunzione {
            get {
                return tipoGiunzione;
            }
            set {
                tipoGiunzione = value;
            }
        }
        public double DiametroMM {
            get => diametroMM;
            set => diametroMM = value;

        }
        public double DiametroDN {
            get => diametroDN;
            set => diametroDN = value;

        }

        public string DiametroPollici {
            get => diametroPollici;
            set => diametroPollici = value;
        }

        public double Lunghezza {
            get => lunghezza;
            set => lunghezza = value;
        }

        /// <summary>
        /// Only the field matching UnitaMisura is formatted; the other two diameters are ignored
        /// even when they are set. NON_INDICATO or an unlisted unit gives an empty string.
        /// </summary>
        public string DiametroTxtUM {
            get {

                switch (UnitaMisura) {
                    case Enums.EnumUM.MM:
                        // Millimetres use one decimal followed by the unit. For example, 22
                        // becomes "22.0 mm", with the decimal separator taken from the current
                        // culture.
                        return String.Format("{0:N1} {1}", diametroMM, UnitaMisuraTxt);

                    case Enums.EnumUM.DN:
                        // The DN format places the unit before the value and drops decimals, so 50
                        // becomes "DN 50".
                        return String.Format("{1} {0:N0}", diametroDN, UnitaMisuraTxt);

                    case Enums.EnumUM.POLLICI:
                        // The inch value is stored as free text and printed unchanged. For
                        // example, "3/4" becomes the text 3/4 followed by a space and the inch
                        // sign.
                        return String.Format("{0} {1}", diametroPollici, UnitaMisuraTxt);

                    default:
                        return String.Empty;
                }
            }
        }
        public Enums.EnumTipoAerazioneInAllegatoCIG TipoAerazione {
            get => tipoAerazione;
            set => tipoAerazione = value;
        }
        /// <summary>
        /// Any value outside the three listed cases, including an out-of-range integer cast in
        /// Load, is shown as "non indicato".
        /// </summary>
        public String TipoAerazioneTxt {
            get {
                switch (TipoAerazione) {
                    case Enums.EnumTipoAerazioneInAllegatoCIG.NonIndicato:
                        return "non indicato";
                    case Enums.EnumTipoAerazioneInAllegatoCIG.Aerato:
                        return "aerato";
                    case Enums.EnumTipoAerazioneInAllegatoCIG.Aerabile:
                        return "aerabile";
                    default:
                        return "non indicato";
                }

            }
        }
        public Enums.TipoMateriali TipoMaterialeTubazione {
            get => tipoMaterialeTubazione;
            set => tipoMaterialeTubazione = value;
        }
        /// <summary>
        /// Returns the material's Potenza text, or an empty string when no material is set.
        /// </summary>
        public string Portata {
            get {
                if (Materiale != null)
                    return Materiale.Potenza;
                else
                    return String.Empty;
            }
        }
        public Boolean Allacciato {
            get => allacciato;
            set => allacciato = value;
        }
        public double SuperficieDiVentilazione {
            get => superficieDiVentilazione;
            set => superficieDiVentilazione = value;
        }
        public double SuperficieAerazione {
            get => superficieAerazione;
            set => superficieAerazione = value;
        }
        public double SuperficieTotale {
            get => superficieTotale;
            set => superficieTotale = value;
        }
        public string TipoCollegamentoApparecchio {
            get => tipoCollegamentoApparecchio;
            set => tipoCollegamentoApparecchio = value;
        }

        /// <summary>
        /// Maps true to 0 and false to 1, the reverse of the usual boolean-to-integer order.
        /// </summary>
        public int AllacciatoIdx
        {
            get
            {
                if (Allacciato)
                    return 0;
                else
                    return 1;
            }
        }

        /// <summary>
        /// Maps true to "posato" and false to "preesistente".
        /// </summary>
        public string AllacciatoTxt {
            get {
                if (Allacciato)
                    return "posato";
                else
                    return "preesistente";
            }
        }


        public Enums.TipoScaricoFumi ScaricoFumi {
            get => scaricoFumi;
            set => scaricoFumi = value;
        }

        /// <summary>
        /// ALTRO and any unlisted value both fall through to "Altro...". DescrAltroEvacFumi holds
        /// the free-text detail for that case.
        /// </summary>
        public String ScaricoFumiTxt {
            get {
                switch (ScaricoFumi) {
                    case Enums.TipoScaricoFumi.CAMINO_SINGOLO:
                        return "Camino singolo";
                    case Enums.TipoScaricoFumi.CANNA_COLLETTIVO:
                        return "Canna collettiva";
                    case Enums.TipoScaricoFumi.CANNA_COLLETTIVA_RAMIFICATA:
                        return "Canna collettiva ramificata";
                    case Enums.TipoScaricoFumi.SISTEMA_INTUBATO_SINGOLO:
                        return "Sistema intubato singolo";
                    case Enums.TipoScaricoFumi.SISTEMA_INTUBATO_MULTIPLO:
                        return "Sistema intubato multiplo";
                    case Enums.TipoScaricoFumi.DIRETTO_APARETE:
                        return "Diretto a parete";
                    case Enums.TipoScaricoFumi.DIRETTO_ATETTO:
                        return "Diretto a tetto";
                    case Enums.TipoScaricoFumi.ALTRO:
                    default:
                        return "Altro...";
                }
            }
        }
        public Enums.TipoSistemaScarico SistemaScaricoFumi {
            get => sistemaScaricoFumi;
            set => sistemaScaricoFumi = value;
        }
        public Enums.TipoApparecchio TipoApparecchio {
            get => tipoApparecchio;
            set => tipoApparecchio = value;
        }
        public String TipoApparecchioTxt {
            get {
                switch (tipoApparecchio) {
                    case Enums.TipoApparecchio.A:
                        return "A";
                    case Enums.TipoApparecchio.B:
                        return "B";
                    case Enums.TipoApparecchio.C:
                        return "C";
                    case Enums.TipoApparecchio.COTTURA:
                        return "Cottura";
                    default:
                        return String.Empty;
                }
            }
        }

        public Enums.TipoTiraggio ModalitaEspulsione {
            get => modalitaEspulsione;
            set => modalitaEspulsione = value;
        }

        public String ModalitaEspulsioneTxt {
            get {
                switch (ModalitaEspulsione) {
                    case Enums.TipoTiraggio.TIRAGGIO_NATURALE:
                        return "Tiraggio naturale";
                    case Enums.TipoTiraggio.TIRAGGIO_FORZATO:
                        return "Tiraggio forzato";
                    case Enums.TipoTiraggio.NON_INDICATO:
                        return "Tiraggio non indicato";
                    default:
                        return String.Empty;
                }
            }
        }

        public Boolean ModalitaCompatibili {
            get => modalitaCompatibili;
            set => modalitaCompatibili = value;
        }

        public Boolean RispettatePrescrizioniFabbricante {
            get => rispettatePrescrizioniFabbricante;
            set => rispettatePrescrizioniFabbricante = value;
        }

        public int DiametroCanaleFumo {
            get => diametroCanaleFumo;
            set => diametroCanaleFumo = value;
        }

        public double LunghezzaVerticalePrimoTratto {
            get => lunghezzaVerticalePrimoTratto;
            set => lunghezzaVerticalePrimoTratto = value;
        }

        public double LunghezzaSubOrizzontale {
            get => lunghezzaSubOrizzontale;
            set => lunghezzaSubOrizzontale = value;
        }

        public int NumeroCurve {
            get => numeroCurve;
            set => numeroCurve = value;
        }

        /// <summary>
        /// Exposes the enum's underlying number directly. Renumbering or reordering TipoTiraggio
        /// therefore changes this index and the value that Save writes.
        /// </summary>
        public int ModalitaEspulsioneIdx {
            get {
                return (int)ModalitaEspulsione;

            }
        }

        /// <summary>
        /// Like ModalitaEspulsioneIdx, this is the raw numeric value of TipoApparecchio.
        /// </summary>
        public int TipoIdx {
            get {
                return (int)TipoApparecchio;
            }
        }

        /// <summary>
        /// These four flags are set individually or all at once through SetPresenzaCIG.
        /// InAllegatiCIG reports whether any of them is set.
        /// </summary>
        public bool InSez2AllegatiCIG {
            get => inTab2AllegatiCIG;
            set => inTab2AllegatiCIG = value;
        }
        public bool InSez3EAllegatiCIG {
            get => inTab4AllegatiCIG;
            set => inTab4AllegatiCIG = value;

        }
        public bool InSez3FAllegatiCIG {
            get => inTab5AllegatiCIG;
            set => inTab5AllegatiCIG = value;
        }
        public bool InSez3GAllegatiCIG {
            get => inTab6AllegatiCIG;
            set => inTab6AllegatiCIG = value;
        }

        /// <summary>
        /// True as soon as at least one of the four section flags is set.
        /// </summary>
        public bool InAllegatiCIG {
            get {
                return InSez2AllegatiCIG || InSez3EAllegatiCIG || InSez3FAllegatiCIG || InSez3GAllegatiCIG;
            }
        }
        public String IDElementoInTavola {
            get => idSimbolo;
            set => idSimbolo = value;
        }
        /// <summary>
        /// Linked to a drawing element only when the symbol id is neither null nor empty.
        /// </summary>
        public bool IsRiferimentoInTavola {
            get => !String.IsNullOrEmpty(IDElementoInTavola);
        }
        public bool PermettiTabellaCiGAutomatica {
            get => permettiTabellaCiGAutomatica;
            set => permettiTabellaCiGAutomatica = value;
        }

        /// <summary>
        /// Created by its initializer and exposed without a setter, so each instance owns its own
        /// LibrettoUMMateriale for its whole lifetime. Copy fills it through its Copy method
        /// instead of replacing it.
        /// </summary>
        private LibrettoUMMateriale librettoUM = new LibrettoUMMateriale();
        public LibrettoUMMateriale LibrettoUMMateriale {
            get => librettoUM;
        }

        /// <summary>
        /// The null initializer is always replaced in the constructor. Replacing the value through
        /// the setter with null makes Copy, Save and Load throw.
        /// </summary>
        private DatoRiferimentoMaterialeElettrico datoRiferimentoMaterialeElettrico = null;
        public DatoRiferimentoMaterialeElettrico DatoRiferimentoMaterialeElettrico {
            get => datoRiferimentoMaterialeElettrico;
            set => datoRiferimentoMaterialeElettrico = value;
        }
        public string ApparecchioDestinatario {
            get => apparecchioDestinatario;
            set => apparecchioDestinatario = value;
        }
        /// <summary>
        /// This getter and the next two are true only for a special piece (PEZZOSPECIALE) whose
        /// TipoPezzoSpeciale matches the panel. Each one dereferences Materiale without a null
        /// check.
        /// </summary>
        public Boolean MostraPannelloPresaPressione {
            get => Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.PEZZOSPECIALE && 
                ( Materiale.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.PRESA_PRESSIONE );
        }

        public Boolean MostraPannelloPuntoInizio {
            get => Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.PEZZOSPECIALE &&
                ( Materiale.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.PUNTO_INIZIO );
        }

        public Boolean MostraPannelloValvolaIntercettazione {
            get => Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.PEZZOSPECIALE &&
                ( Materiale.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.VALVOLA_RUBINETTO_GENERALE );
        }

        /// <summary>
        /// Unlike the three checks above, this one does not test a subtype: any special piece or
        /// accessory element qualifies.
        /// </summary>
        public Boolean MostraPannelloTubazioneRiferimento {
            get => Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.PEZZOSPECIALE ||
                   Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.ELEMENTO_ACCESSORIO;
        }

        public string DescrAltroEvacFumi { 
            get => descrAltroEvacFumi; 
            set => descrAltroEvacFumi = value; 
        }

        /// <summary>
        /// Copies every field except id and isMaterialeDaAssociare. Materiale and
        /// TrattoTubazioneRiferimento are copied as references, so the two instances share those
        /// objects. LibrettoUMMateriale, the electrical data and the descriptive data are filled
        /// through their own Copy methods into this instance's existing objects. Passing null
        /// throws on the first line.
        /// </summary>
        public virtual void Copy(RiferimentoMaterialePratica riferimentoMaterialePratica) {
            this.inRelazioneTipoligica = riferimentoMaterialePratica.inRelazioneTipoligica;
            this.tipoMaterialeInRelazioneTipologica = riferimentoMaterialePratica.tipoMaterialeInRelazioneTipologica;
            this.Selezionato = riferimentoMaterialePratica.selezionato;
            this.tipoMaterialeTubazione = riferimentoMaterialePratica.TipoMaterialeTubazione;
            this.riferimento = riferimentoMaterialePratica.Riferimento;
            // Only the reference is copied. Changes made later to the material object are seen by
            // both instances.
            this.materialePadre = riferimentoMaterialePratica.Materiale;
            this.IDElementoInTavola = riferimentoMaterialePratica.IDElementoInTavola;
            this.Quantita = riferimentoMaterialePratica.Quantita;
            this.InSez2AllegatiCIG = riferimentoMaterialePratica.InSez2AllegatiCIG;
            this.InSez3EAllegatiCIG = riferimentoMaterialePratica.InSez3EAllegatiCIG;
            this.InSez3FAllegatiCIG = riferimentoMaterialePratica.InSez3FAllegatiCIG;
            this.InSez3GAllegatiCIG = riferimentoMaterialePratica.InSez3GAllegatiCIG;
            this.ubicazione = riferimentoMaterialePratica.ubicazione;
            this.tipoPosa = riferimentoMaterialePratica.tipoPosa;
            this.diametroMM = riferimentoMaterialePratica.DiametroMM;
            this.diametroDN = riferimentoMaterialePratica.DiametroDN;
            this.diametroPollici = riferimentoMaterialePratica.DiametroPollici;
            this.UnitaMisura = riferimentoMaterialePratica.UnitaMisura;
            this.lunghezza = riferimentoMaterialePratica.lunghezza;
            this.tipoGiunzione = riferimentoMaterialePratica.TipoGiunzione;
            this.materialePrevalente = riferimentoMaterialePratica.materialePrevalente;
            this.apparecchioDestinatario = riferimentoMaterialePratica.apparecchioDestinatario;
            this.tipoAerazione = riferimentoMaterialePratica.TipoAerazione;
            this.allacciato = riferimentoMaterialePratica.Allacciato;
            this.superficieDiVentilazione = riferimentoMaterialePratica.SuperficieDiVentilazione;
            this.superficieAerazione = riferimentoMaterialePratica.SuperficieAerazione;
            this.superficieTotale = riferimentoMaterialePratica.superficieTotale;
            this.tipoCollegamentoApparecchio = riferimentoMaterialePratica.TipoCollegamentoApparecchio;
            this.ScaricoFumi = riferimentoMaterialePratica.ScaricoFumi;
            this.SistemaScaricoFumi = riferimentoMaterialePratica.SistemaScaricoFumi;
            this.TipoApparecchio = riferimentoMaterialePratica.TipoApparecchio;
            this.ModalitaEspulsione = riferimentoMaterialePratica.ModalitaEspulsione;
            this.ModalitaCompatibili = riferimentoMaterialePratica.ModalitaCompatibili;
            this.RispettatePrescrizioniFabbricante = riferimentoMaterialePratica.RispettatePrescrizioniFabbricante;
            this.DiametroCanaleFumo = riferimentoMaterialePratica.DiametroCanaleFumo;
            this.LunghezzaVerticalePrimoTratto = riferimentoMaterialePratica.LunghezzaVerticalePrimoTratto;
            this.LunghezzaSubOrizzontale = riferimentoMaterialePratica.LunghezzaSubOrizzontale;
            this.NumeroCurve = riferimentoMaterialePratica.NumeroCurve;
            this.PermettiTabellaCiGAutomatica = riferimentoMaterialePratica.PermettiTabellaCiGAutomatica;
            // These three calls need non-null targets on both sides. The constructor sets them up,
            // and a setter assignment of null breaks them.
            this.LibrettoUMMateriale.Copy(riferimentoMaterialePratica.LibrettoUMMateriale);
            this.DatoRiferimentoMaterialeElettrico.Copy(riferimentoMaterialePratica.DatoRiferimentoMaterialeElettrico);
            this.ChiavePresentePuntoInizio = riferimentoMaterialePratica.ChiavePresentePuntoInizio;
            this.PuntoInizio = riferimentoMaterialePratica.PuntoInizio;
            this.PresaPressione = riferimentoMaterialePratica.PresaPressione;
            this.ValvolaIntercettazione = riferimentoMaterialePratica.ValvolaIntercettazione;
            this.ValvolaIntercettazioneAutomatica = riferimentoMaterialePratica.ValvolaIntercettazioneAutomatica;
            this.Sezioni = riferimentoMaterialePratica.Sezioni;
            this.TrattoTubazioneRiferimento = riferimentoMaterialePratica.TrattoTubazioneRiferimento;
            this.DescrAltroEvacFumi = riferimentoMaterialePratica.DescrAltroEvacFumi;
            this.DatiRelazioneTipologicaDescrittiva.Copy(riferimentoMaterialePratica.DatiRelazioneTipologicaDescrittiva);
        }

        /// <summary>
        /// The constructor gives the new instance a fresh Guid. Copy does not transfer id, so the
        /// original Id is restored afterwards, which keeps the clone identifiable as the same
        /// reference.
        /// </summary>
        public virtual RiferimentoMaterialePratica Clone() {
            RiferimentoMaterialePratica riferimentoMaterialePratica = new RiferimentoMaterialePratica();
            riferimentoMaterialePratica.Copy(this);
            riferimentoMaterialePratica.Id = this.Id;
            return riferimentoMaterialePratica;
        }

        /// <summary>
        /// Writes the state as child elements of xmlNode. With saveMaterialeAsId false, the whole
        /// material is written under MaterialePadre. With true, only its Id is prepared. Element
        /// names must stay identical to those read in Load, including their exact spelling, or
        /// saved values are lost on reload.
        /// </summary>
        public virtual void Save(XmlNode xmlNode, Boolean saveMaterialeAsId) {
            XmlHelper.AddNode(xmlNode, "Id", Id);
            if (materialePadre != null && !saveMaterialeAsId) {
                XmlNode nodeMaterialePadre = XmlHelper.CreateNode(xmlNode, "MaterialePadre");
                materialePadre.Save(nodeMaterialePadre);
                xmlNode.AppendChild(nodeMaterialePadre);
            } else if (materialePadre != null) {
                XmlNode nodeMaterialePadre = XmlHelper.CreateNode(xmlNode, "MaterialePadre");
                XmlHelper.AddNode(nodeMaterialePadre, "Id", materialePadre.Id);
            }

            // InRelazioneTipologica is a derived value. Load does not read it back and rebuilds it
            // from the category stored just below.
            XmlHelper.AddNode(xmlNode, "InRelazioneTipologica", InRelazioneTipologica);
            // The TipoApparecchio element holds the relationship category, not the appliance type.
            // The appliance type is written under "Tipo" further down, and Load reads both names
            // the same way.
            XmlHelper.AddNode(xmlNode, "TipoApparecchio", (int)TipoCategoriaRelazioneTipologica);

            XmlHelper.AddNode(xmlNode, "IdSimbolo", IDElementoInTavola);
            XmlHelper.AddNode(xmlNode, "Selezionato", Selezionato);
            XmlHelper.AddNode(xmlNode, "TipoMaterialeTubazione", (int)TipoMaterialeTubazione);
            XmlHelper.AddNode(xmlNode, "Riferimento", Riferimento);
            // Element names keep the table numbers 2, 4, 5 and 6 while the properties use sections
            // 2, 3E, 3F and 3G, following the same pairing as SetPresenzaCIG.
            XmlHelper.AddNode(xmlNode, "InTab2AllegatiCIG", InSez2AllegatiCIG);
            XmlHelper.AddNode(xmlNode, "InTab4AllegatiCIG", InSez3EAllegatiCIG);
            XmlHelper.AddNode(xmlNode, "InTab5AllegatiCIG", InSez3FAllegatiCIG);
            XmlHelper.AddNode(xmlNode, "InTab6AllegatiCIG", InSez3GAllegatiCIG);
            XmlHelper.AddNode(xmlNode, "MaterialePrevalente", MaterialePrevalente);
            XmlHelper.AddNode(xmlNode, "Quantita", Quantita);
            XmlHelper.AddNode(xmlNode, "DiametroMM", DiametroMM);
            XmlHelper.AddNode(xmlNode, "DNTubazione", DiametroDN);
            XmlHelper.AddNode(xmlNode, "DiametroPollici", DiametroPollici);
            XmlHelper.AddNode(xmlNode, "Lunghezza", Lunghezza);
            XmlHelper.AddNode(xmlNode, "TipoGiunzione", TipoGiunzione);
            XmlHelper.AddNode(xmlNode, "UnitaMisura", (int)UnitaMisura);
            XmlHelper.AddNode(xmlNode, "Ubicazione", Ubicazione);
            XmlHelper.AddNode(xmlNode, "TipoPosa", TipoPosa);
            XmlHelper.AddNode(xmlNode, "ApparecchioDestinatario", ApparecchioDestinatario);
            XmlHelper.AddNode(xmlNode, "TipoAerazione", (int)TipoAerazione);
            XmlHelper.AddNode(xmlNode, "Allacciato", Allacciato);
            // "SuperificieAerazione" is the exact name Load reads. Changing the spelling here or
            // there alone would drop the value on reload.
            XmlHelper.AddNode(xmlNode, "SuperificieAerazione", SuperficieAerazione);
            XmlHelper.AddNode(xmlNode, "SuperficieDiVentilazione", SuperficieDiVentilazione);
            XmlHelper.AddNode(xmlNode, "SuperficieTotale", SuperficieTotale);
            XmlHelper.AddNode(xmlNode, "TipoCollegamentoApparecchio", TipoCollegamentoApparecchio);
            XmlHelper.AddNode(xmlNode, "TipoScaricoFumi", (int)ScaricoFumi);
            XmlHelper.AddNode(xmlNode, "SistemScaricoFumi", (int)SistemaScaricoFumi);
            XmlHelper.AddNode(xmlNode, "Tipo", (int)TipoApparecchio);
            XmlHelper.AddNode(xmlNode, "ModalitaEspulsione", (int)ModalitaEspulsione);
            XmlHelper.AddNode(xmlNode, "ModalitaCompatibiliTiraggio", ModalitaCompatibili);
            XmlHelper.AddNode(xmlNode, "RispettatePrescrizioniFabbricante", RispettatePrescrizioniFabbricante);
            XmlHelper.AddNode(xmlNode, "DiametroCanaleFumo", DiametroCanaleFumo);
            XmlHelper.AddNode(xmlNode, "LunghezzaVerticalePrimoTratto", LunghezzaVerticalePrimoTratto);
            XmlHelper.AddNode(xmlNode, "LunghezzaSubOrizzontale", LunghezzaSubOrizzontale);
            XmlHelper.AddNode(xmlNode, "NumeroCurve", NumeroCurve);
            XmlHelper.AddNode(xmlNode, "PermettiTabellaCiGAutomatica", PermettiTabellaCiGAutomatica);

            // LibrettoUMMateriale builds its own node from the owner document and is appended as a
            // child. Load finds it again by the element name LibrettoUMMateriale.
            XmlNode nodeLibrettoUM = LibrettoUMMateriale.Save(xmlNode.OwnerDocument);
            XmlNode x = xmlNode.AppendChild(nodeLibrettoUM);

            // The electrical data writes into this same node rather than a child node, and Load
            // reads it from the same node. Its element names therefore share one set of names with
            // the ones written here.
            datoRiferimentoMaterialeElettrico.Save(xmlNode, saveMaterialeAsId);

            XmlHelper.AddNode(xmlNode, "ChiavePresentePuntoInizio", ChiavePresentePuntoInizio);
            XmlHelper.AddNode(xmlNode, "PuntoInizio", (int)PuntoInizio);
            XmlHelper.AddNode(xmlNode, "PresaPressione", (int)PresaPressione);
            XmlHelper.AddNode(xmlNode, "ValvolaIntercettazione", (int)ValvolaIntercettazione);
            XmlHelper.AddNode(xmlNode, "ValvolaIntercettazioneAutomatica", ValvolaIntercettazioneAutomatica);
            XmlHelper.AddNode(xmlNode, "Sezioni", (int)Sezioni);
            XmlHelper.AddNode(xmlNode, "DescrAltroEvacFumi", DescrAltroEvacFumi);
            // Only the id of the linked pipe reference is stored, never its contents. Load
            // rebuilds just that id.
            if(TrattoTubazioneRiferimento != null)
                XmlHelper.AddNode(xmlNode, "IDTrattoTubazione", TrattoTubazioneRiferimento.id);

            XmlNode nodeDatiRelazioneTipologicaDescrittiva = XmlHelper.CreateNode(xmlNode, "DatiRelazioneTipologicaDescrittiva");
            DatiRelazioneTipologicaDescrittiva.Save(nodeDatiRelazioneTipologicaDescrittiva);
            XmlNode xdrtd = xmlNode.AppendChild(nodeDatiRelazioneTipologicaDescrittiva);
        }

        

        /// <summary>
        /// Reads back what Save wrote. Missing elements fall back to the defaults given in each
        /// call, and several of those differ from the field initializers: Quantita becomes 0 rather
        /// than 1, and PermettiTabellaCiGAutomatica, ModalitaCompatibili and
        /// RispettatePrescrizioniFabbricante become false rather than true. Enum values are cast
        /// from integers without range checks.
        /// </summary>
        public virtual void Load(XmlNode xmlNode) {
            this.Id = XmlHelper.GetString(xmlNode, "Id", String.Empty);
            // A new material is always created, so Materiale is never null after Load, even when
            // no MaterialePadre element exists. In that case the material is only the one built
            // from an empty string.
            materialePadre = new MaterialePratica(String.Empty);
            if (xmlNode["MaterialePadre"] != null) {
                materialePadre.Load(xmlNode["MaterialePadre"]);
            }

            // Reads the relationship category from the TipoApparecchio element, matching the name
            // used in Save.
            TipoCategoriaRelazioneTipologica = (Enums.EnumCategoriaRelazioneTipologica)XmlHelper.GetInt(xmlNode, "TipoApparecchio", 0);
            Selezionato = XmlHelper.GetBool(xmlNode, "Selezionato", false);
            TipoMaterialeTubazione = (Enums.TipoMateriali)XmlHelper.GetInt(xmlNode, "TipoMaterialeTubazione", 0);
            Riferimento = XmlHelper.GetString(xmlNode, "Riferimento");
            IDElementoInTavola = XmlHelper.GetString(xmlNode, "IdSimbolo");
            InSez2AllegatiCIG = XmlHelper.GetBool(xmlNode, "InTab2AllegatiCIG", false);
            InSez3EAllegatiCIG = XmlHelper.GetBool(xmlNode, "InTab4AllegatiCIG", false);
            InSez3FAllegatiCIG = XmlHelper.GetBool(xmlNode, "InTab5AllegatiCIG", false);
            InSez3GAllegatiCIG = XmlHelper.GetBool(xmlNode, "InTab6AllegatiCIG", false);
            PermettiTabellaCiGAutomatica = XmlHelper.GetBool(xmlNode, "PermettiTabellaCiGAutomatica", false);
            MaterialePrevalente = XmlHelper.GetString(xmlNode, "MaterialePrevalente");
            Quantita = XmlHelper.GetDouble(xmlNode, "Quantita", 0);
            DiametroMM = XmlHelper.GetDouble(xmlNode, "DiametroMM", 0);
            DiametroDN = XmlHelper.GetDouble(xmlNode, "DNTubazione", 0);
            DiametroPollici = XmlHelper.GetString(xmlNode, "DiametroPollici", String.Empty);
            Lunghezza = XmlHelper.GetDouble(xmlNode, "Lunghezza", 0);
            TipoGiunzione = XmlHelper.GetString(xmlNode, "TipoGiunzione");
            UnitaMisura = (Enums.EnumUM)XmlHelper.GetInt(xmlNode, "UnitaMisura", 0);
            Ubicazione = XmlHelper.GetString(xmlNode, "Ubicazione", String.Empty);
            TipoPosa = XmlHelper.GetString(xmlNode, "TipoPosa", String.Empty);
            ApparecchioDestinatario = XmlHelper.GetString(xmlNode, "ApparecchioDestinatario", String.Empty);
            TipoAerazione = (Enums.EnumTipoAerazioneInAllegatoCIG)XmlHelper.GetInt(xmlNode, "TipoAerazione", 0);
            // Allacciato is the one flag here whose missing-element default, true, matches its
            // field initializer.
            Allacciato = XmlHelper.GetBool(xmlNode, "Allacciato", true);
            SuperficieDiVentilazione = XmlHelper.GetDouble(xmlNode, "SuperficieDiVentilazione", 0);
            SuperficieAerazione = XmlHelper.GetDouble(xmlNode, "SuperificieAerazione", 0);
            SuperficieTotale = XmlHelper.GetDouble(xmlNode, "SuperficieTotale", 0);
            TipoCollegamentoApparecchio = XmlHelper.GetString(xmlNode, "TipoCollegamentoApparecchio", String.Empty);
            ScaricoFumi = (Enums.TipoScaricoFumi)XmlHelper.GetInt(xmlNode, "TipoScaricoFumi", 0);
            SistemaScaricoFumi = (Enums.TipoSistemaScarico)XmlHelper.GetInt(xmlNode, "SistemScaricoFumi", 0);
            TipoApparecchio = (Enums.TipoApparecchio)XmlHelper.GetInt(xmlNode, "Tipo", 0);
            ModalitaEspulsione = (Enums.TipoTiraggio)XmlHelper.GetInt(xmlNode, "ModalitaEspulsione", 0);
            ModalitaCompatibili = XmlHelper.GetBool(xmlNode, "ModalitaCompatibiliTiraggio", false);
            RispettatePrescrizioniFabbricante = XmlHelper.GetBool(xmlNode, "RispettatePrescrizioniFabbricante", false);
            DiametroCanaleFumo = XmlHelper.GetInt(xmlNode, "DiametroCanaleFumo", 0);
            LunghezzaVerticalePrimoTratto = XmlHelper.GetDouble(xmlNode, "LunghezzaVerticalePrimoTratto", 0);
            LunghezzaSubOrizzontale = XmlHelper.GetDouble(xmlNode, "LunghezzaSubOrizzontale", 0);
            NumeroCurve = XmlHelper.GetInt(xmlNode, "NumeroCurve", 0);
            DescrAltroEvacFumi = XmlHelper.GetString(xmlNode, "DescrAltroEvacFumi");

            // The libretto keeps its current state when the saved node lacks this element.
            XmlNode librettoUMMaterialeNode = xmlNode["LibrettoUMMateriale"];
            if (librettoUMMaterialeNode != null)
                LibrettoUMMateriale.Load(librettoUMMaterialeNode);

            // Reads from the parent node itself, mirroring Save, which wrote the electrical data
            // into that same node.
            datoRiferimentoMaterialeElettrico.Load(xmlNode);

            ChiavePresentePuntoInizio = XmlHelper.GetBool(xmlNode, "ChiavePresentePuntoInizio", false);
            PuntoInizio = (EnumInstallazione)XmlHelper.GetInt(xmlNode, "PuntoInizio", 0);
            PresaPressione = (EnumInstallazione)XmlHelper.GetInt(xmlNode, "PresaPressione", 0);
            ValvolaIntercettazione = (EnumInstallazione)XmlHelper.GetInt(xmlNode, "ValvolaIntercettazione", 0);
            ValvolaIntercettazioneAutomatica = XmlHelper.GetBool(xmlNode, "ValvolaIntercettazioneAutomatica", false);
            Sezioni = (EnumSezioni)XmlHelper.GetInt(xmlNode, "Sezioni", 0);
            
            // Rebuilds the linked pipe reference as a new instance carrying only the saved id.
            // That instance first gets a fresh Guid from its constructor, which the initializer
            // then overwrites. Without the element, any existing link is cleared.
            if(xmlNode["IDTrattoTubazione"] != null)
                this.TrattoTubazioneRiferimento = new RiferimentoMaterialePratica() { Id = XmlHelper.GetString(xmlNode, "IDTrattoTubazione") };
            else
                this.TrattoTubazioneRiferimento = null;

            // When the element is absent, the descriptive data keeps the state it had before Load.
            XmlNode dtdNode = xmlNode["DatiRelazioneTipologicaDescrittiva"];
            if (dtdNode != null)
                this.DatiRelazioneTipologicaDescrittiva.Load(dtdNode);
        }

        /// <summary>
        /// Equals is not overridden, so this hash only affects code that calls GetHashCode directly
        /// or keys on it alongside reference equality.
        /// </summary>
        public override int GetHashCode() {
            return GetHashCodeForRiferimento();
        }

        /// <summary>
        /// Adds the TipoPosa hash to the reference hash, so two references that differ only in
        /// laying type get different values. Like the other additions, the sum wraps around on int
        /// overflow without raising an error.
        /// </summary>
        public int GetHashCodeConPosa() {
            int hashCode = GetHashCodeForRiferimento();
            hashCode += tipoPosa.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Sums the material's hash, the category index (0 to 2) and the Riferimento hash. With no
        /// material the first term is 0. A null Riferimento throws a NullReferenceException.
        /// Because the terms are summed, different combinations can produce the same value.
        /// </summary>
        public int GetHashCodeForRiferimento() {
            int hashCode = 0;
            if (materialePadre != null)
                hashCode = materialePadre.GetHashCode();
            hashCode += this.TipoMaterialeRelazioneTipologicaIdx;
            hashCode += riferimento.GetHashCode();
            return hashCode;
        }
        /// <summary>
        /// Depends only on the material, so every reference to the same material hashes alike. It
        /// throws a NullReferenceException when no material is set.
        /// </summary>
        public int GetHashCodeForCodiceArticolo() {
            return materialePadre.GetHashCode();
        }

        /// <summary>
        /// Save writes these members as integers, so the explicit values must stay stable for saved
        /// files to load with the same meaning. A missing element loads as 0, PREESISTENTE.
        /// </summary>
        public enum EnumInstallazione {
            PREESISTENTE = 0,
            NUOVA_INSTALLAZIONE = 1,
        }

        /// <summary>
        /// Also written as integers by Save. A missing element loads as 0, ESTERNO_EDIFICIO, which
        /// is also the field default.
        /// </summary>
        public enum EnumSezioni {
            ESTERNO_EDIFICIO = 0,
            INTERNO_UNITA_IMMOBILIARE = 1,
            INTERNO_PARTI_COMUNI = 2,
        }

        /// <summary>
        /// Delegates the whole decision to whether the attached LibrettoUMMateriale reports itself
        /// as filled in.
        /// </summary>
        internal bool IsInLibrettoManutenzione() {
            return LibrettoUMMateriale.IsValorizzato();
            
        }
    }
}
