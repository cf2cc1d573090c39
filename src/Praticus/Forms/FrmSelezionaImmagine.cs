/*
 * A modal dialog for choosing an image to add to a drawing. LoadImages builds two lists: images
 * from PathManager.FolderIco that drawManager accepts as system images, and images found in the
 * current document folder. Only the first list is bound to the grid. Each focus change on the grid
 * loads a preview from FolderIco. OK closes the dialog only when SelectedImage yields a file name,
 * which the caller then reads. PercorsoDocumentoCorrente has to be set before LoadImages, or the
 * document-folder scan is skipped.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;


using VectorDraw.Actions;
using VectorDraw.Professional;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Professional.PrimaryObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;

using Praticus.Global;
using Praticus.Biz;
using Praticus.Disegno.PersonalizzazioniDisegno;

namespace Praticus.Forms
{
	public class FrmSelezionaImmagine : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Created in the constructor and used for every file check: whether a path is an image,
		/// whether it is a system image, and turning a bare file name into the label shown in the
		/// grid.
		/// </summary>
		DrawManager drawManager = null;
		DevExpress.XtraEditors.SimpleButton btnAnnulla;
		DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private GarvaTro.CtrlIntestazionePagina ctrlIntestazionePagina1;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraGrid.GridControl gridCtrlImageList;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewImageList;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn;
		private System.Windows.Forms.PictureBox picAnteprima;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private DevExpress.XtraTab.XtraTabControl xtraTabImmagini;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageVarie;
		private App.Panels.TitledPanel pnlAnteprima;
		private App.Panels.TitledPanel pnlElenco;

		/// <summary>
		/// Rebuilt on each LoadImages call and bound as the grid's DataSource, so grid rows and
		/// preview paths both refer to FolderIco.
		/// </summary>
		private List<Immagine> listaBlocchiImmaginiProgramma = null;
		/// <summary>
		/// Filled from the document folder, skipping names already present (case-insensitive), and
		/// appended to by BtnAggiungi_Click.
		/// </summary>
		private List<Immagine> listaBlocchiImmaginiUtente = null;
		/// <summary>
		/// Stays empty until PercorsoDocumentoCorrente is set. Directory.Exists returns false for
		/// an empty string, so LoadImages then scans only FolderIco.
		/// </summary>
		private string pathDocumentoCorrente = string.Empty;

		private vdDocument vdDoc = null;
		private System.ComponentModel.IContainer components = null;

		public FrmSelezionaImmagine()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			drawManager = new DrawManager();
		}

		/// <summary>
		/// Plain get/set over vdDoc, with no other logic.
		/// </summary>
		public vdDocument VdDocument
		{
			get { return vdDoc; }
			set { vdDoc = value; }
		}
		
		/// <summary>
		/// Returns Nome, the file name with its extension, of the focused grid row. It returns an
		/// empty string when another tab is active or no row is focused, and BtnOK_Click treats
		/// that empty string as "nothing chosen".
		/// </summary>
		public string SelectedImage
		{
			get
			{
				if ( xtraTabImmagini.SelectedTabPage == xtraTabPageVarie )
				{
					Immagine immagine = gridViewImageList.GetFocusedRow() as Immagine;
					if ( immagine != null )
						return immagine.Nome;
					else
						return string.Empty;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		public string PercorsoDocumentoCorrente
		{
			set { pathDocumentoCorrente = value; }
		}

		/// <summary>
		/// A file "x.png" in FolderIco that passes both drawManager checks becomes Nome "x.png"
		/// with Descrizione = ExtractLabelFromName("x"). Files failing either check are left out.
		/// </summary>
		public void LoadImages()
		{				
			//-----------------------------------------------------------------
			//Carica la lista delle immagini dagli archivi di PraTiCus
			//-----------------------------------------------------------------
			listaBlocchiImmaginiProgramma = new List<Immagine>();
			listaBlocchiImmaginiUtente = new List<Immagine>();

			string[] immaginiSistema = Directory.GetFiles( PathManager.FolderIco );
			if ( immaginiSistema != null && immaginiSistema.Length > 0 )
			{
				foreach ( string f in immaginiSistema )
				{
					//Controllo se il file in oggetto è un immagine e se è un immagine di sistema
					if ( drawManager.IsImageFile( f ) && drawManager.IsImmagineSistema( f ) )
					{
						Immagine altriOggetti = new Immagine{
																Nome = Path.GetFileName( f ),
																Descrizione = drawManager.ExtractLabelFromName( Path.GetFileNameWithoutExtension( f ) )
															};
						listaBlocchiImmaginiProgramma.Add( altriOggetti );
					}
				}
			}

			//-----------------------------------------------------------------
			//Carica la lista delle immagini associate al fascicoli corrente
			//-----------------------------------------------------------------
			if ( Directory.Exists( pathDocumentoCorrente ) )
			{
				// Reuses the same array variable for the document folder's files.
				immaginiSistema = Directory.GetFiles( pathDocumentoCorrente );
				foreach ( string f in immaginiSistema )
				{
					//Controllo se il file in oggetto è un immagine
					if ( drawManager.IsImageFile( f ) )
					{
						string pathImgUtente = Path.Combine( pathDocumentoCorrente, Path.GetFileName( f ) );

						//Se il file immagine non esiste nella dir utente lo copio in modo tale
						//da poterlo usare in fase di stampa il disegno
						if ( !File.Exists( pathImgUtente ) )
						{
							
							try
							{
								// Overwrites any existing target, then resets attributes to
								// Normal, which clears read-only. Any failure is swallowed so the
								// scan goes on with the next file.
								File.Copy( f, pathImgUtente, true );
								File.SetAttributes( pathImgUtente, FileAttributes.Normal );
							}
							catch { }
						}

						//Se l'immagine non fa parte dell'elenco di sistema
						//devo aggiungerla alla lista delle immagini utente
						if ( !drawManager.IsImmagineSistema( f ) )
						{
							// Linear search by file name, ignoring case, so "A.PNG" and "a.png"
							// count as the same entry.
							bool trovata = false;
							foreach ( Immagine imgUtente in listaBlocchiImmaginiUtente )
							{
								if ( imgUtente.Nome.Equals( Path.GetFileName( f ), StringComparison.OrdinalIgnoreCase ) )
								{
									trovata = true;
									break;
								}
							}

							//Aggiungo l'immagine all'elenco di quelle caricate dall'utente
							if ( !trovata )
							{
								Immagine altriOggetti = new Immagine{
																		Nome = Path.GetFileName( f ),
																		Descrizione = drawManager.ExtractLabelFromName( Path.GetFileNameWithoutExtension( f ) )
																	};
								listaBlocchiImmaginiUtente.Add( altriOggetti );
							}
						}
					}
				}
			}
			// Binds the program list only, so user images never appear as grid rows.
			gridCtrlImageList.DataSource = listaBlocchiImmaginiProgramma;
		   
			// Shows the preview for whatever row the grid has focused after binding.
			SelectFirstImmagineSistema();
		}
		
		/// <summary>
		/// Joins the parts with Path.Combine. Returns true only when the file existed and
		/// File.Delete succeeded; a missing file or a delete error both return false.
		/// </summary>
		public static bool DeleteFileIfExist( params string[] paths )
		{
			bool retVal = true;

			string path = Path.Combine( paths );
			if ( File.Exists( path ) )
			{
				try
				{
					File.Delete( path );
				}
				catch
				{
					retVal = false;
				}
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Mostra l'anteprima dell'immagine passata come parametro
		/// </summary>
		/// <param name="altriOggetti">Immagine da visualizzare</param>
		/// <param name="pathcorrente">Percorso di ricerca dell'immagine</param>
		private void ShowPreview( Immagine altriOggetti, string pathcorrente )
		{
			//Ripulisce l'anteprima se già attiva
			if ( picAnteprima.Image != null )
			{
				// Drops the previous preview before loading the next one, so a failed load leaves
				// the box empty rather than showing the old image.
				picAnteprima.Image = null;
			}
            if ( altriOggetti != null )
            {
                string strImageSource = Path.Combine( pathcorrente, altriOggetti.Nome );
                if ( File.Exists( strImageSource ) )
                {
                    try
                    {
                        FileStream fs = new FileStream( strImageSource, FileMode.Open, FileAccess.Read );
                        // Copying into a new Bitmap detaches the preview from the stream, because
                        // a GDI+ image from Image.FromStream needs its stream open. The source
                        // image can then be disposed and the file closed.
                        using ( Image img = Image.FromStream( fs ) )
                            picAnteprima.Image = new Bitmap( img );
                        // A 500x300 image in the 264x280 box is wider than the box, so it is
                        // stretched. A 100x100 image fits and is centred.
                        if ( picAnteprima.Image.Width > picAnteprima.Width || picAnteprima.Image.Height > picAnteprima.Height )
                        {
                            picAnteprima.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                        else
                        {
                            picAnteprima.SizeMode = PictureBoxSizeMode.CenterImage;
                        }

                        fs.Close();
                        fs.Dispose();
                        fs = null;
                    }
                    catch
                    {
                        // Any failure here, an unreadable format included, ends in this alert.
                        App.Forms.MessageDialogs.ShowAlert( string.Format( "Impossibile accedere al file '{0}'.\r\nVerificare che il file non sia in uso da qualche altro processo.", strImageSource ), false );
                    }
                }
            }
		}

		/// <summary>
		/// Empty body: it is what the tab-change handler calls for any tab other than
		/// xtraTabPageVarie, so the preview is left unchanged there.
		/// </summary>
		private void SelectFirstImmagineUtente()
		{
		}

		/// <summary>
		/// Seleziona il primo elemento sulla griglia immagini di sistema
		/// </summary>
		private void SelectFirstImmagineSistema()
		{
			//
			//Seleziona il primo elemento della griglia di sistema per l'anteprima
			//
			if ( listaBlocchiImmaginiProgramma != null && listaBlocchiImmaginiProgramma.Count > 0 )
			{
				// Previews the row the grid already has focused rather than moving focus to index
				// 0. It does nothing when the program list is empty.
				Immagine altriOggetti = gridViewImageList.GetFocusedRow() as Immagine;
				ShowPreview( altriOggetti, PathManager.FolderIco );
			}
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog. When nothing is selected, a warning is
		/// shown and the dialog stays open.
		/// </summary>
		private void BtnOK_Click(object sender, System.EventArgs e)
		{
			if ( SelectedImage.Equals( string.Empty ) )
			{
				App.Forms.MessageDialogs.ShowWarning( "Selezionare una immagine da aggiungere alla tavola.", false );
			}
			else
				this.DialogResult = DialogResult.OK;
		}

		private void BtnAnnulla_Click(object sender, System.EventArgs e)
		{
            // btnAnnulla also has DialogResult Cancel in the designer, so the dialog closes with
            // Cancel either way.
            this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Copies the chosen file into the document folder, overwriting any file of the same name.
		/// It adds a record to the user list and previews the file from that folder. The grid is
		/// still bound to the program list, so the new record shows only in the preview.
		/// </summary>
		private void BtnAggiungi_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialog.ShowDialog() == DialogResult.OK )
			{
				string sorgente = openFileDialog.FileName;
				if ( File.Exists( sorgente ) )
				{
					// The dialog filter can be bypassed by typing a name, so the file is checked
					// again here.
					if ( !drawManager.IsImageFile( sorgente ) )
					{
						App.Forms.MessageDialogs.ShowWarning( "Attenzione!!!\nCon questa procedura si possono aggiungere solo file immagine.\nInserimento annullato.", false );
						return;
					}

					string destinazione = Path.Combine( pathDocumentoCorrente, Path.GetFileName( sorgente ) );
					
					//Copio il file nella cartella utente
					try
					{
						File.Copy( sorgente, destinazione, true );
						File.SetAttributes( destinazione, FileAttributes.Normal );
						File.SetAttributes( destinazione, FileAttributes.Normal );

						//Creo il record dell'immagine da aggiungere alla lista utente
						Immagine altriOggetti = new Immagine{
																Nome = Path.GetFileName( destinazione ),
																Descrizione = drawManager.ExtractLabelFromName( Path.GetFileNameWithoutExtension( destinazione ) )
															};
						listaBlocchiImmaginiUtente.Add( altriOggetti );
						// The preview path is the document folder, because that is where the copy
						// was placed.
						ShowPreview( altriOggetti, pathDocumentoCorrente );
					}
					catch
					{
						// Any copy or attribute error lands here, and the user list is left
						// unchanged.
						App.Forms.MessageDialogs.ShowAlert( "Impossibile aggiungere il file specificato all'elenco delle immagini di sistema.", false );
					}
				}
			}
		}

		private void BtnRimuovi_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Always previews from FolderIco, because every grid row comes from the program list.
		/// </summary>
		private void GridViewImageList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			Immagine altriOggetti = gridViewImageList.GetFocusedRow() as Immagine;
			ShowPreview( altriOggetti, PathManager.FolderIco );
		}

		private void GridViewImmaginiUtente_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
		}

		private void XtraTabImmagini_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// Runs on every tab switch, refreshing the preview for the newly active tab.
			if ( xtraTabImmagini.SelectedTabPage == xtraTabPageVarie )
				SelectFirstImmagineSistema();
			else
				SelectFirstImmagineUtente();
		}

		private void FrmSelezionaImmagine_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
		}

		private void FrmSelezionaImmagine_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Releases the preview reference as the dialog closes.
			if ( picAnteprima.Image != null ) picAnteprima.Image = null;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on an explicit Dispose call are the designer container's components released,
			// among them the image collection and the titled panels built with it. base.Dispose
			// handles the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelezionaImmagine));
			this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.pnlAnteprima = new App.Panels.TitledPanel(this.components);
			this.picAnteprima = new System.Windows.Forms.PictureBox();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.pnlElenco = new App.Panels.TitledPanel(this.components);
			this.xtraTabImmagini = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageVarie = new DevExpress.XtraTab.XtraTabPage();
			this.gridCtrlImageList = new DevExpress.XtraGrid.GridControl();
			this.gridViewImageList = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.ctrlIntestazionePagina1 = new GarvaTro.CtrlIntestazionePagina();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlAnteprima)).BeginInit();
			this.pnlAnteprima.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picAnteprima)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
			this.pnlElenco.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabImmagini)).BeginInit();
			this.xtraTabImmagini.SuspendLayout();
			this.xtraTabPageVarie.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnAnnulla.Appearance.Options.UseFont = true;
			this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnulla.Location = new System.Drawing.Point(215, 336);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
			this.btnAnnulla.TabIndex = 1;
			this.btnAnnulla.Text = "&Annulla";
			this.btnAnnulla.Click += new System.EventHandler(this.BtnAnnulla_Click);
			// 
			// btnOK
			// 
			this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnOK.Appearance.Options.UseFont = true;
			this.btnOK.Location = new System.Drawing.Point(296, 336);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// panelControl3
			// 
			this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControl3.Appearance.Options.UseBackColor = true;
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.pnlAnteprima);
			this.panelControl3.Controls.Add(this.btnAnnulla);
			this.panelControl3.Controls.Add(this.btnOK);
			this.panelControl3.Controls.Add(this.panelControl4);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(0, 30);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(556, 360);
			this.panelControl3.TabIndex = 2;
			// 
			// pnlAnteprima
			// 
			this.pnlAnteprima.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlAnteprima.Controls.Add(this.picAnteprima);
			this.pnlAnteprima.Location = new System.Drawing.Point(272, 8);
			this.pnlAnteprima.Name = "pnlAnteprima";
			this.pnlAnteprima.PanelLineStyleController = null;
			this.pnlAnteprima.Size = new System.Drawing.Size(280, 320);
			this.pnlAnteprima.TabIndex = 3;
			this.pnlAnteprima.Title = "Anteprima";
			this.pnlAnteprima.TitleStyleController = null;
			this.pnlAnteprima.UseDefaultStyle = true;
			// 
			// picAnteprima
			// 
			this.picAnteprima.BackColor = System.Drawing.Color.White;
			this.picAnteprima.Location = new System.Drawing.Point(8, 32);
			this.picAnteprima.Name = "picAnteprima";
			this.picAnteprima.Size = new System.Drawing.Size(264, 280);
			this.picAnteprima.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picAnteprima.TabIndex = 1;
			this.picAnteprima.TabStop = false;
			// 
			// panelControl4
			// 
			this.panelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panelControl4.Appearance.Options.UseBackColor = true;
			this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl4.Controls.Add(this.pnlElenco);
			this.panelControl4.Location = new System.Drawing.Point(8, 8);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.panelControl4.Size = new System.Drawing.Size(259, 320);
			this.panelControl4.TabIndex = 2;
			// 
			// pnlElenco
			// 
			this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlElenco.Controls.Add(this.xtraTabImmagini);
			this.pnlElenco.Location = new System.Drawing.Point(0, 0);
			this.pnlElenco.Name = "pnlElenco";
			this.pnlElenco.PanelLineStyleController = null;
			this.pnlElenco.Size = new System.Drawing.Size(256, 312);
			this.pnlElenco.TabIndex = 4;
			this.pnlElenco.Title = "Elenco immagini";
			this.pnlElenco.TitleStyleController = null;
			this.pnlElenco.UseDefaultStyle = true;
			// 
			// xtraTabImmagini
			// 
			this.xtraTabImmagini.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
			this.xtraTabImmagini.Location = new System.Drawing.Point(8, 32);
			this.xtraTabImmagini.Name = "xtraTabImmagini";
			this.xtraTabImmagini.SelectedTabPage = this.xtraTabPageVarie;
			this.xtraTabImmagini.Size = new System.Drawing.Size(240, 276);
			this.xtraTabImmagini.TabIndex = 3;
			this.xtraTabImmagini.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageVarie});
			this.xtraTabImmagini.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.XtraTabImmagini_SelectedPageChanged);
			// 
			// xtraTabPageVarie
			// 
			this.xtraTabPageVarie.Controls.Add(this.gridCtrlImageList);
			this.xtraTabPageVarie.Name = "xtraTabPageVarie";
			this.xtraTabPageVarie.Size = new System.Drawing.Size(234, 248);
			this.xtraTabPageVarie.Text = "Segnaletica di sicurezza";
			// 
			// gridCtrlImageList
			// 
			this.gridCtrlImageList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCtrlImageList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridCtrlImageList.Location = new System.Drawing.Point(0, 0);
			this.gridCtrlImageList.MainView = this.gridViewImageList;
			this.gridCtrlImageList.Name = "gridCtrlImageList";
			this.gridCtrlImageList.Size = new System.Drawing.Size(234, 248);
			this.gridCtrlImageList.TabIndex = 0;
			this.gridCtrlImageList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImageList});
			// 
			// gridViewImageList
			// 
			this.gridViewImageList.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.gridViewImageList.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.gridViewImageList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
			this.gridViewImageList.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewImageList.Appearance.SelectedRow.BackColor = System.Drawing.Color.DodgerBlue;
			this.gridViewImageList.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewImageList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn});
			this.gridViewImageList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewImageList.GridControl = this.gridCtrlImageList;
			this.gridViewImageList.Name = "gridViewImageList";
			this.gridViewImageList.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewImageList.OptionsCustomization.AllowColumnResizing = false;
			this.gridViewImageList.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewImageList.OptionsView.ShowColumnHeaders = false;
			this.gridViewImageList.OptionsView.ShowGroupPanel = false;
			this.gridViewImageList.OptionsView.ShowIndicator = false;
			this.gridViewImageList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewImageList_FocusedRowChanged);
			// 
			// gridColumn
			// 
			this.gridColumn.Caption = "Immagini AntiFuocus";
			this.gridColumn.FieldName = "Descrizione";
			this.gridColumn.Name = "gridColumn";
			this.gridColumn.OptionsColumn.AllowEdit = false;
			this.gridColumn.Visible = true;
			this.gridColumn.VisibleIndex = 0;
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "Immagine";
			this.openFileDialog.Filter = "Tutti i file Immagine|*.jpg;*.bmp;*.gif;*.wmf;*.emf;*.png|File BITMAP (*.bmp)|*.bm" +
    "p|File JPEG (*.jpg)|*.jpg|File GIF (*.gif)|*.gif|File WMF (*.wmf)|*.wmf|File EMF " +
    "(*.emf)|*.emf";
			this.openFileDialog.Title = "Scegli l\'immagine da aggiungere";
			// 
			// ctrlIntestazionePagina1
			// 
			this.ctrlIntestazionePagina1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ctrlIntestazionePagina1.Appearance.Options.UseFont = true;
			this.ctrlIntestazionePagina1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlIntestazionePagina1.Location = new System.Drawing.Point(0, 0);
			this.ctrlIntestazionePagina1.Name = "ctrlIntestazionePagina1";
			this.ctrlIntestazionePagina1.RtfSource = null;
			this.ctrlIntestazionePagina1.Size = new System.Drawing.Size(556, 30);
			this.ctrlIntestazionePagina1.TabIndex = 3;
			this.ctrlIntestazionePagina1.Titolo = "Seleziona immagine";
			// 
			// FrmSelezionaImmagine
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(556, 390);
			this.ControlBox = false;
			this.Controls.Add(this.panelControl3);
			this.Controls.Add(this.ctrlIntestazionePagina1);
			this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSelezionaImmagine";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Selezione l\'immagine da aggiungere";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSelezionaImmagine_FormClosing);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmSelezionaImmagine_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlAnteprima)).EndInit();
			this.pnlAnteprima.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picAnteprima)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
			this.pnlElenco.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabImmagini)).EndInit();
			this.xtraTabImmagini.ResumeLayout(false);
			this.xtraTabPageVarie.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
