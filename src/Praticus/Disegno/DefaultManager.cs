/*
 * Holds the default drawing settings: outline colour, line weight and style for each shape kind,
 * background, motif and fill for closed shapes, text and dimension sizes, pipe route labels,
 * per-service sleeve and joint colours, and a few shared objects such as the layer manager, the
 * default material reference and the display options. Every value sits in a private field with an
 * initializer and is reached only through a property; there are no methods, no explicit
 * constructor and no events, so no call order is needed and all state lives per instance. Setters
 * come in two shapes, plain assignment and compare-then-assign, and none of them validates its
 * input. Colours, enums, numbers and flags are copied out on each read, while the class-typed
 * defaults are handed out as live instances.
 */
using Praticus.Common;
using Praticus.Common.Enums;
using System.Drawing;
using static Praticus.Disegno.PersonalizzazioniDisegno.Simbolo;

namespace Praticus.Disegno
{
    /// <summary>
    /// Classe per la gestione dei valori di default.
    /// </summary>
    public class DefaultManager
    {
        /// <summary>
        /// Plain mutable store of drawing defaults: setters never validate, so any enum value,
        /// colour or number passed in is kept as is.
        /// </summary>
        Color coloreLinea = Color.Black;
        /// <summary>
        /// Every outline group starts with the same trio of black, EnumSpessori.Minima and
        /// EnumStili.Continua; the Common.Enums qualifier here and the bare EnumSpessori below name
        /// the same type through the using directive.
        /// </summary>
        EnumSpessori spessoreLinea = Common.Enums.EnumSpessori.Minima;
        EnumStili stileLinea = EnumStili.Continua;

        /// <summary>
        /// Arc defaults repeat the line's values but are held in separate fields, so changing
        /// ColoreLinea leaves ColoreArco black.
        /// </summary>
        Color coloreArco = Color.Black;
        EnumSpessori spessoreArco = EnumSpessori.Minima;
        EnumStili stileArco = EnumStili.Continua;

        /// <summary>
        /// Circle outline values; the circle also has the background, motif and fill fields below,
        /// which the line and arc lack.
        /// </summary>
        Color coloreCerchio = Color.Black;
        EnumSpessori spessoreCerchio = EnumSpessori.Minima;
        EnumStili stileCerchio = EnumStili.Continua;
        /// <summary>
        /// Background and fill start black like the outline; with motivo Assente they are kept but
        /// carry no visible pattern until a motif is chosen.
        /// </summary>
        Color coloreSfondoCerchio = Color.Black;
        EnumMotivi motivoCerchio = EnumMotivi.Assente;
        /// <summary>
        /// Fill colour is a separate field from the background colour, so the two can differ even
        /// though both start black.
        /// </summary>
        Color riempimentoCerchio = Color.Black;

        /// <summary>
        /// Rectangle defaults copy the circle's six values one for one, but in their own fields, so
        /// the two shapes can be changed independently.
        /// </summary>
        Color coloreRettangolo = Color.Black;
        EnumSpessori spessoreRettangolo = EnumSpessori.Minima;
        EnumStili stileRettangolo = EnumStili.Continua;
        Color coloreSfondoRettangolo = Color.Black;
        EnumMotivi motivoRettangolo = EnumMotivi.Assente;
        Color riempimentoRettangolo = Color.Black;

        /// <summary>
        /// The generic shape carries the same six outline and fill values as the circle and
        /// rectangle.
        /// </summary>
        Color coloreFormaGenerica = Color.Black;
        EnumSpessori spessoreFormaGenerica = EnumSpessori.Minima;
        EnumStili stileFormaGenerica = EnumStili.Continua;
        Color coloreSfondoFormaGenerica = Color.Black;
        EnumMotivi motivoFormaGenerica = EnumMotivi.Assente;
        Color riempimentoFormaGenerica = Color.Black;

        /// <summary>
        /// Polylines get outline values only, with no background, motif or fill fields.
        /// </summary>
        Color coloreEntitaPolilinea = Color.Black;
        EnumSpessori spessoreEntitaPolilinea = EnumSpessori.Minima;
        EnumStili stileEntitaPolilinea = EnumStili.Continua;

