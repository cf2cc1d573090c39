/*
 * Describes one action that a constraint applies to a target control, identified by a GUID and a
 * name, together with the value to use and the kind of action. The GUID, name and kind setters set
 * the modification flag only on a real change, while Initialize and ApplicaNuoviId write the
 * fields directly and leave the flag alone. Clone copies every field and then restores the flag,
 * and Descrizione builds a one-line summary.
 */
using System;
using System.Collections.Generic;

namespace Praticus.Common
{
    /// <summary>
    /// Implementa il concetto di Azione associata ad un vincolo sui dati.
    /// </summary>
    public class ConstraintAction : ICloneable
    {

        /// <summary>
        /// Values are numbered from 0 in declaration order, so RESET is 4 and MAX_ACTION is 5;
        /// Initialize never selects MAX_ACTION.
        /// </summary>
        public enum TipoAction
        {
            SET_VALUE = 0,            
            SET_STATE,
            SET_MIN,
            SET_MAX,
            RESET,                      //Aggiunta per vincolo maxarea costone a MANO
            MAX_ACTION
        }

        private string controlGuid = String.Empty;        
        private string controlName = String.Empty;                       // Rispetto al constraint simple, ha la possibilità di configurare il costrollo target
        private DatoConfiguratore controlValue = null;
        private TipoAction tipoAction = TipoAction.SET_VALUE;
        private bool modified = false;

        public ConstraintAction()
        {
        }

        public string ControlGuid
        {
            get { return controlGuid; }
            set 
            {
                if ( !controlGuid.Equals( value ) )
                {
                    controlGuid = value;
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
                    modified = true;
                }
            }
        }

        public DatoConfiguratore ControlValue
        {
            get { return controlValue; }
            set { controlValue = value; }
        }

        public bool Modified
        {
            get { return modified; }
            set { modified = value;}
        }
        
        public TipoAction Tipo
        {
            get { return tipoAction; }            
            set 
            {
                if ( tipoAction != value )
                {
                    tipoAction = value;
                    modified = true;
                }
            }
        }

        public void Initialize( string tipo )
        {            
            // Matching is exact and case-sensitive. A string that matches no branch, such as
            // "set_min", leaves the current kind unchanged.
            if ( tipo.Equals( "SET_VALUE" ) ) 
            {
                tipoAction = TipoAction.SET_VALUE;               
            }
            else if ( tipo.Equals( "SET_MIN" ) || tipo.Equals( "SET_MAX" ))
            {
                if ( tipo.Equals( "SET_MIN" ) )
                {
                    tipoAction = TipoAction.SET_MIN;
                }
                else
                {
                    tipoAction = TipoAction.SET_MAX;
                }               
            }
            else if ( tipo.Equals( "SET_STATE" ) )
            {
                tipoAction = TipoAction.SET_STATE;                
            }
            else if ( tipo.Equals( "RESET" ) )	//Aggiunta per vincolo maxarea costone a MANO
            {
                tipoAction = TipoAction.RESET;    
            }
        }
        #region ICloneable Members

        public object Clone()
        {
            ConstraintAction action = new ConstraintAction();
            action.ControlGuid = controlGuid;
            // The value is assigned by reference, so the copy and the original share one
            // DatoConfiguratore instance.
            action.ControlValue = controlValue;
            action.ControlName = controlName;
            action.Tipo = tipoAction;
            // This must follow the setters above, which mark the new action as modified whenever
            // the copied GUID, the name or a kind other than SET_VALUE differs from the defaults.
            action.Modified = modified;
            return action;
        }

        #endregion

        public string Descrizione
        {
            get
            {
                // With a null value the text ends in a trailing space; for example, a control
                // named Larghezza with RESET gives "Larghezza RESET ".
                return controlName + " " + tipoAction.ToString() + " " +  controlValue?.ToString();
            }
        }

        public void ApplicaNuoviId( List<SwapIds> lista )
        {
            // Takes the first mapping whose old id equals the current GUID; when nothing matches,
            // the GUID stays as it is.
            SwapIds nuoviId = lista.Find( its => its.IdOld == controlGuid );
            if ( nuoviId != null ) controlGuid = nuoviId.IdNew;
        }
    }

}
