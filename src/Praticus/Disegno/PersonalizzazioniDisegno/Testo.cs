using Praticus.Event;
using System.Drawing;
using VectorDraw.Professional.vdObjects;

namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    /// <summary>
    /// Mi incapsula la classe vdText, creando delle funzioni utili alla scrittura del Testo all'interno del disegno
    /// </summary>
    public class Testo
    {
        #region Eventi
        public event PropertyUpdatedHandler PropertyUpdated;
        public void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            if (this.PropertyUpdated != null)
                this.PropertyUpdated(this, e);
        }
        #endregion

        #region Campi
        private vdDocument vdDoc = null;
        private VectorDraw.Professional.vdFigures.vdText text = null;

        // double non a 0 cosi mi faccio dare le dimensione del textbox della maschera anche se vegnono poi sostituite con quelle del disegno
        private double dimensione = 19;
        private string contenutoTesto = string.Empty;
        private string fontFamily = string.Empty;
        #endregion

        #region Costruttori
        /// <summary>
        /// Costruttore per la scrittura del testo all'interno del disegno
        /// </summary>
        /// <param name="text">il semplice testo che l'utente ha indicato</param>
        /// <param name="vdDoc">la funzionalità di vdraw che mi permette di scrivere nel disegno</param>
        public Testo(VectorDraw.Professional.vdFigures.vdText text, vdDocument vdDoc)
        {
            this.vdDoc = vdDoc;
            this.text = text;
        }

        public Testo() { }
        #endregion

        #region Data
        /// <summary>
        /// Mi permette di andare a modificare il colore del testo all'interno del disegno
        /// </summary>
        public Color Colore
        {
            // Colour reads and writes go straight to the vdText pen, so text must be set.
            get { return this.text.PenColor.SystemColor; }
            set
            {
                Color oldVal = this.text.PenColor.SystemColor;

                this.text.PenColor.SystemColor = value;

                if (this.text.PenColor.SystemColor != oldVal)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.ColoreTesto, oldVal, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di andare a modificare la dimensione del testo all'interno del disegno, 
        /// tramite l'utilizzo del Height che va a modificare la dimensione del box del testo stesso
        /// </summary>
        public double Dimensione
        {
            get { return this.text.Height; }
            set
            {
                // The setter only stores the value and notifies, with the Scala key. Listeners
                // apply it, while the getter reports the drawn Height.
                double oldVal = dimensione;
                this.dimensione = value;

                if (this.dimensione != oldVal)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.Scala, oldVal, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di andare a modificare il contenuto del testo all'interno della maschera, 
        /// e tenere traccia dei cambiamenti che fa l'utente
        /// </summary>
        public string ContenutoTesto
        {
            get { return this.text.TextString; }
            set
            {
                // The change check compares against the last value set, not the drawn TextString,
                // which the getter returns.
                string oldValue = this.contenutoTesto;

                this.contenutoTesto = value;

                if (this.contenutoTesto != oldValue)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.ContenutoTesto, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di manipolare il font del testo all'interno della maschera e salvare eventuali cambiamenti che fa l'utente 
        /// </summary>
        public string FontFamily
        {
            get
            {
                // Returns an empty string when the text has no style.
                if (this.text.Style != null)
                    return text.Style.FontFile;

                return string.Empty;
            }
            set
            {
                // As with ContenutoTesto, the change check uses the last stored value, not the
                // drawn font.
                string oldValue = fontFamily;

                fontFamily = value;

                if (fontFamily != oldValue)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.FontFamily, oldValue, value));
                }
            }
        }
        #endregion
    }
}
