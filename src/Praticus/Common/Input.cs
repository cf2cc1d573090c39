using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Praticus.Common.DataElements;
using Praticus.UserControls;

namespace Praticus.Common
{
	/// <summary>
	/// Summary description for Input.
	/// </summary>
	public class Input : ICloneable
	{

		#region Tipizzazioni
		/// <summary>
		/// I tipi di input ad oggi definiti
		/// </summary>

		public enum TipoInput { 
			TESTO,		NUMERO_INTERO,	COMBO,
			NUMERO_DECIMAL,	CHECKBOX,		MULTILINEA,
			DATA_ORA,		LISTA_OGGETTI, LISTA_STRINGHE_COSTANTI,
			TABELLA_EXCEL,	TESTO_RTF,	NOT_USED_1,
			FORMULA_INTERO,	FORMULA_DECIMALE, BLOCCO_RTF,
			GRIGLIA_PRIMUS,	SEPARATORE, ALLEGATO, 
			NUM_INTERO_X_GRUPPI,
			/// <summary>
			/// MAX_TIPO_INPUT is not a real input type; it marks the end of the list and is the
			/// default of a base Input that no subclass has typed yet.
			/// </summary>
			MAX_TIPO_INPUT };

		/// <summary>
		/// Gli indici degli Help testuali
		/// </summary>

		public enum IndiciHelp
		{
			ACCESSO_AREA,	ATTIVITA_ADIACENTE,	PIANO_CAPACITA,
			PIANO_AFFOLLAMENTO,	PIANO_PERCORSO_ESODO, PIANO_MAXSUPERFICIE,
			PIANO_SUP_ESTINTORE, PIANO_NUM_IDRANTI,

			VANO_TIPOLOGIA, VANO_LARGHEZZA_MINIMA,
			VANO_MAX_SUPERFICIE_COMPTENZA,

			MAX_HELP
		};

		/// <summary>
		/// Gli indici delle proprietà
		/// </summary>

		public enum IndiciProprieta 
		{
			FORMA_RIDOTTA_SCALA,	LAR_MIN_SCALA,
			PIANO_VER_AFF,	PIANO_VER_CAP,	PIANO_VER_PE,
			PIANO_MIN_CAP_DEF,	PIANO_MAX_AFF,	PIANO_MIN_PE,	PIANO_MIN_H_PE, PIANO_MAX_L_PE,
			MAX_PROPRIETA
		};

		public enum TipoOggetti
		{
			STRINGHE,
			MAX_OBJECT
		};

		public enum TipoStampa 
		{
			CLASSICO,
			ALLIENATI,
			ELENCATI,
			CLASSICO_NO_PUNTEGGIATURA
		};

		public enum TipoOperatore 
		{
			SOMMA, MOLTIPLICAZIONE, SOTTRAZIONE, 
			DIVISIONE
		};

		public enum TipoStampaCheckBox
		{
			STRINGA_SI_NO,
			CHECK_SEMPLICE,
			CHECK_DOPPIO_SI_NO
		};

		#endregion

		#region Variabili di istanza

		/// <summary>
		/// Each subclass sets tipo in its constructor, so a value of MAX_TIPO_INPUT means the
		/// object was built as a plain Input.
		/// </summary>
		protected TipoInput tipo = TipoInput.MAX_TIPO_INPUT;
		protected InputBreak breaker = new InputBreak();
		protected bool modified = false;

		protected string name = string.Empty;
		protected string guid = string.Empty;
		protected string label = string.Empty;
		protected bool allowNull = true;
		protected string tooltip = string.Empty;
		protected int width = 120;
		protected string helpInPopup = string.Empty;
		private	bool noInputAssociato = false;




		protected System.Windows.Forms.Control control = null;
		protected DatoConfiguratore data = null;
		protected string state = string.Empty;
		protected List<HandledEvent> listaEventi = new List<HandledEvent>();
		protected List<SceltaRTF> listaScelteRTF = new List<SceltaRTF>();
		protected CtrlSezioneDatiInput ctrlSezioneDatiInput = null;

		protected string idRiferimentoCampoSeReplica = string.Empty;

		#endregion

		#region Getters&Setters

		public string Guid 
		{
			get
			{
				return guid;
			}
			set
			{
				if (!guid.Equals(value)) 
				{
					guid = value;
					modified = true;
				}
			}
		}

		/// <summary>
		/// Il Nome dell'Input
		/// </summary>
		public string Name 
		{
			get	
			{
				return name;
			}
			set 
			{
				if (!name.Equals(value)) 
				{
					name = value;
					modified = true;
				}
			}
		}

		
		public bool NoInputAssociato
		{
			get	
			{
				return noInputAssociato;
			}
			set 
			{
				// Unlike the other setters, this one assigns even when the value is unchanged;
				// only a real change raises modified.
				if (noInputAssociato != value)
					modified = true;

				noInputAssociato = value;
			}
		}
		
