/*
 * Builds a print preview pane: a VectorDraw view on the left and a scrollable options column on
 * the right with the sheet format list, three option panels and the refresh and print buttons.
 * SetData receives the DocManager, the Documento and the Tavola in separate calls. The Tavola call
 * clones the sheet's print data, loads the editors from the clone and draws the preview, which
 * reads the DocManager's folder. The format list and the option panels change the clone, Aggiorna
 * redraws from it, Stampa prints what the view holds, and Commit copies the clone back into the
 * tavola.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Global;
using static Praticus.Global.Core;
using Praticus.Stampa.Formati;
using VectorDraw.Professional.Control;
using static Praticus.Stampa.Formati.DatiFormatoFogli;

namespace Praticus.Stampa
{
    /// <summary>
    /// Print preview of a sheet (tavola): its saved drawing with the sheet format drawn over it, the
    /// format and the title block / legend / drawing options on the right. Edits go to a copy of
    /// the sheet's print data; Commit writes them back into the tavola.
    /// </summary>
    public class CtrlStampa : App.Forms.DataEditorControl
    {
        private readonly VectorDrawBaseControl vdraw = new VectorDrawBaseControl { Dock = DockStyle.Fill };
        private readonly ComboBoxEdit cmbFormato = new ComboBoxEdit { Dock = DockStyle.Top };
        private readonly CtrlOpzioniDisegno ctrlOpzioniDisegno = new CtrlOpzioniDisegno { Dock = DockStyle.Top };
        private readonly CtrlOpzioniCartiglio ctrlOpzioniCartiglio = new CtrlOpzioniCartiglio { Dock = DockStyle.Top };
        private readonly CtrlOpzioniLegenda ctrlOpzioniLegenda = new CtrlOpzioniLegenda { Dock = DockStyle.Top };
        private DocManager docManager;
        private Documento documento;
        private Tavola tavola;
        private DatiStampa datiStampa;

        public CtrlStampa()
        {
            var pnlOpzioni = new XtraScrollableControl { Dock = DockStyle.Right, Width = 300 };
            var btnAggiorna = new SimpleButton { Text = "Aggiorna anteprima", Dock = DockStyle.Top };
            var btnStampa = new SimpleButton { Text = "Stampa", Dock = DockStyle.Top };
            // Enum.GetValues returns an Array, so it is cast to object[] for AddRange; each sheet
            // format becomes one entry.
            cmbFormato.Properties.Items.AddRange(Enum.GetValues(typeof(FormatiFoglio)).Cast<object>().ToArray());
            // The null check covers a format pick made before any Tavola is loaded. A new format
            // only updates the clone; the preview changes only when Aggiorna is clicked.
            cmbFormato.SelectedIndexChanged += (s, e) => { if (datiStampa != null && cmbFormato.EditValue is FormatiFoglio f) datiStampa.SetFormato(f); };
            btnAggiorna.Click += (s, e) => Anteprima();
            btnStampa.Click += (s, e) => Stampa();
            // Docked Top in reverse order, so the format list comes first.
            pnlOpzioni.Controls.AddRange(new Control[] { btnStampa, btnAggiorna, ctrlOpzioniLegenda, ctrlOpzioniCartiglio, ctrlOpzioniDisegno, cmbFormato });
            // The fill view is added before the right-docked panel, so the panel takes its 300
            // pixels first and the drawing fills what remains.
            Controls.Add(vdraw);
            Controls.Add(pnlOpzioni);
            // The dialog takes the control's size (FrmBaseDialogCtrl.AttachCtrl).
            Size = new System.Drawing.Size(880, 592);
        }

        /// <summary>The DocManager, the Documento and then the Tavola, in separate calls.</summary>
        public override void SetData(object obj)
        {
            // Each call sets only one field. The Tavola must come after the DocManager, because
            // its branch ends in Anteprima, which reads docManager.FolderPathTavole.
            if (obj is DocManager manager)
                docManager = manager;
            else if (obj is Documento doc)
                documento = doc;
            else if (obj is Tavola tav)
            {
                tavola = tav;
                // Working on a clone keeps the tavola's own print data unchanged until Commit; if
                // Commit is never called, the edits are dropped.
                datiStampa = tavola.DatiStampa.Clone();
                cmbFormato.EditValue = datiStampa.GetFormato();
                // All three option panels receive the same Opzioni object of the clone.
                ctrlOpzioniDisegno.SetData(datiStampa.Opzioni);
                ctrlOpzioniCartiglio.SetData(datiStampa.Opzioni);
                ctrlOpzioniLegenda.SetData(datiStampa.Opzioni);
                Anteprima();
            }
        }

        public override void Commit()
        {
            // Without an earlier Tavola call there is nothing to write back.
            if (tavola != null)
                tavola.DatiStampa.Copy(datiStampa);
        }

        /// <summary>Reloads the saved drawing and draws the chosen format over it when the options ask for it.</summary>
        private void Anteprima()
        {
            string file = Path.Combine(docManager.FolderPathTavole, tavola.FileVDCL);
            // New clears the view's document first, so a refresh starts from the saved file and
            // not from the previous preview. If the file is absent, the preview holds only the
            // layers and the format.
            vdraw.ActiveDocument.New();
            if (File.Exists(file))
                vdraw.ActiveDocument.Open(file);
            // The layers are made before the drawer below looks up the format and title block
            // layers by name.
            DrawManager.CreateLayers(vdraw.ActiveDocument);
            // With VisualizzaFormato off, only the saved drawing is shown, and the title block,
            // legend and fit options have no effect on the preview.
            if (datiStampa.Opzioni.VisualizzaFormato)
            {
                // Because IFormato is the clone, the drawer reads the sheet size from it and can
                // hand the scale it works out back to it.
                var drawer = new DrawerFormato
                {
                    VdDocument = vdraw.ActiveDocument,
                    IFormato = datiStampa,
                    LayerFormato = vdraw.ActiveDocument.Layers.FindName(ResStampa.LayerFormato),
                    LayerCartiglio = vdraw.ActiveDocument.Layers.FindName(ResStampa.LayerCartiglio),
                    TipoPosizioneCartiglio = datiStampa.Opzioni.TipoPosizioneCartiglio,
                    TipoPosizioneLegenda = datiStampa.Opzioni.TipoPosizioneLegenda,
                    CartiglioPresente = datiStampa.Opzioni.VisualizzaCartiglio,
                    LegendaPresente = datiStampa.Opzioni.VisualizzaLegenda,
                    FattoreScalaLegenda = datiStampa.Opzioni.FattoreScalaLegenda,
                    Adatta = datiStampa.AdattaAFormato
                };
                drawer.DrawFormatoFromZendaro();
            }
            // Zooming after the format is drawn fits both the drawing and the sheet in the view.
            vdraw.ActiveDocument.ZoomExtents();
            vdraw.Redraw();
        }

        private void Stampa()
        {
            // The drawing printed is the one Anteprima last built, while the sheet data is looked
            // up from the format now set in the clone.
            DatiFoglio datiFoglio = DataStoreManagerDatiFogli.GetDatiFoglio(datiStampa.GetFormato());
            StampaHelper.StampaConFiligranaPopup(vdraw.ActiveDocument, tavola.Descrizione, datiFoglio, this,
                ApplicationInfo.IsEducationalVersion, Core.ApplicationData.BaseParametriGenerali.PrinterSettings, true);
        }
    }
}
