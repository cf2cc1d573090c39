/*
 * Declares the program's shared enumerations and makes the Enums namespace a global alias, so any
 * file can write Enums.TipoVano without its own using. Members with StringValue are shown through
 * StringValueAttribute.Descrizione, which looks the key up in ResEnum's ResourceManager and falls
 * back to the key itself when no text exists; members without the attribute show their own name.
 * Unless a value is written out, members number from 0 in order, so inserting or moving one shifts
 * every later value.
 */
global using Enums = Praticus.Common.Enums;
using Praticus.Archivi.Language;
using Praticus.Language;

namespace Praticus.Common
{
  namespace Enums
  {
    /// <summary>
    /// Members carrying StringValue get their display text from ResEnum under the given key, so
    /// renaming a key without updating the resource breaks the label.
    /// </summary>
    public enum EnumImpiantoGas
    {
      /// <summary>
      /// If ResEnum has no text under "NUOVO", Descrizione returns the key "NUOVO" itself, so a
      /// missing resource shows the uppercase key rather than throwing.
      /// </summary>
      [StringValue("NUOVO", NameResourceType = typeof(ResEnum))]
      NUOVO,
      [StringValue("MODIFICATO", NameResourceType = typeof(ResEnum))]
      MODIFICATO,
      [StringValue("TRASFORMATO", NameResourceType = typeof(ResEnum))]
      TRASFORMATO,
      /// <summary>
      /// NON_INDICATO is last here, value 3, so default(EnumImpiantoGas) is NUOVO (0), not "not
      /// indicated"; an unset field reads as a new installation.
      /// </summary>
      [StringValue("NON_INDICATO", NameResourceType = typeof(ResEnum))]
      NON_INDICATO
    }

    public enum EnumTipoGas
    {
      [StringValue("GASNATURALE", NameResourceType = typeof(ResEnum))]
      GASNATURALE,
      [StringValue("GPL", NameResourceType = typeof(ResEnum))]
      GPL,
      [StringValue("ALTRO", NameResourceType = typeof(ResEnum))]
      ALTRO,
      /// <summary>
      /// As in EnumImpiantoGas, NON_INDICATO is 3 and the default value 0 is GASNATURALE.
      /// </summary>
      [StringValue("NON_INDICATO", NameResourceType = typeof(ResEnum))]
      NON_INDICATO
    }

    public enum EnumTipoInterventoImpiangoGAS
    {
      /// <summary>
      /// Here NON_INDICATO comes first with value 0, so an unset field does read as not indicated,
      /// unlike EnumImpiantoGas and EnumTipoGas.
      /// </summary>
      NON_INDICATO,
      NUOVO,
      TRASFORMAZIONE,
      AMPLIAMENTO,
      MANUTENZIONE_STAORDINARIA,
      ALTRO
    }

    public enum EnumGripEntity
    {
      SPOSTA,
      RUOTA,
      RIDIMENSIONA,
      /// <summary>
      /// NULL is an ordinary member with value 3; a variable of this type is never null, and its
      /// default is SPOSTA (0).
      /// </summary>
      NULL
    }

    public enum EnumDiTipo
    {
      DOMESTICO,
      EXTRADOMESTICO,
      OSPITALITAPROFESSIONALE
    }

    public enum EnumModalitaVisualizzazione
    {
      ARCHIVIO,
      IMPIANTO
    }
    public enum EnumTipoDiDatoLibretto
    {
      /// <summary>
      /// NON_INDICATO is 0, so an unset field defaults to it.
      /// </summary>
      NON_INDICATO,
      REQUISITO,
      CONTROLLO,
      INTERVENTO,
      PRESTAZIONE
    }

    public enum EnumTipoAerazioneInAllegatoCIG
    {
      NonIndicato,
      Aerato,
      Aerabile
    }

