/*
 * Creates user controls by type name through reflection and caches one instance per name, so
 * repeated requests return the same control. New instances are set to fill their parent and to
 * scroll. GetControl creates a control when it is not cached, while GetControlIfExist only looks
 * it up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace Praticus.UserControls
{
    public class UserControlFactory
    {
        Dictionary<string, System.Windows.Forms.UserControl> dictionary = new Dictionary<string, UserControl>();

        public UserControlFactory()
        {
        }

        public UserControl GetControl(string ctrlFullName)
        {
            UserControl item;

            bool value = dictionary.TryGetValue(ctrlFullName, out item);
            //Il Controllo non è stato istanziato in precedenza.
            if (item == null)
            {
                try
                {
                    // With throwOnError set to true, an unresolvable name throws here instead of
                    // returning null.
                    Type type = Type.GetType(ctrlFullName, true);
                    item = (UserControl)Activator.CreateInstance(type);
                    dictionary.Add(ctrlFullName, item);
                    Initialise(item);

                }
                catch (Exception ex)
                {
                    // A name that cannot be resolved or instantiated caches nothing, so the next
                    // call tries again.
                    DialogResult result = MessageBox.Show(ex.ToString());
                    item = null;
                }
            }
            return item;
        }

        public UserControl GetControlIfExist(string ctrlFullName)
        {
            UserControl item;
            bool value = dictionary.TryGetValue(ctrlFullName, out item);
            // Returns null for a name that has not been created yet.
            return item;
        }

        private static void Initialise(UserControl ctrlBase)
        {
            ctrlBase.AutoScroll = true;
            ctrlBase.Dock = DockStyle.Fill;
            ctrlBase.Location = new Point(0, 0);
            // Uses the short type name: a type Praticus.UserControls.Foo gets the Name "Foo".
            ctrlBase.Name = ctrlBase.GetType().Name;

        }
    }
}
