// TabInfo: one tab stop of a paragraph: its position in millimetres, its kind and its leader symbol.
namespace DocumentEditor
{
    internal sealed class TabInfo
    {
        public TabInfo(double posizione, int tipo, int simbolo)
        {
            Posizione = posizione;
            Tipo = tipo;
            Simbolo = simbolo;
        }

        public double Posizione { get; }
        public int Tipo { get; }
        public int Simbolo { get; }
    }
}
