using System;

namespace App.Forms
{
    public sealed partial class CtrlHomeApri
    {
        /// <summary>
        /// Fits the recent-folders block to the Computer page: it takes the page's width, and the
        /// folder grid grows with its rows up to the height left under the browse tile and the caption.
        /// </summary>
        private void AdattaDimensioni()
        {
            _pnlCartelleRecenti.Width = _pnlComputer.ClientSize.Width;
            int rowHeight = _gridCtrlCartelleRecenti.Font.Height + 8;
            int free = _pnlComputer.ClientSize.Height - _pnlSfoglia.Height - _lblCartelleRecenti.Height;
            _pnlGrigliaCartelle.Height = Math.Max(0, Math.Min(free, _gridViewCartelleRecenti.RowCount * rowHeight));
            _pnlCartelleRecenti.Height = _pnlSfoglia.Height + _lblCartelleRecenti.Height + _pnlGrigliaCartelle.Height;
        }
    }
}
