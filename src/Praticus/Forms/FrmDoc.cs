#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Event;
using Praticus.Language;
using Praticus.QuadroElettrico.NetworkElements;
using Praticus.UserControls;
using ResIconDico = Praticus.Resources.ResIconDico;

#endregion

namespace Praticus.Forms
{
    /// <summary>
    /// MDI window of one pratica: it loads the file through its own DocManager and shows the
    /// document tree and data in a CtrlDati.
    /// </summary>
    public class FrmDoc : XtraForm
    {
        #region Attributi

        private DocManager docManager;
        private bool docLoaded;
        private TreeView tvDocumento = null;

        #endregion

        #region Costruttori

        /// <summary>
        /// Opens the document. If loading fails, the document is closed and the form closes itself,
        /// so callers check DocLoaded before showing it; the interface is filled by
        /// LoadUserInterface.
        /// </summary>
        public FrmDoc(string filePath, ConversioneFormato conversione, bool nuovo, bool readOnly)
        {
            docManager = null;
            docLoaded = false;

            InitializeComponent();

            docManager = new DocManager();
            docLoaded = docManager.Load(filePath, conversione, nuovo, readOnly);

            if (docLoaded)
            {
                Text = docManager.FileFullName;
                if (docManager.ReadOnly)
                    Text = Text + " - Sola Lettura";
            }
            else
            {
                docManager.CloseDocument();
                Close();
            }

            Icon = ResIconDico.applicazione;
        }

        #endregion

        #region Eventi

        public event NavigatoreEventHandler NavigatoreEvent;

        public void OnNavigatore(NavigatoreEventArgs e)
        {
            if (NavigatoreEvent != null)
                NavigatoreEvent(this, e);
        }

        #endregion

        #region Proprietà

        /// <summary>
        /// False when the file could not be loaded. The form has then already asked to close.
        /// </summary>
        public bool DocLoaded
        {
            get { return docLoaded; }
        }

        public DocManager DocManager
        {
            get { return docManager; }
        }

        /// <summary>
        /// The control holding the document tree and the data of the selected node.
        /// </summary>
        public CtrlDati ControlloDocumento
        {
            get { return ctrlDati; }
        }

        /// <summary>
        /// The node selected in the document tree, or null before the interface is loaded.
        /// </summary>
        public TreeNode CurrentNode
        {
            get { return tvDocumento != null ? tvDocumento.SelectedNode : null; }
        }

