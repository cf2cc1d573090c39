/*
 * Declares the typological report of an installation as paired getters and setters: the marking
 * flags (IMQ, CE, and another marking with its text), intervention compatibility, listing of
 * certified devices, suitability of materials for the installation site, and whether changes are
 * allowed, plus cloning and copying.
 */
namespace Praticus.Interfaces
{
    /// <summary>The typological report of an installation: its flags and the other marking.</summary>
    public interface IRelazioneTipologica
    {
        bool HaApparecchioConAltraMarchiatura();
        bool HaApparecchioConMarchiaturaIMQ();
        bool HaApparecchioConMarchiaturaCE();
        string GetAltraMarchiatura();
        bool GetInterventoCompatibile();
        bool GetElencaApparecchiCertificati();
        bool GetMaterialiIdoneiLuogoInstallazione();
        bool GetConsentiModifica();
        void SetApparecchioConAltraMarchiatura(bool param);
        void SetAltraMarchiatura(string param);
        void SetApparecchioConMarchiaturaIMQ(bool param);
        void SetApparecchioConMarchiaturaCE(bool param);
        void SetElencaApparecchiCertificati(bool param);
        void SetInterventoCompatibile(bool param);
        void SetMaterialiIdoneiLuogoInstallazione(bool param);
        void SetConsentiModifica(bool param);
        /// <summary>
        /// Clone returns a report, while Copy returns nothing and acts on this instance from the
        /// given one.
        /// </summary>
        IRelazioneTipologica Clone();
        void Copy(IRelazioneTipologica param);
    }
}
