/*
 * Wraps a VectorDraw multiline text entity and exposes colour, height, content and font as
 * properties that raise PropertyUpdated when they change. Colour, height and content go straight
 * through to the entity, while the font setter only records the value locally. Every property
 * dereferences the entity, so the constructor must receive a non-null one.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using Praticus.Common.Enums;
using Praticus.Event;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.Disegno.PersonalizzazioniDisegno {
    /// <summary>
    /// Does not derive from Curva, so it declares its own event and raising method.
    /// </summary>
    public class MTesto {
        private VectorDraw.Professional.vdObjects.vdDocument vdDoc = null;
        private VectorDraw.Professional.vdFigures.vdMText text = null;
        double dimensione = 19;
        string contenutoTesto = string.Empty;
        string fontFamily = string.Empty;

        public MTesto(vdMText text, vdDocument vdDoc) {
            this.vdDoc = vdDoc;
            this.text = text;
        }

        public event PropertyUpdatedHandler PropertyUpdated;
        public void OnPropertyUpdated(PropertyUpdatedEventArgs e) {
            PropertyUpdated?.Invoke(this, e);
        }
        /// <summary>
        /// Reported under the ColoreTesto key, not the Colore key that Curva uses.
        /// </summary>
        public Color Colore {
            get {
                return text.PenColor.SystemColor;
            }
            set {
                Color oldValue = text.PenColor.SystemColor;
                text.PenColor.SystemColor = value;

                if (text.PenColor.SystemColor != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.ColoreTesto, oldValue, value));
                }
            }
        }

        /// <summary>
        /// The getter reads the entity height, and the setter writes text.Height while keeping the
        /// dimensione field in step; the old value in the event is the entity height before the change.
        /// </summary>
        public double Dimensione {
            get {
                return text.Height;
            }
            set {
                double oldValue = text.Height;
                dimensione = value;
                text.Height = value;

                // Compares with the entity's height from before the write and reports under the
                // Scala key.
                if (dimensione != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Scala, oldValue, value));
                }
            }
        }

        /// <summary>
        /// The getter returns the entity's TextString, and the setter compares against and writes
        /// that TextString, keeping contenutoTesto in step.
        /// </summary>
        public string ContenutoTesto {
            get {
                return text.TextString;
            }
            set {
                string oldValue = text.TextString;
                contenutoTesto = value;
                text.TextString = value;

                if (contenutoTesto != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.ContenutoTesto, oldValue, value));
                }
            }
        }

        /// <summary>
        /// The getter returns the font file of the entity's text style, or empty when there is no
        /// style. The setter compares against and writes only fontFamily and does not touch the
        /// style, so the getter's result does not change.
        /// </summary>
        public string FontFamily {
            get {            
                if (text.Style != null)
                    return text.Style.FontFile;
                else
                    return string.Empty;
            }
            set {
                string oldValue = fontFamily;
                fontFamily = value;

                if (fontFamily != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.FontFamily, oldValue, value));
                }
            }
        }

    }
}
