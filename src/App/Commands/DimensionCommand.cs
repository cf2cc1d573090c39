/*
 * Drives interactive dimension drawing of a type chosen at construction. Execute starts the
 * built-in dimension command for that type and prompts for the first point, and the next two
 * picked points move the prompt on. New dimensions get the command's layer plus the shared
 * template's pen settings and text height. Execute opens no undo group, so RunLoop regroups
 * entries only when the latest undo entry already closes a group.
 */
using System.Drawing;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace App.Commands
{
    public sealed class DimensionCommand : BaseCommand
    {
        /// <summary>
        /// Aligned unless the constructor receives another type; passed to CmdDim on every Execute.
        /// </summary>
        private VdConstDimType dimensionType = VdConstDimType.dimAligned;

        private static vdFigure figureTemplate;

        public DimensionCommand(VectorDraw.Professional.Control.VectorDrawBaseControl control, IStartable starter, IResettable resetter, string layerName, VdConstDimType dimType)
            : base(control, starter, resetter, layerName)
        {
            dimensionType = dimType;
            //Comand da tastiera
            commandName = "CmdDim";
        }

        static DimensionCommand()
        {
            vdDimension vdDim = new vdDimension
            {
                PenWidth = 0d,
                PenColor = new vdColor(Color.Black)
            };
            figureTemplate = vdDim;
        }

        protected override bool Execute()
        {
            stepIndex = 0;
            RaiseInstructionsChanged(UiStrings.SelezionaPunto1Dim);
            // The boolean result decides whether RunLoop runs another iteration.
            return drawControl.ActiveDocument.CommandAction.CmdDim(dimensionType, null, null, 0.0);
        }

        protected override void OnPointPicked(object action)
        {
            if (action is VectorDraw.Actions.ActionGetPoint)
            {
                if (stepIndex == 0)
                    RaiseInstructionsChanged(UiStrings.SelezionaPunto2Dim);
                else if (stepIndex == 1)
                    RaiseInstructionsChanged(UiStrings.SelezionaPunto3Dim);
                // Three points in all: the first and second picks change the prompt, and later
                // points only raise the counter.
                stepIndex++;
            }
        }

        public override vdFigure GetFigure()
        {
            return figureTemplate;
        }

        protected override void CopyProperties(object item)
        {
            if (item is vdDimension vdDimension && figureTemplate is vdDimension vdDim)
            {
                vdDimension.Layer = currentLayer;
                // Pen fields are read through the base-typed reference and text height through the
                // cast one; both refer to the same template object.
                vdDimension.PenWidth = figureTemplate.PenWidth;
                vdDimension.PenColor = figureTemplate.PenColor;
                vdDimension.LineType = figureTemplate.LineType;
                vdDimension.TextHeight = vdDim.TextHeight;
                ApplyForeground(vdDimension.PenColor);
                vdDimension.Invalidate();
                vdDimension.Update();
            }
        }
    }
}
