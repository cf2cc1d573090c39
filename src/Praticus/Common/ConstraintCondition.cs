using System;
using System.Collections.Generic;

namespace Praticus.Common
{
    /// <summary>
    /// Implementa il concetto di Condizione di un Constraint. Al suo interno viene memorizzato il tag, il tipo ( maggiore, minore, uguale )
    /// ed il valore atteso nella valutazione della condizione.
    /// </summary>
    public class ConstraintCondition : ICloneable
    {
        public enum TipoCondizione
        {
            EQUALS_TO = 0,             
            NOT_EQUALS_TO,
            LESS_THAN,       
            LESS_EQUALS_THAN,
            GREATER_THAN,
            GREATER_EQUALS_THAN
        }

        protected bool modified = false;        

        public ConstraintCondition()
        {
        }

        public virtual bool Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        #region ICloneable Members

        /// <summary>
        /// La classe base non sa clonarsi: ogni sottoclasse che va clonata deve ridefinire Clone.
        /// </summary>
        public virtual object Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        public virtual string Descrizione
        {
            get
            {
                return "Condition";
            }
        }

        /// <summary>
        /// Non fa nulla nella classe base; lo ridefiniscono le condizioni che fanno riferimento a
        /// controlli.
        /// </summary>
        public virtual void ApplicaNuoviId(List<SwapIds> lista)
        {

        }
    }
}
