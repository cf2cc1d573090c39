namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    /// <summary>
    /// Mi contiene gli handle del rettangolo, della linea e della freccia che indicano il Particolare all'interno del disegno
    /// </summary>
    public class Particolare
    {
        /// <summary>
        /// Stores the handles of the three figures that form one Particolare, so they can be found
        /// again as a group. Empty means not set.
        /// </summary>
        private string handleRect = string.Empty;
        private string handleLine = string.Empty;
        private string handleArrow = string.Empty;

        public Particolare() { }

        public string HandleRect
        {
            get { return this.handleRect; }
            set { this.handleRect = value; }
        }

        public string HandleLine
        {
            get { return this.handleLine; }
            set { this.handleLine = value; }
        }

        public string HandleArrow
        {
            get { return this.handleArrow; }
            set { this.handleArrow = value; }
        }
    }
}
