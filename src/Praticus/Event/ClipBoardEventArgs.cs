/*
 * Event data naming which clipboard load to perform, one of three EnumClipBoardData values. The
 * constructor always overwrites the LOAD_COMPLETO default, and handlers can change the value
 * through the setter.
 */
namespace Praticus.Event
{
    public class ClipBoardEventArgs : System.EventArgs
    {
        public enum EnumClipBoardData
        {
            LOAD_DATI_GENERALI,
            LOAD_IMPIANTI,
            LOAD_COMPLETO
        }

        private EnumClipBoardData eClipBoardData = EnumClipBoardData.LOAD_COMPLETO;

        public ClipBoardEventArgs(EnumClipBoardData e)
        {
            eClipBoardData = e;
        }

        public EnumClipBoardData ClipBoardData
        {
            get { return eClipBoardData; }
            set { eClipBoardData = value; }
        }
    }
}
