using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Common;
using Praticus.UserControls;

namespace Praticus.Forms
{
    /// <summary>
    /// The sheet's layers dialog: CtrlLayers edits colour and visibility straight on the drawing's
    /// layers; Chiudi closes with OK, and the caller then reads which layers changed colour.
    /// </summary>
    public class FrmLayers : XtraForm
    {
        private readonly CtrlLayers ctrlLayers = new CtrlLayers();

        public FrmLayers()
        {
            Text = "Layer";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(520, 480);
            var btnChiudi = new SimpleButton { Text = "Chiudi", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            ctrlLayers.Dock = DockStyle.Fill;
            Controls.Add(ctrlLayers);
            Controls.Add(btnChiudi);
            AcceptButton = btnChiudi;
            CancelButton = btnChiudi;
        }

        /// <summary>The drawing (to redraw it on each change) or its layers (the list to edit).</summary>
        public void SetData(object obj)
        {
            ctrlLayers.SetData(obj);
        }

        public List<VDLayerWrapper> GetLayersModificati()
        {
            return ctrlLayers.GetLayersModificati();
        }
    }
}
