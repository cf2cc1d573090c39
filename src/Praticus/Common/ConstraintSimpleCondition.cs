/*
 * Compares the value of one input control, identified by GUID and name, against an expected
 * DatoConfiguratore value using one of the TipoCondizione operators. The setters for GUID, name
 * and operator set the inherited modified flag only on a real change, whereas Initialize and
 * ApplicaNuoviId write the fields directly without touching it. It is the leaf that the AND and OR
 * conditions combine and whose GUID ApplicaNuoviId remaps.
 */
using System;
using System.Collections.Generic;

namespace Praticus.Common
{
    /// <summary>
	/// Implementa la condizione di un Constraint. Ogni condizione è caratterizzata da:
	/// 1. GUID del controllo
	/// 2. Nome del controllo
	/// 3. Valore considerato
	/// 4. Tipo della condizione ( maggiore, minore, uguale, maggiore e uguale etc..)
	/// </summary>
    public class ConstraintSimpleCondition : ConstraintCondition
    {
        private string controlGuid = String.Empty;       
        private DatoConfiguratore controlValue = null;        
        private string controlName = String.Empty;
        private TipoCondizione tipoCondizione = TipoCondizione.EQUALS_TO;
        
        public ConstraintSimpleCondition()
        {                     
        }

        public string ControlGuid
        {
            get { return controlGuid; }
            set 
            {
                // The comparison is ordinal and case-sensitive, so assigning the current GUID
                // again does not mark the condition as modified.
                if( !controlGuid.Equals( value ) )
                {
                    controlGuid = value;
                    this.modified = true;
                }
            }
        }

        public DatoConfiguratore ControlValue
        {
            get { return controlValue; }
            set { controlValue = value; }
        }

        public TipoCondizione Tipo
        {
            get { return tipoCondizione; }
            set 
            {
                if ( tipoCondizione != value )
                {
                    tipoCondizione = value;
                    modified = true;
                }
            }
        }

        public string ControlName
        {
            get { return controlName; }
            set 
            {
                if ( !controlName.Equals( value ) )
                {
                    controlName = value;
                    this.modified = true;
                }
            }
        }


        /// <summary>
        /// Parses an operator name spelled exactly as in the enum, case-sensitively. For example,
        /// "LESS_THAN" selects LESS_THAN, while "less_than" or unknown text keeps the previous
        /// operator.
        /// </summary>
        public void Initialize( string text )
        {            
            if ( text.Equals( TipoCondizione.EQUALS_TO.ToString() ) )
            {
                tipoCondizione = TipoCondizione.EQUALS_TO;
            }
            else if ( text.Equals( TipoCondizione.LESS_THAN.ToString() ) )
            {
                tipoCondizione = TipoCondizione.LESS_THAN;
            }
            else if ( text.Equals( TipoCondizione.GREATER_THAN.ToString() ) )
            {
                tipoCondizione = TipoCondizione.GREATER_THAN;
            }
            else if ( text.Equals( TipoCondizione.LESS_EQUALS_THAN.ToString() ) )
            {
                tipoCondizione = TipoCondizione.LESS_EQUALS_THAN;
            }
            else if ( text.Equals( TipoCondizione.GREATER_EQUALS_THAN.ToString() ) )
            {
                tipoCondizione = TipoCondizione.GREATER_EQUALS_THAN;
            }
            else if ( text.Equals( TipoCondizione.NOT_EQUALS_TO.ToString() ) )
            {
                tipoCondizione = TipoCondizione.NOT_EQUALS_TO;
            }
        }

        public override object Clone()
        {
            ConstraintSimpleCondition condition = new ConstraintSimpleCondition();
            // The value is shared by reference, so the clone and the original point to the same
            // expected-value object.
            condition.ControlValue = controlValue;
            condition.ControlGuid = controlGuid;
            condition.ControlName = controlName;
            condition.Tipo = tipoCondizione;
            // This is set last because the setters above mark the clone as modified whenever the
            // GUID, name or operator differs from its default; this line restores the source's
            // state.
            condition.Modified = modified;
            return condition;
        }


        public override string Descrizione
        {
            get
            {
                // For example, a control named Spessore with GREATER_THAN gives "Spessore
                // GREATER_THAN " followed by the value's text; with no value set, the text ends in
                // a trailing space.
                return controlName + " " + tipoCondizione.ToString() + " " + controlValue?.ToString();
            }
        }

        public override void ApplicaNuoviId( List<SwapIds> lista )
        {
            // The first entry whose old id matches replaces the GUID; if none matches, the
            // condition keeps its GUID.
            SwapIds nuoviId = lista.Find( its => its.IdOld == controlGuid );
            if ( nuoviId != null ) controlGuid = nuoviId.IdNew;
        }
    }
}
