/*
 * Holds the search criteria for electrical-panel articles and adds them to the code, brand and
 * description inherited from FiltroRicerca. The criteria are numeric values, enum choices and
 * strings, and most numeric criteria carry their own comparison and sort direction. Copy clones
 * one filter's criteria into another. Equals and GetHashCode let filters be compared and used as
 * keys. No call order is needed, because each property reads or writes one private field with no
 * checks.
 */
namespace Praticus.QuadroElettrico
{
	public class FiltroArticolo : FiltroRicerca
	{
		#region Proprietà
		/// <summary>
		/// Each numeric criterion starts at -1, except capacita, which starts at 0. Equals treats
		/// -1 like any other value, so two newly built filters, with their strings still empty,
		/// compare Equal.
		/// </summary>
		private double correnteNominale = -1;

		public double CorrenteNominale
		{
			get { return this.correnteNominale; }
			set { this.correnteNominale = value; }
		}

		private double correnteIrNeutro = -1;

		public double CorrenteIrNeutro
		{
			get { return this.correnteIrNeutro; }
			set { this.correnteIrNeutro = value; }
		}

		private double correnteDifferenziale = -1;

		public double CorrenteDifferenziale
		{
			get { return this.correnteDifferenziale; }
			set { this.correnteDifferenziale = value; }
		}

		private double potereInterruzione = -1;

		public double PotereInterruzione
		{
			get { return this.potereInterruzione; }
			set { this.potereInterruzione = value; }
		}


		/// <summary>
		/// The enum criteria start on a concrete member instead of a sentinel, so a fresh filter
		/// already carries a voltage, a norm and a type.
		/// </summary>
		private EnumsElettrico.TensioniPI tensionePI = EnumsElettrico.TensioniPI.V_230;

		public EnumsElettrico.TensioniPI TensionePI
		{
			get { return this.tensionePI; }
			set { this.tensionePI = value; }
		}

		//Fusibile PdI
		private double fusibilePdi = -1;

		public double FusibilePdI
		{
			get { return this.fusibilePdi; }
			set { this.fusibilePdi = value; }
		}
		//Interruttore PdI
		private double sezionatorePdi = -1;

		public double SezionatorePdI
		{
			get { return this.sezionatorePdi; }
			set { this.sezionatorePdi = value; }
		}

		private int categoriaOggetto = -1;

		public int CategoriaOggetto
		{
			get { return this.categoriaOggetto; }
			set { this.categoriaOggetto = value; }
		}

		private int tipoCurva = -1;

		public int TipoCurva
		{
			get { return this.tipoCurva; }
			set { this.tipoCurva = value; }
		}

		/// <summary>
		/// The minimum and maximum pole setters are independent and accept any pair, including a
		/// minimum above the maximum.
		/// </summary>
		private int tipoPoliMinimo = -1;

		public int TipoPoliMinimo
		{
			get { return this.tipoPoliMinimo; }
			set { this.tipoPoliMinimo = value; }
		}
		private int tipoPoliMassimo = -1;

		public int TipoPoliMassimo
		{
			get { return this.tipoPoliMassimo; }
			set { this.tipoPoliMassimo = value; }
		}

		private int fasi = -1;

		public int Fasi
		{
			get { return this.fasi; }
			set { this.fasi = value; }
		}

		private int tipoDifferenziale = -1;

		public int TipoDifferenziale
		{
			get
			{
				return this.tipoDifferenziale;
			}
			set
			{
				this.tipoDifferenziale = value;
			}
		}

		private int differenzialeSelettivo = -1;

		public int DifferenzialeSelettivo
		{
			get { return this.differenzialeSelettivo; }
			set { this.differenzialeSelettivo = value; }
		}

		/// <summary>
		/// Codice struttura terzo-blocco
		/// </summary>
		public string CodiceSecondoComponente
		{
			// The backing field is the protected codiceSecondoComponente declared in
			// FiltroRicerca, and it starts as string.Empty.
			get { return this.codiceSecondoComponente; }
			set { this.codiceSecondoComponente = value; }
		}

		#region Condensatori

		/// <summary>
		/// The capacity criterion defaults to an exact match (Uguale) against a starting value of
		/// 0.
		/// </summary>
		private FiltroRicerca.EnumConfrontoValori confrontoCapacita = FiltroRicerca.EnumConfrontoValori.Uguale;

