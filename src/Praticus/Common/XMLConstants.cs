/*
 * Holds the element and attribute names used to read and write the program's XML, grouped by the
 * comments between them: the root and activity nodes, inputs and controls, lists, constraints,
 * spreadsheet tables, drawings and their entities, people and addresses, and graphic-object
 * styles. Each name is a public static string field, so callers read it through the class name
 * without creating an instance; Schema.Load, for example, finds its drawing child through
 * NodoTavola. These strings appear in documents that have already been written, so changing a
 * value stops those documents from matching. The fields are also not readonly, so an assignment
 * anywhere changes the name for every later read and write.
 */
using System;

namespace Praticus.Common
{
    /// <summary>
    /// Declares no instance members, and every field is static, so each value is shared by the
    /// whole process.
    /// </summary>
    public class XMLConstants
    {
        #region Costanti negli XML

        /// <summary>
        /// RootName and NodoImpianto both hold ATTIVITA, so a lookup by name cannot tell the root
        /// apart from an element found through NodoImpianto; only its position in the tree can.
        /// </summary>
        public static String RootName = "ATTIVITA";

        public static string NodoImpianto = "ATTIVITA";
        public static string NodoLeggeAttivita = "LEX_ATTIVITA";
        public static string NodoFileNormativa = "NORMATIVA_RTF";
        public static string NodoStatoStampa = "STATO_STAMPA";
        public static string NodoRiferimentoNormativa = "NORMATIVA_REF";
        public static string NodoStampeRichieste = "STAMPE_RICHIESTE";
//Nodi Input
        public static string NodoRTF = "RTF";
        public static string NodoInput = "INPUTS";
        public static string NodoNome = "NAME";
        public static string NodoCognome = "COG_NAME";
        /// <summary>
        /// NodoGuid, NodoGuid1, NodoGuid2 and NodoGuidInput are four distinct names, so a value
        /// written under one is never found through another.
        /// </summary>
        public static string NodoGuid = "GUID";
        public static string NodoSourceId = "SOURCEID";
        public static string NodoSourceColumnIndex = "SOURCEID_COL_INDEX";
        public static string NodoGuid2 = "GUID2";
        public static string NodoGuid1 = "GUID1";
        public static string NodoLabel = "LABEL";
        public static string NodoTooltip = "TOOLTIP";
        public static string NodoStampaComeCheck = "ST_CHK";
        public static string NodoTipoStampaCheck = "T_ST_CHK";
        public static string NodoNoInputAssociato = "NO_INP";
        public static string NodoValue = "CURRENT_VALUE";
        public static string NodoState = "CURRENT_STATE";
        public static string NodoValoreMinimo = "MIN_VALUE";
        public static string NodoValoreMassimo = "MAX_VALUE";
        public static string NodoVoceAltroInCombo = "VC_ALTRO";
        public static string NodoVisibileGriglia = "VIS_GR";
        public static string NodoWidth = "WIDTH";
        public static string NodoHeight = "HEIGHT";
        /// <summary>
        /// NULL here is the text of an element name, not a null value; reading it needs an element
        /// with exactly that name.
        /// </summary>
        public static string NodoNull = "NULL";
        public static string NodoUnitaMisura = "UNITA_MISURA";
        public static string NodoMaxLength = "MAX_LENGTH";
        public static string NodoHelpInPopup = "HELP_POPUP";
        public static string NodoPrecision = "PRECISION";
        /// <summary>
        /// Holds the same SC_RTF as NodoSceltaRTF on the next line, so an outer element and an item
        /// element cannot be told apart by name; only their nesting shows which is which.
        /// </summary>
        public static string NodoScelteRTF = "SC_RTF";
        public static string NodoSceltaRTF = "SC_RTF";
        public static string NodoSceltaRTFValore = "V_S_RTF";
        public static string NodoSceltaRTFTesto = "T_S_RTF";
        public static string NodoProbabilita = "PR_SC";
        public static string NodoMagnitudo = "MG_SC";
        /// <summary>
        /// INTERO through DATETIME are compared exactly as written, including case, because XML
        /// names are case-sensitive.
        /// </summary>
        public static string NodoIntero = "INTERO";
        public static string NodoFormulaIntero = "F_INTERO";
        public static string NodoDecimal = "DECIMAL";
        public static string NodoComboBox = "COMBOBOX";
        public static string NodoCheckBox = "CHECKBOX";
        public static string NodoText = "TEXT";
        public static string NodoTextRTF = "TEXT_RTF";
        public static string NodoBloccoRTF = "BLOCCO_RTF";
        public static string NodoMemo = "MEMO";
        public static string NodoDateTime = "DATETIME";
        public static string NodoBreak = "BREAK";
        public static string NodoAccessoArea = "ACCESSO_AREA";
        public static string NodoLarghezzaAccesso = "LARG_ACC";
        public static string NodoAltezza = "ALT_ACC";
        public static string NodoRaggioVoltaAccesso = "RV_ACC";
        public static string NodoPendenzaAccesso = "PEN_ACC";
        public static string NodoResistenzaAlCaricoAccesso = "RES_ACC";
        public static string NodoTipoBreak = "TIPO_BREAK";
        public static string NodoInputCaricoIncendio = "INP_CI";


//---------------------------ATTIVITA
        public static string NodoDatiGenerali = "DATI_GENERALI";
        /// <summary>
        /// Shares DESCRIZIONE with NodoDescrizione below, so elements written through either field
        /// are read back through the other.
        /// </summary>
        public static string NodoDescrizioneAttivita = "DESCRIZIONE";
        public static string NodoNoteAttivita = "NOTE";