    public enum EnumUbicazioneContatore
    {
      [StringValue("INTERNAALLOGGIO", NameResourceType = typeof(ResEnum))]
      INTERNAALLOGGIO,
      [StringValue("ZONAPERTINENZAESCLUSIVA", NameResourceType = typeof(ResEnum))]
      ZONAPERTINENZAESCLUSIVA,
      [StringValue("INBATTERIA", NameResourceType = typeof(ResEnum))]
      INBATTERIA,
      [StringValue("ALTRO", NameResourceType = typeof(ResEnum))]
      ALTRO,
      /// <summary>
      /// NON_INDICATO is 4 and the default 0 is INTERNAALLOGGIO.
      /// </summary>
      [StringValue("NON_INDICATO", NameResourceType = typeof(ResEnum))]
      NON_INDICATO
    }

    /// <summary>
    /// The explicit numbers are presumably stored with saved jobs; keep them stable and add new
    /// kinds before NON_INDICATO, whose value follows the last numbered member (16).
    /// </summary>
    public enum TipoCertificazione // Classificazione Impianti
    {
      IMPIANTO_TERMOIDRAULICO = 0,
      IMPIANTO_IDROSANITARIO = 1,
      IMPIANTO_ELETTRICO = 2,
      /// <summary>
      /// Value 3 stays taken by this member; because the values are written out, removing it would
      /// not renumber the members after it, but reusing 3 would give an old value a new meaning.
      /// </summary>
      IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato = 3,
      IMPIANTO_ANTINCENDIO = 4,
      IMPIANTO_ALLARME = 5,
      IMPIANTO_ANTENNE_TV = 6,
      IMPIANTO_CANCELLO_BARRIERE = 7,
      IMPIANTO_SOLLEVAMENTO = 8,
      IMPIANTO_VENTILAZIONE = 9,
      IMPIANTO_GAS = 10,
      RACCOLTA_R = 11,
      IMPIANTO_RIVELATORI = 12,
      IMPIANTO_VIDEOSORVEGLIAZA = 13,
      IMPIANTO_CLIMATIZZAZIONE = 14,
      IMPIANTO_FOTOVOLTAICO = 15,
      NON_INDICATO
    }

    /// <summary>
    /// MAX closes the list and is not a real column type; it can bound loops or arrays over the
    /// types before it.
    /// </summary>
    public enum TipoColonna
    {
      /// <summary>
      /// The rest follow from 0, so MAX is 5: an array of length MAX has indices 0 to 4, one for
      /// each real column type.
      /// </summary>
      TESTO = 0,
      INTERO,
      DECIMALE,
      COMBO,
      IMAGECOMBO,
      MAX
    }
    public enum TipoStampaCertificazione
    {
      STANDARD,     //la certificazione viene stampata con i moduli standard
      ELETTRICO_PRESTAZIONI_V3,
      CONFORMITA_QUADRO,
      TRASMISSIONE_CONFORMITA_INAIL,
      TERMOIDRAULICO_MODULO_A_12,
      TERMOIDRAULICO_MODULO_B_12,
      TERMOIDRAULICO_RTV,
      ALLEGATI_TECNICI_OBBLIGATORI,
      ALLEGATI_H_E_I,
      RACCOLTA_R_MODELLO_RR_CIRCUITI,
      INDICE_STAMPE_IMPIANTO,
      CARTELLO_INFORMATIVO,
      RELAZIONE_TECNICO_DESCRITTIVA
    }

    public enum TipoMateriali
    {
      Nessuno,
      Acciaio,
      Ghisa,
      Polietilene,
      PVC,
      Rame,
      Multistrato,
      Ottone
    }

    public enum TipoTiraggio
    {
      /// <summary>
      /// NON_INDICATO is 2 here, and the default 0 is TIRAGGIO_NATURALE.
      /// </summary>
      [StringValue("TIRAGGIO_NATURALE", NameResourceType = typeof(ResEnum))]
      TIRAGGIO_NATURALE,
      [StringValue("TIRAGGIO_FORZATO", NameResourceType = typeof(ResEnum))]
      TIRAGGIO_FORZATO,
      [StringValue("NON_INDICATO", NameResourceType = typeof(ResEnum))]
      NON_INDICATO
    }

