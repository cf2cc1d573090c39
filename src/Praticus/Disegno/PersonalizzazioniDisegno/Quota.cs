using Praticus.Event;
using VectorDraw.Professional.vdObjects;

namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    /// <summary>
    /// Mi serve per far interagire la grafica (la maschera) con le funzionalità di creazione del disegno fatte da terzi (Vdraw)
    /// in modo da poter andare a manipolare le quote all'interno del disegno
    /// </summary>
    public class Quota
    {
        #region Eventi
        /// <summary>
        /// Listeners are told of each text change on the dimension so the drawing and form stay in
        /// step.
        /// </summary>
        public event PropertyUpdatedHandler PropertyUpdated;
        public void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            if (this.PropertyUpdated != null)
                this.PropertyUpdated(this, e);
        }
        #endregion

        #region Campi
        private vdDocument vdDoc = null;
        private VectorDraw.Professional.vdFigures.vdDimension dimension = null;
        #endregion

        #region Costruttore
        /// <summary>
        /// Mi permette di inizializzare il campo: dimension e vdDoc, che verranno utilizzati per le funzionalità all'interno della classe
        /// </summary>
        /// <param name="dimension"></param>
        /// <param name="vdDoc"></param>
        public Quota(VectorDraw.Professional.vdFigures.vdDimension dimension, vdDocument vdDoc)
        {
            // Both values are stored unchecked. Every property reads the dimension, so a null
            // dimension makes them throw.
            this.vdDoc = vdDoc;
            this.dimension = dimension;
        }
        #endregion

        #region Data
        /// <summary>
        /// Mi permette di andare a scambiare le dimensioni del testo, con ciò che dice l'utente all'interno della maschera
        /// </summary>
        public double AltezzaTesto
        {
            get { return this.dimension.TextHeight; }
            set
            {
                double oldValue = this.dimension.TextHeight;

                this.dimension.TextHeight = value;

                // Compares the value read back from the dimension, so a write the dimension
                // doesn't change raises nothing.
                if (this.dimension.TextHeight != oldValue)
                {
                    this.OnPropertyUpdated(new (StringheDisegno.AltezzaTesto, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di scambiare il testo all'interno della quota, tra quello di default(quindi quello che mette CAD), con
        /// quello messo dall'utente all'interno della maschera 
        /// </summary>
        public string Testo
        {
            // Reading and writing go straight to the dimension's dimText, so the drawing changes
            // before listeners are notified.
            get { return dimension.dimText; }
            set
            {
                string oldValue = this.dimension.dimText;

                this.dimension.dimText = value;

                // Uses string equality, so writing the same text again does not notify.
                if (this.dimension.dimText != oldValue)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.Testo, oldValue, value));
                }
            }
        }
        #endregion
    }
}