		public FiltroRicerca.EnumConfrontoValori ConfrontoCapacita
		{
			get { return this.confrontoCapacita; }
			set { this.confrontoCapacita = value; }
		}

		private double capacita = 0;

		public double Capacita
		{
			get { return this.capacita; }
			set { this.capacita = value; }
		}

		#endregion

		#region Scaricatori

		private EnumsElettrico.NormePI normaPI = EnumsElettrico.NormePI.CEI_EN_60898;

		public EnumsElettrico.NormePI NormaPI
		{
			get { return this.normaPI; }
			set { this.normaPI = value; }
		}

		private EnumsElettrico.TipiPI tipoPI = EnumsElettrico.TipiPI.Icn_Icu;

		public EnumsElettrico.TipiPI TipoPI
		{
			get { return this.tipoPI; }
			set { this.tipoPI = value; }
		}

		#endregion

		#region Ordinamenti

		/// <summary>
		/// The comparisons for nominal current, neutral current, both breaking capacities and PI
		/// default to MaggioreUguale. Only confrontoId and confrontoCapacita default to Uguale.
		/// </summary>
		private FiltroRicerca.EnumConfrontoValori confrontoIn = FiltroRicerca.EnumConfrontoValori.MaggioreUguale;

		public FiltroRicerca.EnumConfrontoValori ConfrontoIn
		{
			get { return this.confrontoIn; }
			set { this.confrontoIn = value; }
		}

		private FiltroRicerca.EnumConfrontoValori confrontoIrNeutro = FiltroRicerca.EnumConfrontoValori.MaggioreUguale;

		public FiltroRicerca.EnumConfrontoValori ConfrontoIrNeutro
		{
			get { return this.confrontoIrNeutro; }
			set { this.confrontoIrNeutro = value; }
		}

		private FiltroRicerca.EnumConfrontoValori confrontoSezionatorePdi = FiltroRicerca.EnumConfrontoValori.MaggioreUguale;

		public FiltroRicerca.EnumConfrontoValori ConfrontoSezionatorePdI
		{
			get { return this.confrontoSezionatorePdi; }
			set { this.confrontoSezionatorePdi = value; }
		}

		private FiltroRicerca.EnumConfrontoValori confrontoFusibilePdi = FiltroRicerca.EnumConfrontoValori.MaggioreUguale;

		public FiltroRicerca.EnumConfrontoValori ConfrontoFusibilePdI
		{
			get { return this.confrontoFusibilePdi; }
			set { this.confrontoFusibilePdi = value; }
		}

		private FiltroRicerca.EnumConfrontoValori confrontoPI = FiltroRicerca.EnumConfrontoValori.MaggioreUguale;

		public FiltroRicerca.EnumConfrontoValori ConfrontoPI
		{
			get { return this.confrontoPI; }
			set { this.confrontoPI = value; }
		}

		private FiltroRicerca.EnumConfrontoValori confrontoId = FiltroRicerca.EnumConfrontoValori.Uguale;

		public FiltroRicerca.EnumConfrontoValori ConfrontoId
		{
			get { return this.confrontoId; }
			set { this.confrontoId = value; }
		}

		/// <summary>
		/// Every sort direction in this class starts as Crescente.
		/// </summary>
		private FiltroRicerca.EnumOrdinamentoValori ordinamentoIn = EnumOrdinamentoValori.Crescente;

		public FiltroRicerca.EnumOrdinamentoValori OrdinamentoIn
		{
			get { return this.ordinamentoIn; }
			set { this.ordinamentoIn = value; }
		}

		private FiltroRicerca.EnumOrdinamentoValori ordinamentoIrNeutro = EnumOrdinamentoValori.Crescente;

		public FiltroRicerca.EnumOrdinamentoValori OrdinamentoIrNeutro
		{
			get { return this.ordinamentoIrNeutro; }
			set { this.ordinamentoIrNeutro = value; }
		}

		private FiltroRicerca.EnumOrdinamentoValori ordinamentoId = EnumOrdinamentoValori.Crescente;

		public FiltroRicerca.EnumOrdinamentoValori OrdinamentoId
		{
			get { return this.ordinamentoId; }
			set { this.ordinamentoId = value; }
		}

		private FiltroRicerca.EnumOrdinamentoValori ordinamentoPI = EnumOrdinamentoValori.Crescente;

		public FiltroRicerca.EnumOrdinamentoValori OrdinamentoPI
		{
			get { return this.ordinamentoPI; }
			set { this.ordinamentoPI = value; }
		}

