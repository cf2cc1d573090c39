/*
 * Creates editor controls from type names on first request and keeps one instance per name in a
 * dictionary, so later requests get the same object. LoadControl creates, caches and lays out
 * missing instances, while GetCachedControl only looks up and returns null for names never loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace App.Forms
{
    public sealed class ControlRegistry
    {
        private Dictionary<string, DataEditorControl> controls = new Dictionary<string, DataEditorControl>();

        public ControlRegistry()
        {
        }

        /// <summary>
        /// Creates the instance through its parameterless constructor when it is not cached. An
        /// unknown type name, a missing constructor or a failed cast is shown in a message box and
        /// yields null. Add runs only after creation and the cast succeed, so a type that fails is
        /// tried again on the next call.
        /// </summary>
        public DataEditorControl LoadControl(string typeName)
        {
            DataEditorControl control;
            this.controls.TryGetValue(typeName, out control);
            if (control == null)
            {
                try
                {
                    control = (DataEditorControl)Activator.CreateInstance(Type.GetType(typeName, true));
                    this.controls.Add(typeName, control);
                    ConfigureControl(control);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                    control = null;
                }
            }
            return control;
        }

        public DataEditorControl GetCachedControl(string typeName)
        {
            DataEditorControl control;
            this.controls.TryGetValue(typeName, out control);
            return control;
        }

        /// <summary>
        /// Makes the control fill and scroll inside its host, and names it after its runtime type.
        /// </summary>
        private static void ConfigureControl(DataEditorControl control)
        {
            control.AutoScroll = true;
            control.Dock = DockStyle.Fill;
            control.Location = new Point(0, 0);
            control.Name = control.GetType().Name;
        }
    }
}