        public static string NodoDescrizione = "DESCRIZIONE";

        /// <summary>
        /// VS_A and VS are distinct names, so a value stored under one is not found under the
        /// other.
        /// </summary>
        public static string NodoVersioneAttivita = "VS_A";

        public static string NodoVersione = "VS";
        public static string NodoCodice = "CODICE";
        public static string NodoCategoriaAppartenenza = "CAPP";
        public static string NodoTipoCertificazione = "TIPO_CERTIFICAZIONE";
        public static string NodoGruppi = "GRUPPI";
        public static string NodoGruppo = "GRUPPO";
        public static string NodoCategorieInput = "CATEGORIE_INPUT";
        public static string NodoCategoria = "CATEGORIA";
        public static string NodoComboItems = "ITEMS";
        public static string NodoComboItem = "I";
        /// <summary>
        /// VALUE is also the value of NodoValueCondition, so the two fields are interchangeable
        /// wherever a lookup uses them.
        /// </summary>
        public static string NodoValoreComboItem = "VALUE";
        public static string NodoTestoComboItem = "TXT";


        //Nodi listasemplice e per tabella
        public static string NodoListaOggetti = "OBJECT_LIST";
        public static string NodoListaTipoOggetto = "OBJECT_LIST_TYPE";
        public static string NodoListaAzioneAggiungi = "ADD";
        public static string NodoListaAzioneElimina = "DEL";
        public static string NodoListaAzioneModifica = "MOD";
        public static string NodoListaColonne = "COLS";
        public static string NodoListaColonna = "COL";
        public static string NodoListaColonnaCaption = "COL_CAPTION";
        public static string NodoListaColonnaWidth = "COL_WIDTH";
        public static string NodoListaColonnaFieldName = "COL_FIELD";
        public static string NodoListaColonnaEditable = "EDIT";
        public static string NodoListaHelpInPopup = "LIST_HELP"; //HELP_POPUP è già utilizzato come nodo
        public static string NodoListaProprieta = "PROPS";
        public static string NodoListaStringheCostanti = "CONSTANTS_LIST";
        public static string NodoListaStringheCostantiElenco = "CONSTANTS_LIST_ELENCO";
        public static string NodoListaStringheCostantiVoce = "CONSTANTS_LIST_ITEM";

