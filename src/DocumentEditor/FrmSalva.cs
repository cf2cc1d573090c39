using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.IO;
using System.Windows.Forms;

namespace DocumentEditor
{
    public sealed partial class FrmSalva : XtraForm
    {
        #region Enumerazioni

        public enum FormMode
        {
            // Salva un nuovo modello
            Create = 0,

            // sposta un modello
            Move = 1,

            // sposta una cartella
            Select = 2
        }

        #endregion

        #region Campi privati

        /// <summary>
        /// Richiesta situazione
        /// </summary>
        private FormMode _privateRequestType;

        /// <summary>
        /// Nodo del modello su cui operare
        /// </summary>
        private TreeListNode CHECKFINALNODE = null;

        /// <summary>
        /// Gestore modelli
        /// </summary>
        private TemplateTreeManager documentiModelli;

        /// <summary>Viene utilizzata per controllare che verrebbe sovrascritta sulle cartelle protette</summary>
        private bool _InitCheckModelloDestination = false;

        #endregion

        #region Costruttori e distruttori

        public FrmSalva(TemplateTreeManager ParentForm)
        {
            InitializeComponent();
            documentiModelli = ParentForm;
        }

        #endregion

        #region Metodi e funzioni public

        /// <summary>
        /// Mostra il form per selezionare dove salvare il modello
        /// </summary>
        public void Initialize(string rootDirectory, FormMode requestType, TreeListNode lastNode, bool CheckModelloDestination)
        {
            // Togli prima la registrazione all'evento del nodo changed
            tvModelli.FocusedNodeChanged -= tvModelli_FocusedNodeChanged;

            // These fields must be set before MostraNomeFile runs below, because it reads the mode
            // and the source node.
            _privateRequestType = requestType;
            CHECKFINALNODE = lastNode;
            _InitCheckModelloDestination = CheckModelloDestination;

            // Clearing also removes the placeholder nodes the designer appends, so the tree holds
            // only the real folder structure.
            tvModelli.Nodes.Clear();

            // Aggiunge il nodo personalizzati come cartella protetta
            TreeListNode personalizzati = tvModelli.AppendNode(new object[] { UiStrings.PERSONALIZZATI, rootDirectory, true }, null);
            // The try/catch wraps the whole loop, so an unreadable folder stops the scan of its
            // remaining siblings too. The tree is then left partial, with no error shown.
            AttivaCreaAlberaturaFolderASC(rootDirectory, personalizzati);
            personalizzati.ExpandAll();

            switch (_privateRequestType)
            {
                case FormMode.Create:
                    Text = UiStrings.CopiaIn;
                    // Only Create lets the user edit the name. Move and Select use the name
                    // computed for the chosen folder.
                    txtNomeModello.Properties.ReadOnly = false;
                    break;
                case FormMode.Move:
                    Text = UiStrings.SpostaIn;
                    txtNomeModello.Properties.ReadOnly = true;
                    break;
                case FormMode.Select:
                    Text = UiStrings.SpostaIn;
                    txtNomeModello.Properties.ReadOnly = true;
                    break;
            }

            // Modifica il testo del nome file
            MostraNomeFile();

            // Aggangia l'eventuale modifica del nodo
            tvModelli.FocusedNodeChanged += tvModelli_FocusedNodeChanged;
        }

        #endregion

        #region Campi e property private

        /// <summary>
        /// Restituisce il nome del modello di base
        /// </summary>
        private string _privateModelName
        {
            get
            {
                // This is read again on every access, so getFileName always builds its candidates
                // from the current source node.
                return TemplateTreeManager.GetNodeName(CHECKFINALNODE);
            }
        }

        #endregion

        #region Metodi e funzioni private

        /// <summary>
        /// Restituisca il nome valido (ovvero senza duplicati) per il nuovo file nella cartella selezionata
        /// </summary>
        private string getFileName(string GetDirectory)
        {
            string FileName = _privateModelName;
            int StartSuffix = 1;

            // Candidates are tried in order: the plain name first, then name_1, name_2 and so on
            // until no file with the RTF extension exists in the folder. With "Lettera.rtf" and
            // "Lettera_1.rtf" present, the result is "Lettera_2".
            while (File.Exists(Path.Combine(GetDirectory, FileName + UiStrings.RTFExtension)))
            {
                FileName = string.Format("{0}_{1}", _privateModelName, StartSuffix++);
            }
            return FileName;
        }

