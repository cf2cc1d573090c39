/*
 * Holds one public, reassignable reference to a DevExpress tab page.
 */
using DevExpress.XtraTab;

namespace Praticus.UserControls.Termoidraulico
{
    public class TabPageHolder
    {
        /// <summary>
        /// Starts null, so readers should check it before use.
        /// </summary>
        public XtraTabPage TabNotValid = null;     
    }
}
