/*
 * Routes interactive commands to zoom, save, move, scale, rotate, copy, mirror and draw-order
 * operations on a VectorDraw control, and exposes events that callers raise through public
 * methods. HandleCommand records the command as active, tests its type in a fixed order, marks a
 * recognized command handled and calls the matching operation with the control. Zoom modes become
 * CommandAction.Zoom calls, while a counter tracks how many steps a Previous zoom may undo. Enter
 * and Exit work as a pair: Enter subscribes a key handler, and Exit removes it, clears the active
 * command's ContinueWaitSelect and cancels the document's command action.
 */
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Control;
using VectorDraw.Generics;
using System.Windows.Forms;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.PrimariesUtilities;
using VectorDraw.Professional.vdCollections;

namespace App.Commands
{
    /// <summary>
    /// Base state whose Enter, Exit, HandleCommand, ProcessObject and DescrizioneStato members are
    /// virtual and can be replaced in derived classes.
    /// </summary>
    public class ZoomState
    {
        public delegate void CompletedHandler();
        public event CompletedHandler onCompleted;
        /// <summary>
        /// Each Raise method copies the event to a local before the null check, so an unsubscribe
        /// between the check and the call cannot leave a null delegate to invoke.
        /// </summary>
        public void RaiseCompleted()
        {
            CompletedHandler handler = onCompleted;
            if (null != handler) handler();
        }

        public delegate void RefreshHandler();
        public event RefreshHandler onRefreshed;
        public void RaiseRefreshed()
        {
            RefreshHandler handler = onRefreshed;
            if (null != handler) handler();
        }

        public delegate void FinishedHandler();
        public event FinishedHandler onFinished;
        public void RaiseFinished()
        {
            FinishedHandler handler = onFinished;
            if (null != handler) handler();
        }

        public delegate void FiguresHandler(IListPosition figures);
        public event FiguresHandler onFiguresSelected;
        public void RaiseFiguresSelected(IListPosition figures)
        {
            FiguresHandler handler = onFiguresSelected;
            if (null != handler) handler(figures);
        }

        public delegate void FigureHandler(vdFigure figure);
        public event FigureHandler onFigureChanged;
        public void RaiseFigureChanged(vdFigure figure)
        {
            FigureHandler handler = onFigureChanged;
            if (null != handler) handler(figure);
        }

        public delegate void InstructionsHandler(string instructions);
        public event InstructionsHandler onInstructionsChanged;
        public void RaiseInstructionsChanged(string message)
        {
            InstructionsHandler handler = onInstructionsChanged;
            if (null != handler) handler(message);
        }

        /// <summary>
        /// Set only by the constructor, with no null check; Enter, Exit, the key handler and the
        /// zoom calls all dereference it.
        /// </summary>
        protected VectorDrawBaseControl drawControl = null;
        /// <summary>
        /// Counts the zoom steps that Previous may undo. Every other zoom mode adds one, and
        /// Previous subtracts one only while the count is above zero, so it never goes negative.
        /// </summary>
        int zoomCountPrevious = 0;
        /// <summary>
        /// Last command passed to HandleCommand, whether recognized or not; the key handler and
        /// Exit read it.
        /// </summary>
        protected InteractiveCommand activeCommand = null;

