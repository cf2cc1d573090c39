/*
 * Models one drawn element of a board, usually a pipe run, as a VectorDraw polyline. It carries
 * its style, label data, material reference and display options. Most setters compare the new
 * value with the old one and raise PropertyUpdated only on a change, so listeners can redraw or
 * save. Save and Load move the state to and from XML nodes, and Copy/Clone duplicate it without
 * raising events. The drawing methods (DrawGiunti, DrawGuaine/DrawGuaina, DrawTesti/UpDateText)
 * add circles, offset sheath lines and a label to the document in VdDoc, computed from the
 * polyline in Polyline. Both must be assigned before these methods, GetStile or the material
 * setter are used.
 */
using System;
using System.Drawing;
using System.Xml;

using Praticus.Event;
using Praticus.DAL;
using VectorDraw.Professional.vdViewPorts;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Praticus.Disegno;


namespace Praticus.Common.Tavole
{
    /// <summary>
    /// Setters keep one pattern: remember the old value, store the new one, and call
    /// OnPropertyUpdated with a StringheDisegno key and the old and new values only when they
    /// differ. Assigning an equal value raises nothing.
    /// </summary>
    public class EntitaTavola : EntitaBase, INotifyPropertyUpdate
    {
        /// <summary>
        /// Evento PropertyUpdated
        /// </summary>
        public event Praticus.Event.PropertyUpdatedHandler PropertyUpdated;
        /// <summary>
        /// Metodo OnPropertyUpdated
        /// </summary>
        public void OnPropertyUpdated(Praticus.Event.PropertyUpdatedEventArgs e)
        {
            // Handlers run synchronously inside the setter that raised the change. With no
            // subscribers the call does nothing.
            if (this.PropertyUpdated != null) this.PropertyUpdated(this, e);
        }

        #region Dichiarazioni


        /// <summary>
        /// These defaults hold until Load or Copy overwrites them. Load uses its own fallbacks for
        /// missing nodes, which can differ; for example, TipoMateriale falls back to Acciaio there.
        /// </summary>
        protected Enums.EnumSpessori tipoSpessore = Enums.EnumSpessori.Minima_0;
        protected Enums.EnumStili tipoStile = Enums.EnumStili.Continua;
        protected Enums.EnumMotivi tipoMotivi = Enums.EnumMotivi.Assente;
        protected Enums.TipoMateriali tipoMateriale = Enums.TipoMateriali.Nessuno;
        protected Enums.EnumTipoEntitaTavola tipoEntita = Enums.EnumTipoEntitaTavola.Generica;
        private Enums.EnumSpessori tipoSpessoreGuaina = Enums.EnumSpessori.Minima_0;
        private Enums.EnumStili tipoStileGuaina = Enums.EnumStili.Continua;
        /// <summary>
        /// Document that every drawing method and GetStile/GetStileGuaina read from; Copy shares
        /// the same reference rather than duplicating it.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdDocument vdDoc = null;
        /// <summary>
        /// Source geometry: DrawGuaine offsets it, UpDateText places the label on it, and the
        /// RiferimentoMaterialePratica setter writes an XProperty on it, so it must be non-null
        /// before those run. Copy does not carry it over.
        /// </summary>
        private VectorDraw.Professional.vdFigures.vdPolyline polyline = null;
        private string dN = string.Empty;
        private string phi = string.Empty;
        private string testo = string.Empty;
        /// <summary>
        /// Default 20 for a new instance, while Load falls back to 10 when the node is missing.
        /// </summary>
        private double dimensioneTesto = 20d;
        /// <summary>
        /// Used as the label height by DrawTesti; Load falls back to 10 when the node is missing.
        /// </summary>
        private double dimensioneTestoPercorsi = 0.1;
        private double angoloEtichette = 0d;
        private Color coloreGuaina = Color.Black;
        private Color colore = Color.Black;
        private Color coloreGiunti = Color.Black;
        private Color coloreTesto = Color.Black;
        protected bool haGuaina = false;
        protected double lunghezza = 0d;

        private string riferimento = string.Empty;
        /// <summary>
        /// Material chosen for this element; Codice, Marca and Descrizione read through it and fall
        /// back when it or its Materiale is null.
        /// </summary>
        private RiferimentoMaterialePratica riferimentoMaterialePratica = null;
        private bool mostraGiunti = false;
        /// <summary>
        /// Radius of the filled circle DrawGiunti draws at each joint, in drawing units.
        /// </summary>
        private double raggioGiunti = 0.01;
        private string handleTestoPercorsi = string.Empty;
        private string handlePolyline = string.Empty;
        private string formazione = string.Empty;
        /// <summary>
        /// Doubles as the result cache of GetSpessore: that method overwrites it for the listed
        /// thicknesses and returns it unchanged otherwise.
        /// </summary>
        protected double lineWeight = 0.01;
        private string etichettaLegenda = string.Empty;
        private Enums.EnumUMRT unitaMisura = Enums.EnumUMRT.Metri;
        private bool etichettaVisibile = true;
        /// <summary>
        /// Created eagerly so the constructor and every ...Txt getter can read it without null
        /// checks; Load replaces it only when the XML has an OpzioniVisualizzazione node.
        /// </summary>
        private OpzioniVisualizzazione opzioniVisualizzazione = new OpzioniVisualizzazione();
        private bool tuboFlessibile = false;
        #endregion

        #region Costruttore e inizializzazione
        /// <summary>
        /// Costruttore
        /// </summary>
        public EntitaTavola()
        {
            // This virtual call runs during base construction, so a subclass override executes
            // before the subclass constructor body and sees its fields still at their initializer
            // values.
            this.SetOpzioniVisualizazzione();
        }

        #endregion

        #region Proprietà

        /// <summary>
        /// The getter returns 0 in every case and the setter discards its value.
        /// </summary>
        public int IndexZero
        {
            get
            {
                return 0;
            }
            set
            {
                ;
            }
        }

        /// <summary>
        /// Codice materiale
        /// </summary>
        public virtual string Codice
        {
            get
            {
                // Falls back to the prompt text "Seleziona..." when no material is chosen, while
                // Marca and Descrizione fall back to an empty string.
                if (this.riferimentoMaterialePratica!=null&&this.riferimentoMaterialePratica.Materiale!=null)
                    return this.riferimentoMaterialePratica.Materiale.Codice;
                else
                    return "Seleziona...";
            }
        }