        /// <summary>
        /// Exposed as ColorePercorsi; it starts black like every plain outline.
        /// </summary>
        Color coloreTubazioni = Color.Black;
        /// <summary>
        /// Pipe routes and sleeves use Minima_0, not Minima like the other shapes, so a route
        /// starts at a different weight from a plain line.
        /// </summary>
        EnumSpessori spessoreTubazioni = EnumSpessori.Minima_0;
        /// <summary>
        /// The route style stays Continua like the others; only its weight differs from the plain
        /// shapes.
        /// </summary>
        EnumStili stileTubazioni = EnumStili.Continua;

        /// <summary>
        /// The sleeve has its own weight and style fields, starting equal to the route's, but no
        /// general colour field, only the per-service sleeve colours further down.
        /// </summary>
        EnumSpessori spessoreGuaina = EnumSpessori.Minima_0;
        EnumStili stileGuaina = EnumStili.Continua;

        /// <summary>
        /// Material type starts at TipoMateriali.Nessuno and reads back unchanged until
        /// TipoMateriale is set.
        /// </summary>
        TipoMateriali tipoMateriale = TipoMateriali.Nessuno;
        /// <summary>
        /// Text fields start as string.Empty, not null; the setters accept null, so after an
        /// assignment consumers cannot assume non-null.
        /// </summary>
        string testoTubazioni = string.Empty;
        /// <summary>
        /// Route label size 0.1 matches dimensioneTesto, while dimensioneQuota starts at 20.0, a
        /// scale two hundred times larger.
        /// </summary>
        double dimensioneTestotubazioni = 0.1;
        /// <summary>
        /// Formazione, FormazioneMessaATerra, DN and Phi wrap four independent label strings, each
        /// starting empty and each exposed through a compare-then-assign property.
        /// </summary>
        string formazione = string.Empty;
        string formazioneMessaATerra = string.Empty;
        string dN = string.Empty;
        string phi = string.Empty;

        Color coloreTesto = Color.Black;
        string contenutoTesto = string.Empty;
        /// <summary>
        /// The font name is stored as plain text; nothing here checks that a font with this name
        /// exists.
        /// </summary>
        string fontFamily = "Tahoma";
        double dimensioneTesto = 0.1;

        /// <summary>
        /// Dimension type starts as dim_Aligned; TipoQuote stores any other EnumTipoQuote value,
        /// including an integer cast that matches no named member.
        /// </summary>
        EnumTipoQuote tipoQuote = EnumTipoQuote.dim_Aligned;
        /// <summary>
        /// dimensioneQuota is a separate value from dimensioneTesto, so the two sizes are changed
        /// independently.
        /// </summary>
        double dimensioneQuota = 20.0;
        /// <summary>
        /// Shared by LunghezzaTubazioni and Lunghezza: writing either property changes what the
        /// other returns.
        /// </summary>
        double lunghezzaPercorsi = 0.0;
        /// <summary>
        /// Starts false, and MostraQuote writes it only when the new value differs.
        /// </summary>
        bool mostraQuote = false;

        /// <summary>
        /// Created once per DefaultManager and exposed read-only, so every caller shares and
        /// mutates this same LayerManager instance.
        /// </summary>
        Biz.LayerManager layerManager = new Biz.LayerManager();

        /// <summary>
        /// Default reference and material are single instances handed out by reference; changing
        /// them through the getter changes the defaults themselves.
        /// </summary>
        RiferimentoMaterialePratica riferimentoMaterialePraticaDefault = new RiferimentoMaterialePratica(false);
        /// <summary>
        /// Starting angle is 0; AngoloDiDefault stores any double, negative or NaN included, with
        /// no normalisation to a range.
        /// </summary>
        double angoloDiDefault = 0;
        /// <summary>
        /// Zoom 0.05 and angle 0 are the starting view values; zero zoom is not rejected by the
        /// setter.
        /// </summary>
        double zoomDiDefault = 0.05;

        /// <summary>
        /// Both the joint and sleeve flags start false and use plain setters without a comparison.
        /// </summary>
        bool mostraGiunti = false;
        bool haGuaina = false;
        /// <summary>
        /// The field type resolves through the using static import of
        /// PersonalizzazioniDisegno.Simbolo, while the initializer spells out the qualified path;
        /// both name the same nested enum.
        /// </summary>
        EnumPosizioniInsert posizioniInsert = PersonalizzazioniDisegno.Simbolo.EnumPosizioniInsert.BASSOSINISTRO;

