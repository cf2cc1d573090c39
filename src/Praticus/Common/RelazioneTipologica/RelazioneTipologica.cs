/*
 * Stores the answers of a typological report as private fields behind paired Get/Ha and Set
 * methods. The answers cover CE, IMQ and other markings, the name of the other marking,
 * compatibility of the work, suitability of materials for the installation site, whether to list
 * certified materials, and whether editing is allowed. Clone and Copy work through the
 * IRelazioneTipologica interface, so values can be taken from any implementation of it. Copy
 * transfers all eight values, including the edit permission.
 */
using Praticus.Interfaces;
using Praticus.Common.Enums;
using Praticus.DAL;

namespace Praticus.Common.RelazioneTipologica
{
    public class RelazioneTipologica : IRelazioneTipologica
    {
        private bool apparecchioConMarchiaturaCE;
        private bool apparecchioConAltraMarchiatura;
        private bool apparecchioConMarchiaturaIMQ;
        private string altraMarchiatura;
        private bool interventoCompatibile;
        private bool materialiIdoneiAlLuogoInstallazione;
        private bool elencaMaterialiCertificati;

        /// <summary>
        /// The field initializer and the constructor both set this to true, so a new report always
        /// allows editing.
        /// </summary>
        private bool consentiModifica = true;

        /// <summary>
        /// Every flag starts false and the other-marking text starts empty. The exceptions are the
        /// certified-materials listing and edit permission, which both start true.
        /// </summary>
        public RelazioneTipologica()
        {
            apparecchioConMarchiaturaCE = false;
            apparecchioConAltraMarchiatura = false;
            apparecchioConMarchiaturaIMQ = false;
            altraMarchiatura = string.Empty;
            interventoCompatibile = false;
            materialiIdoneiAlLuogoInstallazione = false;
            elencaMaterialiCertificati = true;

            consentiModifica = true;
        }

        public bool HaApparecchioConAltraMarchiatura()
        {
            return apparecchioConAltraMarchiatura;
        }

        public bool HaApparecchioConMarchiaturaIMQ()
        {
            return apparecchioConMarchiaturaIMQ;
        }

        public bool HaApparecchioConMarchiaturaCE()
        {
            return apparecchioConMarchiaturaCE;
        }

        public string GetAltraMarchiatura()
        {
            return altraMarchiatura;
        }

        public bool GetInterventoCompatibile()
        {
            return interventoCompatibile;
        }

        /// <summary>
        /// Despite the "Apparecchi" in its name, this reads the elencaMaterialiCertificati field.
        /// SetElencaApparecchiCertificati writes the same field.
        /// </summary>
        public bool GetElencaApparecchiCertificati()
        {
            return elencaMaterialiCertificati;
        }

        public bool GetMaterialiIdoneiLuogoInstallazione()
        {
            return materialiIdoneiAlLuogoInstallazione;
        }

        public bool GetConsentiModifica()
        {
            return consentiModifica;
        }
        public void SetApparecchioConAltraMarchiatura(bool param)
        {
            apparecchioConAltraMarchiatura = param;
        }

        public void SetAltraMarchiatura(string param)
        {
            altraMarchiatura = param;
        }

        public void SetApparecchioConMarchiaturaIMQ(bool param)
        {
            apparecchioConMarchiaturaIMQ = param;
        }

        public void SetApparecchioConMarchiaturaCE(bool param)
        {
            apparecchioConMarchiaturaCE = param;
        }

        public void SetElencaApparecchiCertificati(bool param)
        {
            elencaMaterialiCertificati = param;
        }

        public void SetInterventoCompatibile(bool param)
        {
            interventoCompatibile = param;
        }

        public void SetMaterialiIdoneiLuogoInstallazione(bool param)
        {
            materialiIdoneiAlLuogoInstallazione = param;
        }

        public void SetConsentiModifica(bool param)
        {
            consentiModifica = param;
        }
        /// <summary>
        /// Builds a report with default values, then lets Copy overwrite every field from this
        /// instance.
        /// </summary>
        public IRelazioneTipologica Clone()
        {
            IRelazioneTipologica clone = new RelazioneTipologica();
            clone.Copy(this);

            return clone;
        }

        /// <summary>
        /// Reads every value through the interface getters and writes it through this instance's
        /// setters. No field is skipped.
        /// </summary>
        public void Copy(IRelazioneTipologica param)
        {
            SetAltraMarchiatura(param.GetAltraMarchiatura());
            SetApparecchioConAltraMarchiatura(param.HaApparecchioConAltraMarchiatura());
            SetApparecchioConMarchiaturaCE(param.HaApparecchioConMarchiaturaCE());
            SetApparecchioConMarchiaturaIMQ(param.HaApparecchioConMarchiaturaIMQ());
            SetElencaApparecchiCertificati(param.GetElencaApparecchiCertificati());
            SetInterventoCompatibile(param.GetInterventoCompatibile());
            SetMaterialiIdoneiLuogoInstallazione(param.GetMaterialiIdoneiLuogoInstallazione());
            SetConsentiModifica(param.GetConsentiModifica());            
        }


    }
}
