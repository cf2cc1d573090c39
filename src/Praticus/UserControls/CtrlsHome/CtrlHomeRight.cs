using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using CurrentLicenseBase = Storage.LicenseBase;
using ApplicationInfo = Storage.ApplicationInfo;


namespace Praticus.UserControls.CtrlsHome
{
	public partial class CtrlHomeRight : UserControl
	{
		// Proprietà implementate nella CtrlHome per garantirne l'aggiornamento dai vari handlers e disponibili per il SetData esterno
		CurrentLicenseBase licenseBase;
		string homeInfo;

		string filePathIndispensabili;
		bool[] moduliAttivi;
		ApplicationInfo baseApplicationInfo;

		public DevExpress.XtraRichEdit.RichEditControl RichEditControl { get { return richEditControl1; } }


		public CtrlHomeRight()
		{
			InitializeComponent();

		}

		// Sarà poi il controlo Home ad impostare i dati necesari dall'esterno, passando poi qui i dati del licenseBase.

		public void SetData(ApplicationInfo baseApplicationInfo, CurrentLicenseBase licenseBase, string homeInfo, string filePathIndispensabili, bool[] moduliAttivi)
		{
			this.licenseBase = licenseBase;
			this.filePathIndispensabili = filePathIndispensabili;
			this.moduliAttivi = moduliAttivi;
			this.baseApplicationInfo = baseApplicationInfo;

			// The list is filled before the info text, and each call adds its entries to the ones
			// already in the panel.
			LoadData();

			UpdateHomeInfo(homeInfo);
		}

		// La homeInfo viene ricevuta aggiornata ogniqualvolta viene cambiata.
		public void UpdateHomeInfo(string homeInfo)
		{
			this.homeInfo = homeInfo;

			// Margins and fonts are set after loading the HTML, because loading new text replaces
			// the document and its section settings.
			richEditControl1.HtmlText = this.homeInfo;

			// imposto i margini a zero, eviterà margini nell'html !!!
			richEditControl1.Document.Sections[0].Margins.Top = 0;
			richEditControl1.Document.Sections[0].Margins.Right = 0;
			richEditControl1.Document.Sections[0].Margins.Bottom = 0;
			richEditControl1.Document.Sections[0].Margins.Left = 0;

			// Già nel File html passo i vari <style> ma così funziona anche.
			richEditControl1.Document.DefaultCharacterProperties.FontName = "Tahoma";
			richEditControl1.Document.DefaultCharacterProperties.FontSize = 5;

			richEditControl1.ActiveView.ZoomFactor = 0.275f;
			richEditControl1.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(2);

			richEditControl1.Refresh();
		}

		// Carica i dati caratestici della finestra
		private void LoadData()
		{
			lblIndispensabiliInfo.Text = string.Format(Language.ResCtrlHomeRight.IndispensabiliInfo, baseApplicationInfo.ApplicationName);


			// A missing file leaves the list empty without any message.
			if (File.Exists(filePathIndispensabili))
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With no resolver, external DTDs and entities in the setup file are never
				// fetched.
				xmlDocument.XmlResolver = null;
				try
				{
					xmlDocument.Load(filePathIndispensabili);
					XmlNode rootNode = xmlDocument.DocumentElement;

					List<XmlNode> filteredNodes = new List<XmlNode>();
					foreach (XmlNode nodo in rootNode.ChildNodes)
					{
						int indiceFiltro = DAL.XmlHelper.GetInt(nodo, "FILTROMODULI");
						// Nodes whose FILTROMODULI index lies past the end of moduliAttivi are
						// left out, so a short module array hides those entries instead of
						// throwing.
						if (indiceFiltro < moduliAttivi.Length && moduliAttivi[indiceFiltro])  // Se non succede è un errore di setup, ma può essere passato il vecchio formato e senza properties...
							filteredNodes.Add(nodo);
					}

					int totalNodes = filteredNodes.Count;
					int i = 1;


					// PREVIEWNAME is resolved relative to the folder of the setup file.
					string cartella = Path.GetDirectoryName(filePathIndispensabili);
					foreach(XmlNode nodo in filteredNodes)
					{
						string titolo = DAL.XmlHelper.GetString(nodo, "TITOLO");
						string descrizione = DAL.XmlHelper.GetString(nodo, "DESCRIZIONE");
						string achelp = DAL.XmlHelper.GetString(nodo, "ACHELP");

						string previewname = DAL.XmlHelper.GetString(nodo, "PREVIEWNAME");
						string pathPreview = Path.Combine(cartella, previewname);

						// The counter covers only the filtered nodes, so with 3 licensed entries
						// out of 7 they read "1/3" to "3/3".
						string numero = string.Format("{0}/{1}", i++, totalNodes);


						CtrlIndispensabile ctrlIndispensabile = new CtrlIndispensabile
						{
							AutoScroll = false,
							BackgroundImageLayout = ImageLayout.Center,
							Dock = DockStyle.Top,
							Location = new Point(0, 0),
							Size = new Size(280, 88),
							TabIndex = 0
						};

						ctrlIndispensabile.SetData(titolo, descrizione, numero, pathPreview, achelp, licenseBase);
						scrollableIndispensabili.Controls.Add(ctrlIndispensabile);
						// With Dock Top, the control at the front of the z-order docks last, so
						// each new entry lands below the previous one and the list keeps file
						// order, "1/N" on top.
						ctrlIndispensabile.BringToFront();
					}
					// Each entry is 88 pixels high, so the scroll height is 88 per node, for
					// example 5 entries give 264 x 440.
					scrollableIndispensabili.AutoScrollMinSize = new Size(264, 88 * totalNodes);
				}
				catch
				{			// Per ora lo ignoro, se affondo qui succede un casino, meglio evidentemente segnalando qualcosa se lo ritengo necessario
				}
			}

		}


		private void lblHelp_Click(object sender, EventArgs e)
		{
			licenseBase.Help();
		}

		private void lblForum_Click(object sender, EventArgs e)
		{
			licenseBase.Forum();
		}

		private void lblAmicus_Click(object sender, EventArgs e)
		{
			licenseBase.Friends();
		}

		private void lblVideoTutorial_Click(object sender, EventArgs e)
		{
			licenseBase.VideoTutorial();
		}


		private void lblAggiornamentiDaInternet_Click(object sender, EventArgs e)
		{
			licenseBase.AggiornaDaInternet();
		}

		private void lblAltriServizi_Click(object sender, EventArgs e)
		{
			licenseBase.AltriServizi();
		}

		// Combina la gestione del colore del bordo in entrata e in uscita
		private void labelControl_MouseEnter(object sender, EventArgs e)
		{
			// Shared by all six button labels; the border stays gray while the mouse is over one
			// and goes back to silver when it leaves.
			if (sender is DevExpress.XtraEditors.LabelControl)
				(sender as DevExpress.XtraEditors.LabelControl).Appearance.BorderColor = Color.Gray;
		}
		private void labelControl_MouseLeave(object sender, EventArgs e)
		{
			if (sender is DevExpress.XtraEditors.LabelControl)
				(sender as DevExpress.XtraEditors.LabelControl).Appearance.BorderColor = Color.Silver;
		}

		private void CtrlHomeRight_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// F1 anywhere in the panel opens the welcome help page.
			App.Forms.HelpService.ShowHelpTopic("Benvenuto.htm");
		}
	}
}
