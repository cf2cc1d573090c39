/*
 * Shows a bold title label docked over a one-pixel steel-blue strip at the bottom of the header.
 * Both click handlers route to NotifyParent, so whether a click returns OK depends on the
 * NotifyForm flag set by the host. Etichetta reads and writes the label text directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace GarvaTro
{
   /// <summary>
   /// Group header: a title label over a one-pixel underline panel; clicking either can close the
   /// host form with OK.
   /// </summary>
   public class CtrlIntestazioneGruppo:System.Windows.Forms.UserControl
   {
    #region Membri
    /// <summary>
    /// Protected, so derived controls can reach the label; its look comes from stylePanelTitle plus
    /// the bold FontStyleDelta.
    /// </summary>
    protected DevExpress.XtraEditors.LabelControl lblTitolo;
    private DevExpress.XtraEditors.PanelControl panelIntestazione;
    /// <summary>
    /// The one-pixel strip docked at the bottom of panelIntestazione; it also takes clicks.
    /// </summary>
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private HeaderTitleStyleController stylePanelTitle;
    /// <summary>
    /// Off by default, so clicks on the header do nothing until NotifyForm is set to true.
    /// </summary>
    protected bool notifyForm = false;
      private string guidGruppo = string.Empty;
    private bool fontReduced = false;
      private System.ComponentModel.IContainer components = null;
    #endregion

    #region Costruttori/distruttori

    /// <summary>
    /// Runs the parameterless constructor first, which resets guidGruppo to empty, then stores the
    /// given value.
    /// </summary>
    public CtrlIntestazioneGruppo(string guidGruppo) : this()
    {
        this.guidGruppo = guidGruppo;
    }

    public CtrlIntestazioneGruppo():base()
    {
      InitializeComponent();
            // Keeps the field empty rather than null on the parameterless path. The string
            // constructor overwrites it afterwards, so passing null there stores null.
            guidGruppo = string.Empty;
    }
    #endregion

    #region Properties
    public string Etichetta
    {
        get { return lblTitolo.Text; }
        set { lblTitolo.Text = value; }
    }

    [Category("Gruppo"), DefaultValue(false)]
    public bool FontReduced
    {
        get { return fontReduced; }
        set { fontReduced = value; }
    }

        /// <summary>
        /// Write-only: the host can set the flag but cannot read it back through this property.
        /// </summary>
        public bool NotifyForm
        {
            set { notifyForm = value; }
        }

        #endregion

        #region Gestori eventi
        private void labelControl1_Click(object sender, EventArgs e)
    {
        NotifyParent();
    }

    private void panelControl2_Click(object sender, EventArgs e)
    {
        NotifyParent();
    }
    #endregion

    #region Metodi interni
    /// <summary>
    /// Sets DialogResult to OK on the containing form, which closes a modal dialog; does nothing
    /// when the control is not on a form.
    /// </summary>
    private void NotifyParent()
    {
        // Read on each click, so changing NotifyForm takes effect without rewiring the handlers.
        if(notifyForm) 
        {
            if(FindForm() != null)
                FindForm().DialogResult = DialogResult.OK;
        }
    }
    #endregion
    
    #region Codice generato dal Progettista di Windows Form
      protected override void Dispose(bool disposing)
      {
         // Disposes only the components container; child controls are disposed by base.Dispose
         // through the Controls collection.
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
          this.panelIntestazione = new DevExpress.XtraEditors.PanelControl();
          this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
          this.lblTitolo = new DevExpress.XtraEditors.LabelControl();
          this.stylePanelTitle = new HeaderTitleStyleController();
          ((System.ComponentModel.ISupportInitialize)(this.panelIntestazione)).BeginInit();
          this.panelIntestazione.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.stylePanelTitle)).BeginInit();
          this.SuspendLayout();
          // 
          // panelIntestazione
          // 
          this.panelIntestazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.panelIntestazione.Controls.Add(this.panelControl2);
          this.panelIntestazione.Controls.Add(this.lblTitolo);
          this.panelIntestazione.Dock = System.Windows.Forms.DockStyle.Fill;
          this.panelIntestazione.Location = new System.Drawing.Point(0, 0);
          this.panelIntestazione.Name = "panelIntestazione";
          this.panelIntestazione.Size = new System.Drawing.Size(441, 20);
          this.panelIntestazione.TabIndex = 0;
          // 
          // panelControl2
          // 
          this.panelControl2.Appearance.BackColor = System.Drawing.Color.SteelBlue;
          this.panelControl2.Appearance.Options.UseBackColor = true;
          this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
          this.panelControl2.Location = new System.Drawing.Point(0, 19);
          this.panelControl2.Name = "panelControl2";
          this.panelControl2.Size = new System.Drawing.Size(441, 1);
          this.panelControl2.TabIndex = 1;
          this.panelControl2.Click += new System.EventHandler(this.panelControl2_Click);
          // 
          // lblTitolo
          // 
          this.lblTitolo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
          this.lblTitolo.Appearance.Options.UseFont = true;
          this.lblTitolo.Appearance.Options.UseTextOptions = true;
          this.lblTitolo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.lblTitolo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
          this.lblTitolo.Dock = System.Windows.Forms.DockStyle.Fill;
          this.lblTitolo.Location = new System.Drawing.Point(0, 0);
          this.lblTitolo.Name = "lblTitolo";
          this.lblTitolo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
          this.lblTitolo.Size = new System.Drawing.Size(441, 20);
          this.lblTitolo.StyleController = this.stylePanelTitle;
          this.lblTitolo.TabIndex = 0;
          this.lblTitolo.Text = "[Titolo]";
          this.lblTitolo.Click += new System.EventHandler(this.labelControl1_Click);
          // 
          // stylePanelTitle
          // 
          this.stylePanelTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
          this.stylePanelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
          this.stylePanelTitle.Appearance.Options.UseFont = true;
          this.stylePanelTitle.Appearance.Options.UseForeColor = true;
          this.stylePanelTitle.Appearance.Options.UseTextOptions = true;
          this.stylePanelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
          // 
          // CtrlIntestazioneGruppo
          // 
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
          this.BackColor = System.Drawing.Color.Transparent;
          this.Controls.Add(this.panelIntestazione);
          this.Name = "CtrlIntestazioneGruppo";
          this.Size = new System.Drawing.Size(441, 20);
          ((System.ComponentModel.ISupportInitialize)(this.panelIntestazione)).EndInit();
          this.panelIntestazione.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.stylePanelTitle)).EndInit();
          this.ResumeLayout(false);

      }
      #endregion
      #endregion
  }
}
