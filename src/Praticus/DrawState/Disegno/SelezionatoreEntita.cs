/*
 * Keeps its own copy of a selection and steps through it one figure at a time, showing grips only
 * on the current figure. SetSelection loads the figures and resets the cursor. Each MoveNext call
 * then returns the next figure, wrapping round at the end.
 */
using System.Collections.Generic;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.DrawState.Disegno
{
    public class SelezionatoreEntita
    {
        private List<vdFigure> entitaSelezionate = new List<vdFigure>();
        /// <summary>
        /// Index of the figure last returned by MoveNext. The value -1 means none has been returned
        /// yet, so the next call starts at index 0.
        /// </summary>
        private int cursore = -1;

        public SelezionatoreEntita()
        {

        }

        public void ClearSelection()
        {
            entitaSelezionate.Clear();
            cursore = -1;
        }

        public vdFigure MoveNext()
        {
            // Grips are hidden on every held figure first, so only the returned figure shows them.
            foreach (vdFigure fig in entitaSelezionate)
            {
                fig.ShowGrips = false;
                fig.Update();
            }
            vdFigure figura = null;
            if (entitaSelezionate.Count > 0)
            {
                // With three figures the cursor goes -1, 0, 1, 2, then back to 0. With none, the
                // method returns null and the cursor does not change.
                if (cursore < entitaSelezionate.Count - 1)
                {
                    cursore++;
                }
                else
                {
                    cursore = 0;
                }
                figura = entitaSelezionate[cursore];
                figura.ShowGrips = true;
                figura.Update();
            }
            return figura;
        }

        public void SetSelection(vdSelection selection)
        {
            // Clearing first replaces the earlier list instead of appending to it, and it resets
            // the cursor.
            ClearSelection();
            for (int i = 0; i < selection.Count; i++)
            {
                entitaSelezionate.Add(selection[i]);
            }
        }
    }
}
