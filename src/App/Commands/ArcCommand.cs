/*
 * Drives interactive arc drawing. A shared arc template holds the default pen settings, and
 * Execute runs the built-in arc command inside one undo group. Each picked point moves the
 * on-screen prompt on: centre, radius point, start angle, end angle. When the base class reports a
 * newly added arc, CopyProperties puts the command's layer and the template's pen settings on it.
 */
using System.Drawing;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace App.Commands
{
    public sealed class ArcCommand : BaseCommand
    {
        /// <summary>
        /// Static, so every ArcCommand instance shares this one template, and changing it changes
        /// the defaults for arcs drawn by any of them.
        /// </summary>
        private static vdFigure figureTemplate;

        public ArcCommand(VectorDraw.Professional.Control.VectorDrawBaseControl control, IStartable starter, IResettable resetter, string layerName)
            : base(control, starter, resetter, layerName)
        {
            //Comando 'ARCO' da tastiera
            commandName = "CmdArc";
        }

        static ArcCommand()
        {
            // Zero pen width and a black pen are the starting defaults that CopyProperties later
            // copies onto each new arc.
            vdArc vdArc = new vdArc
            {
                PenWidth = 0d,
                PenColor = new vdColor(Color.Black)
            };
            figureTemplate = vdArc;
        }

        protected override bool Execute()
        {
            stepIndex = 0;
            RaiseInstructionsChanged(UiStrings.SelezionaCentroArco);
            // The true/false pair brackets the arc's undo entries in one group; RunLoop looks for
            // these Group markers when it moves a held layer entry inside the group.
            drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(true);
            bool flag = drawControl.ActiveDocument.CommandAction.CmdArc(null, null, null, null);
            drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(false);
            return flag;
        }

        protected override void OnPointPicked(object action)
        {
            if (action is VectorDraw.Actions.ActionGetPoint)
            {
                // stepIndex counts the points already picked in this Execute, so after the first
                // point (the centre) the prompt asks for the radius point; past the third point no
                // prompt changes, but the counter keeps rising.
                if (stepIndex == 0)
                    RaiseInstructionsChanged(UiStrings.SelezionaPuntoRaggioArco);
                else if (stepIndex == 1)
                    RaiseInstructionsChanged(UiStrings.SelezionaAngoloInizialeArco);
                else if (stepIndex == 2)
                {
                    RaiseInstructionsChanged(UiStrings.SelezionaAngoloFinaleArco);
                }
                stepIndex++;
            }
        }

        public override vdFigure GetFigure()
        {
            return figureTemplate;
        }

        protected override void CopyProperties(object item)
        {
            if (item is vdArc vdArc && figureTemplate is vdArc arco)
            {
                vdArc.Layer = currentLayer;
                vdArc.PenWidth = arco.PenWidth;
                vdArc.PenColor = arco.PenColor;
                vdArc.LineType = arco.LineType;
                ApplyForeground(vdArc.PenColor);
                // Invalidate and then Update are called after the copy so the arc reflects the new
                // pen, line type and layer.
                vdArc.Invalidate();
                vdArc.Update();
            }
        }
    }
}
