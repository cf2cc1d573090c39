// Used by CtrlHomeApri and FrmMain: the object picked on the home page, a file
// path, a recent file or a recent folder.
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