    public enum TipoScaricoFumi
    {
      CAMINO_SINGOLO,
      CANNA_COLLETTIVO,
      CANNA_COLLETTIVA_RAMIFICATA,
      SISTEMA_INTUBATO_SINGOLO,
      SISTEMA_INTUBATO_MULTIPLO,
      DIRETTO_APARETE,
      DIRETTO_ATETTO,
      ALTRO,
      /// <summary>
      /// ALTRO is 7 and NON_INDICATO is 8; the default 0 is CAMINO_SINGOLO.
      /// </summary>
      NON_INDICATO
    }

    public enum TipoSistemaScarico
    {
      CONTEMPORANEA_IMPIANTO,
      PREESISTENTE,
      NON_INDICATO
    }

    public enum TipoVano
    {
      /// <summary>
      /// NON_DEFINITO is 0, so an unset room type defaults to it; GIARDINO ends the list at 28.
      /// </summary>
      NON_DEFINITO,
      ANDRONE,
      AUTORIMESSA,
      BAGNO,
      BAGNO_CON_LAVATRICE,
      BOX,
      CANTINA,
      CORRIDOIO,
      CORRIDOIO_SUP5,
      CUCINA,
      DEPOSITO,
      INGRESSO,
      INGRESSO_SUP5,
      LABORATORIO,
      LAVANDERIA,
      LETTO,
      LOCALE_COMMERCIALE,
      LOCALE_TECNICO,
      MONOLOCALE,
      OFFICINA,
      SOFFITTA,
      SOGGIORNO,
      STUDIO,
      TERRAZZO,
      /// <summary>
      /// Names are in alphabetical order up to TERRAZZO (23); from SCALE (24) on they are not, so
      /// sorting by value and sorting by name give different orders.
      /// </summary>
      SCALE,
      ANGOLO_COTTURA,
      LOCALE_SERVIZI_WC,
      RIPOSTIGLIO,
      GIARDINO
    }

    public enum CategoriaModelloPerStampa
    {
      NonIndicata,
      TermoIdraulico,
      Antincendio,
      Elettrico
    }
    public enum SottoCategoriaModelloPerStampa
    {
      /// <summary>
      /// The values run from NonIndicato (0) to AttestazioneBandaUltraLarga (13), so the sentinel
      /// MaxValue is 14.
      /// </summary>
      NonIndicato,
      DichiarazioneConformita,
      RelazioneTipologica,
      AllegatiCIG,
      DichiarazioneProgettista,
      RapportoTecnicaCompatibilita,  //Relazione Tecnica di Compatibilità
      AllegatiAEEG, //Allegati Tecnici Obbligatori
      RelazioneTecnica,
      LibrettoUsoManutenzione,
      VerificheEProve,
      LibrettoImpianto,
      RaccoltaR,
      RelazioneTipologicaDescrittiva,
      AttestazioneBandaUltraLarga,
      /// <summary>
      /// MaxValue is a sentinel after the last real sub-category; new entries go before it.
      /// </summary>
      MaxValue
    }
    public enum SuperCategoriaModelloPerStampa
    {
      Default,
      Personalizzati
    }
    public enum Cursori
    {
      /// <summary>
      /// IMMAGINE to SECCHIELLO take 0 to 5, so MASSIMO is 6.
      /// </summary>
      IMMAGINE,
      /// <summary>
      /// RUOTA, SPOSTA and RIDIMENSIONA also exist in EnumGripEntity with other values: SPOSTA is 2
      /// here and 0 there. Casting one enum to the other by number would not match the names.
      /// </summary>
      RUOTA,
      SPOSTA,
      RIDIMENSIONA,
      CONTAGOCCE,
      SECCHIELLO,
      /// <summary>
      /// MASSIMO is an end marker, not a cursor.
      /// </summary>
      MASSIMO
    }
    public enum AllineamentoColonna
    {
      SINISTRA,
      CENTRATO,
      DESTRA
    }
    public enum DimensionamentoCircuiti
    {
      NON_DEFINITO,
      FINO_A_3,
      OLTRE_6
    }

