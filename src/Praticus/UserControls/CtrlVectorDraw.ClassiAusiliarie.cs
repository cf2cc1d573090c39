/*
 * Supplies helper types for the drawing control: an event argument class carrying a block insert,
 * a process-wide cursor cache loaded from .cur files through the Windows API, a help button that
 * can carry a reference to an input or input group, and a holder of static layout sizes with an
 * enum of document-tree icons. The cursor cache is the main shared state, and GetCursor is its
 * only public entry. GetCursor loads a cursor on first request, keeps it after a successful load,
 * and retries a failed load on the next call.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;

using DevExpress.Utils;

using Solrozo.Stampa;

using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

using Praticus.Common;
using Praticus.Common.Enums;

using Praticus.Disegno;
using Praticus.Properties;
using Praticus.Event;
using Praticus.Forms;
using Praticus.EditorArchivioSimboli;
using Praticus.Global;

namespace Praticus.UserControls
{
    public partial class CtrlVectorDraw : CtrlBasePraticus, IDrawableContainer
    {
    }

    /// <summary> Evento che viene rilevato dopo la chiusura del controllo</summary>
    public class ClosingCtrlEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Carries the block insert whose attributes are being modified to event handlers. The instance
    /// is fixed at construction and exposed read-only through Insert.
    /// </summary>
    public class ModifyAttributeEventArgs : EventArgs
    {
        private vdInsert insert = null;

        public ModifyAttributeEventArgs(vdInsert insert)
        {
            this.insert = insert;
        }

        public vdInsert Insert { get { return insert; } }
    }

    /// <summary>
    /// Funzioni per gestire il cursore.
    /// </summary>
    public class CursorHandler
    {
        /// <summary>
        /// Binds to the Unicode entry point of the Windows API. It returns a cursor handle, or a
        /// zero handle when the file can't be loaded.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LoadCursorFromFileW", CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadCursorFromFile(string str);

        /// <summary>
        /// Cache indexed by the integer value of Cursori. Its six slots mean the value passed to
        /// GetCursor must be between 0 and 5, or the array access throws IndexOutOfRangeException.
        /// </summary>
        static Cursor[] cursori = new Cursor[6];

        public static Cursor GetCursor(Cursori cursore)
        {
            // A slot that is still null is loaded again, so a cursor whose file failed to load is
            // retried on every call rather than remembered as missing.
            if (CursorHandler.cursori[(int)cursore] == null)
            {
                CursorHandler.cursori[(int)cursore] = CursorHandler.LoadCursor(cursore);
            }
            return CursorHandler.cursori[(int)cursore];
        }

        private static Cursor LoadCursor(Cursori cursore)
        {
            Cursor cursor = null;
            // Each known kind maps to one .cur file in the cursor folder. Any other value yields
            // null, which GetCursor stores in the slot and returns.
            switch (cursore)
            {
                case Cursori.IMMAGINE:
                    cursor = CursorHandler.LoadCursor(Path.Combine(PathManagerZendaro.FolderPathCursori, "Immagine.cur"));
                    break;
                case Cursori.RUOTA:
                    cursor = CursorHandler.LoadCursor(Path.Combine(PathManagerZendaro.FolderPathCursori, "RuotaCur.cur"));
                    break;
                case Cursori.SPOSTA:
                    cursor = CursorHandler.LoadCursor(Path.Combine(PathManagerZendaro.FolderPathCursori, "Sposta.cur"));
                    break;
                case Cursori.RIDIMENSIONA:
                    cursor = CursorHandler.LoadCursor(Path.Combine(PathManagerZendaro.FolderPathCursori, "Resize.cur"));
                    break;
                case Cursori.CONTAGOCCE:
                    cursor = CursorHandler.LoadCursor(Path.Combine(PathManagerZendaro.FolderPathCursori, "Contagocce.cur"));
                    break;
                case Cursori.SECCHIELLO:
                    cursor = CursorHandler.LoadCursor(Path.Combine(PathManagerZendaro.FolderPathCursori, "Secchiello.cur"));
                    break;
                default:
                    cursor = null;
                    break;
            }
            return cursor;
        }

        private static Cursor LoadCursor(string fileName)
        {
            Cursor cursor = null;
            // The exception thrown for a zero handle is caught by the empty catch below, as is any
            // error from the native call. Callers therefore see a failure only as a null cursor.
            try
            {
                IntPtr cPtr = CursorHandler.LoadCursorFromFile(fileName);
                IntPtr zero = System.IntPtr.Zero;
                if (!zero.Equals(cPtr))
                {
                    // Wraps the native handle in a managed Cursor; this runs only for a non-zero
                    // handle.
                    cursor = new Cursor(cPtr);
                }
                else
                {
                    throw new System.ApplicationException("Could not create cursor from file " + fileName);
                }
            }
            catch
            {
            }
            return cursor;
        }

    }

    /// <summary>
    /// Bottone esteso
    /// </summary>
    public class ActionBtn : SimpleButton
    {
        private Input inputAssociato = null;
        private GruppoInput gruppoAssociato = null;
        /// <summary>
        /// When no image is passed, the Normativa resource is shown centered. Tab stop and focus
        /// are disabled, so the button never receives keyboard focus from tabbing or clicking.
        /// </summary>
        public ActionBtn(Image backgroundImage = null)
            : base()
        {
            if (backgroundImage == null)
                this.Image = global::Praticus.Properties.Resources.Normativa;
            else
                this.Image = backgroundImage;
            this.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.TabStop = false;
            this.Visible = true;
            this.AllowFocus = false;
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.ToolTip = "Consulta l'help...";
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.LookAndFeel.UseWindowsXPTheme = false;
            // With no anchor, the button is neither pinned to an edge nor stretched when its
            // parent resizes.
            this.Anchor = AnchorStyles.None;
        }
        /// <summary>
        /// Links the button to an Input. The class only stores the value, which stays null until
        /// set.
        /// </summary>
        public Input InputAssociato
        {
            get
            {
                return inputAssociato;
            }

            set
            {
                inputAssociato = value;
            }
        }
        /// <summary>
        /// Links the button to a GruppoInput. Like InputAssociato, it is only stored here and is
        /// null by default.
        /// </summary>
        public GruppoInput GruppoAssociato
        {
            get
            {
                return gruppoAssociato;
            }

            set
            {
                gruppoAssociato = value;
            }
        }
    }

    /// <summary>
    /// Layout sizes kept as static mutable fields shared by every user of the class. Nothing in
    /// this class assigns them, so each reads as zero until set elsewhere at run time.
    /// </summary>
    public class GUIConstants
    {
        /// <summary> Larghezza della label in pixel </summary>
        public static int LarghezzaLabelPixel;

        /// <summary> Padding del gruppo dati </summary>
        public static int PaddingGruppoDati;

        /// <summary> Padding dell'input dati </summary>
        public static int PaddingInputDati;

        /// <summary> Padding label input </summary>
        public static int PaddingLabelInput;

        /// <summary> Padding first input dati </summary>
        public static int FirstPaddingInputDati;

        /// <summary> Larghezza del pictureBox </summary>
        public static int PictureBoxWidth;

        /// <summary> Altezza del pictureBox </summary>
        public static int PictureBoxHeight;

        /// <summary> Larghezza della griglia </summary>
        public static int LarghezzaGriglia;

        /// <summary> Altezza della griglia </summary>
        public static int AltezzaGriglia;

        /// <summary> Altezza della Label </summary>
        public static int AltezzaLabel;

        /// <summary> Altezza del campo </summary>
        public static int AltezzaCampo;

        /// <summary> Altezza delle separazioni </summary>
        public static int AltezzaSeparazioni;

        /// <summary> offset delle indicazioni </summary>
        public static int OffsetIndicazioniCompilazione;

        /// <summary> Le dimensioni della griglia priMus nel gruppo input </summary>
        public static int LarghezzaGrigliaPriMus;
        /// <summary> Le dimensioni della griglia priMus nel gruppo input </summary>
        public static int AltezzaGrigliaPriMus;

        /// <summary>Altezza allegati nel control relativo agli allegati dei Gruppi </summary>
        public static int AltezzaAllegato;

        /// <summary>Larghezza allegati </summary>
        public static int LarghezzaAllegato;


        /// <summary>
        /// Members take consecutive values from 0 in declaration order. Inserting or reordering
        /// members therefore changes the number of every later member wherever those numbers are
        /// stored or used as indexes.
        /// </summary>
        public enum IconeAlberoDocumento
        {
            DatiGenerali,
            Committente,
            Tecnico,
            Impresa,
            Edificio,
            ImpiantoGenerico,
            ImpiantoElettrico,
            ImpiantoGAS,
            SottoNodoImpianti,
            Allegato,
            Tavole,
            ModelloRTF,
            Stampe,
            StampaSingola,
            Normativa,
            Prestazioni_V3,
            Quadri,
            Modelli,
            ImpiantoAntincendio,
            ImpiantoIdrico,
            TavoleFolder,
            Allegati,
            RelazioneV3,
            ImpiantoNonDisponibile
        }
    }
}
