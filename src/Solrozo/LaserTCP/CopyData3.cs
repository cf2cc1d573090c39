// Receiver of the text other running copies send to the main window (DiCo.RemotingClient):
// a named pipe per channel, named as the channel; each connection brings one Unicode text, raised as
// DataReceived on the thread of the window whose handle was assigned. The pipes close with that window.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;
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
    /// <summary>Listens, for the window whose handle it is given, to the channels added to it.</summary>
    public class CopyData : NativeWindow
    {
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

            /// <summary>Listens on a pipe named after the channel until the window's handle is destroyed.</summary>
            public void Add(string name)
            {
                if (names.Contains(name))
                    return;
                names.Add(name);
                Control window = Control.FromHandle(owner.Handle);
                var pipe = new NamedPipeServerStream(name, PipeDirection.In, NamedPipeServerStream.MaxAllowedServerInstances);
                window.HandleDestroyed += (s, e) => pipe.Dispose();
                new Thread(() => owner.Listen(pipe, name, window)) { IsBackground = true }.Start();
            }
        }

        private void Listen(NamedPipeServerStream pipe, string channel, Control window)
        {
            try
            {
                while (true)
                {
                    pipe.WaitForConnection();
                    string text;
                    using (var reader = new StreamReader(pipe, System.Text.Encoding.Unicode, false, 1024, true))
                        text = reader.ReadToEnd();
                    pipe.Disconnect();
                    window.BeginInvoke((Action)(() => DataReceived?.Invoke(this, new Solrozo.LaserTCP.CopyDataReceivedEventArgs(channel, text))));
                }
            }
            // The pipe was disposed, or the window destroyed, when the window closed.
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            catch (IOException) { }
        }
    }
}
