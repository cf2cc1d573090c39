using System;

namespace Praticus.Common
{
    /// <summary>
	/// Colonna di un'elenco
	/// </summary>
    public class ColonnaListaInput : ICloneable
    {        
        private string caption = String.Empty;
        /// <summary>
        /// Larghezza predefinita di 60 pixel se la configurazione non la imposta.
        /// </summary>
        private int width = 60;
        private string fiedName = String.Empty;
        private bool editable = true;
        private Enums.TipoColonna columnType = Enums.TipoColonna.TESTO;


        /// <summary>
        /// Costruttore di default
        /// </summary>
        public ColonnaListaInput()
        {            
        }

        /// <summary>
        /// Tipo di questa colonna
        /// </summary>
        public Enums.TipoColonna ColumnType
        {
            get { return columnType; }
            set { columnType = value; }
        }

        /// <summary>
        /// Titolo della colonna
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// Larghezza in pixel
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// Nome del campo associato a questa colonna
        /// </summary>
        public string FieldName
        {
            get { return fiedName; }
            set { fiedName = value; }
        }

        /// <summary>
        /// Se vero, indica se la colonna è editabile
        /// </summary>
        public bool Editable
        {
            get { return editable; }
            set { editable = value; }
        }

       

        #region ICloneable Members

        /// <summary>
        /// Copia campo per campo; sono tutti valori o stringhe, quindi il clone è del tutto
        /// indipendente dall'originale.
        /// </summary>
        public object Clone()
        {
            ColonnaListaInput col = new ColonnaListaInput();
            col.Caption = caption;
            col.Width = width;
            col.FieldName = fiedName;
            col.Editable = editable;
            col.ColumnType = columnType;

            return col;
            
        }

        #endregion
    }
}
