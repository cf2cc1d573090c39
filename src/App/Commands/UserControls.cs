/*
 * Defines drawing commands that act on the active document of a VectorDraw control. The image and
 * text insertion commands derive from BaseCommand and each keeps one static template entity:
 * GetFigure hands it out for the dynamic preview, CopyProperties copies its values onto the entity
 * being drawn, and Execute runs the library's insertion action between StoreUndoGroup(true) and
 * StoreUndoGroup(false). The erase, copy, ordering, mirror, scale, move and rotate commands derive
 * from InteractiveCommand and share one flow: use the selection passed to the constructor or let
 * the user pick one, send a prompt before each pick, call the matching CommandAction method, and
 * clear the prompt at the end. The copy, mirror, scale, move and rotate commands also pick a base
 * point first and pass null as the second point. CoordinatePoint only holds an X/Y pair of
 * doubles.
 */
#region namespace declaration

namespace App.Commands
{
    using VectorDraw.Actions;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.Control;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;
    using VectorDraw.Render;

    #endregion namespace declaration

    #region ImageInsertCommand

    /// <summary>
    /// Comando di inserimento di una immagine in documento
    /// </summary>
    public sealed class ImageInsertCommand : BaseCommand
    {
        #region Fields

        /// <summary>
        /// Path of the image to insert. While it is empty, Execute asks the environment for one.
        /// Exit clears it, and Reset saves it and puts it back, so only a full Exit forces a new
        /// prompt.
        /// </summary>
        private string imageFile = string.Empty;

        /// <summary>
        /// Text source that Execute queries through GetText when no image file has been set. The
        /// constructor stores it without a null check, and Execute dereferences it only when
        /// imageFile is empty.
        /// </summary>
        private IHasText environment;

        #endregion Fields

        #region Constructor

        // --------------------------------------------------------------------------------------------------
        public ImageInsertCommand(VectorDrawBaseControl vdCtrl, IStartable cmdLine,
                                     IResettable runParams, string WaitForInput,
                                     IHasText cEnvironment)
          : base(vdCtrl, cmdLine, runParams, WaitForInput)
        {
            this.environment = cEnvironment;
            this.commandName = "CmdImage";
        }

        #endregion Constructor

        #region Smart entity

        /// <summary>
        /// A single 10 by 10, unrotated image template, shared by every ImageInsertCommand because
        /// the field is static. GetFigure returns this same object and CopyProperties reads height,
        /// width, rotation, line type and image scale from it, so any change made through GetFigure
        /// affects every later insertion.
        /// </summary>
        private static vdImage smartEntity = new vdImage()
        {
            Height = 10.0,
            Width = 10.0,
            Rotation = 0.0,
        };

        #endregion Smart entity

        #region Properties

        /// <summary>
        /// Setting this before execution presets the file, so Execute skips the GetText request and
        /// inserts that file directly.
        /// </summary>
        public string ImgFile
        {
            get { return this.imageFile; }
            set { this.imageFile = value; }
        }

        #endregion Properties

        #region Exit

        /// <summary>
        /// Eseguito all'uscita dal comando
        /// </summary>
        public override void Exit()
        {
            // The base Exit runs first and the file is cleared afterwards, so the next run asks
            // again unless ImgFile is set in between.
            base.Exit();
            this.imageFile = string.Empty;
        }

        #endregion Exit

        #region EP

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <returns><inheritdoc /></returns>
        protected override bool Execute()
        {
            this.stepIndex = 0;
            bool ret = false;
            // The field is private and this class never assigns null to it, so this test only
            // guards against the template having been replaced with null.
            if (smartEntity != null)
            {
                // Verifico se ho un file, altrimenti lo richiedo
                if (string.IsNullOrEmpty(this.imageFile))
                    this.imageFile = this.environment.GetText();
                // When GetText also returned null or an empty string, nothing is inserted and the
                // result depends only on the redraw flag.
                if (!string.IsNullOrEmpty(this.imageFile))
                {
                    RaiseInstructionsChanged(UiStrings.SelezionaPuntoImmagine);

                    // Bracketing CmdImage between these two calls keeps its changes in one undo
                    // group. If CmdImage throws, the closing call is never reached.
                    drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(true);
                    // Null is passed as the second argument, so only the file path is supplied
                    // here; the returned bool becomes the command's result.
                    ret = drawControl.ActiveDocument.CommandAction.CmdImage(this.imageFile, null);
                    drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(false);
                }
            }
            // Returns true when the insertion reported success or when the inherited redraw flag
            // is set. For example, an empty file name with redraw true still returns true.
            return ret || this.redraw;
        }

