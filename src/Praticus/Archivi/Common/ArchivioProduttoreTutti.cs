/*
 * Producer archive with no sector: SettoreArchivioProduttore always reports ND.
 * GetArchivioInstance supplies a new, empty ArchivioPraticus with no Nome or DBPath, and all other
 * behaviour comes from ArchivioProduttoreBase.
 */
using Solrozo.Common;
using Solrozo.Common.Interfaces;
using Praticus.Archivi.Archivio;
using Praticus.Archivi.Common;
using Praticus.Archivi.Interfaces;

namespace Praticus.Archivi.Common
{
    public class ArchivioProduttoreTutti : ArchivioProduttoreBase, IArchivioProduttoreConSettore
    {
        public ArchivioProduttoreTutti() : base()
        {
        }

        public SettoriArchivioProduttore SettoreArchivioProduttore { get { return SettoriArchivioProduttore.ND; } }
        public string SettoreArchivioProduttoreTxt { get { return EnumHelper.ToStringEnum<SettoriArchivioProduttore>(SettoreArchivioProduttore); } }

        protected override IArchivio GetArchivioInstance()
        {
            return new ArchivioPraticus();
        }
    }
}
