/*
 * Provides drawing commands for polylines, lines and rectangles, plus a grip-editing state, on a
 * VectorDraw control. Each command class keeps one static prototype figure with default pen and
 * fill settings. GetFigure hands out that prototype, and CopyProperties copies its settings onto
 * the figure just drawn and puts it on the current layer. Execute prompts the user and starts the
 * matching VectorDraw command action, and OnPointPicked updates the prompt as points arrive. The
 * polyline and line commands undo a step by popping the undo stack back to a group marker, and
 * RectangleCommand opens and closes an undo group around its own action.
 */
using VectorDraw.Actions;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.UndoRedo;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;

namespace App.Commands
{
    public sealed class PolylineCommand : BaseCommand
    {
        /// <summary>
        /// Static, so every PolylineCommand instance shares it: changes made through the object
        /// returned by GetFigure apply to all later polylines from any instance.
        /// </summary>
        private static vdFigure _prototypeFigure;

        public PolylineCommand (VectorDrawBaseControl vdc, IStartable typoManuale, IResettable typoFattore, string classe) : base(vdc, typoManuale, typoFattore, classe)
        {
            commandName = "CmdPolyLine";
        }
        /// <summary>
        /// Runs once before the class is first used. HatchProperties is set to a non-null value
        /// because CopyProperties reads the prototype's hatch settings without a null check
        /// whenever the flag is closed.
        /// </summary>
        static PolylineCommand()
        {
               vdPolyline tmpfigure = new vdPolyline();
                tmpfigure.PenWidth = 0;
                tmpfigure.PenColor = new vdColor(System.Drawing.Color.Black);
                tmpfigure.HatchProperties = new vdHatchProperties();
                _prototypeFigure = tmpfigure;          
        }
        protected override bool Execute()
        {
            RaiseInstructionsChanged(UiStrings.SelezionaPuntoIniziale);
            // Passes null so the user picks every vertex. The action's result becomes the
            // command's result.
            bool retValue = drawControl.ActiveDocument.CommandAction.CmdPolyLine(null);
            return retValue;
        }

        protected override void OnPointPicked(object act)
        {
            // Fires for each picked point, so after the first point the prompt stays on "next
            // point" for the rest of the polyline.
            if (act is ActionGetPoint)
            {
                 RaiseInstructionsChanged(UiStrings.SelezionaPuntoSuccessivo);
            }
        }

        public override vdFigure GetFigure()
        {
            return _prototypeFigure as vdFigure;
        }


        protected override void CopyProperties(object figurafinale)
        {
            // Figures that are not polylines are ignored.
            vdPolyline pl = figurafinale as vdPolyline;
            if (pl != null)
            {
                    pl.Layer = currentLayer;
                    pl.PenWidth = _prototypeFigure.PenWidth;
                    pl.PenColor = _prototypeFigure.PenColor;
                    pl.LineType = _prototypeFigure.LineType;

                    // Whether the new polyline is closed comes from the prototype, not from how it
                    // was drawn. The test below uses equality, so fill settings are copied only
                    // for exactly the PlFlagCLOSE value.
                    pl.Flag = ((vdPolyline)_prototypeFigure).Flag;
                    if (pl.Flag == VdConstPlineFlag.PlFlagCLOSE)
                    {
                        // The drawn polyline may have no hatch object yet, so one is created
                        // before its fill properties are written.
                        if (pl.HatchProperties == null) pl.HatchProperties = new vdHatchProperties();

                        pl.HatchProperties.FillMode = ((vdPolyline)_prototypeFigure).HatchProperties.FillMode;

                        // ByBlock is cleared before copying, so the copied background color is
                        // used directly rather than taken from an enclosing block.
                        pl.HatchProperties.FillBkColor.ByBlock = false;
                        CopyColor(pl.HatchProperties.FillBkColor, ((vdPolyline)_prototypeFigure).HatchProperties.FillBkColor);

                        pl.HatchProperties.FillColor.ByBlock = false;
                        CopyColor(pl.HatchProperties.FillColor, ((vdPolyline)_prototypeFigure).HatchProperties.FillColor);
                        pl.HatchProperties.Solid2dTransparency = ((vdPolyline)_prototypeFigure).HatchProperties.Solid2dTransparency;
                    }
                    ApplyForeground(pl.PenColor);
                    // Invalidate and Update run after every property is set, so the figure is
                    // refreshed with its final settings.
                    pl.Invalidate();
                    pl.Update();
                
            }
        }

        protected override void UndoLastStep()
        {
            // Pops undo entries until the stack is empty or a "Group" entry with value true is
            // found. That marker is popped too. Example: with a stack of marker, A, B (B on top),
            // the loop pops B, then A, then the marker, and stops. On an empty stack pv stays null
            // and the loop ends at once.
            PropertyValue pv = null;
            bool exit = true;
            do
            {
                pv = null;
                if (drawControl.ActiveDocument.UndoHistory.UndoStackCollection.Count > 0)
                    pv = drawControl.ActiveDocument.UndoHistory.UndoStackCollection.Pop();
                // A "Group" entry whose value is false does not stop the loop. Only a true value
                // ends it.
                exit = pv == null || (pv.PropertyName == "Group" && (bool)pv.Value);
            } while (!exit);
            // Resets the view refresher after the undo stack changes.
            viewRefresher.Reset();
        }
    }
    public sealed class LineCommand : BaseCommand
    {
        /// <summary>
        /// Shared by all LineCommand instances, like the polyline prototype.
        /// </summary>
        private static vdFigure _prototypeFigure;