        public static string NodoAltro = "ALTRO";
        public static string NodoTipoStampa = "TIPO_STAMPA";

        /// <summary>
        /// CONSTRAINTS and CONSTRAINT differ by one letter, and names are compared whole, so a
        /// search for one never returns the other.
        /// </summary>
        public static string NodoConstraints = "CONSTRAINTS";
        public static string NodoConstraint = "CONSTRAINT";
        public static string NodoCondition = "CONDITION";
        /// <summary>
        /// ACTIONS and ACTIONSELSE are separate names, so an ACTIONSELSE element is not found
        /// through NodoAction.
        /// </summary>
        public static string NodoAction = "ACTIONS";
        public static string NodoActionElse = "ACTIONSELSE";
        public static string NodoCTRLCondition = "CTRL";
        public static string NodoValueCondition = "VALUE";
        public static string NodoOperator = "OPERATOR";
        public static string NodoEquality = "EQUALITY";
        public static string NodoSetValue = "SET_VALUE";
        public static string NodoSetMin = "SET_MIN";
        public static string NodoSetMax = "SET_MAX";
        public static string NodoReset = "RESET";
        public static string NodoSetState = "SET_STATE";
        /// <summary>
        /// The only field here named as an attribute rather than a node; its value is mixed case
        /// and must be matched exactly.
        /// </summary>
        public static string AttributeAndOr = "AndOr";
        public static string NodoEventi = "HANDLED_EVENTS";
        public static string NodoEvento = "EVENT";
        public static string NodoPiano = "PIANO";
        public static string NodoNomePiano = "N_PIANO";
        public static string NodoLarhgezza = "LARGHEZZA";
        public static string NodoLunghezza = "LUNGHEZZA";
        public static string NodoReti = "RETI";
        public static string NodoRete = "RETE";
        public static string NodoAvviamentoFermata = "AVV_FERMATA";
        public static string NodoConformita = "CONF";
        public static string NodoInstallazioneFT = "INST_FT";
        public static string NodoInstallazioneINT = "INST_INT";
        public static string NodoRaccordi = "RAC";
        public static string NodoTubazioniFlessibili = "TUB_FLEX";
        public static string NodoTubazioniSemirigide = "TUB_SR";
        public static string NodoUbicazionePompe = "UB_PMP";
        public static string NodoTipoAlimentazione = "TIPO_ALIMENTAZIONE";
        public static string NodoTipoValvole = "VALVOLE";
        public static string NodoTipoIdrantiNaspi = "TIPO_I_N";
        public static string NodoIdrante = "IDR";
        public static string NodoTipo = "TIPO";
        public static string NodoErogazione = "EROGAZIONE";
        public static string NodoTempoDurata = "TEMPO_DURATA";
        public static string NodoPressionResidua = "PRESSIONE";
        public static string NodoComunicazione = "COMUNICAZIONE";
        public static string NodoSeparazione = "SEPARAZIONE";
        public static string NodoDeroghe = "DEROGHE";

        public static string NodoGuidInput = "GUID_INPUT";


        //Spesso diversi Input devono scrivere nello stesso luogo una informazione comune
        public static string NodoAttivitaNumero = "ATT_NUM";
        public static string NodoCarVincoli = "CAR_VIN";
        public static string NodoDescrizioneDaDg = "DSC_DA_DG";
        public static string NodoMisureTecniche = "MIS_TEC";
        public static string NodoValRischio = "VAL_RIS";
        public static string NodoIntestazioneDeroghe = "INT_DEROGHE";
        public static string NodoIntestatario = "INTESTATARIO";
        public static string NodoDomicilio = "DOMICILIO";
        public static string NodoSedeAttivita = "SEDE_ATTIVITA";
        public static string NodoSedeDitta = "SEDE_DITTA";
        public static string NodoQualifica = "Q_RIVESTITA";
        public static string NodoNomeDitta = "NOME_DITTA";
        public static string NodoCodiceFiscale = "CODICE_FISCALE";
        public static string NodoTipoAttivita = "TIPO_ATTIVITA";
        public static string NodoAttivitaPresentiProgetto = "ATTIVITA_PROGETTO";
        public static string NodoAttivitaRichiestaDeroga = "ATTIVITA_DEROGARE";
        public static string NodoCittaIntestatario = "CITY_INTE";
        public static string NodoProvinciaIntestario = "PV_INTE";
        public static string NodoTelefonoDitta = "T_DITTA";
        public static string NodoFaxDitta = "FAX_DITTA";

