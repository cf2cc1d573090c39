/*
 * Rotates the current selection in one pass. Entering the state asks the user for a reference
 * point, adds to the selection any figures that share an ID extended property with a selected
 * polyline, runs the rotate command on the whole selection, and then leaves the state at once.
 * Leaving wraps each selected vdRect in a Rettangolo, cancels the pending command action, resets
 * the toolbar and snap settings, and reports that nothing is selected.
 */
using System.Linq;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using Praticus.UserControls;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.DrawState.Disegno
{
    internal sealed class DrawStateRotate : BaseDrawStatePraticus
    {
        public DrawStateRotate(Documento documento, Tavola tavola, VectorDrawBaseControl vdraw, IDrawableContainer ctrl) : base(documento, vdraw, ctrl)
        {
            this.tavola = tavola;
        }

        private vdFigure selectedFigure = null;
        private Rettangolo rettangolo = null;
        /// <summary>
        /// Pivot passed to CmdRotate. EnterState replaces it with the point the user picks, or with
        /// null if the picked value is not a gPoint.
        /// </summary>
        private gPoint pointReferenceForRotation = new gPoint();

        public override void EnterState()
        {
            base.EnterState();
            iControl.SetToolbarCommand(true, true, false, false);
            vdraw.EnableAutoGripOn = true;
            // The point is taken before Ruota runs, because the rotate command uses it as its
            // reference.
            pointReferenceForRotation = vdraw.ActiveDocument.ActionUtility.getUserPoint() as gPoint;
            iControl.UpdateOsnapMode();
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);
            Ruota();
            // The state waits for no further input: after one rotation it exits by itself.
            ExitState();
        }

        public override void ExitState()
        {
            // Each vdRect found overwrites the rettangolo field, so only the last one in the
            // selection is kept there.
            foreach (vdFigure oggettoSelezionato in vdraw.ActiveDocument.Selections[0])
            {
                if (oggettoSelezionato is vdRect rect)
                {
                    rettangolo = new Rettangolo(rect, vdraw.ActiveDocument);
                    rettangolo.CopiaProprietavdRect(rect);
                }
            }
            base.ExitState();
            vdraw.ActiveDocument.CommandAction.Cancel();
            iControl.UpdateOsnapMode();
            iControl.SetToolbarCommand(false, false, false, false);
            iControl.NotifyAction(EnumNotifableAction.ExitState, null);
            vdraw.ActiveDocument.CommandAction.Cancel();
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(false, false));
        }

        private void Ruota()
        {
            // The selection is copied to a list first because the loop adds figures to that same
            // selection. Figures added this way are not themselves expanded.
            foreach (vdFigure oggettoSelezionato in vdraw.ActiveDocument.Selections[0].Cast<vdFigure>().ToList())
            {
                selectedFigure = oggettoSelezionato;
                // Only polylines that carry the ID extended property pull in related figures;
                // other figures are rotated on their own.
                if (selectedFigure is vdPolyline && selectedFigure.XProperties.FindName(StringheDisegno.ID) != null)
                {
                    vdEntities entita = vdraw.ActiveDocument.ActiveLayOut.Entities;
                    foreach (vdFigure figura in entita)
                    {
                        string idOggettoSelezionato = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                        string id = GetLocalId(figura.XProperties.FindName(StringheDisegno.ID));
                        // Figures whose local id is null or empty never match. The Contains check
                        // stops a figure from being added twice.
                        if (!string.IsNullOrEmpty(id) && idOggettoSelezionato == id
                            && !vdraw.ActiveDocument.Selections[0].Cast<vdFigure>().Contains(figura))
                        {
                            // Matching figures not yet selected are added to the selection.
                            vdraw.ActiveDocument.Selections[0].AddItem(figura);
                        }
                    }
                }
            }
            // selectedFigure is non-null only if the selection held at least one figure. An empty
            // selection skips the rotation but still records the history entry.
            if (selectedFigure != null)
            {
                vdraw.ActiveDocument.CommandAction.CmdRotate(vdraw.ActiveDocument.Selections[0],
                pointReferenceForRotation);
            }
            vdraw.ActiveDocument.Invalidate();
            OnCADHistoryEvent(new CADHistoryEventArgs("Ruota entità"));
        }
    }
}
