/*
 * Groups the enumerations of the electrical model as types nested in one class, so they are
 * referred to as EnumsElettrico.Name. Every member has an explicit integer value, and some of
 * these values travel as plain integers: CategoriaProtezione stores its category code as an int,
 * reads it from XML and casts it to CodiceCategorie. Renumbering a member therefore changes the
 * meaning of stored data. The container members of CodiceCategorie take their values from
 * TipiContenitori, which ties those two enums together.
 */
namespace Praticus.QuadroElettrico {
  #region ENUM SULLE CATEGORIE
  public class EnumsElettrico {
    #region ENUM INTERRUTTORI MODULARI E SCATOLATI
    /// <summary>
    /// Ordered from most to fewest poles, with NESSUN_POLO as the last value, 6.
    /// </summary>
    public enum TipiPoli {
      POLI_4P = 0,
      POLI_3PN = 1,
      POLI_3P = 2,
      POLI_2P = 3,
      POLI_1PN = 4,
      POLI_1P = 5,
      NESSUN_POLO = 6,
    }

    /// <summary>
    /// TIPO_NON_INDICATO (2) comes after the real values, as do the not-indicated members of
    /// TipiContattiPresaQuadro (3), TipiCurve (5) and TipiCaratteristicheFunzionamento (3).
    /// </summary>
    public enum TipiStrutturaComponenti {
      SINGOLA = 0,
      DOPPIA = 1,
      TIPO_NON_INDICATO = 2,
    }

    public enum TensioniPI {
      V_230 = 0,
      V_400 = 1,
    }

    public enum TipiContattiPresaQuadro {
      CN2P_T = 0,
      CN3P_T = 1,
      CN3P_N_T = 2,
      NON_INDICATO = 3,
    }

    public enum NormePI {
      CEI_EN_60898 = 0,
      CEI_EN_60947_2 = 1,
    }

    public enum TipiPI {
      Icn_Icu = 0,
      Ics = 1,
    }

    /// <summary>
    /// NESSUN_FUSIBILE (2) comes after the two fuse types.
    /// </summary>
    public enum TipiFusibili {
      TIPO_gG = 0,
      TIPO_aM = 1,
      NESSUN_FUSIBILE = 2,
    }

    public enum TipiCurve {
      CURVA_B = 0,
      CURVA_C = 1,
      CURVA_D = 2,
      CURVA_K = 3,
      CURVA_Z = 4,
      TIPO_NON_INDICATO = 5,
    }
    #endregion

    #region ENUM INTERRUTTORI DIFFERENZIALI
    public enum TipiImmunizzazioneDifferenziale {
      NON_IMMUNIZZATO = 0,
      IMMUNIZZATO = 1,
    }

    public enum TipiSelettivitaDifferenziale {
      ISTANTANEO = 0,
      SELETTIVO = 1,
    }

    public enum TipiCaratteristicheFunzionamento {
      TIPO_AC = 0,
      TIPO_A = 1,
      TIPO_B = 2,
      TIPO_NON_INDICATO = 3,
    }

    public enum TipiBobinaDifferenziale {
      INTERNA = 0,
      TOROIDE_SEPARATO = 1,
    }
    #endregion

    #region ENUM FRUTTI GENERICI
    public enum TipiFruttoGenerico {
      PRESA_TV = 0,
      PRESA_TELEFONICA = 1,
      PRESA_DATI = 2,
      PRESA_AUDIO = 3,
      PRESA_SPECIALE = 4,
    }
    #endregion

    #region ENUM CAVI GENERICI
    public enum MaterialiCavo {
      Rame = 0,
      Alluminio = 1,
    }

    public enum TipiCavo {
      SoloUnipolare = 0,
      SoloMultipolare = 1,
      UnipolareMultipolare = 2,
    }
    #endregion

