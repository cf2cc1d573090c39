/*
 * A value made of two strings, Valore and TestoRelazione, treated as a DatoConfiguratore; Clone
 * copies both strings.
 */
using System;
using Praticus.Common.DataElements;

namespace Praticus.Common
{
    public class SceltaRTF : DatoConfiguratore
    {
        private string valore = string.Empty;
        private string testoRelazione = string.Empty;


        public SceltaRTF()
            : base()
        {
        }

        public override string Valore
        {
            get
            {
                return valore;
            }
            set
            {
                // Assigns only when the new value differs; the resulting value is the same as a
                // plain assignment.
                if (!valore.Equals(value))
                {
                    valore = value;
                }
            }
        }

        public string TestoRelazione
        {
            get
            {
                return testoRelazione;
            }
            set
            {
                if (!testoRelazione.Equals(value))
                {
                    testoRelazione = value;
                }
            }
        }

        /// <summary>
        /// The copy sets only the two strings on a fresh instance.
        /// </summary>
        public override object Clone()
        {
            SceltaRTF clone = new SceltaRTF();
            clone.TestoRelazione = this.testoRelazione;
            clone.Valore = this.valore;
            return clone;
        }
    }
}
