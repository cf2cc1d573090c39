/*
 * Extends general plant data with gas-specific fields: MatricolaContatore, CodicePuntoRiconsegna,
 * an intervention type with two free-text "other" descriptions, and a list of Intervento entries.
 * TipoInterventoTxt turns the intervention enum into a lowercase Italian label and uses the free
 * text for ALTRO. Clone copies everything through Copy and then gives the clone a new GUID Id, so
 * a clone never shares its source's identity.
 */
using System;
using Praticus.DAL;
using System.Collections.Generic;

namespace Praticus.Common.Termoidraulico
{
    /// <summary>
    /// Dati generali di un impianto termoidraulico
    /// </summary>
    public class DatiGeneraliImpiantoTermoidraulico : DatiGeneraliImpianto
    {
        #region [-Private-]

        private string matricolaContatore = string.Empty;
        private string codicePuntoRiconsegna = string.Empty;
        private string descrizioneAltroIntervento = string.Empty;
        /// <summary>
        /// The default NON_INDICATO makes TipoInterventoTxt return an empty string until a type is
        /// chosen.
        /// </summary>
        private Enums.EnumTipoInterventoImpiangoGAS tipoIntervento = Enums.EnumTipoInterventoImpiangoGAS.NON_INDICATO;
        private string descrizioneAltroTipoDiIntervento = string.Empty;

        #endregion

        #region [-Costruttori-]

        /// <summary>
        /// Costruttore
        /// </summary>
        public DatiGeneraliImpiantoTermoidraulico()
        {
        }
    
        #endregion

        #region [-Proprietà-]

     
        public List<Intervento> Interventi { get; set; } = new List<Intervento>();

        
        public string MatricolaContatore
        {
            get { return matricolaContatore; }
            set { matricolaContatore = value; }
        }
        public string CodicePuntoRiconsegna
        {
            get { return codicePuntoRiconsegna; }
            set { codicePuntoRiconsegna = value; }
        }
    
        public string DescrizioneAltroTipoDiIntervento
        {
            get { return descrizioneAltroTipoDiIntervento; }
            set { descrizioneAltroTipoDiIntervento = value; }
        }

        public Enums.EnumTipoInterventoImpiangoGAS TipoIntervento
        {
            get { return tipoIntervento; }
            set { tipoIntervento = value; }
        }

        public string DescrizioneAltroIntervento
        {
            get { return descrizioneAltroIntervento; }
            set { descrizioneAltroIntervento = value; }
        }
             
        /// <summary>
        /// Example: with TipoIntervento = ALTRO and DescrizioneAltroIntervento = "collaudo", the
        /// result is "collaudo". For NON_INDICATO, or any value not listed, the result is
        /// string.Empty. Only DescrizioneAltroIntervento is used here;
        /// DescrizioneAltroTipoDiIntervento plays no part.
        /// </summary>
        public string TipoInterventoTxt
        {
            get
            {
                string tipo = string.Empty;
                switch (this.TipoIntervento)
                {
                    case Enums.EnumTipoInterventoImpiangoGAS.NON_INDICATO:
                        break;
                    case Enums.EnumTipoInterventoImpiangoGAS.NUOVO:
                        tipo = "nuovo";
                        break;
                    case Enums.EnumTipoInterventoImpiangoGAS.TRASFORMAZIONE:
                        tipo = "trasformazione";
                        break;
                    case Enums.EnumTipoInterventoImpiangoGAS.AMPLIAMENTO:
                        tipo = "ampliamento";
                        break;
                    case Enums.EnumTipoInterventoImpiangoGAS.MANUTENZIONE_STAORDINARIA:
                        tipo = "manutenzione straordinaria";
                        break;
                    case Enums.EnumTipoInterventoImpiangoGAS.ALTRO:
                        tipo = DescrizioneAltroIntervento;
                        break;
                }
                return tipo;
            }
        }
    
        #endregion

        #region [-Metodi-]

        public override object Clone()
        {
            DatiGeneraliImpiantoTermoidraulico d = new DatiGeneraliImpiantoTermoidraulico();
            d.Copy(this);
            // The Id is assigned after Copy, so whatever the base copy sets for Id is overwritten
            // and the clone always gets a new identifier.
            d.Id = Guid.NewGuid().ToString();
            return d;
        }
        public override void Copy(DatiGeneraliImpianto dg)
        {
            // The base fields are copied first, and then the gas-specific ones are copied from the
            // same object, cast to this type.
            base.Copy(dg);
            DatiGeneraliImpiantoTermoidraulico dgit = dg as DatiGeneraliImpiantoTermoidraulico;
            this.MatricolaContatore = dgit.MatricolaContatore;
            this.CodicePuntoRiconsegna = dgit.CodicePuntoRiconsegna;
            this.TipoIntervento = dgit.TipoIntervento;
            this.DescrizioneAltroIntervento = dgit.DescrizioneAltroIntervento;
            // Builds new Intervento objects that carry only the source's ID. The entries are
            // appended, so calling Copy on an instance whose list is not empty adds to the
            // existing entries instead of replacing them.
            foreach (Intervento i in dgit.Interventi)
            {
                Interventi.Add(new Intervento() { ID = i.ID });
            }
            this.DescrizioneAltroTipoDiIntervento = dgit.DescrizioneAltroTipoDiIntervento; 
        }


        #endregion
    }
}
