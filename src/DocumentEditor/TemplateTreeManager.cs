/*
 * Keeps a DevExpress TreeList in step with a folder tree of RTF documents on disk, and performs
 * create, rename, copy, move and delete operations on both the file system and the tree. Each tree
 * node stores its caption in column 0 and an EditorNode (name, path, folder flag, editable flag,
 * optional open text editor) in column 1. The static helpers read and write that EditorNode, while
 * the instance methods change files or folders first and then update, add or rebuild nodes through
 * AddTreeNode and LoadNodes. In Document mode, files get an ID or GUID segment in their physical
 * name, so uniqueness is checked on the logical document name instead of on the file path. Before
 * an open editor's file is renamed, copied or moved, the user is offered a chance to save its
 * pending changes to the old path.
 */
#region Using directives

using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Solrozo.Stampa.Modelli.Common;

#endregion Using directives

namespace DocumentEditor
{
    public sealed class TemplateTreeManager
    {
        #region Fields

        /// <summary>
        /// Tree shared by every instance method; nodes are appended to it, looked up in it by path,
        /// focused and deleted.
        /// </summary>
        TreeList _tree;
        /// <summary>
        /// Only the Document value changes behaviour in this class; Standard and Template take the
        /// same plain-file-name branches everywhere.
        /// </summary>
        ManagementType _tipoGestione;

        #endregion Fields

        #region Enums

        public enum ManagementType
        {
            Standard,
            Template,
            Document,
        }

        #endregion Enums

        #region Constructors

        /// <summary>
        /// The tree is expected to have at least two columns, because nodes are created with a
        /// caption value and an EditorNode value.
        /// </summary>
        public TemplateTreeManager(TreeList tree, ManagementType gestione)
        {
            _tree = tree;
            TipoGestione = gestione;
        }

        #endregion Constructors

        #region Properties

        public ManagementType TipoGestione
        {
            get { return _tipoGestione; }
            set { _tipoGestione = value; }
        }

        #endregion Properties

        #region Metodi Privati

        /// <summary>
        /// Depth-first search from the given node for the first node whose stored path equals the
        /// given string exactly (ordinal, case-sensitive); returns null when none matches.
        /// </summary>
        TreeListNode GetNode(TreeListNode node, string path)
        {
            if (GetNodePath(node) == path)
                return node;

            foreach (TreeListNode n in node.Nodes)
            {
                TreeListNode retnode = GetNode(n, path);
                if (retnode != null)
                    return retnode;
            }

            return null;
        }

        /// <summary>
        /// Searches every root of the tree in order using the recursive overload; a path that is
        /// not loaded in the tree yields null.
        /// </summary>
        TreeListNode GetNode(string path)
        {
            foreach (TreeListNode n in _tree.Nodes)
            {
                TreeListNode retnode = GetNode(n, path);
                if (retnode != null)
                    return retnode;
            }
            return null;
        }

        #endregion Metodi Privati

        #region Metodi Pubblici Static

        /// <summary>
        /// Column 1 holds the EditorNode set by AddTreeNode; a missing or different value gives
        /// null, which every helper below treats as "no data".
        /// </summary>
        public static EditorNode GetItemData(TreeListNode node)
        {
            return node.GetValue(1) as EditorNode;
        }

        /// <summary>
        /// Nodes without an EditorNode count as not editable.
        /// </summary>
        public static bool IsNodeEditable(TreeListNode node)
        {
            EditorNode info = GetItemData(node);
            if (info != null)
                return info.IsEditable;
            return false;
        }

        public static bool IsFolderNode(TreeListNode node)
        {
            EditorNode info = GetItemData(node);
            return info != null ? info.IsCartella : false;
        }

        /// <summary>
        /// Anything not marked as a folder counts as a file, including nodes with no EditorNode at
        /// all.
        /// </summary>
        public static bool IsFileNode(TreeListNode node)
        {
            return !IsFolderNode(node);
        }

