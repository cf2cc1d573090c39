/*
 * Gives drawing commands a shared lifecycle. Enter subscribes to the document's action and
 * add-item events and then runs RunLoop. RunLoop repeatedly ensures the target layer, calls the
 * subclass's Execute and tidies the undo stack, until Execute returns false or Exit marks the
 * command idle. Picked points are forwarded to OnPointPicked so subclasses can update prompts,
 * while add-item and polyline-end events go to CopyProperties so subclasses can put their defaults
 * on the new entity. The base versions of Execute, OnPointPicked, GetFigure and CopyProperties do
 * nothing or return false or null.
 */
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.Serialization;
using VectorDraw.Professional.UndoRedo;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace App.Commands
{
    public class BaseCommand : ZoomState
    {
        /// <summary>
        /// Resolved again by EnsureLayer on each loop iteration and assigned to new figures by the
        /// subclasses' CopyProperties.
        /// </summary>
        protected vdLayer currentLayer;

        private string layerName;

        /// <summary>
        /// Set to 0 by each subclass Execute and advanced by OnPointPicked, which uses it to choose
        /// the next prompt.
        /// </summary>
        protected int stepIndex;

        //Comando da tastiera
        protected string commandName;

        /// <summary>
        /// When true, keeps RunLoop iterating even after Execute returns false or Exit sets isIdle;
        /// RunLoop clears it on entry.
        /// </summary>
        protected bool redraw = false;

        /// <summary>
        /// False only between Enter and Exit; RunLoop stops once this is true and redraw is false.
        /// </summary>
        protected bool isIdle = true;

        protected IStartable stepper = null;

        protected IResettable viewRefresher = null;

        protected bool isRedrawEnabled = true;

        public BaseCommand(VectorDraw.Professional.Control.VectorDrawBaseControl control, IStartable starter, IResettable resetter, string layerName)
            : base(control)
        {
            stepIndex = 0;
            stepper = starter;
            viewRefresher = resetter;
            LayerName = layerName;
        }

        public bool Redraw
        {
            get
            {
                return redraw;
            }
            set
            {
                redraw = value;
            }
        }

        public vdLayer Layer
        {
            get
            {
                return currentLayer;
            }
            set
            {
                currentLayer = value;
            }
        }

        protected string LayerName
        {
            get
            {
                return layerName;
            }
            set
            {
                layerName = value;
            }
        }

        private void OnActionFinish(object sender, object action)
        {
            OnPointPicked(action);
        }

        protected virtual void OnPointPicked(object action)
        {
        }

        public override void Enter()
        {
            base.Enter();
            // The handlers are attached before RunLoop starts, because Execute begins the
            // interactive action whose events they receive.
            drawControl.ActiveDocument.ActionFinish += OnActionFinish;
            drawControl.AfterAddItem += OnAfterAddItem;
            drawControl.ActionEnd += OnActionEnd;
            isIdle = false;
            // RunLoop runs synchronously, so Enter returns only after the loop ends and
            // RaiseCompleted has fired.
            RunLoop();
        }

        public override void Exit()
        {
            base.Exit();
            drawControl.ActiveDocument.ActionFinish -= OnActionFinish;
            drawControl.ActiveDocument.SendCommandActionString("");
            drawControl.AfterAddItem -= OnAfterAddItem;
            drawControl.ActionEnd -= OnActionEnd;
            // Setting this lets a running RunLoop stop after its current iteration, unless redraw
            // is set.
            isIdle = true;
            RaiseFiguresSelected(null);
        }

        protected void RunLoop()
        {
            drawControl.ActiveDocument.SendCommandActionString("");
            bool flag2 = true;
            redraw = false;
            // Execute true while not idle continues the loop; Execute false with redraw false ends
            // it; redraw true continues regardless of both.
            while ((flag2 && !isIdle) || redraw)
            {
                isRedrawEnabled = false;

                EnsureLayer(drawControl, layerName);

                PropertyValue propertyValue = drawControl.ActiveDocument.UndoHistory.LatestUndoHistoryValue;
                PropertyValue lastUndoValue = null;
                if (propertyValue != null)
                {
                    // An undo entry for the layer named "LayerDisegni" that sits on top of the
                    // stack is held back, so it can be put back inside the new command's undo
                    // group.
                    if (propertyValue.ObjectOfProperty is vdLayer vdLayer && vdLayer.Name == "LayerDisegni")
                        lastUndoValue = drawControl.ActiveDocument.UndoHistory.UndoStackCollection.Pop();
                }

                flag2 = Execute();
                if (flag2)
                {
                    propertyValue = drawControl.ActiveDocument.UndoHistory.LatestUndoHistoryValue;
                    Stack<PropertyValue> stack = new Stack<PropertyValue>();
                    if (propertyValue != null)
                    {
                        // A Group entry with value false closes a group. Entries are popped down
                        // to the matching Group entry that opens it, so the whole group can be
                        // rebuilt.
                        if (propertyValue.PropertyName == "Group" && !(bool)propertyValue.Value)
                        {
                            propertyValue = drawControl.ActiveDocument.UndoHistory.UndoStackCollection.Pop();
                            stack.Push(propertyValue);
                            do
                            {
                                propertyValue = drawControl.ActiveDocument.UndoHistory.UndoStackCollection.Pop();
                                stack.Push(propertyValue);
                            }
                            while (propertyValue.PropertyName != "Group");
                            // Trace: with held layer entry L and an undo stack ending open, A, B,
                            // close, the local stack's top is open. That entry is replaced by L
                            // and then open again, so pushing the list back yields open, L, A, B,
                            // close.
                            if (lastUndoValue != null && propertyValue.PropertyName == "Group" && (bool)propertyValue.Value)
                            {
                                propertyValue = stack.Pop();
                                stack.Push(lastUndoValue);
                                stack.Push(propertyValue);
                            }
                        }
                        // Stack.ToList enumerates from top to bottom, so pushing in that order
                        // restores the original sequence with the opening marker lowest.
                        using (List<PropertyValue>.Enumerator enumerator = stack.ToList().GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                PropertyValue current = enumerator.Current;
                                drawControl.ActiveDocument.UndoHistory.UndoStackCollection.Push(current);
                            }
                        }
                    }
                }
                isRedrawEnabled = true;
                // After each iteration the view refresher is reset and the stepper started before
                // the next Execute.
                viewRefresher.Reset();
                stepper.Start();
            }
            RaiseCompleted();
        }

        protected void ApplyForeground(vdColor color)
        {
            // When the colour's system colour equals the palette foreground, the colour is flagged
            // as foreground.
            if (drawControl.ActiveDocument.Palette.Forground == color.SystemColor)
                color.IsForGround = true;
        }

        private void OnActionEnd(object sender, string actionName)
        {
            // A finished polyline is handled here by copying properties onto the layout's last
            // entity, besides the AfterAddItem path.
            if (actionName == "BaseAction_ActionPolyLine")
            {
                CopyProperties(drawControl.ActiveDocument.ActiveLayOut.Entities.Last);
            }
        }

        private void OnAfterAddItem(object item)
        {
            CopyProperties(item);
        }

        protected virtual bool Execute()
        {
            return false;
        }

        public virtual vdFigure GetFigure()
        {
            return null;
        }

        protected virtual void CopyProperties(object item)
        {
        }

        protected virtual void EnsureLayer(VectorDraw.Professional.Control.VectorDrawBaseControl control, string name)
        {
            // A null or empty name leaves currentLayer unchanged; otherwise an existing layer with
            // that name is reused, and a layer is created only when none is found.
            if (!string.IsNullOrEmpty(name))
            {
                currentLayer = control.ActiveDocument.Layers.FindName(name);
                if (currentLayer == null)
                {
                    using (DrawingFactory factory = new DrawingFactory())
                    {
                        currentLayer = factory.GetOrCreateLayer(name, control.ActiveDocument, false, false);
                    }
                }
            }
        }

        public virtual void Reset()
        {
        }

        protected virtual void UndoLastStep()
        {
            if (drawControl.ActiveDocument.UndoHistory.CanUndo)
            {
                // The popped entry is discarded.
                PropertyValue propertyValue = drawControl.ActiveDocument.UndoHistory.UndoStackCollection.Pop();
            }
        }

        protected virtual void CopyColor(vdColor target, vdColor source)
        {
            // Named colours are rebuilt by name so the target keeps a named colour; any other
            // colour is copied as a value.
            if (source.SystemColor.IsNamedColor)
                target.SystemColor = System.Drawing.Color.FromName(source.SystemColor.Name);
            else
                target.SystemColor = source.SystemColor;
        }
    }
}