        /// <summary>
        /// Legend label text starts empty, and EtichettaLegenda assigns whatever it receives, null
        /// included.
        /// </summary>
        string etichettaLegenda = string.Empty;
        bool visibilitaEtichettaLegenda = true;

        /// <summary>
        /// Sleeve colours per service; each service uses the same colour for sleeves and joints
        /// below, so changing one without the other makes them differ.
        /// </summary>
        Color coloreGuaineGas = Color.FromArgb(247, 195, 16);
        /// <summary>
        /// The three-argument Color.FromArgb sets alpha to 255, so these custom colours are fully
        /// opaque, like the named colours next to them.
        /// </summary>
        Color coloreGuaineAntincendio = Color.FromArgb(4, 67, 120);
        Color coloreGuaineIdraulico = Color.FromArgb(7, 240, 232);
        Color coloreGuaineMessaATerra = Color.OliveDrab;
        Color coloreGuaineElettrico = Color.Goldenrod;

        /// <summary>
        /// Joint colours are stored as their own Color values rather than read from the sleeve
        /// fields, so both sets are initialised separately from the same literals.
        /// </summary>
        Color coloreGiuntiGas = Color.FromArgb(247, 195, 16);
        Color coloreGiuntiAntincendio = Color.FromArgb(4, 67, 120);
        Color coloreGiuntiIdraulico = Color.FromArgb(7, 240, 232);
        Color coloreGiuntiMessaATerra = Color.OliveDrab;
        Color coloreGiuntiElettrico = Color.Goldenrod;

        /// <summary>
        /// Joint radius 0.01 is ten times smaller than the default text size of 0.1.
        /// </summary>
        double raggioGiunti = 0.01;
        /// <summary>
        /// Leader text starts empty; TestoLeader writes directly, with no comparison.
        /// </summary>
        string testoLeader = string.Empty;
        /// <summary>
        /// Arrow size 1.0 is set on its own, unrelated to the 0.1 text size or the 20.0 dimension
        /// size.
        /// </summary>
        double dimensioneFrecciaLeader = 1.0;

        /// <summary>
        /// Replacing this through MaterialePraticaDefaultTubazioni drops the manager's only link to
        /// the instance built here.
        /// </summary>
        MaterialePratica materialePraticaDefaultTubazioni = new MaterialePratica(string.Empty);

        /// <summary>
        /// Replaceable through the setter; holders of the old instance keep the old options.
        /// </summary>
        Common.Tavole.OpzioniVisualizzazione opzioniVisualizzazione = new Common.Tavole.OpzioniVisualizzazione();

        /// <summary>
        /// Line properties assign directly, with no equality check; the stored result is the same
        /// as with the guarded setters of the circle region.
        /// </summary>
        public Color ColoreLinea
        {
            get { return coloreLinea; }
            set { coloreLinea = value; }
        }

        public EnumSpessori SpessoreLinea
        {
            get { return spessoreLinea; }
            set { spessoreLinea = value; }
        }

        public EnumStili StileLinea
        {
            get { return stileLinea; }
            set { stileLinea = value; }
        }

        #region Per il cerchio
        /// <summary>
        /// Setters in this region skip the assignment when the value is unchanged; no event is
        /// raised either way, so the check only avoids a redundant write.
        /// </summary>
        public Color ColoreCerchio
        {
            get
            {
                return coloreCerchio;
            }
            set
            {
                // Color equality compares the ARGB value together with its known-colour and name
                // state, so assigning Color.FromArgb(0, 0, 0) over the initial Color.Black is not
                // treated as equal and is written.
                if (coloreCerchio == value)
                    return;
                coloreCerchio = value;

            }
        }

        /// <summary>
        /// Any EnumSpessori value is accepted, including an integer cast that matches no named
        /// member; only an equal value is skipped.
        /// </summary>
        public EnumSpessori SpessoreCerchio
        {
            get
            {
                return spessoreCerchio;
            }
            set
            {
                if (spessoreCerchio == value)
                    return;
                spessoreCerchio = value;
            }
        }

        public EnumStili StileCerchio
        {
            get
            {
                return stileCerchio;
            }
            set
            {
                if (stileCerchio == value)
                    return;
                stileCerchio = value;
            }
        }

        /// <summary>
        /// Background colour of the circle, independent of RiempimentoCerchio; setting one leaves
        /// the other as it was.
        /// </summary>
        public Color ColoreSfondoCerchio
        {
            get
            {
                return coloreSfondoCerchio;
            }
            set
            {
                if (coloreSfondoCerchio == value)
                    return;
                coloreSfondoCerchio = value;
            }
        }

