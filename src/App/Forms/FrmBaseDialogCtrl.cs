/*
 * Hosts a DataEditorControl in a modal dialog, sizes the form around it and drives its edit cycle
 * from the bottom buttons. Either constructor chooses between an OK/Cancel pair and a lone Close
 * button. The control comes from the second constructor, or later from AttachCtrl, which can swap
 * it. Confirm validates and then commits, and the dialog stays open when validation fails; Cancel
 * rolls back. Help requests and SetData are passed on to the attached control, and those steps are
 * skipped while no control is attached.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace App.Forms
{
    public sealed partial class FrmBaseDialogCtrl : XtraForm
    {
        #region CTRLFrame.StartMembers
        // Enum
        #region Enum.Start

        public enum ButtonsMode
        {
            /// <summary>
            /// OnlyClose shows only btnChiudi; OkCancel shows btnAnnulla and btnConferma and also
            /// makes btnConferma the AcceptButton.
            /// </summary>
            OnlyClose = 0,
            OkCancel = 1
        }

        #endregion Enum.End

        #endregion CTRLFrame.EndMembers

        #region Member Variables

        /// <summary>
        /// Null until a control is given; the handlers and SetData check for null, so the dialog
        /// also works with no control.
        /// </summary>
        private DataEditorControl dataCtrl = null;

        #endregion

        // Constructors

        public FrmBaseDialogCtrl(ButtonsMode buttonsMode)
        {
            InitializeComponent();

            btnAnnulla.Visible = buttonsMode == ButtonsMode.OkCancel;
            btnConferma.Visible = buttonsMode == ButtonsMode.OkCancel;
            btnChiudi.Visible = buttonsMode == ButtonsMode.OnlyClose;

            // Esc clicks btnAnnulla in OkCancel mode and btnChiudi otherwise; btnChiudi has no
            // click handler, so it closes with the OK result set in the designer, without commit
            // or rollback.
            CancelButton = buttonsMode == ButtonsMode.OkCancel ? btnAnnulla : btnChiudi;

            if (buttonsMode == ButtonsMode.OkCancel)
                AcceptButton = btnConferma;
        }

        public FrmBaseDialogCtrl(DataEditorControl data, bool useOkCancelButtons, bool fixedSize, bool insertButtons = false)
        {
            InitializeComponent();

            dataCtrl = data;

            dataCtrl.Dock = DockStyle.Fill;
            // The form's extra size over pnlMain is kept and added to the control's own size; e.g.
            // a 420-wide form with a 400-wide pnlMain and a 600-wide control becomes 620 wide, and
            // MinimumSize stops it shrinking below that.
            int deltaW = Width - pnlMain.Width;
            int deltaH = Height - pnlMain.Height;
            Width = dataCtrl.Width + deltaW;
            Height = dataCtrl.Height + deltaH;
            this.MinimumSize = new Size(this.Width, this.Height);

            if (fixedSize)
                FormBorderStyle = FormBorderStyle.FixedDialog;
            else
                FormBorderStyle = FormBorderStyle.Sizable;

            pnlMain.Controls.Add(dataCtrl);

            ControlBox = insertButtons;
            MaximizeBox = insertButtons;
            MinimizeBox = false;
            CloseBox = false;

            // The title comes from the control only if it implements ITitled; otherwise the
            // resource text stays.
            var ctrl = dataCtrl as ITitled;
            if (ctrl != null)
                Text = ctrl.GetTitle();

            btnAnnulla.Visible = useOkCancelButtons;
            btnConferma.Visible = useOkCancelButtons;
            btnChiudi.Visible = !useOkCancelButtons;

            CancelButton = useOkCancelButtons ? btnAnnulla : btnChiudi;

            if (useOkCancelButtons)
                AcceptButton = btnConferma;
        }

        // Public methods
        public void AttachCtrl(DataEditorControl data, string title = null, FormBorderStyle borderStyle = FormBorderStyle.FixedSingle, bool insertButtons = false)
        {
            // The previous control is removed from pnlMain before the swap; a null data leaves the
            // panel empty and the size, border and title unchanged.
            if (dataCtrl != null)
            {
                if (pnlMain.Controls.Contains(dataCtrl))
                {
                    pnlMain.Controls.Remove(dataCtrl);
                }
            }

            dataCtrl = data;

            if (dataCtrl != null)
            {
                dataCtrl.Dock = DockStyle.Fill;
                int deltaW = Width - pnlMain.Width;
                int deltaH = Height - pnlMain.Height;
                Width = dataCtrl.Width + deltaW;
                Height = dataCtrl.Height + deltaH;
                this.MinimumSize = new Size(this.Width, this.Height);
                pnlMain.Controls.Add(dataCtrl);

                FormBorderStyle = borderStyle;

                ControlBox = insertButtons;
                MaximizeBox = insertButtons;
                MinimizeBox = false;
                CloseBox = false;

                // An explicit title wins over ITitled.
                if (title != null)
                    Text = title;
                else
                {
                    var ctrl = dataCtrl as ITitled;
                    if (ctrl != null)
                        Text = ctrl.GetTitle();
                }
            }
        }

        public void SetData(object obj)
        {
            if (dataCtrl != null)
                dataCtrl.SetData(obj);
        }

        public void SetOkButtonText(string _text, string _tooltip)
        {
            btnConferma.Text = _text;
            btnConferma.ToolTip = _tooltip;
        }

        public void SetCloseButtonText(string _text, string _tooltip)
        {
            btnChiudi.Text = _text;
            btnChiudi.ToolTip = _tooltip;
        }

        public void SetCancelButtonText(string _text, string _tooltip)
        {
            btnAnnulla.Text = _text;
            btnAnnulla.ToolTip = _tooltip;
        }

        public DataEditorControl GetDataCtrl()
        {
            return dataCtrl;
        }

        // Private methods
        private void FrmBaseDialogCtrl_HelpRequested(object sender, HelpEventArgs e)
        {
            // With Ctrl held, the request is marked handled and no help is shown.
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                e.Handled = true;
                return;
            }

            if (dataCtrl != null)
                dataCtrl.ShowHelp();
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // None keeps the modal dialog open, so a failed validation lets the user correct the
            // data; Commit runs only after ValidateData returns true, and with no control the
            // dialog just closes with OK.
            DialogResult ret = DialogResult.None;

            if (dataCtrl != null)
            {
                if (dataCtrl.ValidateData())
                {
                    dataCtrl.Commit();
                    ret = DialogResult.OK;
                }
            }
            else
            {
                ret = DialogResult.OK;
            }

            DialogResult = ret;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            if (dataCtrl != null)
                dataCtrl.Rollback();

            DialogResult = DialogResult.Cancel;
        }
    }
}