        /// <summary>
        /// Returns an empty string rather than null when the node has no data.
        /// </summary>
        public static string GetNodeName(TreeListNode node)
        {
            EditorNode info = GetItemData(node);
            if (info != null)
                return info.Name;
            return string.Empty;
        }

        /// <summary>
        /// Updates both the stored name and the visible caption; on a node without an EditorNode
        /// nothing is changed.
        /// </summary>
        public static void SetNodeName(TreeListNode node, string name)
        {
            EditorNode info = GetItemData(node);
            if (info != null)
            {
                info.Name = name;
                //fa si che vengano effettuati i controlli sul valore (controllo nome documento duplicato, ecc.)
                node.SetValue(0, name);
            }
        }

        /// <summary>
        /// Every file-system operation in this class reads its source path through here, so an
        /// empty result means the node has no EditorNode.
        /// </summary>
        public static string GetNodePath(TreeListNode node)
        {
            EditorNode info = GetItemData(node);
            if (info != null)
                return info.Path;
            return string.Empty;
        }

        /// <summary>
        /// Changes only the stored path; the caption is left as it is.
        /// </summary>
        public static void SetNodePath(TreeListNode node, string path)
        {
            EditorNode info = GetItemData(node);
            if (info != null)
                info.Path = path;
        }

        #endregion Metodi Pubblici Static

        #region Metodi Pubblici