        /// <summary>
        /// Motif starts at Assente; switching it back to Assente later is stored the same way as
        /// any other value.
        /// </summary>
        public EnumMotivi MotivoCerchio
        {
            get
            {
                return motivoCerchio;
            }
            set
            {
                if (motivoCerchio == value)
                    return;
                motivoCerchio = value;
            }
        }

        public Color RiempimentoCerchio
        {
            get
            {
                return riempimentoCerchio;
            }
            set
            {
                if (riempimentoCerchio == value)
                    return;
                riempimentoCerchio = value;
            }
        }
        #endregion

        #region Per l'arco
        /// <summary>
        /// Arc setters have no equality guard, so every assignment writes, but the observable state
        /// is the same as with a guard.
        /// </summary>
        public Color ColoreArco
        {
            get { return coloreArco; }
            set { coloreArco = value; }
        }

        public EnumSpessori SpessoreArco
        {
            get { return spessoreArco; }
            set { spessoreArco = value; }
        }

        public EnumStili StileArco
        {
            get { return stileArco; }
            set { stileArco = value; }
        }
        #endregion

        #region Per il rettangolo

        /// <summary>
        /// Rectangle properties follow the circle pattern exactly, each wrapping its own field.
        /// </summary>
        public Color ColoreRettangolo
        {
            get
            {
                return coloreRettangolo;
            }
            set
            {
                if (coloreRettangolo == value)
                    return;
                coloreRettangolo = value;
            }
        }

        public EnumSpessori SpessoreRettangolo
        {
            get
            {
                return spessoreRettangolo;
            }
            set
            {
                if (spessoreRettangolo == value)
                    return;
                spessoreRettangolo = value;
            }
        }

        public EnumStili StileRettangolo
        {
            get
            {
                return stileRettangolo;
            }
            set
            {
                if (stileRettangolo == value)
                    return;
                stileRettangolo = value;
            }
        }

        public Color ColoreSfondoRettangolo
        {
            get
            {
                return coloreSfondoRettangolo;
            }
            set
            {
                if (coloreSfondoRettangolo == value)
                    return;
                coloreSfondoRettangolo = value;
            }
        }

        public EnumMotivi MotivoRettangolo
        {
            get
            {
                return motivoRettangolo;
            }
            set
            {
                if (motivoRettangolo == value)
                    return;
                motivoRettangolo = value;
            }
        }

        public Color RiempimentoRettangolo
        {
            get
            {
                return riempimentoRettangolo;
            }
            set
            {
                if (riempimentoRettangolo == value)
                    return;
                riempimentoRettangolo = value;
            }
        }
        #endregion

        #region Per il testo
        /// <summary>
        /// Uses the same Color equality as the circle setters, so a named colour and an ARGB colour
        /// with equal components count as different and are written.
        /// </summary>
        public Color ColoreTesto
        {
            get
            {
                return coloreTesto;
            }
            set
            {
                if (coloreTesto == value)
                    return;
                coloreTesto = value;
            }
        }

        /// <summary>
        /// No range check: zero or negative sizes are stored. This size is separate from
        /// DimensioneTestoPercorsi even though both start at 0.1.
        /// </summary>
        public double DimensioneTesto
        {
            get { return dimensioneTesto; }
            set
            {
                // Exact double comparison: a value differing only by rounding still counts as a
                // change.
                if (dimensioneTesto == value)
                    return;
                dimensioneTesto = value;
            }
        }

        public string ContenutoTesto
        {
            get { return contenutoTesto; }
            set
            {
                // String == compares by content, so assigning an equal string keeps the existing
                // reference.
                if (contenutoTesto == value)
                    return;
                contenutoTesto = value;
            }
        }

        /// <summary>
        /// Null passes the guard while the stored value is a string, since null == "Tahoma" is
        /// false, and is then stored as the font name.
        /// </summary>
        public string FontFamily
        {
            get { return fontFamily; }
            set
            {
                if (fontFamily == value)
                    return;
                fontFamily = value;
            }
        }
        #endregion

        #region Per la Forma Generica

        /// <summary>
        /// Generic shape properties repeat the circle's compare-then-assign pattern, one field
        /// each.
        /// </summary>
        public Color ColoreFormaGenerica
        {
            get
            {
                return coloreFormaGenerica;
            }
            set
            {
                if (coloreFormaGenerica == value)
                    return;
                coloreFormaGenerica = value;
            }
        }

