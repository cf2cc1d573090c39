/*
 * Gives the pratica's edit pages a common base. It is an ICommit and wizard control that receives
 * data through SetData, validates, commits or rolls back, and shows its help topic; here these
 * calls do nothing or return true, and pages override them. One flag, modified, sits behind
 * several public and protected names. OnModifiedData and its many alias methods set that flag and
 * raise ModifiedData. The read-only setter walks the page's control tree and sets ReadOnly on each
 * DevExpress editor. The file also declares a large set of style controllers for the pages'
 * designers, a component that assigns them to controls, and a title strip panel.
 */
using System;
using System.Windows.Forms;
using Praticus.Event;
using DevExpress.XtraEditors;

namespace Praticus.UserControls
{
    /// <summary>An edit page that can keep or drop its changes.</summary>
    public interface ICommit
    {
        /// <summary>
        /// Writes the page's pending edits into its data.
        /// </summary>
        void Commit();
    }

    /// <summary>
    /// Base of the pratica's edit pages (CtrlBaseADFPraticus): it takes the node's data (SetData),
    /// validates, commits or rolls back, turns its editors read-only, shows its help page, and
    /// carries the shared style controllers and style manager the pages' designers set up.
    /// </summary>
    public class ADFMainViewCls : XtraUserControl, ICommit, Wizard.IWizardControl
    {
        /// <summary>
        /// Backing field only: setting it directly skips the walk over the editors that
        /// DevReadOnly's setter performs.
        /// </summary>
        private bool devReadOnly;
        /// <summary>
        /// Protected, so a subclass can change it directly without raising ModifiedData.
        /// </summary>
        protected bool modified;
        /// <summary>
        /// Empty by default, so ShowHelp does nothing until a page sets one of the help names.
        /// </summary>
        protected string helpFile = string.Empty;

        /// <summary>Read-only turns every editor on the page read-only (and back).</summary>
        protected bool DevReadOnly
        {
            get { return devReadOnly; }
            set
            {
                devReadOnly = value;
                // Reaches only the controls already on the page; an editor added afterwards keeps
                // its own ReadOnly state.
                ImpostaSolaLettura(Controls, value);
            }
        }

        public string HelpFile { get { return helpFile; } set { helpFile = value; } }

        // The names the pages use to set their help topic.
        public string HelpFileName { get { return helpFile; } set { helpFile = value; } }
        /// <summary>
        /// HelpFile, HelpFileName and all the names below read and write the same helpFile field,
        /// so whichever the page sets last wins.
        /// </summary>
        public string HelpFileNameWithoutExtension { get { return helpFile; } set { helpFile = value; } }
        public string ContextHelpPage { get { return helpFile; } set { helpFile = value; } }
        public string IdHelpFile { get { return helpFile; } set { helpFile = value; } }
        public string HelpStringKey { get { return helpFile; } set { helpFile = value; } }
        public string CodHelpFile { get { return helpFile; } set { helpFile = value; } }
        public string HelpFileUrl { get { return helpFile; } set { helpFile = value; } }
        public string CtrlHelpFile { get { return helpFile; } set { helpFile = value; } }

        /// <summary>Whether the user changed the page (the names the pages use).</summary>
        public bool IsModified { get { return modified; } set { modified = value; } }
        /// <summary>
        /// IsModified, ModificheEffettuate and HasBeenModified all share the modified field;
        /// setting one changes what the others return.
        /// </summary>
        protected bool ModificheEffettuate { get { return modified; } set { modified = value; } }

        /// <summary>
        /// Reports the last value given to DevReadOnly, not the ReadOnly state of each editor.
        /// </summary>
        public bool IsReadOnly { get { return devReadOnly; } }