    public enum EnumValvola
    {
      [StringValue("VALVOLAMANUALE", NameResourceType = typeof(ResEnum))]
      VALVOLAMANUALE,
      [StringValue("ELETTROVALVOLA", NameResourceType = typeof(ResEnum))]
      ELETTROVALVOLA,
      [StringValue("ALTRO", NameResourceType = typeof(ResEnum))]
      ALTRO,
      [StringValue("NON_INDICATO", NameResourceType = typeof(ResEnum))]
      NON_INDICATO
    }

    public enum EnumOrigineDatoLibretto
    {
      NON_INDICATO,
      ARCHIVIO,
      MANUALE
    }

    public enum ArchivioOrigine
    {
      PROGRAMMA,
      UTENTE,
      DOCUMENTO
    }
    public enum TipoCommittente
    {
      PERSONA,
      DITTA,
      ENTE
    }
    public enum EnumTipoEntitaTavola
    {
      Generica,
      Elettrico,
      Gas,
      Idrosanitario,
      Antincendio,
      MessaATerra,
      Architettonica
    }
    public enum EnumTipoQuote
    {
      dim_Aligned,
      dim_Angular,
    }
    public enum EnumMotivi
    {
      Assente,
      Solid,            //Solid fill (BrushStyle.Solid).
      Horizontal,       //Horizontal hatch (BrushStyle.Horizontal).
      Vertical,         //Vertical hatch (BrushStyle.Vertical).
      Cross,            //Cross hatch (BrushStyle.Cross).
      Diagonal,         //Downward diagonal hatch (BrushStyle.BackwardDiagonal).
      DiagonalCross     //Crosshatch diagonal hatch (BrushStyle.DiagonalCross).
    }
    /// <summary>
    /// Minima_0 has value 4, so ordering by value does not follow thickness.
    /// </summary>
    public enum EnumSpessori
    {
      /// <summary>
      /// The values are written out, so reordering the lines does not change what each name stands
      /// for.
      /// </summary>
      Minima = 0,
      Sottile = 1,
      Media = 2,
      Spessa = 3,
      Minima_0 = 4,
    }
    public enum EnumStili
    {
      Continua,
      Tratteggiata,
      Punti,
      TratteggiataPunto
    }


    public enum HelpNormativi
    {
      Professionista,
      Titolare,
      Committente,
      ResponsabileTecnico,
      CaratteristicheTecnicheImpiantoGas
    }

    public enum TipoNormativa
    {
      /// <summary>
      /// NON_INDICATO is 2, so the default 0 is RACCOLTA_R_2009, not "not indicated".
      /// </summary>
      RACCOLTA_R_2009,
      DM_37_2008,
      NON_INDICATO
    }

    public enum TipoApparecchio
    {
      /// <summary>
      /// A, B and C are 0 to 2, COTTURA is 3 and NON_DEFINITO is 4; the default 0 is A.
      /// </summary>
      A,
      B,
      C,
      COTTURA,
      NON_DEFINITO
    }

    public enum EnumLivelliPrestazione64_8V3
    {
      /// <summary>
      /// UNDEFINED takes 0, so each LIVELLO_n has the value n; for example, (int)LIVELLO_2 is 2.
      /// </summary>
      UNDEFINED,
      LIVELLO_1,
      LIVELLO_2,
      LIVELLO_3
    }


    public enum EnumNotifableAction
    {
      ModifiedObject,
      DeleteSfondo,
      ShowProperties,
      ReadOnlyTesto,
      ReadOnlySelezionaImmagine,
      ExitState,
      InserimentoSimbolo,
      VisibilitaSimboli
    }

