using System;
using System.Collections.Generic;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Praticus.Common;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;

namespace Praticus.DrawState.Disegno
{
    /// <summary>
    /// Classe dei comandi per lo spostamento di un elemento selezionato..
    /// </summary>
    internal sealed class DrawStateSposta : BaseDrawStatePraticus
    {
        #region Attributi
        private Rettangolo rettangolo = null;
        /// <summary>
        /// Base point for CmdMove; it is null when the user cancels the first prompt.
        /// </summary>
        private gPoint pointReferenceForRotation = new gPoint();
        #endregion

        /// <summary>
        /// Costruttore di default .
        /// </summary>
        /// <param name="documento">Documento.</param>
        /// <param name="tavola">Tavola.</param>
        /// <param name="vdraw">VectorDrawBaseControl.</param>
        /// <param name="ctrl">UserControls.IDrawableContainer.</param>
        public DrawStateSposta(Documento documento, Tavola tavola, VectorDrawBaseControl vdraw, UserControls.IDrawableContainer ctrl)
            : base(documento, vdraw, ctrl)
        {
            this.tavola = tavola;
        }

        /// <summary>
        /// Avvia il comando di spostamento degli elementi selezionati.
        /// </summary>
        public override void EnterState()
        {
            base.EnterState();

            // The toolbar command flags are switched on here and cleared in ExitState.
            this.iControl.SetToolbarCommand(true, true, false, false);

            this.vdraw.EnableAutoGripOn = true;

            // Prendo il punto di riferimento per spostare entità.
            pointReferenceForRotation = vdraw.ActiveDocument.ActionUtility.getUserPoint() as gPoint;

            this.iControl.UpdateOsnapMode();

            // Inserimento dei dati per l'inizializzazione della proprietà.
            this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, null);

            // Sposta runs synchronously, and ExitState follows as soon as the move finishes or is
            // cancelled.
            Sposta();
            ExitState();
        }

        /// <summary>
        /// Metodo per la chiusura del comando sposta.
        /// </summary>
        public override void ExitState()
        {
            // Ciclo foreach per processare gli oggetti contenuti nella selezione.
            foreach (vdFigure vdFigure in vdraw.ActiveDocument.Selections[0])
            {

                // Rebuilds a Rettangolo for each moved rectangle so its properties follow the new
                // geometry; only the last one is kept in the field.
                if (vdFigure is vdRect)
                {
                    vdRect vdRect = vdFigure as vdRect;
                    rettangolo = new Rettangolo(vdRect, vdraw.ActiveDocument);
                    rettangolo.CopiaProprietavdRect(vdRect);
                }
            }

            // Chiamo il metodo della classe base che innesca lo scatenarsi dell'eventHandler 'StateChanged'.
            base.ExitState();
            // Annulla il comando.
            vdraw.ActiveDocument.CommandAction.Cancel();
            this.iControl.UpdateOsnapMode();
            this.iControl.SetToolbarCommand(false, false, false, false);
            // Notifico l'uscita dal comando.
            this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ExitState, null);
            // Cancel is called a second time after the exit notification.
            vdraw.ActiveDocument.CommandAction.Cancel();
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(false, false));
        }

        /// <summary>
        /// Sposta gli elementi selezionati insieme alle figure a loro collegate.
        /// </summary>
        private void Sposta()
        {
            // Polylines bring along every entity with the same local ID, so linked figures move
            // together.
            List<vdFigure> figureCollegate = new List<vdFigure>();
            foreach (vdFigure vdFigure in vdraw.ActiveDocument.Selections[0])
            {
                // Se trovo una polilinea aggiungo alla selezione le figure con lo stesso identificativo
                if (vdFigure is vdPolyline)
                {
                    foreach (vdFigure vdFigure1 in vdraw.ActiveDocument.ActiveLayOut.Entities)
                    {
                        String localId = GetLocalId(vdFigure.XProperties.FindName(StringheDisegno.ID));
                        String localIdfigura = GetLocalId(vdFigure1.XProperties.FindName(StringheDisegno.ID));
                        // An empty ID never matches, which keeps figures with no ID from being
                        // grouped together.
                        if (!String.IsNullOrEmpty(localIdfigura) && localId == localIdfigura
                            && vdFigure1 != vdFigure && !figureCollegate.Contains(vdFigure1))
                            figureCollegate.Add(vdFigure1);
                    }
                }
            }
            foreach (vdFigure figura in figureCollegate)
                vdraw.ActiveDocument.Selections[0].AddItem(figura, true, vdSelection.AddItemCheck.None);

            List<vdFigure> figureSelezionabili = new List<vdFigure>();
            foreach (vdFigure selezione in vdraw.ActiveDocument.Selections[0])
            {
                // A figure is left out only when it is on the background layer and that layer is
                // locked.
                if (selezione.Layer.Name != Language.StringheLayer.LayerSfondo || !selezione.Layer.Lock)
                    figureSelezionabili.Add(selezione);
            }

            // The selection is rebuilt from the filtered list, because items can't be removed
            // while it is being enumerated.
            vdraw.ActiveDocument.Selections[0].RemoveAll();
            foreach (vdFigure selezione in figureSelezionabili)
                vdraw.ActiveDocument.Selections[0].AddItem(selezione, true, vdSelection.AddItemCheck.None);

            Boolean bMove;
            // The move starts from pointReferenceForRotation; a null destination lets CmdMove ask
            // the user for the target point.
            bMove = vdraw.ActiveDocument.CommandAction.CmdMove(vdraw.ActiveDocument.Selections[0],
                    pointReferenceForRotation, null);

            vdraw.ActiveDocument.Update();
            vdraw.ActiveDocument.Invalidate();
            OnCADHistoryEvent(new CADHistoryEventArgs("Sposta"));
        }
    }
}