        public LineCommand(VectorDrawBaseControl vdc, IStartable typoManuale, IResettable typoFattore, string classe) : base(vdc, typoManuale, typoFattore, classe)
        {
            commandName = "CmdLine";
        }
        /// <summary>
        /// Sets only the pen, because a line has no fill to copy.
        /// </summary>
        static LineCommand()
        {
            vdLine tmpfigure = new vdLine();
            tmpfigure.PenWidth = 0;
            tmpfigure.PenColor = new vdColor(System.Drawing.Color.Black);
            _prototypeFigure = tmpfigure;
        }
        protected override bool Execute()
        {
            RaiseInstructionsChanged(UiStrings.SelezionaPuntoIniziale);
            bool retValue = drawControl.ActiveDocument.CommandAction.CmdLine(null);
            return retValue;
        }

        protected override void OnPointPicked(object act)
        {
            if (act is ActionGetPoint)
            {
                 RaiseInstructionsChanged(UiStrings.SelezionaPuntoSuccessivo);
            }
        }

        public override vdFigure GetFigure()
        {
            return _prototypeFigure as vdFigure;
        }


        protected override void CopyProperties(object figurafinale)
        {
            vdLine pl = figurafinale as vdLine;
            if (pl != null)
            {
                    pl.Layer = currentLayer;
                    pl.PenWidth = _prototypeFigure.PenWidth;
                    pl.PenColor = _prototypeFigure.PenColor;
                    pl.LineType = _prototypeFigure.LineType;
                    ApplyForeground(pl.PenColor);
                    pl.Invalidate();
                    pl.Update();
                }
            
        }

        protected override void UndoLastStep()
        {
            // Same back-to-marker pop as PolylineCommand.UndoLastStep: entries are removed up to
            // and including the first "Group" entry with value true, or until the stack is empty.
            PropertyValue pv = null;
            bool exit = true;
            do
            {
                pv = null;
                if (drawControl.ActiveDocument.UndoHistory.UndoStackCollection.Count > 0)
                    pv = drawControl.ActiveDocument.UndoHistory.UndoStackCollection.Pop();
                exit = pv == null || (pv.PropertyName == "Group" && (bool)pv.Value);
            } while (!exit);
            viewRefresher.Reset();
        }
    }
    public sealed class RectangleCommand : BaseCommand
    {
        /// <summary>
        /// Typed as vdRect, so its hatch settings can be read without the casts the polyline
        /// command needs.
        /// </summary>
        private static vdRect _prototypeFigure;
        public RectangleCommand(VectorDrawBaseControl vdc, IStartable typoManuale, IResettable typoFattore, string classe) : base(vdc, typoManuale, typoFattore, classe)
        {
            commandName = "CmdRect";
            // Each instance subscribes to the document that is active when it is constructed.
            this.drawControl.ActiveDocument.ActionStart += new vdDocument.ActionStartEventHandler(Istance_ActionStart);
            this.drawControl.ActiveDocument.ActionEnd += new vdDocument.ActionEndEventHandler(Istance_ActionEnd);
            this.drawControl.ActiveDocument.ActionError += new vdDocument.ActionErrorEventHandler(Istance_ActionError);
        }
        static RectangleCommand()
        {
                vdRect tmpfigure = new vdRect();
                tmpfigure.PenWidth = 0;
                tmpfigure.PenColor = new vdColor(System.Drawing.Color.Black);
                tmpfigure.HatchProperties = new vdHatchProperties();
            _prototypeFigure = tmpfigure;
        }
        /// <summary>
        /// Brackets the rectangle action in an undo group, opened here and closed in
        /// Istance_ActionEnd. Only actions whose name equals commandName are affected.
        /// </summary>
        private void Istance_ActionStart(object sender, string ActionCommandName, ref bool cancel)
        {
            if (ActionCommandName == commandName) drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(true);
        }
        private void Istance_ActionEnd(object sender, string ActionCommandName)
        {
            if (ActionCommandName == commandName) drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(false);
        }
        /// <summary>
        /// Matches any failed get-point action by name, not only those started by this command. It
        /// calls the UndoLastStep inherited from BaseCommand, since this class does not override
        /// it.
        /// </summary>
        private void Istance_ActionError(object sender, string ActionCommandName)
        {
            if (ActionCommandName == "BaseAction_ActionGetPoint") UndoLastStep();
        }
        protected override bool Execute()
        {
            // Resetting stepIndex lets OnPointPicked switch the prompt to the final vertex after
            // the first corner is picked.
            stepIndex = 0;
            RaiseInstructionsChanged(UiStrings.SelezionaVerticeInizialeRettangolo);
            return drawControl.ActiveDocument.CommandAction.CmdRect(null, null);
        }