    #region ENUM COMANDI
    public enum TipiComando {
      INTERRUTTORE = 0,
      DEVIATORE = 1,
      INVERTITORE = 2,
      PULSANTE = 3,
      COMMUTATORE = 4,
      DIMMER = 5,
      REGOLAZIONE_CONTROLLO = 6,
      ALTRO = 7,
    }

    public enum BloccoDataElementSegnoGrafico {
      NESSUNO = 0,
      STESSA_CATEGORIA = 1,
      STESSA_TIPOLOGIA = 2,
    }
    #endregion

    #region ENUM LAMPADE
    public enum TipiLampada {
      LAMPADA_INCANDESCENZA = 0,
      LAMPADA_FLUORESCENZA = 1,
      LAMPADA_ALOGENA = 2,
      LAMPADA_LED = 3,
      LAMPADA_A_SCARICA = 4,
    }
    #endregion

    #region ENUM ACCESSORI, ELEMENTI E CARICHI
    /// <summary>
    /// GENERICO is 0 here, in TipiCaricoElettrico and in TipiElementoGenerico, so a
    /// default-initialized value of each of these types is GENERICO.
    /// </summary>
    public enum TipiAccessorio {
      GENERICO = 0,
    }

    public enum TipiCaricoElettrico {
      GENERICO = 0,
      POMPA_ELETTRICA = 1,
      SCALDACQUA = 2,
      SERRATURA_ELETTRICA = 3,
      VENTILATORE = 4,
      LAVATRICE = 5,
      PIANO_COTTURA = 6,
      FRIGORIFERO = 7,
      MOTORE = 8,
      ELETTROVALVOLA = 9,
      CAPPA = 10,
    }

    public enum TipiElementoGenerico {
      GENERICO = 0,
      SENSORE_MOVIMENTO = 1,
      ANTENNA = 2,
      ANTENNA_PARABOLICA = 3,
      TELECAMERA = 4,
      RIVELATORE_GAS_METANO = 5,
      RIVELATORE_GAS_GPL = 6,
      RIVELATORE_ACQUA = 7,
      RIVELATORE_FUMO = 8,
      CENTRALE_ALLARME = 9,
      CITOFONO = 10,
      VIDEOCITOFONO = 11,
      CITOFONO_ESTERNO = 12,
    }
    #endregion

    #region ENUM COMPOSIZIONI INTERRUTTORI
    /// <summary>
    /// Codes are grouped by family in bands of hundreds, for example 100-105 for automatic and
    /// differential switches, 300-310 for disconnectors and 500-520 for measuring instruments.
    /// JOLLY (0) is the value a category gets when Load finds no code, and also the value
    /// GetCodiceCategoria1 returns past the end of the list.
    /// </summary>
    public enum CodiceCategorie {
      // MANIFESTO QUADRI
      JOLLY = 0,
      USCITA_IN_MORSETTIERA = 1,

      // INTERRUTTORI AUTOMATICI E DIFFERENZIALI
      MAGNETOTERMICO = 100,
      DIFFERENZIALE = 101,
      MAGNETOTERMICO_DIFFERENZIALE = 102,
      TERMICO = 103,
      MAGNETICO = 104,
      MODULO_DIFFERENZIALE = 105,
      SALVAMOTORE = 200,
      FUSIBILE = 250,

      // SEZIONATORI
      SEZIONATORE = 300,
      SEZIONATORE_FUSIBILE = 301,
      INTERRUTTORE_MANOVRA_SEZIONATORE = 302,
      CONTATTORE = 303,
      RELE_MONOSTABILE = 304,
      RELE_PASSO_PASSO = 305,
      TEMPORIZZATORE = 306,
      INTERRUTTORE_ORARIO = 307,
      INTERRUTTORE_DI_MANOVRA_FUSIBILE = 308,
      INTERRUTTORE_DI_MANOVRA_SEZIONATORE_FUSIBILE = 309,
      RELE_GESTIONE_CARICHI = 310,

      // GENERATORI
      GRUPPO_ELETTROGENO = 400,

