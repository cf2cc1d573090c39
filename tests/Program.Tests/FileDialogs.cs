using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Program.Tests
{
    // Mono's file dialog lists its folder on a worker thread that posts the list to the dialog, which
    // then starts a thread for the pictures' thumbnails. A dialog answered before the post is gone when
    // it comes (the worker's exception ends the runner); one closed while the thumbnails are made may
    // deadlock with them. The helpers that answer modal windows leave a file dialog for a later tick
    // until its listing is over: the worker ended, and the list it posted shown since the last tick.
    static class FileDialogs
    {
        static readonly ConditionalWeakTable<Form, object[]> listed = new ConditionalWeakTable<Form, object[]>();

        internal static bool Ready(Form f)
        {
            if (!(Field(f, "owner") is FileDialog dialog))
                return true;
            if (Field(Field(dialog, "vfs"), "worker") is Thread worker && worker.IsAlive)
                return false;
            object list = Field(Field(dialog, "mwfFileView"), "thumbCreator");
            object[] last = listed.GetValue(f, k => new[] { new object() });
            bool ready = last[0] == list;
            last[0] = list;
            return ready;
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
