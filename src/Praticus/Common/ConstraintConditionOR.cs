/*
 * Combines two child conditions with a logical OR; the modification flag, cloning, the description
 * and id remapping are all passed on to both children.
 */
using System;
using System.Collections.Generic;

namespace Praticus.Common
{
    /// <summary>
	/// Implementa il concetto di condizione OR tra due condizioni.
	/// </summary>
    public class ConstraintConditionOR : ConstraintCondition
    {
       
        private ConstraintCondition first;
        private ConstraintCondition second;

        public ConstraintConditionOR()
        {
        }

        public ConstraintCondition FirstCondition
        {
            get { return first; }
            set { first = value; }
        }
       

        public ConstraintCondition SecondCondition
        {
            get { return second; }
            set { second = value; }
        }


        /// <summary>
        /// Reading ORs the children's flags, ignores a null child and returns false when neither
        /// exists. Writing sets the same value on every non-null child, so the inherited field is
        /// never read here.
        /// </summary>
        public override bool Modified
        {
            get
            {
                if ( first != null && second != null )
                    return first.Modified || second.Modified;

                else if ( first != null )
                    return first.Modified;

                else if ( second != null )
                    return second.Modified;

                else return false;
            }

            set
            {
                if (first != null) first.Modified = value;
                if (second != null) second.Modified = value;
            }
        }
       

        #region ICloneable Members

        /// <summary>
        /// Clones both children in depth, so both must be assigned before this is called.
        /// </summary>
        public override object Clone()
        {
            ConstraintConditionOR newObj = new ConstraintConditionOR();
            newObj.FirstCondition = (ConstraintCondition) first.Clone();
            newObj.SecondCondition = (ConstraintCondition) second.Clone();
            return newObj;
        }

        #endregion

        public override string Descrizione
        {
            get
            {
                // The literal has no space before OR, so children described as A and B give "(A)OR
                // (B)".
                return "(" + first.Descrizione + ")OR (" + second.Descrizione + ")";
            }
        }

        public override void ApplicaNuoviId( List<SwapIds> lista )
        {
            // Remapping recurses through nested conditions down to the simple conditions that hold
            // control GUIDs.
            first.ApplicaNuoviId( lista );
            second.ApplicaNuoviId( lista );
        }
    }
}