        /// <summary>
        /// Marca
        /// </summary>
        public string Marca
        {
            get
            {
                if (this.riferimentoMaterialePratica != null && this.riferimentoMaterialePratica.Materiale != null)
                    return this.riferimentoMaterialePratica.Materiale.Marca;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Descrizione
        /// </summary>
        public string Descrizione
        {
            get
            {
                if (this.riferimentoMaterialePratica != null&&this.riferimentoMaterialePratica.Materiale!=null)
                    return this.riferimentoMaterialePratica.Materiale.Descrizione;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Spessore riga
        /// </summary>
        public Enums.EnumSpessori Spessore
        {
            get { return this.tipoSpessore; }
            set
            {
                // The value is stored before the comparison, so listeners receiving the event
                // already see the new value through the getter.
                Enums.EnumSpessori oldValue = this.tipoSpessore;
                this.tipoSpessore = value;

                if (this.tipoSpessore != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.Spessore, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Stile tratto
        /// </summary>
        public Enums.EnumStili Stile
        {
            get { return this.tipoStile; }
            set
            {
                Enums.EnumStili oldValue = this.tipoStile;
                this.tipoStile = value;

                if (this.tipoStile != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.Stile, oldValue, value));
                }
            }
        }

        internal bool IsMaterialeNonEmpty()
        {
            // True only when a material is attached and its own IsCodiceNullo reports false;
            // unlike Codice, it also rejects a material whose code is null.
            return this.riferimentoMaterialePratica!= null && this.riferimentoMaterialePratica.Materiale != null && !this.riferimentoMaterialePratica.Materiale.IsCodiceNullo();
        }

        /// <summary>
        /// Motivo riga
        /// </summary>
        public Enums.EnumMotivi Motivo
        {
            get { return this.tipoMotivi; }
            set
            {
                Enums.EnumMotivi oldValue = this.tipoMotivi;
                this.tipoMotivi = value;

                if (this.tipoMotivi != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.Motivo, oldValue, value));
                }
            }
        }
        /// <summary>
        /// Tipo materiale
        /// </summary>
        public Enums.TipoMateriali TipoMateriale
        {
            get { return this.tipoMateriale; }
            set
            {
                Enums.TipoMateriali oldValue = this.tipoMateriale;
                this.tipoMateriale = value;
                if (this.tipoMateriale != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.TipoMateriale, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Tipo entita
        /// </summary>
        public Enums.EnumTipoEntitaTavola TipoEntita
        {
            get { return this.tipoEntita; }
            set { this.tipoEntita = value; }
        }

        /// <summary>
        /// Plain accessor with no event; assigning a different document does not redraw anything
        /// already drawn.
        /// </summary>
        public VectorDraw.Professional.vdObjects.vdDocument VdDoc
        {
            get { return this.vdDoc; }
            set { this.vdDoc = value; }
        }

        public VectorDraw.Professional.vdFigures.vdPolyline Polyline
        {
            get { return this.polyline; }
            set { this.polyline = value; }
        }

        /// <summary>
        /// Subclasses override this to choose their layer; the base type returns Layer0.
        /// </summary>
        public virtual string LayerName
        {
            get { return Praticus.Language.StringheLayer.Layer0; }
        }

        /// <summary>
        /// These int wrappers cast without a range check, so any integer is accepted, and they pass
        /// through the typed setters, which raise PropertyUpdated on change.
        /// </summary>
        public int SpessoreInt
        {
            get { return (int)this.Spessore; }
            set { this.Spessore = (Enums.EnumSpessori)value; }
        }

        public int StileInt
        {
            get { return (int)this.Stile; }
            set { this.Stile = (Enums.EnumStili)value; }
        }

        public int SpessoreGuainaInt
        {
            get { return (int)this.SpessoreGuaina; }
            set { this.SpessoreGuaina = (Enums.EnumSpessori)value; }
        }

        public int StileGuainaInt
        {
            get { return (int)this.StileGuaina; }
            set { this.StileGuaina = (Enums.EnumStili)value; }
        }

        public int TipoMaterialeInt
        {
            get { return (int)this.TipoMateriale; }
            set { this.TipoMateriale = (Enums.TipoMateriali)value; }
        }

        /// <summary>
        /// Colore entita
        /// </summary>
        public virtual Color Colore
        {
            get { return this.colore; }
            set
            {
                Color oldValue = this.colore;
                this.colore = value;
                if (this.colore != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.Colore, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Colore giunti
        /// </summary>
        public Color ColoreGiunti
        {
            get { return this.coloreGiunti; }
            set
            {
                Color oldValue = this.coloreGiunti;
                this.coloreGiunti = value;
                if (this.coloreGiunti != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.ColoreGiunti, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Colore Guaine
        /// </summary>
        public Color ColoreGuaina
        {
            get { return this.coloreGuaina; }
            set
            {
                Color oldValue = this.coloreGuaina;
                this.coloreGuaina = value;
                if (this.coloreGuaina != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.ColoreGuaina, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Colore testo
        /// </summary>
        public Color ColoreTesto
        {
            get { return this.coloreTesto; }
            set
            {
                Color oldValue = this.coloreTesto;
                this.coloreTesto = value;
                if (this.coloreTesto != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.ColoreTesto, oldValue, value));
                }
            }
        }

        
        /// <summary>
        /// Nuovo campo descrizione
        /// </summary>
        public virtual string Testo
        {
            // The getter builds the label from RiferimentoTxt, FormazioneTxt and LunghezzaTxt
            // joined by single spaces, each gated by its display option. For example, Riferimento
            // "T1", Formazione "3x2.5" and Lunghezza 4 with all options on give "T1 3x2.5 [4.00
            // m]"; with all three hidden the result is two spaces.
            get
            { return String.Format("{0} {1} {2}",
                this.RiferimentoTxt, this.FormazioneTxt, this.LunghezzaTxt); }
            // The setter stores into the testo field and raises the Testo event on change; Load
            // calls it with the saved label string.
            set
            {

                string oldValue = this.testo;
                this.testo = value;
                if (this.testo != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs( StringheDisegno.Testo, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Dimensione testo
        /// </summary>
        public double DimensioneTesto
        {
            get { return this.dimensioneTesto; }
            set
            {
                double oldValue = this.dimensioneTesto;
                this.dimensioneTesto = value;
                if (this.dimensioneTesto != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.DimensioneTesto, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Dimensione testo
        /// </summary>
        public double DimensioneTestoPercorsi
        {
            // Its event uses the DimensioneTestoTubazioniGas key, not DimensioneTesto.
            get { return this.dimensioneTestoPercorsi; }
            set
            {
                double oldValue = this.dimensioneTestoPercorsi;
                this.dimensioneTestoPercorsi = value;
                if (this.dimensioneTestoPercorsi != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.DimensioneTestoTubazioniGas, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Angolazione etichette
        /// </summary>
        public double AngoloEtichette
        {
            get { return this.angoloEtichette; }
            set
            {
                double oldValue = this.angoloEtichette;
                this.angoloEtichette = value;
                if (this.angoloEtichette != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.AngolazioneEtichette, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Riferimento
        /// </summary>
        public string Riferimento
        {
            get { return this.riferimento; }
            set
            {
                string oldValue = this.riferimento;
                this.riferimento = value;
                if (riferimento != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.Riferimento, oldValue, riferimento));
                }
            }
        }

        /// <summary>
        /// Riferimento Txt
        /// </summary>
        public string RiferimentoTxt
        {
            get
            {
                string ritorno = string.Empty;
                // Empty unless the display options ask for the reference code; the raw value stays
                // available through Riferimento.
                if (this.opzioniVisualizzazione.VisualizzaSiglaRiferimento)
                    ritorno = this.Riferimento;
                return ritorno;
            }
        }

        /// <summary>
        /// DN
        /// </summary>
        public string DN
        {
            get { return dN; }
            set
            {
                string oldValue = this.dN;
                this.dN = value;
                if (dN != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.DN, oldValue, dN));
                }
            }
        }

        /// <summary>
        /// DN Txt
        /// </summary>
        public string DNTxt
        {
            get
            {
                // Prefixes the stored value, so DN "25" shows as "DN25"; it is empty when DN is
                // null or empty or the DN option is off.
                if (!string.IsNullOrEmpty(this.dN) && this.opzioniVisualizzazione.VisualizzaDN)
                    return "DN" + this.dN;
                else
                    return string.Empty;
            }
        }

        public string Phi
        {
            get { return phi; }
            set
            {
                string oldValue = this.phi;
                this.phi = value;
                if (phi != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.PHI, oldValue, phi));
                }
            }
        }

        /// <summary>
        /// PhiTxt
        /// </summary>
        public string PhiTxt
        {
            get
            {
                string ritorno = string.Empty;
                if (this.opzioniVisualizzazione.VisualizzaPhi)
                    ritorno = this.Phi;

                return ritorno;
            }
        }

        /// <summary>
        /// LunghezzaTxt
        /// </summary>
        public string LunghezzaTxt
        {
            get
            {
                String ritorno = String.Empty;
                // Shows nothing for a length of zero or less. Otherwise it formats with "N2" in
                // the current culture, so 12.5 becomes "[12.50 m]" and 1234.5 gets a group
                // separator as well.
                if (lunghezza > 0d)
                    if (this.opzioniVisualizzazione.VisualizzaLunghezza)
                        ritorno = String.Format("[{0} m]", this.Lunghezza.ToString("N2"));

                return ritorno;
            }
        }

        /// <summary>
        /// SimboliPerPhi
        /// </summary>
        public String SimboliPerPhi
        {
            get
            {
                string ritorno = string.Empty;
                // With a phi value, Acciaio gets "ø " and every other material gets "- ø "; an
                // empty or null phi gives an empty string whatever the material.
                if (this.TipoMateriale == Enums.TipoMateriali.Acciaio && !string.IsNullOrEmpty(this.phi))
                    ritorno = "ø ";
                else if (this.TipoMateriale != Enums.TipoMateriali.Acciaio && !string.IsNullOrEmpty(this.phi))
                    ritorno = "- ø ";

                return ritorno;
            }
        }

        public String SimboliPerPhiTxt
        {
            get
            {
                string ritorno = String.Empty;
                if (this.opzioniVisualizzazione.VisualizzaPhi)
                    ritorno = this.SimboliPerPhi;

                return ritorno;
            }
        }

        public String SimboliPerDN
        {
            get
            {
                string ritorno = String.Empty;
                // The first two conditions together reduce to "phi is not empty". The result is
                // "-" then, and also for a non-Acciaio material with no phi but a DN that is not
                // the empty string. Example: Rame, phi "" and DN "20" give "-", while Acciaio with
                // phi "" gives "".
                if ((this.TipoMateriale == Enums.TipoMateriali.Acciaio && !string.IsNullOrEmpty(this.phi)) ||
                    (this.TipoMateriale != Enums.TipoMateriali.Acciaio && !string.IsNullOrEmpty(this.phi)) ||
                    (this.TipoMateriale != Enums.TipoMateriali.Acciaio && string.IsNullOrEmpty(this.phi) && this.DN != string.Empty))
                    ritorno = "-";

                return ritorno;
            }
        }

        public String SimboliPerDNTxt
        {
            get
            {
                string ritorno = String.Empty;
                // Gated by the VisualizzaPhi option, as SimboliPerPhiTxt is, not by VisualizzaDN.
                if (this.opzioniVisualizzazione.VisualizzaPhi)
                    ritorno = this.SimboliPerDN;

                return ritorno;
            }
        }

        /// <summary>
        /// GuainaTipo
        /// </summary>
        public bool HaGuaina
        {
            get { return this.haGuaina; }
            set
            {
                bool oldValue = this.haGuaina;
                this.haGuaina = value;
                if (this.haGuaina != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.HaGuaina, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Lunghezza
        /// </summary>
        public double Lunghezza
        {
            get { return this.lunghezza; }
            set
            {
                double oldValue = this.lunghezza;
                this.lunghezza = value;
                if (this.lunghezza != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.LunghezzaPercorsi, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Materiale scelto
        /// </summary>
        public RiferimentoMaterialePratica RiferimentoMaterialePratica
        {
            get { return this.riferimentoMaterialePratica; }
            set
            {
                RiferimentoMaterialePratica oldValue = this.riferimentoMaterialePratica;
                this.riferimentoMaterialePratica = value;
                // Nothing happens when the new value is null or the same reference: null is stored
                // silently and the XProperty on the polyline stays as it was. A new non-null value
                // requires polyline to be set.
                if (this.riferimentoMaterialePratica != null && this.riferimentoMaterialePratica != oldValue)
                {
                    // Removes any previous IDRiferimentoMateriale XProperty before adding the new
                    // one, so the polyline carries a single material id that matches the new
                    // reference.
                    bool res = this.polyline.XProperties.RemoveItem(this.polyline.XProperties.FindName(Praticus.Disegno.StringheDisegno.IDRiferimentoMateriale));
                    this.polyline.XProperties.Add(Praticus.Disegno.StringheDisegno.IDRiferimentoMateriale).PropValue = this.riferimentoMaterialePratica.Id;

                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.SelezionaMaterialePratica,
                            oldValue, value));

                }
            }
        }

        /// <summary>
        /// Abilita a mostrare i giunti
        /// </summary>
        public bool MostraGiunti
        {
            get { return this.mostraGiunti; }
            set
            {
                bool oldValue = this.mostraGiunti;
                this.mostraGiunti = value;
                if (this.mostraGiunti != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.MostraGiunti, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Spessore linea guaina
        /// </summary>
        public Enums.EnumSpessori SpessoreGuaina
        {
            get { return this.tipoSpessoreGuaina; }
            set
            {
                Enums.EnumSpessori oldValue = this.tipoSpessoreGuaina;
                this.tipoSpessoreGuaina = value;

                if (this.tipoSpessoreGuaina != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.SpessoreGuaina, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Stile tratto linea guaina
        /// </summary>
        public Enums.EnumStili StileGuaina
        {
            get { return this.tipoStileGuaina; }
            set
            {
                Enums.EnumStili oldValue = this.tipoStileGuaina;
                this.tipoStileGuaina = value;

                if (this.tipoStileGuaina != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.StileGuaina, oldValue, value));
                }
            }
        }

        public double RaggioGiunti
        {
            get { return this.raggioGiunti; }
            set
            {
                double oldValue = this.raggioGiunti;
                this.raggioGiunti = value;
                if (this.raggioGiunti != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                            StringheDisegno.RaggioGiunti,
                            oldValue, value));
                }
            }
        }

        /// <summary>
        /// Riferimento all'handle testo percorsi
        /// </summary>
        public string HandleTestoPercorsi
        {
            get { return this.handleTestoPercorsi; }
            set { this.handleTestoPercorsi = value; }
        }
        /// <summary>
        /// Riferimento all'handle polyline
        /// </summary>
        public string HandlePolyline
        {
            get { return this.handlePolyline; }
            set { this.handlePolyline = value; }
        }

        /// <summary>
        /// Formazione
        /// </summary>
        public string Formazione
        {
            get { return formazione; }
            set
            {
                string oldValue = this.formazione;
                this.formazione = value;
                if (formazione != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.Formazione, oldValue, formazione));
                }
            }
        }

        /// <summary>
        /// FormazioneTxt
        /// </summary>
        public string FormazioneTxt
        {
            get
            {
                string ritorno = string.Empty;
                if (this.opzioniVisualizzazione.VisualizzaFormazione)
                    ritorno = this.Formazione;

                return ritorno;
            }
        }

        /// <summary>
        /// Etichetta legenda
        /// </summary>
        public String EtichettaLegenda
        {
            get { return this.etichettaLegenda; }
            set
            {
                String oldValue = this.etichettaLegenda;
                this.etichettaLegenda = value;
                if (this.etichettaLegenda != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.EtichettaLegenda, this.etichettaLegenda, value));
                }
            }
        }

        /// <summary>
        /// Unita' di misura
        /// </summary>
        public Enums.EnumUMRT UnitaMisura
        {
            get { return this.unitaMisura; }
        }

        /// <summary>
        /// EtichettaVisibile
        /// </summary>
        public Boolean EtichettaVisibile
        {
            get { return this.etichettaVisibile; }
            set
            {
                Boolean oldValue = this.etichettaVisibile;
                this.etichettaVisibile = value;
                if (this.etichettaVisibile != oldValue)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.EtichettaLegenda, this.etichettaVisibile, value));
                }
            }
        }

        public String OpzioniVisualizzazioneLabel
        {
            get { return "Visualizza..."; }
        }

        public OpzioniVisualizzazione OpzioniVisualizzazione
        {
            get { return this.opzioniVisualizzazione; }
            set
            {
                this.opzioniVisualizzazione = value;
                    // Unlike the other setters, this one raises the AggiornaVisibilitaEtichetta
                    // event on every assignment, even when the same options object is assigned
                    // again.
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(
                        StringheDisegno.AggiornaVisibilitaEtichetta, this.etichettaVisibile, value));
            }
        }

        /// <summary>
        /// Salvataggio nel file XML
        /// </summary>
        public virtual void Save(XmlNode xmlNode)
        {

            // Writes one child node per value, enums as their int values. Load reads back the same
            // node names, so renaming one here breaks loading of files saved before.
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoId, this.Id);
            
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoTipoSpessore, (int)Spessore);
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoTipoStile, (int)Stile);
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoTipoMotivi, (int)Motivo);
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoTipoMateriale, (int)TipoMateriale);
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoTipoEntita, (int)TipoEntita);
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoDN, DN);
            // Saves the stored phi, whatever the Phi display option.
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoPhi, this.Phi);

            XmlHelper.AddNode(xmlNode, "Sigla", this.Riferimento);
            // Testo is the composed label from the getter, so what is written depends on the
            // current display options.
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoTesto, Testo);
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoDimensioneTesto, DimensioneTesto);
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoDimensioneTestoPercorsi, DimensioneTestoPercorsi);
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoAngoloEtichette, AngoloEtichette);
            XmlHelper.AddNode(xmlNode, XMLConstants.NodoFillColorGiunti, ColoreGiunti);
            XmlHelper.AddNode(xmlNode, "HAGUAINA", haGuaina);
            XmlHelper.AddNode(xmlNode, "MostraGiunti", this.MostraGiunti);

            XmlHelper.AddNode(xmlNode, "ColoreGuaina", ColoreGuaina);
            XmlHelper.AddNode(xmlNode, "ColoreTesto", ColoreTesto);

            XmlHelper.AddNode(xmlNode, "SpessoreGuaina", (int)this.SpessoreGuaina);
            XmlHelper.AddNode(xmlNode, "StileGuaina", (int)this.StileGuaina);
            XmlHelper.AddNode(xmlNode, "Colore", (System.Drawing.Color)this.Colore);
            XmlHelper.AddNode(xmlNode, "Formazione", this.Formazione);
            XmlHelper.AddNode(xmlNode, "Lunghezza", this.Lunghezza);
            XmlHelper.AddNode(xmlNode, "EtichettaLegenda", this.EtichettaLegenda);
            XmlHelper.AddNode(xmlNode, "TuboFlessibile", this.TuboFlessibile);
            XmlHelper.AddNode(xmlNode, "EtichettaVisibile", this.EtichettaVisibile);
            
            // The options and the material are nested as child elements, each written by its own
            // Save. Load looks them up by these exact element names.
            if (this.opzioniVisualizzazione != null)
            {
                XmlNode optVis = XmlHelper.CreateNode(xmlNode, "OpzioniVisualizzazione");
                this.opzioniVisualizzazione.Save(optVis);
                optVis = xmlNode.AppendChild(optVis);
            }

            // Saved with false as the second argument, matching the
            // RiferimentoMaterialePratica(false) instance that Load creates before reading it
            // back.
            if (this.riferimentoMaterialePratica != null)
            {
                XmlNode rifMatPratica = XmlHelper.CreateNode(xmlNode, "RiferimentoAlMaterialePratica");
                this.riferimentoMaterialePratica.Save(rifMatPratica, false);
                xmlNode.AppendChild(rifMatPratica);
            }
        }

        /// <summary>
        /// Caricamento dal file XML
        /// </summary>
        public virtual void Load(XmlNode xmlNode)
        {
            // The Id element must exist: the indexer is dereferenced directly, unlike the other
            // reads, which go through XmlHelper with fallbacks.
            this.Id = xmlNode[XMLConstants.NodoId].InnerText;
            // Values are assigned through the public setters, so each one that differs from the
            // current state raises PropertyUpdated during loading.
            this.Spessore = (Enums.EnumSpessori)XmlHelper.GetInt(xmlNode, XMLConstants.NodoTipoSpessore, (int)Enums.EnumSpessori.Minima_0);
            this.Stile = (Enums.EnumStili)XmlHelper.GetInt(xmlNode, XMLConstants.NodoTipoStile, (int)Enums.EnumStili.Continua);
            this.Motivo = (Enums.EnumMotivi)XmlHelper.GetInt(xmlNode, XMLConstants.NodoTipoMotivi, (int)Enums.EnumMotivi.Assente);
            // A missing material type falls back to Acciaio here, although a new instance starts
            // at Nessuno.
            this.TipoMateriale = (Enums.TipoMateriali)XmlHelper.GetInt(xmlNode, XMLConstants.NodoTipoMateriale, (int)Enums.TipoMateriali.Acciaio);
            this.TipoEntita = (Enums.EnumTipoEntitaTavola)XmlHelper.GetInt(xmlNode, XMLConstants.NodoTipoEntita, (int)Enums.EnumTipoEntitaTavola.Generica);
            this.DN = XmlHelper.GetString(xmlNode, XMLConstants.NodoDN);
            this.Phi = XmlHelper.GetString(xmlNode, XMLConstants.NodoPhi, string.Empty);
            this.Testo = XmlHelper.GetString(xmlNode, XMLConstants.NodoTesto);
            this.Riferimento = XmlHelper.GetString(xmlNode, "Sigla");
            this.DimensioneTesto = XmlHelper.GetDouble(xmlNode, XMLConstants.NodoDimensioneTesto, 10d);
            this.DimensioneTestoPercorsi = XmlHelper.GetDouble(xmlNode, XMLConstants.NodoDimensioneTestoPercorsi, 10d);
            this.AngoloEtichette = XmlHelper.GetDouble(xmlNode, XMLConstants.NodoAngoloEtichette, 0d);
            // ColoreGiunti is read before ColoreGuaina because a file without ColoreGuaina takes
            // the joint colour as the sheath colour below.
            this.ColoreGiunti = XmlHelper.GetColor(xmlNode, XMLConstants.NodoFillColorGiunti);
            this.HaGuaina = XmlHelper.GetBool(xmlNode, "HAGUAINA", false);
            // A missing MostraGiunti node turns joints on, while a new instance starts with them
            // off.
            this.MostraGiunti = XmlHelper.GetBool(xmlNode, "MostraGiunti", true);
            this.Formazione = XmlHelper.GetString(xmlNode, "Formazione");
            this.EtichettaLegenda = XmlHelper.GetString(xmlNode, "EtichettaLegenda");
            this.TuboFlessibile = XmlHelper.GetBool(xmlNode, "TuboFlessibile", false);

            // When the node is present, a fresh options object replaces the current one by direct
            // field assignment, so no AggiornaVisibilitaEtichetta event is raised.
            if (xmlNode["OpzioniVisualizzazione"] != null)
            {
                this.opzioniVisualizzazione = new OpzioniVisualizzazione();
                this.opzioniVisualizzazione.Load(xmlNode["OpzioniVisualizzazione"]);
            }


            // Colour and ColoreTesto fall back to black when absent; ColoreGuaina falls back to
            // the already loaded ColoreGiunti.
            if (xmlNode["Colore"] != null)
                this.Colore = XmlHelper.GetColor(xmlNode, "Colore");
            else
                this.Colore = Color.Black;
            if (xmlNode["ColoreGuaina"] != null)
                this.ColoreGuaina = XmlHelper.GetColor(xmlNode, "ColoreGuaina");
            else
                this.ColoreGuaina = this.ColoreGiunti;
            
            if (xmlNode["ColoreTesto"] != null)
                this.ColoreTesto = XmlHelper.GetColor(xmlNode, "ColoreTesto");
            else
                this.ColoreTesto = Color.Black;
            
            this.SpessoreGuaina = (Enums.EnumSpessori)XmlHelper.GetInt(xmlNode, "SpessoreGuaina", (int)Enums.EnumSpessori.Minima_0);
            this.StileGuaina = (Enums.EnumStili)XmlHelper.GetInt(xmlNode, "StileGuaina", (int)Enums.EnumStili.Continua);
            // The handles are read here, but Save does not write them.
            this.HandleTestoPercorsi = XmlHelper.GetString(xmlNode, XMLConstants.NodoHandleTestoPercorsi);
            this.HandlePolyline = XmlHelper.GetString(xmlNode, XMLConstants.NodoHandlePolyline);
            this.Lunghezza = XmlHelper.GetDouble(xmlNode, "Lunghezza", 0d);
            this.EtichettaVisibile = XmlHelper.GetBool(xmlNode, "EtichettaVisibile", true);

            if (xmlNode["RiferimentoAlMaterialePratica"] != null)
            {
                // The field is assigned directly rather than through the property, so the
                // polyline's XProperties are not touched and no material event is raised; without
                // the node the previous reference is kept.
                this.riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
                this.riferimentoMaterialePratica.Load(xmlNode["RiferimentoAlMaterialePratica"]);
            }
            
        }

        public virtual EntitaTavola Clone()
        {
            // Creates a base EntitaTavola and fills it through Copy, so it copies the same state
            // Copy does.
            EntitaTavola ritorno = new EntitaTavola();
            ritorno.Copy(this);

            return ritorno;
        }

        public void Copy(EntitaTavola et1)
        {

            // Copies the fields directly, bypassing the setters, so the target raises no
            // PropertyUpdated events and the polyline's XProperties are left alone.
            this.tipoSpessore = et1.tipoSpessore;
            this.tipoStile = et1.tipoStile;
            this.tipoMotivi = et1.tipoMotivi;
            this.tipoMateriale = et1.tipoMateriale;
            this.tipoEntita = et1.tipoEntita;

            this.dN = et1.dN;
            this.phi = et1.phi;
            this.testo = et1.testo;
            this.riferimento = et1.riferimento;
            this.dimensioneTesto = et1.dimensioneTesto;
            this.dimensioneTestoPercorsi = et1.dimensioneTestoPercorsi;
            this.angoloEtichette = et1.angoloEtichette;
            this.colore = et1.colore;
            this.coloreGiunti = et1.coloreGiunti;
            this.coloreTesto = et1.coloreTesto;
            this.haGuaina = et1.haGuaina;
            this.lunghezza = et1.lunghezza;
            
            this.mostraGiunti = et1.mostraGiunti;
            this.coloreGuaina = et1.coloreGuaina;
            this.tipoSpessoreGuaina = et1.tipoSpessoreGuaina;
            this.tipoStileGuaina = et1.tipoStileGuaina;
            this.raggioGiunti = et1.raggioGiunti;
            // The document reference is shared with the source, while polyline and lineWeight are
            // not copied.
            this.vdDoc = et1.vdDoc;
            // The material is cloned so the two entities do not share one instance; when the
            // source has none, the target keeps whatever reference it had.
            if (et1.RiferimentoMaterialePratica != null)
                this.riferimentoMaterialePratica = et1.riferimentoMaterialePratica.Clone();
            this.handlePolyline = et1.handlePolyline;
            this.handleTestoPercorsi = et1.handleTestoPercorsi;
            this.formazione = et1.formazione;
            this.etichettaLegenda = et1.etichettaLegenda;
            this.etichettaVisibile = et1.etichettaVisibile;
            this.tuboFlessibile = et1.tuboFlessibile;
            // Copies into the existing options object, so the target keeps its own instance and
            // the source's options must be non-null.
            this.opzioniVisualizzazione.Copy(et1.opzioniVisualizzazione);


        }

        public virtual double GetSpessore()
        {
            // Maps the thickness enum to a pen width in drawing units: Minima_0 gives 0.0, Minima
            // 0.02, Sottile 0.03, Media 0.08 and Spessa 0.14. The result is also stored in
            // lineWeight. Any other value leaves lineWeight as it was, which is 0.01 on a fresh
            // instance.
            switch (Spessore)
            {
                case Enums.EnumSpessori.Minima_0:
                    lineWeight = 0.0;
                    break;
                case Enums.EnumSpessori.Minima:
                    lineWeight = 0.02;
                    break;
                case Enums.EnumSpessori.Sottile:
                    lineWeight = 0.03;
                    break;
                case Enums.EnumSpessori.Media:
                    lineWeight = 0.08;
                    break;
                case Enums.EnumSpessori.Spessa:
                    lineWeight = 0.14;
                    break;
            }
            return lineWeight;
        }

        public virtual vdLineType GetStile()
        {
            // Needs vdDoc to be set; Continua and any style not listed map to the document's Solid
            // line type, and the others map to the DPI dash, dot and dash-dot types.
            vdLineType vdLT = this.vdDoc.LineTypes.Solid;
            switch (Stile)
            {
                case Enums.EnumStili.Continua:
                    vdLT = this.vdDoc.LineTypes.Solid;
                    break;
                case Enums.EnumStili.Tratteggiata:
                    vdLT = this.vdDoc.LineTypes.DPIDash;
                    break;
                case Enums.EnumStili.Punti:
                    vdLT = this.vdDoc.LineTypes.DPIDot;
                    break;
                case Enums.EnumStili.TratteggiataPunto:
                    vdLT = this.vdDoc.LineTypes.DPIDashDot;
                    break;
            }
            return vdLT;
        }
        
        public double GetSpessoreGuaina()
        {
            // Same table as GetSpessore but kept local: values not listed give 0 and no field is
            // changed.
            double spessore = 0d;
            switch (SpessoreGuaina)
            {
                case Enums.EnumSpessori.Minima_0:
                    spessore = 0;
                    break;
                case Enums.EnumSpessori.Minima:
                    spessore = 0.02;
                    break;
                case Enums.EnumSpessori.Sottile:
                    spessore = 0.03;
                    break;
                case Enums.EnumSpessori.Media:
                    spessore = 0.08;
                    break;
                case Enums.EnumSpessori.Spessa:
                    spessore = 0.14;
                    break;
            }
            return spessore;
        }

        public vdLineType GetStileGuaina()
        {
            vdLineType vdLT = this.vdDoc.LineTypes.Solid;
            switch (StileGuaina)
            {
                case Enums.EnumStili.Continua:
                    vdLT = this.vdDoc.LineTypes.Solid;
                    break;
                case Enums.EnumStili.Tratteggiata:
                    vdLT = this.vdDoc.LineTypes.DPIDash;
                    break;
                case Enums.EnumStili.Punti:
                    vdLT = this.vdDoc.LineTypes.DPIDot;
                    break;
                case Enums.EnumStili.TratteggiataPunto:
                    vdLT = this.vdDoc.LineTypes.DPIDashDot;
                    break;
            }
            return vdLT;
        }

        public virtual VdConstFill GetMotivo()
        {
            // Assente and any value not listed give VdFillModeNone; the other four map one to one
            // onto the VectorDraw fill modes.
            VdConstFill fillMode = VdConstFill.VdFillModeNone;
            switch (Motivo)
            {
                case Enums.EnumMotivi.Assente:
                    break;
                case Enums.EnumMotivi.Solid:
                    fillMode = VdConstFill.VdFillModeSolid;
                    break;
                case Enums.EnumMotivi.Horizontal:
                    fillMode = VdConstFill.VdFillModeHatchHorizontal;
                    break;
                case Enums.EnumMotivi.Vertical:
                    fillMode = VdConstFill.VdFillModeHatchVertical;
                    break;
                case Enums.EnumMotivi.Cross:
                    fillMode = VdConstFill.VdFillModeHatchCross;
                    break;
            }
            return fillMode;
        }
        /// <summary>
        /// Disegna le guaine
        /// </summary>
        public void DrawGuaine()
        {
            vdCurves offsetCurve = null;
            // Draws one sheath line on each side of the polyline, offset by the sheath thickness,
            // and passes half that offset as the end extension. Example: Media gives offsets of
            // ±0.08 and extensions of ±0.04.
            if (this.GetSpessoreGuaina() > 0d)
            {
                offsetCurve = polyline.getOffsetCurve(GetSpessoreGuaina());
                this.DrawGuaina(offsetCurve, GetSpessoreGuaina() / 2d);
                offsetCurve = polyline.getOffsetCurve(-GetSpessoreGuaina());
                this.DrawGuaina(offsetCurve, -GetSpessoreGuaina() / 2d);
            }
            else
            {
                // A zero thickness, from Minima_0 or an unlisted value, falls back to fixed
                // offsets of ±0.1 with extensions of ±0.05, so the two lines still stand apart
                // from the pipe.
                offsetCurve = polyline.getOffsetCurve(0.1);
                this.DrawGuaina(offsetCurve, 0.05);
                offsetCurve = polyline.getOffsetCurve(-0.1);
                this.DrawGuaina(offsetCurve, -0.05);
            }
        }
        /// <summary>
        /// Disegna il giunto
        /// </summary>
        public virtual void DrawGiunti(gPoint center)
        {
            // Draws nothing when mostraGiunti is false; otherwise it adds one solid-filled circle
            // of radius raggioGiunti in ColoreGiunti at center.
            if (this.mostraGiunti)
            {
                vdCircle ve = new vdCircle();
                ve.SetUnRegisterDocument(this.VdDoc);
                ve.setDocumentDefaults();
                ve.Center = center;
                ve.Radius = this.raggioGiunti;
                // setDocumentDefaults has assigned a layer here; it is unlocked before the circle
                // is moved to the joints layer, which is the one locked again at the end.
                ve.Layer.Lock = false;
                ve.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                ve.HatchProperties.FillColor.SystemColor = ColoreGiunti;
                ve.HatchProperties.Update();
                ve.PenColor.ByLayer = true;
                ve.PenColor.FromSystemColor(ColoreGiunti);
                ve.PenWidth = 0.03;
                ve.Layer = this.VdDoc.Layers.FindName(Praticus.Language.StringheLayer.LayerGiunti);
                // The ID XProperty ties the circle back to this entity by its Id.
                ve.XProperties.Add(Praticus.Disegno.StringheDisegno.ID).PropValue = this.Id.ToString();
                this.VdDoc.ActiveLayOut.Entities.AddItem(ve);
                // Reorders the new circle within the layout's entity list with the false flag,
                // after it has been added.
                this.VdDoc.ActiveLayOut.Entities.ChangeOrder(ve, false);
                // Relocks the joints layer once the circle is in the layout, so the user cannot
                // edit it directly.
                ve.Layer.Lock = true;
            }
        }
        /// <summary>
        /// These hooks do nothing in the base type; subclasses override them to read or write
        /// default colours in the given Documento.
        /// </summary>
        public virtual void GetColorGuaineDefault(Documento documento) { }
        public virtual void SetColorGuaineDefault(Documento documento, Color color) { }

        public virtual void GetColorGiuntiDefault(Documento documento) { }
        public virtual void SetColorGiuntiDefault(Documento documento, Color color) { }

        /// <summary>
        /// The base type turns on the top, center and bottom panels of its own options; subclasses
        /// override this to choose other defaults.
        /// </summary>
        protected virtual void SetOpzioniVisualizazzione()
        {
            this.OpzioniVisualizzazione.VisualizzaPanelTop = true;
            this.OpzioniVisualizzazione.VisualizzaPanelCenter = true;
            this.OpzioniVisualizzazione.VisualizzaPanelBottom = true;
        }

        /// <summary>
        /// Writes the same three panel flags into the document-wide defaults, not into this
        /// entity's options.
        /// </summary>
        public virtual void SetOpzioniVisualizzazioneDefault(Documento documento)
        {
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelTop = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelCenter = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelBottom = true;
        }

        public string GetTipoMateriale()
        {
            String ritorno = string.Empty;
            // Returns a fixed Italian display name per material, and an empty string for Nessuno
            // or any value not listed.
            switch (tipoMateriale)
            {
                case Enums.TipoMateriali.Nessuno:
                    ritorno = string.Empty;
                    break;
                case Enums.TipoMateriali.Acciaio:
                    ritorno = "Acciaio";
                    break;
                case Enums.TipoMateriali.Ghisa:
                    ritorno = "Ghisa";
                    break;
                case Enums.TipoMateriali.Polietilene:
                    ritorno = "Polietilene";
                    break;
                case Enums.TipoMateriali.PVC:
                    ritorno = "PVC";
                    break;
                case Enums.TipoMateriali.Rame:
                    ritorno = "Rame";
                    break;
                case Enums.TipoMateriali.Multistrato:
                    ritorno = "Multistrato";
                    break;
                case Enums.TipoMateriali.Ottone:
                    ritorno = "Ottone";
                    break;
            }
            return ritorno;
        }

        public string TipoMaterialeTxt
        {
            get
            {
                String ritorno = String.Empty;
                // Empty unless the display options ask for the material.
                if (this.opzioniVisualizzazione.VisualizzaMateriale)
                    ritorno = this.GetTipoMateriale();

                return ritorno;
            }
        }

        /// <summary>
        /// Flag x tubo flessibile
        /// </summary>
        public bool TuboFlessibile
        {
            get { return this.tuboFlessibile; }
            set { this.tuboFlessibile = value; }
        }
        #endregion

        public void CopiaProprietavdPolyline(vdPolyline polyLine)
        {
            // Reads style back from an existing polyline through the setters, so each change
            // raises PropertyUpdated. Line weights other than the four listed leave Spessore
            // unchanged.
            switch (polyLine.LineWeight)
            {
                case VdConstLineWeight.LW_15:
                    this.Spessore = Enums.EnumSpessori.Minima;
                    break;
                case VdConstLineWeight.LW_80:
                    this.Spessore = Enums.EnumSpessori.Sottile;
                    break;
                case VdConstLineWeight.LW_120:
                    this.Spessore = Enums.EnumSpessori.Media;
                    break;
                case VdConstLineWeight.LW_211:
                    this.Spessore = Enums.EnumSpessori.Spessa;
                    break;
            }

            // Fill and line type are read only when the polyline has hatch properties. An
            // unrecognised fill mode resets Motivo to Assente.
            if (polyLine.HatchProperties != null)
            {
                switch (polyLine.HatchProperties.FillMode)
                {
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeHatchCross:
                        this.Motivo = Enums.EnumMotivi.Cross;
                        break;
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeHatchHorizontal:
                        this.Motivo = Enums.EnumMotivi.Horizontal;
                        break;
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeHatchVertical:
                        this.Motivo = Enums.EnumMotivi.Vertical;
                        break;
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid:
                        this.Motivo = Enums.EnumMotivi.Solid;
                        break;
                    default:
                        this.Motivo = Enums.EnumMotivi.Assente;
                        break;

                }

                if (this.vdDoc != null)
                {
                    // Line types are compared by reference with the document's own table entries,
                    // so Stile changes only when vdDoc is set and the polyline uses exactly one of
                    // those four objects.
                    if (polyLine.LineType == this.vdDoc.LineTypes.Solid)
                        this.Stile = Enums.EnumStili.Continua;
                    else if (polyLine.LineType == this.vdDoc.LineTypes.DPIDash)
                        this.Stile = Enums.EnumStili.Tratteggiata;
                    else if (polyLine.LineType == this.vdDoc.LineTypes.DPIDot)
                        this.Stile = Enums.EnumStili.Punti;
                    else if (polyLine.LineType == this.vdDoc.LineTypes.DPIDashDot)
                        this.Stile = Enums.EnumStili.TratteggiataPunto;
                }
            }
        }


        public void DrawTesti()
        {
            // Builds the label text entity: its string comes from Testo, its height from
            // DimensioneTestoPercorsi and its position from UpDateText. It is then tagged with
            // this entity's ID, placed on the entity-text layer, added to ActionLayout, and the
            // document is redrawn.
            vdText ve = new vdText();
            bool res = ve.SetUnRegisterDocument(this.VdDoc);
            ve.setDocumentDefaults();

            ve.TextString = this.Testo;
            ve.Height = this.DimensioneTestoPercorsi;
            // Needs Polyline to be set, because UpDateText places the text on the polyline's
            // longest segment.
            this.UpDateText(ve);
            ve.Layer = this.vdDoc.Layers.FindName(Praticus.Language.StringheLayer.LayerTestoEntitaTavola);
            ve.HorJustify = VdConstHorJust.VdTextHorCenter;
            ve.XProperties.Add(StringheDisegno.ID).PropValue = this.Id.ToString();
            ve.PenColor.FromSystemColor(ColoreTesto);

            this.vdDoc.ActionLayout.Entities.AddItem(ve);
            this.vdDoc.Redraw(true);
        }


        public void UpDateText(vdText text)
        {
            // When the label is hidden only the visibility changes; otherwise it is made visible
            // and, if VdDoc is set, moved next to the midpoint of the longest segment.
            if (etichettaVisibile)
            {
                text.visibility = vdFigure.VisibilityEnum.Visible;
                double maxDistance = 0.0;
                int indice1 = 0;
                int indice2 = 0;

                // With fewer than two vertices both indices stay 0 and maxDistance stays 0, so the
                // computed midpoint is vertex 0 itself.
                if (this.Polyline.VertexList.Count > 1)
                {
                    maxDistance = ((gPoint)Polyline.VertexList[0]).Distance2D((gPoint)Polyline.VertexList[1]);
                    indice1 = 0;
                    indice2 = 1;
                    // Keeps the first longest segment on ties because of the strict comparison.
                    // Example: vertices (0,0), (3,0) and (3,10) have segments of 3 and 10, so
                    // indices 1 and 2 are chosen with maxDistance 10.
                    for (int i = 1; i < Polyline.VertexList.Count; i++)
                    {
                        if (maxDistance < ((gPoint)Polyline.VertexList[i - 1]).Distance2D((gPoint)Polyline.VertexList[i]))
                        {
                            maxDistance = ((gPoint)Polyline.VertexList[i - 1]).Distance2D((gPoint)Polyline.VertexList[i]);
                            indice1 = i - 1;
                            indice2 = i;
                        }
                    }
                }
                // The midpoint is vertex indice1 plus half the segment length along the segment
                // angle; in the example above it is (3,5).
                double angle = ((gPoint)Polyline.VertexList[indice1]).GetAngle((gPoint)Polyline.VertexList[indice2]);
                double cX = ((gPoint)Polyline.VertexList[indice1]).x + maxDistance / 2 * Math.Cos(angle);
                double cY = ((gPoint)Polyline.VertexList[indice1]).y + maxDistance / 2 * Math.Sin(angle);
                gPoint tempwp = new gPoint(cX, cY);
                if (this.VdDoc != null)
                {
                    // Shifts the label 15 times the render PixelSize along the segment's normal,
                    // flipping the sign when the angle lies between π/2 and 3π/2. A rightward
                    // horizontal segment (angle 0) and a leftward one (angle π) therefore both get
                    // +15·PixelSize in y, so the text stays on the same side whatever the drawing
                    // direction.
                    if (angle > Math.PI / 2 && angle < 3 * Math.PI / 2)
                    {
                        cX = tempwp.x - 15 * this.vdDoc.ActiveRender.PixelSize * Math.Cos(Math.PI / 2 + angle);
                        cY = tempwp.y - 15 * this.vdDoc.ActiveRender.PixelSize * Math.Sin(Math.PI / 2 + angle);
                    }
                    else
                    {
                        cX = tempwp.x + 15 * this.vdDoc.ActiveRender.PixelSize * Math.Cos(Math.PI / 2 + angle);
                        cY = tempwp.y + 15 * this.vdDoc.ActiveRender.PixelSize * Math.Sin(Math.PI / 2 + angle);
                    }
                    // The insertion point is set only when a document exists, because PixelSize
                    // comes from its active render.
                    text.InsertionPoint = new gPoint(cX, cY);
                }
            }
            else
            {
                text.visibility = vdFigure.VisibilityEnum.Invisible;
            }

            // Invalidate and Update run in both branches, so a visibility change alone is applied
            // to the text.
            text.Invalidate();
            text.Update();
        }

        /// <summary>
        /// Disegna la guaina
        /// </summary>
        public void DrawGuaina(vdCurves curve, double direzione)
        {
            // Does nothing unless haGuaina is true and the offset produced at least one curve;
            // only the first curve is used, and it needs at least two vertices.
            if (haGuaina && curve.Count > 0)
            {
                vdPolyline polLine = curve[0] as vdPolyline;
                polLine.PenColor.FromSystemColor(this.ColoreGuaina);
                polLine.Layer = this.VdDoc.Layers.FindName(Praticus.Language.StringheLayer.LayerGuaine);
                polLine.Layer.Lock = false;
                // Clears whatever XProperties the offset copied from the source, then tags the
                // sheath with this entity's Id both as ID and as IDAssociato.
                polLine.XProperties.RemoveAll();
                polLine.XProperties.Add(Praticus.Disegno.StringheDisegno.ID).PropValue = this.Id.ToString();
                polLine.XProperties.Add(Praticus.Disegno.StringheDisegno.IDAssociato).PropValue = this.Id.ToString();
                polLine.LineType = GetStileGuaina();
                polLine.PenWidth = GetSpessoreGuaina();

                //Aggiungo un punto alla polilinea in modo da intersecarsi con la polilinea originale
                double angolo;
                // Extends the last end by direzione along (-sin a, cos a), where a is the angle
                // from the last vertex back to the one before it. Example: a curve from (0,0.08)
                // to (10,0.08) with direzione 0.04 gets a new end point at (10,0.04).
                angolo = polLine.VertexList[polLine.VertexList.Count - 1].GetAngle(polLine.VertexList[polLine.VertexList.Count - 2]);
                gPoint wPoint = new gPoint();
                wPoint.x = polLine.VertexList[polLine.VertexList.Count - 1].x - direzione * Math.Sin(angolo);
                wPoint.y = polLine.VertexList[polLine.VertexList.Count - 1].y + direzione * Math.Cos(angolo);
                polLine.VertexList.Add(wPoint);

                // The same rule is applied at the start, using the angle from vertex 1 back to
                // vertex 0, and the new point is inserted at index 0. In the example this adds
                // (0,0.04) before the first vertex.
                angolo = polLine.VertexList[1].GetAngle(polLine.VertexList[0]);
                Vertex newVertex = new Vertex();
                wPoint = new gPoint();
                wPoint.x = polLine.VertexList[0].x - direzione * Math.Sin(angolo);
                wPoint.y = polLine.VertexList[0].y + direzione * Math.Cos(angolo);
                newVertex.SetValue(wPoint.x, wPoint.y, wPoint.z);
                polLine.VertexList.InsertAt(0, newVertex);

                this.VdDoc.ActiveLayOut.Entities.AddItem(polLine);
                // The guaine layer was unlocked above for the addition and is locked again
                // afterwards.
                polLine.Layer.Lock = true;
            }

        }

        public void SetRiferimentoMaterialePratica(RiferimentoMaterialePratica rif)
        {
            // Assigns the field without the property's XProperty update and without raising
            // PropertyUpdated, so it also works when no polyline exists yet.
            riferimentoMaterialePratica = rif;
        }
    }
}
