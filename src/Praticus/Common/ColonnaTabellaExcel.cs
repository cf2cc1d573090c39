using System;
using System.Collections.Generic;

namespace Praticus.Common
{

    /// <summary>
    /// Colonna di una tabella excel. E' un elemento con proprietà di memoria utilizzato nella maggior parte dei casi come proxy
    /// dell'oggetto DevExpress.Spreadsheet.Column, molto più pesante per una serializzazione.
    /// Implementa i seguenti concetti:
    /// 1) Tipo di dato. Utilizzando tale proprietà la creazione ed il controllo dei dati risulta automatico
    /// 2) Considerazioni di visualizzazione. Proprietà quali la larghezza e l'allineamento sono nativi.
    /// 3) Introducendo questa classe si rende autonoma dalla libreria Devexpress la nostra gestione.
    /// </summary>
    public class ColonnaTabellaExcel : ICloneable
    {
        private string label = String.Empty;
        private int width = 100;
        /// <summary>
        /// La larghezza a video e quella di stampa sono indipendenti; entrambe valgono 100 di
        /// default.
        /// </summary>
        private int printWidth = 100;                               // Sono due proprietà molto distinte: ideale se differenti.
        private Enums.TipoColonna columnType = Enums.TipoColonna.TESTO;
        private Enums.AllineamentoColonna allineamento = Enums.AllineamentoColonna.CENTRATO;
        /// <summary>
        /// Null significa che la colonna non ha voci di combo; il Clone mantiene la distinzione tra
        /// null e lista vuota.
        /// </summary>
        private List<string> vociCombo = null;
        private object minValue = null;
        private object maxValue = null;                             // Utilizzabili per i tipi numerici: rappresentano il minimo ed il massimo
        private string sourceId = String.Empty;
        /// <summary>
        /// -1 indica che non è associato alcun indice di colonna della sorgente.
        /// </summary>
        private int sourceIdColumnIndex = -1;
        private bool voceAltroInCombo = false;
        private bool visibileInGriglia = true;
        private bool datoDaMaterialiUtilizzati = false;             // Se è vero la colonna fa riferimento ai dati contenuti in MaterialiUtilizzati. 
                                                                    // Tutta la gestione del dato è in carico a lei (readonly, valori, ecc)


        

        public ColonnaTabellaExcel()
        {
        }


        public Enums.AllineamentoColonna Allineamento
        {
            get { return allineamento; }
            set { allineamento = value; }
        }        

        public bool VisibileInGriglia
        {
            get { return visibileInGriglia; }
            set { visibileInGriglia = value; }
        }

        public bool VoceAltroInCombo
        {
            get { return voceAltroInCombo; }
            set { voceAltroInCombo = value; }
        }

        public int SourceIdColumnIndex
        {
            get { return sourceIdColumnIndex; }
            set { sourceIdColumnIndex = value; }
        }

        public string SourceId
        {
            get { return sourceId; }
            set { sourceId = value; }
        }

        /// <summary>
        /// Larghezza in pixels
        /// </summary>
        public int Width        
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// Titolo della colonna
        /// </summary>
        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        public int PrintWidth
        {
            get { return printWidth; }
            set { printWidth = value; }
        }

        /// <summary>
        /// Tipo di colonna: fondamentale per i controlli di validità.
        /// </summary>
        public Enums.TipoColonna ColumnType
        {
            get { return columnType; }
            set { columnType = value; }
        }

        public List<string> VociCombo
        {
            get { return vociCombo; }
            set { vociCombo = value; }
        }

        public object MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        public object MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }


        /// <summary>
        /// Se è vero la colonna fa riferimento ai dati contenuti in MaterialiUtilizzati. 
        /// Tutta la gestione del dato è in carico a lei (readonly, valori, ecc)
        /// </summary>
        public bool DatoDaMaterialiUtilizzati
        {
            get => datoDaMaterialiUtilizzati;
            set => datoDaMaterialiUtilizzati = value;
        }

        public string TipoTxt
        {
            get
            {
                return columnType.ToString();
            }
        }



        #region ICloneable Members

        public object Clone()
        {
            ColonnaTabellaExcel col = new ColonnaTabellaExcel();

            col.ColumnType = columnType;
            col.Width = width;
            col.PrintWidth = printWidth;
            col.Label = label;
            col.VisibileInGriglia = visibileInGriglia;
            col.VoceAltroInCombo = voceAltroInCombo;
            col.Allineamento = allineamento;
            col.DatoDaMaterialiUtilizzati = datoDaMaterialiUtilizzati;

            // Le voci vengono copiate in una nuova lista, così modificare le voci della copia non
            // cambia le voci dell'originale.
            if ( vociCombo != null )
            {
                col.vociCombo = new List<string>();
                foreach ( string s in vociCombo )
                {
                    col.vociCombo.Add( s );
                }
            }
            else vociCombo = null;

            if (minValue != null)
            {
                switch (columnType)
                {
                    case Enums.TipoColonna.INTERO:
                        // Convert lancia un'eccezione se il valore non è convertibile nel tipo
                        // numerico richiesto.
                        col.MinValue = Convert.ToInt32(minValue); 
                        break;
                    case Enums.TipoColonna.DECIMALE:
                        col.MinValue = Convert.ToDouble(minValue);
                        break;
                    case Enums.TipoColonna.COMBO:
                    col.MinValue = Convert.ToInt32(minValue);
                    break;
                    default:
                        col.MinValue = null;                                                                  
                        break;
                }                
            }

            if ( maxValue != null )
            {
                switch ( columnType )
                {
                    case Enums.TipoColonna.INTERO:
                        col.MaxValue = Convert.ToInt32( maxValue );                        
                        break;
                    case Enums.TipoColonna.DECIMALE:
                        col.MaxValue = Convert.ToDouble( maxValue );                        
                        break;
                    case Enums.TipoColonna.COMBO:
                      col.MaxValue = Convert.ToInt32( maxValue );  
                      break;
                    default:
                        col.MaxValue = null;                        
                        break;
                }
            }

            // Sorgente e indice della sorgente vengono copiati anche se la colonna non ne usa.
            col.SourceId = sourceId;
            col.SourceIdColumnIndex = sourceIdColumnIndex;

            return col;
        }

        #endregion
    }
}
