/*
 * Shows and edits the single file attached to an Allegato in a preview control, with buttons to
 * attach a file from disk, link a drawing from the document's drawings folder, remove the file, or
 * open it full screen. SetData must get the DocManager before the Allegato, because the Allegato
 * branch runs LoadData at once, and LoadData builds paths from folderAllegati and docManager.
 * LoadData keeps a temporary backup of the current file for Undo to copy back. Each edit sets
 * isModificato, which Commit passes on to the document. The buttons switch between a "file
 * present" state (view, remove) and a "no file" state (attach, link).
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Resources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace Praticus.UserControls.Termoidraulico
{
	/// <summary>
	/// Controllo per la gestione di un singolo allegato dato un oggetto CertificazioneImpianto
	/// </summary>
	public partial class CtrlSchemaImpianto : CtrlBasePraticus
	{
        /// <summary>
        /// Set by each action that changes the attachment; Commit reads it to flag the document as
        /// modified.
        /// </summary>
        private bool isModificato;
		#region Private Variable

		/// <summary>
		/// Its FileName is relative to folderAllegati; an empty FileName means no file is attached.
		/// </summary>
		Allegato allegato = null;
		string folderAllegati = string.Empty;
		/// <summary>
		/// Path of the backup copy made by LoadData and restored by Undo.
		/// </summary>
		string backFileName = string.Empty;
		/// <summary>
		/// Passed to FrmElencoTavole and used to raise ModifyElencoTavoleEvent with its drawing
		/// list.
		/// </summary>
		CertificazioneImpianto impianto = null;

		#endregion

		#region Private Method

		/// <summary>
		/// Carica i controlli con i dati contenuti nell'allegato
		/// </summary>
		public override void LoadData()
		{
			// GetTempFileName creates an empty file to reserve a unique name; the file is deleted
			// so only the name is kept and reused with the attachment's extension.
			backFileName = Path.GetTempFileName();
			try { File.Delete(backFileName); } catch { }

			#region Verifico se c'è un allegato tavola --> Aggiorno la copia dello schema impianto dentro l'allegato

			// For an attachment linked to a drawing, the drawings-folder file with the same name
			// is copied over the attachment copy, so the preview shows the current drawing; any
			// failure here is ignored.
			try
			{
				if (!string.IsNullOrEmpty(allegato.IdTavolaImpianto))
				{
					string FullFileNomeAllegato = Path.Combine(folderAllegati, allegato.FileName);
					string FullFileNomeTavola = Path.Combine(docManager.FolderPathTavole, allegato.FileName);
					if (File.Exists(FullFileNomeTavola))
						File.Copy(FullFileNomeTavola, FullFileNomeAllegato, true);
				}
			}
			catch { }	// Se non esiste il fileName dell'allegato, allegato non presente...imposto l'anteprima null

			#endregion

			string FullFileName = Path.Combine(folderAllegati, allegato.FileName);
			ctrlAnteprima.LoadAnteprima(FullFileName);

			// If there is no file, no backup is made and backFileName still points to the deleted
			// temp file, so Undo finds nothing to restore.
			if (File.Exists(FullFileName))
			{
                // For example, a reserved name tmpA1B2.tmp and an attachment schema.pdf give
                // tmpA1B2.pdf in the temp folder.
                backFileName = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(backFileName) + Path.GetExtension(FullFileName));
                try { File.Copy(FullFileName, backFileName, true); } catch { }

                this.btnTuttoSchermo.Enabled = this.btnEliminaAllegato.Enabled = true;
				this.btnCambia.Enabled = this.btnAssociaTavola.Enabled = false;
			}
			else
			{
				this.btnTuttoSchermo.Enabled = this.btnEliminaAllegato.Enabled = false;
				this.btnCambia.Enabled = this.btnAssociaTavola.Enabled = true;
			}
		}

		/// <summary>
		/// Ripristina lo stato del documento all'ultimo comiit
		/// </summary>
		public override void Undo()
		{
            // Copies the backup over whatever name allegato.FileName holds at the time of the
            // call; copy errors are ignored.
            if(File.Exists(backFileName))
                try { File.Copy(backFileName, Path.Combine(folderAllegati, allegato.FileName), true); } catch { }
		}

		/// <summary>
		/// Commit delle modifiche nei var dei controlli
		/// </summary>
		public override void Commit()
		{
            // Only raises the document's flag, and only when an edit happened here.
            if (isModificato)
                docManager.Documento.IsModified = true;
        }
		#endregion

		#region Public Method

		/// <summary>
		/// Imposta il rif ad un oggetto Allegato o DocManager
		/// </summary>
		/// <param name="obj"></param>
		public override void SetData(object obj)
		{
			// The Allegato branch loads the controls at once, so the DocManager must already be
			// set.
			if (obj is Allegato)
			{
				allegato = obj as Allegato;
				LoadData();
			}
			else if (obj is CertificazioneImpianto)
			{
				impianto = obj as CertificazioneImpianto;
			}
			else if (obj is DocManager)
			{
				docManager = obj as DocManager;
				// The attachments folder is cached now; later path building uses this value.
				folderAllegati = docManager.FolderPathAllegati;
			}
		}

		#endregion

		#region Events

		private void btnCambia_Click(object sender, EventArgs e)
		{
			// The file is copied in the FileOk handler while the dialog is open; the modified-data
			// notice below is raised whatever the dialog returns.
			DialogResult result = openFileDialog1.ShowDialog();
            OnModifiedData(new Praticus.Event.ModifiedDataEventArgs(true));
        }

		private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
		{
			string fileName = openFileDialog1.FileName;
			if (File.Exists(fileName))
			{
				string FullFileName = Path.Combine(folderAllegati, allegato.FileName); 
				// A new Guid name with the source extension (for example <guid>.pdf) keeps names
				// unique in the attachments folder, so an existing file is not overwritten.
				string newFileName = Guid.NewGuid().ToString() + Path.GetExtension(fileName);

				try
				{
					string newFullFileName = Path.Combine(folderAllegati, newFileName);
					File.Copy(fileName, newFullFileName, true);
					// Clears attributes copied from the source, such as read-only, so the file can
					// later be deleted or overwritten.
					File.SetAttributes(newFullFileName, FileAttributes.Normal);
					// The old file is removed once the copy succeeds because it has a different name and
					// would otherwise be left in the attachments folder.
					try { File.Delete(FullFileName); } catch { }
					allegato.FileName = newFileName;
					FullFileName = newFullFileName;
					ctrlAnteprima.LoadAnteprima(FullFileName);

					this.btnCambia.Enabled = this.btnAssociaTavola.Enabled = false;
					this.btnEliminaAllegato.Enabled = this.btnTuttoSchermo.Enabled = true;

					isModificato = true;
					// AGGIORNA tells listeners the attachment now carries the new FileName.
					OnModifyAllegato(new ModifyAllegatoEventArgs(ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIORNA, allegato, string.Empty));
				}
				catch
				{
					Praticus.Global.Core.ManageMessage.Warning("Impossibile copiare il file selezionato.", false);
				}
			}
		}

		private void btnEliminaAllegato_Click(object sender, EventArgs e)
		{
			if (Praticus.Global.Core.ManageMessage.Question("Eliminare il file associato all'allegato?", false) == DialogResult.Yes)
			{
				try
				{
					// A delete failure is ignored; the attachment is still emptied below.
					ctrlAnteprima.LoadAnteprima(string.Empty);
					File.Delete(Path.Combine(folderAllegati, allegato.FileName));
				}
				catch { }
				this.btnEliminaAllegato.Enabled = this.btnTuttoSchermo.Enabled = false;
				this.btnCambia.Enabled = true; this.btnAssociaTavola.Enabled = true;


                allegato.FileName = string.Empty;
                // Clearing the link stops LoadData from copying the drawing back into the
                // attachments folder.
                allegato.IdTavolaImpianto = string.Empty;
                OnModifyAllegato(new ModifyAllegatoEventArgs(ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIORNA, allegato, string.Empty));


                isModificato = true;
				OnModifiedData(new Praticus.Event.ModifiedDataEventArgs(true));
			}
		}

		private void btnTuttoScherma_Click(object sender, EventArgs e)
		{
			FrmTuttoSchermo frmTuttoSchermo = new FrmTuttoSchermo(Path.Combine(folderAllegati, allegato.FileName));
			DialogResult result = frmTuttoSchermo.ShowDialog();
		}

		/// <summary>
		/// In read-only mode the full-screen button takes btnCambia's place (649,48); otherwise it
		/// sits 2 px below btnEliminaAllegato, at 80+24+2 = 106.
		/// </summary>
		public void SetControlAsReadOnly(bool ctrlReadOnly)
		{
			if (ctrlReadOnly)
			{
				this.btnCambia.Visible = this.btnAssociaTavola.Visible = this.btnEliminaAllegato.Visible = false;
				this.btnTuttoSchermo.Location = new Point(this.btnCambia.Left, this.btnCambia.Top);
			}
			else
			{
				this.btnCambia.Visible = this.btnAssociaTavola.Visible = this.btnEliminaAllegato.Visible = true;
				this.btnTuttoSchermo.Location = new Point(this.btnCambia.Left, this.btnEliminaAllegato.Bottom + 2);
			}
		}

		private void btnAssociaTavola_Click(object sender, EventArgs e)
		{
			// A drawing can only be linked when no file is attached.
			if (string.IsNullOrEmpty(allegato.FileName))
			{
				using(FrmElencoTavole frmElenco = new FrmElencoTavole())
				{
					frmElenco.SetData(docManager);
					frmElenco.SetData(impianto);

					DialogResult res = frmElenco.ShowDialog();
					// Raised whatever the dialog result is, with the drawing list as it stands
					// after the form closes.
					OnModifyElencoTavole(new ModifyElencoTavoleEventArgs(impianto, impianto.AllegatiETavole.Tavole));
                    if (frmElenco.DialogResult == DialogResult.OK)
					{
                        // The drawing keeps its own file name rather than a Guid name; LoadData
                        // relies on this to find the same name in FolderPathTavole.
                        string sourceFileName = Path.Combine(docManager.FolderPathTavole, frmElenco.GetTavolaSelezionata().FileVDCL);
                        string destinationFileName = Path.Combine(folderAllegati, Path.GetFileName(sourceFileName));

                        try
                        {
                            File.Copy(sourceFileName, destinationFileName, true);
                            File.SetAttributes(destinationFileName, FileAttributes.Normal);
                        }
                        catch
                        {
                            Praticus.Global.Core.ManageMessage.Warning("Impossibile copiare il file della tavola selezionata.", false);
                            // On failure the attachment is left unchanged.
                            return;
                        }

						allegato.IdTavolaImpianto = frmElenco.GetTavolaSelezionata().Guid;
                        allegato.FileName = Path.GetFileName(sourceFileName);
                        ctrlAnteprima.LoadAnteprima(destinationFileName);

                        this.btnAssociaTavola.Enabled = this.btnCambia.Enabled = false;
						this.btnEliminaAllegato.Enabled = this.btnTuttoSchermo.Enabled = true;

						isModificato = true;
						OnModifiedData(new Praticus.Event.ModifiedDataEventArgs(true));
					}
				}
			}
			else
				Praticus.Global.Core.ManageMessage.Warning("Prima di associare la tavola è necessario rimuovere l'allegato già esistente.", false);
		}

		#endregion

        public CtrlSchemaImpianto()
        {
            InitializeComponent();
			this.HelpFile = Resources.HelpFiles.CtrlAllegato;
		}



        #region Gestione dell'evento ModifyAllegatoEvent

        // def. delegate che espone un gestore eventi per esterno
        public event ModifyAllegatoEventHandler ModifyAllegatoEvent;

        // def. metodo per invocare l'evento
        public void OnModifyAllegato(ModifyAllegatoEventArgs e)
        {
            // With no subscribers the call does nothing.
            ModifyAllegatoEvent?.Invoke(this, e);
        }

        #endregion

        #region Gestione dell'evento ModifyElencoTavoleEvent

        // def. delegate che espone un gestore eventi per esterno
        public event ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent;

        // def. metodo per invocare l'evento
        public void OnModifyElencoTavole(ModifyElencoTavoleEventArgs e)
        {
            ModifyElencoTavoleEvent?.Invoke(this, e);
        }

        #endregion
    }
}