        #endregion EP

        #region GetFigure

        /// <summary>
        /// Restituisce l'entità per la visualizzazione dinamica
        /// </summary>
        /// <returns>Restituisce l'entità da visualizzare dinamicamente</returns>
        public override vdFigure GetFigure()
        {
            // Returns the shared static instance itself, not a copy.
            return smartEntity;
        }

        #endregion GetFigure

        #region CopyProperties

        /// <summary>
        /// Setta i parametri dell'entità per l'esecuzione dei comandi dinamici
        /// </summary>
        /// <param name="ent"></param>
        protected override void CopyProperties(object ent)
        {
            // When ent is not a vdImage the cast yields null and the method does nothing.
            vdImage imgSmartEnt = ent as vdImage,
              imgEnt;

            // The template is read into imgEnt inside the condition, so the copy runs only when
            // both the target and the template exist.
            if (imgSmartEnt != null && (imgEnt = smartEntity) != null)
            {
                // The layer comes from the command's current layer, not from the template; the
                // geometric values below come from the template.
                imgSmartEnt.Layer = this.currentLayer;
                imgSmartEnt.Height = imgEnt.Height;
                imgSmartEnt.Width = imgEnt.Width;
                imgSmartEnt.Rotation = imgEnt.Rotation;
                imgSmartEnt.LineType = imgEnt.LineType;
                imgSmartEnt.ImageScale = imgEnt.ImageScale;

                this.ApplyForeground(imgSmartEnt.PenColor);

                // Invalidate is called before Update so the preview is rebuilt with the size,
                // rotation and scale just copied.
                imgSmartEnt.Invalidate();
                imgSmartEnt.Update();
            }
        }

        #endregion CopyProperties

        #region Reset

        public override void Reset()
        {
            // The file name is saved before Exit, because Exit clears it, and is restored before
            // Enter. Without this order the restarted command would prompt for the file again.
            string fileName = this.imageFile;
            this.Exit();
            this.imageFile = fileName;
            this.Enter();
        }

        #endregion Reset
    }

    #endregion ImageInsertCommand

    #region TextInsertCommand

    /// <summary>
    /// Comando di inserimento testo in linea
    /// </summary>
    public sealed class TextInsertCommand : BaseCommand
    {
        #region Constructor

        // --------------------------------------------------------------------------------------------------
        public TextInsertCommand(VectorDrawBaseControl vdCtrl, IStartable cmdLine,
                                     IResettable runParams, string WaitForInput)
          : base(vdCtrl, cmdLine, runParams, WaitForInput)
        {
            this.commandName = "CmdText";
        }

        #endregion Constructor

        #region Smart entity

        // A ragione solo di prestazioni, riservo l'istanza dell'entità visualizzabile dinamicamente

        private static vdFigure smartEntity;

        /// <summary>
        /// Runs once, before the first use of the class, and builds the template that every
        /// TextInsertCommand shares: the string "Testo", height 100, rotation 0 and a black pen.
        /// </summary>
        static TextInsertCommand()
        {
            var txt = new vdText()
            {
                TextString = "Testo",
                Height = 100.0,
                Rotation = 0.0,
            };
            // The pen color is set after the initializer and before the template is published in
            // the static field.
            txt.PenColor = new vdColor(System.Drawing.Color.Black);
            TextInsertCommand.smartEntity = txt;
        }

        #endregion Smart entity

        #region EP

        protected override bool Execute()
        {
            bool ret = false;
            // The field is typed as vdFigure, so it is cast back. If it held anything other than a
            // vdText, the cast would give null and no text would be inserted.
            vdText textEnt = TextInsertCommand.smartEntity as vdText;
            if (textEnt != null)
            {
                RaiseInstructionsChanged(UiStrings.SelezionaPuntoInserimentoTesto);

                drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(true);
                // String, height and rotation all come from the template; null is passed as the
                // second argument, and the returned bool becomes the result.
                ret = drawControl.ActiveDocument.CommandAction.CmdText(textEnt.TextString,
                            null, textEnt.Height, textEnt.Rotation);
                drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(false);
            }
            // As with image insertion, a set redraw flag makes the method report true even if no
            // text was inserted.
            return ret || this.redraw;
        }

