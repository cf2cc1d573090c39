/*
 * Borderless, topmost progress window with a message label and a progress bar inside a panel.
 * UpdateProgress has an event-handler signature and only moves the bar forward. The SetProgress
 * overloads write the label and bar directly and then repaint the form. The Message setter stores
 * a prefix that later appended progress messages are joined to. Percentage and MaxPercentage read
 * their values back from the bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Forms
{
  /// <summary>
  /// The Progress Form
  /// </summary>
  public sealed class ProgressForm : XtraForm
  {
    /// <summary>
    /// Prefix for appended messages; it is set only through Message, never from UpdateProgress.
    /// </summary>
    private string m_Message = string.Empty;
    /// <summary>
    /// CTor
    /// </summary>
    public ProgressForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Updates the message and the progress bar when the reported percentage has grown
    /// </summary>
    /// <param name="sender">The sender of the progress event</param>
    /// <param name="args">The progress data</param>
    public void UpdateProgress(object sender, ProgressEventArgs args)
    {
      // After the int cast, a report that is not greater than the current position is ignored
      // completely, message included; position 40 with a Percent of 40 changes nothing.
      if (progressBar.Position < (int)args.Percent)
      {
        if (!string.IsNullOrEmpty(args.Message))
        {
          // Appends to the stored prefix, not to the label's current text: after Message =
          // "Loading " and appended reports "a" then "b", the label reads "Loading b".
          if (args.Append)
            lblMessage.Text = m_Message + args.Message;
          else
            lblMessage.Text = args.Message; 
        }

        // Refresh repaints at once instead of waiting for queued paint messages, so progress shows
        // even while the calling thread keeps working.
        lblMessage.Refresh();
        progressBar.Position = (int)args.Percent;
        progressBar.Refresh();
        pnlMain.Refresh();
      }
    }
    /// <summary>
    /// Sets the Message/Caption and Percentage
    /// </summary>
    /// <param name="p_Message">The Message</param>
    /// <param name="p_Percentage">The Percentage</param>
    public void SetProgress(string p_Message, int p_Percentage)
    {
      lblMessage.Text = p_Message;
      // Unlike UpdateProgress, this sets the value with no forward-only check, so the bar can move
      // back.
      progressBar.EditValue = p_Percentage;
      base.Update();
    }
    /// <summary>
    /// Sets over Percentages
    /// </summary>
    /// <param name="p_Percentage">The over all Percentange</param>
    public void SetProgress(int p_Percentage)
    {
      progressBar.EditValue = p_Percentage;
      base.Update();
    }
    /// <summary>
    /// Sets message only
    /// </summary>
    /// <param name="p_Message">The message</param>
    public void SetProgress(string p_Message)
    {
      lblMessage.Text = p_Message;
      base.Update();
    }
    /// <summary>
    /// Sets the Message
    /// </summary>
    public string Message
    {
      set 
      {
        m_Message = value;

        lblMessage.Text = m_Message;
        lblMessage.Refresh();
      }
    }
    /// <summary>
    /// Gets the Current Percentage 
    /// </summary>
    public int Percentage
    {
      // The current value is read back from EditValue, whichever way it was set.
      get { return Convert.ToInt32(progressBar.EditValue); }
    }
    /// <summary>
    /// Gets the Max Percentage 
    /// </summary>
    public int MaxPercentage
    {
      get { return progressBar.Properties.Maximum; }
    }

    /// <summary>
    /// On Dispose, Dispose components
    /// </summary>
    /// <param name="disposing">True when called from Dispose</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Initializing the Form
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
      this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
      this.pnlMain = new DevExpress.XtraEditors.PanelControl();
      this.lblMessage = new DevExpress.XtraEditors.LabelControl();
      this.styleController = new A.StandardLabelStyleController();
      this.plainStyleController = new PlainStyleController();
      ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
      this.pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.plainStyleController)).BeginInit();
      this.SuspendLayout();
      resources.ApplyResources(this.progressBar, "progressBar");
      this.progressBar.Name = "progressBar";
      this.progressBar.Properties.EndColor = System.Drawing.Color.Empty;
      this.progressBar.Properties.StartColor = System.Drawing.SystemColors.Control;
      this.plainStyleController.SetStyleController(this.progressBar, null);
      this.pnlMain.Controls.Add(this.lblMessage);
      this.pnlMain.Controls.Add(this.progressBar);
      resources.ApplyResources(this.pnlMain, "pnlMain");
      this.pnlMain.Name = "pnlMain";
      this.lblMessage.Appearance.Options.UseTextOptions = true;
      this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      resources.ApplyResources(this.lblMessage, "lblMessage");
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.StyleController = this.styleController;
      this.plainStyleController.SetStyleController(this.lblMessage, this.styleController);
      // 
      // styleController
      // 
      this.styleController.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
      this.styleController.Appearance.Options.UseForeColor = true;
      // 
      // ProgressForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.pnlMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmProgressBar";
      this.ShowInTaskbar = false;
      this.TopMost = true;

      ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
      this.pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.plainStyleController)).EndInit();
      this.ResumeLayout(false);
    }


    // Attributes
    private IContainer components;
    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private DevExpress.XtraEditors.PanelControl pnlMain;
    private DevExpress.XtraEditors.LabelControl lblMessage;
    #region Styles
    protected A.StandardLabelStyleController styleController;
    private PlainStyleController plainStyleController;
    #endregion
  }
}
