/*
 * Previews, prints and exports an electrical panel schema drawn in a VectorDraw control, with a
 * toolbar for page, print date, sheet format and items per page. SetData receives the Documento
 * and then the Quadro; the Quadro is cloned, and every toolbar edit changes only the clone and
 * redraws through the original Quadro's drawer. CalcolaPagine supplies the page count that drives
 * the page spinner, the arrows, printing and export. Export saves one file per page through a
 * DocumentSaver, with this control passed as its listener, and a shared page counter ties the
 * completion messages to the export loop. Commit copies the clone back into the original.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Global;
using static Praticus.Global.Core;
using Praticus.QuadroElettrico;
using Praticus.QuadroElettrico.NetworkElements;
using Praticus.Stampa;
using Praticus.Stampa.Formati;
using VectorDraw.Geometry;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;
using O2S.Components.PDF4NET.PDFFile;
using Praticus.Language;
using System.IO;
using Praticus.Disegno;
using Solrozo.Stampa;

namespace Praticus.UserControls
{
    public class CtrlStampaQuadro : CtrlBaseADFPraticus, App.Commands.ISaveProgressListener
    {


        #region Fields 

        /// <summary>
        /// Supplies the building, client, technician and logo data for drawing, and is flagged
        /// modified on every toolbar edit, so it must be set before any of those paths run.
        /// </summary>
        private Documento documento = null;

        /// <summary>
        /// The Quadro as passed in. Its drawer does all on-screen and print drawing, but its own
        /// data is read only for the title and date at load and is overwritten only by Commit.
        /// </summary>
        private Quadro quadro = null;
        /// <summary>
        /// Print data of the original Quadro, read once in LoadData to preselect the sheet format
        /// combo.
        /// </summary>
        private DatiStampa datiStampa;
        /// <summary>
        /// Working copy that all toolbar handlers write to and that every draw call renders.
        /// </summary>
        private Quadro quadroClone = null;
        /// <summary>
        /// A separate drawer created on each LoadData and used only by the export loop, so
        /// exporting does not go through the Quadro's own drawer.
        /// </summary>
        private QuadroElettrico.QuadroDrawer quadroDrawerStampe = null;
        /// <summary>
        /// Copy of the original print data; ReloadGrafics reads its format options and display flag
        /// from it.
        /// </summary>
        private DatiStampa datiStampaClone;

        /// <summary>
        /// A first progress form exists from construction, so the Begin case of NotifyEvent always
        /// finds a form to unhook and dispose before creating the next one.
        /// </summary>
        private App.Forms.ProgressForm frmProgress = new App.Forms.ProgressForm();


        /// <summary>
        /// Total pages of the current export, set from CalcolaPagine before the loop and compared
        /// against countPrintedPages when each save completes.
        /// </summary>
        int numberPagesToPrint = 1;
        /// <summary>
        /// Incremented by SaveCompletedEvent for each saved page and reset at the start of every
        /// export.
        /// </summary>
        int countPrintedPages = 0;
        /// <summary>
        /// True while the chosen export file ends in .pdf, in any letter case. It switches the page
        /// files to the temp folder and suppresses the per-page completion message.
        /// </summary>
        bool savingPdf = false;
        #endregion


        #region Events 

        /// <summary>
        /// The sender is always null; subscribers get only the progress arguments.
        /// </summary>
        public event EventHandler<App.Forms.ProgressEventArgs> ProgressBarEvent;
        /// <summary>
        /// Raises ProgressBarEvent for the current subscribers; with none it does nothing.
        /// </summary>
        protected void OnProgressBar(App.Forms.ProgressEventArgs e)
        {
            ProgressBarEvent?.Invoke(null, e);
        }

        #endregion


        /// <summary>
        /// InitializeComponent must run first, because vdraw and tbEsporta are created there.
        /// Export is disabled for the educational version, and TbEsporta checks the same flag again
        /// before doing any work.
        /// </summary>
        public CtrlStampaQuadro()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.CtrlStampaQuadro;
            vdraw.KeyDown += Vdraw_KeyDown;
            InizializeVDraw();
            tbEsporta.Enabled = !ApplicationInfo.IsEducationalVersion;
        }

        /// <summary>
        /// A Documento and a Quadro arrive in separate calls. The Documento must come first,
        /// because loading the Quadro draws the schema with documento and later reads the building,
        /// client and technician from it.
        /// </summary>
        public override void SetData(object obj)
        {
            // Any other object type is ignored without error.
            if (obj is Documento)
            {
                documento = obj as Documento;

            }
            else if (obj is Quadro)
            {
                quadro = obj as Quadro;
                // All edits on this screen go to the clone and its print data. The original Quadro
                // changes only when Commit copies the clone back.
                quadroClone = (Quadro)quadro.Clone();
                // The original's print data is kept apart from the clone, so the format combo
                // starts from the saved value even though later format changes go to the clone.
                datiStampa = quadro.DatiStampa;
                datiStampaClone = datiStampa.Clone();
                // LoadData reads quadro, quadroClone and datiStampa, so it can only run after all
                // three are assigned above.
                LoadData();
            }
        }

        /// <summary>
        /// Writes the edited clone back into the original Quadro. Before any Quadro has been set,
        /// there is nothing to copy.
        /// </summary>
        public override void Commit()
        {
            // Copies the clone's values into the same Quadro instance instead of replacing the
            // reference, so other holders of that Quadro see the edits.
            if (quadroClone != null)
                quadro.Copy(quadroClone);

        }
        /// <summary>
        /// Draws and prints each page in turn. The last argument is true only for the first page,
        /// so any one-time step inside the print helper runs once per job.
        /// </summary>
        public void Stampa()
        {

            // CalcolaPagine is evaluated again on every pass, which also rewrites the "di N" label
            // each time.
            for (int i = 0; i < CalcolaPagine(); i++)
            {
                // The page is drawn into the on-screen document, so after printing the view shows
                // the last printed page.
                quadro.QuadroDrawer.DrawStampa(vdraw.ActiveDocument, quadroClone, i + 1);
                // The sheet settings are looked up from the clone's current format, so a format
                // picked in the combo is the one used for printing.
                DatiFoglio datiFoglio = DataStoreManagerDatiFogli.GetDatiFoglio(quadroClone.DatiStampa.GetFormato());
                StampaHelper.StampaConFiligranaPopup(vdraw.ActiveDocument, quadroClone.Descrizione, datiFoglio, this,
                    ApplicationInfo.IsEducationalVersion, Core.ApplicationData.BaseParametriGenerali.PrinterSettings, i == 0);
            }
        }





        #region Private Methods 







        /// <summary>
        /// Prepares the drawing control once per control instance: opens the template drawing, sets
        /// an arrow cursor, a white background with black foreground, turns off grips and the UCS
        /// axis icon, and creates the layers the drawers use.
        /// </summary>
        private void InizializeVDraw()
        {
            vdraw.EnsureDocument();
            // The open result is not checked; drawing continues with whatever the document holds.
            bool result = vdraw.ActiveDocument.Open(PathManagerZendaro.FilePathDisegniQuadri);
            vdraw.SetCustomMousePointer(Cursors.Arrow);
            vdraw.ActiveDocument.Palette.Background = Color.White;
            vdraw.ActiveDocument.Palette.Forground = Color.Black;
            vdraw.EnableAutoGripOn = false;
            vdraw.ActiveDocument.ShowUCSAxis = false;
            // Layers are created here, before any LoadData, so the title block and format layers
            // can be looked up by name later.
            DrawManager.CreateLayers(vdraw.ActiveDocument);
        }

        /// <summary>
        /// Puts the clone's values into the editors with their change handlers detached, so filling
        /// the toolbar does not redraw or mark the document modified; the handlers are attached
        /// again at the end.
        /// </summary>
        private void LoadData()
        {
            // Must come before EnableMethods(true). The designer already attaches these handlers
            // once, so removing them first keeps a single subscription after they are re-added.
            EnableMethods(false);
            // Both arrows start disabled; LoadSchema decides which one to enable from the page
            // count.
            btnFrecciaDestra.Enabled = false;
            btnFrecciaSinistra.Enabled = false;
            // Items per page is set before CalcolaPagine runs, because the page count divides by
            // this editor's value.
            seColonne.EditValue = quadroClone.NumeroEntita;
            rpSeNumeroPagina.MaxValue = CalcolaPagine();
            // The template is opened again so each loaded Quadro starts from the same base drawing
            // instead of adding to the previous one.
            bool result = vdraw.ActiveDocument.Open(PathManagerZendaro.FilePathDisegniQuadri);

            // Runs after the template is reopened, so it works on the freshly opened document.
            DrawManager.Initialise(vdraw.ActiveDocument);
            // A new export drawer is created on every load, so the export never reuses a drawer
            // from a previous Quadro.
            quadroDrawerStampe = new QuadroElettrico.QuadroDrawer();
            // Set while handlers are detached, so choosing the saved format here does not run
            // ReCmbBeFormato or mark the document modified.
            cmbFormato.EditValue = datiStampa.GetFormato();
            // The date is also set without a handler, so the clone's date is not overwritten and
            // no redraw happens at load.
            cmbData.EditValue = quadro.Data;
            Titolo = quadro.Descrizione;

            LoadSchema();
            // The items-per-page editor is enabled only once its value and the first drawing are
            // in place.
            seColonne.Enabled = true;
            EnableMethods(true);
        }

        /// <summary>
        /// Redraws the schema from the clone and resets the view to page 1. The next-page arrow is
        /// enabled only when there is more than one page.
        /// </summary>
        private void LoadSchema()
        {
            // Resetting both arrows first keeps a stale enabled arrow from a previous page count
            // from surviving a format or items-per-page change.
            btnFrecciaDestra.Enabled = false;
            btnFrecciaSinistra.Enabled = false;


            OutParameterFormato Param = quadro.QuadroDrawer.SelezioneFormato(quadroClone);

            if (CalcolaPagine() > 1)
            {

                btnFrecciaDestra.Enabled = true;

            }



            // Draws the full schema before a single page is drawn on top; documento must be
            // non-null here.
            quadro.QuadroDrawer.Draw(vdraw.ActiveDocument, documento, quadroClone);

            // Setting the page here also fires SeNumeroPagina_EditValueChanged when the handlers
            // are attached, which redraws the page and sets both arrows.
            seNumeroPagina.EditValue = 1;

            // Draws the current page directly as well, which covers LoadData, where the handlers
            // are detached and setting EditValue fires nothing.
            quadro.QuadroDrawer.DrawStampa(vdraw.ActiveDocument, quadroClone, (int.Parse((seNumeroPagina.EditValue).ToString())));
        }
        /// <summary>
        /// Draws the sheet frame and the title block only when the print options ask for the format
        /// to be shown. The title block is placed inside the border, offset by spessoreBordo on
        /// both axes.
        /// </summary>
        private void ReloadGrafics()
        {
            // The title block is anchored top left, and the format is drawn to fit the drawing.
            DrawerFormato DF = new DrawerFormato
            {
                VdDocument = vdraw.ActiveDocument,
                IFormato = datiStampaClone,
                LayerFormato = vdraw.ActiveDocument.Layers.FindName(ResStampa.LayerFormato),
                LayerCartiglio = vdraw.ActiveDocument.Layers.FindName(ResStampa.LayerCartiglio),
                TipoPosizioneCartiglio = OpzioniStampa.TipiPosizioni.TOP_LEFT,
                CartiglioPresente = true,
                Adatta = true
            };

            if (datiStampaClone.Opzioni.VisualizzaFormato)
            {

                // Returns the base point of the drawn sheet, which positions the title block and
                // the logo below.
                OutParameterFormato param = DF.DrawFormatoFromZendaro(true, false, 1d, true);
                gPoint BasePointWithBorder = new gPoint(param.BasePoint.x + DatiFormatoFogli.spessoreBordo,
                                                        param.BasePoint.y + DatiFormatoFogli.spessoreBordo, 0d);
                ParametriCartiglio pc = new ParametriCartiglio
                {
                    nomeQuadro = quadro.Descrizione
                };
                // Building, client and technician are all read from documento, so each must be
                // non-null whenever the format is shown.
                pc.indirizzoEdificio = documento.Edificio.Indirizzo;
                pc.comuneEdificio = documento.Edificio.Comune;
                // First and last names are joined with one space; an empty part still leaves the
                // space.
                pc.nomeCommittente = documento.Committente.Nome + " " + documento.Committente.Cognome;
                pc.indirizzoCommittente = documento.Committente.Indirizzo;
                pc.comuneCommittente = documento.Committente.Comune;
                pc.nomeTecnico = documento.Tecnico.Nome + " " + documento.Tecnico.Cognome;
                pc.indirizzoTecnico = documento.Tecnico.Indirizzo;
                pc.comuneTecnico = documento.Tecnico.Comune;
                pc.pivaTecnico = documento.Tecnico.PartitaIva;
                // The date is written as day/month/year regardless of the culture.
                pc.dataStampa = quadro.Data.ToString("dd/MM/yyyy");
                // The page shown in the title block is read from the original Quadro.
                pc.pagina = quadro.NumeroPagina.ToString();

                // Draws the multilingual title block at the bordered base point with the filled
                // values.
                vdInsert InsertRetinatura = DF.DrawCartiglioMultilinguaFronteQuadro(BasePointWithBorder, pc, true);
                

                //Disegno il logo
                vdImage img = DF.AggiungiLogo(vdraw.ActiveDocument, documento, new gPoint(BasePointWithBorder.x + 50, BasePointWithBorder.y + 500));

            }


            // The zoom-to-extents runs whether or not the format was drawn.
            ZoomExtension();
        }

        /// <summary>
        /// Page count is the number of protection connections divided by items per page, rounded
        /// up. For example, 10 items at 3 per page gives 10 % 3 = 1, then (10 - 1) / 3 + 1 = 4
        /// pages; 9 items gives 3 pages; 0 items gives 0 pages. It also updates the "di N" label as
        /// a side effect.
        /// </summary>
        private int CalcolaPagine()
        {
            // Stays 0 when there are no protection connections, because 0 % n is 0 and 0 / n is 0.
            int PagineTotali = 0;
            // Items per page comes from seColonne, whose spin editor keeps it between 1 and 100,
            // so the divisor is not zero for values the editor accepts.
            if (quadro.QuadroDrawer.CoordinateConnessioniProtezioni.Count % int.Parse(seColonne.EditValue.ToString()) == 0)
                PagineTotali = quadro.QuadroDrawer.CoordinateConnessioniProtezioni.Count / int.Parse(seColonne.EditValue.ToString());
            else
                PagineTotali = ((quadro.QuadroDrawer.CoordinateConnessioniProtezioni.Count - quadro.QuadroDrawer.CoordinateConnessioniProtezioni.Count % int.Parse(seColonne.EditValue.ToString())) / int.Parse(seColonne.EditValue.ToString())) + 1;
            // Updating the label here keeps it in step with every caller, including printing and
            // export.
            lblPagine.Caption = "di " + PagineTotali;
            return PagineTotali;
        }
        /// <summary>
        /// Attaches or detaches the toolbar change handlers together. Each detach must pair with an
        /// earlier attach, otherwise the handlers fire twice or not at all.
        /// </summary>
        private void EnableMethods(bool enable)
        {
            // A new delegate for the same method and target compares equal to the one attached
            // earlier, so -= removes that earlier subscription even though it is a different
            // instance.
            if (enable)
            {
                seNumeroPagina.EditValueChanged += new EventHandler(SeNumeroPagina_EditValueChanged);

                // The handler is attached to the repository item, not the bar item, so it fires
                // for the combo editor that the item hosts.
                rpCmbFormato.SelectedIndexChanged += new EventHandler(ReCmbBeFormato_SelectedIndexChanged);
                btnFrecciaSinistra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(FrecciaSinistra_ItemClick);
                btnFrecciaDestra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(FrecciaDestra_ItemClick);
                cmbData.EditValueChanged += new EventHandler(BEIData_EditValueChanged);
                seColonne.EditValueChanged += new EventHandler(SeColonne_EditValueChanged);
            }
            else
            {


                seNumeroPagina.EditValueChanged -= new EventHandler(SeNumeroPagina_EditValueChanged);

                rpCmbFormato.SelectedIndexChanged -= new EventHandler(ReCmbBeFormato_SelectedIndexChanged);
                btnFrecciaSinistra.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(FrecciaSinistra_ItemClick);
                btnFrecciaDestra.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(FrecciaDestra_ItemClick);
                cmbData.EditValueChanged -= new EventHandler(BEIData_EditValueChanged);
                seColonne.EditValueChanged -= new EventHandler(SeColonne_EditValueChanged);
            }
        }

        #endregion

        /// <summary>
        /// Builds label and value pairs for a title block, in order quadro, client, technician; the
        /// date label is added last with no value after it.
        /// </summary>
        private List<string> GetDatiCartiglio()
        {
            List<string> Dati = new List<string>();
            Dati.Add("Quadro:");
            Dati.Add(quadro.Descrizione);
            Dati.Add("Committente:");
            // The client's first and last names are joined with a single space, as in the title
            // block.
            Dati.Add(documento.Committente.Nome+ " " + documento.Committente.Cognome);
            Dati.Add("Tecnico:");
            Dati.Add(documento.Tecnico.Nome + " " + documento.Tecnico.Cognome);
            Dati.Add("Data:");
            return Dati;
        }

        /// <summary>
        /// Zooms the view by a fixed scale step; used by the zoom-in button and the + key.
        /// </summary>
        private void ZoomIn()
        {
            
            // Each step scales the view by 1.25 to zoom in or 0.75 to zoom out. The two are not
            // inverse, so one in followed by one out does not return to the same scale.
            vdraw.ActiveDocument.CommandAction.Zoom("S", 1.25, null);
        }

        /// <summary>
        /// Zooms out by a fixed scale step; used by the zoom-out button and the - key.
        /// </summary>
        private void ZoomOut()
        {
            vdraw.ActiveDocument.CommandAction.Zoom("S", 0.75, null);
        }

        /// <summary>
        /// Starts a window zoom, with both corners given as "USER" to VectorDraw; used by the area
        /// button and F3.
        /// </summary>
        private void ZoomArea()
        {
            vdraw.ActiveDocument.CommandAction.Zoom("W", "USER", "USER");
        }

        /// <summary>
        /// Returns to the previous view. The result of ZoomPrevious is not checked, and the control
        /// is redrawn either way.
        /// </summary>
        private void ZoomPrecedente()
        {
           bool  Result = vdraw.ActiveDocument.ZoomPrevious();

            vdraw.Redraw();
        }

        /// <summary>
        /// The view keeps a 5% margin around the drawing extents. With no entities, it falls back
        /// to a fixed 1000 x 1000 window from the origin.
        /// </summary>
        private void ZoomExtension()
        {
            // ZoomExtents on an empty layout has no extents to fit, so an empty layout takes the
            // fixed-window branch instead.
            if (vdraw.ActiveDocument.ActiveLayOut.Entities.Count > 0)
            {
                vdraw.ActiveDocument.ZoomExtents();
                // A scale of 1.05 after fitting the extents leaves the 5% margin.
                vdraw.ActiveDocument.ZoomScale(1.05);
            }
            else
            {
                vdraw.ActiveDocument.ZoomWindow(new gPoint(0, 0, 0), new gPoint(1000, 1000, 0));

            }
            // One redraw covers both branches.
            vdraw.Redraw();
        }

        /// <summary>
        /// Toolbar wrappers so the buttons and the keyboard shortcuts in Vdraw_KeyDown share the
        /// same zoom methods.
        /// </summary>
        private void btnZoomIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomIn();
        }

        private void btnZoomOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            ZoomOut();
        }

        private void btnZoomExt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomExtension();
        }

        /// <summary>
        /// Wired in the designer to the area-zoom button, btnZoomArea.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomArea();
        }

        /// <summary>
        /// Wired in the designer to the previous-zoom button, btnZoomPrecedente.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomPrecedente();
        }

        /// <summary>
        /// Changing EditValue raises SeNumeroPagina_EditValueChanged, which does the redraw and
        /// sets the arrow states.
        /// </summary>
        private void FrecciaSinistra_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The arrow is disabled on page 1, and the spinner's minimum is 1, so this does not go
            // below the first page.
            seNumeroPagina.EditValue = double.Parse(seNumeroPagina.EditValue.ToString()) - 1;
        }

        private void FrecciaDestra_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The arrow is disabled on the last page, and the handler resets the spinner maximum
            // to the page count.
            seNumeroPagina.EditValue = int.Parse(seNumeroPagina.EditValue.ToString()) + 1;
        }

        /// <summary>
        /// Every page change, whether from the arrows or typed in, ends here. The editor maximum is
        /// recomputed because the items per page may have changed, and each arrow is disabled at
        /// its end of the range.
        /// </summary>
        private void SeNumeroPagina_EditValueChanged(object sender, EventArgs e)
        {
            // Both arrows are enabled first, then each one is switched off at its end. With 4
            // pages, page 4 disables only the right arrow, page 1 only the left, and with a single
            // page both end up disabled.
            btnFrecciaDestra.Enabled = true;
            btnFrecciaSinistra.Enabled = true;
            int MaxPagine = CalcolaPagine();
            int CurrentPage = int.Parse(seNumeroPagina.EditValue.ToString());
            // The maximum is set from the fresh count on every change, so the spinner cannot be
            // moved past the last page.
            rpSeNumeroPagina.MaxValue = MaxPagine;
            // The current page is stored on the clone before drawing, so the title block can show
            // it.
            quadroClone.NumeroPagina = CurrentPage;
            if (CurrentPage == MaxPagine)
            {
                btnFrecciaDestra.Enabled = false;
            }
            if (CurrentPage == 1)
            {
                btnFrecciaSinistra.Enabled = false;
            }

            // The page is drawn from the clone, so the date, format and items per page already
            // chosen are all reflected.
            quadro.QuadroDrawer.DrawStampa(vdraw.ActiveDocument, quadroClone, CurrentPage);



        }

        /// <summary>
        /// The date editor can be cleared to null; the print date is updated only when a date is
        /// present.
        /// </summary>
        private void BEIData_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbData.EditValue != null)
            {
                // The date editor's non-null value is a DateTime, so the direct cast holds.
                quadroClone.Data = (DateTime)cmbData.EditValue;
                // Redraws the current page, not page 1, so changing the date keeps the user's
                // position.
                quadro.QuadroDrawer.DrawStampa(vdraw.ActiveDocument, quadroClone, int.Parse(seNumeroPagina.EditValue.ToString()));
                // Marks the Documento modified, although the change sits only in the clone until
                // Commit.
                documento.IsModified = true;
            }
            
        }

        /// <summary>
        /// The selected index is cast straight to FormatiFoglio, so the combo items must stay in
        /// the same order as that enum.
        /// </summary>
        private void ReCmbBeFormato_SelectedIndexChanged(object sender, EventArgs e)
        {

            DatiFormatoFogli.FormatiFoglio Formato = (DatiFormatoFogli.FormatiFoglio)((ComboBoxEdit)sender).SelectedIndex;
            // The format goes to the clone's print data, not datiStampa, so the original format
            // stays until Commit.
            quadroClone.DatiStampa.SetFormato(Formato);
            // LoadSchema recomputes pages and returns to page 1, because a different sheet can
            // change the layout.
            LoadSchema();
            documento.IsModified = true;
        }
        /// <summary>
        /// A new items-per-page value changes the page count, so the schema is reloaded and the
        /// view returns to page 1.
        /// </summary>
        private void SeColonne_EditValueChanged(object sender, EventArgs e)
        {
            // Stored on the clone before LoadSchema, so CalcolaPagine inside it already divides by
            // the new value.
            quadroClone.NumeroEntita = int.Parse(seColonne.EditValue.ToString());
            LoadSchema();
            documento.IsModified = true;
        }

        private void Vdraw_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData carries modifier keys, so a shortcut pressed with Ctrl, Shift or Alt matches
            // no case and does nothing.
            switch (e.KeyData)
            {
                case System.Windows.Forms.Keys.Add:

                    ZoomIn();
                    break;

                case System.Windows.Forms.Keys.Subtract:

                    ZoomOut();
                    break;

                case System.Windows.Forms.Keys.F3:

                    ZoomArea();
                    break;

                case System.Windows.Forms.Keys.F4:

                    ZoomPrecedente();
                    break;
                case System.Windows.Forms.Keys.F5:

                    ZoomExtension();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Exports one file per page. A PDF is written page by page to the temp folder, then merged
        /// into or moved onto the chosen file. Any other format goes into a folder named after the
        /// file, with _1, _2 and so on added to each page name.
        /// </summary>
        private void TbEsporta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Reset before the export, because SaveCompletedEvent counts completed pages against
            // numberPagesToPrint.
            countPrintedPages = 0;

            if (ApplicationInfo.IsEducationalVersion)
                App.Forms.MessageDialogs.ShowWarning(ResExportManager.MessaggioNotExecuteEDU, false);
            else
            {
                // The saver works on the on-screen drawing control, so each page must be drawn
                // there before it is saved.
                App.Commands.DocumentSaver export = new App.Commands.DocumentSaver(vdraw);
                using (SaveFileDialog ofd = new SaveFileDialog()
                {
                    Title = ResCtrlStampaQuadro.SalvaSuFile,
                    FileName = $"{ResCtrlStampaQuadro.SchemaUnifilare}",
                    Filter = App.Commands.DrawingExporter.GetFilter(),
                    RestoreDirectory = true,
                    OverwritePrompt = true
                })
                {
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        // The filter index chosen in the dialog is passed to the saver for every
                        // page.
                        int FilterIndex = ofd.FilterIndex;
                        string NomeFile = ofd.FileName;
                        string FilenameNoExtention = Path.GetFileNameWithoutExtension(NomeFile);
                        string Extension = Path.GetExtension(NomeFile);

                        // Compared in lower case, so ".PDF" and ".pdf" take the same path.
                        savingPdf = Extension.ToLowerInvariant() == ".pdf";

                        string Directory = Path.GetDirectoryName(NomeFile);
                        // For non-PDF exports the pages go into a folder beside the chosen file
                        // and named after it, e.g. "Schema.dxf" gives a folder "Schema".
                        string DirTo = Path.Combine(Directory, FilenameNoExtention);

                        // The page sheet settings come from the clone's current format.
                        DatiFormatoFogli.FormatiFoglio outParameters = quadroClone.DatiStampa.GetFormato();

                        // recupero i parametri di stampa dei dataStore impostati in precedenza e in base al tipoFoglio.
                        DatiFoglio datiFoglio = DataStoreManagerDatiFogli.GetDatiFoglio(outParameters);

                        // Set before any save starts, because SaveCompletedEvent compares against
                        // it as each page completes.
                        numberPagesToPrint = CalcolaPagine();
                        if (quadro != null)
                        {
                            // Cleared only when the user refuses to replace the existing folder,
                            // which skips the whole export.
                            bool b = true;

                            try
                            {
                                if (savingPdf)
                                {
                                    // PDF pages are written to the temp folder, since only the
                                    // merged or moved final file belongs beside the chosen name.
                                    DirTo = Path.GetTempPath();
                                }
                                else
                                {
                                    // An existing folder with that name is deleted with all its
                                    // contents, but only after the user says yes. If the user says
                                    // no, nothing is exported.
                                    if (System.IO.Directory.Exists(DirTo))
                                    {
                                        DialogResult x = App.Forms.MessageDialogs.AskWarningYesNo(ResCtrlStampaQuadro.FileStessoNome, false);
                                        // Deletes the folder recursively, including files not made
                                        // by an earlier export.
                                        if (x == DialogResult.Yes) System.IO.Directory.Delete(DirTo, true);
                                        else b = false;
                                    }

                                    if (b)
                                    {
                                        DirectoryInfo di = System.IO.Directory.CreateDirectory(DirTo);
                                    }
                                }
                            }
                            catch
                            {
                                // Any failure while preparing the folder is reported as an access
                                // problem on DirTo, and the export stops before any page is drawn.
                                App.Forms.MessageDialogs.ShowError($"{ResCtrlStampaQuadro.ImpossibileEsportareLaTavola}. {ResCtrlStampaQuadro.AccessoNegato} {DirTo}. {ResCtrlStampaQuadro.ChiudereRiprovate}", false);
                                return;
                            }

                            if (b)
                            {
                                // Holds one path per page in page order; the PDF merge reads it in
                                // this order.
                                string[] filenames = new string[numberPagesToPrint];
                                bool b1 = true;
                                // The loop stops at the first page whose export returns false.
                                // Later entries of filenames then stay null.
                                for (int i = 0; (i < numberPagesToPrint) & (b1); i++)
                                {
                                    // The full schema is redrawn before each page is drawn, so
                                    // every page starts from the same base drawing.
                                    quadroDrawerStampe.Draw(vdraw.ActiveDocument, documento, quadroClone);

                                    // Draws page i + 1, so the loop index 0 maps to page 1.
                                    quadroDrawerStampe.DrawStampa(vdraw.ActiveDocument, quadroClone, i + 1);

                                    // The orientation comes from the sheet settings for the chosen
                                    // format, and it is applied before every page.
                                    vdraw.ActiveDocument.ActiveLayOut.Printer.LandScape = datiFoglio.LandScape;
                                    vdraw.ActiveDocument.ActiveLayOut.Printer.Update();

                                    // Page numbers start at 1, e.g. "Schema.pdf" with three pages
                                    // gives Schema_1.pdf, Schema_2.pdf and Schema_3.pdf in the
                                    // temp folder.
                                    string Filename = $"{FilenameNoExtention}_{(i + 1)}{Extension}";
                                    string fullFilename = Path.Combine(DirTo, Filename);
                                    // This control is passed as the listener, so it receives
                                    // progress, completion and error calls for each page.
                                    b1 = export.SaveWithProgress(FilterIndex, fullFilename, this);
                                    filenames[i] = fullFilename;
                                }



                                // The merge or move runs only when the last attempted page saved
                                // successfully.
                                if (savingPdf && b1)
                                {
                                    if (numberPagesToPrint > 1)
                                    {
                                        PDFFile.SerialNumber = "<PDF4NET_SERIAL_NUMBER>";
                                        // Merges the temp page files into the chosen file in the
                                        // order of filenames, so the pages stay in order.
                                        PDFFile.MergeFiles(NomeFile, filenames);
                                    }
                                    else if (numberPagesToPrint == 1)
                                    {
                                        // With a single page, the temporary PDF replaces the
                                        // chosen file. Any existing file is deleted first, because
                                        // File.Move fails when the destination exists.
                                        if (File.Exists(filenames[0]))
                                        {
                                            // File.Delete does not throw when the file is absent,
                                            // so a new target name is handled too.
                                            File.Delete(NomeFile);
                                            File.Move(filenames[0], NomeFile);
                                        }
                                    }

                                    // Shown once for PDF exports, after the merge or move;
                                    // SaveCompletedEvent stays silent while savingPdf is true.
                                    App.Forms.MessageDialogs.ShowInfo(string.Format(ResCtrlStampaQuadro.FileSalvatoCorrettamente, NomeFile), false);
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// A new progress form is created for each long process. Any previous form is unhooked and
        /// disposed first, so a repeated start never leaves two forms subscribed.
        /// </summary>
        public void NotifyEvent(object sender, App.Commands.ProgressEventArgs e)
        {
            // The description is taken from the language resources on every call, so each progress
            // update carries the localised text.
            string Descrizione = LanguageSupport.GetInfo("Salvataggio");
            switch (e.Type)
            {
                case App.Commands.ProgressEventArgs.ProgressKind.Begin:
                    if (frmProgress != null)
                    {
                        // Unhooked before disposal, so the event never calls into a disposed form.
                        ProgressBarEvent -= frmProgress.UpdateProgress;
                        frmProgress.Dispose();
                        frmProgress = null;

                    }
                    frmProgress = new App.Forms.ProgressForm();
                    ProgressBarEvent += frmProgress.UpdateProgress;
                    frmProgress.Show();
                    // Begin, Update and End all forward e.Percent, so the form shows whatever
                    // percentage the saver reports.
                    OnProgressBar(new App.Forms.ProgressEventArgs(e.Percent, Descrizione, false));
                    break;
                case App.Commands.ProgressEventArgs.ProgressKind.Update:
                    OnProgressBar(new App.Forms.ProgressEventArgs(e.Percent, Descrizione, false));
                    break;
                case App.Commands.ProgressEventArgs.ProgressKind.End:
                    OnProgressBar(new App.Forms.ProgressEventArgs(e.Percent, Descrizione, false));
                    // The form is only hidden here. It is disposed at the next StartLongProcess.
                    ProgressBarEvent -= frmProgress.UpdateProgress;
                    // Unhooked first, so updates arriving after End do not reach the hidden form.
                    frmProgress.Hide();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called once for each saved page. The success message is shown only for non-PDF exports,
        /// after the last page; PDF exports show their own message once the merge is done.
        /// </summary>
        public void SaveCompletedEvent(object sender, App.Commands.MessageEventArgs e)
        {
            // Counts every completed page, PDF or not; the counter is reset only when a new export
            // starts.
            countPrintedPages++;
            // With 3 non-PDF pages, the first two completions only count, and the message appears
            // after the third.
            if (!savingPdf & countPrintedPages == numberPagesToPrint)
            {
                if (countPrintedPages == 1)
                {
                    App.Forms.MessageDialogs.ShowInfo(e.Message, false);
                }
                else
                {
                    // With several pages, the folder is taken from the message text after its
                    // first apostrophe, so this depends on the message containing the saved path
                    // in that form.
                    string FolderName = Path.GetDirectoryName(e.Message.Substring(e.Message.IndexOf("'") + 1));
                    // The folder name is formatted into the localised success message.
                    App.Forms.MessageDialogs.ShowInfo(string.Format(ResCtrlStampaQuadro.FilesSalvatiCorrettamente, FolderName), false);
                }

            }
        }

        /// <summary>
        /// Shows each reported error in its own dialog, as the saver reports it.
        /// </summary>
        public void SaveErrorEvent(object sender, App.Commands.MessageEventArgs e)
        {
            App.Forms.MessageDialogs.ShowError(e.Message, false);
        }


        #region Designer

        /// <summary>
        /// The visible drawing surface; all preview, printing and export drawing goes into its
        /// ActiveDocument.
        /// </summary>
        private VectorDraw.Professional.Control.VectorDrawBaseControl vdraw;
        private DevExpress.XtraBars.Bar barStrumenti;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnFrecciaSinistra;
        private DevExpress.XtraBars.BarButtonItem btnFrecciaDestra;
        private DevExpress.XtraBars.BarEditItem seNumeroPagina;
        /// <summary>
        /// Starts with limits 1 to 100 from the designer; the maximum is replaced with the page
        /// count at each load and page change.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rpSeNumeroPagina;
        private System.Windows.Forms.PrintDialog printDialog1;
        /// <summary>
        /// A hidden second drawing control placed in the same panel as vdraw.
        /// </summary>
        private VectorDraw.Professional.Control.VectorDrawBaseControl vdrawStampe;
        private DevExpress.XtraBars.BarEditItem cmbData;
        private DevExpress.XtraBars.BarStaticItem lblDataStampa;
        private DevExpress.XtraBars.BarButtonItem btnZoomIn;
        private DevExpress.XtraBars.BarButtonItem btnZoomOut;
        private DevExpress.XtraBars.BarButtonItem btnZoomExt;
        private DevExpress.XtraEditors.PanelControl pnlVDraw;
        private DevExpress.XtraBars.BarStaticItem lblFormato;
        private DevExpress.XtraBars.BarEditItem cmbFormato;
        /// <summary>
        /// Its items list sheet formats in the order ReCmbBeFormato casts the selected index to.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpCmbFormato;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarStaticItem lblPagine;
        private DevExpress.XtraBars.BarStaticItem lblNumeroColonne;
        private DevExpress.XtraBars.BarEditItem seColonne;
        /// <summary>
        /// Limits items per page to 1 through 100, which keeps the CalcolaPagine divisor above zero
        /// for accepted values.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rpSeColonne;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rpItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem btnZoomPrecedente;
        private DevExpress.XtraBars.BarButtonItem btnZoomArea;
        /// <summary>
        /// Export button; enabled only outside the educational version.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem tbEsporta;
        /// <summary>
        /// Container for components such as the bar manager, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components when disposing, then lets the base control dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created at field initialisation, so they exist before InitializeComponent configures
        /// them between BeginInit and EndInit.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController10 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController6 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController7 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController8 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController9 = new DevExpress.XtraEditors.StyleController();

        /// <summary>
        /// Attaches the toolbar handlers once, the subscriptions that EnableMethods(false) removes
        /// in LoadData before attaching them again. The page and items-per-page editors start as
        /// the string "1", which the handlers read by parsing ToString.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            rpItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            vdraw = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            barStrumenti = new DevExpress.XtraBars.Bar();
            bar1 = new DevExpress.XtraBars.Bar();
            tbEsporta = new DevExpress.XtraBars.BarButtonItem();
            btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
            btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
            btnZoomArea = new DevExpress.XtraBars.BarButtonItem();
            btnZoomExt = new DevExpress.XtraBars.BarButtonItem();
            btnZoomPrecedente = new DevExpress.XtraBars.BarButtonItem();
            btnFrecciaSinistra = new DevExpress.XtraBars.BarButtonItem();
            seNumeroPagina = new DevExpress.XtraBars.BarEditItem();
            rpSeNumeroPagina = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            lblPagine = new DevExpress.XtraBars.BarStaticItem();
            btnFrecciaDestra = new DevExpress.XtraBars.BarButtonItem();
            lblDataStampa = new DevExpress.XtraBars.BarStaticItem();
            cmbData = new DevExpress.XtraBars.BarEditItem();
            lblFormato = new DevExpress.XtraBars.BarStaticItem();
            cmbFormato = new DevExpress.XtraBars.BarEditItem();
            rpCmbFormato = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            lblNumeroColonne = new DevExpress.XtraBars.BarStaticItem();
            seColonne = new DevExpress.XtraBars.BarEditItem();
            rpSeColonne = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            printDialog1 = new System.Windows.Forms.PrintDialog();
            vdrawStampe = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            pnlVDraw = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(pnlMain)).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rpItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rpItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rpSeNumeroPagina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rpCmbFormato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rpSeColonne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlVDraw)).BeginInit();
            pnlVDraw.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(pnlVDraw);
            pnlMain.Controls.Add(standaloneBarDockControl1);
            pnlMain.Size = new System.Drawing.Size(880, 565);
            // 
            // styleController1
            // 
            styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            styleController1.Appearance.Options.UseBackColor = true;
            styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleController2
            // 
            styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleController3.Appearance.Options.UseForeColor = true;
            // 
            // styleController4
            // 
            styleController4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController4.Appearance.Options.UseFont = true;
            styleController4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleController4.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController4.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleController4.AppearanceDisabled.Options.UseBackColor = true;
            styleController4.AppearanceDisabled.Options.UseFont = true;
            styleController4.AppearanceDisabled.Options.UseForeColor = true;
            styleController4.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController4.AppearanceDropDown.Options.UseFont = true;
            styleController4.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController4.AppearanceDropDownHeader.Options.UseFont = true;
            styleController4.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController4.AppearanceFocused.Options.UseFont = true;
            styleController4.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleController4.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController4.AppearanceReadOnly.Options.UseBackColor = true;
            styleController4.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController5
            // 
            styleController5.Appearance.BackColor = System.Drawing.Color.White;
            styleController5.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController5.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleController5.Appearance.Options.UseBackColor = true;
            styleController5.Appearance.Options.UseFont = true;
            styleController5.Appearance.Options.UseForeColor = true;
            styleController5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleController5.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController5.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleController5.AppearanceDisabled.Options.UseBackColor = true;
            styleController5.AppearanceDisabled.Options.UseFont = true;
            styleController5.AppearanceDisabled.Options.UseForeColor = true;
            styleController5.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController5.AppearanceDropDown.Options.UseFont = true;
            styleController5.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController5.AppearanceDropDownHeader.Options.UseFont = true;
            styleController5.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController5.AppearanceFocused.Options.UseFont = true;
            styleController5.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController5.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController6
            // 
            styleController6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleController6.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleController6.AppearanceDisabled.Options.UseBackColor = true;
            styleController6.AppearanceDisabled.Options.UseForeColor = true;
            styleController6.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleController6.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController7
            // 
            styleController7.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            styleController7.Appearance.Options.UseFont = true;
            styleController7.Appearance.Options.UseForeColor = true;
            // 
            // styleController8
            // 
            styleController8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController8.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleController8.Appearance.Options.UseFont = true;
            styleController8.Appearance.Options.UseForeColor = true;
            styleController8.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController8.AppearanceDisabled.Options.UseFont = true;
            styleController8.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController8.AppearanceDropDown.Options.UseFont = true;
            styleController8.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController8.AppearanceDropDownHeader.Options.UseFont = true;
            styleController8.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController8.AppearanceFocused.Options.UseFont = true;
            styleController8.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleController8.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController9
            // 
            styleController9.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleController9.Appearance.Options.UseForeColor = true;
            // 
            // styleController10
            // 
            styleController10.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            styleController10.Appearance.Options.UseFont = true;
            styleController10.Appearance.Options.UseForeColor = true;
            // 
            // rpItemDateEdit2
            // 
            rpItemDateEdit2.AutoHeight = false;
            rpItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            rpItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            rpItemDateEdit2.Name = "rpItemDateEdit2";
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            repositoryItemSpinEdit1.IsFloatValue = false;
            repositoryItemSpinEdit1.Mask.EditMask = "N00";
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // vdraw
            // 
            vdraw.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            vdraw.AllowDrop = true;
            vdraw.Cursor = System.Windows.Forms.Cursors.Default;
            vdraw.DisableVdrawDxf = false;
            vdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            vdraw.EnableAutoGripOn = false;
            vdraw.Location = new System.Drawing.Point(2, 2);
            vdraw.Name = "vdraw";
            vdraw.Size = new System.Drawing.Size(876, 533);
            vdraw.TabIndex = 0;
            // 
            // barStrumenti
            // 
            barStrumenti.BarName = "Strumenti";
            barStrumenti.DockCol = 0;
            barStrumenti.DockRow = 0;
            barStrumenti.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            barStrumenti.Text = "Strumenti";
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(tbEsporta),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnZoomIn, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnZoomOut, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnZoomArea, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnZoomExt, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnZoomPrecedente, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(btnFrecciaSinistra, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, seNumeroPagina, "", false, true, true, 32),
            new DevExpress.XtraBars.LinkPersistInfo(lblPagine),
            new DevExpress.XtraBars.LinkPersistInfo(btnFrecciaDestra),
            new DevExpress.XtraBars.LinkPersistInfo(lblDataStampa, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, cmbData, "", false, true, true, 103),
            new DevExpress.XtraBars.LinkPersistInfo(lblFormato, true),
            new DevExpress.XtraBars.LinkPersistInfo(cmbFormato),
            new DevExpress.XtraBars.LinkPersistInfo(lblNumeroColonne),
            new DevExpress.XtraBars.LinkPersistInfo(seColonne)});
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            bar1.Text = "Tools";
            // 
            // tbEsporta
            // 
            tbEsporta.Caption = "Salva su file";
            tbEsporta.Id = 29;
            tbEsporta.ImageOptions.Image = ResCAD.SalvaDxf;
            tbEsporta.Name = "tbEsporta";
            tbEsporta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(TbEsporta_ItemClick);
            // 
            // btnZoomIn
            // 
            btnZoomIn.Description = "Zoom In [+]";
            btnZoomIn.Id = 10;
            btnZoomIn.ImageOptions.Image = ResCAD.ZoomIn;
            btnZoomIn.Name = "btnZoomIn";
            toolTipTitleItem1.Text = "Zoom In [+]";
            superToolTip1.Items.Add(toolTipTitleItem1);
            btnZoomIn.SuperTip = superToolTip1;
            btnZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnZoomIn_ItemClick);
            // 
            // btnZoomOut
            // 
            btnZoomOut.Description = "Zoom Out [-]";
            btnZoomOut.Id = 11;
            btnZoomOut.ImageOptions.Image = ResCAD.ZoomOut;
            btnZoomOut.Name = "btnZoomOut";
            toolTipTitleItem2.Text = "Zoom Out [-]";
            superToolTip2.Items.Add(toolTipTitleItem2);
            btnZoomOut.SuperTip = superToolTip2;
            btnZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnZoomOut_ItemClick);
            // 
            // btnZoomArea
            // 
            btnZoomArea.Description = "Zoom Finestra [F3]";
            btnZoomArea.Id = 23;
            btnZoomArea.ImageOptions.Image = ResCAD.ZoomFinestra;
            btnZoomArea.Name = "btnZoomArea";
            toolTipTitleItem3.Text = "Zoom Finestra [F3]";
            superToolTip3.Items.Add(toolTipTitleItem3);
            btnZoomArea.SuperTip = superToolTip3;
            btnZoomArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1_ItemClick);
            // 
            // btnZoomExt
            // 
            btnZoomExt.Description = "Zoom Esteso [F5]";
            btnZoomExt.Id = 12;
            btnZoomExt.ImageOptions.Image = ResCAD.ZoomEstensione;
            btnZoomExt.Name = "btnZoomExt";
            toolTipTitleItem4.Text = "Zoom Esteso [F5]";
            superToolTip4.Items.Add(toolTipTitleItem4);
            btnZoomExt.SuperTip = superToolTip4;
            btnZoomExt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnZoomExt_ItemClick);
            // 
            // btnZoomPrecedente
            // 
            btnZoomPrecedente.Description = "Zoom Precedente [F4]";
            btnZoomPrecedente.Id = 25;
            btnZoomPrecedente.ImageOptions.Image = ResCAD.ZoomP;
            btnZoomPrecedente.Name = "btnZoomPrecedente";
            toolTipTitleItem5.Text = "Zoom Precedente [F4]";
            superToolTip5.Items.Add(toolTipTitleItem5);
            btnZoomPrecedente.SuperTip = superToolTip5;
            btnZoomPrecedente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem2_ItemClick);
            // 
            // btnFrecciaSinistra
            // 
            btnFrecciaSinistra.Id = 1;
            btnFrecciaSinistra.ImageOptions.Image = Properties.Resources.PuntaSinistra;
            btnFrecciaSinistra.Name = "btnFrecciaSinistra";
            toolTipTitleItem6.Text = "Pagina precedente";
            superToolTip6.Items.Add(toolTipTitleItem6);
            btnFrecciaSinistra.SuperTip = superToolTip6;
            btnFrecciaSinistra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(FrecciaSinistra_ItemClick);
            // 
            // seNumeroPagina
            // 
            seNumeroPagina.Edit = rpSeNumeroPagina;
            seNumeroPagina.EditValue = "1";
            seNumeroPagina.EditWidth = 28;
            seNumeroPagina.Id = 5;
            seNumeroPagina.Name = "seNumeroPagina";
            toolTipTitleItem7.Text = "Numero pagina corrente";
            superToolTip7.Items.Add(toolTipTitleItem7);
            seNumeroPagina.SuperTip = superToolTip7;
            seNumeroPagina.EditValueChanged += new System.EventHandler(SeNumeroPagina_EditValueChanged);
            // 
            // rpSeNumeroPagina
            // 
            rpSeNumeroPagina.AutoHeight = false;
            rpSeNumeroPagina.Mask.EditMask = "N0";
            rpSeNumeroPagina.Mask.UseMaskAsDisplayFormat = true;
            rpSeNumeroPagina.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            rpSeNumeroPagina.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            rpSeNumeroPagina.Name = "rpSeNumeroPagina";
            // 
            // lblPagine
            // 
            lblPagine.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblPagine.Id = 19;
            lblPagine.Name = "lblPagine";
            // 
            // btnFrecciaDestra
            // 
            btnFrecciaDestra.Id = 2;
            btnFrecciaDestra.ImageOptions.Image = Properties.Resources.PuntaDestra;
            btnFrecciaDestra.Name = "btnFrecciaDestra";
            toolTipTitleItem8.Text = "Pagina successiva";
            superToolTip8.Items.Add(toolTipTitleItem8);
            btnFrecciaDestra.SuperTip = superToolTip8;
            btnFrecciaDestra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(FrecciaDestra_ItemClick);
            // 
            // lblDataStampa
            // 
            lblDataStampa.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblDataStampa.Caption = "Data Stampa";
            lblDataStampa.Id = 9;
            lblDataStampa.Name = "lblDataStampa";
            lblDataStampa.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbData
            // 
            cmbData.Caption = "bEIData";
            cmbData.Description = "Data";
            cmbData.Edit = rpItemDateEdit2;
            cmbData.EditWidth = 79;
            cmbData.Id = 8;
            cmbData.Name = "cmbData";
            toolTipTitleItem9.Text = "Data";
            superToolTip9.Items.Add(toolTipTitleItem9);
            cmbData.SuperTip = superToolTip9;
            cmbData.EditValueChanged += new System.EventHandler(BEIData_EditValueChanged);
            // 
            // lblFormato
            // 
            lblFormato.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblFormato.Caption = "Formato";
            lblFormato.Id = 15;
            lblFormato.Name = "lblFormato";
            toolTipItem1.Text = "Formato";
            superToolTip10.Items.Add(toolTipItem1);
            lblFormato.SuperTip = superToolTip10;
            lblFormato.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbFormato
            // 
            cmbFormato.Caption = "barEditItem1";
            cmbFormato.Edit = rpCmbFormato;
            cmbFormato.EditWidth = 102;
            cmbFormato.Id = 14;
            cmbFormato.Name = "cmbFormato";
            toolTipTitleItem10.Text = "Formato del foglio";
            superToolTip11.Items.Add(toolTipTitleItem10);
            cmbFormato.SuperTip = superToolTip11;
            // 
            // rpCmbFormato
            // 
            rpCmbFormato.AutoHeight = false;
            rpCmbFormato.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            rpCmbFormato.DropDownRows = 11;
            rpCmbFormato.Items.AddRange(new object[] {
            "A4_Orizzontale",
            "A4_Verticale",
            "A3_Orizzontale",
            "A3_Verticale",
            "A2_Orizzontale",
            "A2_Verticale",
            "A1_Orizzontale",
            "A1_Verticale",
            "A0_Orizzontale",
            "A0_Verticale"});
            rpCmbFormato.Name = "rpCmbFormato";
            rpCmbFormato.NullText = "<Selezione...>";
            rpCmbFormato.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            rpCmbFormato.SelectedIndexChanged += new System.EventHandler(ReCmbBeFormato_SelectedIndexChanged);
            // 
            // lblNumeroColonne
            // 
            lblNumeroColonne.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblNumeroColonne.Caption = "Elementi per pagina";
            lblNumeroColonne.Id = 22;
            lblNumeroColonne.Name = "lblNumeroColonne";
            // 
            // seColonne
            // 
            seColonne.Edit = rpSeColonne;
            seColonne.EditValue = "1";
            seColonne.EditWidth = 42;
            seColonne.Id = 21;
            seColonne.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            seColonne.Name = "seColonne";
            toolTipTitleItem11.Text = "Numero colonne";
            superToolTip12.Items.Add(toolTipTitleItem11);
            seColonne.SuperTip = superToolTip12;
            seColonne.EditValueChanged += new System.EventHandler(SeColonne_EditValueChanged);
            // 
            // rpSeColonne
            // 
            rpSeColonne.AutoHeight = false;
            rpSeColonne.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            rpSeColonne.Mask.EditMask = "N0";
            rpSeColonne.Mask.UseMaskAsDisplayFormat = true;
            rpSeColonne.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            rpSeColonne.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            rpSeColonne.Name = "rpSeColonne";
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new System.Drawing.Size(880, 28);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            barManager1.AllowQuickCustomization = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            bar1});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.DockWindowTabFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            btnFrecciaSinistra,
            btnFrecciaDestra,
            seNumeroPagina,
            cmbData,
            lblDataStampa,
            btnZoomIn,
            btnZoomOut,
            btnZoomExt,
            cmbFormato,
            lblFormato,
            lblPagine,
            seColonne,
            lblNumeroColonne,
            btnZoomArea,
            btnZoomPrecedente,
            tbEsporta});
            barManager1.MaxItemId = 30;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            rpSeNumeroPagina,
            rpCmbFormato,
            rpSeColonne});
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(880, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 592);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(880, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 592);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(880, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 592);
            // 
            // printDialog1
            // 
            printDialog1.UseEXDialog = true;
            // 
            // vdrawStampe
            // 
            vdrawStampe.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            vdrawStampe.AllowDrop = true;
            vdrawStampe.Cursor = System.Windows.Forms.Cursors.Default;
            vdrawStampe.DisableVdrawDxf = false;
            vdrawStampe.EnableAutoGripOn = false;
            vdrawStampe.Location = new System.Drawing.Point(328, 336);
            vdrawStampe.Name = "vdrawStampe";
            vdrawStampe.Size = new System.Drawing.Size(102, 147);
            vdrawStampe.TabIndex = 2;
            vdrawStampe.Visible = false;
            // 
            // pnlVDraw
            // 
            pnlVDraw.Controls.Add(vdraw);
            pnlVDraw.Controls.Add(vdrawStampe);
            pnlVDraw.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlVDraw.Location = new System.Drawing.Point(0, 28);
            pnlVDraw.Name = "pnlVDraw";
            pnlVDraw.Size = new System.Drawing.Size(880, 537);
            pnlVDraw.TabIndex = 3;
            // 
            // CtrlStampaQuadro
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScrollMinSize = new System.Drawing.Size(0, 0);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "CtrlStampaQuadro";
            Size = new System.Drawing.Size(880, 592);
            Titolo = "Stampa Quadro";
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(pnlMain)).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rpItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rpItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rpSeNumeroPagina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rpCmbFormato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rpSeColonne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlVDraw)).EndInit();
            pnlVDraw.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }


}
