/*
 * Event data carrying a gPoint named SizeControl. The field starts as a new gPoint, but the
 * constructor replaces it, so it holds whatever the caller passed, null included.
 */
using VectorDraw.Geometry;

namespace Praticus.Event
{
    public class AggiornaElencoSimboliEventArgs : System.EventArgs
    {
        private gPoint sizeControl = new gPoint();
        public AggiornaElencoSimboliEventArgs(gPoint sizeControl)
        {
            SizeControl = sizeControl;
        }


        public gPoint SizeControl
        {
            get => sizeControl;
            set => sizeControl = value;
        }

    }
}
