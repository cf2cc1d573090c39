
/*
 * Holds a string value, kept by DatoStringa as valore, that names an attached file, together with
 * a flag marking it as a document table and an optional table Id.
 */
namespace Praticus.Common.DataElements
{
    public class DatoAllegatoInput : DatoStringa
    {
        protected bool isTavolaDocumento = false;
        protected string idTavola = string.Empty;

        public DatoAllegatoInput(bool caseSensitive)
            : base(caseSensitive)
        {
            isTavolaDocumento = false;
        }

        public DatoAllegatoInput(string nomeFile, bool caseSensitive)
            : base(nomeFile, caseSensitive)
        {
            isTavolaDocumento = false;
        }

        /// <summary>
        /// This is the only constructor that sets the table flag; the other two leave it false.
        /// </summary>
        public DatoAllegatoInput(string nomeFile, bool isTavolaDocumento, bool caseSensitive)
         : base(nomeFile, caseSensitive)
        {
            this.isTavolaDocumento = isTavolaDocumento;
        }

        #region PROPERTIES

        public bool IsTavolaDocumento
        {
            get { return isTavolaDocumento; }
            set { isTavolaDocumento = value; }
        }

        public string IdTavola
        {
            get { return idTavola; }
            set { idTavola = value; }
        }

        #endregion

        #region METODI PUBBLICI

        /// <summary>
        /// Rebuilds the object through the three-argument constructor, then sets IdTavola, which no
        /// constructor accepts. File name, flag and case sensitivity carry over.
        /// </summary>
        public override object Clone()
        {
            DatoAllegatoInput datoAllegato = new DatoAllegatoInput(valore, isTavolaDocumento, caseSensitive);
            datoAllegato.IdTavola = idTavola;
            return datoAllegato;
        }

        #endregion
    }
}
