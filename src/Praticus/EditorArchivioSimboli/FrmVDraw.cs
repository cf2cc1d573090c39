/*
 * Hosts a VectorDraw control in a borderless, fully transparent form that never shows in the
 * taskbar, so drawings can be opened, saved and exported without visible UI. Every public member
 * works through the control's active document, which the constructor creates via
 * InitializeComponent. The export methods return false when there is no active document.
 * EsportaDisegno also frames the drawing and sizes the saved image before writing it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using VectorDraw.Actions;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Control;

using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Serialize;

using Praticus.Common;
using static Praticus.Global.Core;

namespace Praticus.EditorArchivioSimboli
{
	public class FrmVDraw : DevExpress.XtraEditors.XtraForm
	{
        #region Dichiarazioni
        /// <summary>
        /// Created in InitializeComponent; every public member dereferences it.
        /// </summary>
        private VectorDrawBaseControl vdraw;

		private System.ComponentModel.IContainer components = null;
		#endregion
		
		#region Costruzione e dispose
		public FrmVDraw()
		{
            InitializeComponent();
        }
        public VectorDrawBaseControl VDraw
        {
            get
            {
                return vdraw;
            }
        }
        public vdDocument ActiveDocument
        {
            get
            {
                return vdraw.ActiveDocument;
            }
        }
        public bool LoadFile(string sourceFilePath)
        {
            return vdraw.ActiveDocument.Open(sourceFilePath);
        }
        public bool SaveFile(string sourceFilePath)
        {
            return vdraw.ActiveDocument.SaveAs(sourceFilePath);
        }
        /// <summary>
        /// Returns false without saving when no document is active.
        /// </summary>
        public bool EsportaTavola(string destFilePath)
        {
            bool retValue = false;
            if (vdraw.ActiveDocument != null)
            {
                retValue  = vdraw.ActiveDocument.SaveAs(destFilePath);                
            }
            return retValue;
        }
        public bool EsportaTavola(string destFilePath, string version)
        {
            bool retValue = false;
            if (vdraw.ActiveDocument != null)
            {

                // The version string goes in as SaveAs's third argument, with null as the second.
                retValue = vdraw.ActiveDocument.SaveAs(destFilePath, null, version);
            }
            return retValue;
        }
        public bool EsportaDisegno(string destFilePath)
        {
            bool retValue = false;
            if (vdraw.ActiveDocument != null)
            {
                // Frames every entity of the active layout in a rectangle 1% larger on each side.
                // For a box 200 wide and 100 high at left 10, bottom 20: deltax 2, deltay 1, so
                // the rectangle starts at (8, 19) and measures 204 by 102. The rectangle stays in
                // the document after saving.
                Box boxEntita = vdraw.ActiveDocument.ActiveLayOut.Entities.GetBoundingBox(true, true);
                vdRect rect1 = new vdRect();
                rect1.SetUnRegisterDocument(vdraw.ActiveDocument);
                bool i1 = rect1.setDocumentDefaults();
                rect1.PenColor = new vdColor(System.Drawing.Color.White);
                double coeffDimFuori = 0.01d;
                double deltax = Math.Abs(boxEntita.Width) * coeffDimFuori;
                double deltay = Math.Abs(boxEntita.Height) * coeffDimFuori;
                double left = boxEntita.Left - deltax;
                double bottom = boxEntita.Bottom - deltay;
                rect1.InsertionPoint = new gPoint(left, bottom);
                rect1.Width = boxEntita.Width + 2d * deltax;
                rect1.Height = boxEntita.Height + 2d * deltay;
                vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(rect1);
                // The image size first follows the rectangle's height. If the width that results
                // breaks the safe limit, the scale is taken from the width instead. For a 204 by
                // 102 rectangle, height limit H and safe limit S with 2H > S, the factor becomes
                // S/204 and ImageSaveSize becomes S/2.
                vdraw.ActiveDocument.ImageSaveSize = ApplicationData.MaxPixelsFiguraTE;
                double factor = ApplicationData.MaxPixelsFiguraTE / rect1.Height;
                if (factor * rect1.Width > ApplicationData.MaxPixelsFiguraTESafe)
                {
                    factor = ApplicationData.MaxPixelsFiguraTESafe / rect1.Width;
                    vdraw.ActiveDocument.ImageSaveSize = (int)(factor * rect1.Height);
                }

                retValue = vdraw.ActiveDocument.SaveAs(destFilePath);


            }
            return retValue;
        }
        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}				
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// The tiny size, zero opacity, no border and no control box keep the form invisible even
		/// when shown.
		/// </summary>
		private void InitializeComponent()
		{
            vdraw = new VectorDrawBaseControl();
            SuspendLayout();
            // 
            // vdraw
            // 
            vdraw.AccessibleRole = AccessibleRole.Window;
            vdraw.AllowDrop = true;
            vdraw.Cursor = Cursors.Default;
            vdraw.DisableVdrawDxf = false;
            vdraw.Dock = DockStyle.Fill;
            vdraw.EnableAutoGripOn = false;
            vdraw.Location = new System.Drawing.Point(0, 0);
            vdraw.Name = "vdraw";
            vdraw.Size = new System.Drawing.Size(116, 4);
            vdraw.TabIndex = 9;
            // 
            // FrmVDraw
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(116, 4);
            ControlBox = false;
            Controls.Add(vdraw);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmVDraw";
            Opacity = 0D;
            ShowIcon = false;
            ShowInTaskbar = false;
            this.Text = "CAD";
            ResumeLayout(false);
		}
	    #endregion
	}
}