		/// <summary>
		/// Forza/legge se l'input è modificato!
		/// </summary>
		public virtual bool Modified
		{
			get
			{
				return modified;
			}
			set
			{
				modified = value;
			}
		}

		/// <summary>
		/// Lo stato attuale dell'input
		/// </summary>
		public string State
		{
			get 
			{
				return state;
			}
			set 
			{
				SetState(value);
			}
		}

		/// <summary>
		/// L'etichetta dell'input
		/// </summary>
		public string Label 
		{
			get	
			{
				return label;
			}
			set 
			{
				if (!label.Equals(value)) 
				{
					label = value;
					modified = true;
				}
			}
		}


		public string IdCampoRiferimentoSeReplica 
		{
			get	
			{
				return idRiferimentoCampoSeReplica;
			}
			set 
			{
				idRiferimentoCampoSeReplica = value;
			}
		}

		internal void SetSezioneInput(CtrlSezioneDatiInput sezione) 
		{
			ctrlSezioneDatiInput = sezione;
		}

		internal CtrlSezioneDatiInput GetSezioneInput() 
		{
			return ctrlSezioneDatiInput;
		}


		/// <summary>
		/// la bandiera allowNull serve per rendere obbligatori o meno i valori nelle imput box
		/// </summary>
		public bool AllowNull 
		{
			get	
			{
				return allowNull;
			}
			set 
			{
				if (allowNull != value) 
				{
					modified = true;
					allowNull = value;
				}
			}
		}

		/// <summary>
		/// lo ToolTip dell'input viene settato inizalmente nel metodo setControlProperties
		/// </summary>
		public string ToolTip 
		{
			get	
			{
				return tooltip;
			}
			set 
			{
				if (!tooltip.Equals(value)) 
				{
					tooltip = value;
					modified = true;
				}
			}
		}
		/// <summary>
		/// Il tipo di questo input
		/// </summary>
		public TipoInput Tipo 
		{
			get 
			{
				return tipo;
			}
			set 
			{
				if (tipo != value) 
				{
					tipo = value;
					// This goes through the virtual Modified setter, so a subclass override (as in
					// InputComboBox) also marks its items.
					Modified = true;
				}
			}
		}

		/// <summary>
		/// lo help che viene stampato nella finestra di popup 
		/// (si può aggiungere l'aiuto utente testuale al primo pannello)
		/// </summary>
		public string HelpInPopup 
		{
			get	
			{
				return helpInPopup;
			}
			set 
			{
				if (!helpInPopup.Equals(value)) 
				{
					helpInPopup = value;
					Modified = true;
				}
			}
		}

		/// <summary>
		/// larghezza dei control associati
		/// </summary>
		public int Width 
		{
			get	{
				return width;
			}
			set 
			{
				if (width != value) 
				{
					width = value;
					Modified = true;
				}
			}
		}

		/// <summary>
		/// Il control associato a questo input
		/// </summary>
		public System.Windows.Forms.Control Control 
		{
			get 
			{
				return control;
			}
			set 
			{
				control = value;
			}
		}

		/// <summary>
		/// lista di scelte di questo input
		/// </summary>
		public List<SceltaRTF> ListaScelteRTF 
		{
			get 
			{
				return listaScelteRTF;
			}
			set 
			{
				listaScelteRTF = value;
			}
		}

		public InputBreak Breaker 
		{
			get 
			{
				return breaker;
			}
			set 
			{
				breaker = value;
			}
		}

	
		/// <summary>
		/// trova il prossimo valore utilizzabile nella lista di scelte
		/// </summary>
		/// <returns></returns>
		public string GetNextValoreScelteRTF() 
		{

			int i =0;
			string valore = string.Format("{0}", i);

			// Scans upward from "0" for the first Valore not in use; with choices "0", "1" and "3"
			// it returns "2". Gaps are refilled before higher numbers are used.
			while (listaScelteRTF.Find(its => its.Valore == valore) != null) 
			{
				i++;
				valore = string.Format("{0}", i);
			}

			return valore;
		}

		#endregion

		//In questa classe sia la Get che la Set sono virtuali
		//avendo la possibilitá di "sovrascrivere" il valore tramite il
		//control collegato
		public virtual string GetState() 
		{
			// When a control is attached, its Enabled flag overrides the stored state. Without a
			// control, anything other than "DISABLED" reads back as "ENABLED".
			if (control != null)
			{
				if (control.Enabled)
					state = "ENABLED";
				else
					state = "DISABLED";
			}
			else
			{
				if (state.Equals("DISABLED"))
					state = "DISABLED";
				else
					state = "ENABLED";
			}

			return state;
		}


		/// <summary>
		/// se viene confrontato con un nuovo valore ne crea un clone
		/// </summary>
		/// <param name="valore"></param>
		/// <param name="clone"></param>
		public virtual void SetDataElement(DatoConfiguratore valore, bool clone)
		{
			if (valore != null) 
			{
				// An unchanged value is not assigned and does not mark the input as modified. A
				// null value always clears data and marks it.
				if (!EqualTo(valore)) 
				{

					if (clone)
						data = (DatoConfiguratore)valore.Clone();
					else
						data = valore;

					modified = true;
				}
			}
			else 
			{
				data = null;
				modified = true;
			}
		}

