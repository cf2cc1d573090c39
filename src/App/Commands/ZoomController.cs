/*
 * Command that only records which of six zoom modes is requested. The only constructor always
 * overwrites the All default, and ZoomType can change the mode later.
 */
namespace App.Commands
{
    public sealed class ZoomController : InteractiveCommand
    {

        #region public enum ZoomMode
        public enum ZoomMode
        {
            Extents,
            Window,
            Center,
            All,
            Previous,
            Limits,
        }
        #endregion

        private ZoomController.ZoomMode zoomType = ZoomController.ZoomMode.All;

        public ZoomController(ZoomController.ZoomMode mode)
        {
            zoomType = mode;
        }

        public ZoomController.ZoomMode ZoomType
        {
            get { return zoomType; }
            set { zoomType = value; }
        }
    }
}
