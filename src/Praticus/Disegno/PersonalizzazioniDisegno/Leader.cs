/*
 * A Curva that also carries label text and an arrow size. Both are held only in this object and
 * reported through PropertyUpdated when they change.
 */
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using DevExpress.XtraEditors;
using Praticus.Event;

namespace Praticus.Disegno.PersonalizzazioniDisegno {
    public class Leader : Curva{
        /// <summary>
        /// The arrow size starts at 20 and the text starts empty.
        /// </summary>
        double dimensioneFreccia = 20;
        string testo = string.Empty;
        public Leader(vdFigure figure, vdDocument vdDoc) : base(figure, vdDoc) { }

        public Leader() {

        }

        /// <summary>
        /// Strings are compared by value, so assigning identical text raises nothing.
        /// </summary>
        public string Testo {
            get {
                return testo;
            }
            set {
                string oldValue = testo;
                testo = value;

                if (testo != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Testo, oldValue, value));
                }
            }
        }

        /// <summary>
        /// The comparison is an exact double comparison, so any differing value, however close,
        /// raises the event.
        /// </summary>
        public double DimensioneFreccia {
            get {
                return dimensioneFreccia;
            }
            set {
                double oldValue = dimensioneFreccia;
                dimensioneFreccia = value;

                if (dimensioneFreccia != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.DimensioneFreccia, oldValue, value));
                }
            }
        }


    }

    
}
