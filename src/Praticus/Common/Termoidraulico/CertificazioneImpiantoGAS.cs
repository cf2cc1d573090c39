/*
 * Represents a gas system certification built on the thermo-hydraulic one. The constructor fixes
 * its certification type and module, the internal getters read the checkbox inputs that say which
 * attachments are included, and Copy and Clone duplicate the inherited data, the technical data
 * and the two attachment data objects.
 */
using Praticus.Common.DataElements;
using Praticus.Common.RelazioneTipologica;
using Praticus.Common.Termoidraulico.TabelleGas;
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.Common.Termoidraulico
{
    public class CertificazioneImpiantoGAS : CertificazioneImpiantoTermoidraulico
    {
        /// <summary>
        /// These properties are getter-only, so each instance keeps these objects for its whole
        /// lifetime and Copy fills them in place.
        /// </summary>
        public DatiAllegatiCIG DatiAllegatiCIG { get; } = new DatiAllegatiCIG();
        public DatiAllegatiAEEG DatiAllegatiAEEG { get; } = new DatiAllegatiAEEG();
        public CertificazioneImpiantoGAS() : base()
        {
            tipoCertificazione = Praticus.Common.Enums.TipoCertificazione.IMPIANTO_GAS;
            tipoModuloPraticus = Praticus.Common.Enums.TipoModuloPraticus.TERMOTECNICO;
        }

        /// <summary>
        /// Reads checkbox input Dich_07 by its ID; the cast throws InvalidCastException if that
        /// input is not an InputCheckBox, and the next three getters follow the same pattern.
        /// </summary>
        internal bool GetProgettoAllegato()
        {
            InputCheckBox icb = (InputCheckBox)FindInput("Dich_07");
            return ((DatoBoolean)icb.GetDataElement()).Valore;
        }

        internal bool GetRelazioneTipologicaAllegata()
        {
            InputCheckBox icb = (InputCheckBox)FindInput("Dich_08");
            return ((DatoBoolean)icb.GetDataElement()).Valore;
        }

        internal bool GetAttestazioneConformitaAllegata()
        {
            InputCheckBox icb = (InputCheckBox)FindInput("Att_conf");
            return ((DatoBoolean)icb.GetDataElement()).Valore;
        }

        internal bool CertificatoCCIAAAllegato()
        {
            InputCheckBox icb = (InputCheckBox)FindInput("CCIAA");
            return ((DatoBoolean)icb.GetDataElement()).Valore;
        }

        public override vdLayer GetLayerByCertificazione(vdDocument vdDocument)
        {
            return vdDocument.Layers.FindName(Praticus.Language.StringheLayer.LayerGas);
        }
        /// <summary>
        /// Collects every reference of the materials whose own TipoImpiegoMateriale is TUBAZIONE
        /// into one new list; the result is empty when no such material exists.
        /// </summary>
        public List<RiferimentoMaterialePratica> GetTrattiTubazione()
        {
            List<MaterialePratica> lmp_TUBAZIONE = MaterialiUtilizzati.FindAll(x => x.TipoImpiegoMateriale == Praticus.Common.Enums.TipoImpiegoMateriale.TUBAZIONE);
            List<RiferimentoMaterialePratica> TrattitubazioneConsiderati = new List<RiferimentoMaterialePratica>();
            foreach (MaterialePratica mp_TUBAZIONE in lmp_TUBAZIONE)
                TrattitubazioneConsiderati.AddRange(mp_TUBAZIONE.RiferimentiAlMateriale);
            return TrattitubazioneConsiderati;
        }
        /// <summary>
        /// c must be a CertificazioneImpiantoGAS because of the cast below; base.Copy runs first so
        /// the inherited data is in place before the gas-specific parts are copied.
        /// </summary>
        protected override void Copy(CertificazioneImpianto c)
        {
            base.Copy(c);
            CaratteristicheTecniche.Copy(c.CaratteristicheTecniche);
            CertificazioneImpiantoGAS cc = (CertificazioneImpiantoGAS)c;
            DatiAllegatiCIG.Copy(cc.DatiAllegatiCIG);
            DatiAllegatiAEEG.Copy(cc.DatiAllegatiAEEG);
            CaratteristicheTecniche.Copy(cc.CaratteristicheTecniche);
        }
        public override object Clone()
        {
            CertificazioneImpiantoGAS cc = new CertificazioneImpiantoGAS();
            cc.Copy(this);
            return cc;
        }

        internal void RipristinaAEEG()
        {
            SezioneInput sezione = new SezioneInput();
            sezione.NomeSezione = "Dati allegati AEEG";
            sezione.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.DatiAllegatiAEEG;
            // Insert places the section at index 5 of listaCategorie and shifts later sections; it
            // throws ArgumentOutOfRangeException when the list has fewer than five entries.
            listaCategorie.Insert(5, sezione);
        }
    }
}
