using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Praticus.Common
{
    /// <summary>Size and place of the main window, kept from one session to the next.</summary>
    public class ParametriResizeForm : Storage.WindowState
    {
        /// <summary>Keeps the window's bounds while it is neither maximised nor minimised, nor covered by the backstage view.</summary>
        public void SaveSizeMainForm(Form form, Control backstage)
        {
            if (form.WindowState != FormWindowState.Normal || (backstage != null && backstage.Visible))
                return;
            WindowSize = form.Size;
            WindowLocation = form.Location;
        }

        /// <summary>Gives the window its kept bounds, or maximises it when none are kept or they lie off every screen.</summary>
        public void ResizeAccordingFormMainProperties(Form form)
        {
            Rectangle bounds = new Rectangle(WindowLocation, WindowSize);
            if (WindowSize.Width <= 0 || WindowSize.Height <= 0 || !Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(bounds)))
            {
                form.WindowState = FormWindowState.Maximized;
                return;
            }
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = bounds;
        }
    }
}