        #endregion EP

        #region GetFigure

        /// <summary>
        /// Restituisce l'entità per la visualizzazione dinamica
        /// </summary>
        /// <returns>Restituisce l'entità da visualizzare dinamicamente</returns>
        public override vdFigure GetFigure()
        {
            return smartEntity;
        }

        #endregion GetFigure

        #region CopyProperties

        /// <summary>
        /// Setta i parametri dell'entità per l'esecuzione dei comandi dinamici
        /// </summary>
        /// <param name="ent"></param>
        protected override void CopyProperties(object ent)
        {
            // textSmartEnt is the entity being drawn and textEnt is the shared template. The
            // template is assigned inside the if condition below.
            vdText textEnt,
              textSmartEnt = ent as vdText;

            if (textSmartEnt != null && (textEnt = smartEntity as vdText) != null)
            {
                textSmartEnt.Layer = this.currentLayer;
                textSmartEnt.TextString = textEnt.TextString;
                textSmartEnt.Height = textEnt.Height;
                textSmartEnt.Rotation = textEnt.Rotation;
                // The template's black pen is copied first, and ApplyForeground then receives the
                // target's pen color.
                textSmartEnt.PenColor = textEnt.PenColor;
                this.ApplyForeground(textSmartEnt.PenColor);
                // Invalidate is called before Update so the preview shows the copied text, height
                // and rotation.
                textSmartEnt.Invalidate();
                textSmartEnt.Update();
            }
        }

        #endregion CopyProperties

        #region Reset

        /// <summary>
        /// Unlike the image command, there is no per-run state to keep, so Reset is a plain Exit
        /// followed by Enter.
        /// </summary>
        public override void Reset()
        {
            this.Exit();
            this.Enter();
        }

        #endregion Reset
    }

    #endregion TextInsertCommand

    #region EraseCommand

    /// <summary>
    /// Comando di cancellazione entità
    /// </summary>
    public sealed class EraseCommand : InteractiveCommand
    {
        #region Constructors

        // --------------------------------------------------------------------------------------------------
        public vdSelection Selection = null;

        /// <summary>
        /// With no selection supplied, EraseSelected asks the user to pick one.
        /// </summary>
        public EraseCommand()
        {
        }

        #endregion Constructors

        #region Selection constructor

        // --------------------------------------------------------------------------------------------------
        public EraseCommand(vdSelection SelectedEnt)
        {
            // The given selection is used as is; a null or empty one makes EraseSelected ask for a
            // pick instead.
            this.Selection = SelectedEnt;
        }

        #endregion Selection constructor

        #region EP

        // --------------------------------------------------------------------------------------------------
        public bool EraseSelected(VectorDrawBaseControl vdCtrl)
        {
            // Stays false when no selection is obtained, so callers can tell that nothing was
            // erased.
            bool ret = false;
            // The DrawingFactory that performs the picking is disposed when the using block ends,
            // after the prompt has been cleared.
            using (DrawingFactory snapSet = new DrawingFactory())
            {
                // The user is asked only once. If the pick returns null the method returns false,
                // but an empty non-null selection is still passed to CmdErase.
                if (this.Selection == null || this.Selection.Count == 0)
                {
                    SendInstructions(UiStrings.SelezionaEntitaElimina);
                    this.Selection = snapSet.PickSelection(vdCtrl.ActiveDocument);
                }

                // The selection stays stored in the public field, so a later call on the same
                // instance reuses it without prompting.
                if (this.Selection != null)
                    ret = vdCtrl.ActiveDocument.CommandAction.CmdErase(this.Selection);

                // The prompt is cleared on every path, including when nothing was picked.
                SendInstructions(string.Empty);
            }

            return ret;
        }

        #endregion EP
    }

    #endregion EraseCommand

    #region CoordinatePoint

    /// <summary>
    /// Stores two doubles set by the constructor and exposed as X and Y. None of the members
    /// inherited from InteractiveCommand are used in the code shown.
    /// </summary>
    public sealed class CoordinatePoint : InteractiveCommand
    {
        #region Constructor