      // STRUMENTI DI MISURA
      VOLTMETRO = 500,
      VOLTMETRO_CV = 501,
      AMPEROMETRO = 502,
      AMPEROMETRO_x3 = 503,
      AMPEROMETRO_TA = 504,
      AMPEROMETRO_TAx3 = 505,
      AMPEROMETRO_3xTA_CA = 506,
      MULTIMETRO_TA = 507,
      CONTATORE_DI_ENERGIA = 508,
      CONTATORE_DI_ENERGIA_TA = 509,
      CONTAORE = 510,
      AMPEROMETRO_PER_TA = 511,
      MULTIMETRO_PER_TA = 512,
      CONTATORE_DI_ENERGIA_PER_TA = 513,
      TRASFORMATORE_AMPEROMETRICO = 520,

      // SEGNALAZIONE
      SCARICATORE = 600,
      LAMPADA_SPIA = 700,
      LAMPADA_SPIA_x3 = 701,
      SUONERIA_RONZATORE = 702,

      // PRESE
      PRESA_QUADRO = 800,
      PRESA_INTERBLOCCATA = 801,
      PRESA_INTERBLOCCATA_CON_FUSIBILE = 802,
      PRESA_INTERBLOCCATA_CON_MAGNETOTERMICO = 803,
      PRESA_INTERBLOCCATA_CON_MAGNETOTERMICO_DIFFERENZIALE = 804,
      PRESA_INTERBLOCCATA_CON_FINESTRA_DIN = 805,

      // SERVIZI
      TRASFORMATORE = 900,

      // CONTENITORI
      QUADRO = (int)TipiContenitori.QUADRO,
      CASSETTA_DERIVAZIONE = (int)TipiContenitori.CASSETTA_DERIVAZIONE,
      CASSETTA_FRUTTI = (int)TipiContenitori.CASSETTA_FRUTTI,
      PUNTO_LUCE = (int)TipiContenitori.PUNTO_LUCE,
      POZZETTO = (int)TipiContenitori.POZZETTO,
      POZZETTO_TERRA = (int)TipiContenitori.POZZETTO_TERRA,

      // CONDUTTURE
      CONDUTTURA = 1100,
      GIUNTO = 1101,
      CAVO = 1150,
      CONDOTTO_SBARRE = 1160,

      // FRUTTI
      FRUTTO_COMANDO = 1200,
      FRUTTO_PRESA = 1300,

      // LAMPADA
      LAMPADA = 1400,

      // FRUTTI GENERICI
      FRUTTO_GENERICO = 1700,

      // GENERICO
      CARICO_GENERICO = 1900,
      ELEMENTO_GENERICO = 2000,

      // ACCESSORI
      ACCESSORIO = 5000,
    }

    public enum TipoConduttura {
      CORRUGATO = 0,
      TUBO_FLESSIBILE = 1,
      TUBO_RIGIDO = 2,
      CANALINA = 3,
      PASSERELLA = 4,
    }
    #endregion

    #region ENUM META PROGETTAZIONE
    /// <summary>
    /// NonDefinito is 0 here, as is NonDefinita in TipiConnessione, so a default-initialized field
    /// of either type reads as not defined.
    /// </summary>
    public enum TipiCollegamentoQuadro {
      NonDefinito = 0,
      Cavo = 1,
      CondottoSbarre = 2,
    }

    public enum TipiConnessione {
      NonDefinita = 0,
      Monofase = 1,
      Trifase = 2,
    }
    #endregion

    #region ENUM CALCOLO SOVRATEMPERATURA
    /// <summary>
    /// NESSUNA is 0, so a default-initialized value selects no standard.
    /// CategoriaProtezione.UtileSovratemperatura2351 is a separate flag read from XML and is not
    /// derived from this enum.
    /// </summary>
    public enum NormeCalcoloSovratemperaturaQuadro {
      NESSUNA = 0,
      CEI1743 = 1,
      CEI2351 = 2,
    }
    #endregion