    public enum EnumEditableEntity
    {
      /// <summary>
      /// Nessuna is 0, so an unset field means no entity is being edited.
      /// </summary>
      Nessuna,
      AltreQuote,
      Edificio,
      FiguraProfessionale,
      Impresa,
      Progetto,
      Proprietario,
      Committente,
      Sedime,
      CompositoreCartelloInformativo,
      PredisposizioneBandaUltraLarga,
      VanoMapperGas,
      ReplicaNell,
      ReplicaNellNodo,
      ReplicaNellComponenti,
      ReplicaNellSchemaQE,
      ReplicaNellDettagli,
      ReplicaNellConstraintColonnaC,
      ReplicaNellConstraintColonnaD,
      ReplicaNellConstraintColonnaI,
      ConstraintConnettoreOp
    }

    public enum EnumUM
    {
      /// <summary>
      /// NON_INDICATO is 3; the default 0 is MM.
      /// </summary>
      MM,
      DN,
      POLLICI,
      NON_INDICATO
    }

    public enum EnumUMRT
    {
      Centimetri,
      Metri,
      Caduno,
    }
    public enum TipoAzioneElenco
    {
      Aggiungi,
      Elimina,
      Rinomina,
    }

    /// <summary>
    /// TUTTI is a member of its own with value 5, not a combination of the others. The enum has no
    /// Flags attribute, so ELETTRICO | GAS gives 0 | 1 = 1, which is GAS.
    /// </summary>
    public enum TipoArchivio
    {
      ELETTRICO,
      GAS,
      IDRAULICO,
      ARCHITETTONICO,
      ANTINCENDIO,
      TUTTI,
      NON_INDICATO
    }

    public enum TipoModuloPraticus
    {
      TERMOTECNICO,
      ELETTRICO,
      ANTINCENDIO,
      NON_INDICATO
    }

    public enum TipoAzioneStampe
    {
      Genera,
      Elimina,
      MostraDocumento,
      MostraModello,
      ComponiFascicoloPDF
    }

    public enum TipoEstensioneConstraintInReplica
    {
      /// <summary>
      /// NESSUNA is 0, so a replica with no extension set defaults to it.
      /// </summary>
      NESSUNA,
      AND,
      OR
    }
    public enum TipoImpiegoMateriale
    {
      NON_INDICATO,
      APPARECCHIO,
      TUBAZIONE,
      PEZZOSPECIALE,
      CANNAFUMARIACAMINO,
      AERAZIONEVENTILAZIONE,
      /// <summary>
      /// OBSOLETO keeps its place at 6, so the members after it keep their numbers, from
      /// RIVELATORI_GAS (7) to SPRINKLER (27).
      /// </summary>
      OBSOLETO,
      RIVELATORI_GAS,
      RIVELATORI_FUMO,
      QUADRI,
      CONDUTTORE_DORSALI,
      CONDUTTORE_TERMINALI,
      INT_DIFF_DORSALI_TERMINALI,
      INT_MAGT_DORSALI_TERMINALI,
      FUSIBILE_DORSALI_TERMINALI,
      DISPERSORE_TERRA,
      INVOLUCRO_INTERNO,
      INVOLUCRO_ESTERNO,
      IMPIANTI_ELETTRONICI,
      SCARICHE_ATMOSFERICHE,
      ANTENNE_TV,
      DISTRIBUZIONE_AMPLIFICAZIONE,
      CAVO_DISTRIBUZIONE,
      ELEMENTO_ACCESSORIO,
      /// <summary>
      /// This member is 24. It sits after ELEMENTO_ACCESSORIO, away from the other breaker kinds
      /// (12 and 13), so ranges by value do not group the breaker kinds together.
      /// </summary>
      INT_MAGTDIFF_DORSALI_TERMINALI,
      CONDUTTORI_CAVI,
      IDRANTE,
      SPRINKLER
    }

    public enum TipoDiRelazioneTipologica
    {
      PerRiferimento,
      PerCodiceArticolo
    }
    public enum EnumCategoriaRelazioneTipologica
    {
      /// <summary>
      /// NON_INDICATO is 2, and the default 0 is INSTALLATO.
      /// </summary>
      INSTALLATO,
      INSTALLABILI,
      NON_INDICATO
    }
  }
}