        // --------------------------------------------------------------------------------------------------
        private double x = 0;

        private double y = 0;

        public CoordinatePoint(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        #endregion Constructor

        #region Properties

        // --------------------------------------------------------------------------------------------------
        public double X
        {
            get { return this.x; }
            set { this.x = value; }
        }

        public double Y
        {
            get { return this.y; }
            set { this.y = value; }
        }

        #endregion Properties
    }

    #endregion CoordinatePoint

    #region CopyCommand

    /// <summary>
    /// Comando di copia entità
    /// </summary>
    public sealed class CopyCommand : InteractiveCommand
    {
        #region Constructors

        // --------------------------------------------------------------------------------------------------
        private vdSelection selection = null;

        public CopyCommand()
        {
        }

        #endregion Constructors

        #region Selection constructor

        // --------------------------------------------------------------------------------------------------
        public CopyCommand(vdSelection SelectedEnt)
        {
            this.selection = SelectedEnt;
        }

        #endregion Selection constructor

        #region EP

        // --------------------------------------------------------------------------------------------------
        public bool CopySelected(VectorDrawBaseControl vdCtrl)
        {
            // Stays false if selection or base point picking fails.
            bool ret = false;
            using (DrawingFactory snapSet = new DrawingFactory())
            {
                // Unlike the erase command, this repeats the request while the selection is null
                // or empty and ContinueWaitSelect stays true. If that flag turns false first, an
                // empty non-null selection still reaches the point request below.
                while ((this.selection == null || this.selection.Count == 0) && this.ContinueWaitSelect)
                {
                    SendInstructions(UiStrings.SelezionaEntitaCopia);
                    this.selection = snapSet.PickSelection(vdCtrl.ActiveDocument);
                }

                if (this.selection != null)
                {
                    SendInstructions(UiStrings.SelezionaPuntoInizialeCopia);
                    // A null point ends the command without copying, and the method returns false.
                    gPoint p0 = snapSet.PickPoint(vdCtrl.ActiveDocument);
                    if (p0 != (gPoint)null)
                    {
                        SendInstructions(UiStrings.SelezionaPuntoFinaleCopia);
                        // Only the base point p0 is supplied; the second point is passed as null.
                        ret = vdCtrl.ActiveDocument.CommandAction.CmdCopy(this.selection, p0, null);
                        vdCtrl.ActiveDocument.ActiveLayOut.Entities.RemoveItem(p0);
                    }
                }

                SendInstructions(string.Empty);
            }

            return ret;
        }

        #endregion EP
    }

    #endregion CopyCommand

    #region BringToFrontCommand

    /// <summary>
    /// Comando di in primo piano della entità
    /// </summary>
    public sealed class BringToFrontCommand : InteractiveCommand
    {
        #region Constructors

        // --------------------------------------------------------------------------------------------------
        private vdSelection selection = null;

        public BringToFrontCommand()
        {
        }

        #endregion Constructors

        #region Selection constructor

        // --------------------------------------------------------------------------------------------------
        public BringToFrontCommand(vdSelection SelectedEnt)
        {
            this.selection = SelectedEnt;
        }

        #endregion Selection constructor

        #region EP

        // ---------------------------------------------------------------------------------------
        public void BringToFront(VectorDrawBaseControl vdCtrl)
        {
            using (DrawingFactory snapSet = new DrawingFactory())
            {
                if (this.selection == null || this.selection.Count == 0)
                {
                    SendInstructions(UiStrings.SelezionaEntitaToFront);
                    this.selection = snapSet.PickSelection(vdCtrl.ActiveDocument);
                }

                if (this.selection != null)
                {
                    // Entities are reordered one by one in selection order, passing false to
                    // ChangeOrder, the opposite flag from SendToBackCommand.
                    for (int i = 0; i < this.selection.Count; i++)
                    {
                        vdFigure ent = this.selection[i];
                        vdCtrl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(ent, false);
                    }
                }
                // The document is redrawn even when no selection was obtained.
                vdCtrl.ActiveDocument.Redraw(true);

                SendInstructions(string.Empty);
            }
        }

        #endregion EP
    }

    #endregion BringToFrontCommand

    #region SendToBackCommand

    /// <summary>
    /// Comando di in secondo piano della entità
    /// </summary>
    public sealed class SendToBackCommand : InteractiveCommand
    {
        #region Constructors

