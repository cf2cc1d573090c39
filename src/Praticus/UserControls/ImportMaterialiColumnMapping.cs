/*
 * Holds five integer column indexes, one per named field, each starting at -1.
 */
namespace Praticus.UserControls
{
    public class ImportMaterialiColumnMapping
    {
        public int CodiceIndex = -1;
        public int DescrizioneIndex = -1;
        public int MarcaIndex = -1;
        public int ModelloIndex = -1;
        public int MarchiaturaIndex = -1;
    }
}
