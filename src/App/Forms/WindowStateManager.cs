/*
 * Records a form's size and position into the size and location fields of the WindowState base,
 * and later puts them back, using a width of -1 as the marker for a maximized window. Minimized
 * forms leave the saved values untouched.
 */
namespace App.Forms;

using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using System.Drawing;

public sealed class WindowStateManager : WindowState
{
    //-------------------------------------------------------------------------------------
    public WindowStateManager()
    {
    }

    //-------------------------------------------------------------------------------------
    public void SaveWindowState(Form form, BackstageViewControl backstageView = null)
    {
        if (form.WindowState == FormWindowState.Normal)
        {
            // While the backstage view is shown, the measurements come from the form that hosts
            // it.
            var sourceForm = backstageView == null || !backstageView.Visible ? form : backstageView.FindForm();
            windowSize.Height = sourceForm.Height;
            windowSize.Width = sourceForm.Width;
            windowLocation.X = sourceForm.Location.X;
            windowLocation.Y = sourceForm.Location.Y;
        }

        else
        {
            if (form.WindowState == FormWindowState.Maximized)
            {
                WindowSize = new Size(-1, -1);
                windowLocation = new Point(0, 0);
            }
        }
    }

    //-------------------------------------------------------------------------------------
    public void RestoreWindowState(Form form)
    {
        // A saved width of -1 means the form was maximized when saved, so it is maximized again
        // instead.
        if (WindowSize.Width != -1)
        {
            form.Height = windowSize.Height;
            form.Width = windowSize.Width;
            var x = windowLocation.X;
            var y = windowLocation.Y;

            var workingArea = Screen.PrimaryScreen.WorkingArea;
            // A form wholly left of or above the origin, or reaching past the working area's width
            // or height, is centred. With a 1920x1040 area at 0,0 and an 800x600 form, x = 560 and
            // y = 220.
            if (x + form.Width < 0 || y + form.Height < 0)
            {
                x = workingArea.Location.X + (workingArea.Width - form.Width) / 2;
                y = workingArea.Location.Y + (workingArea.Height - form.Height) / 2;
            }
            else if (x + form.Width > workingArea.Width || y + form.Height > workingArea.Height)
            {
                x = workingArea.Location.X + (workingArea.Width - form.Width) / 2;
                y = workingArea.Location.Y + (workingArea.Height - form.Height) / 2;
            }

            form.Location = new Point(x, y);
        }
        else
        {
            form.WindowState = FormWindowState.Maximized;
        }
    }
}