        /// <summary>
        /// True while the Ctrl key is held; a drop of an installation then skips the duplicate
        /// prompt.
        /// </summary>
        public bool ControlPressed
        {
            get { return (ModifierKeys & Keys.Control) == Keys.Control; }
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Fills the tree from the loaded document. Called by the host once MdiParent is set.
        /// </summary>
        public void LoadUserInterface()
        {
            ctrlDati.SetDocManager(docManager);

            // The tree belongs to CtrlDati; its selection drives the host's navigation buttons and
            // the node commands.
            Control[] trovati = ctrlDati.Controls.Find("tvDocumento", true);
            if (trovati.Length > 0 && tvDocumento == null)
            {
                tvDocumento = trovati[0] as TreeView;
                if (tvDocumento != null)
                    tvDocumento.AfterSelect += tvDocumento_AfterSelect;
            }

            ctrlDati.LoadData();
        }

        /// <summary>
        /// Saves through DocManager.Save: SaveAsMode asks the user first (Yes/No/Cancel) and
        /// SaveAsName always asks for the file name. True means the caller may go on, also when
        /// the user chose not to save.
        /// </summary>
        public bool SaveDocument(bool SaveAsMode, bool SaveAsName)
        {
            bool result = docManager.Save(SaveAsMode, SaveAsName);
            if (result)
                Text = docManager.FileFullName;
            return result;
        }

        /// <summary>
        /// Commits the data being edited, without validating it.
        /// </summary>
        public void Commit()
        {
            ctrlDati.Commit();
        }

        /// <summary>
        /// Adds an installation of the given type, built from the program's certification archive,
        /// to the document and to the tree. A type whose module is not licensed shows the purchase
        /// prompt instead.
        /// </summary>
        public void AddCertificazione(TipoCertificazione tipo)
        {
            if (!Praticus.Global.Core.License.GetModuloAttivo(tipo))
            {
                Praticus.Global.Core.License.ShowAcquistaVersioneCompleta("Praticus-37/08");
                return;
            }

            CertificazioneImpianto impianto = DocConverter.GetCertificazioneImpiantoSorgente(tipo);
            if (impianto == null)
            {
                XtraMessageBox.Show("Impossibile caricare il modello dell'impianto.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The same path fixes DocManager.Load makes on the installations it reads.
            impianto.IdInDocumento = Guid.NewGuid().ToString();
            impianto.FullPathNormativa = Path.Combine(docManager.FolderPathNormativa, impianto.FileNormativaRTF);
            foreach (var itemStampa in impianto.StampeImpianto.StampeDocumento)
                itemStampa.FullFileName = Path.Combine(docManager.FolderPathStampe, itemStampa.FileName);
            impianto.ImpostaProtocollo();

            docManager.Documento.Certificazioni.Add(impianto);
            ctrlDati.AggiungiImpianto(impianto);
            docManager.Documento.IsModified = true;
        }

        /// <summary>
        /// Adds a new switchboard under the electrical installation of the selected node.
        /// </summary>
        public void AggiungiQuadro()
        {
            Quadro quadro = new Quadro();
            quadro.Descrizione = "Quadro";
            ctrlDati.AggiungiQuadro(quadro, true);
        }

        /// <summary>
        /// Adds a sheet under the installation of the selected node, its .vdcl written into the
        /// sheets folder: blank, or holding the panel's single-line diagram without its frame, on
        /// the electrical layer (as CtrlDisegnoQuadro.EsportaQuadroSuTavola leaves it).
        /// </summary>
        public void AggiungiTavola(Quadro quadro)
        {
            // CtrlDati.AggiungiTavola adds it only under an installation above the selected node:
            // without one no file is written.
            TreeNode nodo = CurrentNode?.Parent;
            while (nodo != null && !((nodo as BaseNode)?.Data is CertificazioneImpianto))
                nodo = nodo.Parent;
            if (nodo == null)
                return;
            Tavola tavola = new Tavola() { Descrizione = quadro?.Descrizione ?? "<Nuova tavola>", Guid = Guid.NewGuid().ToString(), CreataDaQuadro = quadro != null };
            tavola.FileVDCL = tavola.Guid + ".vdcl";
            using (FrmLoadVD frmVd = new FrmLoadVD())
            {
                VectorDraw.Professional.vdObjects.vdDocument doc = frmVd.CreateEmptyDoc();
                if (quadro != null)
                    doc.Open(Praticus.Global.PathManagerZendaro.FilePathDisegniQuadri);
                DrawManager.CreateLayers(doc);
                quadro?.QuadroDrawer.Draw(doc, docManager.Documento, quadro);
                foreach (VectorDraw.Professional.vdPrimaries.vdFigure entity in doc.ActiveLayOut.Entities)
                {
                    entity.Deleted = entity.Layer.Name == StringheLayer.LayerCorniceQuandro;
                    entity.Layer = doc.Layers.FindName(StringheLayer.LayerElettrico);
                    entity.PenColor.ByLayer = true;
                }
                doc.ClearEraseItems();
                frmVd.SaveVDCL(Path.Combine(docManager.FolderPathTavole, tavola.FileVDCL), string.Empty, "Aggiunta della tavola in corso...", false, 50);
            }
            ctrlDati.AggiungiTavola(tavola, true, true);
        }

        /// <summary>
        /// Adds a copy of the panel, with its own Id and drawing file, to the same installation.
        /// </summary>
        public void DuplicaQuadro(Quadro quadro)
        {
            Quadro copia = new Quadro();
            copia.Copy(quadro);
            copia.Id = Guid.NewGuid().ToString();
            copia.FileVDCL = $"{copia.Id}{Praticus.DAL.Settings.EXT_QUADRO_ELETTRICO}";
            copia.QuadroDrawer = new Praticus.QuadroElettrico.QuadroDrawer();
            ctrlDati.AggiungiQuadro(copia, true);
        }

        public void AggiungiTavolaDaSchema()
        {
            ctrlDati.AggiungiTavolaDaSchema();
        }

        public void AggiornaArchivioSimboli()
        {
            ctrlDati.AggiornaArchivioSimboli();
        }

        public void EliminaNodo()
        {
            ctrlDati.EliminaNodo();
        }

        public void Undo()
        {
            ctrlDati.Undo();
        }

        public void HideAllMessages()
        {
            ctrlDati.HideAllMessages();
        }

        /// <summary>
        /// Rebuilds the document tree from the document.
        /// </summary>
        public void RefreshTreeView()
        {
            ctrlDati.InitTreeView();
        }

        /// <summary>
        /// Checks the data of every installation and walks the user through the findings one by
        /// one, moving the focus to each field.
        /// </summary>
        public void VerificaDatiImmessi()
        {
            ctrlDati.CommmitDatiControllo();

            Validatore validatore = docManager.Documento.GetValidatore();
            List<DatoDaValidare> dati = new List<DatoDaValidare>();
            foreach (CertificazioneImpianto impianto in docManager.Documento.Certificazioni)
                dati.AddRange(validatore.ValidaCertificazione(impianto));

            if (dati.Count == 0)
            {
                XtraMessageBox.Show("Non sono stati trovati dati mancanti o non validi.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            for (int i = 0; i < dati.Count; i++)
            {
                DatoDaValidare dato = dati[i];
                // Findings specific to the installation type may name no field; the focus then
                // stays where it is.
                if (dato.Categoria != null && dato.CampoInput != null)
                    ctrlDati.FocusDatoDaValidare(dato);

                string msg = string.Format("Segnalazione {0} di {1}:\n{2}", i + 1, dati.Count, dato.DescrizioneNonConsistenza);
                MessageBoxIcon icona = dato.Gravita == 1 ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
                if (i == dati.Count - 1)
                {
                    XtraMessageBox.Show(msg, Text, MessageBoxButtons.OK, icona);
                }
                else if (XtraMessageBox.Show(msg + "\n\nPassare alla segnalazione successiva?", Text, MessageBoxButtons.YesNo, icona) != DialogResult.Yes)
                {
                    break;
                }
            }
        }

        #endregion

        #region Event

        private void ctrlDati_NavigatoreEvent(object sender, NavigatoreEventArgs e)
        {
            OnNavigatore(e);
        }

        /// <summary>
        /// Context-menu requests of the tree that this window serves: add installation, switchboard,
        /// sheet (blank or from a panel) or attachment, duplicate a panel, delete node.
        /// </summary>
        private void ctrlDati_ContextMenuEvent(object sender, ContextMenuEventArgs e)
        {
            switch (e.Action)
            {
                case ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_IMPIANTO:
                    if (e.Data is TipoCertificazione tipo)
                        AddCertificazione(tipo);
                    break;
                case ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_QUADRO:
                    AggiungiQuadro();
                    break;
                case ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_ALLEGATO:
                    ctrlDati.AggiungiAllegato();
                    break;
                case ContextMenuEventArgs.ContextMenuAction.ELIMINA_NODO:
                    EliminaNodo();
                    break;
                case ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_TAVOLA:
                    AggiungiTavola(null);
                    break;
                case ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_TAVOLA_DA_QUADRO:
                    AggiungiTavola(e.Data as Quadro);
                    break;
                case ContextMenuEventArgs.ContextMenuAction.DUPLICA_QUADRO:
                    DuplicaQuadro((Quadro)e.Data);
                    break;
            }
        }

        /// <summary>
        /// A change marks the document modified and turns the host's Undo on; a reset (after
        /// loading or an undo) turns Undo off.
        /// </summary>
        private void ctrlDati_ModifiedData(bool modified)
        {
            if (modified)
                docManager.Documento.IsModified = true;
            FrmMain main = MdiParent as FrmMain;
            if (main == null)
                return;
            if (modified)
                main.SetUndoButtonState();
            else
                main.UnSetUndoButtonState();
        }

        /// <summary>
        /// Refreshes the host's node commands, then tells it which navigation buttons apply to the
        /// new node (the refresh turns them all on).
        /// </summary>
        private void tvDocumento_AfterSelect(object sender, TreeViewEventArgs e)
        {
            FrmMain main = MdiParent as FrmMain;
            if (main != null)
                main.ImpostaToolbar();

            TreeNode node = tvDocumento.SelectedNode;
            if (node != null)
                OnNavigatore(new NavigatoreEventArgs(node.NextVisibleNode != null, node.PrevVisibleNode != null));
        }

        /// <summary>
        /// Pending edits are committed first; a new or modified document then asks whether to
        /// save, and Cancel (or a failed save) keeps the window open.
        /// </summary>
        private void FrmDoc_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!docLoaded)
                return;

            ctrlDati.CommmitDatiControllo();
            if (docManager.SaveBeforeClose() && !SaveDocument(true, false))
                e.Cancel = true;
        }

        /// <summary>
        /// Releases the file lock and the temporary files of the document.
        /// </summary>
        private void FrmDoc_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (docLoaded)
                docManager.CloseDocument();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctrlDati = new Praticus.UserControls.CtrlDati();
            this.SuspendLayout();
            // 
            // ctrlDati
            // 
            this.ctrlDati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDati.Location = new System.Drawing.Point(0, 0);
            this.ctrlDati.Name = "ctrlDati";
            this.ctrlDati.Size = new System.Drawing.Size(971, 534);
            this.ctrlDati.TabIndex = 0;
            this.ctrlDati.NavigatoreEvent += new Praticus.Event.NavigatoreEventHandler(this.ctrlDati_NavigatoreEvent);
            this.ctrlDati.ContextMenuEvent += new Praticus.Event.ContextMenuEventHandler(this.ctrlDati_ContextMenuEvent);
            this.ctrlDati.ModifiedData += (sender, e) => this.ctrlDati_ModifiedData(e.Modified);
            // 
            // FrmDoc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(971, 534);
            this.Controls.Add(this.ctrlDati);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "FrmDoc";
            this.Text = "Documento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDoc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDoc_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private Praticus.UserControls.CtrlDati ctrlDati;
    }
}
