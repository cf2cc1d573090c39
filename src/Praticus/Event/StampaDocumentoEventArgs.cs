/*
 * Carries the outcome of a print or preview step to subscribers of StampaDocumentoEventHandler. It
 * holds the StampaDocumento, the kind of event, and the configurator data being printed. The data
 * is kept as the base type DatoConfiguratore. A handler learns the document kind by finding which
 * typed property is not null, and reads EventoStampa to tell generation from a closed preview. All
 * three values are fixed at construction.
 */
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Common.Termoidraulico.TabelleGas;

namespace Praticus.Event
{
    /// <summary>
    /// Generata means the document was produced. The other two values mean the preview was closed,
    /// and the last also re-enables the user's choice.
    /// </summary>
    public enum EnumEventoStampa
    {
        Generata,
        AnteprimaChiusa,
        AnteprimaChiusaAbilitaScelta
    }

    /// <summary>
    /// datoDiStampa holds one document kind. Each typed property below is an "as" cast, so all but
    /// the matching one return null.
    /// </summary>
    public class StampaDocumentoEventArgs : System.EventArgs
    {
        private StampaDocumento stampaDocumento = null;
        private DatoConfiguratore datoDiStampa = null;
        private EnumEventoStampa evento = EnumEventoStampa.Generata;


        /// <summary>
        /// Nothing is validated. If datoDiStampa is null, every typed property returns null, while
        /// evento is stored whatever st holds.
        /// </summary>
        public StampaDocumentoEventArgs(StampaDocumento st, DatoConfiguratore datoDiStampa, EnumEventoStampa evento)
        {
            stampaDocumento = st;
            this.evento = evento;
            this.datoDiStampa = datoDiStampa;
        }

        public StampaDocumento StampaDocumento { get { return stampaDocumento; } }
        public EnumEventoStampa EventoStampa { get { return evento; } }
        /// <summary>
        /// For example, if datoDiStampa is a ConformitaQuadro, this property returns null and
        /// ConformitaQuadro returns the object. Because "as" also matches derived classes, an
        /// instance of any subclass of CertificazioneImpianto is returned here too.
        /// </summary>
        public CertificazioneImpianto CertificazioneImpianto
        {
            get
            {
                return datoDiStampa as CertificazioneImpianto;
            }
        }

        public ModuloLineeGuidaCIG12 ModuloLineeGuidaCIG12
        {
            get
            {
                return datoDiStampa as ModuloLineeGuidaCIG12;
            }
        }

        public RapportoTecnicoVerifica RapportoRTV
        {
            get
            {
                return datoDiStampa as RapportoTecnicoVerifica;
            }
        }

        public ConformitaQuadro ConformitaQuadro
        {
            get
            {
                return datoDiStampa as ConformitaQuadro;
            }
        }

        public TrasmissioneINAIL462 TrasmissioneINAIL
        {
            get
            {
                return datoDiStampa as TrasmissioneINAIL462;
            }
        }

        public DatiAllegatiCIG AllegatiTecniciObbligatori
        {
            get
            {
                return datoDiStampa as DatiAllegatiCIG;
            }
        }

        public CartelloInformativo CartelloInformativo
        {
            get
            {
                return datoDiStampa as CartelloInformativo;
            }
        }
    }

    public delegate void StampaDocumentoEventHandler(object sender, StampaDocumentoEventArgs e);
}
