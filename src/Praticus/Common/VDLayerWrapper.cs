using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using VectorDraw.Professional.ObjectSnaping;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdTables;
using VectorDraw.Render;




namespace Praticus.Common
{
    /// <summary>
    /// Adapts a VectorDraw layer for the tree view; setters write straight through to the layer and
    /// call Update.
    /// </summary>
    public class VDLayerWrapper
    {
        private vdLayer myLayer;
        private System.Drawing.Color coloreLayer;
        private bool coloreReadOnly = false;

        /// <summary>
        /// Layer di proprietà dell'oggetto in treeview
        /// </summary>
        public VDLayerWrapper(vdLayer l)
        {
            myLayer = l;
            // The colour is cached at construction; later changes made to the layer directly are
            // not reflected here.
            coloreLayer = l.PenColor.AsSystemColor();
        }

        /// <summary>
        /// Nome del layer
        /// </summary>
        public string Name { get { return myLayer.Name; } }

        /// <summary>
        /// Visibilità del layer
        /// </summary>
        public bool Frozen
        {
            get { return myLayer.Frozen; }
            // The value is written to the same layer twice, since Layer returns myLayer, then
            // Update refreshes it.
            set { myLayer.Frozen = value; Layer.Frozen = myLayer.Frozen; Layer.Update(); }
        }

        /// <summary>
        /// Indica se il colore è bloccato o meno
        /// </summary>
        public bool ColoreReadOnly
        {
            get { return coloreReadOnly; }
            set { coloreReadOnly = value; }
        }


        /// <summary>
        /// Il layer rappresentanto sotto forma della classe wrapper per l'aggancio al treeview
        /// </summary>
        public vdLayer Layer
        {
            get { return myLayer; } set { myLayer = value; }
        }

        /// <summary>
        /// Colore utilizzato dal layer
        /// </summary>
        public System.Drawing.Color ColoreLayer
        {
            get { return coloreLayer; }
            set
            {
                coloreLayer = value;
                // Setting the colour ignores ColoreReadOnly; the flag is not enforced by this
                // class.
                Layer.PenColor.FromSystemColor(coloreLayer);
                Layer.Update();
            }
        }
    }

    
}
