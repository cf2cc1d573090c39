/*
 * Base wrapper around a VectorDraw figure that exposes pen colour, thickness and line style as
 * observable properties. Colour lives on the figure, while thickness and style are kept in fields.
 * GetSpessore, GetStile and CopiaProprietaCurva convert those fields to and from VectorDraw
 * values. Each setter raises PropertyUpdated only when the value changes, passing a
 * StringheDisegno key with the old and new values. The document is set only by the two-argument
 * constructor and is needed to resolve line types.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using Praticus.Common.Enums;
using Praticus.Event;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.Disegno.PersonalizzazioniDisegno {
    public class Curva {
        /// <summary>
        /// Set only by the two-argument constructor; GetStile dereferences it.
        /// </summary>
        protected vdDocument vdDoc = null;
        private vdFigure figure = null;
        /// <summary>
        /// Kept locally, not on the figure. The defaults, Minima and Continua, are the first case
        /// of each mapping.
        /// </summary>
        protected EnumSpessori tipoSpessore = EnumSpessori.Minima;
        protected EnumStili tipoStile = EnumStili.Continua;

        public Curva(vdFigure figure, vdDocument vdDoc) {
            this.vdDoc = vdDoc;
            this.Figure = figure;
        }

        /// <summary>
        /// Leaves Figure and vdDoc null. Figure can be assigned later but vdDoc cannot, so GetStile
        /// needs an instance built with the other constructor.
        /// </summary>
        public Curva() {

        }

        public event PropertyUpdatedHandler PropertyUpdated;
        /// <summary>
        /// Public, so subclasses and callers can raise the event; it does nothing when there are no
        /// subscribers.
        /// </summary>
        public void OnPropertyUpdated(PropertyUpdatedEventArgs e) {
            PropertyUpdated?.Invoke(this, e);
        }
        #region Colore
        /// <summary>
        /// Reads and writes the figure's pen colour directly, so Figure must be set. The event
        /// fires only if the colour read back differs from the old one.
        /// </summary>
        public Color Colore {
            get {
                return Figure.PenColor.SystemColor;
            }
            set {
                Color oldValue = Figure.PenColor.SystemColor;
                Figure.PenColor.SystemColor = value;
                if (Figure.PenColor.SystemColor != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Colore, oldValue, value));
                }
            }
        }
        #endregion

        #region Spessore
        /// <summary>
        /// SpessoreInt and StileInt are integer views that go through the enum setters, so they
        /// raise the same events. The casts do not check the range.
        /// </summary>
        public int SpessoreInt {
            get {
                return (int)Spessore;
            }
            set {
                Spessore = (EnumSpessori)value;
            }
        }
        public int StileInt {
            get {
                return (int)Stile;
            }
            set {
                Stile = (EnumStili)value;
            }
        }

        /// <summary>
        /// Changing this does not alter the figure's line weight; GetSpessore returns the matching
        /// VectorDraw value.
        /// </summary>
        public EnumSpessori Spessore {
            get {
                return tipoSpessore;
            }
            set {

                EnumSpessori oldValue = tipoSpessore;
                tipoSpessore = value;

                if (tipoSpessore != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Spessore, oldValue, value));
                }
            }
        }
        public EnumStili Stile {
            get {
                return tipoStile;
            }
            set {
                EnumStili oldValue = tipoStile;
                tipoStile = value;

                if (tipoStile != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Stile, oldValue, value));
                }
            }
        }
        /// <summary>
        /// Loads thickness and style from any figure through the setters, raising an event for each
        /// change. Unlisted weights and unmatched line types keep the current value.
        /// </summary>
        public void CopiaProprietaCurva(vdFigure figure) {
            switch (figure.LineWeight) {
                case VdConstLineWeight.LW_15:
                    Spessore = Common.Enums.EnumSpessori.Minima;
                    break;
                case VdConstLineWeight.LW_80:
                    Spessore = Common.Enums.EnumSpessori.Sottile;
                    break;
                case VdConstLineWeight.LW_120:
                    Spessore = Common.Enums.EnumSpessori.Media;
                    break;
                case VdConstLineWeight.LW_211:
                    Spessore = Common.Enums.EnumSpessori.Spessa;
                    break;
                default:
                    break;
            }

            // Without a document the line types cannot be resolved, so the style stays as it was.
            if (vdDoc != null) {
                if (figure.LineType == vdDoc.LineTypes.Solid)
                    Stile = Common.Enums.EnumStili.Continua;
                else if (figure.LineType == vdDoc.LineTypes.DPIDash)
                    Stile = Common.Enums.EnumStili.Tratteggiata;
                else if (figure.LineType == vdDoc.LineTypes.DPIDot)
                    Stile = Common.Enums.EnumStili.Punti;
                else if (figure.LineType == vdDoc.LineTypes.DPIDashDot)
                    Stile = Common.Enums.EnumStili.TratteggiataPunto;
            }

        }

        /// <summary>
        /// Inverse of the weight mapping in CopiaProprietaCurva, so a round trip keeps the value:
        /// LW_80 gives Sottile, which gives LW_80 again. A thickness with no case returns the
        /// enum's default value.
        /// </summary>
        public VdConstLineWeight GetSpessore() {
            VdConstLineWeight lv = new VdConstLineWeight();
            switch (Spessore) {
                case Common.Enums.EnumSpessori.Minima:
                    lv = VdConstLineWeight.LW_15;
                    break;
                case Common.Enums.EnumSpessori.Sottile:
                    lv = VdConstLineWeight.LW_80;
                    break;
                case Common.Enums.EnumSpessori.Media:
                    lv = VdConstLineWeight.LW_120;
                    break;
                case Common.Enums.EnumSpessori.Spessa:
                    lv = VdConstLineWeight.LW_211;
                    break;
            }
            return lv;
        }
        /// <summary>
        /// Starts from the solid line type, so a style with no case falls back to it.
        /// </summary>
        public vdLineType GetStile() {
            vdLineType tipiLinee = vdDoc.LineTypes.Solid;

            switch (Stile) {
                case Common.Enums.EnumStili.Continua:
                    tipiLinee = vdDoc.LineTypes.Solid;
                    break;
                case Common.Enums.EnumStili.Tratteggiata:
                    tipiLinee = vdDoc.LineTypes.DPIDash;
                    break;
                case Common.Enums.EnumStili.Punti:
                    tipiLinee = vdDoc.LineTypes.DPIDot;
                    break;
                case Common.Enums.EnumStili.TratteggiataPunto:
                    tipiLinee = vdDoc.LineTypes.DPIDashDot;
                    break;
            }
            return tipiLinee;
        }
        #endregion
        /// <summary>
        /// Raises no event. Colore reads the figure on every access, so replacing the figure
        /// redirects later colour reads and writes.
        /// </summary>
        public vdFigure Figure {
            get { return figure; }
            set { figure = value; }
        }



        public vdDocument VdDoc {
            get { return vdDoc; }
        }
    }

}