        public static string NodoTesoreria = "TES";
        public static string NodoRicevuta = "RICE";
        public static string NodoBollettino = "BOLLETTINO";

        //Dati della richiesta
        public static string NodoData = "DATA";
        public static string NodoCAPIntestatario = "CAP_INTESTATARIO";
        public static string NodoCAPDitta = "CAP_DITTA";
        public static string NodoRegione = "REGIONE";
        public static string NodoTitoloInput = "INP_TITLE";

        /// <summary>
        /// Most names in this group end in FOGLIO_EXCEL, but NodoAllineamento,
        /// NodoConstraintsColonna and NodoConstraintsEsterni do not, so a match on that suffix
        /// misses them.
        /// </summary>
        public static string NodoTabellaPriMus = "TABELLA_PRIMUS";
        public static string NodoFoglioCalcolo = "TABELLA_EXCEL";
        public static string NodoRigaFoglio = "ROW_FOGLIO_EXCEL";
        public static string NodoColonneFoglio = "COLS_FOGLIO_EXCEL";
        public static string NodoColonnaFoglio = "COL_FOGLIO_EXCEL";
        public static string NodoHeaderColonnaFoglio = "HEADER_COL_FOGLIO_EXCEL";
        public static string NodoWidthColonnaFoglio = "WIDTH_COL_FOGLIO_EXCEL";
        public static string NodoWidthColonnaFoglioPrint = "WIDTH_PRINT_COL_FOGLIO_EXCEL";
        public static string NodoTypeColonnaFoglio = "TYPE_COL_FOGLIO_EXCEL";
        public static string NodoAllineamento = "COL_ALIGN";
        /// <summary>
        /// The value contains two underscores in a row, and it must be kept exactly so that
        /// existing documents still match.
        /// </summary>
        public static string NodoRowHeader = "ROW_HEADER__FOGLIO_EXCEL";
        public static string NodoVociComboColonnaFoglio = "VOCI_COMBO_COL_FOGLIO_EXCEL";
        public static string NodoVoceComboColonnaFoglio = "VOCE_COMBO_COL_FOGLIO_EXCEL";
        public static string NodoConstraintsColonna = "CONS_COL_EXCEL";
        public static string NodoConstraintsEsterni = "CONS_COL_EXCEL_ESTERNI";

        public static string NodoTabellaPerArchivio = "TAB_X_ARCHIVIO";
        public static string NodoMateriali = "MATERIALI";
        public static string NodoMateriale = "MATERIALE";

        //Lista Oggetti Grafici, Compartimenti + Tavole
        public static string NodoCompartimenti = "COMPARTIMENTI";
        /// <summary>
        /// OrigineDato, ScalaTavola and ID_DataElement use mixed case, unlike their neighbours, and
        /// a reader must use the same case.
        /// </summary>
        public static string NodoOrigineDato = "OrigineDato";
        public static string NodoTavole = "TAVOLE";
        /// <summary>
        /// Schema.Load reads its drawing from the child element with this name.
        /// </summary>
        public static string NodoTavola = "TAVOLA";
        public static string NodoElaborato = "ELABORATO";
        public static string NodoFaseOpera = "FASEOPERA";
        public static string NodoFileTavola = "FILE_TAVOLA";
        /// <summary>
        /// FORMATO here, and CARTIGLIO below, are the same strings DrawStateStampa compares against
        /// the Id property of block inserts; that code uses its own literals, so editing a value
        /// here leaves it unchanged.
        /// </summary>
        public static string NodoFormato = "FORMATO";
        public static string NodoProgettista = "PROGETTISTA";
        public static string NodoProtocollo = "PROTOCOLLO";
        public static string NodoScala = "SCALA";
        public static string NodoTecnicoImpresa = "TECNICO_IMPRESA";
        public static string NodoScalaTavola = "ScalaTavola";
        public static string NodoDescrizioneBreve = "DSC_BR";
        public static string NodoDescrizioneEstesa = "DSC_ES";
        public static string NodoEntitaTavola = "ENTITA_TAVOLA";
        public static string NodoSingolaEntita = "SINGOLA_ENTITA_TAVOLA";
        public static string NodoIdDataElement = "ID_DataElement";
        public static string NodoFattoriZoom = "ZOOM_FACTORS";
        public static string NodoCartiglio = "CARTIGLIO";
        

