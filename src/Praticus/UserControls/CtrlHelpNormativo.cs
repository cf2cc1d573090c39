/*
 * Loads an RTF string passed through SetData into a read-only DevExpress rich edit control, shown
 * in simple view inside a panel that fills the control. A BarManager with four dock controls and
 * no bar items is created and set as the editor's MenuManager.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using Praticus.Resources;
using System.ComponentModel;

namespace Praticus.UserControls
{
    /// <summary>
    /// Shows regulatory help as read-only rich text with no visible caret.
    /// </summary>
    public class CtrlHelpNormativo : CtrlBaseADFPraticus
    {
        #region Controlli winforms
        private DevExpress.XtraRichEdit.RichEditControl richTextBox;
        /// <summary>
        /// The dock controls are sized with zero thickness (800x0 and 0x560), so they take no
        /// visible room around the content.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private PanelControl pnlContent;
        /// <summary>
        /// The BarManager is created in this container, so disposing it here also releases the
        /// BarManager.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Costruttore
        public CtrlHelpNormativo()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlHelpNormativo;
        }
        #endregion

        #region Override
        public override void SetData(object obj)
        {
            if (obj is string)
            {
                string path = (obj as string);
                // The string is loaded as RTF content, not as a file path, despite the variable
                // name; non-string input leaves the current text unchanged.
                richTextBox.RtfText = path;
                richTextBox.Refresh();
                // Input focus moves to the editor after the new text has been redrawn.
                bool result = richTextBox.Focus();
            }
        }
        #endregion

        #region Componenti eliminabili
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal; when disposing is false,
            // only the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richTextBox = new RichEditControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pnlContent = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AlwaysScrollActiveControlIntoView = false;
            this.pnlMain.Controls.Add(this.pnlContent);
            this.pnlMain.Size = new System.Drawing.Size(800, 533);
            // 
            // richTextBox
            // 
            this.richTextBox.ActiveViewType = RichEditViewType.Simple;
            this.richTextBox.BorderStyle = BorderStyles.NoBorder;
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Location = new System.Drawing.Point(2, 2);
            this.richTextBox.MenuManager = this.barManager1;
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.ShowCaretInReadOnly = false;
            this.richTextBox.Size = new System.Drawing.Size(796, 529);
            this.richTextBox.TabIndex = 1;
            this.richTextBox.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(32, 10, 4, 0);
            //
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 560);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 560);
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.richTextBox);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(800, 533);
            this.pnlContent.TabIndex = 2;
            // 
            // CtrlHelpNormativo
            // 
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlHelpNormativo";
            this.Size = new System.Drawing.Size(800, 560);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion // Component Designer generated code 

        #endregion // Componenti eliminabili
    }
}
