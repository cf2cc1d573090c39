/*
 * Mirrors the current selection in one step and then leaves the state. With specchiaOrizzonalmente
 * true, the axis is the vertical line through the right edge of the selection's bounding box;
 * otherwise it is the horizontal line through its bottom edge. Before mirroring, each selected
 * polyline pulls into the selection every entity of the active layout that shares its ID
 * XProperty, so its related figures are mirrored with it. ExitState then wraps the selected vdRect
 * figures in Rettangolo objects and clears all selections.
 */
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Event;
using Praticus.UserControls;
using System.Windows.Forms;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Biz;

namespace Praticus.DrawState.Disegno
{
    internal sealed class DrawStateMirror : BaseDrawStatePraticus
    {
        
        private vdFigure selectedFigure = null;
        private bool specchiaOrizzonalmente = false;
        private Rettangolo rettangolo = null;

        public DrawStateMirror(Documento documento, VectorDrawBaseControl vdraw, IDrawableContainer ctrl, bool specchiaOrizzonalmente)
            : base(documento, vdraw, ctrl)
        {
            this.specchiaOrizzonalmente = specchiaOrizzonalmente;
        }

        public override void EnterState()
        {
            base.EnterState();
            iControl.SetToolbarCommand(true, true, false, false);
            vdraw.EnableAutoGripOn = true;
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);

            // When selection set 0 is empty, nothing is mirrored and no change is reported; the
            // state exits either way.
            if (vdraw.ActiveDocument.Selections[0].Count > 0)
            {
                Specchia();
                OnModifiedDataEvent(new ModifiedDataEventArgs(true));
            }

            ExitState();
        }

        public override void ExitState()
        {
            // Must run before the selections are cleared below, since it reads selection set 0;
            // the field keeps only the last rectangle found.
            foreach (vdFigure figure in vdraw.ActiveDocument.Selections[0])
            {
                if (figure is vdRect)
                {
                    vdRect rect = figure as vdRect;
                    rettangolo = new Rettangolo(rect, vdraw.ActiveDocument);
                    rettangolo.CopiaProprietavdRect(rect);
                }
            }
         
            base.ExitState();
            vdraw.ActiveDocument.CommandAction.Cancel();
            iControl.SetToolbarCommand(false, false, false, false);
            if (vdraw.ActiveDocument.Selections.Count > 0)
            {
                for (int i = 0; i < vdraw.ActiveDocument.Selections.Count; i++)
                {
                    vdraw.ActiveDocument.Selections[i].RemoveAll();
                }
            }
            iControl.NotifyAction(EnumNotifableAction.ExitState, null);
            vdraw.ActiveDocument.CommandAction.Cancel();
            iControl.UpdateOsnapMode();
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(false, false));
        }

        private void Specchia()
        {
            // A copy of the selection is enumerated because the loop below adds items to selection
            // set 0.
            List<vdFigure> figureSelezionate = new List<vdFigure>();
            foreach (vdFigure figure in vdraw.ActiveDocument.Selections[0])
            {
                figureSelezionate.Add(figure);
            }
            foreach (vdFigure figure in figureSelezionate)
            {
                selectedFigure = figure;

                if (selectedFigure is vdPolyline)
                {
                    foreach (vdFigure fig in vdraw.ActiveDocument.ActiveLayOut.Entities)
                    {
                        string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                        string localIdFig = GetLocalId(fig.XProperties.FindName(StringheDisegno.ID));
                        
                        // Entities with an empty ID are skipped, so two empty IDs never count as a
                        // match.
                        if (!String.IsNullOrEmpty(localIdFig) && localId == localIdFig) 
                        {
                            bool added = vdraw.ActiveDocument.Selections[0].AddItem(fig, true);
                        }
                    }

                    // A polyline on a locked layer is taken out of the selection, but the entities
                    // it pulled in stay selected.
                    if (selectedFigure.Layer.Lock)
                    {
                        bool removed = vdraw.ActiveDocument.Selections[0].RemoveItem(selectedFigure);
                    }
                }
            }

            // selectedFigure holds the last figure visited, so it is non-null whenever the
            // selection had any figure.
            if (selectedFigure != null)
            {
                // mirror using CmdMirror
                if (specchiaOrizzonalmente)
                {
                    vdraw.ActiveDocument.CommandAction.CmdMirror(vdraw.ActiveDocument.Selections[0],
                         new gPoint(vdraw.ActiveDocument.Selections[0].GetBoundingBox().Right, vdraw.ActiveDocument.Selections[0].GetBoundingBox().Top),
                         new gPoint(vdraw.ActiveDocument.Selections[0].GetBoundingBox().Right, vdraw.ActiveDocument.Selections[0].GetBoundingBox().Bottom), "No");
                }
                else
                {
                    vdraw.ActiveDocument.CommandAction.CmdMirror(vdraw.ActiveDocument.Selections[0], 
                        new gPoint(vdraw.ActiveDocument.Selections[0].GetBoundingBox().Left, vdraw.ActiveDocument.Selections[0].GetBoundingBox().Bottom),
                        new gPoint(vdraw.ActiveDocument.Selections[0].GetBoundingBox().Right, vdraw.ActiveDocument.Selections[0].GetBoundingBox().Bottom), "No");
                }
            }

            // Grips are hidden on every mirrored figure before the redraw and the history entry.
            foreach (vdFigure f in vdraw.ActiveDocument.Selections[0])
            {
                f.ShowGrips = false;
            }

            vdraw.ActiveDocument.Invalidate();
            OnCADHistoryEvent(new CADHistoryEventArgs("Specchia"));
        }
    }
}
