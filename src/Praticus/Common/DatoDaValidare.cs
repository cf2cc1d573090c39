/*
 * Records one problem found while validating data: the item it belongs to, the section, group and
 * input field where it sits, a description and a severity. The ...Txt properties turn each link
 * into display text, falling back to "N.D." when the link is missing. ToolTip combines the field
 * label with the description.
 */
using System;

namespace Praticus.Common
{
    #region DatoDaValidare Object Class
    public class DatoDaValidare 
    { 
        /// <summary>
        /// Typed as DatoConfiguratore, but ImpiantoTxt yields text only when it holds a
        /// CertificazioneImpianto.
        /// </summary>
        private DatoConfiguratore datoCPIContenitore = null;
        private string descrizioneNonConsistenza = string.Empty;         
                
        private SezioneInput categoria = null;
        private GruppoInput gruppoDati = null;
        private Input campoInput = null;        
        /// <summary>
        /// Stays -1 until a severity is set; the enum below names the value 1.
        /// </summary>
        private int gravita = -1;

        public DatoDaValidare()
        { 
        }

        /// <summary>
        /// Severity values of Gravita: 1 marks a blocking problem, as the validator sets it.
        /// </summary>
        public enum EnumGravitaProblemaRilevato
        {
            BLOCCANTE = 1
        }

        public int Gravita
        {
            get { return gravita; }
            set { gravita = value; }
        }
        
        public DatoConfiguratore CertificazioneImpianto
        {
            get { return datoCPIContenitore; }
            set { datoCPIContenitore = value; }
        }

        public SezioneInput Categoria
        {
            get { return categoria; }
            set { categoria = value; }
        }

        public GruppoInput GruppoDati
        {
            get { return gruppoDati;}
            set { gruppoDati = value;}
        }

        public Input CampoInput
        {
            get { return campoInput; }
            set { campoInput = value;}
        }

        public string DescrizioneNonConsistenza
        {
            get { return descrizioneNonConsistenza; }
            set { descrizioneNonConsistenza = value; }
        }

        public string ImpiantoTxt
        { 
            get
            { 
                // Any other DatoConfiguratore, or null, gives "N.D.".
                if(datoCPIContenitore is CertificazioneImpianto)
                {
                    return ((CertificazioneImpianto)datoCPIContenitore).DescrizioneBreve;
                }
                else
                {
                    return "N.D.";
                }
            }
        }

        public String CategoriaTxt
        { 
            get 
            {   if(categoria!=null)
                return categoria.NomeSezione; 
                else 
                return "N.D.";
            }
        }

        public String GruppoTxt
        { 
            get 
            {
                if(gruppoDati!=null)
                return gruppoDati.Nome;
                else
                return "N.D.";
            }
        }

        public string InputTxt
        {
            get
            {
                if (campoInput != null)
                    return campoInput.Label;
                else
                    return "N.D.";
            }
        }

        public string ToolTip
        {
            get
            {
                // Example: a field labelled "Potenza" with description "missing" gives "Dato
                // Potenza:" and then "missing" on a new line. With no field it reads "Dato N.D.:".
                return "Dato " + InputTxt + ":\r\n" + DescrizioneNonConsistenza;
            }
        }
    }
    #endregion  
}