        //Lista di Oggetti Grafici
        public static string NodoOggettiGrafici = "OGGETTI_GRAFICI";
        public static string NodoOggettoGrafico = "OGGETTO_GRAFICO";
        public static string NodoTipoOggettoGrafico = "DISEGNO_TYPE";

        public static string NodoGuidOggettoGrafico = "VDLABEL";

        // Oggetti grafici
        public static string NodoAttributiOggetto = "ATTRIBUTES";
        public static string NodoAttributoOggetto = "ATTRIBUTE";

        public static string NodoAttributoTag = "ATTRIBUTE_TAG";

        public static string NodoAttributoValue = "ATTRIBUTE_VALUE";

        /// <summary>
        /// ElencoVoci and Voce lack the Nodo prefix but hold element names like the rest; DATI is
        /// distinct from DATA above.
        /// </summary>
        public static string ElencoVoci = "DATI";
        public static string Voce = "VOCE";

        /// <summary>
        /// ATTS and ATT differ by one letter; a lookup for ATT does not match ATTS elements,
        /// because names are compared whole.
        /// </summary>
        public static string NodoAllegati = "ATTS";
        public static string NodoAllegato = "ATT";
        public static string NodoTitolo = "TITOLO";
        public static string NodoFileName = "FILE";
        public static string NodoAutore = "AUTH";
        public static string NodoFileNameModello = "FILE_MD";

        public static string NodoEdificio = "EDIFICIO";
        public static string NodoUsoEdificio = "USO_EDIFICIO";
        public static string NodoTipoDichiarazione = "DICH";
        public static string NodoRispettatoProgetto = "RIS_PROGETTO";
        public static string NodoRedattaDa = "RED_DA";
        public static string NodoProgettoRedattoDa = "REDATTO_DA";
        public static string NodoNumeroProtocollo = "NUM_PROTOCOLLO";

        /// <summary>
        /// PV is the start of PV_INTE and PV_IA, but whole-name comparison means PV matches neither
        /// of them.
        /// </summary>
        public static string NodoProvincia = "PV";
        public static string NodoComune = "COM";
        public static string NodoCAP = "CAP";
        public static string NodoIndirizzo = "INDIRIZZO";
        public static string NodoPersona = "PERSONA";
        public static string NodoTecnico = "TECNICO";
        public static string NodoProprietario = "PROPRIETARIO";
        public static string NodoCommittente = "COMMITTENTE";
        public static string NodoTipoPersona = "TI_PERSONA";
        public static string NodoTipoProprietario = "TI_PROPRIETARIO";
        public static string NodoNumeroIscrizione = "NUM_ISCRIZIONE";
        public static string NodoProvinciaAlbo = "PROVINCIA_ALBO";
        public static string NodoAlbo = "ALBO";
        public static string NodoResidenzaItalia = "RES_ITALIA";
        public static string NodoTipoCommittente = "TIPO_COMMITTENTE";
        public static string NodoRagioneSociale = "RAG_SOCIALE";
        public static string NodoSettore = "SETTORE";
        public static string NodoPartitaIva = "PIVA";
        public static string NodoTelefono = "TELEFONO";
        public static string NodoTelefonoPortatile = "TELEFONO_PORTATILE";
        public static string NodoFax = "FAX";
        public static string NodoImpresa = "IMPRESA";
        public static string NodoEmail = "EMAIL";
        public static string NodoPEC = "PEC";
        public static string NodoProvinciaCCIAA = "CCIAA";
        public static string NodoNumeroIscrizioneCCIAA = "N_CCIAA";
        public static string NodoProvinciaImpreseArtigiane = "PV_IA";
        public static string NodoNumeroIscrizioneImpreseArtigiane = "N_PV_IA";
        public static string NodoRuolo = "RUOLO";

