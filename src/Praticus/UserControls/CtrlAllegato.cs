/*
 * Edits one attachment record: its title, description, author and date, plus one file kept in a
 * folder that a document manager supplies. A DocManager must reach SetData before an Allegato
 * does, because LoadData combines the folder with the file name and also makes a temporary backup
 * of the current file. Editor change handlers write straight into the attachment and set
 * commitRequired. Commit copies the editor values again and marks the document modified, while
 * Undo puts back the backed-up file or removes one attached since loading. The attach, delete and
 * full-screen buttons are switched on and off to match whether a file is present.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Praticus.Event;
using Praticus.Forms;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Praticus.UserControls;

public class CtrlAllegato : CtrlBasePraticus
{
        /// <summary>
        /// Set by every editor change handler and by attaching or deleting a file, and cleared by
        /// LoadData and Commit. Commit does nothing while it is false.
        /// </summary>
        private bool commitRequired;
    private PanelControl pnlContenitore;

    /// <summary>
    /// Most methods and handlers dereference it, so SetData must supply an Allegato before
    /// LoadData, Commit, Undo or any editor event runs.
    /// </summary>
    private Common.Allegato allegato = null;

    private LabelControl lblData;

    private LabelControl labelControl2;

    private LabelControl lblDescrizione;

    private TextEdit txtAutore;

    private LabelControl labelControl1;

    private CtrlAnteprima ctrlAnteprima;

    private SimpleButton btnCambia;

    private OpenFileDialog openFileDialog;

    /// <summary>
    /// Stays empty until a DocManager is passed. Path.Combine with an empty folder returns the bare
    /// file name, which then resolves against the current directory.
    /// </summary>
    private string folderAllegati = string.Empty;

    private TextEdit txtTitolo;

    private LabelControl labelControl4;

    private SimpleButton btnEliminaAllegato;

    /// <summary>
    /// Holds the temp path of the backup copy taken by LoadData. Undo chooses its branch by whether
    /// a file exists at this path.
    /// </summary>
    private string backFileName = string.Empty;

    /// <summary>
    /// Holds the file-name part of the attachment's FileName as it was at load time. Undo writes it
    /// back into allegato.FileName.
    /// </summary>
    private string copyName = string.Empty;

    private SimpleButton btnTuttoSchermo;

    private DateEdit dataAllegato;

    private MemoEdit txtDescrizione;

    /// <summary>
    /// Raised when the title changes or the file is removed, always with the AGGIORNA action.
    /// </summary>
    public event ModifyAllegatoEventHandler ModifyAllegatoEvent;

    private IContainer components = null;

    public CtrlAllegato()
    {
        InitializeComponent();
        HelpFile = Resources.HelpFiles.CtrlAllegato;
    }

    /// <summary>
    /// The handler is copied to a local first so a concurrent unsubscribe cannot null it between
    /// the check and the call.
    /// </summary>
    public void OnModifyAllegato(ModifyAllegatoEventArgs e)
    {
        ModifyAllegatoEventHandler modifyAllegatoEvent = ModifyAllegatoEvent;
        modifyAllegatoEvent?.Invoke(this, e);
    }

    public override void SetData(object obj)
    {
        // Objects of any other type are ignored. Each Allegato passed here triggers a full reload,
        // which also replaces the backup.
        if (obj is Common.Allegato)
        {
            allegato = obj as Common.Allegato;
            LoadData();
        }
        else if (obj is Biz.DocManager)
        {
            // The folder must be set before an Allegato is passed, since LoadData combines it with
            // the file name.
            docManager = obj as Biz.DocManager;
            folderAllegati = docManager.FolderPathAllegati;
        }
    }

    public override void LoadData()
    {
        // The title handler is detached while fields are filled so loading raises no
        // ModifyAllegato event; other editors stay attached and may set commitRequired, which is
        // cleared at the end.
        txtTitolo.EditValueChanged -= txtTitolo_EditValueChanged;
        // GetTempFileName creates an empty file; it is deleted at once so Undo sees no backup
        // unless a real copy is made below.
        backFileName = Path.GetTempFileName();
        try
        {
            File.Delete(backFileName);
        }
        catch
        {
        }
        txtTitolo.Text = allegato.Titolo;
        txtDescrizione.Text = allegato.Descrizione;
        if (!string.IsNullOrEmpty(allegato.Data))
        {
            // DateTime.Parse throws a FormatException on text that the current culture cannot
            // read, and that exception escapes LoadData.
            dataAllegato.DateTime = DateTime.Parse(allegato.Data);
        }
        else
        {
            dataAllegato.EditValue = null;
        }
        txtAutore.Text = allegato.Autore;
        string fileName = Path.Combine(folderAllegati, allegato.FileName);
        ctrlAnteprima.LoadAnteprima(fileName);
        // Path.GetFileName drops any directory part, so Undo restores only the bare name.
        copyName = Path.GetFileName(allegato.FileName);
        if (File.Exists(fileName))
        {
            // The backup keeps the temp name but takes the attachment's extension, so a .pdf
            // attachment is backed up as a .pdf in the temp folder.
            backFileName = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(backFileName) + Path.GetExtension(fileName));
            try
            {
                // Copy failures are swallowed, so backFileName may point to no file; Undo then
                // takes the no-backup branch.
                File.Copy(fileName, backFileName, overwrite: true);
            }
            catch
            {
            }
            // The chained assignment sets both buttons from a single value.
            btnTuttoSchermo.Enabled = (btnEliminaAllegato.Enabled = true);
            btnCambia.Enabled = false;
        }
        else
        {
            btnTuttoSchermo.Enabled = (btnEliminaAllegato.Enabled = false);
            btnCambia.Enabled = true;
        }
        // FileOk keeps FullFileName in step when a new file is chosen; the delete button and Undo
        // leave it unchanged.
        allegato.FullFileName = Path.Combine(folderAllegati, allegato.FileName);
        // Filling the editors fires their change handlers; resetting here keeps a freshly loaded
        // attachment from counting as modified.
        commitRequired = false;
        txtTitolo.EditValueChanged += txtTitolo_EditValueChanged;
    }

    public override bool ValidateData()
    {
        // IsNullOrEmpty accepts text made only of spaces, so such a title or description passes
        // validation.
        if (string.IsNullOrEmpty(txtTitolo.Text))
        {
            Praticus.Global.Core.ManageMessage.Warning("Indicare un titolo per l'allegato.", false);
            return false;
        }
        if (string.IsNullOrEmpty(txtDescrizione.Text))
        {
            Praticus.Global.Core.ManageMessage.Warning("Indicare una breve descrizione per l'allegato.", false);
            return false;
        }
        return true;
    }

    public override void Commit()
    {
        // The change handlers have already written most fields into allegato. This block re-syncs
        // them from the editors and flags the owning document as modified.
        if (commitRequired)
        {
            allegato.Autore = txtAutore.Text;
            allegato.Titolo = txtTitolo.Text;
            allegato.Descrizione = txtDescrizione.Text;
            if (dataAllegato.EditValue != null)
            {
                // Dates are stored as text in day/month/year form; LoadData reads them back with
                // DateTime.Parse, which uses the current culture.
                allegato.Data = dataAllegato.DateTime.ToString("dd/MM/yyyy");
            }
            else
            {
                allegato.Data = string.Empty;
            }
            // Relies on docManager, which only a DocManager passed to SetData provides.
            docManager.Documento.IsModified = true;
            commitRequired = false;
        }
    }

    /// <summary>
    /// With a backup, the original name is restored and the backed-up file copied over it. Without
    /// one, whatever file the attachment now names is deleted and the name reset, undoing an attach
    /// done on an attachment that started with no file.
    /// </summary>
    public override void Undo()
    {
        if (File.Exists(backFileName))
        {
            try
            {
                // The name is restored before the copy so the backup lands under the original
                // name, not under a GUID name given by a later replace.
                allegato.FileName = copyName;
                File.Copy(backFileName, Path.Combine(folderAllegati, allegato.FileName), overwrite: true);
            }
            catch
            {
            }
        }
        else
        {
            if (!string.IsNullOrEmpty(allegato.FileName))
            {
                string path = Path.Combine(folderAllegati, allegato.FileName);
                if (File.Exists(path))
                {
                    // This delete sits outside any try block, so an I/O error here reaches the
                    // caller of Undo.
                    File.Delete(path);
                }
            }
            // Undo only restores the file and its name; title, description, author and date edits
            // already written into allegato stay as they are.
            allegato.FileName = copyName;
        }
    }

    private void btnCambia_Click(object sender, EventArgs e)
    {
        // The dialog's return value is ignored. The attach work runs in the FileOk handler, which
        // fires only when the user confirms a file.
        openFileDialog.ShowDialog();
    }

    private void openFileDialog_FileOk(object sender, CancelEventArgs e)
    {
        string fileName = openFileDialog.FileName;
        // The existence check guards against a name typed into the dialog that does not match a
        // real file.
        if (File.Exists(fileName))
        {
            // The current file is removed before a new name is assigned, since the new name is
            // generated and would otherwise leave the old file behind.
            string path = Path.Combine(folderAllegati, allegato.FileName);
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch
            {
            }
            // A fresh GUID name avoids clashes between attachments in the shared folder; only the
            // extension of the chosen file is kept, e.g. "scan.pdf" becomes "<guid>.pdf".
            allegato.FileName = Guid.NewGuid().ToString() + Path.GetExtension(fileName);
            try
            {
                string path2 = Path.Combine(folderAllegati, allegato.FileName);
                allegato.FullFileName = Path.Combine(folderAllegati, allegato.FileName);
                File.Copy(fileName, path2, overwrite: true);
                // Clears attributes copied from the source, such as read-only, so later delete or
                // overwrite calls can succeed.
                File.SetAttributes(path2, FileAttributes.Normal);
                ctrlAnteprima.LoadAnteprima(path2);
                // The attach button is turned off once a file is in place, so a new file can be
                // chosen only after the current one is deleted.
                btnCambia.Enabled = false;
                btnEliminaAllegato.Enabled = (btnTuttoSchermo.Enabled = true);
            }
            catch
            {
            }
            // Set even when the copy fails, because FileName has already changed.
            commitRequired = true;
        }
    }

    private void btnEliminaAllegato_Click(object sender, EventArgs e)
    {
        // Nothing is changed unless the user answers Yes.
        if (Praticus.Global.Core.ManageMessage.Question("Eliminare il file associato all'allegato?", false) == DialogResult.Yes)
        {
            try
            {
                // The preview is cleared first so it releases the file before deletion.
                ctrlAnteprima.LoadAnteprima(string.Empty);
                File.Delete(Path.Combine(folderAllegati, allegato.FileName));
            }
            catch
            {
            }
            btnEliminaAllegato.Enabled = (btnTuttoSchermo.Enabled = false);
            btnCambia.Enabled = true;
            // An empty FileName marks the attachment as having no file; LoadData and Undo rely on
            // this.
            allegato.FileName = string.Empty;
            OnModifyAllegato(new ModifyAllegatoEventArgs(ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIORNA, allegato, string.Empty));
            commitRequired = true;
        }
    }

    private void btnTuttoScherma_Click(object sender, EventArgs e)
    {
        // Opens a modal window on the current file. The button is enabled only after a load or
        // attach has found or copied a file.
        FrmTuttoSchermo frmTuttoSchermo = new FrmTuttoSchermo(Path.Combine(folderAllegati, allegato.FileName));
        frmTuttoSchermo.ShowDialog();
    }

    private void txtAutore_EditValueChanged(object sender, EventArgs e)
    {
        // The value reaches allegato at once, before Commit runs.
        allegato.Autore = txtAutore.Text;
        commitRequired = true;
    }

    private void dataAllegato_EditValueChanged(object sender, EventArgs e)
    {
        // Clearing the date does not update allegato.Data here; it marks the page for Commit,
        // which writes an empty string for a null date.
        if (dataAllegato.EditValue != null)
        {
            // Uses the same day/month/year text format as Commit.
            allegato.Data = dataAllegato.DateTime.ToString("dd/MM/yyyy");
        }
        commitRequired = true;
    }

    private void txtTitolo_EditValueChanged(object sender, EventArgs e)
    {
        allegato.Titolo = txtTitolo.Text;
        // The title is the only text field whose edits raise ModifyAllegatoEvent; author,
        // description and date changes only set commitRequired.
        OnModifyAllegato(new ModifyAllegatoEventArgs(ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIORNA, allegato, string.Empty));
        commitRequired = true;
    }

    private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
    {
        allegato.Descrizione = txtDescrizione.Text;
        commitRequired = true;
    }

    protected override void Dispose(bool disposing)
    {
        // components is never assigned in this class, so in practice only base.Dispose releases
        // resources.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the designer layout and attaches every change and click handler; LoadData relies on
    /// these attachments when it detaches and reattaches the title handler. FilterIndex is 1-based,
    /// so the value 2 preselects the image filter in the open dialog.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
        pnlContenitore = new DevExpress.XtraEditors.PanelControl();
        dataAllegato = new DevExpress.XtraEditors.DateEdit();
        btnTuttoSchermo = new DevExpress.XtraEditors.SimpleButton();
        btnEliminaAllegato = new DevExpress.XtraEditors.SimpleButton();
        txtTitolo = new DevExpress.XtraEditors.TextEdit();
        labelControl4 = new DevExpress.XtraEditors.LabelControl();
        btnCambia = new DevExpress.XtraEditors.SimpleButton();
        ctrlAnteprima = new Praticus.UserControls.CtrlAnteprima();
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        txtAutore = new DevExpress.XtraEditors.TextEdit();
        lblData = new DevExpress.XtraEditors.LabelControl();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        lblDescrizione = new DevExpress.XtraEditors.LabelControl();
        txtDescrizione = new DevExpress.XtraEditors.MemoEdit();
        openFileDialog = new System.Windows.Forms.OpenFileDialog();
        ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
        pnlMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pnlContenitore).BeginInit();
        pnlContenitore.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dataAllegato.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dataAllegato.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTitolo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtAutore.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtDescrizione.Properties).BeginInit();
        SuspendLayout();
        pnlMain.Appearance.BackColor = System.Drawing.Color.White;
        pnlMain.Appearance.Options.UseBackColor = true;
        pnlMain.Controls.Add(pnlContenitore);
        pnlMain.Size = new System.Drawing.Size(582, 492);
        pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        pnlContenitore.Controls.Add(dataAllegato);
        pnlContenitore.Controls.Add(btnTuttoSchermo);
        pnlContenitore.Controls.Add(btnEliminaAllegato);
        pnlContenitore.Controls.Add(txtTitolo);
        pnlContenitore.Controls.Add(labelControl4);
        pnlContenitore.Controls.Add(btnCambia);
        pnlContenitore.Controls.Add(ctrlAnteprima);
        pnlContenitore.Controls.Add(labelControl1);
        pnlContenitore.Controls.Add(txtAutore);
        pnlContenitore.Controls.Add(lblData);
        pnlContenitore.Controls.Add(labelControl2);
        pnlContenitore.Controls.Add(lblDescrizione);
        pnlContenitore.Controls.Add(txtDescrizione);
        pnlContenitore.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlContenitore.Location = new System.Drawing.Point(0, 0);
        pnlContenitore.Name = "pnlContenitore";
        pnlContenitore.Size = new System.Drawing.Size(582, 492);
        pnlContenitore.TabIndex = 0;
        dataAllegato.Anchor = System.Windows.Forms.AnchorStyles.None;
        dataAllegato.EditValue = null;
        dataAllegato.Location = new System.Drawing.Point(343, 104);
        dataAllegato.Name = "dataAllegato";
        dataAllegato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        dataAllegato.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        dataAllegato.Size = new System.Drawing.Size(184, 20);
        dataAllegato.StyleController = layoutStyleController;
        toolTipItem.Text = "Data dell'allegato";
        superToolTip.Items.Add(toolTipItem);
        dataAllegato.SuperTip = superToolTip;
        dataAllegato.TabIndex = 3;
        dataAllegato.EditValueChanged += new System.EventHandler(dataAllegato_EditValueChanged);
        btnTuttoSchermo.Anchor = System.Windows.Forms.AnchorStyles.None;
        btnTuttoSchermo.ImageOptions.Image = Praticus.Properties.Resources.Anteprima;
        btnTuttoSchermo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnTuttoSchermo.Location = new System.Drawing.Point(535, 194);
        btnTuttoSchermo.Name = "btnTuttoSchermo";
        btnTuttoSchermo.Size = new System.Drawing.Size(24, 24);
        toolTipItem2.Text = "Anteprima allegato...";
        superToolTip2.Items.Add(toolTipItem2);
        btnTuttoSchermo.SuperTip = superToolTip2;
        btnTuttoSchermo.TabIndex = 9;
        btnTuttoSchermo.Click += new System.EventHandler(btnTuttoScherma_Click);
        btnEliminaAllegato.Anchor = System.Windows.Forms.AnchorStyles.None;
        btnEliminaAllegato.ImageOptions.Image = Praticus.Properties.Resources.meno;
        btnEliminaAllegato.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnEliminaAllegato.Location = new System.Drawing.Point(535, 160);
        btnEliminaAllegato.Name = "btnEliminaAllegato";
        btnEliminaAllegato.Size = new System.Drawing.Size(24, 24);
        toolTipItem3.Text = "Elimina file";
        superToolTip3.Items.Add(toolTipItem3);
        btnEliminaAllegato.SuperTip = superToolTip3;
        btnEliminaAllegato.TabIndex = 5;
        btnEliminaAllegato.Click += new System.EventHandler(btnEliminaAllegato_Click);
        txtTitolo.Anchor = System.Windows.Forms.AnchorStyles.None;
        txtTitolo.Location = new System.Drawing.Point(87, 16);
        txtTitolo.Name = "txtTitolo";
        txtTitolo.Size = new System.Drawing.Size(439, 20);
        txtTitolo.StyleController = layoutStyleController;
        toolTipItem4.Text = "Titolo dell'allegato";
        superToolTip4.Items.Add(toolTipItem4);
        txtTitolo.SuperTip = superToolTip4;
        txtTitolo.TabIndex = 0;
        txtTitolo.EditValueChanged += new System.EventHandler(txtTitolo_EditValueChanged);
        labelControl4.Anchor = System.Windows.Forms.AnchorStyles.None;
        labelControl4.Appearance.Options.UseTextOptions = true;
        labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl4.Location = new System.Drawing.Point(-40, 16);
        labelControl4.Name = "labelControl4";
        labelControl4.Size = new System.Drawing.Size(120, 20);
        labelControl4.StyleController = layoutControlStyleController1;
        labelControl4.TabIndex = 8;
        labelControl4.Text = "Titolo";
        btnCambia.Anchor = System.Windows.Forms.AnchorStyles.None;
        btnCambia.ImageOptions.Image = Praticus.Properties.Resources.piu;
        btnCambia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnCambia.Location = new System.Drawing.Point(535, 128);
        btnCambia.Name = "btnCambia";
        btnCambia.Size = new System.Drawing.Size(24, 24);
        toolTipItem6.Text = "Allega file...";
        superToolTip6.Items.Add(toolTipItem6);
        btnCambia.SuperTip = superToolTip6;
        btnCambia.TabIndex = 4;
        btnCambia.Click += new System.EventHandler(btnCambia_Click);
        ctrlAnteprima.Anchor = System.Windows.Forms.AnchorStyles.None;
        ctrlAnteprima.Location = new System.Drawing.Point(87, 130);
        ctrlAnteprima.Margin = new System.Windows.Forms.Padding(4);
        ctrlAnteprima.Name = "ctrlAnteprima";
        ctrlAnteprima.Size = new System.Drawing.Size(440, 336);
        ctrlAnteprima.TabIndex = 7;
        ctrlAnteprima.TuttoSchermo = false;
        labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
        labelControl1.Appearance.Options.UseTextOptions = true;
        labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1.Location = new System.Drawing.Point(-40, 130);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new System.Drawing.Size(120, 20);
        labelControl1.StyleController = layoutControlStyleController1;
        labelControl1.TabIndex = 6;
        labelControl1.Text = "Anteprima";
        txtAutore.Anchor = System.Windows.Forms.AnchorStyles.None;
        txtAutore.Location = new System.Drawing.Point(87, 104);
        txtAutore.Name = "txtAutore";
        txtAutore.Size = new System.Drawing.Size(184, 20);
        txtAutore.StyleController = layoutStyleController;
        toolTipItem5.Text = "Autore dell'allegato";
        superToolTip5.Items.Add(toolTipItem5);
        txtAutore.SuperTip = superToolTip5;
        txtAutore.TabIndex = 2;
        txtAutore.EditValueChanged += new System.EventHandler(txtAutore_EditValueChanged);
        lblData.Anchor = System.Windows.Forms.AnchorStyles.None;
        lblData.Appearance.Options.UseTextOptions = true;
        lblData.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblData.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblData.Location = new System.Drawing.Point(272, 104);
        lblData.Name = "lblData";
        lblData.Size = new System.Drawing.Size(60, 20);
        lblData.StyleController = layoutControlStyleController1;
        lblData.TabIndex = 2;
        lblData.Text = "Data";
        labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
        labelControl2.Appearance.Options.UseTextOptions = true;
        labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl2.Location = new System.Drawing.Point(-40, 104);
        labelControl2.Name = "labelControl2";
        labelControl2.Size = new System.Drawing.Size(120, 20);
        labelControl2.StyleController = layoutControlStyleController1;
        labelControl2.TabIndex = 1;
        labelControl2.Text = "Autore";
        lblDescrizione.Anchor = System.Windows.Forms.AnchorStyles.None;
        lblDescrizione.Appearance.Options.UseTextOptions = true;
        lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblDescrizione.Location = new System.Drawing.Point(-40, 44);
        lblDescrizione.Name = "lblDescrizione";
        lblDescrizione.Size = new System.Drawing.Size(120, 20);
        lblDescrizione.StyleController = layoutControlStyleController1;
        lblDescrizione.TabIndex = 0;
        lblDescrizione.Text = "Descrizione";
        txtDescrizione.Anchor = System.Windows.Forms.AnchorStyles.None;
        txtDescrizione.Location = new System.Drawing.Point(87, 44);
        txtDescrizione.Name = "txtDescrizione";
        txtDescrizione.Size = new System.Drawing.Size(440, 52);
        txtDescrizione.StyleController = layoutStyleController;
        toolTipItem7.Text = "Descrizione dell'allegato";
        superToolTip7.Items.Add(toolTipItem7);
        txtDescrizione.SuperTip = superToolTip7;
        txtDescrizione.TabIndex = 1;
        txtDescrizione.EditValueChanged += new System.EventHandler(txtDescrizione_EditValueChanged);
        openFileDialog.FileName = "File da allegare";
        openFileDialog.Filter = "File RTF (*.rtf)|*.rtf|File Immagine (*.bmp;*.jpg;*.tif;*.gif*.png)|*.bmp;*.jpg;*.gif;*.png|File PDF (*.pdf)|*.pdf|Tutti i file (*.*)|*.*";
        openFileDialog.FilterIndex = 2;
        openFileDialog.Title = "Seleziona il file da allegare";
        openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(openFileDialog_FileOk);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        AutoScrollMinSize = new System.Drawing.Size(560, 500);
        base.Name = "CtrlAllegato";
        base.Size = new System.Drawing.Size(582, 519);
        base.Titolo = "Allegato";
        ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
        pnlMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pnlContenitore).EndInit();
        pnlContenitore.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dataAllegato.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dataAllegato.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTitolo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtAutore.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtDescrizione.Properties).EndInit();
        ResumeLayout(false);
    }
}