        // --------------------------------------------------------------------------------------------------
        private vdSelection selection = null;

        public SendToBackCommand()
        {
        }

        #endregion Constructors

        #region Selection constructor

        // --------------------------------------------------------------------------------------------------
        public SendToBackCommand(vdSelection SelectedEnt)
        {
            this.selection = SelectedEnt;
        }

        #endregion Selection constructor

        #region EP

        // ---------------------------------------------------------------------------------------
        public void SendToBack(VectorDrawBaseControl vdCtrl)
        {
            using (DrawingFactory snapSet = new DrawingFactory())
            {
                if (this.selection == null || this.selection.Count == 0)
                {
                    SendInstructions(UiStrings.SelezionaEntitaToBack);
                    this.selection = snapSet.PickSelection(vdCtrl.ActiveDocument);
                }

                if (this.selection != null)
                {
                    // Same loop as BringToFront, but ChangeOrder receives true.
                    for (int i = 0; i < this.selection.Count; i++)
                    {
                        vdFigure ent = this.selection[i];
                        vdCtrl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(ent, true);
                    }
                }
                // The redraw runs on every path, as in BringToFrontCommand.
                vdCtrl.ActiveDocument.Redraw(true);

                SendInstructions(string.Empty);
            }
        }

        #endregion EP
    }

    #endregion SendToBackCommand

    #region MirrorCommand

    /// <summary>
    /// Comando di specchio dell'entità
    /// </summary>
    public sealed class MirrorCommand : InteractiveCommand
    {
        #region EP

        // --------------------------------------------------------------------------------------------------
        private vdSelection selection = null;

        #endregion EP

        #region Constructor

        public MirrorCommand()
        {
        }

        #endregion Constructor

        #region Selection constructor

        public MirrorCommand(vdSelection SelectedEnt)
        {
            this.selection = SelectedEnt;
        }

        #endregion Selection constructor

        #region MirrorSelected

        public bool MirrorSelected(VectorDrawBaseControl vdCtrl)
        {
            bool ret = false;
            using (DrawingFactory snapSet = new DrawingFactory())
            {
                // The user is asked only once; a null result skips the mirror, and the method
                // returns false.
                if (this.selection == null || this.selection.Count == 0)
                {
                    SendInstructions(UiStrings.SelezionaEntitaSpecchio);
                    this.selection = snapSet.PickSelection(vdCtrl.ActiveDocument);
                }

                if (this.selection != null)
                {
                    SendInstructions(UiStrings.SelezionaPuntoInizialeSpecchio);
                    // First of the two mirror points. A null pick ends the command and the method
                    // returns false.
                    gPoint p0 = snapSet.PickPoint(vdCtrl.ActiveDocument);
                    if (p0 != (gPoint)null)
                    {
                        SendInstructions(UiStrings.SelezionaPuntoFinaleSpecchio);
                        // p0 is passed with null for the second point, and the action's result
                        // becomes the return value.
                        ret = vdCtrl.ActiveDocument.CommandAction.CmdMirror(this.selection, p0, null, "No");
                        vdCtrl.ActiveDocument.ActiveLayOut.Entities.RemoveItem(p0);
                    }
                }

                SendInstructions(string.Empty);
            }

            return ret;
        }

        #endregion MirrorSelected
    }

    #endregion MirrorCommand

    #region ScaleCommand

    public sealed class ScaleCommand : InteractiveCommand
    {
        private vdSelection selection = null;

        public ScaleCommand()
        {
        }

        public ScaleCommand(vdSelection SelectedEnt)
        {
            this.selection = SelectedEnt;
        }

        public bool ScaleSelected(VectorDrawBaseControl vdCtrl)
        {
            bool ret = false;
            using (DrawingFactory snapSet = new DrawingFactory())
            {
                // Single request, as in erase and rotate: no retry loop and no ContinueWaitSelect
                // check.
                if (this.selection == null || this.selection.Count == 0)
                {
                    SendInstructions(UiStrings.SelezionaEntitaScala);
                    this.selection = snapSet.PickSelection(vdCtrl.ActiveDocument);
                }

                if (this.selection != null)
                {
                    SendInstructions(UiStrings.SelezionaPuntoBaseScala);
                    // Base point for the scaling. A null pick ends the command and the method
                    // returns false.
                    gPoint p0 = snapSet.PickPoint(vdCtrl.ActiveDocument);
                    if (p0 != (gPoint)null)
                    {
                        SendInstructions(UiStrings.SelezionaPuntoFinaleScala);
                        // Only the base point is supplied; the second point is passed as null.
                        ret = vdCtrl.ActiveDocument.CommandAction.CmdScale(this.selection, p0, null);
                        vdCtrl.ActiveDocument.ActiveLayOut.Entities.RemoveItem(p0);
                    }
                }

                SendInstructions(string.Empty);
            }

            return ret;
        }
    }