        public static string NodoCategoriaStampe = "CAT_STAMPE";
        /// <summary>
        /// Id is also the XProperty name DrawStateStampa reads from block inserts, though that code
        /// uses a literal rather than this field.
        /// </summary>
        public static string NodoId = "Id";
        public static string NodoStampa = "STAMPA";
        public static string NodoRichiesta = "RIC";
        public static string NodoDataFineLavori = "DATA_FINE";
        public static string NodoDataInizioLavori = "DATA_INIZIO";
        public static string NodoNumeroDIA = "N_DIA";
        public static string NodoOggettoLavori = "OGGETTO_LAVORI";
        public static string NodoResponsabileTecnico = "RESP_TECNICO";
        public static string NodoSede = "SEDE";
        public static string NodoTitolare = "TITOLARE";

        public static string NodoCartelloInformativo = "CARTELLO_INFORMATIVO";
        public static string NodoStampaCI = "ST_CI";
        public static string NodoProvinciaSede = "PROVINCIA_SEDE";

        public static string NodoStampaOrizzontale = "H_PR";

        ///////////////////////////////////// OGGETTI GRAFICI ////////////////////////
        public static string NodoIsTavola = "ISTAVOLA";
        public static string NodoTipoSpessore = "TIPO_SPESSORE";
        public static string NodoTipoStile = "TIPO_STILE";
        public static string NodoTipoMotivi = "TIPO_MOTIVI";
        public static string NodoTipoMateriale = "TIPO_MATERIALE";
        public static string NodoTipoEntita = "TIPO_ENTITA";
        public static string NodoDN = "DN";
        public static string NodoPhi = "PHI";
        public static string NodoTesto = "TESTO";
        public static string NodoDimensioneTesto = "DIMENSIONE_TESTO";
        public static string NodoDimensioneTestoPercorsi = "DIMENSIONE_TESTO_PERCORSI";
        public static string NodoAngoloEtichette = "ANGOLO_ETICHETTE";
        /// <summary>
        /// These two use a HANDLER_ prefix while the two below use HANDELER_; each is matched
        /// exactly as written.
        /// </summary>
        public static string NodoHandleGiuntiPercorsi = "HANDLER_GIUNTI_PERCORSI";
        public static string NodoHandleTestoPercorsi = "HANDLER_TESTO_PERCORSI";
        /// <summary>
        /// HANDELER_POLYLINE_GUAINA is a separate name, so a lookup for HANDELER_POLYLINE does not
        /// return it.
        /// </summary>
        public static string NodoHandlePolyline = "HANDELER_POLYLINE";
        public static string NodoHandlePolylineGuaina = "HANDELER_POLYLINE_GUAINA";
        public static string NodoHaGuaina = "HA_GUAINA";
        public static string NodoFillColorGiunti = "FILL_COLOR_GIUNTI";
        public static string NodoPenColorGiunti = "PEN_COLOR_GIUNTI";

        /// <summary>
        /// Like every other name here, INTERNO and NUMERO_CIVICO are written to and read from the
        /// XML, so their values must stay the same for existing documents to load.
        /// </summary>
        public static string NodoInterno = "INTERNO";
        public static string NodoNumeroCivico = "NUMERO_CIVICO";

        #endregion
    }
}