        public EnumSpessori SpessoreFormaGenerica
        {
            get
            {
                return spessoreFormaGenerica;
            }
            set
            {
                if (spessoreFormaGenerica == value)
                    return;
                spessoreFormaGenerica = value;
            }
        }

        public EnumStili StileFormaGenerica
        {
            get
            {
                return stileFormaGenerica;
            }
            set
            {
                if (stileFormaGenerica == value)
                    return;
                stileFormaGenerica = value;
            }
        }

        public Color ColoreSfondoFormaGenerica
        {
            get
            {
                return coloreSfondoFormaGenerica;
            }
            set
            {
                if (coloreSfondoFormaGenerica == value)
                    return;
                coloreSfondoFormaGenerica = value;
            }
        }

        public EnumMotivi MotivoFormaGenerica
        {
            get
            {
                return motivoFormaGenerica;
            }
            set
            {
                if (motivoFormaGenerica == value)
                    return;
                motivoFormaGenerica = value;
            }
        }

        public Color RiempimentoFormaGenerica
        {
            get
            {
                return riempimentoFormaGenerica;
            }
            set
            {
                if (riempimentoFormaGenerica == value)
                    return;
                riempimentoFormaGenerica = value;
            }
        }
        #endregion

        #region Per la Polilinea
        /// <summary>
        /// The property name drops "Entita" from the field name it wraps.
        /// </summary>
        public Color ColorePolilinea
        {
            get
            {
                return coloreEntitaPolilinea;
            }
            set
            {
                if (coloreEntitaPolilinea == value)
                    return;
                coloreEntitaPolilinea = value;
            }
        }
        
        /// <summary>
        /// Reads and writes spessoreEntitaPolilinea, which starts at Minima like the other shapes.
        /// </summary>
        public EnumSpessori SpessorePolilinea
        {
            get
            {
                return spessoreEntitaPolilinea;
            }
            set
            {
                if (spessoreEntitaPolilinea == value)
                    return;
                spessoreEntitaPolilinea = value;
            }
        }

        public EnumStili StilePolilinea
        {
            get
            {
                return stileEntitaPolilinea;
            }
            set
            {
                if (stileEntitaPolilinea == value)
                    return;
                stileEntitaPolilinea = value;
            }
        }
        #endregion
        
        #region Per il Percorso
        /// <summary>
        /// colore del percorso
        /// </summary>
        public Color ColorePercorsi
        {
            get
            {
                return coloreTubazioni;
            }
            set
            {
                if (coloreTubazioni == value)
                    return;
                coloreTubazioni = value;
            }
        }
        /// <summary>
        /// spessore del percorso
        /// </summary>
        public EnumSpessori SpessorePercorsi
        {
            get
            {
                return spessoreTubazioni;
            }
            set
            {
                if (spessoreTubazioni == value)
                    return;
                spessoreTubazioni = value;
            }
        }
        /// <summary>
        /// stile del percorso
        /// </summary>
        public EnumStili StilePercorsi
        {
            get
            {
                return stileTubazioni;
            }
            set
            {
                if (stileTubazioni == value)
                    return;
                stileTubazioni = value;
            }
        }
        /// <summary>
        /// tipo del materiale
        /// </summary>
        public TipoMateriali TipoMateriale
        {
            // Plain setter; any TipoMateriali value, named or not, is kept.
            get { return tipoMateriale; }
            set { tipoMateriale = value; }
        }
        /// <summary>
        /// Grandezza del testo del percorso
        /// </summary>
        public double DimensioneTestoPercorsi
        {
            // Backed by dimensioneTestotubazioni, not dimensioneTesto; changing DimensioneTesto
            // leaves this at 0.1.
            get
            {
                return dimensioneTestotubazioni;
            }
            set
            {
                if (dimensioneTestotubazioni == value)
                    return;
                dimensioneTestotubazioni = value;
            }
        }

