using System;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Paint;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Painters;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Helpers;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Styles;
using DevExpress.XtraBars.ViewInfo;

namespace App.Forms
{
  /// <summary>
  /// Event args carrying a dialog result
  /// </summary>
  public sealed class DialogResultEventArgs : EventArgs
  {
    /// <summary>
    /// Set only in the constructor, so every handler of one event sees the same result.
    /// </summary>
    private readonly DialogResult m_DlgResult;
    /// <summary>
    /// CTor
    /// </summary>
    /// <param name="dlgResult">The dialog result</param>
    public DialogResultEventArgs(DialogResult dlgResult)
    {
      m_DlgResult = dlgResult;
    }
    /// <summary>
    /// Gets the dialog result
    /// </summary>
    public DialogResult DlgResult
    {
      get { return m_DlgResult; }
    }
  }
}
