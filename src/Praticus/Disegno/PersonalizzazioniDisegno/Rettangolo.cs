using Praticus.Common.Enums;
using Praticus.Event;
using System;
using System.Drawing;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    /// <summary>
    /// Mi incapsula la classe vdRect, che indica appunto un rettangolo all'interno del disegno
    /// </summary>
    public class Rettangolo
    {
        #region Eventi
        /// <summary>
        /// Every style, colour or fill change goes through this event so the drawing can be redrawn
        /// with the new values.
        /// </summary>
        public event PropertyUpdatedHandler PropertyUpdated;
        public void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            if (this.PropertyUpdated != null)
                this.PropertyUpdated(this, e);
        }
        #endregion

        #region Filed
        private vdDocument vdDoc = null;
        private vdRect rect = null;
        private string handleManiglia = string.Empty;

        /// <summary>
        /// Defaults to thinnest weight, continuous line and no fill, the same values the Get
        /// methods map to when nothing else is chosen.
        /// </summary>
        private EnumSpessori tipoSpessoreRettangolo = EnumSpessori.Minima;
        private EnumStili tipoStileRettangolo = EnumStili.Continua;
        private EnumMotivi tipoMotivi = EnumMotivi.Assente;
        #endregion

        #region Costruttori
        /// <summary>
        /// Mi permette di andare a inizializzare i campi: vdDoc e rect, di cui successivamente verrano usati all'interno della classe 
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="vdDoc"></param>
        public Rettangolo(vdRect rect, vdDocument vdDoc)
        {
            this.vdDoc = vdDoc;
            this.rect = rect;
        }

        /// <summary>
        /// Leaves rect and vdDoc null. Colour properties and GetStile need both, so they must be
        /// set before use.
        /// </summary>
        public Rettangolo() { }
        #endregion

        #region Oggetti
        /// <summary>
        /// Mi permette di tenere in memoria di quale rettangolo all'interno del disegno si sta parlando, in modo da andare a modificare solo lui 
        /// e non altri rettangoli 
        /// </summary>
        public vdRect Rect
        {
            get { return this.rect; }
            set { this.rect = value; }
        }

        /// <summary>
        /// Mi permette di tenere in memoria il valore dell'handle della maniglia visto che è associata a tutti i rettangoli durante il salvataggio
        /// </summary>
        public string HandleManiglia
        {
            get { return this.handleManiglia; }
            set { this.handleManiglia = value; }
        }

        /// <summary>
        /// Mi permette di andare a modificare il colore del rettangolo
        /// </summary>
        public Color Colore
        {
            // Reads and writes go straight to the rectangle pen, so the drawing changes before the
            // event fires.
            get { return this.rect.PenColor.SystemColor; }
            set
            {
                Color oldVal = this.rect.PenColor.SystemColor;

                this.rect.PenColor.SystemColor = value;

                if (this.rect.PenColor.SystemColor != oldVal)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.Colore, oldVal, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di andare a impostare il colore dello sfondo del rettangolo
        /// </summary>
        public Color ColoreSfondo
        {
            get
            {
                // With no hatch properties the getter returns an empty Color, and the setter does
                // nothing and raises no event.
                Color colore = new();
                if (this.rect.HatchProperties != null)
                    colore = this.rect.HatchProperties.FillColor.SystemColor;

                return colore;
            }
            set
            {
                if (this.rect.HatchProperties != null)
                {
                    Color oldVal = this.rect.HatchProperties.FillColor.SystemColor;

                    this.rect.HatchProperties.FillColor.SystemColor = value;

                    if (this.rect.HatchProperties.FillColor.SystemColor != oldVal)
                    {
                        this.OnPropertyUpdated(new(StringheDisegno.ColoreSfondo, oldVal, value));
                    }
                }
            }
        }

        /// <summary>
        /// Mi permette di andare a impostare il colore del riempimento dello sfondo di tutti i rettangoli
        /// </summary>
        public Color Riempimento
        {
            get
            {
                // This is the hatch background colour (FillBkColor), as opposed to ColoreSfondo,
                // which is the fill colour. The same no-hatch rule applies.
                Color riempimento = new();
                if (this.rect.HatchProperties != null)
                    riempimento = this.rect.HatchProperties.FillBkColor.SystemColor;

                return riempimento;
            }
            set
            {
                if (this.rect.HatchProperties != null)
                {
                    Color oldVal = this.rect.HatchProperties.FillBkColor.SystemColor;

                    this.rect.HatchProperties.FillBkColor.SystemColor = value;

                    if (this.rect.HatchProperties.FillBkColor.SystemColor != oldVal)
                    {
                        this.OnPropertyUpdated(new(StringheDisegno.Riempimento, oldVal, value));
                    }
                }
            }
        }

        /// <summary>
        /// Mi permette di manipolare l'estensione del Enum Spessori, verrà utilizzato quando si indicherà lo spessore durante il salvataggio
        /// </summary>
        public int SpessoreInt
        {
            // The integer form of Spessore used for saving. Setting it goes through Spessore, so
            // it raises the same event, and any integer is cast without range checking.
            get { return (int)this.Spessore; }
            set { this.Spessore = (EnumSpessori)value; }
        }

        /// <summary>
        /// Mi permette di manipolare l'estensione del Enum Stili, verrà utilizzato quando si indicherà lo stile durante il salvataggio
        /// </summary>
        public int StileInt
        {
            // The integer form of Stile, cast without checking, and it raises the Stile event.
            get { return (int)this.Stile; }
            set { this.Stile = (EnumStili)value; }
        }

        /// <summary>
        /// Mi permette di manipolare l'estensione del Enum Motivi, verrà utilizzato quando si indicherà il motivo durante il salvataggio
        /// </summary>
        public int MotivoInt
        {
            // The integer form of Motivo, cast without checking, and it raises the Motivo event.
            get { return (int)this.Motivo; }
            set { this.Motivo = (EnumMotivi)value; }
        }

        /// <summary>
        /// Mi permette di manipolare lo spessore del rettangolo in modo da avere degli spessori standard
        /// </summary>
        public EnumSpessori Spessore
        {
            get
            {
                return this.tipoSpessoreRettangolo;
            }
            set
            {
                // Only the enum is kept here. The drawing weight comes from GetSpessore when it is
                // applied.
                EnumSpessori oldValue = this.tipoSpessoreRettangolo;
                this.tipoSpessoreRettangolo = value;

                if (this.tipoSpessoreRettangolo != oldValue)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.Spessore, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di manipolare lo sitile del rettangolo in modo da avere degli stili standard
        /// </summary>
        public EnumStili Stile
        {
            get
            {
                return this.tipoStileRettangolo;
            }
            set
            {
                EnumStili oldValue = this.tipoStileRettangolo;
                this.tipoStileRettangolo = value;

                if (this.tipoStileRettangolo != oldValue)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.Stile, oldValue, value));
                }
            }
        }

        /// <summary>
        /// Mi permette di manipolare il motivo del rettangolo in modo da avere dei Motivi standard
        /// </summary>
        public EnumMotivi Motivo
        {
            get
            {
                return this.tipoMotivi;
            }
            set
            {
                EnumMotivi oldValue = this.tipoMotivi;
                this.tipoMotivi = value;

                if (this.tipoMotivi != oldValue)
                {
                    this.OnPropertyUpdated(new(StringheDisegno.Motivo, oldValue, value));
                }
            }
        }
        #endregion

        #region Metodi

        /// <summary>
        /// Mi permette di andare ad indicare spessori standard per Vdraw, in modo da poter andare a inizlizzare poi durante il salvataggio
        /// gli spessori del rettangolo
        /// </summary>
        /// <returns>Uno spessoro tipizzato per Vdraw</returns>
        public VdConstLineWeight GetSpessore()
        {
            // An enum value outside the four cases returns 0 rather than a named weight.
            VdConstLineWeight spessore = 0;
            switch (this.Spessore)
            {
                case EnumSpessori.Minima:
                    spessore = VdConstLineWeight.vdLnWt015;
                    break;
                case EnumSpessori.Sottile:
                    spessore = VdConstLineWeight.vdLnWt080;
                    break;
                case EnumSpessori.Media:
                    spessore = VdConstLineWeight.vdLnWt120;
                    break;
                case EnumSpessori.Spessa:
                    spessore = VdConstLineWeight.vdLnWt211;
                    break;
            }
            return spessore;
        }

        /// <summary>
        /// Mi permette di andare ad indicare stili standard per Vdraw, in modo da poter andare a inizlizzare poi durante il salvataggio
        /// gli stili del rettangolo
        /// </summary>
        /// <returns>Uno stile tipizzato per Vdraw</returns>
        public VectorDraw.Professional.vdPrimaries.vdLineType GetStile()
        {
            // Starts from Solid, so an unlisted style still gives a valid line type. It needs
            // vdDoc set.
            VectorDraw.Professional.vdPrimaries.vdLineType lineType = this.vdDoc.LineTypes.Solid;
            switch (this.Stile)
            {
                case EnumStili.Continua:
                    lineType = this.vdDoc.LineTypes.Solid;
                    break;
                case EnumStili.Tratteggiata:
                    lineType = this.vdDoc.LineTypes.DPIDash;
                    break;
                case EnumStili.Punti:
                    lineType = this.vdDoc.LineTypes.DPIDot;
                    break;
                case EnumStili.TratteggiataPunto:
                    lineType = this.vdDoc.LineTypes.DPIDashDot;
                    break;
            }
            return lineType;
        }

        /// <summary>
        /// Mi permette di andare ad indicare stili standard per Vdraw, in modo da poter andare a inizlizzare poi durante il salvataggio
        /// i motivi del rettangolo
        /// </summary>
        /// <returns>Un rettangolo tipizzato per Vdraw</returns>
        public VdConstFill GetMotivo()
        {
            // Assente and any unlisted value both give VdFillModeNone.
            VdConstFill fillMode = VdConstFill.VdFillModeNone;

            switch (this.Motivo)
            {
                case EnumMotivi.Assente:
                    break;
                case EnumMotivi.Solid:
                    fillMode = VdConstFill.VdFillModeSolid;
                    break;
                case EnumMotivi.Horizontal:
                    fillMode = VdConstFill.VdFillModeHorizontal;
                    break;
                case EnumMotivi.Vertical:
                    fillMode = VdConstFill.VdFillModeVertical;
                    break;
                case EnumMotivi.Cross:
                    fillMode = VdConstFill.VdFillModeCross;
                    break;
                case EnumMotivi.Diagonal:
                    fillMode = VdConstFill.VdFillModeDiagonal;
                    break;
                case EnumMotivi.DiagonalCross:
                    fillMode = VdConstFill.VdFillModeDiagonalCross;
                    break;
            }
            return fillMode;
        }

        /// <summary>
        /// Mi permette di copiare le proprietà del rettangolo individuato, in modo da poter andare a gestire in un secondo momento
        /// sia spessori che stili e motivi, convertondoli all'interno di Praticus in Enum
        /// </summary>
        /// <param name="currentRect">Rettangolo all'interno del disegno</param>
        public void CopiaProprietavdRect(vdRect currentRect)
        {
            #region spessori
            // A weight outside the four mapped ones leaves Spessore as it was. Each assignment
            // that changes a value raises PropertyUpdated.
            switch (currentRect.LineWeight)
            {
                case VdConstLineWeight.vdLnWt015:
                    this.Spessore = EnumSpessori.Minima;
                    break;
                case VdConstLineWeight.vdLnWt080:
                    this.Spessore = EnumSpessori.Sottile;
                    break;
                case VdConstLineWeight.vdLnWt120:
                    this.Spessore = EnumSpessori.Media;
                    break;
                case VdConstLineWeight.vdLnWt211:
                    this.Spessore = EnumSpessori.Spessa;
                    break;
            }
            #endregion

            #region motivo
            // Fill and line style are only read when hatch properties exist. Otherwise Motivo and
            // Stile keep their previous values.
            if (currentRect.HatchProperties != null)
            {
                switch (currentRect.HatchProperties.FillMode)
                {
                    case VdConstFill.VdFillModeDiagonal:
                        this.Motivo = EnumMotivi.Diagonal;
                        break;
                    case VdConstFill.VdFillModeDiagonalCross:
                        this.Motivo = EnumMotivi.DiagonalCross;
                        break;
                    case VdConstFill.VdFillModeCross:
                        this.Motivo = EnumMotivi.Cross;
                        break;
                    case VdConstFill.VdFillModeHorizontal:
                        this.Motivo = EnumMotivi.Horizontal;
                        break;
                    case VdConstFill.VdFillModeVertical:
                        this.Motivo = EnumMotivi.Vertical;
                        break;
                    case VdConstFill.VdFillModeSolid:
                        this.Motivo = EnumMotivi.Solid;
                        break;
                    // Any fill mode without a matching enum counts as no pattern.
                    default:
                        this.Motivo = EnumMotivi.Assente;
                        break;
                }

                #region stile
                // An unmatched line type leaves Stile unchanged.
                if (currentRect.LineType == this.vdDoc.LineTypes.Solid)
                {
                    this.Stile = EnumStili.Continua;
                }
                else if (currentRect.LineType == this.vdDoc.LineTypes.DPIDash)
                {
                    this.Stile = EnumStili.Tratteggiata;
                }
                else if (currentRect.LineType == this.vdDoc.LineTypes.DPIDot)
                {
                    this.Stile = EnumStili.Punti;
                }
                else if (currentRect.LineType == this.vdDoc.LineTypes.DPIDashDot)
                {
                    this.Stile = EnumStili.TratteggiataPunto;
                }
                #endregion
            }
            #endregion

            #region Handle
            // The handle is taken from the passed rectangle's Id, whatever rect this wrapper
            // holds.
            this.handleManiglia = currentRect.Id.ToString();
            #endregion

        }
        #endregion
    }
}
