/*
 * Models one dwelling unit for the CEI 64-8 performance levels: its rooms (Vano), a fixed-position
 * list of equipment entries, a list of home-automation entries, and unit-wide counts and flags.
 * CalcolaLivello first checks the general switch, service continuity and sizing, then keeps the
 * lowest of several per-area sub-levels, most found by trying the level-3, level-2 and level-1
 * minimums in turn. Most minimums depend on Area, which is never recomputed automatically, so
 * CalcolaArea and the other Calcola totals should run after rooms change and before any level,
 * check or upgrade is computed. CaricaVerifiche reports against a chosen level, ApportaModifiche
 * raises values in place to meet it, and Save/Load persist the state as XML child nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Praticus;
using Praticus.Properties;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.DAL;

namespace Praticus.PrestazioniCEI648
{
    public class UnitaAbitativa
    {
        /// <summary>
        /// A new GUID string per instance; Clone copies it, so a clone keeps its source's Id, while
        /// Copy leaves the target's Id untouched.
        /// </summary>
        public string Id { get; set; } = System.Guid.NewGuid().ToString();
        /// <summary>Name of the unit printed in the 64-8 V3 report; nothing stores it, so it prints empty.</summary>
        public string NameLabel { get; set; } = string.Empty;

        #region Private attributes
        public static double     AreaPerPotenzaIntGenerale = new double();

        /// <summary>
        /// Backing store for Area; it is set by CalcolaArea, Load and Copy, and read by every
        /// area-based minimum below.
        /// </summary>
        protected double        area = 0;
        
        /// <summary>
        /// Backing for LockArea, true by default; it is copied and persisted, but the Area setter
        /// does not consult it.
        /// </summary>
        private bool            lockArea = true;
        #endregion

        #region Constructor
        public UnitaAbitativa()
        {
			ListaVani = new List<Vano>();
			// The order of these six entries is part of the contract. LivelloAusiliari,
			// GetLivelloAusiliari, GetLivelloSPD, CaricaVerifiche and ApportaModifiche address
			// them by index (0 bell, 1 intercom, 2 video intercom, 3 SPD, 4 STOA, 5 QDSA), so
			// inserting or reordering entries changes which equipment each rule tests.
			ListaDotazioni = new List<Dettaglio>()
			{
				new Dettaglio(StringhePrestazioni.CampanelloIngresso),                     // 0
				new Dettaglio(StringhePrestazioni.Citofono),                               // 1
				new Dettaglio(StringhePrestazioni.Videocitofono),                          // 2
				new Dettaglio(StringhePrestazioni.PresenzaSPD, StringhePrestazioni.ProtezioneControLeSovratensioniSPD), // 3
				new Dettaglio(StringhePrestazioni.PresenzaSTOA),                           // 4
				new Dettaglio(StringhePrestazioni.PresenzaQDSA)                            // 5
			};
			// Eighteen home-automation entries. GetLivelloDomotica and CaricaVerifiche count those
			// with Presente set, while InterazioneDomoticaPresente and its two variants count list
			// entries.
			ListaDomotica = new List<Dettaglio>()
			{                                                                    
				new Dettaglio(StringhePrestazioni.Videosorveglianza),        // 0
				new Dettaglio(StringhePrestazioni.AllarmeIntrusione),         // 1
				new Dettaglio(StringhePrestazioni.ControlloAccessi),         // 2
				new Dettaglio(StringhePrestazioni.RivelazioneAllarmeIncendio),         // 3
				new Dettaglio(StringhePrestazioni.AntiallagamentoFugheGas),   // 4
				new Dettaglio(StringhePrestazioni.GestioneIlluminazioneComandi),          // 5
				new Dettaglio(StringhePrestazioni.TapparelleTendeMotorizzate),             // 6
				new Dettaglio(StringhePrestazioni.SerramentiMotorizzati),                  // 7
				new Dettaglio(StringhePrestazioni.TermoregolazioneMultizona),              // 8
				new Dettaglio(StringhePrestazioni.VentilazioneMeccanica),                  // 9
				new Dettaglio(StringhePrestazioni.ScenariProgrammabili),                   // 10
				new Dettaglio(StringhePrestazioni.Irrigazione),                            // 11
				new Dettaglio(StringhePrestazioni.DiffusioneSonora),                       // 12
				new Dettaglio(StringhePrestazioni.ControlloCarichiLimitazionePotenza),     // 13
				new Dettaglio(StringhePrestazioni.ControlloCarichiAutoconsumo),            // 14
				new Dettaglio(StringhePrestazioni.MonitoraggioFlussiEnergetici),           // 15
				new Dettaglio(StringhePrestazioni.GestioneRicaricaVeicoli),                // 16
				new Dettaglio(StringhePrestazioni.SistemiAccumuloEnergetici),              // 17
			};

			RifacimentoIncompatibileImpiantoCondominialeEsistente = false;
			GarantitaContinuitaServizio = false;
			InterruttoreGeneralePresente = false;
			NumeroCircuitiPresenti = 0;
			NumeroLampadeEmergenza = 0;
			// Default riser section of 6; ApportaModifiche also raises anything smaller to 6,
			// while Load falls back to 0.0 when the SM node is missing.
			SezioneMontante = 6;
			// Starts as NON_DEFINITO; ApportaModifiche replaces it with PotenzaDaSoddisfare, which
			// makes ImpiantoCorrettamenteDimensionato true.
			PotenzaDimensionamento = DimensionamentoCircuiti.NON_DEFINITO;
			WizardCompilato = false;
			// Created per instance here, but Copy later replaces it with the source's reference,
			// so a copy and its source then share one print object.
			StampaV3 = new StampaV3() { TipoStampa = TipoStampaCertificazione.ELETTRICO_PRESTAZIONI_V3 };
            StampaV3.ModelloPerStampa.Descrizione = "Allegato Prestazioni CEI 64-8";
            LivelloDaRaggiungere = EnumLivelliPrestazione64_8V3.LIVELLO_1;

            Area = 0;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Rooms whose counts drive the architectural level, the per-room checks, the upgrade and
        /// the area sum; all of these walk it in list order.
        /// </summary>
        public List<Vano> ListaVani
        { get; set; }

        public List<Dettaglio> ListaDotazioni
        { get; set; }

        public List<Dettaglio> ListaDomotica
        { get; set; }

        /// <summary>
        /// When true, radio/TV outlet minimums and the intercom/video intercom requirements are
        /// waived: per-room TV checks pass, and entries 1 and 2 count as present in both
        /// auxiliaries levels.
        /// </summary>
        public bool RifacimentoIncompatibileImpiantoCondominialeEsistente
        { get; set; }

        public bool GarantitaContinuitaServizio
        { get; set; }

        public bool InterruttoreGeneralePresente
        { get; set; }

        public int NumeroCircuitiPresenti
        { get; set; }

        public int NumeroLampadeEmergenza
        { get; set; }

        public int NumeroPreseTelefonoDati
        { get; set; }

        /// <summary>
        /// Riser section; only ApportaModifiche, Copy and persistence touch it, because
        /// IsOkSezioneMontante does not read it.
        /// </summary>
        public double SezioneMontante
        { get; set; }

        public DimensionamentoCircuiti PotenzaDimensionamento
        { get; set; }
        #region NUOVE STAMPE
        public StampaV3 StampaV3
        { get; set; }
        #endregion
        public bool WizardCompilato
        { get; set; }
       
        /// <summary>
        /// Il livello che dovrà essere raggiunto con la certificazione 
        /// </summary>
        public EnumLivelliPrestazione64_8V3 LivelloDaRaggiungere { get; set; }
        public bool FirmaResponsabileTecnico { get; set; }
        public bool LockArea
        {
            get { return lockArea; }
            set { lockArea = value; }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Reset delle liste domotica e dotazioni (ripristino))
        /// </summary>
        public void ResetListeDotazioni()
        {
            // Builds a throwaway default instance to get freshly constructed entries. Clear plus
            // AddRange keeps the same List objects, so anything holding a reference to
            // ListaDomotica or ListaDotazioni sees the reset. Any presence flags, loaded entries
            // or padded entries are dropped.
            UnitaAbitativa UnitaDefault = new UnitaAbitativa();

            ListaDomotica.Clear();
            ListaDomotica.AddRange(UnitaDefault.ListaDomotica);

            ListaDotazioni.Clear();
            ListaDotazioni.AddRange(UnitaDefault.ListaDotazioni);
        }
        #endregion

        #region Area
        public double Area
        {
            get { return area; }
            set 
            {
                    // Stored as given, with no range check, so a zero or negative area falls in
                    // the lowest band of every table below.
                    area = value; 
            }
        }

        public string AreaTxt
        {
            // N2 gives two decimals with the current culture's separators, e.g. 75.5 becomes 75.50
            // (75,50 under an Italian culture), which is then placed into the FormatM2 pattern.
            get { return (string.Format(StringhePrestazioni.FormatM2,Area.ToString("N2"))); }
        }
        #endregion
        #region Test presenza dotazioni e interazioni
        public bool InterazioneDomoticaPresente
        {
            get
            {
                // Counts list entries, not entries with Presente set, so the 18 default entries
                // already satisfy it; GetLivelloAusiliari uses it for its level-3 branch.
                return ListaDomotica.Count >= 4;
            }
        }
        #endregion
        #region Impianto correttamente Dimensionato 

        /// <summary>
        /// Compares the enums by their underlying values: with Area 80, PotenzaDaSoddisfare is
        /// OLTRE_6, so only a PotenzaDimensionamento at or above OLTRE_6 passes. CalcolaLivello
        /// returns UNDEFINED when this is false.
        /// </summary>
        public bool ImpiantoCorrettamenteDimensionato { get { return PotenzaDaSoddisfare <= PotenzaDimensionamento; } }

        public string PotenzaDimensionamentoTxt
        {
            get
            {
                // Any value other than the two named bands, NON_DEFINITO included, prints as Non
                // definito.
                switch (PotenzaDimensionamento)
                {
                    case DimensionamentoCircuiti.FINO_A_3:
                        return (@"Fino a 3kW");
                    case DimensionamentoCircuiti.OLTRE_6:
                        return (@"Oltre 6kW");
                    default:
                        return (@"Non definito");

                }
            }
        }

        public DimensionamentoCircuiti PotenzaDaSoddisfare
        {
            get
            {
                // A single threshold at 75 m²: exactly 75 still needs FINO_A_3, and 75.01 needs
                // OLTRE_6. Area must be current, so CalcolaArea should run first.
                if (Area > 75)
                    return (DimensionamentoCircuiti.OLTRE_6);
                else
                    return (DimensionamentoCircuiti.FINO_A_3);
            }
        }

        public string PotenzaDaSoddisfareTxt
        {
            get
            {
                // Same mapping as PotenzaDimensionamentoTxt, applied to the required band; the
                // default branch is never reached, because PotenzaDaSoddisfare returns only
                // FINO_A_3 or OLTRE_6.
                switch (PotenzaDaSoddisfare)
                {
                    case DimensionamentoCircuiti.FINO_A_3:
                        return (@"Fino a 3kW");
                    case DimensionamentoCircuiti.OLTRE_6:
                        return (@"Oltre 6kW");
                    default:
                        return (@"Non definito");

                }
            }
        }
        #endregion
        #region Sezione montante
        public bool IsOkSezioneMontante
        {
            // Constant true, so the riser-section test in CalcolaLivello never fails on its own.
            get { return true; }
        }
        #endregion

        /// <summary>
        /// Both variants count list entries, like InterazioneDomoticaPresente. LivelloAusiliari
        /// uses them; GetLivelloAusiliari does not.
        /// </summary>
        public bool InterazioneDomoticaPresenteLivello3 => ListaDomotica.Count >= 4;
        public bool InterazioneDomoticaPresenteLivello2 => ListaDomotica.Count >= 2;

        #region Tipo di ausiliari
        public EnumLivelliPrestazione64_8V3 LivelloAusiliari
        {
            get
            {
                // With the waiver flag set, intercom (entry 1) and video intercom (entry 2) both
                // count as present, whatever their own flags say.
                bool CampanelloCittofonoPresente = RifacimentoIncompatibileImpiantoCondominialeEsistente || ListaDotazioni[1].Presente;
                bool ServizioOglofonicoPresente = RifacimentoIncompatibileImpiantoCondominialeEsistente || ListaDotazioni[2].Presente;
                EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;

                // Tries level 3, then 2, then 1. Level 3 needs bell, video intercom, at least four
                // domotic list entries, SPD and QDSA. Level 2 drops SPD and needs two entries.
                // Level 1 needs the bell plus either the intercom, or the video intercom with STOA
                // or QDSA, since && binds before ||. Anything else is UNDEFINED, so the initial
                // LIVELLO_3 is always overwritten.
                if (ListaDotazioni[0].Presente && ServizioOglofonicoPresente && InterazioneDomoticaPresenteLivello3 && ListaDotazioni[3].Presente && ListaDotazioni[5].Presente)
                    retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
                else if (ListaDotazioni[0].Presente && ServizioOglofonicoPresente && InterazioneDomoticaPresenteLivello2 && ListaDotazioni[5].Presente)
                    retValue = EnumLivelliPrestazione64_8V3.LIVELLO_2;
                else if (ListaDotazioni[0].Presente && (CampanelloCittofonoPresente || ServizioOglofonicoPresente && (ListaDotazioni[4].Presente || ListaDotazioni[5].Presente)))
                    retValue = EnumLivelliPrestazione64_8V3.LIVELLO_1;
                else
                    retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;

                return retValue;
            }
        }
        #endregion
		/// <summary>
		/// Returns exactly what CalcolaLivello returns.
		/// </summary>
		public EnumLivelliPrestazione64_8V3 GetLivelloTotale()
		{
			return CalcolaLivello();
		}

		/// <summary>
		/// Walks every room and keeps the lowest room level; a room that meets none of the three
		/// level sets makes the result UNDEFINED. The out values give the installed outlet total
		/// and the level-1 outlet minimum including the per-room area extra, which CalcolaLivello
		/// compares when the overall level is 1.
		/// </summary>
		public EnumLivelliPrestazione64_8V3  GetLivelloArchitettonico(out int numeroTotalePreseUA, out int numeroTotalePresePrevisteLivello1)
		{
			numeroTotalePreseUA = 0;
			numeroTotalePresePrevisteLivello1 = 0;

			EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;

			// No rooms gives UNDEFINED, with both totals left at 0.
			if (ListaVani.Count == 0)
				retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;
			else
			{
				foreach (Vano V in ListaVani)
				{
					// The waiver flag makes every TV-outlet test pass, so only outlets and light
					// points then decide the room level.
					bool PRivelVanoLiv3 = RifacimentoIncompatibileImpiantoCondominialeEsistente || V.IsPreseRadioTvLivello3();
					bool PRivelVanoLiv2 = RifacimentoIncompatibileImpiantoCondominialeEsistente || V.IsPreseRadioTvLivello2();
					bool PRivelVanoLiv1 = RifacimentoIncompatibileImpiantoCondominialeEsistente || V.IsPreseRadioTvLivello1();

					// A room must meet outlets, light points and TV at the same level. Math.Min
					// keeps the smaller underlying value, so one level-2 room among level-3 rooms
					// caps the result at LIVELLO_2.
					if (V.IsPreseLivello3() && V.IsPuntiLuceLivello3() && PRivelVanoLiv3)
						retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)EnumLivelliPrestazione64_8V3.LIVELLO_3);
					else if (V.IsPreseLivello2() && V.IsPuntiLuceLivello2() && PRivelVanoLiv2)
						retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)EnumLivelliPrestazione64_8V3.LIVELLO_2);
					else if (V.IsPreseLivello1() && V.IsPuntiLuceLivello1() && PRivelVanoLiv1)
						retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)EnumLivelliPrestazione64_8V3.LIVELLO_1);
					else
					{
						// Assigned directly rather than through Math.Min; any later rooms are
						// combined with Math.Min against UNDEFINED.
						retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;
					}

					// Totals accumulate for every room, failed ones included, so the counts do not
					// depend on the room level.
					numeroTotalePreseUA += V.NumeroPrese;
					numeroTotalePresePrevisteLivello1 += V.Livello1NumeroMinimoPuntiPrese;

					// The same twelve room types get the area-based extra outlet in
					// CaricaVerifiche and ApportaModifiche. The three lists must stay identical,
					// or the level, the printed check and the upgrade will disagree.
					if (V.TipoVano == TipoVano.MONOLOCALE ||
						V.TipoVano == TipoVano.SOGGIORNO ||
						V.TipoVano == TipoVano.DEPOSITO ||
						V.TipoVano == TipoVano.STUDIO ||
						V.TipoVano == TipoVano.AUTORIMESSA ||
						V.TipoVano == TipoVano.SCALE ||
						V.TipoVano == TipoVano.LETTO ||
						V.TipoVano == TipoVano.OFFICINA ||
						V.TipoVano == TipoVano.LABORATORIO ||
						V.TipoVano == TipoVano.LOCALE_TECNICO ||
						V.TipoVano == TipoVano.LOCALE_COMMERCIALE ||
						V.TipoVano == TipoVano.ANDRONE
						)
					{
						// Extra by room area: up to 12 m² adds 1, up to 20 m² adds 2, and above
						// that adds 3. A 15 m² bedroom with a base minimum of 3 therefore
						// contributes 5 to the expected total.
						if (V.Area <= 12)
							numeroTotalePresePrevisteLivello1 += 1;
						else if (V.Area <= 20)
							numeroTotalePresePrevisteLivello1 += 2;
						else
							numeroTotalePresePrevisteLivello1 += 3;
					}


				}
			}

			return retValue;
		}

		public EnumLivelliPrestazione64_8V3 GetLivelloConfigurazioneUA()
		{
			// Combines the SPD level, which is never below LIVELLO_2, with the auxiliaries level,
			// so without SPD the configuration tops out at LIVELLO_2.
			EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
			retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)GetLivelloSPD());
			retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)GetLivelloAusiliari());

			return retValue;
		}

		/// <summary>
		/// Auxiliaries level used by CalcolaLivello. Its level-2 and level-1 conditions differ from
		/// the LivelloAusiliari property, so changing one does not change the other.
		/// </summary>
		public EnumLivelliPrestazione64_8V3 GetLivelloAusiliari()
		{
			bool CampanelloCittofonoPresente = RifacimentoIncompatibileImpiantoCondominialeEsistente || ListaDotazioni[1].Presente;
			bool ServizioOglofonicoPresente = RifacimentoIncompatibileImpiantoCondominialeEsistente || ListaDotazioni[2].Presente;

			EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
			// Level 3 needs bell, video intercom, QDSA and InterazioneDomoticaPresente (four list
			// entries); level 2 is the same without the domotic test. In the level-1 test, | binds
			// tighter than &&, so it reads as bell AND (intercom OR video intercom) AND (STOA OR
			// QDSA).
			if (ListaDotazioni[0].Presente && ServizioOglofonicoPresente && ListaDotazioni[5].Presente && InterazioneDomoticaPresente)
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
			else if (ListaDotazioni[0].Presente && ServizioOglofonicoPresente && ListaDotazioni[5].Presente)
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_2;
			else if (ListaDotazioni[0].Presente && CampanelloCittofonoPresente | ServizioOglofonicoPresente && (ListaDotazioni[4].Presente || ListaDotazioni[5].Presente))
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_1;
			else retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;

			return retValue;
		}

		/// <summary>
		/// Lowest of the circuit-count level and the emergency-lamp level.
		/// </summary>
		public EnumLivelliPrestazione64_8V3 GetLivelloCircuitiELampadeEmergenza()
		{
			EnumLivelliPrestazione64_8V3 retValue = GetLivelloNumeroCircuiti();
			retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)GetLivelloDispositiviIlluminazioneSicurezza());

			return retValue;
		}

		public EnumLivelliPrestazione64_8V3 GetLivelloPreseTelefonoEDati()
		{
			// Starts at UNDEFINED, so a count below the level-1 minimum stays undefined. The
			// level-1 and level-2 tables are identical, so this never returns LIVELLO_1. Example:
			// Area 80 with 2 outlets fails level 3 (needs 3) and gives LIVELLO_2.
			EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;
			if (IsPreseTelDatiLivello3(NumeroPreseTelefonoDati))
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
			else if (IsPreseTelDatiLivello2(NumeroPreseTelefonoDati))
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_2;
			else if (IsPreseTelDatiLivello1(NumeroPreseTelefonoDati))
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_1;

			return retValue;
		}

		public EnumLivelliPrestazione64_8V3 GetLivelloNumeroCircuiti()
		{
			EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;

			// Tests the strictest minimum first. With Area 60 and 3 circuits, level 3 needs 4 and
			// fails, level 2 needs 3 and passes, giving LIVELLO_2. Zero circuits is always
			// UNDEFINED, because every minimum is at least 2.
			if (NumeroCircuitiPresenti >= GetNumeroMinimoCircuitiRichiestiLivello3())
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
			else if (NumeroCircuitiPresenti >= GetNumeroMinimoCircuitiRichiestiLivello2())
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_2;
			else if (NumeroCircuitiPresenti >= GetNumeroMinimoCircuitiRichiestiLivello1())
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_1;
			else retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;

			return retValue;
		}



		/// <summary>
		/// Builds the printable check list for livelloProgetto as four top-level groups (rooms,
		/// equipment, domotics, other checks), each followed by child rows that reference their
		/// parent. verificaOk ends true only if every room, equipment, domotic and other check
		/// passes. For UNDEFINED, no per-level minimums are selected, so the room, equipment,
		/// domotic, circuit, lamp and phone checks require nothing. The general switch, its sizing
		/// and service continuity are still checked.
		/// </summary>
		public List<VerificaV3> CaricaVerifiche( EnumLivelliPrestazione64_8V3 livelloProgetto, out bool verificaOk)
		{
			List<VerificaV3> verifichePerStampa = new List<VerificaV3>();
			EnumLivelliPrestazione64_8V3 livelloCalcolato = livelloProgetto;

			verificaOk = true;
			// Group header passed -1 as its result; its IsOk is filled in once every room has been
			// checked.
			VerificaV3 verificheSuVaniV3 = new VerificaV3(null, StringhePrestazioni.VerificheVani, string.Empty, string.Empty, -1, 0);
			verifichePerStampa.Add(verificheSuVaniV3);

			bool verificaComplessivaVaniOk = true;
			int totalePrePresa = 0;
			int totalePresePrevisteRichiesteArchitenonico = 0;

			int totalePreTV = 0;
			int totalePreTVRichiesteArchitenonico = 0;

			int totalePrePuntiLuce = 0;
			int totalePrePuntiLuceRichiestiArchitetonico = 0;

			foreach (Vano vano in ListaVani)
			{
				string descrizione = string.Format("{0} - ({1})", vano.Descrizione, vano.TipoVano);
				// Per-room header; only these room rows get the extra true argument. Their IsOk is
				// set after the three child checks.
				VerificaV3 verificaVano = new VerificaV3(verificheSuVaniV3, descrizione, string.Empty, string.Empty, -1, 1, true);
				verifichePerStampa.Add(verificaVano);

				int preseRichiesteArchitenonico = 0;
				int puntiLuceRichiestiArchitetonico = 0;
				int preseTVRichiesteArchitenonico = 0;

				// Picks the room's minimums for the chosen level. With the waiver flag the TV
				// minimum stays 0, and for UNDEFINED all three stay 0.
				switch (livelloCalcolato)
				{
					case EnumLivelliPrestazione64_8V3.LIVELLO_1:
						preseRichiesteArchitenonico = vano.Livello1NumeroMinimoPuntiPrese;
						puntiLuceRichiestiArchitetonico = vano.Livello1NumeroMinimoPuntiLuce;
						if (!RifacimentoIncompatibileImpiantoCondominialeEsistente)
						{
							preseTVRichiesteArchitenonico = vano.Livello1NumeroMinimoPreseRadioTv;
						}
						break;
					case EnumLivelliPrestazione64_8V3.LIVELLO_2:
						preseRichiesteArchitenonico = vano.Livello2NumeroMinimoPuntiPrese;
						puntiLuceRichiestiArchitetonico = vano.Livello2NumeroMinimoPuntiLuce;
						if (!RifacimentoIncompatibileImpiantoCondominialeEsistente)
							preseTVRichiesteArchitenonico = vano.Livello2NumeroMinimoPreseRadioTv;
						break;
					case EnumLivelliPrestazione64_8V3.LIVELLO_3:
						preseRichiesteArchitenonico = vano.Livello3NumeroMinimoPuntiPrese;
						puntiLuceRichiestiArchitetonico = vano.Livello3NumeroMinimoPuntiLuce;
						if (!RifacimentoIncompatibileImpiantoCondominialeEsistente)
							preseTVRichiesteArchitenonico = vano.Livello3NumeroMinimoPreseRadioTv;
						break;
				}

				bool verificaPrese = (vano.NumeroPrese >= preseRichiesteArchitenonico);
				// A shortfall is appended to the shown count through FormattazioneDifferenza with
				// the negative difference; 3 installed against 5 required passes -2. Meeting the
				// minimum appends nothing.
				string differenzaPrese = (vano.NumeroPrese - preseRichiesteArchitenonico) >= 0 ? "" : string.Format(StringhePrestazioni.FormattazioneDifferenza, vano.NumeroPrese - preseRichiesteArchitenonico);

				bool verificaPuntiLuce = (vano.NumeroPuntiLuce >= puntiLuceRichiestiArchitetonico);
				string differenzaLuci = (vano.NumeroPuntiLuce - puntiLuceRichiestiArchitetonico) >= 0 ? "" : string.Format(StringhePrestazioni.FormattazioneDifferenza, vano.NumeroPuntiLuce - puntiLuceRichiestiArchitetonico);

				bool verificaPreseTV = (vano.NumeroPreseTV >= preseTVRichiesteArchitenonico);
				string differenzaPreseTV = (vano.NumeroPreseTV - preseTVRichiesteArchitenonico) >= 0 ? "" : string.Format(StringhePrestazioni.FormattazioneDifferenza, vano.NumeroPreseTV - preseTVRichiesteArchitenonico);

				bool verificaVanoOk = verificaPrese && verificaPuntiLuce && verificaPreseTV;

				string NotaPrese = string.Empty;
				// preseTotUa is both the printed requirement and the value added to the room
				// total. At level 1 it includes the area extra and a note [1], [2] or [3].
				// verificaPrese above compares only against the base minimum, so the extra affects
				// the totals row, not the room's own pass.
				int preseTotUa = preseRichiesteArchitenonico;
				if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_1)
					if(vano.TipoVano == TipoVano.MONOLOCALE ||
					   vano.TipoVano == TipoVano.SOGGIORNO ||
						vano.TipoVano == TipoVano.DEPOSITO ||
						vano.TipoVano == TipoVano.STUDIO ||
						vano.TipoVano == TipoVano.AUTORIMESSA ||
						vano.TipoVano == TipoVano.SCALE ||
						vano.TipoVano == TipoVano.LETTO ||
						vano.TipoVano == TipoVano.OFFICINA ||
						vano.TipoVano == TipoVano.LABORATORIO ||
						vano.TipoVano == TipoVano.LOCALE_TECNICO ||
						vano.TipoVano == TipoVano.LOCALE_COMMERCIALE ||
						vano.TipoVano == TipoVano.ANDRONE
						)
					{
						if (vano.Area <= 12)
						{
							NotaPrese = " [1] ";
							preseTotUa = preseRichiesteArchitenonico + 1;
						}
						else if (vano.Area <= 20)
						{
							NotaPrese = " [2] ";
							preseTotUa = preseRichiesteArchitenonico + 2;
						}
						else
						{
							NotaPrese = " [3] ";
							preseTotUa = preseRichiesteArchitenonico + 3;
						}
					}


				// Totals take installed counts as they are, not capped at the requirement, so a
				// surplus in one room offsets a shortfall in another.
				totalePrePresa += vano.NumeroPrese;
				totalePresePrevisteRichiesteArchitenonico += preseTotUa;
				totalePrePuntiLuce += vano.NumeroPuntiLuce;
				totalePrePuntiLuceRichiestiArchitetonico += puntiLuceRichiestiArchitetonico;
				totalePreTV += vano.NumeroPreseTV;
				totalePreTVRichiesteArchitenonico += preseTVRichiesteArchitenonico;

				verifichePerStampa.Add(new VerificaV3(verificaVano, StringhePrestazioni.PuntiPresa, vano.NumeroPrese + differenzaPrese, preseTotUa+ NotaPrese, verificaPrese?1:0, 2));

				verifichePerStampa.Add(new VerificaV3(verificaVano, StringhePrestazioni.PuntiLuce, vano.NumeroPuntiLuce + differenzaLuci,puntiLuceRichiestiArchitetonico.ToString() , verificaPuntiLuce ? 1 : 0, 3));

				verifichePerStampa.Add(new VerificaV3(verificaVano, StringhePrestazioni.PreseTV, vano.NumeroPreseTV + differenzaPreseTV, preseTVRichiesteArchitenonico.ToString(), verificaPreseTV ? 1 : 0, 5));

				verificaVano.IsOk = verificaVanoOk?1:0;
				verificaComplessivaVaniOk &= verificaVanoOk;

			}

			// The outlet total gets no shortfall text; its requirement is printed through
			// SuperioreFormat instead.
			bool totalePrePresaOk = totalePrePresa >= totalePresePrevisteRichiesteArchitenonico;

			bool preTotPuntiLuceOk = totalePrePuntiLuce >= totalePrePuntiLuceRichiestiArchitetonico;
			string differenzaPrePuntoLuce = (totalePrePuntiLuce - totalePrePuntiLuceRichiestiArchitetonico) >= 0 ? "" : string.Format(StringhePrestazioni.FormattazioneDifferenza, totalePrePuntiLuce - totalePrePuntiLuceRichiestiArchitetonico);

			bool preTotalePreseTVOk = totalePreTV >= totalePreTVRichiesteArchitenonico;
			string differenzaTotalePreseTV = (totalePreTV - totalePreTVRichiesteArchitenonico) >= 0 ? "" : string.Format(StringhePrestazioni.FormattazioneDifferenza, totalePreTV - totalePreTVRichiesteArchitenonico);

			// The totals row combines all three total checks for its own result. That result is
			// not folded into verificaOk; only the per-room results are, through
			// verificaComplessivaVaniOk.
			VerificaV3 verificaTotaleVaniV3 = new VerificaV3(verificheSuVaniV3, "Totale vani", string.Empty, string.Empty, totalePrePresaOk & preTotPuntiLuceOk & preTotalePreseTVOk ? 1:0, 22);
			verifichePerStampa.Add(verificaTotaleVaniV3);
			verifichePerStampa.Add(new VerificaV3(verificaTotaleVaniV3, "Totale punti prese", totalePrePresa.ToString(),string.Format(StringhePrestazioni.SuperioreFormat, totalePresePrevisteRichiesteArchitenonico), totalePrePresaOk? 1 : 0, 2));
			verifichePerStampa.Add(new VerificaV3(verificaTotaleVaniV3, "Totale punti luce", totalePrePuntiLuce + differenzaPrePuntoLuce, totalePrePuntiLuceRichiestiArchitetonico.ToString(), preTotPuntiLuceOk ? 1 : 0, 3));
			verifichePerStampa.Add(new VerificaV3(verificaTotaleVaniV3, "Totale prese radio/TV",totalePreTV + differenzaTotalePreseTV,totalePreTVRichiesteArchitenonico.ToString(), preTotalePreseTVOk ? 1 : 0, 5));

			verificheSuVaniV3.IsOk = verificaComplessivaVaniOk?1:0;
			verificaOk &= verificaComplessivaVaniOk;

			VerificaV3 verificheSuDotazioniV3 = new VerificaV3(null, StringhePrestazioni.Dotazioni, string.Empty, string.Empty, -1, 9);
			verifichePerStampa.Add(verificheSuDotazioniV3);
			bool verificaComplessivaDotazioniOk = true;
			// Walks the equipment list by position. Which positions are required depends on the
			// level, and a required entry fails only when it is not present.
			for (int i=0; i<ListaDotazioni.Count; i++)
			{
				Dettaglio dotazione = ListaDotazioni[i];
				bool dotazioneRichiesta = false;
				// Each flag is true only at its own position and only without the waiver, so with
				// the waiver neither intercom nor video intercom is ever required.
				bool campanelloCittofonoConSistemaPresente = !RifacimentoIncompatibileImpiantoCondominialeEsistente && i == 1;
				bool servizioVideocitofonicoPresente = !RifacimentoIncompatibileImpiantoCondominialeEsistente && i == 2;

				if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_1)
				{
					// Level 1 requires the bell. The intercom and video intercom are each required
					// unless that one is missing and the other is present. STOA is required unless
					// QDSA is present without it, and QDSA is required only when present without
					// STOA, so exactly one of the pair is demanded. SPD is not required at level
					// 1.
					dotazioneRichiesta = (i == 0 || campanelloCittofonoConSistemaPresente || servizioVideocitofonicoPresente);
					if (i == 1)
					{
						if (!ListaDotazioni[i].Presente)
							if (ListaDotazioni[i + 1].Presente)
								dotazioneRichiesta = false;
					}
					else if (i == 2)
					{
						if (!ListaDotazioni[i].Presente)
							if (ListaDotazioni[i - 1].Presente)
								dotazioneRichiesta = false;
					}
					else if (i == 4)
					{
						if (ListaDotazioni[i + 1].Presente && !ListaDotazioni[i].Presente)
							dotazioneRichiesta = false;
						else
							dotazioneRichiesta = true;
					}
					else if (i == 5)
					{
						if (ListaDotazioni[i].Presente && !ListaDotazioni[i - 1].Presente)
							dotazioneRichiesta = true;
						else
							dotazioneRichiesta = false;
					}
				}
				else if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_2)
				{
					// Level 2 requires bell, video intercom (without the waiver) and QDSA; level 3
					// adds SPD.
					dotazioneRichiesta = (i == 0 || servizioVideocitofonicoPresente || i == 5);
				}
				else if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_3)
				{
					dotazioneRichiesta = (i == 0 || servizioVideocitofonicoPresente || i == 3 || i == 5);
				}

				int codiceVerifica = -1;
				// Maps each fixed position to the code passed to VerificaV3; positions past 5 get
				// -1.
				switch (i)
				{
					case 0:
						codiceVerifica = 12;
						break;
					case 1:
						codiceVerifica = 13;
						break;
					case 2:
						codiceVerifica = 17;
						break;
					case 3:
						codiceVerifica = 19;
						break;
					case 4:
						codiceVerifica = 11;
						break;
					case 5:
						codiceVerifica = 14;
						break;
					default:
						codiceVerifica = -1;
						break;
				}

				// A non-required entry always passes, present or not; the printed result uses the
				// same rule.
				bool dotazioneOk = (!dotazioneRichiesta || dotazione.Presente );
				verifichePerStampa.Add(new VerificaV3(verificheSuDotazioniV3, dotazione.Descrizione, dotazione.Presente ? StringhePrestazioni.Presente : StringhePrestazioni.NonPresente, dotazioneRichiesta ? StringhePrestazioni.Richiesto : StringhePrestazioni.NonRichiesto, dotazioneRichiesta && !dotazione.Presente ? 0:1, codiceVerifica));
				verificaComplessivaDotazioniOk &= dotazioneOk;
			}

			verificheSuDotazioniV3.IsOk = verificaComplessivaDotazioniOk?1:0;
			verificaOk &= verificaComplessivaDotazioniOk;

			
			// Test Domotica
			int numeroDotazioniDomoticaPresenti = ListaDomotica.Count(x => x.Presente);
			// Unlike InterazioneDomoticaPresente, the count above uses entries with Presente set.
			// Level 3 needs 4, level 2 needs 2, and other levels require none and pass.
			string occorreminetoRichiestoDomotica = string.Empty;
			bool verificaDomoticaOk = true;
			if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_3)
			{
				occorreminetoRichiestoDomotica = StringhePrestazioni.Richieste4;
				verificaDomoticaOk = (numeroDotazioniDomoticaPresenti >= 4);
			}
			else if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_2)
			{
				occorreminetoRichiestoDomotica = StringhePrestazioni.Richieste2;
				verificaDomoticaOk = (numeroDotazioniDomoticaPresenti >= 2);
			}
			else
			{
				occorreminetoRichiestoDomotica = StringhePrestazioni.NonRichieste;
			}

			// Text depends on the count: 0 uses NonPresenti, 1 uses UnoPresente, and 2 or more use
			// NPresenti with the number.
			string TestoInterazionePresenti = (numeroDotazioniDomoticaPresenti > 1) ? string.Format(StringhePrestazioni.NPresenti, numeroDotazioniDomoticaPresenti) : ((numeroDotazioniDomoticaPresenti == 1) ? StringhePrestazioni.UnoPresente : StringhePrestazioni.NonPresenti);

			VerificaV3 verificheDomoticheV3 = new VerificaV3(null, StringhePrestazioni.DotazioniDomotiche, TestoInterazionePresenti, occorreminetoRichiestoDomotica, verificaDomoticaOk? 1:0, 10);
			verifichePerStampa.Add(verificheDomoticheV3);

			// Only present entries are listed, as children passed -1, so they carry no pass/fail
			// of their own.
			foreach (var element in ListaDomotica)
			{
				if (element.Presente)
				{
					verifichePerStampa.Add(new VerificaV3(verificheDomoticheV3, element.Descrizione, StringhePrestazioni.Presente, string.Empty, -1, 15));
				}
			}

			// The domotic result is folded in here, before verificaDomoticaOk is reused below as
			// scratch for the circuit, lamp, phone/data and continuity checks.
			verificaOk &= verificaDomoticaOk;

			VerificaV3 altreVerificheV3 = new VerificaV3(null, StringhePrestazioni.AltreVerifiche, string.Empty, string.Empty, -1, 23);
			verifichePerStampa.Add(altreVerificheV3);
			bool verificaAltreOk = true;
			int numeroMinimoCircuitiRichiesti = 0;
			int numeroMinimoLampadeRichiestePerAurezzagio = 0;
			int numeroMinimoPreseTelefonoDatiRichieste = 0;

			// For UNDEFINED no case matches, and all three minimums stay 0.
			switch (livelloCalcolato)
			{
				case EnumLivelliPrestazione64_8V3.LIVELLO_1:
					numeroMinimoCircuitiRichiesti = GetNumeroMinimoCircuitiRichiestiLivello1();
					numeroMinimoLampadeRichiestePerAurezzagio = GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello1();
					numeroMinimoPreseTelefonoDatiRichieste = GetNumeroMinimoPreseTelefonoDatiLivello1();
					break;
				case EnumLivelliPrestazione64_8V3.LIVELLO_2:
					numeroMinimoCircuitiRichiesti = GetNumeroMinimoCircuitiRichiestiLivello2();
					numeroMinimoLampadeRichiestePerAurezzagio = GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello2();
					numeroMinimoPreseTelefonoDatiRichieste = GetNumeroMinimoPreseTelefonoDatiLivello2();
					break;
				case EnumLivelliPrestazione64_8V3.LIVELLO_3:
					numeroMinimoCircuitiRichiesti = GetNumeroMinimoCircuitiRichiestiLivello3();
					numeroMinimoLampadeRichiestePerAurezzagio = GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello3();
					numeroMinimoPreseTelefonoDatiRichieste = GetNumeroMinimoPreseTelefonoDatiLivello3();
					break;
			}

			bool interruttorePresenteRichiesto = true;
			string interruttorePresenteTxtStampa = string.Empty;
			// With no general switch, the sizing row shows "-" and both switch checks fail. With a
			// switch, the sizing check is ImpiantoCorrettamenteDimensionato.
			if(!InterruttoreGeneralePresente)
			{
				interruttorePresenteRichiesto = false;
				interruttorePresenteTxtStampa = "-";
			}
			else
			{
				interruttorePresenteTxtStampa = PotenzaDimensionamentoTxt;
				interruttorePresenteRichiesto = ImpiantoCorrettamenteDimensionato;
			}

			verifichePerStampa.Add(new VerificaV3(altreVerificheV3, StringhePrestazioni.PresenzaInterruttoreGenerale, InterruttoreGeneralePresente ? StringhePrestazioni.Presente : StringhePrestazioni.NonPresente, StringhePrestazioni.Richiesta, InterruttoreGeneralePresente ? 1 : 0, 20));
			// The sizing row's printed result uses ImpiantoCorrettamenteDimensionato even when no
			// switch is present; verificaAltreOk already fails on the missing switch.
			verifichePerStampa.Add(new VerificaV3(altreVerificheV3, StringhePrestazioni.DimensionamentoInterruttoreGenerale, interruttorePresenteTxtStampa, PotenzaDaSoddisfareTxt, ImpiantoCorrettamenteDimensionato ? 1 : 0, 21));

			verificaAltreOk &= InterruttoreGeneralePresente;
			verificaAltreOk &= interruttorePresenteRichiesto;

			// Same shortfall text as the room rows: 3 circuits against a minimum of 4 shows 3
			// followed by the formatted -1.
			int differenzaCircuiti = NumeroCircuitiPresenti - numeroMinimoCircuitiRichiesti;
			verificaDomoticaOk = (differenzaCircuiti >= 0);
			TestoInterazionePresenti = NumeroCircuitiPresenti.ToString();
			TestoInterazionePresenti += verificaDomoticaOk ? string.Empty : string.Format(StringhePrestazioni.FormattazioneDifferenza, differenzaCircuiti);

			verificaAltreOk &= verificaDomoticaOk;
			verifichePerStampa.Add(new VerificaV3(altreVerificheV3, StringhePrestazioni.Circuiti, TestoInterazionePresenti, numeroMinimoCircuitiRichiesti.ToString(), verificaDomoticaOk ? 1 : 0, 7));

			int DifferenzaLampade = NumeroLampadeEmergenza - numeroMinimoLampadeRichiestePerAurezzagio;
			verificaDomoticaOk = (DifferenzaLampade >= 0);
			TestoInterazionePresenti = NumeroLampadeEmergenza.ToString();
			TestoInterazionePresenti += verificaDomoticaOk ? string.Empty : string.Format(StringhePrestazioni.FormattazioneDifferenza, DifferenzaLampade);

			verifichePerStampa.Add(new VerificaV3(altreVerificheV3, StringhePrestazioni.LampadeEmergenza, TestoInterazionePresenti, numeroMinimoLampadeRichiestePerAurezzagio.ToString(), verificaDomoticaOk ? 1 : 0, 8));
			
			verificaAltreOk &= verificaDomoticaOk;

			int NumeroPreseTel = NumeroPreseTelefonoDati;
			int numeroMinimoPreseTelefonoDatiRichiesteDifferenza = NumeroPreseTel - numeroMinimoPreseTelefonoDatiRichieste;
			verificaDomoticaOk = (numeroMinimoPreseTelefonoDatiRichiesteDifferenza >= 0);
			TestoInterazionePresenti = NumeroPreseTel.ToString();
			TestoInterazionePresenti+= verificaDomoticaOk ? string.Empty : string.Format(StringhePrestazioni.FormattazioneDifferenza, numeroMinimoPreseTelefonoDatiRichiesteDifferenza);

			verifichePerStampa.Add(new VerificaV3(altreVerificheV3, "Prese telefono e/o dati" , TestoInterazionePresenti, numeroMinimoPreseTelefonoDatiRichieste.ToString(), verificaDomoticaOk ? 1 : 0, 4));
			verificaAltreOk &= verificaDomoticaOk;

			// Continuity is required at every level, UNDEFINED included.
			string continuitaServizioGaranTTxt = GarantitaContinuitaServizio ? "Si" : "No";
			verificaDomoticaOk = GarantitaContinuitaServizio;
			verificaAltreOk &= verificaDomoticaOk;

			verifichePerStampa.Add(new VerificaV3(altreVerificheV3, "Continuità servizio garantita", continuitaServizioGaranTTxt, "Si", verificaDomoticaOk ? 1 : 0, 18));

			altreVerificheV3.IsOk = verificaAltreOk?1:0;
			verificaOk &= verificaAltreOk;

			return verifichePerStampa;
		}

		/// <summary>
		/// Raises the unit in place to meet livelloProgetto, following the rules of
		/// CaricaVerifiche: per-room minimums, the level-1 outlet total, required equipment,
		/// domotic entries, and unit-wide counts and flags. It only raises counts and sets flags to
		/// true; nothing is lowered or cleared. Minimums come from the current Area, so Area should
		/// be current before the call.
		/// </summary>
		public void ApportaModifiche(EnumLivelliPrestazione64_8V3 livelloProgetto)
		{
			EnumLivelliPrestazione64_8V3 livelloCalcolato = livelloProgetto;

			// Calcolo se il numero delle prese inserite ai vani sia maggiore o uguale alla somma del totale
			int totalePrePresa = 0;
			int totalePresePrevisteRichiesteArchitenonico = 0;
			// Totals are summed from the counts as they were before this loop raises them, so the
			// later deficit is measured against the originally installed outlets.
			foreach (Vano vano in ListaVani)
			{
				int preseRichiesteArchitenonico = 0;
				int puntiLuceRichiestiArchitetonico = 0;
				int preseTVRichiesteArchitenonico = 0;
				switch (livelloCalcolato)
				{
					case EnumLivelliPrestazione64_8V3.LIVELLO_1:
						preseRichiesteArchitenonico = vano.Livello1NumeroMinimoPuntiPrese;
						puntiLuceRichiestiArchitetonico = vano.Livello1NumeroMinimoPuntiLuce;
						if (!RifacimentoIncompatibileImpiantoCondominialeEsistente)
						{
							preseTVRichiesteArchitenonico = vano.Livello1NumeroMinimoPreseRadioTv;
						}
						break;
					case EnumLivelliPrestazione64_8V3.LIVELLO_2:
						preseRichiesteArchitenonico = vano.Livello2NumeroMinimoPuntiPrese;
						puntiLuceRichiestiArchitetonico = vano.Livello2NumeroMinimoPuntiLuce;
						if (!RifacimentoIncompatibileImpiantoCondominialeEsistente)
							preseTVRichiesteArchitenonico = vano.Livello2NumeroMinimoPreseRadioTv;
						break;
					case EnumLivelliPrestazione64_8V3.LIVELLO_3:
						preseRichiesteArchitenonico = vano.Livello3NumeroMinimoPuntiPrese;
						puntiLuceRichiestiArchitetonico = vano.Livello3NumeroMinimoPuntiLuce;
						if (!RifacimentoIncompatibileImpiantoCondominialeEsistente)
							preseTVRichiesteArchitenonico = vano.Livello3NumeroMinimoPreseRadioTv;
						break;
				}

				int preseTotUa = preseRichiesteArchitenonico;
				if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_1)
					if (vano.TipoVano == TipoVano.MONOLOCALE ||
						vano.TipoVano == TipoVano.SOGGIORNO ||
						vano.TipoVano == TipoVano.DEPOSITO ||
						vano.TipoVano == TipoVano.STUDIO ||
						vano.TipoVano == TipoVano.AUTORIMESSA ||
						vano.TipoVano == TipoVano.SCALE ||
						vano.TipoVano == TipoVano.LETTO ||
						vano.TipoVano == TipoVano.OFFICINA ||
						vano.TipoVano == TipoVano.LABORATORIO ||
						vano.TipoVano == TipoVano.LOCALE_TECNICO ||
						vano.TipoVano == TipoVano.LOCALE_COMMERCIALE ||
						vano.TipoVano == TipoVano.ANDRONE
						)
					{
						if (vano.Area <= 12)
						{
							preseTotUa = preseRichiesteArchitenonico + 1;
						}
						else if (vano.Area <= 20)
						{
							preseTotUa = preseRichiesteArchitenonico + 2;
						}
						else
						{
							preseTotUa = preseRichiesteArchitenonico + 3;
						}
					}

				totalePrePresa += vano.NumeroPrese;
				totalePresePrevisteRichiesteArchitenonico += preseTotUa;

				// Each room is raised only to its base minimum here; the level-1 area extra is
				// handed out in the next step.
				if (vano.NumeroPrese < preseRichiesteArchitenonico)
					vano.NumeroPrese = preseRichiesteArchitenonico;
				if (vano.NumeroPuntiLuce < puntiLuceRichiestiArchitetonico)
					vano.NumeroPuntiLuce = puntiLuceRichiestiArchitetonico;
				if (vano.NumeroPreseTV < preseTVRichiesteArchitenonico)
					vano.NumeroPreseTV = preseTVRichiesteArchitenonico;
			}

			// Spreads the level-1 outlet deficit over the qualifying room types in list order,
			// each up to its base minimum plus area extra, and stops when the deficit reaches
			// zero. Example: a 10 m² bedroom with base 3 and 1 outlet, and an 18 m² living room
			// with base 3 and 3 outlets, sum to 4 against 9, a deficit of 5. After the raise they
			// hold 3 and 3, then get +1 and +2, ending at 4 and 5 with 2 of the deficit unspent
			// because of the per-room caps.
			if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_1 && totalePrePresa < totalePresePrevisteRichiesteArchitenonico)
			{
				int differenzaPrePrese = totalePresePrevisteRichiesteArchitenonico - totalePrePresa;
				foreach (Vano vano in ListaVani)
				{
					if (differenzaPrePrese > 0)
					{
						if (vano.TipoVano == TipoVano.MONOLOCALE ||
							vano.TipoVano == TipoVano.SOGGIORNO ||
							vano.TipoVano == TipoVano.DEPOSITO ||
							vano.TipoVano == TipoVano.STUDIO ||
							vano.TipoVano == TipoVano.AUTORIMESSA ||
							vano.TipoVano == TipoVano.SCALE ||
							vano.TipoVano == TipoVano.LETTO ||
							vano.TipoVano == TipoVano.OFFICINA ||
							vano.TipoVano == TipoVano.LABORATORIO ||
							vano.TipoVano == TipoVano.LOCALE_TECNICO ||
							vano.TipoVano == TipoVano.LOCALE_COMMERCIALE ||
							vano.TipoVano == TipoVano.ANDRONE
							)
						{
							int extraPrese = 0;
							if (vano.Area <= 12)
							{
								extraPrese = 1;
							}
							else if (vano.Area <= 20)
							{
								extraPrese = 2;
							}
							else
							{
								extraPrese = 3;
							}

							// A room already at or above its cap receives nothing, and the deficit
							// carries on to the next room.
							if (vano.Livello1NumeroMinimoPuntiPrese + extraPrese > vano.NumeroPrese)
							{
								int possibileaggiunta = Math.Min((vano.Livello1NumeroMinimoPuntiPrese + extraPrese) - vano.NumeroPrese, differenzaPrePrese);
								vano.NumeroPrese += possibileaggiunta;
								differenzaPrePrese -= possibileaggiunta;
							}
						}

					}
					else break;
				}
			}

			// Verifica presenza dotazioni
			for (int i = 0; i < ListaDotazioni.Count; i++)
			{
				Dettaglio dotazione = ListaDotazioni[i];
				bool obbligoDotazione = false;
				bool campanelloCittofonoConSistemaPresente = !RifacimentoIncompatibileImpiantoCondominialeEsistente && i == 1;
				bool servizioVideocitofonicoPresente = !RifacimentoIncompatibileImpiantoCondominialeEsistente && i == 2;

				if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_1)
				{
					// Level 1 fills in the bell, whichever intercom is required, and STOA when
					// neither STOA nor QDSA is present.
					obbligoDotazione = (i == 0 || campanelloCittofonoConSistemaPresente || servizioVideocitofonicoPresente);
					// Order matters: if neither intercom is present and there is no waiver,
					// position 1 is set present first. At position 2 the intercom then counts as
					// present, so the video intercom is not added.
					if (i == 1)
					{
						if (!ListaDotazioni[i].Presente)
							if (ListaDotazioni[i + 1].Presente)
								obbligoDotazione = false;
					}
					else if (i == 2)
					{
						if (!ListaDotazioni[i].Presente)
							if (ListaDotazioni[i - 1].Presente)
								obbligoDotazione = false;
					}
					else if (i == 4)
					{
						// STOA is added only when neither STOA nor QDSA is present; an existing
						// QDSA alone is kept as is.
						if (!ListaDotazioni[i].Presente && !ListaDotazioni[i + 1].Presente)
							obbligoDotazione = true;
					}
				}
				else if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_2)
				{
					// Level 2 sets bell, video intercom (without the waiver), STOA and QDSA; level
					// 3 adds SPD.
					obbligoDotazione = (i == 0 || servizioVideocitofonicoPresente || i == 4 || i == 5);
				}
				else if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_3)
				{
					obbligoDotazione = (i == 0 || servizioVideocitofonicoPresente || i == 3 || i == 4 || i == 5);
				}

				// Only ever sets Presente to true; entries are never cleared.
				if (obbligoDotazione)
					ListaDotazioni[i].Presente = true;
			}

			// Pads with placeholder entries until the list holds four, which is what
			// InterazioneDomoticaPresente counts. With the 18 constructor entries, nothing is
			// added.
			if (livelloCalcolato == EnumLivelliPrestazione64_8V3.LIVELLO_3 && ListaDomotica.Count < 4)
			{
				while(ListaDomotica.Count < 4)
					ListaDomotica.Add(new Dettaglio("<descrizione dispositivo>"));
			}

			// Verifica circuiti
			int numeroMinimoCircuitiRichiesti = 0;
			int numeroMinimoLampadeRichiestePerAurezzagio = 0;
			int numeroMinimoPreseTelefonoDatiRichieste = 0;

			// For UNDEFINED all three minimums stay 0, so only the switch, sizing, riser and
			// continuity settings below take effect.
			switch (livelloCalcolato)
			{
				case EnumLivelliPrestazione64_8V3.LIVELLO_1:
					numeroMinimoCircuitiRichiesti = GetNumeroMinimoCircuitiRichiestiLivello1();
					numeroMinimoLampadeRichiestePerAurezzagio = GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello1();
					numeroMinimoPreseTelefonoDatiRichieste = GetNumeroMinimoPreseTelefonoDatiLivello1();
					break;
				case EnumLivelliPrestazione64_8V3.LIVELLO_2:
					numeroMinimoCircuitiRichiesti = GetNumeroMinimoCircuitiRichiestiLivello2();
					numeroMinimoLampadeRichiestePerAurezzagio = GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello2();
					numeroMinimoPreseTelefonoDatiRichieste = GetNumeroMinimoPreseTelefonoDatiLivello2();
					break;
				case EnumLivelliPrestazione64_8V3.LIVELLO_3:
					numeroMinimoCircuitiRichiesti = GetNumeroMinimoCircuitiRichiestiLivello3();
					numeroMinimoLampadeRichiestePerAurezzagio = GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello3();
					numeroMinimoPreseTelefonoDatiRichieste = GetNumeroMinimoPreseTelefonoDatiLivello3();
					break;
			}

			// Setto il quadro generale su presente
			InterruttoreGeneralePresente = true;

			// Setto il potenziale dimensionamento impianto soddisfacente
			PotenzaDimensionamento = PotenzaDaSoddisfare;

			//Verifica circuiti
			if (NumeroCircuitiPresenti < numeroMinimoCircuitiRichiesti)
				NumeroCircuitiPresenti = numeroMinimoCircuitiRichiesti;

			//lampade
			if (NumeroLampadeEmergenza < numeroMinimoLampadeRichiestePerAurezzagio)
				NumeroLampadeEmergenza = numeroMinimoLampadeRichiestePerAurezzagio;

			//prese telefono/dati previste
			if (NumeroPreseTelefonoDati < numeroMinimoPreseTelefonoDatiRichieste)
				NumeroPreseTelefonoDati = numeroMinimoPreseTelefonoDatiRichieste;

			// The riser section gets a floor of 6, the same value the constructor starts with.
			if (SezioneMontante < 6)
				SezioneMontante = 6;

			// With the switch set present, PotenzaDimensionamento equal to PotenzaDaSoddisfare and
			// continuity now set, every gate at the start of CalcolaLivello passes.
			GarantitaContinuitaServizio = true;
		}

		/// <summary>
		/// Recomputes Area from scratch as the sum of rooms flagged IsUtileCircuitiV3. Rooms
		/// without the flag are left out, and no rooms gives 0.
		/// </summary>
		public void CalcolaArea()
		{
			Area = 0;

			foreach (Vano vano in ListaVani)
			{
				if (vano.IsUtileCircuitiV3)
					Area += vano.Area;
			}
		}

		/// <summary>
		/// Replaces NumeroPreseTelefonoDati with the sum of the rooms' data outlets, overwriting
		/// any value entered or loaded for the unit.
		/// </summary>
		public void CalcolaNumeroPreseDati()
		{
			NumeroPreseTelefonoDati = 0;
			foreach (Vano vano in ListaVani)
			{
				NumeroPreseTelefonoDati += vano.NumeroPreseDati;
			}
		}

		/// <summary>
		/// Replaces NumeroLampadeEmergenza with the sum of the rooms' emergency lights, in the same
		/// way.
		/// </summary>
		public void CalcolaNumeroLampadeEmergenza()
		{
			NumeroLampadeEmergenza = 0;
			foreach (Vano vano in ListaVani)
			{
				NumeroLampadeEmergenza += vano.NumeroLuciEmergenza;
			}
		}
		#region Privati

		/// <summary>
		/// Counts entries with Presente set: four or more give LIVELLO_3, two or three give
		/// LIVELLO_2, and fewer give LIVELLO_1, so domotics never makes the overall level
		/// UNDEFINED.
		/// </summary>
		private EnumLivelliPrestazione64_8V3 GetLivelloDomotica()
		{
			EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.LIVELLO_1;
			int count = 0;
			foreach (Dettaglio dotazione in ListaDomotica)
			{
				if (dotazione.Presente)
					count++;
			}

			if (count >= 4)
			{
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
			}
			else if (count >= 2)
			{
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_2;
			}

			return retValue;
		}

		/// <summary>
		/// Calcola nuovamente il livello di prestazione
		/// </summary>
		/// <returns></returns>
		public EnumLivelliPrestazione64_8V3 CalcolaLivello()
		{
			EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;
			// Any failed check gives UNDEFINED before any sub-level is computed.
			// IsOkSezioneMontante is always true, so in practice the checks are continuity, the
			// general switch and sizing.
			if (!IsOkSezioneMontante || !GarantitaContinuitaServizio || !InterruttoreGeneralePresente || !ImpiantoCorrettamenteDimensionato)
			{
                //torna una classe non defininita
                retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;
			}
			else
			{
				int totalePrePreseUAVano;
				int minimoTotalePreseUA;
				// Each sub-level is combined with Math.Min, which keeps the smaller underlying
				// value, so the overall level is bounded by the weakest area.
				retValue = GetLivelloArchitettonico(out totalePrePreseUAVano, out minimoTotalePreseUA);
				retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)GetLivelloPreseTelefonoEDati());
				retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)GetLivelloCircuitiELampadeEmergenza());
				retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)GetLivelloConfigurazioneUA());
				retValue = (EnumLivelliPrestazione64_8V3)Math.Min((int)retValue, (int)GetLivelloDomotica());

				// At level 1 only, the unit-wide outlet total must also reach the sum of level-1
				// minimums plus area extras; 8 outlets against an expected 9 turns LIVELLO_1 into
				// UNDEFINED. This total is not checked at levels 2 and 3.
				if (retValue == EnumLivelliPrestazione64_8V3.LIVELLO_1)
				{
					if (totalePrePreseUAVano < minimoTotalePreseUA)
						retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;
				}
			}

			return retValue;
		}

		/// <summary>
		/// Restituisce il numero minimo di prese telefoniche/dati richieste dalla normativa per il livello 1
		/// </summary>
		/// <returns></returns>
		private int GetNumeroMinimoPreseTelefonoDatiLivello1()
		{
			// Bands by unit area: up to 50 m² needs 1, up to 100 m² needs 2, and above that needs
			// 3. Level 2 uses the same table; level 3 asks for 3 and 4 in the two upper bands.
			int numeroMinimoPreseTelefonoDatiRichieste = 0;
			if (this.Area <= 50)
				numeroMinimoPreseTelefonoDatiRichieste = 1;
			else if (Area <= 100)
				numeroMinimoPreseTelefonoDatiRichieste = 2;
			else numeroMinimoPreseTelefonoDatiRichieste = 3;

			return numeroMinimoPreseTelefonoDatiRichieste;
		}

		private int	GetNumeroMinimoPreseTelefonoDatiLivello2()
		{
			int numeroMinimoPreseTelefonoDatiRichieste = 0;
			if (this.Area <= 50)
				numeroMinimoPreseTelefonoDatiRichieste = 1;
			else if (Area <= 100)
				numeroMinimoPreseTelefonoDatiRichieste = 2;
			else numeroMinimoPreseTelefonoDatiRichieste = 3;

			return numeroMinimoPreseTelefonoDatiRichieste;
		}

		private int GetNumeroMinimoPreseTelefonoDatiLivello3()
		{
			int numeroMinimoPreseTelefonoDatiRichieste = 0;
			if (this.Area <= 50)
				numeroMinimoPreseTelefonoDatiRichieste = 1;
			else if (Area <= 100)
				numeroMinimoPreseTelefonoDatiRichieste = 3;
			else numeroMinimoPreseTelefonoDatiRichieste = 4;
			return numeroMinimoPreseTelefonoDatiRichieste;

		}

		private bool IsPreseTelDatiLivello3(int numeroPreseTelefonoDati)
		{
			return (numeroPreseTelefonoDati >= GetNumeroMinimoPreseTelefonoDatiLivello3());
		}

		private bool IsPreseTelDatiLivello2(int numeroPreseTelefonoDati)
		{
			return (numeroPreseTelefonoDati >= GetNumeroMinimoPreseTelefonoDatiLivello2());
		}

		private bool IsPreseTelDatiLivello1(int numeroPreseTelefonoDati)
		{
			return (numeroPreseTelefonoDati >= GetNumeroMinimoPreseTelefonoDatiLivello1());
		}

		/// <summary>
		/// Numero minimo di circuiti richiesto
		/// </summary>
		/// <returns></returns>
		private int GetNumeroMinimoCircuitiRichiestiLivello1()
		{
			// Level-1 circuit minimums: 2 up to 50 m², 3 up to 75, 4 up to 125, and 5 above.
			// Boundaries are inclusive, so exactly 75 m² needs 3.
			if (this.Area <= 50)
				return (2);
			else if (Area <= 75)
				return (3);
			else if (Area <= 125)
				return (4);
			else return (5);
		}

		private int GetNumeroMinimoCircuitiRichiestiLivello2()
		{
			// Level 2: 3 up to 75 m² (both lower bands), 5 up to 125, and 6 above.
			if (this.Area <= 50)
				return (3);
			else if (Area <= 75)
				return (3);
			else if (Area <= 125)
				return (5);
			else return (6);
		}

		private int GetNumeroMinimoCircuitiRichiestiLivello3()
		{
			// Level 3: 3, 4, 5 and 7 for the same four bands.
			if (this.Area <= 50)
				return (3);
			else if (Area <= 75)
				return (4);
			else if (Area <= 125)
				return (5);
			else return (7);
		}

		/// <summary>
		/// Numero minimo di dispositivi illuminazione di sicurezza
		/// </summary>
		/// <returns></returns>

		private int GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello1()
		{
			// One lamp up to 100 m², two above.
			return (Area <= 100) ? 1 : 2;
		}

		private int GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello2()
		{
			// Level 2 and level 3 share the same table: 2 lamps up to 100 m², 3 above.
			return (Area <= 100) ? 2 : 3;
		}

		private int GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello3()
		{
			return (Area <= 100) ? 2 : 3;
		}
		#endregion

		#region Test sui livelli
		private EnumLivelliPrestazione64_8V3 GetLivelloDispositiviIlluminazioneSicurezza()
		{
			EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;

			// The level-2 and level-3 minimums are equal, so a unit meeting level 2 also meets
			// level 3, and this returns LIVELLO_3, LIVELLO_1 or UNDEFINED. Area 120 with 2 lamps
			// misses 3 and gets LIVELLO_1.
			if (NumeroLampadeEmergenza >= GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello3())
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
			else if (NumeroLampadeEmergenza >= GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello2())
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_2;
			else if (NumeroLampadeEmergenza >= GetNumeroMinimoDispositiviIlluminazioneSicurezzaRichiestiLivello1())
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_1;
			else retValue = EnumLivelliPrestazione64_8V3.UNDEFINED;

			return retValue;
		}

		private EnumLivelliPrestazione64_8V3 GetLivelloSPD()
		{
			EnumLivelliPrestazione64_8V3 retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
			// A present SPD keeps level 3 available; without it the cap is LIVELLO_2, never lower.
			if (ListaDotazioni[3].Presente)
				retValue = EnumLivelliPrestazione64_8V3.LIVELLO_3;
			else retValue = EnumLivelliPrestazione64_8V3.LIVELLO_2;

			return retValue;
		}


		#endregion
		#region Livello

		/// <summary>
		/// Maps the level to its full label; any value outside the four named levels gives an empty
		/// string.
		/// </summary>
		public static string GetLivelloCompletoTxt(EnumLivelliPrestazione64_8V3 livello)
		{
			switch (livello)
			{
				case EnumLivelliPrestazione64_8V3.UNDEFINED: return StringhePrestazioni.Livello0;
				case EnumLivelliPrestazione64_8V3.LIVELLO_1: return StringhePrestazioni.Livello1;
				case EnumLivelliPrestazione64_8V3.LIVELLO_2: return StringhePrestazioni.Livello2;
				case EnumLivelliPrestazione64_8V3.LIVELLO_3: return StringhePrestazioni.Livello3;

				default: return string.Empty;
			}
		}

		public static string GetLivelloBreveTxt(EnumLivelliPrestazione64_8V3 livello)
		{
			switch (livello)
			{
				case EnumLivelliPrestazione64_8V3.UNDEFINED: return StringhePrestazioni.Livello0;
				case EnumLivelliPrestazione64_8V3.LIVELLO_1: return "Livello base";
				case EnumLivelliPrestazione64_8V3.LIVELLO_2: return "Livello standard";
				case EnumLivelliPrestazione64_8V3.LIVELLO_3: return "Livello domotico";

				default: return string.Empty;
			}
		}

		/// <summary>
		/// The level as a digit string, with UNDEFINED shown as 0; unknown values give an empty
		/// string.
		/// </summary>
		public static string GetLivelloIntTxt(EnumLivelliPrestazione64_8V3 livello)
		{
			switch (livello)
			{
				case EnumLivelliPrestazione64_8V3.UNDEFINED: return "0";
				case EnumLivelliPrestazione64_8V3.LIVELLO_1: return "1";
				case EnumLivelliPrestazione64_8V3.LIVELLO_2: return "2";
				case EnumLivelliPrestazione64_8V3.LIVELLO_3: return "3";
				default: return string.Empty;
			}
		}
		#endregion

		#region Copy

		/// <summary>
		/// Replaces this unit's content with the source's. Rooms and both equipment lists are
		/// rebuilt from a Clone of each item, so neither the lists nor their items are shared. Id
		/// and NameLabel are not copied.
		/// </summary>
		public void Copy(UnitaAbitativa unitaAbitativa)
        {
            this.ListaVani.Clear();
            foreach (Vano v in unitaAbitativa.ListaVani)
                this.ListaVani.Add((Vano)v.Clone());

            this.ListaDotazioni.Clear();
            foreach (Dettaglio d in unitaAbitativa.ListaDotazioni)
                this.ListaDotazioni.Add((Dettaglio)d.Clone());
			
			this.ListaDomotica.Clear();
			foreach (Dettaglio d in unitaAbitativa.ListaDomotica)
				this.ListaDomotica.Add((Dettaglio)d.Clone());


			this.RifacimentoIncompatibileImpiantoCondominialeEsistente = unitaAbitativa.RifacimentoIncompatibileImpiantoCondominialeEsistente;
			this.GarantitaContinuitaServizio = unitaAbitativa.GarantitaContinuitaServizio;
			this.InterruttoreGeneralePresente = unitaAbitativa.InterruttoreGeneralePresente;
			this.NumeroCircuitiPresenti = unitaAbitativa.NumeroCircuitiPresenti;
			this.NumeroLampadeEmergenza = unitaAbitativa.NumeroLampadeEmergenza;
			this.NumeroPreseTelefonoDati = unitaAbitativa.NumeroPreseTelefonoDati;
			this.SezioneMontante = unitaAbitativa.SezioneMontante;
			this.PotenzaDimensionamento = unitaAbitativa.PotenzaDimensionamento;
			this.WizardCompilato = unitaAbitativa.WizardCompilato;
			this.LivelloDaRaggiungere = unitaAbitativa.LivelloDaRaggiungere;
			// Area is copied as stored, not recomputed from the cloned rooms.
			this.Area = unitaAbitativa.Area;
			this.LockArea = unitaAbitativa.LockArea;
            this.FirmaResponsabileTecnico = unitaAbitativa.FirmaResponsabileTecnico;
            // Assigned by reference, so after Copy both units point to the same print object, and
            // a change through one is seen by the other.
            this.StampaV3 = unitaAbitativa.StampaV3;
        }

		// Clone
		public object Clone()
		{
			// The constructor builds default lists that Copy then clears and refills. Id is set
			// last because Copy leaves it alone, so the clone keeps the source's Id.
			UnitaAbitativa UA = new UnitaAbitativa();
			UA.Copy(this);
			UA.Id = this.Id;

			return UA;
		}
        #endregion

        #region Save
        /// <summary>
        /// Writes the unit under xmlNode: Id, one child per room under ListaVani, one Dettaglio per
        /// entry under ListaDotazioni and ListaDomotica, then the scalar fields under short tag
        /// names. Load reads the same tag names, so renaming a tag on one side breaks the other. Of
        /// StampaV3, only DataGenerazione is written.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            XmlHelper.AddNode(xmlNode, "Id", this.Id);

            
				XmlNode xmlNodeListaVani = XmlHelper.CreateNode(xmlNode, "ListaVani");
				foreach (Vano V in ListaVani)
				{
					XmlNode xmlNodeVani = XmlHelper.CreateNode(xmlNodeListaVani, "Vano");
					V.Save(xmlNodeVani);
					xmlNodeListaVani.AppendChild(xmlNodeVani);
				}

			XmlNode nodoListaVaniVar = xmlNode.AppendChild(xmlNodeListaVani);
				// Lista dotazioni

			XmlNode xmlNodeListaDotazioni = XmlHelper.CreateNode(xmlNode, "ListaDotazioni");
            foreach (Dettaglio Dot in ListaDotazioni)
            {
                XmlNode xmlNodedettaglio = XmlHelper.CreateNode(xmlNodeListaDotazioni, "Dettaglio");
                Dot.Save(xmlNodedettaglio);

                XmlNode nodoDotazioneVar = xmlNodeListaDotazioni.AppendChild(xmlNodedettaglio);
            }
            XmlNode nodoListaDotazioneVar = xmlNode.AppendChild(xmlNodeListaDotazioni);


			// Lista domotica
			XmlNode xmlNodeListaDomotica = XmlHelper.CreateNode(xmlNode, "ListaDomotica");
			foreach (Dettaglio Dot in ListaDomotica)
			{
				XmlNode xmlNodedettaglio = XmlHelper.CreateNode(xmlNodeListaDomotica, "Dettaglio");
				Dot.Save(xmlNodedettaglio);

				XmlNode nodoDotazioneVar = xmlNodeListaDomotica.AppendChild(xmlNodedettaglio);
			}
			XmlNode nodoListaDomoticaVar = xmlNode.AppendChild(xmlNodeListaDomotica);


			XmlHelper.AddNode(xmlNode, "RIICE", RifacimentoIncompatibileImpiantoCondominialeEsistente);
			XmlHelper.AddNode(xmlNode, "GCS" , GarantitaContinuitaServizio);
			XmlHelper.AddNode(xmlNode, "IGP", InterruttoreGeneralePresente);
			XmlHelper.AddNode(xmlNode, "NCP", NumeroCircuitiPresenti);
			XmlHelper.AddNode(xmlNode, "NLE" , NumeroLampadeEmergenza);
			XmlHelper.AddNode(xmlNode, "NTD", NumeroPreseTelefonoDati);
			XmlHelper.AddNode(xmlNode, "SM", SezioneMontante);
			// Enums are stored as their integer values and cast back in Load.
			XmlHelper.AddNode(xmlNode, "PD", (int)PotenzaDimensionamento);

			XmlHelper.AddNode(xmlNode, "WC" ,WizardCompilato);
			XmlHelper.AddNode(xmlNode, "LivelloDaRaggiungere", (int)LivelloDaRaggiungere);
			XmlHelper.AddNode(xmlNode, "LockArea", LockArea);
			XmlHelper.AddNode(xmlNode, "Area", Area);
			XmlHelper.AddNode(xmlNode, "FirmaResponsabileTecnico", FirmaResponsabileTecnico);

            //NUOVA STAMPA
            XmlNode xmlNodoStampaV3 = XmlHelper.CreateNode(xmlNode, "StampaV3");
            XmlHelper.AddNode(xmlNodoStampaV3, "DataGenerazione", StampaV3.DataGenerazione);
            xmlNode.AppendChild(xmlNodoStampaV3);
        }
        #endregion

        #region Load
        /// <summary>
        /// Restores what Save wrote. A missing ListaVani or ListaDotazioni node keeps the current
        /// list; a present one replaces the list with its children, even when it has none.
        /// ListaDomotica is replaced only when it has at least one child, so the constructor's
        /// defaults survive an empty node.
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            this.Id =  XmlHelper.GetString(xmlNode, "Id");

            // Lista Vani

            XmlNode xmlNodeListaVani = xmlNode["ListaVani"];
            if (xmlNodeListaVani != null)
            {
                this.ListaVani.Clear();
                foreach (XmlNode nodeValo in xmlNodeListaVani.ChildNodes)
                {
                    Vano V = new Vano();
                    V.Load(nodeValo);

                    ListaVani.Add(V);
                }
            }

            XmlNode xmlNodeListaDotazioni = xmlNode["ListaDotazioni"];
            if (xmlNodeListaDotazioni != null)
            {
                ListaDotazioni.Clear();
                // Entries are loaded in document order, which becomes the index order the level
                // rules rely on; those indexed rules need at least six entries.
                foreach (XmlNode xmlNodeDotazioni in xmlNodeListaDotazioni.ChildNodes)
                {
                    Dettaglio Dettaglio = new Dettaglio(string.Empty);
                    Dettaglio.Load(xmlNodeDotazioni);
                    ListaDotazioni.Add(Dettaglio);
                }
            }

			XmlNode xmlNodeListaDomotica = xmlNode["ListaDomotica"];
			if (xmlNodeListaDomotica != null)
			{
				if (xmlNodeListaDomotica.ChildNodes.Count > 0)
				{
					ListaDomotica.Clear();
					foreach (XmlNode xmlNodeDotazioni in xmlNodeListaDomotica.ChildNodes)
					{
						Dettaglio Dettaglio = new Dettaglio(string.Empty);
						Dettaglio.Load(xmlNodeDotazioni);
						ListaDomotica.Add(Dettaglio);
					}
				}
			}

			RifacimentoIncompatibileImpiantoCondominialeEsistente = XmlHelper.GetBool(xmlNode,"RIICE", false);
			GarantitaContinuitaServizio = XmlHelper.GetBool(xmlNode, "GCS", false);
			InterruttoreGeneralePresente = XmlHelper.GetBool(xmlNode, "IGP", false);
			NumeroCircuitiPresenti = XmlHelper.GetInt(xmlNode, "NCP", 0);
			NumeroLampadeEmergenza = XmlHelper.GetInt(xmlNode, "NLE", 0);
			NumeroPreseTelefonoDati = XmlHelper.GetInt(xmlNode, "NTD", 0);
			// Missing values fall back to these defaults. The riser section falls back to 0.0
			// rather than the constructor's 6, and Area keeps its current value.
			SezioneMontante = XmlHelper.GetDouble(xmlNode, "SM", 0.0);
			PotenzaDimensionamento = (DimensionamentoCircuiti) XmlHelper.GetInt(xmlNode, "PD", 0);
			WizardCompilato = XmlHelper.GetBool(xmlNode, "WC", false);
			// A missing level defaults to LIVELLO_1, the same as the constructor.
			LivelloDaRaggiungere = (EnumLivelliPrestazione64_8V3)XmlHelper.GetInt(xmlNode, "LivelloDaRaggiungere", (int)EnumLivelliPrestazione64_8V3.LIVELLO_1);
			LockArea = XmlHelper.GetBool(xmlNode, "LockArea", true);
			Area = XmlHelper.GetDouble(xmlNode, "Area", this.Area);
			FirmaResponsabileTecnico = XmlHelper.GetBool(xmlNode, "FirmaResponsabileTecnico", false);

            //NUOVO FORMATO DI STAMPA
            XmlNode xmlNodoStampaV3 = xmlNode["StampaV3"];
            // Only DataGenerazione is restored into the existing StampaV3; its other settings come
            // from the constructor or an earlier Copy.
            if (xmlNodoStampaV3!=null)
            {
                StampaV3.DataGenerazione = XmlHelper.GetString(xmlNodoStampaV3, "DataGenerazione");
            }
        }
        #endregion

    }
} 