        #region Constructors
        public ZoomState(VectorDrawBaseControl view)
        {
            drawControl = view;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Virtual hook whose base version does nothing with the value.
        /// </summary>
        public virtual void ProcessObject(object value)
        {
        }

        /// <summary>
        /// For example, Extents then Window gives a count of 2, and one Previous leaves 1, so this
        /// is still true.
        /// </summary>
        public bool CanZoomPrevious { get { return (zoomCountPrevious > 0); } }

        /// <summary>
        /// Clears the undo count without issuing any zoom, so later Previous requests do nothing
        /// until another zoom is counted.
        /// </summary>
        public void ResetZoomDepth() 
        {
            zoomCountPrevious = 0;
        }

        /// <summary>
        /// Two Enter calls without an Exit between them subscribe the handler twice, so each key
        /// press would then run it twice.
        /// </summary>
        public virtual void Enter() {
            drawControl.vdKeyDown += VectorDrawBaseControl_vdKeyDown;
        }

        private void VectorDrawBaseControl_vdKeyDown(System.Windows.Forms.KeyEventArgs eventArgs, ref bool handled)
        {
            // KeyData includes modifier flags, so only the bare keys match; Shift+Escape, for
            // example, falls through untouched.
            switch (eventArgs.KeyData)
            {
                case System.Windows.Forms.Keys.Cancel:
                case System.Windows.Forms.Keys.Escape:
                case System.Windows.Forms.Keys.Delete:
                case System.Windows.Forms.Keys.Return:
                {
                    // Move and copy commands have ContinueWaitSelect cleared before the empty
                    // command string is sent to the active document.
                    if (activeCommand is MoveCommand || activeCommand is CopyCommand)
                        activeCommand.ContinueWaitSelect = false;
                    drawControl.ActiveDocument.SendCommandActionString("");
                    break;
                }
            }
        }

        /// <summary>
        /// Unsubscribes the key handler, clears ContinueWaitSelect on whatever command was handled
        /// last, then cancels the document's command action.
        /// </summary>
        public virtual void Exit() {
            drawControl.vdKeyDown -= VectorDrawBaseControl_vdKeyDown;
            if (activeCommand != null) activeCommand.ContinueWaitSelect = false;
            drawControl.ActiveDocument.CommandAction.Cancel1();
        }

        public virtual void HandleCommand(InteractiveCommand actionShell)
        {
            // Stored before any type check, so even an unrecognized command becomes the active one
            // that the key handler and Exit see.
            activeCommand = actionShell;

            // Only the first matching branch runs, and a command of none of these types keeps its
            // Handled value unchanged.
            if (actionShell is ZoomController)
            {
                actionShell.Handled = true;

                ZoomController zoomShell = actionShell as ZoomController;

                // Each mode except Previous counts as one step, even Center and Limits, which
                // issue two Zoom calls apiece.
                switch (zoomShell.ZoomType)
                {
                    case ZoomController.ZoomMode.Extents:
                        {
                            drawControl.ActiveDocument.CommandAction.Zoom("S", (object)1.25, null);
                            zoomCountPrevious++;
                            break;
                        }
                    case ZoomController.ZoomMode.Window:
                        {
                            drawControl.ActiveDocument.CommandAction.Zoom("S", (object)0.75, null);
                            zoomCountPrevious++;
                            break;
                        }
                    case ZoomController.ZoomMode.Center:
                        {
                            drawControl.ActiveDocument.CommandAction.Zoom("A", null, null);
                            drawControl.ActiveDocument.CommandAction.Zoom("S", (object)0.99, null);
                            zoomCountPrevious++;
                            break;
                        }
                    case ZoomController.ZoomMode.All:
                        {
                            drawControl.ActiveDocument.CommandAction.Zoom("W", null, null);
                            zoomCountPrevious++;
                            break;
                        }
                    case ZoomController.ZoomMode.Previous:
                        {
                            // With a zero count nothing is sent, so Previous right after
                            // construction or after ResetZoomDepth does nothing.
                            if (zoomCountPrevious > 0)
                            {
                                drawControl.ActiveDocument.CommandAction.Zoom("P", null, null);
                                zoomCountPrevious--;
                            }
                            break;
                        }
                    case ZoomController.ZoomMode.Limits:
                        {
                            drawControl.ActiveDocument.CommandAction.Zoom("E", null, null);
                            drawControl.ActiveDocument.CommandAction.Zoom("S", (object)0.99, null);
                            zoomCountPrevious++;
                            break;
                        }
                }
            }
            else if (actionShell is DocumentSaver2)
            {
                actionShell.Handled = true;

                // This branch and the ones after it pass the control to the command's own method,
                // which carries out the operation.
                DocumentSaver2 saveShell = actionShell as DocumentSaver2;

                string result = saveShell.SaveDocument(drawControl);
            }
            else if (actionShell is MoveCommand)
            {
                actionShell.Handled = true;

                MoveCommand moveShell = actionShell as MoveCommand;

                bool eventWirerdUp = moveShell.MoveSelected(drawControl);
            }
            else if (actionShell is ScaleCommand)
            {
                actionShell.Handled = true;

                ScaleCommand scaleShell = actionShell as ScaleCommand;

                bool eventWirerdUp = scaleShell.ScaleSelected(drawControl);
            }
            else if (actionShell is RotateCommand)
            {
                actionShell.Handled = true;

                RotateCommand rotateShell = actionShell as RotateCommand;

                bool eventWirerdUp = rotateShell.RotateSelected(drawControl);
            }
            else if (actionShell is CopyCommand)
            {
                actionShell.Handled = true;

                CopyCommand copyShell = actionShell as CopyCommand;

                bool eventWirerdUp = copyShell.CopySelected(drawControl);
            }
            else if (actionShell is MirrorCommand)
            {
                actionShell.Handled = true;

                MirrorCommand mirrorShell = actionShell as MirrorCommand;

                bool eventWirerdUp = mirrorShell.MirrorSelected(drawControl);
            }
            else if (actionShell is SendToBackCommand)
            {
                actionShell.Handled = true;

                SendToBackCommand backShell = actionShell as SendToBackCommand;

                backShell.SendToBack(drawControl);
            }
            else if (actionShell is BringToFrontCommand)
            {
                actionShell.Handled = true;

                BringToFrontCommand frontShell = actionShell as BringToFrontCommand;

                frontShell.BringToFront(drawControl);
            }
        }
        #endregion
        /// <summary>
        /// The base state returns an empty description, and a derived state may override it with
        /// its own text.
        /// </summary>
        public virtual string DescrizioneStato { get { return string.Empty; } }
    }
}
