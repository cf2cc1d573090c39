// Stand-in for VectorDraw printing (vdPrint and the page-settings helper): prints a window of the
// layout, fitted to the printable page, to a System.Drawing printer document.
using System;
using System.Drawing;
using System.Drawing.Printing;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.Printing
{
    public class vdPrintScale
    {
        public double Numerator { get; set; } = 1;
        public double Denumerator { get; set; } = 1;
    }

    public class vdPrint
    {
        readonly vdLayout layout;
        PrinterSettings settings = new PrinterSettings();

        internal vdPrint(vdLayout layout) { this.layout = layout; }

        public vdPrint(vdPrint src)
        {
            layout = src.layout; settings = (PrinterSettings)src.settings.Clone(); LandScape = src.LandScape; paperSize = src.paperSize;
            PrintScale = new vdPrintScale { Numerator = src.PrintScale.Numerator, Denumerator = src.PrintScale.Denumerator };
            PrintWindow = src.PrintWindow == null ? null : new Box(src.PrintWindow.Min, src.PrintWindow.Max);
            OutInBlackWhite = src.OutInBlackWhite; Resolution = src.Resolution;
            margins = new Margins(src.margins.Left, src.margins.Right, src.margins.Top, src.margins.Bottom);
            HardmarginsMM = new Margins(src.HardmarginsMM.Left, src.HardmarginsMM.Right, src.HardmarginsMM.Top, src.HardmarginsMM.Bottom);
        }

        public bool LandScape { get; set; }
        /// <summary>Paper size in hundredths of an inch.</summary>
        public Rectangle paperSize { get; set; } = new Rectangle(0, 0, 827, 1169);
        public vdPrintScale PrintScale { get; set; } = new vdPrintScale();
        /// <summary>The drawing window printed on the page.</summary>
        public Box PrintWindow { get; set; }
        public bool OutInBlackWhite { get; set; }
        public int Resolution { get; set; }
        /// <summary>Margins in hundredths of an inch.</summary>
        public Margins margins { get; set; } = new Margins(0, 0, 0, 0);
        public Margins HardmarginsMM { get; set; } = new Margins(0, 0, 0, 0);

        public void UpdatePropertiesFromPrinter(PrintDocument doc)
        {
            settings = (PrinterSettings)doc.PrinterSettings.Clone();
            var ps = doc.DefaultPageSettings;
            LandScape = ps.Landscape;
            if (ps.PaperSize != null) paperSize = new Rectangle(0, 0, ps.PaperSize.Width, ps.PaperSize.Height);
        }

        public PrintDocument UpdatePrinterFromProperties()
        {
            var doc = new PrintDocument { PrinterSettings = (PrinterSettings)settings.Clone() };
            doc.DefaultPageSettings.Landscape = LandScape;
            doc.DefaultPageSettings.Margins = new Margins(margins.Left, margins.Right, margins.Top, margins.Bottom);
            return doc;
        }

        /// <summary>Sets the print window to the extents of the layout.</summary>
        public void PrintExtents()
        {
            var b = layout.Entities.GetBoundingBox(true, true);
            PrintWindow = b.IsEmpty ? null : b;
        }

        public void Update() { }

        /// <summary>Prints the window on one page; false when no printer can take it.</summary>
        public bool PrintOut()
        {
            using (var doc = UpdatePrinterFromProperties())
            {
                doc.PrintPage += (s, e) => { Paint(e.Graphics, e.MarginBounds); e.HasMorePages = false; };
                try { doc.Print(); return true; }
                catch (InvalidPrinterException) { return false; }
                catch (System.ComponentModel.Win32Exception) { return false; }
            }
        }

        /// <summary>Draws the print window fitted into the bounds (page units).</summary>
        public void Paint(Graphics g, Rectangle bounds)
        {
            var w = PrintWindow ?? layout.Entities.GetBoundingBox(true, true);
            if (w.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0) return;
            // Paint always fits the whole window to the page and never reads PrintScale,
            // OutInBlackWhite or Resolution, whereas VectorDraw prints at the set scale and in
            // black and white when asked.
            double size = Math.Max(w.Height, w.Width * bounds.Height / bounds.Width);
            var state = g.Save();
            g.SetClip(bounds); g.TranslateTransform(bounds.X, bounds.Y);
            var p = new Render.Painter(g, bounds.Width, bounds.Height, w.MidPoint, size <= 0 ? 1 : size);
            var id = new Matrix();
            foreach (vdFigure f in layout.Entities) if (!f.Deleted && (f.Layer == null || !f.Layer.Frozen)) f.Draw(p, id, null);
            g.Restore(state);
        }
    }

    /// <summary>Copies page settings between printer settings.</summary>
    public static class vdFiligraneManager
    {
        public static PageSettings GetPageSettings(PrinterSettings settings) => (PageSettings)settings.DefaultPageSettings.Clone();

        public static void SetPrinterSettings(PrinterSettings target, PageSettings page)
        {
            var d = target.DefaultPageSettings;
            d.Landscape = page.Landscape; d.Margins = page.Margins;
            if (page.PaperSize != null) d.PaperSize = page.PaperSize;
        }
    }
}