		/// <summary>
		/// Sets the value without cloning it.
		/// </summary>
		public void SetDataElement(DatoConfiguratore valore)
		{
			SetDataElement(valore, false);
		}

		public virtual void Refresh() 
		{
			// Passing the current value back with clone false leaves data as it is, because
			// EqualTo finds it equal.
			SetDataElement( GetDataElement() , false);
		}

		public virtual DatoConfiguratore GetDataElement() 
		{
			return data;
		}


		/// <summary>
		/// viene usato per settare il valore minimo (per input di tipo numerico)
		/// </summary>
		/// <param name="valore"></param>
		public virtual void SetMin(DatoConfiguratore valore) 
		{
		}

		
		/// <summary>
		/// viene usato per settare il valore massimo (per input di tipo numerico)
		/// </summary>
		/// <param name="valore"></param>
		public virtual void SetMax(DatoConfiguratore valore) 
		{
		}

		/// <summary>
		/// setto lo state dell'input (deve essere di tipo ENABLED o DISABLED)
		/// </summary>
		/// <param name="stato"></param>
		public virtual void SetState(string stato) 
		{
			if (control != null)
			{

				// The comparison ignores case; any text other than ENABLED or DISABLED falls back
				// to ENABLED. With a control, the control is also always made visible.
				if (stato.Equals( "ENABLED" , StringComparison.OrdinalIgnoreCase ))
				{
					control.Enabled = true;
					state = "ENABLED";
				}
				else if (stato.Equals( "DISABLED", StringComparison.OrdinalIgnoreCase ))
				{
					control.Enabled = false;
					state = "DISABLED";
				}
				else // default
				{
					control.Enabled = true;
					state = "ENABLED";
				}

				control.Visible = true;
			}
			else
			{
				if (stato.Equals( "ENABLED" , StringComparison.OrdinalIgnoreCase ))
				{
					state = "ENABLED";
				}
				else if (stato.Equals( "DISABLED" , StringComparison.OrdinalIgnoreCase ))
				{
					state = "DISABLED";
				}
				else // default
				{
					state = "ENABLED";
				}
			}
		}


		/// <summary>
		/// la serie di operazioni per cambiare l'id di riferimento di un input per il cloning
		/// </summary>
		/// <param name="lista"></param>
		public virtual void ApplicaNuoviId(List<SwapIds> lista) 
		{
			// Only the first entry whose IdOld equals this Guid is applied.
			SwapIds find = lista.Find(its => its.IdOld == Guid);

			if (find != null)
				Guid = find.IdNew;
		}

		#region ICloneable Members

		public virtual object Clone()
		{
			// The base type returns null; each concrete input supplies its own copy.
			return null;
		}

		#endregion

		#region Comparazioni tra object

		public virtual bool EqualTo(DatoConfiguratore valore)
		{
			// With no data the input never counts as equal, so NotEqualTo is true for every value,
			// including null.
			if (data != null)
				return data.Equals(valore);

			return false;
		}

		public virtual bool LessThan(DatoConfiguratore valore)
		{
			return data != null && data < valore;
		}

		public virtual bool GreaterThan(DatoConfiguratore valore)
		{
			return data != null && data > valore;
		}


		public bool NotEqualTo(DatoConfiguratore valore)
		{
			return (!this.EqualTo(valore));
		}

		public bool LessEqualThan(DatoConfiguratore valore)
		{
			// This is the negation of GreaterThan, so with data null it returns true even though
			// no comparison took place. GreaterEqualThan behaves the same way.
			return (!this.GreaterThan(valore));
		}

		public bool GreaterEqualThan(DatoConfiguratore valore)
		{
			return (!this.LessThan(valore));
		}

		public bool VerifiesCondition(ConstraintSimpleCondition condition)
		{
			bool verifies = false;

			switch (condition.Tipo)
			{
				case ConstraintCondition.TipoCondizione.EQUALS_TO :
					verifies = EqualTo(condition.ControlValue);
					break;
				case ConstraintCondition.TipoCondizione.LESS_THAN :
					verifies = LessThan(condition.ControlValue);
					break;
				case ConstraintCondition.TipoCondizione.LESS_EQUALS_THAN :
					verifies = LessEqualThan(condition.ControlValue);
					break;
				case ConstraintCondition.TipoCondizione.GREATER_THAN :
					verifies = GreaterThan(condition.ControlValue);
					break;
				case ConstraintCondition.TipoCondizione.GREATER_EQUALS_THAN :
					verifies = GreaterEqualThan(condition.ControlValue);
					break;
				case ConstraintCondition.TipoCondizione.NOT_EQUALS_TO :
					verifies = NotEqualTo(condition.ControlValue);
					break;
				// Condition types not listed here are never satisfied.
				default :
					verifies = false;
					break;
			}

			return verifies;
		}

		#endregion

	}
}