		private FiltroRicerca.EnumOrdinamentoValori ordinamentoFusibilePdI = EnumOrdinamentoValori.Crescente;

		public FiltroRicerca.EnumOrdinamentoValori OrdinamentoFusibilePdI
		{
			get { return this.ordinamentoFusibilePdI; }
			set { this.ordinamentoFusibilePdI = value; }
		}

		private FiltroRicerca.EnumOrdinamentoValori ordinamentoSezionatorePdI = EnumOrdinamentoValori.Crescente;

		public FiltroRicerca.EnumOrdinamentoValori OrdinamentoSezionatorePdI
		{
			get { return this.ordinamentoSezionatorePdI; }
			set { this.ordinamentoSezionatorePdI = value; }
		}

		private int sottoTipologia = -1;

		public int SottoTipologia
		{
			get { return sottoTipologia; }
			set { sottoTipologia = value; }
		}

		private EnumsElettrico.TipiStrutturaComponenti tipoStruttura = EnumsElettrico.TipiStrutturaComponenti.TIPO_NON_INDICATO;

		public EnumsElettrico.TipiStrutturaComponenti TipoStruttura
		{
			get { return this.tipoStruttura; }
			set { this.tipoStruttura = value; }
		}

		/// <summary>
		/// Starts as null. Copy, Equals and GetHashCode all ignore it, so it never affects equality
		/// and is not carried across by Copy.
		/// </summary>
		private CombinazioneComposizione combinazioneComposizione = null;

		public CombinazioneComposizione CombinazioneComposizione
		{
			get { return this.combinazioneComposizione; }
			set { this.combinazioneComposizione = value; }
		}

		#endregion

		#endregion

		#region Metodi

		/// <summary>
		/// Assigns the same fields that Equals compares, so after a.Copy(b), a.Equals(b) is true
		/// unless a double holds NaN, because NaN == NaN is false. ordinamentoIrNeutro and
		/// combinazioneComposizione keep the target's own values. A null filtro throws
		/// NullReferenceException on the first read, before any field changes. Strings are shared
		/// by reference, which is harmless because .NET strings are immutable.
		/// </summary>
		public void Copy(FiltroArticolo filtro)
		{
			this.correnteNominale = filtro.correnteNominale;
			this.correnteDifferenziale = filtro.correnteDifferenziale;
			this.correnteIrNeutro = filtro.correnteIrNeutro;
			this.fusibilePdi = filtro.fusibilePdi;
			this.sezionatorePdi = filtro.sezionatorePdi;
			this.potereInterruzione = filtro.potereInterruzione;
			this.tensionePI = filtro.tensionePI;
			this.categoriaOggetto = filtro.categoriaOggetto;
			this.tipoCurva = filtro.tipoCurva;
			this.tipoPoliMinimo = filtro.tipoPoliMinimo;
			this.tipoPoliMassimo = filtro.tipoPoliMassimo;
			this.fasi = filtro.fasi;
			this.tipoDifferenziale = filtro.tipoDifferenziale;
			this.differenzialeSelettivo = filtro.differenzialeSelettivo;
			this.codice = filtro.codice;
			this.codiceSecondoComponente = filtro.codiceSecondoComponente;
			this.marca = filtro.marca;
			this.descrizione = filtro.descrizione;
			this.capacita = filtro.capacita;
			this.confrontoCapacita = filtro.confrontoCapacita;
			this.normaPI = filtro.normaPI;
			this.tipoPI = filtro.tipoPI;
			this.confrontoIn = filtro.confrontoIn;
			this.confrontoIrNeutro = filtro.confrontoIrNeutro;
			this.confrontoPI = filtro.confrontoPI;
			this.confrontoId = filtro.confrontoId;
			this.confrontoFusibilePdi = filtro.confrontoFusibilePdi;
			this.confrontoSezionatorePdi= filtro.confrontoSezionatorePdi;
			this.ordinamentoIn = filtro.ordinamentoIn;
			this.ordinamentoId = filtro.ordinamentoId;
			this.ordinamentoPI = filtro.ordinamentoPI;
			this.ordinamentoFusibilePdI = filtro.ordinamentoFusibilePdI;
			this.ordinamentoSezionatorePdI = filtro.ordinamentoSezionatorePdI;
			this.sottoTipologia = filtro.sottoTipologia;
			this.tipoStruttura = filtro.tipoStruttura;
			this.associabilita = filtro.associabilita;

		}

