/*
 * Wraps a VectorDraw circle so its properties can be edited. It adds a background colour and a
 * fill colour, which are read from and written to the circle's hatch properties, and a fill
 * pattern that is kept in a local enum field. Each setter compares the old and new values and
 * raises the inherited PropertyUpdated only when the value changes. GetMotivo turns the stored
 * pattern into a VectorDraw fill mode, and CopiaProprietavdCircle does the reverse: it loads
 * thickness, pattern and line style from an existing circle through the same setters, so copying
 * also raises events. Figure must hold a vdCircle, because every hatch member casts it.
 */
using DevExpress.XtraEditors;
using Praticus.Event;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.Disegno.PersonalizzazioniDisegno {
    public class Cerchio : Curva {

        public Cerchio(vdFigure figure, vdDocument vdDoc) : base(figure, vdDoc) { }

        public Cerchio() {

        }

        #region ColoreSfondo
        /// <summary>
        /// Reads FillColor of the hatch. With no hatch properties, the getter returns an empty
        /// Color, and the setter does nothing and raises no event.
        /// </summary>
        public System.Drawing.Color ColoreSfondo {
            get {
                System.Drawing.Color CurrentColor = new System.Drawing.Color();
                if (((vdCircle)Figure).HatchProperties != null) CurrentColor = ((vdCircle)Figure).HatchProperties.FillColor.SystemColor;
                return CurrentColor;
            }
            set {
                if (((vdCircle)Figure).HatchProperties != null) {
                    System.Drawing.Color oldColor = ((vdCircle)Figure).HatchProperties.FillColor.SystemColor;
                    ((vdCircle)Figure).HatchProperties.FillColor.SystemColor = value;

                    // The value is read back from the entity before comparing, so the event fires
                    // only when the stored colour really changed.
                    if (((vdCircle)Figure).HatchProperties.FillColor.SystemColor != oldColor) {
                        this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.ColoreSfondo, oldColor, value));
                    }
                }
            }
        }
        #endregion

        #region Motivo
        /// <summary>
        /// Works like ColoreSfondo but on FillBkColor, and reports under the Riempimento key.
        /// </summary>
        public System.Drawing.Color Riempimento {
            get {
                System.Drawing.Color currentColor = new System.Drawing.Color();
                if (((vdCircle)Figure).HatchProperties != null) currentColor = ((vdCircle)Figure).HatchProperties.FillBkColor.SystemColor;
                return currentColor;
            }
            set {
                if (((vdCircle)Figure).HatchProperties != null) {
                    System.Drawing.Color oldColor = ((vdCircle)Figure).HatchProperties.FillBkColor.SystemColor;
                    ((vdCircle)Figure).HatchProperties.FillBkColor.SystemColor = value;

                    if (((vdCircle)Figure).HatchProperties.FillBkColor.SystemColor != oldColor) {
                        this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Riempimento, oldColor, value));
                    }
                }
            }
        }

        /// <summary>
        /// Held only in this object, so setting it does not change the circle's fill mode.
        /// GetMotivo gives the matching VectorDraw value, and the pattern starts at Assente.
        /// </summary>
        Common.Enums.EnumMotivi tipoMotivi = Common.Enums.EnumMotivi.Assente;
        public Common.Enums.EnumMotivi Motivo {
            get {
                return tipoMotivi;
            }
            set {

                Common.Enums.EnumMotivi oldValue = tipoMotivi;
                tipoMotivi = value;

                if (tipoMotivi != oldValue) {
                    this.OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Motivo, oldValue, value));
                }
            }
        }
        /// <summary>
        /// Integer view of Motivo that goes through its setter, so it raises the same event. The
        /// cast does not check the range, so an int that is not an enum member is stored as is and
        /// GetMotivo then returns the default fill value.
        /// </summary>
        public int MotivoInt {
            get {
                return (int)Motivo;
            }
            set {
                Motivo = (Common.Enums.EnumMotivi)value;
            }
        }
        /// <summary>
        /// Maps the stored pattern to a VectorDraw fill mode; for example, Cross gives
        /// VdFillModeHatchCross.
        /// </summary>
        public VdConstFill GetMotivo() {

            // Assente, and any value with no case, keep the enum's default (zero) value from this
            // line.
            VdConstFill fi = new VdConstFill();
            switch (Motivo) {
                case Common.Enums.EnumMotivi.Assente:
                    break;
                case Common.Enums.EnumMotivi.Solid:
                    fi = VdConstFill.VdFillModeSolid;
                    break;
                case Common.Enums.EnumMotivi.Horizontal:
                    fi = VdConstFill.VdFillModeHatchHorizontal;
                    break;
                case Common.Enums.EnumMotivi.Vertical:
                    fi = VdConstFill.VdFillModeHatchVertical;
                    break;
                case Common.Enums.EnumMotivi.Cross:
                    fi = VdConstFill.VdFillModeHatchCross;
                    break;
                case Common.Enums.EnumMotivi.Diagonal:
                    fi = VdConstFill.VdFillModeHatchFDiagonal;
                    break;
                case Common.Enums.EnumMotivi.DiagonalCross:
                    fi = VdConstFill.VdFillModeHatchDiagCross;
                    break;
            }
            return fi;
        }

        #endregion
        /// <summary>
        /// Loads this wrapper's thickness, pattern and line style from a circle. Each change goes
        /// through a setter and so raises PropertyUpdated.
        /// </summary>
        public void CopiaProprietavdCircle(vdCircle currentCircle) {
            // Line weights other than the four listed leave Spessore unchanged.
            switch (currentCircle.LineWeight) {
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

            // The check covers Figure and currentCircle, since the switch reads currentCircle; both
            // must carry hatch properties.
            if (((vdCircle)Figure).HatchProperties != null && currentCircle.HatchProperties != null) {
                switch (currentCircle.HatchProperties.FillMode) {
                    case VdConstFill.VdFillModeHatchFDiagonal:
                        Motivo = Common.Enums.EnumMotivi.Diagonal;
                        break;
                    case VdConstFill.VdFillModeHatchDiagCross:
                        Motivo = Common.Enums.EnumMotivi.DiagonalCross;
                        break;
                    case VdConstFill.VdFillModeHatchCross:
                        Motivo = Common.Enums.EnumMotivi.Cross; ;
                        break;
                    case VdConstFill.VdFillModeHatchHorizontal:
                        Motivo = Common.Enums.EnumMotivi.Horizontal;
                        break;
                    case VdConstFill.VdFillModeHatchVertical:
                        Motivo = Common.Enums.EnumMotivi.Vertical;
                        break;
                    case VdConstFill.VdFillModeSolid:
                        Motivo = Common.Enums.EnumMotivi.Solid;
                        break;
                    // Unlike the weight switch, an unlisted fill mode resets the pattern to
                    // Assente.
                    default:
                        Motivo = Common.Enums.EnumMotivi.Assente;
                        break;
                }

                // Style is copied only inside the hatch check. This line reads vdDoc with no null
                // test, so the wrapper must have been built with a document. A line type that
                // matches none of the document's four line type objects keeps the current Stile.
                if (currentCircle.LineType == vdDoc.LineTypes.Solid)
                    Stile = Common.Enums.EnumStili.Continua;
                else if (currentCircle.LineType == vdDoc.LineTypes.DPIDash)
                    Stile = Common.Enums.EnumStili.Tratteggiata;
                else if (currentCircle.LineType == vdDoc.LineTypes.DPIDot)
                    Stile = Common.Enums.EnumStili.Punti;
                else if (currentCircle.LineType == vdDoc.LineTypes.DPIDashDot)
                    Stile = Common.Enums.EnumStili.TratteggiataPunto;
            }
        }


    }

}