    #endregion ScaleCommand

    #region MoveCommand

    public sealed class MoveCommand : InteractiveCommand
    {
        private vdSelection selection = null;

        public MoveCommand()
        {
        }

        public MoveCommand(vdSelection SelectedEnt)
        {
            this.selection = SelectedEnt;
        }

        public bool MoveSelected(VectorDrawBaseControl vdCtrl)
        {
            bool ret = false;
            using (DrawingFactory snapSet = new DrawingFactory())
            {
                // Like CopySelected, this keeps asking while the selection is null or empty and
                // ContinueWaitSelect is true.
                while ((this.selection == null || this.selection.Count == 0) && this.ContinueWaitSelect)
                {
                    SendInstructions(UiStrings.SelezionaEntitaSpostamento);
                    this.selection = snapSet.PickSelection(vdCtrl.ActiveDocument);
                }

                if (this.selection != null)
                {
                    SendInstructions(UiStrings.SelezionaPuntoInizialeSpostamento);
                    // Start point of the move. A null pick ends the command and the method returns
                    // false.
                    gPoint p0 = snapSet.PickPoint(vdCtrl.ActiveDocument);
                    if (p0 != (gPoint)null)
                    {
                        SendInstructions(UiStrings.SelezionaPuntoFinaleSpostamento);
                        // Only the start point is supplied; the second point is passed as null.
                        ret = vdCtrl.ActiveDocument.CommandAction.CmdMove(this.selection, p0, null);
                        vdCtrl.ActiveDocument.ActiveLayOut.Entities.RemoveItem(p0);
                    }
                }

                SendInstructions(string.Empty);
            }

            return ret;
        }
    }

    #endregion MoveCommand

    #region RotateCommand

    /// <summary>
    /// Comando di rotazione dell'entità
    /// </summary>
    public sealed class RotateCommand : InteractiveCommand
    {
        #region Constructors

        // --------------------------------------------------------------------------------------------------
        private vdSelection selection = null;

        public RotateCommand()
        {
        }

        #endregion Constructors

        #region Selection constructor

        // --------------------------------------------------------------------------------------------------
        public RotateCommand(vdSelection SelectedEnt)
        {
            this.selection = SelectedEnt;
        }

        #endregion Selection constructor

        #region EP

        // --------------------------------------------------------------------------------------------------
        public bool RotateSelected(VectorDrawBaseControl vdCtrl)
        {
            bool ret = false;
            using (DrawingFactory snapSet = new DrawingFactory())
            {
                // Single request. An empty non-null selection is not asked for again and goes on
                // to the pivot request.
                if (this.selection == null || this.selection.Count == 0)
                {
                    SendInstructions(UiStrings.SelezionaEntitaRotazione);
                    this.selection = snapSet.PickSelection(vdCtrl.ActiveDocument);
                }

                if (this.selection != null)
                {
                    SendInstructions(UiStrings.SelezionaPuntoPernoRotazione);
                    // Pivot point of the rotation. A null pick leaves ret false.
                    gPoint p0 = snapSet.PickPoint(vdCtrl.ActiveDocument);
                    if (p0 != (gPoint)null)
                    {
                        SendInstructions(UiStrings.SelezionaPuntoFinaleRotazione);
                        // The pivot is passed with null as the second point, and the action's
                        // result becomes the return value.
                        ret = vdCtrl.ActiveDocument.CommandAction.CmdRotate(this.selection, p0, null);
                        vdCtrl.ActiveDocument.ActiveLayOut.Entities.RemoveItem(p0);
                    }
                }

                SendInstructions(string.Empty);
            }

            return ret;
        }

        #endregion EP
    }

    #endregion RotateCommand
}
