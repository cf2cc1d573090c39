/*
 * Specializes a plant certification for gas systems. The constructor fixes the
 * technical-characteristics type and the Praticus module kind. The class owns three lists: A12
 * modules, B12 modules and verification reports. Validation extends the base warnings with one
 * blocking warning that counts materials from the typological relation that have an unspecified
 * use. Clone creates an empty instance, and Copy then appends clones of every item in the three
 * lists after the base copy.
 */
using System.Collections.Generic;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using Praticus.Language;
using Praticus.Common.Termoidraulico.RTV;

namespace Praticus.Common.Termoidraulico
{
    /// <summary>
    /// Rappresentazione della certificazione di un impianto termoidraulico gas
    /// </summary>
    public class CertificazioneImpiantoTermoidraulico : CertificazioneImpianto
    {
        #region [-Private-]

        /// <summary>
        /// The three lists have getters only, so callers add and remove items directly on the same
        /// instances; only the reference itself cannot be replaced.
        /// </summary>
        private List<ModuloA12> moduliA12 = new List<ModuloA12>();
        private List<ModuloB12> moduliB12 = new List<ModuloB12>();
        private List<RapportoTecnicoVerifica> rapportiRTV = new List<RapportoTecnicoVerifica>();

        #endregion

        /// <summary>
        /// Costruttore
        /// </summary>
        public CertificazioneImpiantoTermoidraulico()
        {
            CaratteristicheTecniche = new CaratteristicheTecnicheTermoidraulico();
            tipoModuloPraticus = Enums.TipoModuloPraticus.TERMOTECNICO ;
        }

        public List<ModuloA12> ModuliA12
        {
            get { return moduliA12; }
        }
        public List<ModuloB12> ModuliB12
        {
            get { return moduliB12; }
        }
        public List<RapportoTecnicoVerifica> RapportiRTV
        {
            get { return rapportiRTV; }
        }

        public override vdLayer GetLayerByCertificazione(vdDocument vdDocument)
        {
            return vdDocument.Layers.FindName(StringheLayer.LayerGas);
        }
        internal override List<DatoDaValidare> GetSegnalazioniSpecifiche()
        {
            List<DatoDaValidare> dati = base.GetSegnalazioniSpecifiche();

            #region [-Elaborazione segnalazioni specifiche-]

            #region [-1:1-]
            
            List<MaterialePratica> materialiInRelazionTipologica = new List<MaterialePratica>();
            // Deduplicates by material Id, so a material referenced by several rows of the
            // typological table is checked once. For example, rows for materials 5, 5 and 7 give a
            // list of two materials.
            this.GetListaMaterialiInTabellaTipologica(TipoRelazioneTipologica).ForEach(x => { if (materialiInRelazionTipologica.Find(y=>y.Id == x.Materiale.Id ) == null) materialiInRelazionTipologica.Add(x.Materiale);  }
                   );

            int numeroMateriali = 0;

            foreach (MaterialePratica mp in materialiInRelazionTipologica)
            {
                // A material adds one to the count if any of its references has
                // TipoImpiegoMateriale NON_INDICATO, no matter how many such references it has.
                if (mp.RiferimentiAlMateriale.Find(x => x.Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.NON_INDICATO) != null)
                {
                    numeroMateriali++;
                }
            }
            // The warning is added only when at least one material qualifies. CampoInput and
            // GruppoDati are left null, so the warning is not tied to a specific field or group.
            if (numeroMateriali > 0)
            {
                DatoDaValidare d = new DatoDaValidare();
                d.CampoInput = null;
                d.GruppoDati = null;
                d.Gravita = (int)DatoDaValidare.EnumGravitaProblemaRilevato.BLOCCANTE;
                d.DescrizioneNonConsistenza = string.Format("Almeno {0} materiali presenti in 'Relazione Tipologica' NON sono riportati nella 'Relazione tecnico-descrittiva'.", numeroMateriali);
                dati.Add(d);
            }

            #endregion

            #endregion

            return dati; 
        }
        public override object Clone()
        {
            CertificazioneImpiantoTermoidraulico c = new CertificazioneImpiantoTermoidraulico();
            c.Copy(this);
            return c;
        }
        protected override void Copy(CertificazioneImpianto c)
        {
            base.Copy(c);

            CertificazioneImpiantoTermoidraulico cit = c as CertificazioneImpiantoTermoidraulico;
            // Items are appended, not replaced. Clone calls this on a new instance whose lists
            // start empty, so each list ends up holding clones of the source's items, in the same
            // order.
            foreach (ModuloA12 m in cit.ModuliA12)
                this.ModuliA12.Add(m.Clone() as ModuloA12);
            foreach (ModuloB12 m in cit.ModuliB12)
                this.ModuliB12.Add(m.Clone() as ModuloB12);
            foreach (RapportoTecnicoVerifica r in cit.RapportiRTV)
                this.RapportiRTV.Add(r.Clone() as RapportoTecnicoVerifica);
        }
    }
}
