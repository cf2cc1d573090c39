/*
 * Carries event data for a print operation: a certification model, a single print document, the
 * print action and whether existing output may be overwritten. All four values are set once by the
 * constructor and exposed as read-only properties.
 */
using Praticus.Common;
using Praticus.Common.Enums;
using System;

namespace Praticus.UserControls
{
    public class ModificaStampeEventArg : EventArgs
    {
        /// <summary>
        /// These defaults are always replaced, because the constructor is the only way to build
        /// this object and it assigns every field.
        /// </summary>
        private TipoAzioneStampe azioneStampa = TipoAzioneStampe.Genera;
        private CertificazioneImpianto modello = null;
        private StampaDocumento singolaStampa = null;
        private bool overwriteIfExisting = true;

        public ModificaStampeEventArg(CertificazioneImpianto modello, StampaDocumento singolaStampa, TipoAzioneStampe azioneStampa, bool overwriteIfExisting)
        {
            this.modello = modello;
            this.azioneStampa = azioneStampa;
            this.singolaStampa = singolaStampa;
            this.overwriteIfExisting = overwriteIfExisting;
        }

        public TipoAzioneStampe AzioneStampa
        {
            get
            {
                return azioneStampa;
            }
        }

        public CertificazioneImpianto Modello
        {
            get
            {
                return modello;
            }
        }

        public StampaDocumento SingolaStampa
        {
            get
            {
                return singolaStampa;
            }
        }

        public bool OverwriteIfExisting
        {
            get
            {
                return overwriteIfExisting;
            }
        }
    }
}