        protected override void OnPointPicked(object act)
        {
            if (act is ActionGetPoint)
            {
                // The prompt changes only while stepIndex is 0. This class never advances
                // stepIndex itself.
                if (stepIndex == 0) RaiseInstructionsChanged(UiStrings.SelezionaVerticeFinaleRettangolo);
            }
        }

        public override vdFigure GetFigure()
        {
            return _prototypeFigure as vdFigure;
        }


        protected override void CopyProperties(object figurafinale)
        {
            vdRect pl = figurafinale as vdRect;
            if (pl != null)
            {
                    pl.Layer = currentLayer;
                    pl.PenWidth = _prototypeFigure.PenWidth;
                    pl.PenColor = _prototypeFigure.PenColor;
                    pl.LineType = _prototypeFigure.LineType;
                    // Unlike the polyline command, fill is copied whenever the prototype has hatch
                    // properties, whatever the figure's flags are.
                    if (_prototypeFigure.HatchProperties != null)
                    {
                        if (pl.HatchProperties == null) pl.HatchProperties = new vdHatchProperties();
                        pl.HatchProperties.FillMode = _prototypeFigure.HatchProperties.FillMode;
                        pl.HatchProperties.FillBkColor.ByBlock = false;
                        CopyColor(pl.HatchProperties.FillBkColor, _prototypeFigure.HatchProperties.FillBkColor);
                        pl.HatchProperties.FillColor.ByBlock = false;
                        CopyColor(pl.HatchProperties.FillColor, _prototypeFigure.HatchProperties.FillColor);
                        pl.HatchProperties.Solid2dTransparency = _prototypeFigure.HatchProperties.Solid2dTransparency;
                    }
                    ApplyForeground(pl.PenColor);
                    pl.Invalidate();
                    pl.Update();
            }
        }
    }
    /// <summary>
    /// A ZoomState that, while entered, reports grip-selected figures and turns the Delete key into
    /// an erase of the grip selection.
    /// </summary>
    public sealed class GripEditState : ZoomState
    {
        /// <summary>
        /// Stored at construction.
        /// </summary>
        protected IConfirmable owner;
        public GripEditState(VectorDrawBaseControl vdc, IConfirmable owner) : base(vdc)
        {
            this.owner = owner;
        }

        public override void Enter()
        {

            base.Enter();
            // These subscriptions must be paired with Exit, which removes them.
            drawControl.ActiveDocument.GripSelectionModified += new vdDocument.GripSelectionModifiedEventHandler(OnGripSelectionModified);
            drawControl.vdKeyDown += OnKeyDown;
        }

        public override void HandleCommand(InteractiveCommand comandotoexecute)
        {
            // The base handling runs first. An erase command is then marked handled and erases the
            // selected figures directly.
            base.HandleCommand(comandotoexecute);
            EraseCommand c = comandotoexecute as EraseCommand;
            if (c != null)
            {
                comandotoexecute.Handled = true;
                c.EraseSelected(drawControl);
            }
        }
        public override void Exit()
        {

            base.Exit();
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method. Passing null afterwards clears the selection reported to
            // listeners.
            drawControl.ActiveDocument.GripSelectionModified -= new vdDocument.GripSelectionModifiedEventHandler(OnGripSelectionModified);
            drawControl.vdKeyDown -= OnKeyDown;
            RaiseFiguresSelected(null);
        }
        private void OnGripSelectionModified(object sender, vdLayout layout, vdSelection gripselectionset)
        {
            // Forwards the grip selection set's ListPosition each time the grips change.
            RaiseFiguresSelected(gripselectionset.ListPosition);
        }
        private void OnKeyDown(System.Windows.Forms.KeyEventArgs e, ref bool handled)
        {
            switch (e.KeyData)
            {
                case System.Windows.Forms.Keys.Delete:
                    // Delete is ignored while a move or copy is active, so the figures being moved
                    // or copied are not erased.
                    if (!(activeCommand is MoveCommand) && !(activeCommand is CopyCommand))
                    {
                        // The grip selection set is looked up by name and handed to the erase
                        // command.
                        vdSelection de = drawControl.ActiveDocument.Selections.FindName("VDGRIPSET_1");
                        EraseCommand cmdspec = new EraseCommand(de);
                        // Subscribes before HandleCommand, so instructions the erase command sends
                        // while it runs reach the user's prompt.
                        cmdspec.InstructionsSent += new InteractiveCommand.InstructionsEventHandler(CancellaVerticeEVerificaSeNecessarioMuovere);
                        HandleCommand(cmdspec);
                    }
                    break;
            }
        }
        /// <summary>
        /// Relays the erase command's instruction text unchanged as the new prompt.
        /// </summary>
        void CancellaVerticeEVerificaSeNecessarioMuovere(string gripmousestateto)
        {
            RaiseInstructionsChanged(gripmousestateto);
        }
    }
}
