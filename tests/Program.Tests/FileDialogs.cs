using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Program.Tests
{
    // Mono's file dialog lists its folder on a worker thread that then posts the list to the dialog;
    // a dialog answered before that is gone when the post comes, and the thread's exception ends the
    // runner. The helpers that answer modal windows wait for that thread first.
    static class FileDialogs
    {
        internal static void Wait(Form f)
        {
            if (Field(f, "owner") is FileDialog dialog && Field(Field(dialog, "vfs"), "worker") is Thread worker)
                worker.Join(10000);
        }

        static object Field(object o, string name)
        {
            for (var t = o?.GetType(); t != null; t = t.BaseType)
            {
                var field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return field.GetValue(o);
            }
            return null;
        }
    }
}
