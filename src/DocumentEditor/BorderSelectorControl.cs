/*
 * Lets the user turn the four border sides of a TextStyle on or off and pick a border colour, with
 * a preview image of the chosen sides. SetBorderInfo copies the style's values into private fields
 * and shows them in the check boxes and colour picker. The control event handlers then update
 * those fields and redraw the preview, and ApplyToBorderInfo writes the fields back to the same
 * style object. The preview comes from GetBorderImageIndex, which maps the four side flags to a
 * BorderImageIndex. That value is used as a position in the image list that the constructor fills.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using StandardLabelStyleController = A.StandardLabelStyleController;
using CheckBoxStyleController = A.CheckBoxStyleController;
using TitledPanel = App.Panels.TitledPanel;
namespace DocumentEditor
{
  public sealed class BorderSelectorControl : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Working copies of the style's sides. They drive the preview and are written back by
    /// ApplyToBorderInfo, and all are false until SetBorderInfo runs.
    /// </summary>
    private bool borderTop;
    private bool borderRight;
    private bool borderBottom;
    private bool borderLeft;
    /// <summary>
    /// Black until SetBorderInfo copies the style's colour. InitializeComponent also sets the
    /// picker's AutomaticColor to Black.
    /// </summary>
    private System.Drawing.Color borderColor = System.Drawing.Color.Black;
    /// <summary>
    /// The style object that ApplyToBorderInfo writes to; null until SetBorderInfo assigns it.
    /// </summary>
    private TextStyle textStyle;
    /// <summary>
    /// Created first in InitializeComponent, so the image list and the preview panel can be
    /// constructed with it as their owner.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ColorDialog colorDialog;
    private System.Windows.Forms.FontDialog fontDialog;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private DevExpress.XtraEditors.CheckEdit chkTopBorder;
    private DevExpress.XtraEditors.CheckEdit chkRightBorder;
    private DevExpress.XtraEditors.CheckEdit chkBottomBorder;
    private DevExpress.XtraEditors.CheckEdit chkLeftBorder;
    private DevExpress.XtraEditors.LabelControl lblTopBorder;
    private DevExpress.XtraEditors.LabelControl lblRightBorder;
    private DevExpress.XtraEditors.LabelControl lblBottomBorder;
    private DevExpress.XtraEditors.LabelControl lblLeftBorder;
    private DevExpress.XtraEditors.LabelControl lblAnteprima;
    /// <summary>
    /// LoadBorderImages appends the 16 preview images after InitializeComponent has run, and
    /// lblAnteprima is given this list as its Appearance.ImageList.
    /// </summary>
    private System.Windows.Forms.ImageList imageList;
    private TitledPanel pnlAnteprimaContainer;
    private CheckBoxStyleController checkStyleController;
    private StandardLabelStyleController labelStyleController;
    private DevExpress.XtraEditors.LabelControl lblBorderColor;
    /// <summary>
    /// Its ColorChanged event updates borderColor. That event is not wired in InitializeComponent,
    /// only through AttachEvents, so colour changes are stored only after SetBorderInfo has run.
    /// </summary>
    private DevExpress.XtraEditors.ColorPickEdit borderColorPickEdit;
    /// <summary>
    /// Images are loaded after InitializeComponent because the image list is created there.
    /// </summary>
    public BorderSelectorControl()
    {
      InitializeComponent();
      LoadBorderImages();
    }
    /// <summary>
    /// Must be called before ApplyToBorderInfo. It keeps a reference to the style so the later
    /// apply writes back to the same object. The fields are copies, so edits stay local until
    /// ApplyToBorderInfo runs.
    /// </summary>
    public void SetBorderInfo(TextStyle style)
    {
      textStyle = style;
      // A null style throws a NullReferenceException here, after textStyle has already been set to
      // null.
      borderTop = style.BorderTop;
      borderRight = style.BorderRight;
      borderBottom = style.BorderBottom;
      borderLeft = style.BorderLeft;
      borderColor = style.BorderColor;
      UpdateControls();
    }
    private void UpdateControls()
    {
      // Handlers are detached while the boxes and picker are set from the fields. Otherwise each
      // assignment would raise its event and run a handler before all four fields and the colour
      // are pushed out.
      AttachEvents(false);
      chkTopBorder.Checked = borderTop;
      chkRightBorder.Checked = borderRight;
      chkBottomBorder.Checked = borderBottom;
      chkLeftBorder.Checked = borderLeft;
      borderColorPickEdit.Color = borderColor;
      AttachEvents(true);
      // The preview is refreshed once here, after all values are set, instead of once per changed
      // box.
      UpdatePreview();
    }
    /// <summary>
    /// Removing with a new EventHandler instance works because delegates compare equal when they
    /// share target and method, so each -= takes off one matching += added earlier.
    /// </summary>
    private void AttachEvents(bool attach)
    {
      if (attach)
      {
        chkTopBorder.CheckStateChanged += new System.EventHandler(chkTopBorder_CheckStateChanged);
        chkRightBorder.CheckStateChanged += new System.EventHandler(chkTopBorder_CheckStateChanged);
        chkBottomBorder.CheckStateChanged += new System.EventHandler(chkTopBorder_CheckStateChanged);
        chkLeftBorder.CheckStateChanged += new System.EventHandler(chkTopBorder_CheckStateChanged);
        borderColorPickEdit.ColorChanged += new System.EventHandler(borderColorPickEdit_ColorChanged);
      }
      else
      {
        chkTopBorder.CheckStateChanged -= new System.EventHandler(chkTopBorder_CheckStateChanged);
        chkRightBorder.CheckStateChanged -= new System.EventHandler(chkTopBorder_CheckStateChanged);
        chkBottomBorder.CheckStateChanged -= new System.EventHandler(chkTopBorder_CheckStateChanged);
        chkLeftBorder.CheckStateChanged -= new System.EventHandler(chkTopBorder_CheckStateChanged);
        borderColorPickEdit.ColorChanged -= new System.EventHandler(borderColorPickEdit_ColorChanged);
      }
    }
    /// <summary>
    /// Only the sides decide the image. The colour does not, so a colour change leaves the preview
    /// as it is.
    /// </summary>
    private void UpdatePreview()
    {
      // The cast turns the enum member into its underlying number. For example, top and left only
      // give TopLeft, which LoadBorderImages adds tenth, so its value must be 9. LoadBorderImages
      // runs in the constructor, so the list is filled before any call here.
      lblAnteprima.Appearance.Image = imageList.Images[(int)GetBorderImageIndex()];
    }
    /// <summary>
    /// The order of these Add calls is the lookup key. UpdatePreview casts a BorderImageIndex to
    /// int and uses it as the position in the list, so each image must be added at the position its
    /// enum member's value names. Reordering or inserting an image would show the wrong preview.
    /// </summary>
    private void LoadBorderImages()
    {
      // Position 0 matches GetBorderImageIndex's NoBorder default. Positions 1 to 5 follow with
      // All and the four single sides.
      imageList.Images.Add(ArchiveBorderImages.NoBorder);
      imageList.Images.Add(ArchiveBorderImages.All);
      imageList.Images.Add(ArchiveBorderImages.Top);
      imageList.Images.Add(ArchiveBorderImages.Right);
      imageList.Images.Add(ArchiveBorderImages.Bottom);
      imageList.Images.Add(ArchiveBorderImages.Left);
      // Positions 6 to 11 hold the two-side images: four adjacent pairs going round the box, then
      // the two opposite pairs.
      imageList.Images.Add(ArchiveBorderImages.TopRight);
      imageList.Images.Add(ArchiveBorderImages.RightBottom);
      imageList.Images.Add(ArchiveBorderImages.BottomLeft);
      imageList.Images.Add(ArchiveBorderImages.TopLeft);
      imageList.Images.Add(ArchiveBorderImages.TopBottom);
      imageList.Images.Add(ArchiveBorderImages.RightLeft);
      // Positions 12 to 15 hold the three-side images, each named by the sides that are set.
      imageList.Images.Add(ArchiveBorderImages.TopRightLeft);
      imageList.Images.Add(ArchiveBorderImages.RightBottomLeft);
      imageList.Images.Add(ArchiveBorderImages.TopRightBottom);
      imageList.Images.Add(ArchiveBorderImages.TopBottomLeft);
    }
    /// <summary>
    /// Picks one of 16 preview images, one per on/off combination of the four sides. All 16 cases
    /// are covered, so the NoBorder default on entry is returned only when no side is set. Example:
    /// top and left set, right and bottom clear gives TopLeft.
    /// </summary>
    private BorderImageIndex GetBorderImageIndex()
    {
      // Kept only as a starting value, because one of the branches below always replaces it.
      BorderImageIndex index = BorderImageIndex.NoBorder;
      if (!borderTop
        && !borderRight
        && !borderBottom
        && !borderLeft)
      {
        index = BorderImageIndex.NoBorder;
      }
      else if (borderTop
        && borderRight
        && borderBottom
        && borderLeft)
      {
        index = BorderImageIndex.All;
      }
      else if (borderTop
        && !borderRight
        && !borderBottom
        && !borderLeft)
      {
        index = BorderImageIndex.Top;
      }
      else if (!borderTop
        && borderRight
        && !borderBottom
        && !borderLeft)
      {
        index = BorderImageIndex.Right;
      }
      else if (!borderTop
        && !borderRight
        && borderBottom
        && !borderLeft)
      {
        index = BorderImageIndex.Bottom;
      }
      else if (!borderTop
        && !borderRight
        && !borderBottom
        && borderLeft)
      {
        index = BorderImageIndex.Left;
      }
      else if (borderTop
        && borderRight
        && !borderBottom
        && !borderLeft)
      {
        index = BorderImageIndex.TopRight;
      }
      else if (!borderTop
        && borderRight
        && borderBottom
        && !borderLeft)
      {
        index = BorderImageIndex.RightBottom;
      }
      else if (!borderTop
        && !borderRight
        && borderBottom
        && borderLeft)
      {
        index = BorderImageIndex.BottomLeft;
      }
      else if (borderTop
        && !borderRight
        && !borderBottom
        && borderLeft)
      {
        index = BorderImageIndex.TopLeft;
      }
      else if (borderTop
        && !borderRight
        && borderBottom
        && !borderLeft)
      {
        index = BorderImageIndex.TopBottom;
      }
      else if (!borderTop
        && borderRight
        && !borderBottom
        && borderLeft)
      {
        index = BorderImageIndex.RightLeft;
      }
      else if (borderTop
        && borderRight
        && !borderBottom
        && borderLeft)
      {
        // In the three-side branches the name lists the set sides, and here bottom is the clear
        // one. Tracing top, right and left set with bottom clear: every earlier test has at least
        // one flag that disagrees, so this branch picks TopRightLeft, image position 12.
        index = BorderImageIndex.TopRightLeft;
      }
      else if (!borderTop
        && borderRight
        && borderBottom
        && borderLeft)
      {
        index = BorderImageIndex.RightBottomLeft;
      }
      else if (borderTop
        && borderRight
        && borderBottom
        && !borderLeft)
      {
        index = BorderImageIndex.TopRightBottom;
      }
      else if (borderTop
        && !borderRight
        && borderBottom
        && borderLeft)
      {
        index = BorderImageIndex.TopBottomLeft;
      }
      // Every branch tests all four flags, so the branches are mutually exclusive and reordering
      // them would not change the result.
      return index;
    }
    /// <summary>
    /// Writes the panel's current sides and colour back to the style given to SetBorderInfo.
    /// Without that earlier call, textStyle is null and this throws a NullReferenceException.
    /// </summary>
    public void ApplyToBorderInfo()
    {
      // Within this class the style is written only here, so edits in the panel do not reach it
      // until this call. Neither the controls nor the preview are refreshed by it.
      textStyle.BorderTop = borderTop;
      textStyle.BorderRight = borderRight;
      textStyle.BorderBottom = borderBottom;
      textStyle.BorderLeft = borderLeft;
      textStyle.BorderColor = borderColor;
    }
    /// <summary>
    /// Each side's handler updates only its own field and then refreshes the preview, so the field
    /// and box stay in step while the user edits.
    /// </summary>
    private void chkBottomBorder_CheckStateChanged(object
      sender, System.EventArgs e)
    {
      // Checked is read instead of the event arguments, so the field takes the box's current
      // state.
      borderBottom = chkBottomBorder.Checked;
      UpdatePreview();
    }
    private void chkRightBorder_CheckStateChanged(object
      sender, System.EventArgs e)
    {
      borderRight = chkRightBorder.Checked;
      UpdatePreview();
    }
    private void chkTopBorder_CheckStateChanged(object
      sender, System.EventArgs e)
    {
      // This handler reads chkTopBorder whatever control raised the event, because sender is not
      // used.
      borderTop = chkTopBorder.Checked;
      UpdatePreview();
    }
    private void chkLeftBorder_CheckStateChanged(object
      sender, System.EventArgs e)
    {
      borderLeft = chkLeftBorder.Checked;
      UpdatePreview();
    }
    /// <summary>
    /// Only stores the colour. It is written to the style by ApplyToBorderInfo and does not affect
    /// the preview image.
    /// </summary>
    private void borderColorPickEdit_ColorChanged(object
      sender, System.EventArgs e)
    {
      borderColor = borderColorPickEdit.Color;
    }
    /// <summary>
    /// The image list and the preview panel are created with components as their container, so
    /// disposing components disposes them too.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // When called with disposing false, as from a finalizer, the components are not touched and
      // only the base cleanup runs.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Creates the dialogs, check boxes, labels, picker and preview label, and applies their text
    /// and layout from this class's resources. It places the editors and labels inside
    /// pnlAnteprimaContainer, which is the control's only direct child. Each check box gets its own
    /// CheckStateChanged handler here. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
    /// setup, so the editors and layout settle once at the end.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorderSelectorControl));
      colorDialog = new System.Windows.Forms.ColorDialog();
      fontDialog = new System.Windows.Forms.FontDialog();
      openFileDialog = new System.Windows.Forms.OpenFileDialog();
      saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      chkTopBorder = new DevExpress.XtraEditors.CheckEdit();
      checkStyleController = new CheckBoxStyleController();
      chkRightBorder = new DevExpress.XtraEditors.CheckEdit();
      chkBottomBorder = new DevExpress.XtraEditors.CheckEdit();
      chkLeftBorder = new DevExpress.XtraEditors.CheckEdit();
      lblTopBorder = new DevExpress.XtraEditors.LabelControl();
      labelStyleController = new StandardLabelStyleController();
      lblRightBorder = new DevExpress.XtraEditors.LabelControl();
      lblBottomBorder = new DevExpress.XtraEditors.LabelControl();
      lblLeftBorder = new DevExpress.XtraEditors.LabelControl();
      lblAnteprima = new DevExpress.XtraEditors.LabelControl();
      imageList = new System.Windows.Forms.ImageList(components);
      pnlAnteprimaContainer = new TitledPanel(components);
      lblBorderColor = new DevExpress.XtraEditors.LabelControl();
      borderColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
      ((System.ComponentModel.ISupportInitialize)chkTopBorder.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkStyleController).BeginInit();
      ((System.ComponentModel.ISupportInitialize)chkRightBorder.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)chkBottomBorder.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)chkLeftBorder.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)labelStyleController).BeginInit();
      ((System.ComponentModel.ISupportInitialize)pnlAnteprimaContainer).BeginInit();
      pnlAnteprimaContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)borderColorPickEdit.Properties).BeginInit();
      SuspendLayout();
      colorDialog.AnyColor = true;
      colorDialog.FullOpen = true;
      fontDialog.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      fontDialog.ShowColor = true;
      openFileDialog.FileName = "Stile.xml";
      resources.ApplyResources(openFileDialog, "openFileDialog1");
      saveFileDialog.FileName = "StileDefault.xml";
      resources.ApplyResources(saveFileDialog, "saveFileDialog1");
      resources.ApplyResources(chkTopBorder, "chkTopBorder");
      chkTopBorder.Name = "chkTopBorder";
      chkTopBorder.Properties.Caption = resources.GetString("chkTopBorder.Properties.Caption");
      chkTopBorder.StyleController = checkStyleController;
      chkTopBorder.CheckStateChanged += new System.EventHandler(chkTopBorder_CheckStateChanged);
      checkStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      checkStyleController.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(chkRightBorder, "chkRightBorder");
      chkRightBorder.Name = "chkRightBorder";
      chkRightBorder.Properties.Caption = resources.GetString("chkRightBorder.Properties.Caption");
      chkRightBorder.StyleController = checkStyleController;
      chkRightBorder.CheckStateChanged += new System.EventHandler(chkRightBorder_CheckStateChanged);
      resources.ApplyResources(chkBottomBorder, "chkBottomBorder");
      chkBottomBorder.Name = "chkBottomBorder";
      chkBottomBorder.Properties.Caption = resources.GetString("chkBottomBorder.Properties.Caption");
      chkBottomBorder.StyleController = checkStyleController;
      chkBottomBorder.CheckStateChanged += new System.EventHandler(chkBottomBorder_CheckStateChanged);
      resources.ApplyResources(chkLeftBorder, "chkLeftBorder");
      chkLeftBorder.Name = "chkLeftBorder";
      chkLeftBorder.Properties.Caption = resources.GetString("chkLeftBorder.Properties.Caption");
      chkLeftBorder.StyleController = checkStyleController;
      chkLeftBorder.CheckStateChanged += new System.EventHandler(chkLeftBorder_CheckStateChanged);
      lblTopBorder.Appearance.Options.UseTextOptions = true;
      lblTopBorder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(lblTopBorder, "lblTopBorder");
      lblTopBorder.Name = "lblTopBorder";
      lblTopBorder.StyleController = labelStyleController;
      labelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      labelStyleController.Appearance.Options.UseForeColor = true;
      lblRightBorder.Appearance.Options.UseTextOptions = true;
      lblRightBorder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(lblRightBorder, "lblRightBorder");
      lblRightBorder.Name = "lblRightBorder";
      lblRightBorder.StyleController = labelStyleController;
      lblBottomBorder.Appearance.Options.UseTextOptions = true;
      lblBottomBorder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(lblBottomBorder, "lblBottomBorder");
      lblBottomBorder.Name = "lblBottomBorder";
      lblBottomBorder.StyleController = labelStyleController;
      lblLeftBorder.Appearance.Options.UseTextOptions = true;
      lblLeftBorder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(lblLeftBorder, "lblLeftBorder");
      lblLeftBorder.Name = "lblLeftBorder";
      lblLeftBorder.StyleController = labelStyleController;
      lblAnteprima.Appearance.BackColor = System.Drawing.Color.White;
      lblAnteprima.Appearance.ImageList = imageList;
      lblAnteprima.Appearance.Options.UseBackColor = true;
      lblAnteprima.Appearance.Options.UseImageList = true;
      resources.ApplyResources(lblAnteprima, "lblAnteprima");
      lblAnteprima.Name = "lblAnteprima";
      lblAnteprima.StyleController = labelStyleController;
      imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      resources.ApplyResources(imageList, "imageList");
      imageList.TransparentColor = System.Drawing.Color.Transparent;
      pnlAnteprimaContainer.Appearance.Font = (System.Drawing.Font)resources.GetObject("pnlAnteprimaContainer.Appearance.Font");
      pnlAnteprimaContainer.Appearance.Options.UseFont = true;
      pnlAnteprimaContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlAnteprimaContainer.Controls.Add(lblBorderColor);
      pnlAnteprimaContainer.Controls.Add(borderColorPickEdit);
      pnlAnteprimaContainer.Controls.Add(lblAnteprima);
      pnlAnteprimaContainer.Controls.Add(lblLeftBorder);
      pnlAnteprimaContainer.Controls.Add(chkTopBorder);
      pnlAnteprimaContainer.Controls.Add(chkLeftBorder);
      pnlAnteprimaContainer.Controls.Add(lblBottomBorder);
      pnlAnteprimaContainer.Controls.Add(lblTopBorder);
      pnlAnteprimaContainer.Controls.Add(chkRightBorder);
      pnlAnteprimaContainer.Controls.Add(chkBottomBorder);
      pnlAnteprimaContainer.Controls.Add(lblRightBorder);
      resources.ApplyResources(pnlAnteprimaContainer, "pnlAnteprimaContainer");
      pnlAnteprimaContainer.Name = "pnlAnteprimaContainer";
      pnlAnteprimaContainer.PanelLineStyleController = null;
      pnlAnteprimaContainer.TitleStyleController = null;
      pnlAnteprimaContainer.UseDefaultStyle = true;
      lblBorderColor.Appearance.Options.UseTextOptions = true;
      lblBorderColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(lblBorderColor, "labelControl2");
      lblBorderColor.Name = "labelControl2";
      lblBorderColor.StyleController = labelStyleController;
      resources.ApplyResources(borderColorPickEdit, "borderColorPickEdit");
      borderColorPickEdit.Name = "borderColorPickEdit";
      borderColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
      borderColorPickEdit.Properties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {
          new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("foreColorPickEdit.Properties.Buttons"))}));
      borderColorPickEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
      borderColorPickEdit.Properties.NullColor = System.Drawing.Color.Empty;
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      BackColor = System.Drawing.Color.White;
      Controls.Add(pnlAnteprimaContainer);
      Name = "CtrlBorder";
      resources.ApplyResources(this, "$this");
      ((System.ComponentModel.ISupportInitialize)chkTopBorder.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkStyleController).EndInit();
      ((System.ComponentModel.ISupportInitialize)chkRightBorder.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)chkBottomBorder.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)chkLeftBorder.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)labelStyleController).EndInit();
      ((System.ComponentModel.ISupportInitialize)pnlAnteprimaContainer).EndInit();
      pnlAnteprimaContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)borderColorPickEdit.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}
