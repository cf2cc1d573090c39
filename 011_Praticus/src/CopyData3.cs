// Receiver of the text other running copies send to the main window (001's DiCo.RemotingClient):
// WM_COPYDATA with Unicode text, sent to the windows that carry a window property named after the
// channel; dwData holds that property's value, which tells the channel.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Solrozo.LaserTCP
{
    /// <summary>Text received on a channel.</summary>
    public class CopyDataReceivedEventArgs : EventArgs
    {
        public CopyDataReceivedEventArgs(string channelName, object data)
        {
            ChannelName = channelName;
            Data = data;
        }

        public string ChannelName { get; }
        public object Data { get; }
    }
}

namespace CopyData3
{
    /// <summary>Listens, on the window whose handle it is given, to the channels added to it.</summary>
    public class CopyData : NativeWindow
    {
        private const int WM_COPYDATA = 0x004A;

        public delegate void DataReceivedHandler(object sender, Solrozo.LaserTCP.CopyDataReceivedEventArgs e);

        public event DataReceivedHandler DataReceived;

        public CopyData()
        {
            Channels = new ChannelList(this);
        }

        public ChannelList Channels { get; }

        public sealed class ChannelList
        {
            private readonly CopyData owner;
            private readonly List<string> names = new List<string>();

            internal ChannelList(CopyData owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Marks the window with a property named after the channel, valued with its number (from 1).
            /// Where the system has no window properties (Mono on X11) the window is left unmarked, so no
            /// other copy finds it.
            /// </summary>
            public void Add(string name)
            {
                if (names.Contains(name))
                    return;
                names.Add(name);
                try { SetProp(owner.Handle, name, (IntPtr)names.Count); }
                catch (EntryPointNotFoundException) { }
                catch (DllNotFoundException) { }
            }

            internal string this[IntPtr number]
            {
                get
                {
                    long n = number.ToInt64();
                    return n > 0 && n <= names.Count ? names[(int)n - 1] : null;
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COPYDATA)
            {
                var cds = (CopyDataStruct)Marshal.PtrToStructure(m.LParam, typeof(CopyDataStruct));
                string channel = Channels[cds.dwData];
                if (channel != null)
                {
                    string text = cds.cbData > 0 ? Marshal.PtrToStringUni(cds.lpData, cds.cbData / 2) : string.Empty;
                    DataReceived?.Invoke(this, new Solrozo.LaserTCP.CopyDataReceivedEventArgs(channel, text));
                    m.Result = (IntPtr)1;
                    return;
                }
            }
            base.WndProc(ref m);
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct CopyDataStruct { public IntPtr dwData; public int cbData; public IntPtr lpData; }
        [DllImport("user32.dll", CharSet = CharSet.Unicode)] private static extern bool SetProp(IntPtr hWnd, string name, IntPtr data);
    }
}