        /// <summary>
        /// testo del percorso
        /// </summary>
        public string Formazione
        {
            // When the stored value is empty and null comes in, the guard sees them as different,
            // so null is written; a later empty string is then written again.
            get
            {
                return formazione;
            }
            set
            {
                if (formazione == value)
                    return;
                formazione = value;
            }
        }
        /// <summary>
        /// testo del percorso
        /// </summary>
        public string FormazioneMessaATerra
        {
            get
            {
                return formazioneMessaATerra;
            }
            set
            {
                if (formazioneMessaATerra == value)
                    return;
                formazioneMessaATerra = value;
            }
        }
        /// <summary>
        /// testo del percorso
        /// </summary>
        public string DN
        {
            // DN and Phi are separate strings; neither setter trims, parses or relates one to the
            // other.
            get
            {
                return dN;
            }
            set
            {
                if (dN == value)
                    return;
                dN = value;
            }
        }
        /// <summary>
        /// testo del percorso
        /// </summary>

        public string Phi
        {
            get
            {
                return phi;
            }
            set
            {
                if (phi == value)
                    return;
                phi = value;
            }
        }
        /// <summary>
        /// testo del percorso
        /// </summary>
        public string TestoTubazioni
        {
            // Exposed as TestoTubazioni, keeping the field's own name unlike the Percorsi-named
            // properties around it.
            get
            {
                return testoTubazioni;
            }
            set
            {
                if (testoTubazioni == value)
                    return;
                testoTubazioni = value;
            }
        }

        /// <summary>
        /// Same field as Lunghezza in the dimensions region; both names read and write one value.
        /// </summary>
        public double LunghezzaTubazioni
        {
            get
            {
                return lunghezzaPercorsi;
            }
            set
            {
                // Double == treats 0.0 and -0.0 as equal, so writing -0.0 over the initial 0.0
                // returns early and the stored zero keeps its positive sign.
                if (lunghezzaPercorsi == value)
                    return;
                lunghezzaPercorsi = value;
            }
        }

        /// <summary>
        /// False by default, so joints are drawn only after this is switched on.
        /// </summary>
        public bool MostraGiunti 
        { 
            get => mostraGiunti; 
            set => mostraGiunti = value; 
        }

        /// <summary>
        /// Starts at BASSOSINISTRO; the plain setter stores any enum value.
        /// </summary>
        public EnumPosizioniInsert PosizioniInsert 
        { 
            get => posizioniInsert; 
            set => posizioniInsert = value; 
        }

        /// <summary>
        /// Per-service sleeve colour setters assign directly; none of them affects the joint colour
        /// for the same service.
        /// </summary>
        public Color ColoreGuaineGas 
        { 
            get => coloreGuaineGas; 
            set => coloreGuaineGas = value; 
        }
        
        public Color ColoreGuaineAntincendio 
        { 
            get => coloreGuaineAntincendio; 
            set => coloreGuaineAntincendio = value; 
        }
        
        public Color ColoreGuaineIdraulico 
        { 
            get => coloreGuaineIdraulico; 
            set => coloreGuaineIdraulico = value; 
        }

        public Color ColoreGuaineMessaATerra 
        { 
            get => coloreGuaineMessaATerra; 
            set => coloreGuaineMessaATerra = value; 
        }

        public Color ColoreGuaineElettrico 
        { 
            get => coloreGuaineElettrico; 
            set => coloreGuaineElettrico = value; 
        }
        
        /// <summary>
        /// Joint colour setters match the sleeve ones and touch only their own field.
        /// </summary>
        public Color ColoreGiuntiGas 
        { 
            get => coloreGiuntiGas; 
            set => coloreGiuntiGas = value; 
        }
        
        public Color ColoreGiuntiAntincendio 
        { 
            get => coloreGiuntiAntincendio; 
            set => coloreGiuntiAntincendio = value; 
        }
        
        public Color ColoreGiuntiIdraulico 
        { 
            get => coloreGiuntiIdraulico; 
            set => coloreGiuntiIdraulico = value; 
        }
        
        public Color ColoreGiuntiMessaATerra 
        { 
            get => coloreGiuntiMessaATerra; 
            set => coloreGiuntiMessaATerra = value; 
        }

        public Color ColoreGiuntiElettrico 
        { 
            get => coloreGiuntiElettrico; 
            set => coloreGiuntiElettrico = value; 
        }
        
        /// <summary>
        /// False by default; the sleeve weight, style and colours apply only where a sleeve is
        /// enabled.
        /// </summary>
        public bool HaGuaina 
        { 
            get => haGuaina; 
            set => haGuaina = value; 
        }

