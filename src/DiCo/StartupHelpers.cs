// Helpers of the second start (DiCo.Program): start-up, the running copy, passing text to it,
// and the error report.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Windows.Forms;
using Bootstrap;

namespace DiCo
{
	internal static class StartupHelper
	{
		// Registers the loader of the assemblies embedded in the program.
		internal static void Initialize() => EmbeddedAssemblyLoader.Initialize();
	}

	internal static class ProcessLocator
	{
		// Another running process with this program's name, or null.
		internal static Process FindRunningInstance()
		{
			using (Process current = Process.GetCurrentProcess())
			{
				foreach (Process p in Process.GetProcessesByName(current.ProcessName))
				{
					if (p.Id != current.Id) return p;
					p.Dispose();
				}
			}
			return null;
		}

		internal static string ConvertFileToString(string path) => Path.GetFullPath(path);

		// The same two helpers under the names Praticus.Program uses.
		internal static Process PreviousInstance() => FindRunningInstance();
		internal static string GetFullPath(string path) => ConvertFileToString(path);
	}

	internal static class ErrorReporter
	{
		internal static void Report(string message, bool flag) =>
			MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
	}

	// Sends text to the running copy through the named pipe of the channel (the receiver,
	// CopyData3.CopyData, listens on a pipe named as the channel), one text a connection.
	internal sealed class RemotingClient : IDisposable
	{
		internal sealed class Channel
		{
			private readonly string name;
			internal Channel(string name) { this.name = name; }

			internal int Invoke(string text) => Send(text);

			// 1 when the text was delivered, 0 when no copy listens on the channel.
			internal int Send(string text)
			{
				try
				{
					using (var pipe = new NamedPipeClientStream(".", name, PipeDirection.Out))
					{
						pipe.Connect(500);
						byte[] data = System.Text.Encoding.Unicode.GetBytes(text);
						pipe.Write(data, 0, data.Length);
					}
					return 1;
				}
				catch (TimeoutException)
				{
					return 0;
				}
			}
		}

		internal sealed class ChannelList
		{
			private readonly Dictionary<string, Channel> channels = new Dictionary<string, Channel>();
			internal void Add(string name) { if (!channels.ContainsKey(name)) channels.Add(name, new Channel(name)); }
			internal void AddChannel(string name) => Add(name);
			internal Channel this[string name] => channels[name];
		}

		internal ChannelList Channels { get; } = new ChannelList();

		public void Dispose() { }
	}
}
