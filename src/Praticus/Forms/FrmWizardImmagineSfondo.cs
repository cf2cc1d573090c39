/*
 * Runs a dialog that turns a chosen picture into a grey bitmap, shows it in a VectorDraw control,
 * lets the user crop it with a rectangle, and derives a scale from a reference segment of known
 * length. The caller first calls SetPath and LoadData. The crop button starts a rectangle command,
 * and the added rectangle reaches AddEntity through AfterAddItem. AddEntity calls Cut, which saves
 * the cropped pixels to a new bitmap and inserts it on a frozen layer. The measure button computes
 * MisuraValore against the cut. Results stay in fields that the public properties expose, and
 * Conferma refuses to close while MisuraValore is 0.
 */
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using A;
using Praticus.Biz;
using Praticus.Language;
using DevExpress.XtraBars;
using VectorDraw.Actions;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.Forms {

  /// <summary>
  /// Maschera di settaggio parametrri di inserimento immagini in progetto
  /// </summary>
  public partial class FrmWizardImmagineSfondo : A.Frm
  {
    /// <summary>
    /// Enumerativo to enable-disable mouse events
    /// </summary>
    public enum VDMouseEventsEnabled
    {
      /// <summary>
      /// All events disabled
      /// </summary>
      None = 0,

      /// <summary>
      /// Only Click event available
      /// </summary>
      Click = 1,

      /// <summary>
      /// Click and Right click enabled
      /// </summary>
      LeftAndRightClick = 2,

      /// <summary>
      /// Mouse Move event enabled
      /// </summary>
      MouseMove = 3,

      /// <summary>
      /// OnAllEvents available
      /// </summary>
      ALL = 4

    }

    /// <summary>
    /// Source picture path; LoadData passes it to ImageManager.MakeGray2 as input.
    /// </summary>
    private string fileName = string.Empty;
    /// <summary>
    /// Path of the grey bitmap written by LoadData under savePath with a GUID file name.
    /// </summary>
    private string fileGray = string.Empty;
    /// <summary>
    /// Path of the latest cut bitmap; each successful Cut points it to a new GUID file.
    /// </summary>
    private string fileGrayCut = string.Empty;
    private string folderPathDocumento;
    /// <summary>
    /// Background layer, created by the first LoadData call and reused afterwards.
    /// </summary>
    private VectorDraw.Professional.vdPrimaries.vdLayer layer = null;
    private vdImage imageRif = null;  //# riferimento a img grigio nel disegno
    private vdImage imageRifCut = null; //# riferimento a img ritagliata nel disegno
    private vdRect rectCut = null;  //# riferimento a rettangolo di taglio nel disegno
    private vdPolyline rectBlending = null;  //# riferimento per campire parte esterna area di taglio.
    private vdLine misuraLine = null;//# riferimento a misura nel disegno
    /// <summary>
    /// Real units per drawing unit. 0 means no scale has been set; btnConferma blocks the OK result
    /// while it is 0, and CutImage resets it to 0.
    /// </summary>
    private double misuraValore = 0;
    private double scalaRiferimento = 0;
    /// <summary>
    /// Grey bitmap filled by MakeGray2 through ref; Cut reads its size and clones pixels from it.
    /// </summary>
    private Bitmap imageGray = null;
    /// <summary>
    /// Cut bitmap; Cut disposes the previous one before cloning a new one.
    /// </summary>
    private Bitmap imageGrayCut = null;
    /// <summary>
    /// Folder for the generated bitmaps, set only through SetPath.
    /// </summary>
    private string savePath = string.Empty;
    /// <summary>
    /// Restituisce e imposta percorso immagine da trattare
    /// </summary>
    public string FileName
    {
      get { return fileName; }
      set { fileName = value; }
    }
    public string FileGrayName
    {
      get { return fileGray; }
      set { fileGray = value; }
    }
    public string FileGrayNameCut
    {
      get { return fileGrayCut; }
      set { fileGrayCut = value; }
    }
    /// <summary>
    /// The setter only replaces the reference; it does not dispose the bitmap held before.
    /// </summary>
    public Bitmap ImageGray
    {
      get { return imageGray; }
      set { imageGray = value; }
    }
    public Bitmap ImageGrayCut
    {
      get { return imageGrayCut; }
      set { imageGrayCut = value; }
    }
    public double ScalaRiferimento
    {
      get { return scalaRiferimento; }
      set { scalaRiferimento = value; }
    }
    /// <summary>
    /// Cut and DisegnaMisura divide by this entity's Width, so LoadData must have set it before
    /// cropping or measuring.
    /// </summary>
    public vdImage ImageVD
    {
      get { return imageRif; }
      set { imageRif = value; }
    }
    public vdImage ImageCutVD
    {
      get { return imageRifCut; }
      set { imageRifCut = value; }
    }
    /// <summary>
    /// Non-null only while a cut rectangle that Cut accepted is in the drawing; DisegnaMisura uses
    /// it to choose its factor.
    /// </summary>
    public vdRect RectCutVD
    {
      get { return rectCut; }
      set { rectCut = value; }
    }
    public vdPolyline RectBlending
    {
      get { return rectBlending; }
      set { rectBlending = value; }
    }
    public vdLine MisuraLineVD
    {
      get { return misuraLine; }
      set { misuraLine = value; }
    }
    public double MisuraValore
    {
      get { return misuraValore; }
      set { misuraValore = value; }
    }
    public string FolderPathDocumento
    {
      get { return folderPathDocumento; }
      set { folderPathDocumento = value; }
    }

    /// <summary>
    /// construttore
    /// </summary>
    public FrmWizardImmagineSfondo()
    {
      // EnsureDocument gives the control an active document, which the following lines and
      // LoadData need.
      InitializeComponent();
      vdraw.EnsureDocument();
      vdraw.ActiveDocument.Palette.Background = Color.White;
      vdraw.ActiveDocument.ShowUCSAxis = false;
    }

    #region disegno

    /// <summary>
    /// Asks for two points, adds them as a line, and asks for the real length in a popup. On OK it
    /// stores MisuraValore; on cancel it removes the new line again. If the point pick is aborted,
    /// the method ends with no segment.
    /// </summary>
    private void DisegnaMisura()
    {
      //# cancello la quota precedente
      if (MisuraLineVD != null)
      {
         // The previous segment is removed before picking starts, whether or not the new pick
         // succeeds.
         MisuraLineVD.Deleted = true;
         MisuraLineVD.Invalidate();
         MisuraLineVD = null;
         vdraw.ActiveDocument.ClearEraseItems();
         vdraw.Redraw();
      }

      // The segment is drawn solid and in colour on the background layer so it stands out from the
      // grey image.
      vdraw.ActiveDocument.ActiveLayer = vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo);
      vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo).LineType = vdraw.ActiveDocument.LineTypes.Solid;
      vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo).PenColor.FromSystemColor(Color.FromArgb(204, 0, 51));
      // The line weight applies to entities created from now on, including the segment below.
      vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.LW_100;
      gPoint misuraStart = null;
      // Any code other than Success, such as an aborted pick, skips everything below.
      StatusCode retCode = vdraw.ActiveDocument.ActionUtility.getUserPoint(out misuraStart);
      if (retCode == StatusCode.Success)
      {
         // Picks the end point with a rubber-band line from the start point; a null result means
         // the pick was cancelled.
         gPoint misuraEnd = vdraw.ActiveDocument.ActionUtility.getUserRefPointLine(misuraStart) as gPoint;

         if (misuraEnd != null)
         {
            vdLine misuraDisegno = new vdLine();
            // The segment gets the document's current defaults, so the active background layer and
            // line weight set above apply to it.
            misuraDisegno.SetUnRegisterDocument(vdraw.ActiveDocument);
            misuraDisegno.setDocumentDefaults();

            misuraDisegno.StartPoint = misuraStart;
            misuraDisegno.EndPoint = misuraEnd;
            vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(misuraDisegno);
            MisuraLineVD = misuraDisegno;

            if (MisuraLineVD != null)
            {
              FrmPopupMisuraCampione frm = new FrmPopupMisuraCampione();
              if (frm.ShowDialog() == DialogResult.OK)
              {
                // The segment is drawn over the full grey image, but the scale must refer to the
                // cut image. The factor converts drawing length into cut-image units using the
                // image width divided by the cut rectangle width.
                double factor = 1;
                // Example: an image 10 units wide and a rectangle 4 wide give a factor of 2.5. An
                // entered 50 on a segment 100 long then gives 50 / (100 * 2.5) = 0.2.
                if (RectCutVD != null)
                  factor = ImageVD.Width / RectCutVD.Width;
                // MisuraValore holds real units per drawing unit. Example: an entered length of 5
                // on a segment 250 long with factor 1 gives 0.02. A zero-length segment divides by
                // zero here.
                MisuraValore = (double) frm.MisuraValore / (MisuraLineVD.Length() * factor);
              }
              else
              {
                //# rimuovo la misura
                MisuraLineVD.Deleted = true;
                // The line is invalidated before the reference is dropped, so its screen area is
                // repainted without it.
                MisuraLineVD.Invalidate();
                MisuraLineVD = null;
                vdraw.ActiveDocument.ClearEraseItems();
                vdraw.Redraw();
              }
              vdraw.Redraw();
            }
         }
      }
    }

    /// <summary>
    /// Clears the previous rectangle, mask and segment, then runs the interactive rectangle
    /// command. When a cut was made, it styles the rectangle and adds a translucent polygon that
    /// covers everything outside it.
    /// </summary>
    private void CutImage()
    {
      // Set when anything was removed, so the drawing is redrawn once before the new rectangle is
      // drawn.
      bool delDrawed = false;
      vdraw.ActiveDocument.ActiveLayer = vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo);
      vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo).LineType = vdraw.ActiveDocument.LineTypes.DPIDash;
      vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo).PenColor.FromSystemColor(Color.FromArgb(204, 0, 51));
      if (RectCutVD != null)
      {
         RectCutVD.Deleted = true;
         RectCutVD = null;
         delDrawed = true;
      }

      if (RectBlending != null)
      {
         RectBlending.Deleted = true;
         RectBlending = null;
         delDrawed = true;
      }

      // A new cut changes the factor that DisegnaMisura used, so any earlier reference segment is
      // discarded as well, with the scale computed from it.
      if (MisuraLineVD != null)
      {
        MisuraLineVD.Deleted = true;
        MisuraLineVD = null;
        MisuraValore = 0;
        delDrawed = true;
      }

      if (delDrawed)
        vdraw.Redraw();

      // CmdRect adds the rectangle through the AfterAddItem event. AddEntity then sets RectCutVD
      // and runs Cut before this call returns, so RectCutVD is set here when the cut succeeded
      // and null when Cut refused it.
      bool cutDone = vdraw.ActiveDocument.CommandAction.CmdRect("USER", "USER");
      // cutDone is false when the user aborts the rectangle command.
      if (cutDone && RectCutVD != null)
      {
         RectCutVD.LineType = vdraw.ActiveDocument.LineTypes.DPIDash;
         RectCutVD.LineWeight = VdConstLineWeight.LW_100;
         RectCutVD.PenColor.FromSystemColor(Color.FromArgb(204, 0, 51));
         RectCutVD.Update();
         RectCutVD.Invalidate();

          //disegno maschera blending
          //calcolo contorno di sfondo
          VectorDraw.Geometry.Box boxBackground = vdraw.ActiveDocument.ActiveLayOut.Entities.GetBoundingBox(true, true);
          //calcolo contorno di blending
          VectorDraw.Geometry.Box boxRectBlend = RectCutVD.BoundingBox;
          // The vertices run around the outer box, down a slit at the rectangle's right edge, and
          // around the rectangle. The fill therefore covers the frame between the two and leaves
          // the rectangle clear. Example: a box from 0..100 by 0..80 and a rectangle 20..60 by
          // 10..50 give (0,80) (100,80) (100,0) (60,0) (60,50) (20,50) (20,10) (60,10) (60,0)
          // (0,0) (0,80).
          RectBlending = new vdPolyline();
          RectBlending.SetUnRegisterDocument(vdraw.ActiveDocument);
          RectBlending.setDocumentDefaults();
          RectBlending.VertexList.Add(boxBackground.UpperLeft.Clone() as gPoint);
          gPoint pt = boxBackground.UpperLeft.Clone() as gPoint;
          pt.x = boxBackground.Right;
          RectBlending.VertexList.Add(pt);
          pt = boxBackground.LowerRight.Clone() as gPoint;          
          RectBlending.VertexList.Add(pt);
          pt = pt.Clone() as gPoint;
          pt.x = boxRectBlend.Right;
          RectBlending.VertexList.Add(pt);
          pt = pt.Clone() as gPoint;
          pt.y = boxRectBlend.Top;
          RectBlending.VertexList.Add(pt);
          pt = boxRectBlend.UpperLeft.Clone() as gPoint;
          RectBlending.VertexList.Add(pt);
          pt = boxRectBlend.UpperLeft.Clone() as gPoint;
          pt.y = boxRectBlend.Bottom;
          RectBlending.VertexList.Add(pt);
          pt = pt.Clone() as gPoint;
          pt.x = boxRectBlend.Right;
          RectBlending.VertexList.Add(pt);
          pt = pt.Clone() as gPoint;
          pt.y = boxBackground.Bottom;
          RectBlending.VertexList.Add(pt);
          pt = pt.Clone() as gPoint;
          pt.x = boxBackground.Left;
          RectBlending.VertexList.Add(pt);
          pt = boxBackground.UpperLeft.Clone() as gPoint;
          RectBlending.VertexList.Add(pt);
          // With zero pen width and no hatch boundary, only the fill shows and the slit edge draws
          // no line.
          RectBlending.PenWidth = 0;
          // The mask shares the rectangle's background layer, which LoadData locks.
          RectBlending.Layer = RectCutVD.Layer;
          RectBlending.HatchProperties = new vdHatchProperties();
          RectBlending.HatchProperties.DrawBoundary = false;
          RectBlending.HatchProperties.FillMode = VdConstFill.vdFillModeSolid;
          RectBlending.HatchProperties.FillColor.FromSystemColor(Color.Coral);
          // The fill is partly transparent, so the grey image stays visible under the coral mask.
          RectBlending.HatchProperties.FillColor.AlphaBlending = 100;
          vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(RectBlending);
          RectBlending.Update();
          RectBlending.Invalidate();
          vdraw.ActiveDocument.Redraw(true);
      }
    }

    /// <summary>
    /// Returns true when the cut bitmap, its file and its image entity have all been replaced. It
    /// returns false when the clipped area is empty or when anything throws, for example when
    /// imageGray, ImageVD or RectCutVD is null.
    /// </summary>
    public bool Cut()
    {
      try
      {
          // Pixels per drawing unit: the grey bitmap is inserted at (0,0) with ImageScale 1, so
          // drawing coordinates map to pixels by this ratio. Only scaleX is used below, which
          // assumes the image keeps its aspect ratio in the drawing.
          double scaleX = imageGray.Width / ImageVD.Width;
          double scaleY = imageGray.Height / ImageVD.Height;
          Box boxCut = RectCutVD.BoundingBox;
          // The casts truncate. Example: 100 px per unit and a box 2.345 units wide give w = 234.
          int w = (int)(boxCut.Width * scaleX);
          int h = (int)(boxCut.Height * scaleX);
          int r = (int)(boxCut.Left * scaleX);
          // Bitmap rows grow downwards while drawing Y grows upwards, so the top pixel row is
          // measured from the bottom of the image. Example: a 1000 px high image with a rectangle
          // bottom of 100 and height of 200 px gives t = 1000 - 100 - 200 = 700.
          int t = imageGray.Height - (int)(boxCut.Bottom * scaleX) - h;
          bool adjust = false;

          // The four checks clip the rectangle to the bitmap bounds, because Bitmap.Clone throws
          // when the rectangle reaches outside the image. Example: r = -30 and w = 200 become r =
          // 0 and w = 170.
          if (r < 0)
          {
             w += r;
             r = 0;
             adjust = true;
          }

          if ((r + w) > imageGray.Width)
          {
            w = imageGray.Width - r;
            adjust = true;
          }

          if (t < 0)
          {
            h += t;
            t = 0;
            adjust = true;
          }

          if ((t + h) > imageGray.Height)
          {
             h = imageGray.Height - t;
             adjust = true;
          }

          // A rectangle drawn entirely outside the image has nothing left after clipping; false
          // makes AddEntity remove it from the drawing.
          if (w <= 0 || h <= 0)
            return false;

          // After clipping, the drawn rectangle is moved and resized to the clipped area, so the
          // outline on screen matches the pixels that are actually cut.
          if (adjust)
          {            
             // This is the reverse of the mapping above. Example: height 1000, t = 700, h = 200
             // and 100 px per unit give a bottom of (1000 - 200 - 700) / 100 = 1.
             gPoint insPt = new gPoint(r / scaleX, (imageGray.Height - h - t) / scaleX); 
             double ww = w / scaleX;
             double hh = h / scaleX;   
             RectCutVD.Invalidate();   
             RectCutVD.InsertionPoint = insPt;
             RectCutVD.Width = ww;
             RectCutVD.Height = hh;
             RectCutVD.Update();   
             vdraw.Redraw();
          }

          Rectangle rect = new Rectangle(r, t, w, h);
          if (imageGrayCut != null)
          {
            imageGrayCut.Dispose();
            imageGrayCut = null;
          }
          // The clone keeps the source pixel format. Any previous cut bitmap is disposed first so
          // that only one is held at a time.
          imageGrayCut = imageGray.Clone(rect, imageGray.PixelFormat);
          // A new GUID name for each cut keeps the new file apart from the old one, which is still
          // referenced until it is removed below.
          fileGrayCut = Path.Combine(savePath, Guid.NewGuid() + ".bmp");
          imageGrayCut.Save(fileGrayCut, ImageFormat.Bmp);
          
          // The cut image is inserted at the origin, like the grey image.
          gPoint insertP = new gPoint(0, 0);
          if (imageRifCut != null)
          {
             // The file name is read before the definition is disposed and cleared, because it is
             // needed afterwards to delete the old cut file from disk.
             string origFileName = imageRifCut.ImageDefinition.FileName;
             imageRifCut.Deleted = true;
             vdraw.ActiveDocument.ClearEraseItems();             
             imageRifCut.ImageDefinition.Deleted = true;
             imageRifCut.ImageDefinition.Dispose();
             imageRifCut.ImageDefinition.FileName = string.Empty;
             vdraw.ActiveDocument.ClearEraseItems();
             // A failed delete is ignored, and the new cut still goes ahead even if the old file
             // stays on disk.
             try
             {
                File.Delete(origFileName);
             }
             catch 
             {
             }
          }

          // The new entity replaces the reference to the old one, whose definition was disposed
          // above.
          imageRifCut = AddImage(fileGrayCut, insertP);

          // The cut layer is created on the first successful cut and found on later ones.
          vdLayer layer = vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondoCut);
          if (layer == null)
          {
            layer = vdraw.ActiveDocument.Layers.Add(StringheLayer.LayerSfondoCut);
            layer.PenColor.Blue = 168;
            layer.PenColor.Red = 168;
            layer.PenColor.Green = 168;
            // The cut image sits on its own frozen layer, so it stays out of view in this dialog
            // and the full grey image stays visible for further cutting and measuring.
            layer.Frozen = true;
          }

          imageRifCut.Layer = layer;
      }
      catch
      {
         return false;
      }

      return true;
    }

    /// <summary>
    /// Only rectangles are handled here. Other entities added to the drawing, such as the images
    /// and the measure line, are ignored.
    /// </summary>
    private void AddEntity(object obj)
    {
      // The match is on the exact runtime type name, so only entities whose class is named vdRect
      // start a cut.
      if (obj.GetType().Name == "vdRect")
      {
         RectCutVD = obj as vdRect;
         RectCutVD.Layer = vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo);
         if (!Cut())
         {
           // A refused rectangle is taken out of the drawing again, so no outline is left without
           // a matching cut.
           vdraw.ActiveDocument.ActionLayout.Entities.RemoveItem(RectCutVD);
           RectCutVD = null;
           vdraw.ActiveDocument.Update();
           vdraw.ActiveDocument.Invalidate();
         }
      }
    }

    /// <summary>
    /// Sets the folder where LoadData and Cut write their bitmaps; it must be called before
    /// LoadData.
    /// </summary>
    public void SetPath(string path)
    {
      savePath = path;
    }

    /// <summary>
    /// SetPath must be called first: the grey bitmap is written under savePath with a new GUID file
    /// name.
    /// </summary>
    public void LoadData()
    {
      // StartPosition only takes effect if this runs before the form is shown.
      this.StartPosition = FormStartPosition.CenterScreen;
      // Ortho mode constrains picked points to horizontal or vertical, which also applies to the
      // measure segment.
      vdraw.ActiveDocument.OrthoMode = true;
      if (layer == null)
      {
        layer = vdraw.ActiveDocument.Layers.Add(StringheLayer.LayerSfondo);
        layer.PenColor.Blue = 168;
        layer.PenColor.Red = 168;
        layer.PenColor.Green = 168;
      }
      // The background layer is locked so the user cannot move or select the image while cropping
      // and measuring.
      layer.Lock = true;
      layer.Frozen = false;

      this.fileGray = Path.Combine(savePath, Guid.NewGuid() + ".bmp");

      try
      {
        // The file has just been given a new GUID name, so it does not normally exist yet. A
        // failure here is ignored.
        File.Delete(fileGray);
      }
      catch
      {
      }

      // MakeGray2's boolean result decides whether the grey image is inserted or an error naming
      // the output path is shown.
      if (ImageManager.MakeGray2(fileName, fileGray, true, ref imageGray))
      {        
        // Inserisce l'immagine in layout 1
        gPoint insertP = new gPoint(0, 0);
        imageRif = AddImage(fileGray, insertP);
        imageRif.Layer = layer;
        imageRif.Update();
        // Restores the normal cursor after the conversion.
        Cursor.Current = Cursors.Default;
        vdraw.ActiveDocument.ZoomExtents();
        // The image is first zoomed to fill the view, then ZoomScale(1.0) is applied to that view.
        vdraw.ActiveDocument.ZoomScale(1.0);
      }
      else
        App.Forms.MessageDialogs.ShowError("Impossibile trovare il file " + fileGray + ".");
    }

    /// <summary>
    /// Inserts an image file as an entity at the given point with scale 1 (one drawing unit wide,
    /// as any picture, whole or cut, at scale 1); Cut maps drawing units to pixels by their ratio.
    /// </summary>
    private vdImage AddImage(string file, gPoint insertionPoint)
    {
      // The entity gets the document's defaults before its definition and position are set.
      vdImage ImageAdded = new vdImage();
      ImageAdded.SetUnRegisterDocument(vdraw.ActiveDocument);
      ImageAdded.setDocumentDefaults();
      // Registers the file as an image definition in the document's image collection; the entity
      // draws from that definition.
      ImageAdded.ImageDefinition = vdraw.ActiveDocument.Images.Add(file);
      ImageAdded.InsertionPoint = insertionPoint;
      ImageAdded.ImageScale = 1;

      // A failure while adding the entity is ignored, and the image is still returned to the
      // caller.
      try
      {
        vdraw.ActiveDocument.ActionLayout.Entities.AddItem(ImageAdded);
      }
      catch
      {
      }
      // Display flags are set after the add attempt and apply to the returned entity in either
      // case.
      ImageAdded.Display = VdConstImg.vdImgOUTSIDECLIP | VdConstImg.vdImgDISPSHOW;
      ImageAdded.Invalidate();
      return ImageAdded;
    }
    #endregion disegno

    #region gestione disegno

    /// <summary>
    /// Each toolbar handler first cancels any running command, so a new pick does not start inside
    /// an unfinished one.
    /// </summary>
    private void tbMisura_ItemClick(object sender, ItemClickEventArgs e)
    {
      vdraw.ActiveDocument.CommandAction.Cancel();
      this.DisegnaMisura();
    }

    private void tbCutSfondo_ItemClick(object sender, ItemClickEventArgs e)
    {
      vdraw.ActiveDocument.CommandAction.Cancel();
      this.CutImage();
    }

    /// <summary>
    /// Wired in InitializeComponent; it runs for each item the control reports as added and passes
    /// it to AddEntity.
    /// </summary>
    private void vdraw_AfterAddItem(object obj)
    {
      this.AddEntity(obj);
    }

    private void tbZoomIn_ItemClick(object sender, ItemClickEventArgs e)
    {
      vdraw.ActiveDocument.CommandAction.Cancel();
      // Values below 1 zoom in and values above 1 zoom out; each zoom button first cancels any
      // running command.
      vdraw.ActiveDocument.ZoomScale(0.8);
      vdraw.Redraw();
    }

    private void tbZoomOut_ItemClick(object sender, ItemClickEventArgs e)
    {
      vdraw.ActiveDocument.CommandAction.Cancel();
      vdraw.ActiveDocument.ZoomScale(1.2);
      vdraw.Redraw();
    }

    private void tbZoomFinestra_ItemClick(object sender, ItemClickEventArgs e)
    {
      vdraw.ActiveDocument.CommandAction.Cancel();
      // Window zoom on two corners picked by the user.
      vdraw.ActiveDocument.CommandAction.Zoom("W", "USER", "USER");
      vdraw.Redraw();
    }

    private void tbZoomEsteso_ItemClick(object sender, ItemClickEventArgs e)
    {
      vdraw.ActiveDocument.CommandAction.Cancel();
      vdraw.ActiveDocument.ZoomExtents();
      vdraw.Redraw();
    }

    private void tbZoomPrecedente_ItemClick(object sender, ItemClickEventArgs e)
    {
      vdraw.ActiveDocument.CommandAction.Cancel();
      vdraw.ActiveDocument.ZoomPrevious();
      vdraw.Redraw();
    }

    private void tbPan_ItemClick(object sender, ItemClickEventArgs e)
    {
      vdraw.ActiveDocument.CommandAction.Cancel();
      // Starts interactive panning; the control handles the redraw while the user drags.
      vdraw.ActiveDocument.CommandAction.Pan();
    }
    #endregion gestione disegno

    #region pulsantiera

    /// <summary>
    /// The designer sets this button's DialogResult to Cancel, so the form closes after this
    /// handler.
    /// </summary>
    private void btnAnnulla_Click(object sender, EventArgs e)
    {
      // Cancels any running command before the dialog closes with Cancel.
      vdraw.ActiveDocument.CommandAction.Cancel();
    }

    /// <summary>
    /// The button's DialogResult is OK; with no sample measured the warning is shown and the
    /// dialog stays open.
    /// </summary>
    private void btnConferma_Click(object sender, EventArgs e)
    {
      //# valido dati prima di uscire
      if (misuraValore == 0)
      {
        App.Forms.MessageDialogs.ShowWarning("Devi impostare una misura campine prima di poter concludere l'operazione", false);
        // Resetting DialogResult to None cancels the close that the OK button would otherwise
        // trigger.
        DialogResult = DialogResult.None;
      }
      else
        //# procedo solo se ho un valore della misura
        vdraw.ActiveDocument.CommandAction.Cancel();
    }
    #endregion pulsantiera

    #region private

    /// <summary>
    /// Holds components that the designer creates with a container, such as the tooltip controller
    /// and the bar manager.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Releases the designer container when disposing, then calls the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing) {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Codice generato da Progettazione Windows Form

    /// <summary>
    /// The style controllers are created when the fields are initialised, before
    /// InitializeComponent sets their appearance.
    /// </summary>
    private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerEditBold = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerEditRequired = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerHeader = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerLabelBold = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerLabelFont = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerLabelGray = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerLabelHighlight = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerLink = new DevExpress.XtraEditors.StyleController();

    /// <summary>
    /// Builds the fixed 810 by 657 layout: a top toolbar with zoom, pan, crop and scale buttons
    /// over the drawing control, and Annulla and Conferma at the bottom. It also wires each click
    /// handler and AfterAddItem.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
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
      DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
      this.lblIstruzione = new System.Windows.Forms.Label();
      this.pnlPulsantiera = new DevExpress.XtraEditors.PanelControl();
      this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
      this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
      this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
      this.pnlMainPanel = new System.Windows.Forms.Panel();
      this.pnlRightOfMainPanel = new System.Windows.Forms.Panel();
      this.vdraw = new VectorDraw.Professional.Control.VectorDrawBaseControl();
      this.pnlTopRight = new DevExpress.XtraEditors.PanelControl();
      this.dockTop = new DevExpress.XtraBars.StandaloneBarDockControl();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.barDisegno = new DevExpress.XtraBars.Bar();
      this.tbZoomIn = new DevExpress.XtraBars.BarButtonItem();
      this.tbZoomOut = new DevExpress.XtraBars.BarButtonItem();
      this.tbZoomFinestra = new DevExpress.XtraBars.BarButtonItem();
      this.tbZoomPrecedente = new DevExpress.XtraBars.BarButtonItem();
      this.tbZoomEsteso = new DevExpress.XtraBars.BarButtonItem();
      this.tbPan = new DevExpress.XtraBars.BarButtonItem();
      this.tbCutSfondo = new DevExpress.XtraBars.BarButtonItem();
      this.tbMisura = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditRequired)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGray)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelFont)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelHighlight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlPulsantiera)).BeginInit();
      this.pnlPulsantiera.SuspendLayout();
      this.pnlMainPanel.SuspendLayout();
      this.pnlRightOfMainPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlTopRight)).BeginInit();
      this.pnlTopRight.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      this.SuspendLayout();
      // 
      // styleControllerLabel
      // 
      this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
      this.styleControllerLabel.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerEditBold
      // 
      this.styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.Appearance.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
      this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
      this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleControllerEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.AppearanceReadOnly.Options.UseBackColor = true;
      this.styleControllerEditBold.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleControllerEdit
      // 
      this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
      this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
      this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // styleControllerEditRequired
      // 
      this.styleControllerEditRequired.Appearance.BackColor = System.Drawing.Color.White;
      this.styleControllerEditRequired.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditRequired.Appearance.ForeColor = System.Drawing.Color.Maroon;
      this.styleControllerEditRequired.Appearance.Options.UseBackColor = true;
      this.styleControllerEditRequired.Appearance.Options.UseFont = true;
      this.styleControllerEditRequired.Appearance.Options.UseForeColor = true;
      this.styleControllerEditRequired.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleControllerEditRequired.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditRequired.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleControllerEditRequired.AppearanceDisabled.Options.UseBackColor = true;
      this.styleControllerEditRequired.AppearanceDisabled.Options.UseFont = true;
      this.styleControllerEditRequired.AppearanceDisabled.Options.UseForeColor = true;
      this.styleControllerEditRequired.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditRequired.AppearanceDropDown.Options.UseFont = true;
      this.styleControllerEditRequired.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditRequired.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleControllerEditRequired.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditRequired.AppearanceFocused.Options.UseFont = true;
      this.styleControllerEditRequired.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditRequired.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleControllerLabelGray
      // 
      this.styleControllerLabelGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
      this.styleControllerLabelGray.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerHeader
      // 
      this.styleControllerHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
      this.styleControllerHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
      this.styleControllerHeader.Appearance.Options.UseBackColor = true;
      this.styleControllerHeader.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerLabelFont
      // 
      this.styleControllerLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
      this.styleControllerLabelFont.Appearance.Options.UseFont = true;
      this.styleControllerLabelFont.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerLabelHighlight
      // 
      this.styleControllerLabelHighlight.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
      this.styleControllerLabelHighlight.Appearance.Options.UseFont = true;
      this.styleControllerLabelHighlight.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerLink
      // 
      this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.styleControllerLink.Appearance.Options.UseFont = true;
      this.styleControllerLink.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerLabelBold
      // 
      this.styleControllerLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
      this.styleControllerLabelBold.Appearance.Options.UseFont = true;
      this.styleControllerLabelBold.Appearance.Options.UseForeColor = true;
      this.styleControllerLabelBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerLabelBold.AppearanceDisabled.Options.UseFont = true;
      this.styleControllerLabelBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerLabelBold.AppearanceDropDown.Options.UseFont = true;
      this.styleControllerLabelBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleControllerLabelBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerLabelBold.AppearanceFocused.Options.UseFont = true;
      this.styleControllerLabelBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerLabelBold.AppearanceReadOnly.Options.UseFont = true;
      // 
      // lblIstruzione
      // 
      this.lblIstruzione.AutoSize = true;
      this.lblIstruzione.Location = new System.Drawing.Point(313, 2);
      this.lblIstruzione.Name = "lblIstruzione";
      this.lblIstruzione.Size = new System.Drawing.Size(35, 13);
      this.lblIstruzione.TabIndex = 7;
      this.lblIstruzione.Text = "label1";
      this.lblIstruzione.Visible = false;
      // 
      // pnlPulsantiera
      // 
      this.pnlPulsantiera.Appearance.BackColor = System.Drawing.Color.White;
      this.pnlPulsantiera.Appearance.Options.UseBackColor = true;
      this.pnlPulsantiera.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.pnlPulsantiera.Controls.Add(this.btnConferma);
      this.pnlPulsantiera.Controls.Add(this.btnAnnulla);
      this.pnlPulsantiera.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlPulsantiera.Location = new System.Drawing.Point(0, 575);
      this.pnlPulsantiera.Name = "pnlPulsantiera";
      this.pnlPulsantiera.Size = new System.Drawing.Size(794, 43);
      this.pnlPulsantiera.TabIndex = 1;
      // 
      // btnConferma
      // 
      this.btnConferma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnConferma.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnConferma.Location = new System.Drawing.Point(400, 9);
      this.btnConferma.Name = "btnConferma";
      this.btnConferma.Size = new System.Drawing.Size(75, 25);
      this.btnConferma.TabIndex = 3;
      this.btnConferma.Text = "&Conferma";
      this.btnConferma.ToolTipController = this.toolTipController1;
      this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
      // 
      // toolTipController1
      // 
      this.toolTipController1.Rounded = true;
      // 
      // btnAnnulla
      // 
      this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnAnnulla.Location = new System.Drawing.Point(316, 9);
      this.btnAnnulla.Name = "btnAnnulla";
      this.btnAnnulla.Size = new System.Drawing.Size(72, 25);
      this.btnAnnulla.TabIndex = 0;
      this.btnAnnulla.Text = "&Annulla";
      this.btnAnnulla.ToolTipController = this.toolTipController1;
      this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
      // 
      // pnlMainPanel
      // 
      this.pnlMainPanel.Controls.Add(this.pnlRightOfMainPanel);      
      this.pnlMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMainPanel.Location = new System.Drawing.Point(0, 0);
      this.pnlMainPanel.Name = "pnlMainPanel";
      this.pnlMainPanel.Size = new System.Drawing.Size(794, 575);
      this.pnlMainPanel.TabIndex = 2;      
      // 
      // pnlRightOfMainPanel
      // 
      this.pnlRightOfMainPanel.Controls.Add(this.vdraw);
      this.pnlRightOfMainPanel.Controls.Add(this.pnlTopRight);
      this.pnlRightOfMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlRightOfMainPanel.Location = new System.Drawing.Point(0, 0);
      this.pnlRightOfMainPanel.Name = "pnlRightOfMainPanel";
      this.pnlRightOfMainPanel.Size = new System.Drawing.Size(794, 575);
      this.pnlRightOfMainPanel.TabIndex = 1;
      // 
      // vdraw
      // 
      this.vdraw.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
      this.vdraw.AllowDrop = true;
      this.vdraw.Cursor = System.Windows.Forms.Cursors.Default;
      this.vdraw.DisableVdrawDxf = false;
      this.vdraw.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vdraw.EnableAutoGripOn = true;
      this.vdraw.Location = new System.Drawing.Point(0, 28);
      this.vdraw.Name = "vdraw";
      this.vdraw.Size = new System.Drawing.Size(794, 547);
      this.vdraw.TabIndex = 0;
      this.vdraw.AfterAddItem += new VectorDraw.Professional.Control.AfterAddItemEventHandler(this.vdraw_AfterAddItem);
      // 
      // pnlTopRight
      // 
      this.pnlTopRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlTopRight.Controls.Add(this.dockTop);
      this.pnlTopRight.Controls.Add(this.lblIstruzione);
      this.pnlTopRight.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTopRight.Location = new System.Drawing.Point(0, 0);
      this.pnlTopRight.Name = "pnlTopRight";
      this.pnlTopRight.Size = new System.Drawing.Size(794, 28);
      this.pnlTopRight.TabIndex = 6;
      // 
      // dockTop
      // 
      this.dockTop.CausesValidation = false;
      this.dockTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.dockTop.Location = new System.Drawing.Point(0, 0);
      this.dockTop.Manager = this.barManager1;
      this.dockTop.Name = "dockTop";
      this.dockTop.Size = new System.Drawing.Size(794, 28);
      this.dockTop.Text = "standaloneBarDockControl1";
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barDisegno});
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.DockControls.Add(this.dockTop);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbZoomIn,
            this.tbZoomOut,
            this.tbZoomFinestra,
            this.tbZoomEsteso,
            this.tbZoomPrecedente,
            this.tbPan,
            this.tbCutSfondo,
            this.tbMisura});
      this.barManager1.MaxItemId = 10;
      // 
      // barDisegno
      // 
      this.barDisegno.BarName = "Tools";
      this.barDisegno.DockCol = 0;
      this.barDisegno.DockRow = 0;
      this.barDisegno.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
      this.barDisegno.FloatLocation = new System.Drawing.Point(293, 272);
      this.barDisegno.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomFinestra),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomPrecedente),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomEsteso),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbPan, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbCutSfondo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbMisura)});
      this.barDisegno.OptionsBar.AllowQuickCustomization = false;
      this.barDisegno.OptionsBar.DisableClose = true;
      this.barDisegno.OptionsBar.DrawDragBorder = false;
      this.barDisegno.OptionsBar.UseWholeRow = true;
      this.barDisegno.StandaloneBarDockControl = this.dockTop;
      this.barDisegno.Text = "Tools";
      // 
      // tbZoomIn
      // 
      this.tbZoomIn.Caption = "Zoom In [+]";
      this.tbZoomIn.Id = 0;
      this.tbZoomIn.ImageOptions.Image = global::Praticus.ResCAD.ZoomIn;
      this.tbZoomIn.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Oemplus);
      this.tbZoomIn.Name = "tbZoomIn";
      toolTipItem1.Text = "Zoom In [+]";
      superToolTip1.Items.Add(toolTipItem1);
      this.tbZoomIn.SuperTip = superToolTip1;
      this.tbZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbZoomIn_ItemClick);
      // 
      // tbZoomOut
      // 
      this.tbZoomOut.Caption = "Zoom Out [-]";
      this.tbZoomOut.Id = 1;
      this.tbZoomOut.ImageOptions.Image = global::Praticus.ResCAD.ZoomOut;
      this.tbZoomOut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.OemMinus);
      this.tbZoomOut.Name = "tbZoomOut";
      this.tbZoomOut.ShortcutKeyDisplayString = "-";
      toolTipItem2.Text = "Zoom Out [-]";
      superToolTip2.Items.Add(toolTipItem2);
      this.tbZoomOut.SuperTip = superToolTip2;
      this.tbZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbZoomOut_ItemClick);
      // 
      // tbZoomFinestra
      // 
      this.tbZoomFinestra.Caption = "Zoom Finestra [F3]";
      this.tbZoomFinestra.Id = 2;
      this.tbZoomFinestra.ImageOptions.Image = global::Praticus.ResCAD.ZoomFinestra;
      this.tbZoomFinestra.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
      this.tbZoomFinestra.Name = "tbZoomFinestra";
      toolTipItem3.Text = "Zoom Finestra [F3]";
      superToolTip3.Items.Add(toolTipItem3);
      this.tbZoomFinestra.SuperTip = superToolTip3;
      this.tbZoomFinestra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbZoomFinestra_ItemClick);
      // 
      // tbZoomPrecedente
      // 
      this.tbZoomPrecedente.Caption = "Zoom Precedente [F4]";
      this.tbZoomPrecedente.Id = 5;
      this.tbZoomPrecedente.ImageOptions.Image = global::Praticus.ResCAD.ZoomP;
      this.tbZoomPrecedente.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
      this.tbZoomPrecedente.Name = "tbZoomPrecedente";
      toolTipItem4.Text = "Zoom Precedente [F4]";
      superToolTip4.Items.Add(toolTipItem4);
      this.tbZoomPrecedente.SuperTip = superToolTip4;
      this.tbZoomPrecedente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbZoomPrecedente_ItemClick);
      // 
      // tbZoomEsteso
      // 
      this.tbZoomEsteso.Caption = "Zoom Esteso [F5]";
      this.tbZoomEsteso.Id = 3;
      this.tbZoomEsteso.ImageOptions.Image = global::Praticus.ResCAD.ZoomEstensione;
      this.tbZoomEsteso.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
      this.tbZoomEsteso.Name = "tbZoomEsteso";
      toolTipItem5.Text = "Zoom Esteso [F5]";
      superToolTip5.Items.Add(toolTipItem5);
      this.tbZoomEsteso.SuperTip = superToolTip5;
      this.tbZoomEsteso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbZoomEsteso_ItemClick);
      // 
      // tbPan
      // 
      this.tbPan.Caption = "Pan";
      this.tbPan.Id = 6;
      this.tbPan.ImageOptions.Image = global::Praticus.ResCAD.Pan;
      this.tbPan.Name = "tbPan";
      toolTipItem6.Text = "Pan";
      superToolTip6.Items.Add(toolTipItem6);
      this.tbPan.SuperTip = superToolTip6;
      this.tbPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbPan_ItemClick);
      // 
      // tbCutSfondo
      // 
      this.tbCutSfondo.Caption = "Seleziona area";
      this.tbCutSfondo.Id = 7;
      this.tbCutSfondo.ImageOptions.Image = global::Praticus.ResCAD.Crop;
      this.tbCutSfondo.Name = "tbCutSfondo";
      toolTipItem7.Text = "Seleziona area";
      superToolTip7.Items.Add(toolTipItem7);
      this.tbCutSfondo.SuperTip = superToolTip7;
      this.tbCutSfondo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbCutSfondo_ItemClick);
      // 
      // tbMisura
      // 
      this.tbMisura.Caption = "Definisci scala";
      this.tbMisura.Id = 9;
      this.tbMisura.ImageOptions.Image = global::Praticus.Properties.Resources.Misura;
      this.tbMisura.Name = "tbMisura";
      toolTipItem8.Text = "Definisci scala";
      superToolTip8.Items.Add(toolTipItem8);
      this.tbMisura.SuperTip = superToolTip8;
      this.tbMisura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbMisura_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManager1;
      this.barDockControlTop.Size = new System.Drawing.Size(794, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 618);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Size = new System.Drawing.Size(794, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 618);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(794, 0);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 618);
      // 
      // FrmWizardImmagineSfondo
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.Appearance.Options.UseFont = true;     
      this.ClientSize = new System.Drawing.Size(794, 618);
      this.Controls.Add(this.pnlMainPanel);
      this.Controls.Add(this.pnlPulsantiera);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(810, 657);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(810, 657);
      this.Name = "FrmWizardImmagineSfondo";
      this.ShowInTaskbar = false;
      this.Text = "Inserire immagine di sfondo";      
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditRequired)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGray)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelFont)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelHighlight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlPulsantiera)).EndInit();
      this.pnlPulsantiera.ResumeLayout(false);
      this.pnlMainPanel.ResumeLayout(false);
      this.pnlRightOfMainPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlTopRight)).EndInit();
      this.pnlTopRight.ResumeLayout(false);
      this.pnlTopRight.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
    private DevExpress.XtraEditors.PanelControl pnlPulsantiera;
    private DevExpress.XtraEditors.SimpleButton btnAnnulla;
    private DevExpress.XtraEditors.SimpleButton btnConferma;
    private System.Windows.Forms.Panel pnlMainPanel;
    private System.Windows.Forms.Panel pnlRightOfMainPanel;
    /// <summary>
    /// The drawing surface that every method in the form works on through ActiveDocument.
    /// </summary>
    private VectorDraw.Professional.Control.VectorDrawBaseControl vdraw;
    private DevExpress.Utils.ToolTipController toolTipController1;
    private BarDockControl barDockControlTop;
    /// <summary>
    /// Manages the standalone toolbar hosted in dockTop and the four edge dock controls.
    /// </summary>
    private BarManager barManager1;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private Bar barDisegno;
    private StandaloneBarDockControl dockTop;
    private BarButtonItem tbZoomIn;
    private BarButtonItem tbZoomOut;
    private BarButtonItem tbZoomFinestra;
    private BarButtonItem tbZoomEsteso;
    private BarButtonItem tbZoomPrecedente;
    private BarButtonItem tbPan;
    /// <summary>
    /// The "Seleziona area" button that calls CutImage.
    /// </summary>
    private BarButtonItem tbCutSfondo;
    /// <summary>
    /// The "Definisci scala" button that calls DisegnaMisura.
    /// </summary>
    private BarButtonItem tbMisura;
    private DevExpress.XtraEditors.PanelControl pnlTopRight;
    /// <summary>
    /// Label created hidden, with placeholder text.
    /// </summary>
    private System.Windows.Forms.Label lblIstruzione;
    #endregion //private
  }
}