        /// <summary>
        /// Separate from SpessorePercorsi: both start at Minima_0, but changing one leaves the
        /// other unchanged.
        /// </summary>
        public EnumSpessori SpessoreGuaina 
        { 
            get => spessoreGuaina; 
            set => spessoreGuaina = value; 
        }
        
        public EnumStili StileGuaina 
        { 
            get => stileGuaina; 
            set => stileGuaina = value; 
        }
        #endregion

        #region Per le Quote/Leader

        /// <summary>
        /// Tipo di quota
        /// </summary>
        public EnumTipoQuote TipoQuote
        {
            // Compare-then-assign like the circle setters; nothing else in this class changes when
            // the dimension type does.
            get
            {
                return tipoQuote;
            }
            set
            {
                if (tipoQuote == value)
                    return;
                tipoQuote = value;
            }
        }

        /// <summary>
        /// Grandezza del testo della quota
        /// </summary>
        public double DimensioneQuota
        {
            // No range check: a zero or negative dimension size is stored as given.
            get
            {
                return dimensioneQuota;
            }
            set
            {
                if (dimensioneQuota == value)
                    return;
                dimensioneQuota = value;
            }
        }

        /// <summary>
        /// Plain setter; unlike the other text properties it has no equality guard, with the same
        /// end result.
        /// </summary>
        public string TestoLeader 
        { 
            get => testoLeader; 
            set => testoLeader = value; 
        }

        /// <summary>
        /// Alias of LunghezzaTubazioni, sharing lunghezzaPercorsi.
        /// </summary>
        public double Lunghezza
        {
            get
            {
                return lunghezzaPercorsi;
            }
            set
            {
                // NaN never compares equal, even to itself, so assigning double.NaN passes the
                // guard and writes every time.
                if (lunghezzaPercorsi == value)
                    return;
                lunghezzaPercorsi = value;
            }
        }

        public bool MostraQuote
        {
            get
            {
                return mostraQuote;
            }
            set
            {
                // Only true or false can arrive, so the guard simply skips re-setting the same
                // flag.
                if (mostraQuote == value)
                    return;
                mostraQuote = value;

            }
        }

        #endregion

        /// <summary>
        /// No setter: the layer manager cannot be swapped, only modified in place.
        /// </summary>
        public Biz.LayerManager LayerManager
        {
            get
            {
                return layerManager;
            }
        }

        /// <summary>
        /// The setter accepts any instance, null included; after a replacement, callers holding the
        /// old instance keep it, but it is no longer the default.
        /// </summary>
        public RiferimentoMaterialePratica RiferimentoMaterialePraticaDefault
        {
            get { return riferimentoMaterialePraticaDefault; }
            set { riferimentoMaterialePraticaDefault = value; }
        }

        public double AngoloDiDefault
        {
            get { return angoloDiDefault; }
            set { angoloDiDefault = value; }
        }

        public double ZoomDiDefault
        {
            get { return zoomDiDefault; }
            set { zoomDiDefault = value; }
        }

        /// <summary>
        /// Joint radius has no lower bound; zero or negative values are stored.
        /// </summary>
        public double RaggioGiunti 
        { 
            get => raggioGiunti; 
            set => raggioGiunti = value; 
        }
        /// <summary>
        /// Arrow size is stored as given, with no range check.
        /// </summary>
        public double DimensioneFrecciaLeader 
        { 
            get => dimensioneFrecciaLeader; 
            set => dimensioneFrecciaLeader = value; 
        }

        public MaterialePratica MaterialePraticaDefaultTubazioni 
        { 
            get => materialePraticaDefaultTubazioni; 
            set => materialePraticaDefaultTubazioni = value; 
        }

        public string EtichettaLegenda
        {
            get => etichettaLegenda;
            set => etichettaLegenda = value;
        }

        /// <summary>
        /// True by default, unlike the other flags here, so legend labels start visible.
        /// </summary>
        public bool VisibilitaEtichettaLegenda
        {
            get => visibilitaEtichettaLegenda;
            set => visibilitaEtichettaLegenda = value;
        }

        /// <summary>
        /// The getter hands out the live options object, so changes made through it persist in this
        /// manager.
        /// </summary>
        public Common.Tavole.OpzioniVisualizzazione OpzioniVisualizzazione
        {
            get
            {
                return opzioniVisualizzazione;
            }
            set
            {
                // Null is accepted here and then returned by the getter.
                opzioniVisualizzazione = value;
            }
        }
    }
}
