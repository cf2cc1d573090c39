// The archive base types of the archive controls, built on the data editor and dialog
// (App.Forms.DataEditorControl, FrmBaseDialogCtrl, MessageDialogs).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using App.Forms;
using DevExpress.XtraEditors;

namespace App.Archivi
{
    /// <summary>A data editor with the style controllers its archive designers assign.</summary>
    public class BaseDataControl : DataEditorControl
    {
        /// <summary>
        /// Each field gets its own new StyleController when the control is built, so a derived
        /// designer can set a style on any of them without a null check. TextEditStyleRed and
        /// TextEditStyle_Red differ only by the underscore and are two separate instances.
        /// </summary>
        protected StyleController sdaGlobalStyleManager = new StyleController(), styleControllerMain = new StyleController(),
            styleControllerNormalTextBox = new StyleController(), styleControllerAlert = new StyleController(),
            styleControllerVeryAlert = new StyleController(), styleControllerContrasto = new StyleController(),
            styleControllerLink = new StyleController(), styleControllerLabelAlert = new StyleController(),
            styleControllerLabelLink = new StyleController(), styleControllerLabelSection = new StyleController(),
            styleControllerLabelStandard = new StyleController(), TextEditStyleRed = new StyleController(),
            TextEditStyle_Red = new StyleController(), textEditStyleRedN = new StyleController(),
            TextEditStyleBlue = new StyleController(), LabelStyle = new StyleController(), LabelStyle_Bold = new StyleController(),
            LabelStyleGray = new StyleController(), LabelStyleGroupTitle = new StyleController(), GroupTitleLabelStyle = new StyleController();
    }

    /// <summary>The editor of an archive's name, description, version and revision.</summary>
    public interface CtrlDatiArchivio : IDisposable
    {
        /// <summary>
        /// Write-only: the caller hands the editor the list of archives, which cannot be read back
        /// through this interface.
        /// </summary>
        List<Praticus.Archivi.Common.IArchivioProduttore> Archivi { set; }
        /// <summary>
        /// The archive view being edited, which the dialog's caller can read or replace.
        /// </summary>
        Praticus.Archivi.Common.IArchivioProduttoreView ArchivioProduttoreView { get; set; }
    }

    /// <summary>The dialog that holds a CtrlDatiArchivio; OK validates and commits it.</summary>
    public sealed class ArchivioDialog : IDisposable
    {
        public enum ArchivioDialogMode { Modifica }

        /// <summary>
        /// Built with OK and Cancel buttons when the dialog object is created; this class owns the
        /// form, and Dispose releases it.
        /// </summary>
        private readonly FrmBaseDialogCtrl frm = new FrmBaseDialogCtrl(FrmBaseDialogCtrl.ButtonsMode.OkCancel);

        public ArchivioDialog(ArchivioDialogMode mode) { }

        public void SetControl(CtrlDatiArchivio ctrl, string title, FormBorderStyle borderStyle, bool insertButtons)
        {
            // The cast needs the control to derive from DataEditorControl, otherwise it throws
            // InvalidCastException. Call this before ShowDialog so the form has its content.
            frm.AttachCtrl((DataEditorControl)ctrl, title, borderStyle, insertButtons);
        }

        public DialogResult ShowDialog() { return frm.ShowDialog(); }

        public void Dispose() { frm.Dispose(); }
    }

    /// <summary>The message boxes of the archive controls.</summary>
    public static class MessageService
    {
        /// <summary>
        /// Show and ShowInfo give the same information box.
        /// </summary>
        public static void Show(string message, bool topMost) { MessageDialogs.ShowInfo(message, topMost); }
        public static void ShowWarning(string message, bool topMost) { MessageDialogs.ShowWarning(message, topMost); }
        public static void ShowError(string message, bool topMost) { MessageDialogs.ShowError(message, topMost); }
        public static void ShowInfo(string message, bool topMost) { MessageDialogs.ShowInfo(message, topMost); }
        /// <summary>
        /// Shows the same box as AskQuestion, under a second name used for confirmations.
        /// </summary>
        public static DialogResult AskConfirmation(string message, bool topMost) { return AskQuestion(message, topMost); }
        public static DialogResult AskQuestion(string message, bool topMost)
        {
            // Unlike the other methods, this one does not go through MessageDialogs. It shows a
            // DevExpress XtraMessageBox with Yes and No buttons and the product name as the title.
            return XtraMessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }

    /// <summary>The checks on an archive's name.</summary>
    internal static class ArchiveNameMessages
    {
        internal static string NomeArchivioDocumento => Praticus.Archivi.Language.ResStringheArchivio.ArchivioDocumento;
        /// <summary>
        /// These are composite format strings whose {0} is filled by string.Format; here it takes
        /// the character the name may not contain.
        /// </summary>
        internal static string ArchivioNomeErrato => "Il nome dell'archivio non può contenere il carattere '{0}'.";
        /// <summary>
        /// {0} takes the reserved name.
        /// </summary>
        internal static string ArchivioNomeErratoDocumento => "Il nome '{0}' è riservato all'archivio del documento.";
        internal static string ADatoNecessario => "Il dato '{0}' è necessario.";
        internal static string ArchivioNomePresente => "Esiste già un archivio con questo nome.";
    }
}
