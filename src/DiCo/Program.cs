/*
 * Runs the application as a single instance. Main holds a named mutex for the whole run. The first
 * holder initialises Core, runs FrmMain with the arguments and calls Core.CloseDown in a finally
 * block. A later launch hands off to StartCurrentIstance instead. That method contacts the running
 * process through a RemotingClient, sends a message on one channel, then sends the converted
 * contents of each existing file argument on another.
 */
using System;
using System.Windows.Forms;

using System.Diagnostics;
using System.IO;

using System.Threading;

using Praticus;
using Praticus.Global;
using DevExpress.Skins;

using Bootstrap;

namespace DiCo
{
	public class Program
	{
		public static string CanaleFinestra;
		public static string CanaleDati;

		private static void StartCurrentIstance(string[] args)
		{
#region inizializzazioni
			// Any failure while reaching the running instance is swallowed, so a second launch
			// just returns and exits.
			try
			{
				using (Process ap = ProcessLocator.FindRunningInstance())
					if (ap != null)
						using (RemotingClient Client = new RemotingClient())
						{
							Client.Channels.Add(ChannelNames.GetName(1));
							Client.Channels[ChannelNames.GetName(1)].Send(ChannelNames.GetName(30));

							if (args != null)
							if (args.Length > 0)
							for (int i = ConstantValues.GetValue(8); i < args.Length; i += ConstantValues.GetValue(12))
								if (File.Exists(args[i]))
								{
									Client.Channels.Add(ChannelNames.GetName(47));
									Client.Channels[ChannelNames.GetName(47)].Send(ProcessLocator.ConvertFileToString(args[i]));
								}
						}
			}
			catch
			{
			}
#endregion
		}

		[STAThread]
		internal static void Main(string[] args)
        {

#region inizializzazioni
			StartupHelper.Initialize();
			Application.EnableVisualStyles();
			SkinManager.EnableFormSkins();
			SkinManager.EnableMdiFormSkins();

			bool isNewInstance;
			// isNewInstance is true only when this call created the named mutex; the using block
			// keeps it alive until Application.Run returns.
			using (Mutex mutex = new Mutex(ConstantValues.GetValue(0) != 0, ((ApplicationIdentity)Core.ApplicationInfo).ApplicationNameForMutex, out isNewInstance))
			{
				if (isNewInstance)
				{

					#region Programma
					try
					{
						Core.Initialise();
						Application.Run(new FrmMain(args));
					}
					catch (FileLoadException) { }
					catch (Exception e)
					{
						// FileLoadException is never reported, and an exception with an empty
						// message is dropped silently.
						if (e.Message != string.Empty)
							ErrorReporter.Report(e.Message, ConstantValues.GetValue(4) != 0);
					}
					finally
					{
						Core.CloseDown();
					}
					#endregion
				}
				else
				{
					StartCurrentIstance(args);
				}
			}
#endregion
		}
    }
}