        /// <summary>Shows a warning to the user.</summary>
        protected void Alert(string messaggio)
        {
            // The box is owned by this control and uses the application's product name as its
            // caption.
            MessageBox.Show(this, messaggio, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Asks the user a yes/no question; defaultSi makes Yes the default button.</summary>
        protected DialogResult MessageCustomBox(string domanda, bool defaultSi)
        {
            // With YesNo buttons, Button1 is Yes and Button2 is No. For example, defaultSi false
            // makes No the default, so pressing Enter answers No.
            return MessageBox.Show(this, domanda, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                defaultSi ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2);
        }

        /// <summary>Whether the user changed the page since it was loaded or committed.</summary>
        public bool HasBeenModified { get { return modified; } set { modified = value; } }

        /// <summary>Raised when the user changes the page's data; the page is then modified.</summary>
        public event EventHandler<ModifiedDataEventArgs> ModifiedData;

        /// <summary>
        /// Every change notification below ends up here.
        /// </summary>
        protected void OnModifiedData(ModifiedDataEventArgs e)
        {
            // The flag takes e.Modified as it is, so an event with Modified false clears it. The
            // flag is set before the event is raised, so handlers already read the new state.
            modified = e.Modified;
            // With no subscribers, the null-conditional call does nothing.
            ModifiedData?.Invoke(this, e);
        }

        // The names the pages use to report a change.
        protected void OnDataChanged(ModifiedDataEventArgs e) { OnModifiedData(e); }
        /// <summary>
        /// Every alias from OnDataChanged down to WarningCommon does exactly what OnModifiedData
        /// does: it sets the flag and raises ModifiedData.
        /// </summary>
        protected void NotifyObserver(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void NotificaModifica(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void OnControlChanged(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void OnModified(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void RaiseModified(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void OnSomethingChanged(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void OnModificaDocumento(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void IsModifiedEvent(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void FireCtrlHaveChanges(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void CheckEditing(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void BoundControlsChanged(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void OnRefresh(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void SignalGlobalEvent(ModifiedDataEventArgs e) { OnModifiedData(e); }
        protected void WarningCommon(ModifiedDataEventArgs e) { OnModifiedData(e); }

        /// <summary>
        /// Does nothing here; pages override it to take the node's data.
        /// </summary>
        public virtual void SetData(object obj) { }

        /// <summary>
        /// A page that does not override it always passes validation.
        /// </summary>
        public virtual bool ValidateData() { return true; }

        public virtual void Commit() { }

        /// <summary>
        /// Does nothing by default; a page that keeps pending edits overrides it to drop them.
        /// </summary>
        public virtual void Rollback() { }

        /// <summary>Opens the page's help topic, when it has one.</summary>
        public virtual void ShowHelp()
        {
            // A null or empty helpFile skips the call; any other value goes to
            // Biz.Utilities.ShowHelp as it is.
            if (!string.IsNullOrEmpty(helpFile)) Biz.Utilities.ShowHelp(helpFile);
        }

        /// <summary>
        /// Recursive: a BaseEdit gets ReadOnly and is not searched further, while any other control
        /// is searched through its own Controls. For a panel holding a TextEdit and a LabelControl,
        /// the TextEdit becomes read-only; the label is only searched, finds no children and stays
        /// as it is. Labels, buttons and other controls that are not editors keep their state.
        /// </summary>
        private static void ImpostaSolaLettura(Control.ControlCollection controls, bool value)
        {
            foreach (Control c in controls)
            {
                if (c is BaseEdit edit) edit.ReadOnly = value;
                else ImpostaSolaLettura(c.Controls, value);
            }
        }

        /// <summary>
        /// Each style field is created with every page instance, so designer code can set
        /// properties on it without constructing it, and each page starts with its own instances.
        /// </summary>
        protected StyleControllerManager styleManager = new StyleControllerManager();
        protected StyleControllerManager styleControllerManager = new StyleControllerManager();
        /// <summary>
        /// styLblSoloLetturas and skinStyleController are managers, not controllers, like
        /// styleControllerProvider further down.
        /// </summary>
        protected StyleControllerManager styLblSoloLetturas = new StyleControllerManager();
        protected StyleControllerManager skinStyleController = new StyleControllerManager();
        protected StyleController colBase = new StyleController();
        protected StyleController ctrlHeader1Appearance = new StyleController();
        protected StyleController ctrlHeader1AppearanceDisabled = new StyleController();
        protected StyleController ctrlHeader1AppearanceFocused = new StyleController();
        protected StyleController ctrlHeader1AppearanceHovered = new StyleController();
        protected StyleController ctrlHeader1AppearanceLabelDisabled = new StyleController();
        protected StyleController ctrlHeader1AppearanceLabelFocused = new StyleController();
        protected StyleController ctrlHeader1AppearanceLabelHovered = new StyleController();
        protected StyleController ctrlHeader1AppearanceLabelNormal = new StyleController();
        protected StyleController ctrlHeader1AppearanceLabelPressed = new StyleController();
        protected StyleController layoutControlStyleController1 = new StyleController();
        protected StyleController layoutStyleController = new StyleController();
        protected StyleController panelLineStyleController = new StyleController();
        protected StyleController scEdit = new StyleController();
        protected StyleController scEditBold = new StyleController();
        protected StyleController scEditBoldGrigio = new StyleController();
        protected StyleController scEditEvidenziato = new StyleController();
        protected StyleController scLabel = new StyleController();
        protected StyleController scLabelEvidenziato = new StyleController();
        protected StyleController scLabelFont = new StyleController();
        protected StyleController scLabelGrigio = new StyleController();
        protected StyleController scLink = new StyleController();
        protected StyleController scTitolo = new StyleController();
        protected StyleController styLblControlloValorato = new StyleController();
        protected StyleController styLblVariaziones = new StyleController();
        protected StyleController styleAlert = new StyleController();
        protected StyleController styleAutoAppearanceControlFocus = new StyleController();
        protected StyleController styleBaseGroup = new StyleController();
        protected StyleController styleCheck = new StyleController();
        protected StyleController styleClosedMandatory = new StyleController();
        protected StyleController styleComboBold = new StyleController();
        protected StyleController styleConnectedMandatory = new StyleController();
        protected StyleController styleController = new StyleController();
        protected StyleController styleController1 = new StyleController();
        protected StyleController styleControllerAccent = new StyleController();
        protected StyleController styleControllerAvviso = new StyleController();
        protected StyleController styleControllerBold = new StyleController();
        protected StyleController styleControllerBoldGray = new StyleController();
        protected StyleController styleControllerBoldLabel = new StyleController();
        protected StyleController styleControllerCheck = new StyleController();
        protected StyleController styleControllerComboBold = new StyleController();
        protected StyleController styleControllerDescrizione = new StyleController();
        protected StyleController styleControllerDisabled = new StyleController();
        protected StyleController styleControllerEdit = new StyleController();
        protected StyleController styleControllerEditBold = new StyleController();
        protected StyleController styleControllerEditEvidenziato = new StyleController();
        protected StyleController styleControllerEditGrassetto = new StyleController();
        protected StyleController styleControllerEditGrigio = new StyleController();
        protected StyleController styleControllerEtichetta = new StyleController();
        protected StyleController styleControllerEtichettaBold = new StyleController();
        protected StyleController styleControllerEtichettaEvidenziata = new StyleController();
        protected StyleController styleControllerEtichettaGrassetto = new StyleController();
        protected StyleController styleControllerEvidenza = new StyleController();
        protected StyleController styleControllerFocusedLabel = new StyleController();
        protected StyleController styleControllerHeader = new StyleController();
        protected StyleController styleControllerHighlight = new StyleController();
        protected StyleController styleControllerIndirizzi = new StyleController();
        protected StyleController styleControllerInput = new StyleController();
        protected StyleController styleControllerInputBold = new StyleController();
        protected StyleController styleControllerInputEvidenziato = new StyleController();
        protected StyleController styleControllerIntestazione = new StyleController();
        protected StyleController styleControllerLabel = new StyleController();
        protected StyleController styleControllerLabelAlt = new StyleController();
        protected StyleController styleControllerLabelCampo = new StyleController();
        protected StyleController styleControllerLabelEvidenziato = new StyleController();
        protected StyleController styleControllerLabelGray = new StyleController();
        protected StyleController styleControllerLabelTitolo = new StyleController();
        protected StyleController styleControllerLink = new StyleController();
        protected StyleController styleControllerMainTitle = new StyleController();
        protected StyleController styleControllerMandatory = new StyleController();
        protected StyleController styleControllerNote = new StyleController();
        protected StyleController styleControllerPraticusLabel = new StyleController();
        /// <summary>
        /// A StyleControllerManager, unlike the controllers around it.
        /// </summary>
        protected StyleControllerManager styleControllerProvider = new StyleControllerManager();
        protected StyleController styleControllerRegioneTitle = new StyleController();
        protected StyleController styleControllerTesto = new StyleController();
        protected StyleController styleControllerTestoFont = new StyleController();
        protected StyleController styleControllerTestoMagenta = new StyleController();
        protected StyleController styleControllerTitolo = new StyleController();
        protected StyleController styleControllerVetro = new StyleController();
        protected StyleController styleDateLabel = new StyleController();
        protected StyleController styleDateTitle = new StyleController();
        protected StyleController styleDisableBold = new StyleController();
        protected StyleController styleEdit = new StyleController();
        protected StyleController styleEditBold = new StyleController();
        protected StyleController styleEditCampiExtra = new StyleController();
        protected StyleController styleEditEvidenza = new StyleController();
        protected StyleController styleEditReadOnly = new StyleController();
        protected StyleController styleEtichetta = new StyleController();
        protected StyleController styleEtichettaGrassetto = new StyleController();
        protected StyleController styleEtichettaGrigia = new StyleController();
        protected StyleController styleHeader = new StyleController();
        protected StyleController styleInputEvidenziato = new StyleController();
        protected StyleController styleInputGrassetto = new StyleController();
        protected StyleController styleInputReadOnly = new StyleController();
        protected StyleController styleIntestazione = new StyleController();
        protected StyleController styleLabel = new StyleController();
        protected StyleController styleLabelAnticipazione = new StyleController();
        protected StyleController styleLabelCampiExtra = new StyleController();
        protected StyleController styleLabelControlNoFocusable = new StyleController();
        protected StyleController styleLabelControlNoFocusableColore = new StyleController();
        protected StyleController styleLabelControlNoFocusableHyp = new StyleController();
        protected StyleController styleLabelControlNoFocusableNormale = new StyleController();
        protected StyleController styleLabelControlNoFocusableObbligatorio = new StyleController();
        protected StyleController styleLabelControlNoFocusableObbligatorioFile = new StyleController();
        protected StyleController styleLabelEvidenza = new StyleController();
        protected StyleController styleLabelFont = new StyleController();
        protected StyleController styleLabelSoloLettura = new StyleController();
        protected StyleController styleLabelStandard = new StyleController();
        protected StyleController styleLink = new StyleController();
        protected StyleController styleMainTitle = new StyleController();
        protected StyleController styleMandatory = new StyleController();
        protected StyleController styleMandatoryWithoutLabel = new StyleController();
        protected StyleController styleMendatory = new StyleController();
        protected StyleController styleReadOnlyStandard = new StyleController();
        protected StyleController styleRichEditControl = new StyleController();
        protected StyleController styleStandard1 = new StyleController();
        protected StyleController styleStandardAllignedToMendatory = new StyleController();
        protected StyleController styleStandardAllineatoAMaioscoloBold = new StyleController();
        protected StyleController styleStandardBlack = new StyleController();
        protected StyleController styleStandardBold = new StyleController();
        protected StyleController styleTestoGrigio = new StyleController();
        protected StyleController styleTestoMagenta = new StyleController();
        protected StyleController styleTitlePanel = new StyleController();
        protected StyleController styleUnconnectedMandatory = new StyleController();
    }

    /// <summary>Gives a control its style controller (none: null), from the page's designer.</summary>
    public class StyleControllerManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Only a DevExpress BaseControl takes a style controller, and any other control is left
        /// unchanged. Passing null removes the controller set before.
        /// </summary>
        public void SetStyleController(Control control, IStyleController styleController)
        {
            if (control is BaseControl c) c.StyleController = styleController;
        }

        /// <summary>Gives the control back the skin's own look (no style controller).</summary>
        public void SetSkinStyle(Control control) { SetStyleController(control, null); }

        /// <summary>
        /// BeginInit and EndInit do nothing; they let designer code that brackets initialisation
        /// with ISupportInitialize calls use this component.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The title strip at the top of a page: a panel showing Titolo.</summary>
    public class WindowsFormsUserControlHeader : PanelControl
    {
        /// <summary>
        /// Fill makes the label take the whole panel.
        /// </summary>
        private readonly LabelControl lblTitolo = new LabelControl { Dock = DockStyle.Fill };

        public WindowsFormsUserControlHeader()
        {
            Controls.Add(lblTitolo);
        }

        /// <summary>
        /// The title is kept only in the label's Text.
        /// </summary>
        public string Titolo { get { return lblTitolo.Text; } set { lblTitolo.Text = value; } }
    }
}
