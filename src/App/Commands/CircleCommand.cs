/*
 * Drives interactive circle drawing. A shared circle template holds default pen and hatch
 * settings, and Execute runs the built-in circle command inside one undo group. The first picked
 * point moves the prompt from the centre to the radius point. Circles added to the drawing get the
 * command's layer through CopyProperties, along with the template's pen, line type, fill mode,
 * fill colours and transparency.
 */
using System.Drawing;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace App.Commands
{
    public sealed class CircleCommand : BaseCommand
    {
        /// <summary>
        /// Static, so all CircleCommand instances share one set of defaults.
        /// </summary>
        private static vdFigure figureTemplate;

        public CircleCommand(VectorDraw.Professional.Control.VectorDrawBaseControl control, IStartable starter, IResettable resetter, string layerName)
            : base(control, starter, resetter, layerName)
        {
            //Comando 'CERCHIO' da tastiera
            commandName = "CmdCircle";
        }

        static CircleCommand()
        {
            vdCircle vdCircle = new vdCircle
            {
                PenWidth = 0d,
                PenColor = new vdColor(Color.Black),
                HatchProperties = new vdHatchProperties()
            };
            figureTemplate = vdCircle;
        }

        protected override bool Execute()
        {
            stepIndex = 0;
            RaiseInstructionsChanged(UiStrings.SelezionaCentroCerchio);
            // The same undo-group bracketing as the arc command, which RunLoop relies on to
            // regroup undo entries.
            drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(true);
            bool flag = drawControl.ActiveDocument.CommandAction.CmdCircle(null, null);
            drawControl.ActiveDocument.UndoHistory.StoreUndoGroup(false);
            return flag;
        }

        protected override void OnPointPicked(object action)
        {
            if (action is VectorDraw.Actions.ActionGetPoint)
            {
                // Only the first point changes the prompt; later points just raise the counter.
                if (stepIndex == 0)
                    RaiseInstructionsChanged(UiStrings.SelezionaPuntoRaggioCerchio);
                stepIndex++;
            }
        }

        public override vdFigure GetFigure()
        {
            return figureTemplate;
        }

        protected override void CopyProperties(object item)
        {
            if (item is vdCircle vdCircle && figureTemplate is vdCircle circolo)
            {
                vdCircle.Layer = currentLayer;
                vdCircle.PenWidth = circolo.PenWidth;
                vdCircle.PenColor = circolo.PenColor;
                vdCircle.LineType = circolo.LineType;
                // A null template hatch leaves the new circle's hatch untouched; otherwise a
                // missing hatch on the circle is created before the values are copied.
                if (circolo.HatchProperties != null)
                {
                    if (vdCircle.HatchProperties == null)
                        vdCircle.HatchProperties = new vdHatchProperties();
                    vdCircle.HatchProperties.FillMode = circolo.HatchProperties.FillMode;

                    // ByBlock is cleared before each colour copy so the colours set here are used
                    // rather than ones taken from the block.
                    vdCircle.HatchProperties.FillBkColor.ByBlock = false;
                    CopyColor(vdCircle.HatchProperties.FillBkColor, circolo.HatchProperties.FillBkColor);
                    vdCircle.HatchProperties.FillColor.ByBlock = false;
                    CopyColor(vdCircle.HatchProperties.FillColor, circolo.HatchProperties.FillColor);

                    vdCircle.HatchProperties.Solid2dTransparency = circolo.HatchProperties.Solid2dTransparency;
                }
                ApplyForeground(vdCircle.PenColor);
                vdCircle.Invalidate();
                vdCircle.Update();
            }
        }
    }
}
