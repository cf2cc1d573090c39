using System;
using Praticus.DrawState.Disegno;
using System.Drawing;

namespace Praticus.Disegno
{
    /// <summary>
    /// Classe che rappresenta il mapping fra il pulsante del Grid Design ed il DrawState relativo da avviare
    /// </summary>
    public class ButtonTag : IDisposable
    {
        #region Variables
        private BaseDrawStatePraticus drawState = null;
        private string caption = string.Empty;
        private Image image = null;
        #endregion

        #region Constructor

        public ButtonTag(BaseDrawStatePraticus drawState, string caption, Image image)
        {
            this.drawState = drawState;
            this.caption = caption;
            // The image is cloned so that this tag owns its own copy and can dispose it without
            // affecting the caller's image. A null image throws here.
            this.image = image.Clone() as Image;
        }

        #region Destructor
        ~ButtonTag()
        {
            Dispose(false);
        }
        protected virtual void Dispose(bool disposing)
        {
            // The image is released only on an explicit Dispose. When called from the finalizer it
            // is left untouched, because it may already have been finalized.
            if (disposing)
                if (image != null)
                {
                    image.Dispose();
                    image = null;
                }
        }

        /// <summary>
        /// Dispose dell'oggetto
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion

        /// <summary>
        /// Proprietà di getset del DrawState
        /// </summary>
        public BaseDrawStatePraticus DrawState
        {
            get { return drawState; }
            set { drawState = value; }
        }

        /// <summary>
        /// Proprietà di getset per la caption del pulsante
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// Proprietà di getset per l'immagine da associare al pulsante
        /// </summary>
        public Image Image
        {
            get { return image; }
            // An image assigned through this setter becomes the tag's own, and Dispose will
            // release it; the previous image is not disposed.
            set { image = value; }
        }
    }
}
