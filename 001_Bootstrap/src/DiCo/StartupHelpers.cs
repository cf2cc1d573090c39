// Helpers of the second start (DiCo.Program), written from its calls: start-up, the running copy,
// passing text to it, and the error report.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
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

		// The names 011's Program gives the same two helpers.
		internal static Process PreviousInstance() => FindRunningInstance();
		internal static string GetFullPath(string path) => ConvertFileToString(path);
	}

	internal static class ErrorReporter
	{
		internal static void Report(string message, bool flag) =>
			MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
	}

	// Sends text to the windows that carry a window property named after the channel, as WM_COPYDATA
	// (Unicode text; dwData carries the property's value, so the receiver, CopyData3.CopyData in 011,
	// knows the channel).
	internal sealed class RemotingClient : IDisposable
	{
		internal sealed class Channel
		{
			private readonly string name;
			internal Channel(string name) { this.name = name; }

			internal int Invoke(string text) => Send(text);

			// The answer of the last window the text was sent to (0 when none).
			internal int Send(string text)
			{
				int answer = 0;
				byte[] data = System.Text.Encoding.Unicode.GetBytes(text);
				IntPtr buffer = Marshal.AllocHGlobal(data.Length);
				try
				{
					Marshal.Copy(data, 0, buffer, data.Length);
					var cds = new CopyDataStruct { dwData = IntPtr.Zero, cbData = data.Length, lpData = buffer };
					EnumWindows((hWnd, _) =>
					{
						cds.dwData = GetProp(hWnd, name);
						if (cds.dwData != IntPtr.Zero) answer = (int)SendMessage(hWnd, 0x004A, IntPtr.Zero, ref cds);
						return true;
					}, IntPtr.Zero);
				}
				finally
				{
					Marshal.FreeHGlobal(buffer);
				}
				return answer;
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

		[StructLayout(LayoutKind.Sequential)]
		private struct CopyDataStruct { public IntPtr dwData; public int cbData; public IntPtr lpData; }
		private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);
		[DllImport("user32.dll")] private static extern bool EnumWindows(EnumWindowsProc callback, IntPtr lParam);
		[DllImport("user32.dll", CharSet = CharSet.Unicode)] private static extern IntPtr GetProp(IntPtr hWnd, string name);
		[DllImport("user32.dll")] private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref CopyDataStruct data);
	}
}
