// The archive elements dragged out of a grid (App.Archivi.SearchFormBase, CtrlMaterialiUtilizzati),
// with the document they come from.
using System.Collections;

namespace Praticus.Archivi.Common
{
    public class DraggableDataElements
    {
        IList dataElements;
        object documento;

        public DraggableDataElements(IList dataElements, object documento)
        {
            this.dataElements = dataElements;
            this.documento = documento;
        }

        public IList DataElements
        {
            get { return dataElements; }
        }

        public object Documento
        {
            get { return documento; }
        }
    }
}
