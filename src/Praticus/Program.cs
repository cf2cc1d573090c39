/*
 * Starts the application as a single instance. A named mutex shows whether another copy is already
 * running: if so, the arguments are forwarded to it over remoting channels and this process exits.
 * Otherwise core, licensing and help are set up and the main form runs until closed. Cleanup runs
 * in a finally block whatever the outcome, and startup errors are logged, not rethrown.
 */
using Praticus.Common;
using Praticus.Global;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using static Praticus.Global.Core;
using RemotingClient = DiCo.RemotingClient;
using ProcessLocator = DiCo.ProcessLocator;

namespace Praticus
{
    internal static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Imposto la gestione del data folder
            ConfigSettings.CreateDataFolderHandling();

            // Abilito WinForms
            Application.EnableVisualStyles();

            // Gestione generica e MDI con sfondo diverso
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.Skins.SkinManager.EnableMdiFormSkins();

            try
            {
                // A failure to initialise the SQLite native bundle is only logged; startup carries
                // on.
                SQLitePCL.Batteries_V2.Init();
            }
            catch (Exception ex)
            {
                LicenseLogging.AppendError(ex);
            }

            // Creo singola Mutex
            using (Mutex mutexUniqueIstance = new Mutex(true, ApplicationInfo.ApplicationNameForMutex, out bool newIstanceApp))
            {
                // Controllo se esiste una sola istanza di questa applicazione e carico tutti i file 
                if (!newIstanceApp)
                {
                    // newIstanceApp is false when another process already owns the named mutex, so
                    // this one only forwards its arguments and returns.
                    StartCurrentIstance(args);
                    return;
                }

				try
				{
					try
					{
                        // Avvio gli inizializzatori principali
                        Core.Initialise();
						License.Start(
							ApplicationInfo.ApplicationBaseVersionNum,
							ApplicationInfo.ApplicationFullVersion,
							PathManager.FolderPathApplication,
							ApplicationInfo.ApplicationFullVersion,
							args
							);
						var formMain = new FrmMain(args);
						HelpSingleton.Instance.LoadHelp(PathManager.FilePathHelp, formMain);	// Imposto il file di help
						Application.Run(formMain);
					}
					catch (FileLoadException exception)
					{
						// File load errors are logged without showing any message box.
						LicenseLogging.AppendError(exception);
					}
					catch (Exception exception)
					{
						LicenseLogging.AppendError(exception);

						// In the format string {0} receives the message plus stack trace and {1}
						// the application title.
						if (exception.Message != String.Empty)
							MessageBoxAdv.Show(String.Format("Si è verificato un errore in {1}.\r\nApplicazione interrotta.{0}", exception.Message + " " + exception.StackTrace, ApplicationInfo.ApplicationFormTitle), false);
					}
				}
				finally
				{
					// Pulizia delle risorse
					Core.CloseDown();
					// Runs after normal exit and after any caught error, so CloseDown and Stop are
					// called even when Initialise or License.Start failed.
					License.Stop();
				}
			}
        }

        private static void StartCurrentIstance(string[] args)
        {
            // Any exception while forwarding is swallowed, so the second instance still exits
            // quietly.
            try
            {
                // If no previous instance is found, nothing is sent.
                using (var prevInstance = ProcessLocator.PreviousInstance())
                    if (prevInstance != null)
                    {
                        var channels = new RemotingClient();
                        channels.Channels.AddChannel(ApplicationInfo.CanaleFinestra);

                        // Finestra
                        int paramWindow = channels.Channels[ApplicationInfo.CanaleFinestra].Invoke("MAXIMIZE");

                        if (args != null && args.Length != 0)
                        {
                            for (int i = 0; i < args.Length; i++)
                            {
                                // Arguments that are not existing files are skipped; each existing
                                // one is sent as a full path on the data channel.
                                if (File.Exists(args[i]))
                                {
                                    channels.Channels.AddChannel(ApplicationInfo.CanaleDati);
                                    int paramPath = channels.Channels[ApplicationInfo.CanaleDati].Invoke(ProcessLocator.GetFullPath(args[i]));
                                }
                            }
                        }
                    }
            }
            catch
            {
                // Vado avanti
            }
        }
    }
}
