// The object picked on the home page (raised by CtrlHomeApri, read by FrmMain): a file path, a
// recent file or a recent folder.
using System;

namespace Praticus.UserControls.CtrlsHome
{
    public class CtrlHomeApriEvArgs : EventArgs
    {
        public CtrlHomeApriEvArgs(object obj)
        {
            Obj = obj;
        }

        public object Obj { get; }
    }
}