        /// <summary>
        /// Crea l'alberatura delle cartelle a partire dalla cartella specificata
        /// La funzione si richiama in ricorsione su tutte le directory
        /// </summary>
        private void AttivaCreaAlberaturaFolderASC(String path, TreeListNode currentNode)
        {
            //
            // Controllo gli errori in quanto la funzione è chiamata in ricorsione
            // ed in alcuni caso non ha i permessi per entrare in una directory; questo
            // gestisce lo scenario
            //
            try
            {
                //  Creo tutte le directory all'interno del percorso specificato.
                foreach (string directory in Directory.GetDirectories(path))
                {
                    // Prende il nome della cartella scartando tutto il path
                    int startPos = directory.LastIndexOf('\\') + 1;
                    // This keeps only the text after the last backslash. For example,
                    // "C:\Modelli\Lettere" gives startPos 11 and folderName "Lettere".
                    string folderName = directory.Substring(startPos, directory.Length - startPos);

                    // Aggiunge il nodo
                    TreeListNode newNode = tvModelli.AppendNode(new object[] { folderName, directory, false }, currentNode);
                    // Index 0 is the only image in imageCollection1, so every folder node shows
                    // the same icon.
                    newNode.ImageIndex = 0;
                    newNode.SelectImageIndex = 0;

                    //ricorsione
                    AttivaCreaAlberaturaFolderASC(directory, newNode);
                }
            }
            catch { }
        }

        /// <summary>Aggiorna il nome del file in base alla cartella selezionata</summary>
        private void MostraNomeFile()
        {
            TreeListNode node = tvModelli.FocusedNode;
            if (node != null)
            {
                // Node values are: 0 = display name, 1 = full directory path, 2 = protected flag.
                // Only the root node is added with the flag set to true.
                string path = node.GetValue(1).ToString();
                // Se sta spostando il nome è quello del modello origine
                if (_privateRequestType == FormMode.Select)
                {
                    // When moving a folder, the source name is shown unchanged, with no free-name
                    // search and no extension.
                    txtNomeModello.Text = _privateModelName;
                }
                else
                    txtNomeModello.Text = getFileName(path);
            }
        }

        /// <summary>
        /// Esegue l'operazione richiesta e chiude il form se riuscita
        /// </summary>
        private void btnSalva_Click(object sender, EventArgs e)
        {
            // The dialog stays open unless the requested operation returns true. An empty name in
            // Create mode also keeps it open.
            bool closethis = false;

            TreeListNode node = tvModelli.FocusedNode;

            // Protected folders are refused only when the caller asked for the check in
            // Initialize.
            if (_InitCheckModelloDestination)
            {
                // Se la cartella è protetta non potrà copiare
                if ((bool)node.GetValue(2))
                {
                    DialogResult dial = MessageBox.Show(string.Format("{0} {1}.", EditorStrings.CopyFileError, node.GetValue(0).ToString()));
                    return;
                }
            }

            if (node != null)
            {
                string file_name = txtNomeModello.Text;
                string directory = TemplateTreeManager.GetNodePath(node);

                // The directory actually used is the full path stored in column 1 of the node.
                directory = node.GetValue(1).ToString();

                switch (_privateRequestType)
                {
                    case FormMode.Create:
                        // Il nome del modello è obbligatorio
                        if (file_name.Length == 0)
                        {
                            DialogResult dial = MessageBox.Show(UiStrings.SpecificareUnNomePerIlModello, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        string newModelName = Path.Combine(directory, file_name + UiStrings.RTFExtension);
                        // Create and Move differ only in the last argument passed to
                        // TransferDocument: false here, true for Move.
                        closethis = documentiModelli.TransferDocument(CHECKFINALNODE, newModelName, false);
                        break;
                    case FormMode.Move:
                        string toMove = Path.Combine(directory, file_name + UiStrings.RTFExtension);
                        closethis = documentiModelli.TransferDocument(CHECKFINALNODE, toMove, true);
                        break;
                    case FormMode.Select:
                        // directory = destinazione
                        directory = Path.Combine(directory, file_name);
                        // Sposta la cartella
                        closethis = documentiModelli.MoveFolder(CHECKFINALNODE, directory);
                        break;
                }
            }

            // Chiude il form
            if (closethis)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Se la cartella selezionata cambia, deve modificare il testo del nome file
        /// </summary>
        private void tvModelli_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Whenever the focused folder changes, the suggested name is recomputed, because the
            // free name depends on which files already exist in that folder.
            MostraNomeFile();
        }

        #endregion
    }
}