		#endregion

		#region

		/// <summary>
		/// Starts empty. Copy carries it across and Equals compares it, even though it sits outside
		/// the other property regions.
		/// </summary>
		private string associabilita = string.Empty;

		public string Associabilita
		{
			get { return associabilita; }
			set { associabilita = value; }
		}

		/// <summary>
		/// Builds the hash from integer and enum fields that Equals compares, so two filters that
		/// are Equal hash the same.
		/// </summary>
		public override int GetHashCode()
		{
			// unchecked makes the multiply-add chain wrap on int overflow instead of throwing,
			// even when the build enables overflow checking.
			unchecked
			{
				// Worked start with default fields: 17*31 + (-1) = 526, then 526*31 + (-1) =
				// 16305, and so on for each field. String and double criteria are left out, so
				// filters that differ only in them share a hash, and Equals still tells them
				// apart.
				int hash = 17;
				hash = hash * 31 + this.categoriaOggetto;
				hash = hash * 31 + this.tipoCurva;
				hash = hash * 31 + this.tipoPoliMinimo;
				hash = hash * 31 + this.tipoPoliMassimo;
				hash = hash * 31 + this.fasi;
				hash = hash * 31 + this.tipoDifferenziale;
				hash = hash * 31 + this.differenzialeSelettivo;
				hash = hash * 31 + this.sottoTipologia;
				// The enum contributes through its own GetHashCode, which for an enum derives from
				// its underlying value.
				hash = hash * 31 + this.tipoStruttura.GetHashCode();
				return hash;
			}
		}

		/// <summary>
		/// Compares fields for equality. Doubles are compared exactly with ==, so values that
		/// differ only by rounding are not equal. OrdinamentoIrNeutro and
		/// CombinazioneComposizione are not part of the comparison. Anything that is not a
		/// FiltroArticolo, null included, is not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is FiltroArticolo )
			{
				// The as cast cannot yield null here, because the is test above has already
				// matched.
				FiltroArticolo f = obj as FiltroArticolo;
				// String == compares content, not references, and enums compare by value. The &&
				// chain stops at the first mismatch.
				if (this.correnteNominale == f.correnteNominale &&
					this.correnteIrNeutro == f.correnteIrNeutro &&
					this.correnteDifferenziale == f.correnteDifferenziale &&
					this.fusibilePdi == f.fusibilePdi &&
					this.sezionatorePdi == f.sezionatorePdi &&
					this.potereInterruzione == f.potereInterruzione &&
					this.tensionePI == f.tensionePI &&
					this.categoriaOggetto == f.categoriaOggetto &&
					this.tipoCurva == f.tipoCurva &&
					this.tipoPoliMinimo == f.tipoPoliMinimo &&
					this.tipoPoliMassimo == f.tipoPoliMassimo &&
					this.fasi == f.fasi &&
					this.tipoDifferenziale == f.tipoDifferenziale &&
					this.differenzialeSelettivo == f.differenzialeSelettivo &&
					this.codice == f.codice &&
					this.codiceSecondoComponente == f.codiceSecondoComponente &&
					this.marca == f.marca &&
					this.descrizione == f.descrizione &&
					this.capacita == f.capacita &&
					this.confrontoCapacita == f.confrontoCapacita &&
					this.normaPI == f.normaPI &&
					this.tipoPI == f.tipoPI &&
					this.confrontoIn == f.confrontoIn &&
					this.confrontoIrNeutro == f.confrontoIrNeutro &&
					this.confrontoPI == f.confrontoPI &&
					this.confrontoId == f.confrontoId &&
					this.confrontoFusibilePdi == f.confrontoFusibilePdi &&
					this.confrontoSezionatorePdi == f.confrontoSezionatorePdi &&
					this.ordinamentoIn == f.ordinamentoIn &&
					this.ordinamentoId == f.ordinamentoId &&
					this.ordinamentoPI == f.ordinamentoPI &&
					this.ordinamentoFusibilePdI == f.ordinamentoFusibilePdI &&
					this.ordinamentoSezionatorePdI == f.ordinamentoSezionatorePdI &&
					this.sottoTipologia == f.sottoTipologia &&
					this.tipoStruttura == f.tipoStruttura &&
					this.associabilita == f.associabilita)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		#endregion
	}
}