    #region ENUM CALCOLO DIMENSIONALE IMPIANTO
    public enum SistemiDiDistribuzione {
      TT = 0,
      TN_S = 1,
    }

    public enum MetodiDiSelezioneIn {
      InUgualeIb = 0,
      InMaggioreIb = 1
    }
    #endregion

    #region ENUM CONTENITORI
    /// <summary>
    /// Values 1000-1005 fill the band between TRASFORMATORE (900) and CONDUTTURA (1100) in
    /// CodiceCategorie; if a value here matched another CodiceCategorie member, the two names would
    /// become aliases of the same code.
    /// </summary>
    public enum TipiContenitori {
      QUADRO = 1000,
      CASSETTA_DERIVAZIONE = 1001,
      CASSETTA_FRUTTI = 1002,
      PUNTO_LUCE = 1003,
      POZZETTO = 1004,
      POZZETTO_TERRA = 1005,
    }
    #endregion

    #region ENUM CALCOLI E METODI DI DIMENSIONAMENTO
    public enum MetodiDimensionamento {
      Automatico = 0,
      Semiautomatico = 1,
      Manuale = 2
    }

    public enum ElettricoTipiCalcolo {
      Diagnostica = 0,
      Verifica = 1,
      Calcolo = 2,
    }
    #endregion

    #region ENUM PER LA STAMPA
    public enum ElettricoOpzioniStampa {
      CURVA_INTERVENTO = 0,
      CURVA_ENERGIA_PASSANTE = 1,
      INTERSEZIONE_PROTEZIONE_CAVO = 2,
      SELETTIVITA = 3,
      BACKUP = 4,
    }

    public enum ElettricoConfigurazioniCartiglioQuadri {
      STANDARD = 0,
      PERSONALIZZATO = 1,
    }
    #endregion

    #region ENUM SISTEMA
    public enum UM {
      CADAUNO = 0,
      METRI = 1,
      CENTIMETRI = 2
    }

    /// <summary>
    /// Declared with int as its underlying type, which is also the default. The three-phase values
    /// come first (0, 1), followed by one single-phase value for each phase conductor (2-4).
    /// </summary>
    public enum Fasi : int {
      L1L2L3 = 0,
      L1L2L3N = 1,
      L1N = 2,
      L2N = 3,
      L3N = 4,
    }
    #endregion

    #region ENUM CONDOTTURE
    public enum FormaConduttura {
      CIRCOLARE = 0,
      RETTANGOLARE = 1,
    }

    public enum MetodiCalcoloRiempimentoCondutture {
      RAGGIO_X_RAGGIO_X_PI = 0,
      DIAMETRO_X_DIAMETRO = 1,
    }
    #endregion

    #region ENUM VARI
    /// <summary>
    /// Numbering starts at MiddleLeft (0) and then runs clockwise from TopLeft (1) round to
    /// BottomLeft (7).
    /// </summary>
    public enum ZoneAncoraggio {
      MiddleLeft = 0,
      TopLeft = 1,
      TopCenter = 2,
      TopRight = 3,
      RightMidddle = 4,
      RightBottom = 5,
      CenterBottom = 6,
      BottomLeft = 7,
    }

    public enum IndiciCurva {
      Intervento = 0,
      Energia_Passante = 1,
      Tutte = 2,
    }

    public enum TipiRicerca {
      InternaAlDocumento = 0,
      InArchivioProduttori = 1,
    }

    public enum EnumTipoPuntoElettrico {
      PUNTO_CURVA_INTERVENTO = 0,
      PUNTO_CURVA_ENERGIA_PASSANTE = 1,
    }

    /// <summary>
    /// UNDEFINED is 0, so a default-initialized field of this type holds the undefined level; the
    /// real levels take 1-3.
    /// </summary>
    public enum EnumLivelliPrestazione64_8V3 {
      UNDEFINED = 0,
      LIVELLO_1 = 1,
      LIVELLO_2 = 2,
      LIVELLO_3 = 3,
    }
    #endregion
  }
  #endregion
}