        /// <summary>
        /// Builds the new path in the same directory from the trimmed name. For example,
        /// "C:\M\Old.rtf" renamed to " New " becomes "C:\M\New" plus the RTF extension constant,
        /// while in Document mode the document ID is placed in between, giving "New.&lt;ID&gt;"
        /// plus the extension.
        /// </summary>
        public void RenameDocument(TreeListNode node, string newName)
        {
            try
            {
                newName = newName.Trim();
                string fileName = GetNodePath(node);
                string newFilePath = Path.Combine(Path.GetDirectoryName(fileName), newName) + UiStrings.RTFExtension;

                if (_tipoGestione == ManagementType.Document)
                {
                    EditorNode treeFilePath = GetItemData(node);
                    DocumentoStampa doc = new DocumentoStampa(DocumentoStampa.OriginiDocumento.DBFileSystem, treeFilePath.Path);
                    newFilePath = Path.Combine(Path.GetDirectoryName(fileName), newName) + "." + doc.ID + UiStrings.RTFExtension;
                }

                // Identical old and new paths mean nothing to do, so no prompt, move or caption
                // change happens.
                if (fileName != newFilePath)
                {
                    EditorNode info = GetItemData(node);

                    if (info != null)
                    {
                        //task #9169 - prima di rinominare il documento, se ha modifiche in sospeso, 
                        //propone di salvarle. in caso contrario vengono salvate con il nome del documento originale
                        if (info.CtrlTextEditor != null)
                        {
                            if (info.CtrlTextEditor.Modified)
                            {
                                if (MessageBox.Show(EditorStrings.DocumentoModificato,
                                    EditorStrings.SalvaModifiche,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                                {

                                    // The save goes to the old path, which must happen before
                                    // File.Move so the saved content travels with the file; a
                                    // failed save is turned into an IOException and handled by the
                                    // rename-failed branch below.
                                    var success = info.CtrlTextEditor.SaveDocument(info.Path);
                                    if (!success)
                                        throw new IOException();

                                    //se l'utente ha scelto di salvare le modifiche effettuate sul documento, poi lo disabilita di nuovo
                                    info.CtrlTextEditor.Modified = false;
                                }
                            }
                        }
                    }

                    // The order is move, then path, then caption, then reopen, so the editor
                    // reloads from the file's new location.
                    File.Move(fileName, newFilePath);

                    //imposta il nuovo path
                    SetNodePath(node, newFilePath);
                    SetNodeName(node, newName);

                    if (info != null && info.CtrlTextEditor != null)
                        info.CtrlTextEditor.OpenDocument(info.Path);
                }
            }
            catch (IOException)
            {
                // Because the node's path is only updated after a successful move, this resets the
                // caption to the name taken from the path still stored on the node.
                DialogResult msgres = MessageBox.Show(UiStrings.ImpossibileRinominareModello, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                //lo rimette come prima...non ha cambiato niente
                string path = GetNodePath(node);
                SetNodeName(node, Path.GetFileNameWithoutExtension(path));
            }
            catch (Exception ex)
            {
                DialogResult msgres = MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                //lo rimette come prima...non ha cambiato niente
                string path = GetNodePath(node);
                SetNodeName(node, Path.GetFileNameWithoutExtension(path));
            }
        }

        /// <summary>
        /// Appends " *" to the caption while the attached editor has unsaved changes; nodes without
        /// an editor are left untouched.
        /// </summary>
        public static void RefreshNodeCaption(TreeListNode node)
        {
            EditorNode info = GetItemData(node);
            if (info != null)
            {
                if (info.CtrlTextEditor != null)
                {
                    if (info.CtrlTextEditor.Modified)
                        node.SetValue(0, info.Name + " *");
                    else
                        node.SetValue(0, info.Name);
                }
            }
        }

        /// <summary>
        /// The new document goes into the selected folder, or into the folder containing the
        /// selected file.
        /// </summary>
        public void CreateDocument(TreeListNode node)
        {
            try
            {
                TreeListNode parent = null;
                if (IsFolderNode(node))
                    parent = node;
                else
                    parent = node.ParentNode;

                int num = 1;
                string parentpath = GetNodePath(parent);
                string filename = UiStrings.NuovoModello;
                string newfilepath = string.Empty;

                // In Document mode the physical name always contains a fresh GUID, so the loop
                // only ensures that no document in the folder already carries the same logical
                // name. The first clash tries the numbered format with 1, then 2, and so on.
                if (_tipoGestione == ManagementType.Document)
                {
                    EditorNode treeFilePath = GetItemData(parent);
                    while (CheckFilenameExists(filename, parentpath))
                        filename = string.Format(UiStrings.NuovoModello_n, num++);

                    newfilepath = Path.Combine(parentpath, filename + "." + Guid.NewGuid().ToString() + UiStrings.RTFExtension);
                }
                else
                {
                    // Outside Document mode the physical file name is the display name, so the
                    // loop probes the disk until a free name is found.
                    newfilepath = Path.Combine(parentpath, filename + UiStrings.RTFExtension);
                    while (File.Exists(newfilepath))
                    {
                        filename = string.Format(UiStrings.NuovoModello_n, num++);
                        newfilepath = Path.Combine(parentpath, filename + UiStrings.RTFExtension);
                    }
                }

                // Creates an empty file and closes the handle immediately, so the file is not left
                // locked before the editor opens it.
                File.Create(newfilepath).Close();
                _tree.FocusedNode = AddTreeNode(parent, filename, newfilepath, false, true);
            }
            catch (Exception ex)
            {
                DialogResult msgres = MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as CreateDocument, using the header name and the numbered header format
        /// instead of the document ones.
        /// </summary>
        public void CreateHeader(TreeListNode node)
        {
            try
            {
                TreeListNode parent = null;
                if (IsFolderNode(node))
                    parent = node;
                else
                    parent = node.ParentNode;

                int num = 1;
                string parentpath = GetNodePath(parent);
                string filename = UiStrings.NuovaTestata;
                string newfilepath = string.Empty;

                if (_tipoGestione == ManagementType.Document)
                {
                    EditorNode treeFilePath = GetItemData(parent);
                    while (CheckFilenameExists(filename, parentpath))
                        filename = string.Format(UiStrings.NuovaTestata_n, num++);

                    newfilepath = Path.Combine(parentpath, filename + "." + Guid.NewGuid().ToString() + UiStrings.RTFExtension);
                }
                else
                {
                    newfilepath = Path.Combine(parentpath, filename + UiStrings.RTFExtension);
                    while (File.Exists(newfilepath))
                    {
                        filename = string.Format(UiStrings.NuovaTestata_n, num++);
                        newfilepath = Path.Combine(parentpath, filename + UiStrings.RTFExtension);
                    }
                }

                File.Create(newfilepath).Close();
                _tree.FocusedNode = AddTreeNode(parent, filename, newfilepath, false, true);
            }
            catch (Exception ex)
            {
                DialogResult msgres = MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The given node is used directly as the parent without a folder check. The loop tries the
        /// plain folder name, then the numbered format starting at 1 until the directory does not
        /// exist.
        /// </summary>
        public void CreateFolder(TreeListNode node)
        {
            try
            {
                int num = 1;
                string parentpath = GetNodePath(node);
                string foldername = UiStrings.NuovaCartella;
                string newfolderpath = Path.Combine(parentpath, foldername);

                while (Directory.Exists(newfolderpath))
                {
                    foldername = string.Format(UiStrings.NuovaCartella_n, num++);
                    newfolderpath = Path.Combine(parentpath, foldername);
                }

                Directory.CreateDirectory(newfolderpath);
                _tree.FocusedNode = AddTreeNode(node, foldername, newfolderpath, true, true);
            }
            catch (Exception ex)
            {
                DialogResult msgres = MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The confirmation defaults to No; the file is deleted before the node, so if the delete
        /// throws, the node stays in the tree.
        /// </summary>
        public void DeleteDocument(TreeListNode node)
        {
            DialogResult msgres = MessageBox.Show(string.Format(UiStrings.VuoiEliminareModello, GetNodeName(node)), UiStrings.ATTENZIONE, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (msgres == DialogResult.Yes)
            {
                try
                {
                    File.Delete(GetNodePath(node));
                    _tree.DeleteNode(node);
                }
                catch (Exception ex)
                {
                    DialogResult msgerr = MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Only editable folders can be deleted, and then recursively with all their content;
        /// read-only folders only get a message showing the directory's last path segment.
        /// </summary>
        public void DeleteFolder(TreeListNode node)
        {
            if (IsNodeEditable(node))
            {
                DialogResult msgres = MessageBox.Show(string.Format(UiStrings.VuoiEliminareCartella, GetNodeName(node)), UiStrings.ATTENZIONE, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (msgres == DialogResult.Yes)
                {
                    try
                    {
                        Directory.Delete(GetNodePath(node), true);
                        _tree.DeleteNode(node);
                    }
                    catch (Exception ex)
                    {
                        DialogResult msgerr = MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                string path = GetNodePath(node);
                DialogResult msgres = MessageBox.Show(string.Format(UiStrings.ImpossibileEliminareCartellaProgramma, new DirectoryInfo(path).Name), UiStrings.ATTENZIONE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// In Document mode the name comes from the document object built on the path; otherwise it
        /// is the file name with its extension.
        /// </summary>
        public string GetDisplayName(string path)
        {
            string filename = string.Empty;
            if (_tipoGestione == ManagementType.Document)
            {
                DocumentoStampa doc = new DocumentoStampa(path);
                filename = doc.NameExt;
            }
            else
            {
                filename = Path.GetFileName(path);
            }

            return filename;
        }

        public void RenameFolder(TreeListNode node, string newName)
        {
            try
            {
                newName = newName.Trim();
                string folderName = GetNodePath(node);
                // The parent directory is taken up to the last backslash, so a path with no
                // backslash makes Substring throw, which is reported by the general catch.
                string newpath = Path.Combine(folderName.Substring(0, folderName.LastIndexOf('\\')), newName);

                if (folderName != newpath)
                {
                    //task #9169 - prima di rinominare la cartella, eventuali documenti che hanno modifiche in sospeso,
                    //propone di salvarle. in caso contrario vengono salvate con il nome del documento originale
                    foreach (TreeListNode n in node.Nodes)
                    {
                        EditorNode info = n.GetValue(1) as EditorNode;

                        if (info != null)
                        {
                            if (info.CtrlTextEditor != null)
                            {
                                if (info.CtrlTextEditor.Modified)
                                {
                                    if (MessageBox.Show(EditorStrings.DocumentoModificato,
                                        EditorStrings.SalvaModifiche,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                    {

                                        var success = info.CtrlTextEditor.SaveDocument(info.Path);
                                        if (!success)
                                            throw new IOException();

                                        //se l'utente ha scelto di salvare le modifiche effettuate sul documento, poi lo disabilita di nuovo
                                        info.CtrlTextEditor.Modified = false;
                                    }
                                }
                            }
                        }
                    }

                    // After the move, the old children hold stale paths, so they are cleared and
                    // reloaded from the new location as editable with files shown.
                    Directory.Move(folderName, newpath);

                    //imposta il nuovo path
                    SetNodePath(node, newpath);
                    //ripopola il nodo
                    node.Nodes.Clear();
                    LoadNodes(newpath, node, true, true);
                }
            }
            catch (IOException)
            {
                MessageBox.Show(UiStrings.ImpossibileRinominareCartella, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                //lo rimette come prima...non ha cambiato niente
                string path = GetNodePath(node);
                // The last path segment after the final backslash is taken as the caption, for
                // example "C:\A\B" gives "B".
                int pos = path.LastIndexOf('\\') + 1;
                string newname = path.Substring(pos, path.Length - pos);

                SetNodeName(node, newname);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                //lo rimette come prima...non ha cambiato niente
                string path = GetNodePath(node);
                int pos = path.LastIndexOf('\\') + 1;
                string newname = path.Substring(pos, path.Length - pos);
                SetNodeName(node, newname);
            }
        }

        /// <summary>
        /// Compares the logical name of every file directly in the directory (not subfolders) with
        /// the candidate, using a case-sensitive comparison; true on the first match.
        /// </summary>
        private bool CheckFilenameExists(string filename, string directory)
        {
            foreach (string file in Directory.GetFiles(directory))
            {
                DocumentoStampa doc = new DocumentoStampa(DocumentoStampa.OriginiDocumento.DBFileSystem, file);
                if (doc.Name == filename)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Copies a file next to itself under a free name. Pending edits are offered for saving
        /// first, so the copy contains them.
        /// </summary>
        public void CopyDocument(TreeListNode node)
        {
            try
            {
                EditorNode info = node.GetValue(1) as EditorNode;
                if (info != null && info.IsEditable)
                {
                    //task #9169 - prima di copiare, se ha modifiche in sospeso, propone di salvarle
                    if (info.CtrlTextEditor != null)
                    {
                        if (info.CtrlTextEditor.Modified)
                        {
                            if (MessageBox.Show(EditorStrings.DocumentoModificato,
                                EditorStrings.SalvaModifiche,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                var success = info.CtrlTextEditor.SaveDocument(info.Path);
                                if (!success)
                                    throw new IOException();

                                //se l'utente ha scelto di salvare le modifiche effettuate sul documento, poi lo disabilita di nuovo
                                info.CtrlTextEditor.Modified = false;

                                //imposta il caption per visualizzare le modifiche
                                node.SetValue(0, info.Name);
                            }
                        }
                    }
                }

                // The copy always goes into the source node's parent folder.
                TreeListNode parent = node.ParentNode;
                string parentpath = GetNodePath(parent);
                string filename = string.Empty;
                string newfilepath = string.Empty;

                if (_tipoGestione == ManagementType.Document)
                {
                    // Read-only nodes are opened with the FileSystem origin and editable ones with
                    // DBFileSystem, and the logical name is taken from that document.
                    filename = new DocumentoStampa(info.IsEditable ? DocumentoStampa.OriginiDocumento.DBFileSystem : DocumentoStampa.OriginiDocumento.FileSystem, info.Path).Name;
                    int num = 1;
                    // The suffix is appended to the growing name, so "X" clashing twice becomes
                    // "X_1" and then "X_1_2"; the GUID keeps the physical name unique.
                    while (CheckFilenameExists(filename, parentpath))
                        filename = string.Format("{0}_{1}", filename, num++);

                    newfilepath = Path.Combine(parentpath, filename + "." + Guid.NewGuid().ToString() + UiStrings.RTFExtension);

                    // The node is appended and focused before File.Copy runs.
                    _tree.FocusedNode = AddTreeNode(parent, filename, newfilepath, false, true);

                    File.Copy(GetNodePath(node), newfilepath, false);
                }
                else
                {
                    filename = Path.GetFileNameWithoutExtension(GetNodePath(node));
                    newfilepath = Path.Combine(parentpath, filename + UiStrings.RTFExtension);
                    int num = 1;
                    // Here the suffix is built from the original base name each time, giving
                    // "X_1", then "X_2".
                    string name = filename;
                    while (File.Exists(newfilepath))
                    {
                        filename = string.Format("{0}_{1}", name, num++);
                        newfilepath = Path.Combine(parentpath, filename + UiStrings.RTFExtension);
                    }

                    _tree.FocusedNode = AddTreeNode(parent, filename, newfilepath, false, true);
                    
                    File.Copy(GetNodePath(node), newfilepath, false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when the source and target paths are equal (nothing is done) or the
        /// operation succeeds. Returns false when the pending-edit save fails or the file operation
        /// throws.
        /// </summary>
        public bool TransferDocument(TreeListNode node, string path, bool isMoveFile)
        {
            bool ret = true;
            string currpath = GetNodePath(node);
            if (currpath != path)
            {
                EditorNode info = node.GetValue(1) as EditorNode;

                //task #9169 - prima di copiare o spostare, se ha modifiche in sospeso, propone di salvarle
                if (info != null && info.CtrlTextEditor != null)
                {
                    if (info.CtrlTextEditor.Modified)
                    {
                        if (MessageBox.Show(EditorStrings.DocumentoModificato,
                            EditorStrings.SalvaModifiche,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            var success = info.CtrlTextEditor.SaveDocument(info.Path);
                            if (!success)
                                return false;

                            //se l'utente ha scelto di salvare le modifiche effettuate sul documento, poi lo disabilita di nuovo
                            info.CtrlTextEditor.Modified = false;

                            //imposta il caption per visualizzare le modifiche
                            node.SetValue(0, info.Name);
                        }
                    }
                }

                try
                {
                    // A move removes the source node, while a copy leaves it and refuses to
                    // overwrite an existing target.
                    if (isMoveFile)
                    {
                        File.Move(currpath, path);

                        //cancella il nodo della treeview
                        _tree.DeleteNode(node);
                    }
                    else
                        File.Copy(currpath, path, false);

                    //founded Node to select after copy/move
                    string filename = Path.GetFileNameWithoutExtension(path);
                    string directory = Path.GetDirectoryName(path);
                    // The new node is added only if the target directory is present in the tree;
                    // otherwise the file is still moved or copied but no node appears.
                    TreeListNode dirNode = GetNode(directory);

                    if (dirNode != null)
                    {
                        _tree.FocusedNode = AddTreeNode(dirNode, filename, path, false, true);
                    }
                }
                catch (IOException)
                {
                    DialogResult msgres = MessageBox.Show(UiStrings.ImpossibileCopiareModello, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = false;
                }
                catch (Exception ex)
                {
                    DialogResult msgres = MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Pending edits in direct child nodes are offered for saving before anything else, even
        /// when the target path equals the current one. A failed save returns false before the
        /// folder is touched.
        /// </summary>
        public bool MoveFolder(TreeListNode node, string path)
        {
            foreach (TreeListNode n in node.Nodes)
            {
                EditorNode info = n.GetValue(1) as EditorNode;

                //task #9169 - prima di spostare la cartella, eventuali documenti che hanno
                //modifiche in sospeso, propone di salvarle
                if (info != null)
                {
                    if (info.CtrlTextEditor != null)
                    {
                        if (info.CtrlTextEditor.Modified)
                        {
                            if (MessageBox.Show(EditorStrings.DocumentoModificato,
                                EditorStrings.SalvaModifiche,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                var success = info.CtrlTextEditor.SaveDocument(info.Path);
                                if (!success)
                                    return false;

                                //se l'utente ha scelto di salvare le modifiche effettuate sul documento, poi lo disabilita di nuovo
                                info.CtrlTextEditor.Modified = false;

                                //imposta il caption per visualizzare le modifiche
                                n.SetValue(0, info.Name);
                            }
                        }
                    }
                }
            }

            bool ret = true;
            string currpath = GetNodePath(node);
            if (currpath != path)
            {
                try
                {
                    Directory.Move(currpath, path);
                    //cancella il nodo della treeview
                    _tree.DeleteNode(node);

                    //task #9176 - seleziona il nuovo nodo spostato
                    int pos = path.LastIndexOf('\\') + 1;
                    string newname = path.Substring(pos, path.Length - pos);

                    pos = path.LastIndexOf('\\') + 1;
                    string newparentPath = path.Substring(0, pos - 1);

                    // The moved folder is re-added under its new parent node and filled from disk;
                    // if the parent is not in the tree, the folder is moved but not shown.
                    TreeListNode dirNode = GetNode(newparentPath);
                    if (dirNode != null)
                    {
                        _tree.FocusedNode = AddTreeNode(dirNode, newname, path, true, true);
                        
                        //ripopola il nodo
                        LoadNodes(path, _tree.FocusedNode, true, true);
                    }
                }
                catch (IOException)
                {
                    DialogResult msgres = MessageBox.Show(UiStrings.ImpossibileSpostareCartella, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, UiStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Stores the caption in column 0 and the EditorNode in column 1, which is where
        /// GetItemData reads it.
        /// </summary>
        public TreeListNode AddTreeNode(TreeListNode parentNode, string name, string path, bool isCartella, bool isEditable)
        {
            EditorNode info = new EditorNode();
            info.IsEditable = isEditable;
            info.IsCartella = isCartella;
            info.Name = name;
            info.Path = path;

            TreeListNode retNode = _tree.AppendNode(new object[] { info.Name, info }, parentNode);

            // Image index is 0 for an editable folder, 1 for an editable file, 2 for a read-only
            // file and 3 for a read-only folder; the same index is used for the selected state.
            int index = 0;
            if (isCartella == false)
            {
                index = 1;
                if (isEditable == false)
                    index = 2;
            }
            else
            {
                if (isEditable == false)
                    index = 3;
            }

            retNode.ImageIndex = index;
            retNode.SelectImageIndex = index;

            return retNode;
        }

        /// <summary>
        /// Recursively fills a node from disk, subfolders first with the isEditable flag, then
        /// files marked editable only when mostrafiles is true.
        /// </summary>
        public void LoadNodes(string percorso, TreeListNode nodoradice, bool isEditable, bool mostrafiles)
        {
            try
            {
                foreach (string dir in Directory.GetDirectories(percorso))
                {
                    int pos = dir.LastIndexOf('\\') + 1;
                    string name = dir.Substring(pos, dir.Length - pos);

                    TreeListNode sub = AddTreeNode(nodoradice, name, dir, true, isEditable);
                    // Each subfolder's files are loaded through the recursive call, before the
                    // current folder's own files.
                    LoadNodes(dir, sub, isEditable, mostrafiles);
                }

                foreach (string file in Directory.GetFiles(percorso))
                {
                    // In Document mode, the caption and stored path come from the document object,
                    // and mostrafiles also selects its origin.
                    if (_tipoGestione == ManagementType.Document)
                    {
                        DocumentoStampa doc = new DocumentoStampa(mostrafiles ? DocumentoStampa.OriginiDocumento.DBFileSystem : DocumentoStampa.OriginiDocumento.FileSystem, file);
                        TreeListNode nodefile = AddTreeNode(nodoradice, doc.Descrizione, doc.FilePath, false, mostrafiles);
                    }
                    else
                    {
                        string name = Path.GetFileNameWithoutExtension(file);
                        TreeListNode nodefile = AddTreeNode(nodoradice, name, file, false, mostrafiles);
                    }
                }              
            }
            catch { }
        }

        #endregion Metodi Pubblici
    }
}
