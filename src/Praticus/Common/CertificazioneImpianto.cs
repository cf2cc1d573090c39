/*
 * Holds one plant certificate: input sections with their groups and fields, constraints,
 * attachments and drawings, prints, general data, version, and the materials used, each carrying
 * its own references. Clone builds a fresh instance through the constructor and then calls Copy,
 * which rebuilds each list and clones the objects it holds. Material references are gathered from
 * materialiUtilizzati and merged into lists with summed quantities and a unit of measure, and the
 * Elenco properties filter those lists by certification and category. Several yes/no queries
 * delegate to the IRelazioneTipologica instance made in the constructor or replaced in Copy. The
 * Find methods walk sections, then groups, then input fields in order and return the first match.
 */
using Praticus.Biz;
using static Praticus.Biz.DataStoreManager;
using Praticus.Common.DataElements;
using Praticus.Common.RelazioneTipologica;
using Praticus.Common.Tavole;
using Praticus.Interfaces;
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using static Praticus.Common.MaterialePratica;

namespace Praticus.Common
{
    /// <summary>
    /// Derived certificate types can override Copy, GetSegnalazioniSpecifiche and
    /// GetLayerByCertificazione; the base versions here return empty or null results for the last
    /// two.
    /// </summary>
    public class CertificazioneImpianto : DatoConfiguratore
    {
        /// <summary>
        /// Input sections, exposed as SezioniInput; every Find method and CopyCategory search this
        /// list in order, so the first section with a match wins.
        /// </summary>
        protected System.Collections.Generic.List<SezioneInput> listaCategorie;
        protected System.Collections.Generic.List<Constraint> listaConstraint;
        /// <summary>
        /// Owns the drawings as well; ListaTavole reads and writes allegati.Tavole, so replacing
        /// AllegatiETavole also replaces the drawings that ListaTavole returns.
        /// </summary>
        protected AllegatiETavole allegati;
        /// <summary>
        /// Created in the constructor and replaced by a clone in Copy; reached only through the
        /// internal RelazioneTipologica getter and the Ha/Get queries that delegate to it.
        /// </summary>
        private IRelazioneTipologica relazioneTipologica;

        /// <summary>
        /// Starts as NON_INDICATO. Copy treats NON_INDICATO like the plumbing and climate types
        /// when cloning general data, and RACCOLTA_R skips the certified/installed filter in
        /// ElencoMaterialiInApparecchiCertificati.
        /// </summary>
        protected Enums.TipoCertificazione tipoCertificazione = Enums.TipoCertificazione.NON_INDICATO;
        protected Enums.TipoModuloPraticus tipoModuloPraticus = Enums.TipoModuloPraticus.NON_INDICATO;
        protected string descrizioneBreve = string.Empty;
        protected string codiceModello = string.Empty;
        protected string leggeDecretoRiferimento = string.Empty;
        protected string codiceCategoria = string.Empty;
        protected string idInDocumento = string.Empty;
        protected string numeroProtocollo = string.Empty;
        protected Nullable<DateTime> dataProtocollo = null;
        protected string rtfHelp = string.Empty;
        protected int statoStampa = 0;

        #region ModelliRTF
        /// <summary>
        /// Copy does not set ModelliRTF, so a clone keeps the empty list created here.
        /// </summary>
        protected DatoListaStringhe modelliRTF = new DatoListaStringhe();
        protected string fileNormativaRTF = string.Empty;
        protected string fullPathNormativa = string.Empty;
        #endregion

        protected DatiGeneraliImpianto datiGenerali = null;
        protected VersioneCertificazioneImpianto versioneCertificazione = null;
        /// <summary>
        /// InterfacciaCaricata reads this text and returns true only while it is empty.
        /// </summary>
        protected string testoNodoInterfaccia = string.Empty;
        protected Stampe stampeDocumento = null;

        private Dictionary<string, string> dictionaryMaterialiDefault = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// Source of every material reference lookup in this class; Copy empties and refills this
        /// same list instead of assigning a new one.
        /// </summary>
        private List<MaterialePratica> materialiUtilizzati = new System.Collections.Generic.List<MaterialePratica>();

        /// <summary>
        /// Picks the merge key in GetListaMaterialiInTabellaTipologica: PerRiferimento merges by
        /// GetHashCode, any other value by GetHashCodeForCodiceArticolo.
        /// </summary>
        protected Enums.TipoDiRelazioneTipologica tipoRelazioneTipologica = Enums.TipoDiRelazioneTipologica.PerRiferimento;
        protected string fileNameForEditor = string.Empty;
        private ICaratteristicheTecniche caratteristicheTecniche = null;

        /// <summary>
        /// Creates every owned object so the properties never start out null, and marks the
        /// instance as Modified. Clone relies on this before Copy overwrites the fields.
        /// </summary>
        public CertificazioneImpianto()
        {
            listaCategorie = new System.Collections.Generic.List<SezioneInput>();
            listaConstraint = new System.Collections.Generic.List<Constraint>();
            allegati = new AllegatiETavole();
            versioneCertificazione = new VersioneCertificazioneImpianto();
            stampeDocumento = new Stampe();
            Modified = true;
            datiGenerali = new DatiGeneraliImpianto();
            relazioneTipologica = new Praticus.Common.RelazioneTipologica.RelazioneTipologica();
        }

        /// <summary>
        /// Walks the source prints by index and looks for a print of the same kind here through
        /// StessoTipo. A match that is not a LibrettoImpianto model is reset to its own defaults;
        /// nothing is copied from the source. A LibrettoImpianto match is left as it is. A missing
        /// print gets a clone of the source print inserted at the same index i. Example: the source
        /// has prints P0, P1 and P2 and this list has only P0. P0 is reset, a clone of P1 goes in
        /// at 1, and a clone of P2 goes in at 2.
        /// </summary>
        public void RipristinaModelliCertificazione(CertificazioneImpianto certificazioneSorgente)
        {
            for (int i = 0; i < certificazioneSorgente.StampeImpianto.StampeDocumento.Count; i++)
            {
                StampaDocumento st = certificazioneSorgente.StampeImpianto.StampeDocumento[i];
                StampaDocumento stDestinazione = this.StampeImpianto.StampeDocumento.Find(x => x.StessoTipo(st));
                // The TipoModello check runs only after the null test, so a missing destination
                // print falls through to the insert branch.
                if (stDestinazione != null && stDestinazione.ModelloPerStampa.Proprieta.TipoModello != Enums.SottoCategoriaModelloPerStampa.LibrettoImpianto)
                {
                    stDestinazione.RipristinaDefault();
                    continue;
                }
                else if (stDestinazione == null)
                    this.StampeImpianto.StampeDocumento.Insert(i, st.Clone() as StampaDocumento);
            }
        }

        #region Properties

        public int StatoStampa
        {
            get
            {
                return statoStampa;
            }

            set
            {
                statoStampa = value;
            }
        }

        public VersioneCertificazioneImpianto Versione
        {
            get
            {
                return versioneCertificazione;
            }

            set
            {
                versioneCertificazione = value;
            }
        }

        public System.Collections.Generic.List<SezioneInput> SezioniInput
        {
            get { return listaCategorie; }
            set { listaCategorie = value; }
        }

        public DatoListaStringhe ModelliRTF
        {
            get { return modelliRTF; }
            set { modelliRTF = value; }
        }

        public System.Collections.Generic.List<Constraint> ListaConstraint
        {
            get { return listaConstraint; }
            set { listaConstraint = value; }
        }

        public ListaGenerica<Tavola> ListaTavole
        {
            get { return allegati.Tavole; }
            set { allegati.Tavole = value; }
        }

        public AllegatiETavole AllegatiETavole
        {
            get { return allegati; }
            set { allegati = value; }
        }
        public string DescrizioneBreve
        {
            get { return descrizioneBreve; }
            set { descrizioneBreve = value; }
        }

        public string RTFHelpInPopup
        {
            get { return rtfHelp; }
            set { rtfHelp = value; }
        }

        /// <summary>
        /// Stores the value when it has one and null otherwise, which gives the same result as a
        /// direct assignment.
        /// </summary>
        public Nullable<DateTime> DataProtocollo
        {
            get
            {
                return dataProtocollo;
            }

            set
            {
                if (value.HasValue)
                    dataProtocollo = value.Value;
                else
                    dataProtocollo = null;
            }
        }

        public string NumeroProtocollo
        {
            get
            {
                return numeroProtocollo;
            }

            set
            {
                numeroProtocollo = value;
            }
        }

        public string IdInDocumento
        {
            get
            {
                return idInDocumento;
            }

            set
            {
                idInDocumento = value;
            }
        }

        public string LeggeDecreto
        {
            get { return leggeDecretoRiferimento; }
            set { leggeDecretoRiferimento = value; }
        }

        public Enums.TipoCertificazione TipoCertificazione
        {
            get { return tipoCertificazione; }
            set { tipoCertificazione = value; }
        }

        public Enums.TipoModuloPraticus TipoModuloPraticus
        {
            get
            {
                return tipoModuloPraticus;
            }
            set
            {
                tipoModuloPraticus = value;
            }
        }

        public Enums.TipoDiRelazioneTipologica TipoRelazioneTipologica
        {
            get { return tipoRelazioneTipologica; }
            set { tipoRelazioneTipologica = value; }
        }

        public Stampe StampeImpianto
        {
            get { return stampeDocumento; }
            set { stampeDocumento = value; }
        }

        public string CodiceModello
        {
            get { return codiceModello; }
            set { codiceModello = value; }
        }

        /// <summary>
        /// Works in two passes. It first finds the first material whose references include the id,
        /// then searches that material's references again to return the matching reference. It
        /// returns null when no material holds the id.
        /// </summary>
        internal RiferimentoMaterialePratica GetRiferimentoPerSimbolo(string id)
        {
            var mp = materialiUtilizzati.Find(x => x.GetRiferimentiAlMateriale().Find(y => y.Id == id) != null);
            if (mp != null)
                return mp.GetRiferimentiAlMateriale().Find(x => x.Id == id);
            else
                return null;
        }

        /// <summary>
        /// Concatenates the RiferimentiAlMateriale of every material in list order. It does not
        /// merge or filter, so the same material can contribute several entries.
        /// </summary>
        public List<RiferimentoMaterialePratica> GetAllRiferimentiMaterialePratica()
        {
            List<Common.RiferimentoMaterialePratica> riferimenti = new List<Common.RiferimentoMaterialePratica>();

            foreach (var item in materialiUtilizzati)
            {
                riferimenti.AddRange(item.RiferimentiAlMateriale);
            }
            return riferimenti;
        }

        public string CodiceCategoriaModello
        {
            get { return codiceCategoria; }
            set { codiceCategoria = value; }
        }

        public string FileNameForEditor
        {
            get { return fileNameForEditor; }
            set { fileNameForEditor = value; }
        }

        /// <summary>
        /// The value is assigned only when it differs from the current one, which leaves the stored
        /// value the same as a plain assignment would.
        /// </summary>
        public string FileNormativaRTF
        {
            get { return fileNormativaRTF; }
            set
            {
                if (!fileNormativaRTF.Equals(value))
                {
                    fileNormativaRTF = value;
                }
            }
        }

        public DatiGeneraliImpianto DatiGenerali
        {
            get { return datiGenerali; }
            set { datiGenerali = value; }
        }

        public string FullPathNormativa
        {
            get
            {
                return fullPathNormativa;
            }

            set
            {
                fullPathNormativa = value;
            }
        }

        /// <summary>
        /// Returns true only when TestoNodoInterfaccia is the empty string.
        /// </summary>
        public bool InterfacciaCaricata
        {
            get { return testoNodoInterfaccia.Equals(string.Empty); }
        }

        public string TestoNodoInterfaccia
        {
            get { return testoNodoInterfaccia; }
            set { testoNodoInterfaccia = value; }
        }

        public List<MaterialePratica> MaterialiUtilizzati
        {
            get
            {
                return materialiUtilizzati;
            }

            set
            {
                materialiUtilizzati = value;
            }
        }

        /// <summary>
        /// Set to true by the constructor; Copy does not change it.
        /// </summary>
        public bool Modified { get; set; }

        /// <summary>
        /// Exposed only through this property here; Copy does not carry it over, so a clone starts
        /// with an empty dictionary.
        /// </summary>
        public Dictionary<string, string> DictionaryMaterialiDefault
        {
            get
            {
                return dictionaryMaterialiDefault;
            }

            set
            {
                dictionaryMaterialiDefault = value;
            }
        }
        #endregion

        /// <summary>
        /// Collects, across all sections in order, the groups marked both for replica and
        /// replica-visible whose name starts with the given group's name. Both names are
        /// upper-cased, so the match ignores case. Example: for "Misure", groups named "MISURE 2"
        /// and "Misure" qualify if flagged, and "Prova Misure" does not.
        /// </summary>
        public List<GruppoInput> GetBlocchiInReplica(GruppoInput gruppo)
        {
            List<GruppoInput> gruppi = new List<GruppoInput>();

            foreach (var categoria in SezioniInput)
            {
                gruppi.AddRange(categoria.Gruppi.FindAll(g => g.IsGruppoPerReplica && g.IsGruppoPerReplicaVisibile && g.Nome.ToUpper().StartsWith(gruppo.Nome.ToUpper())));
            }

            return gruppi;
        }

        /// <summary>
        /// Copy starts from a freshly constructed instance, so every field that Copy does not set
        /// keeps the constructor or initializer value.
        /// </summary>
        public override object Clone()
        {
            CertificazioneImpianto clone = new CertificazioneImpianto();
            clone.Copy(this);
            return clone;
        }

        /// <summary>
        /// Finds the first section whose NomeSezione equals the source's exactly; if there is none,
        /// it changes nothing and returns false. Otherwise it copies each source group that has a
        /// same-named group here and is not a replica group, and returns true even when no group
        /// matched.
        /// </summary>
        public bool CopyCategory(SezioneInput categoriaSorgente)
        {
            bool elaborata = false;
            SezioneInput categoriaDestinazione = null;
            foreach (var item in listaCategorie)
            {
                if (item.NomeSezione.Equals(categoriaSorgente.NomeSezione))
                {
                    categoriaDestinazione = item;
                    break;
                }
            }

            if (categoriaDestinazione != null)
            {
                elaborata = true;
                for (int j = 0; j < categoriaSorgente.Gruppi.Count; j++)
                {
                    GruppoInput grpSorgente = categoriaSorgente.Gruppi[j];
                    GruppoInput grpDestinazione = categoriaDestinazione.Gruppi.Find(x => x.Nome == grpSorgente.Nome);
                    if (grpDestinazione != null && !grpSorgente.IsGruppoPerReplica)
                    {
                        CopyGroup(grpSorgente, grpDestinazione);
                    }
                }
            }

            return elaborata;
        }

        /// <summary>
        /// Increments the shared protocol counter before reading it, so each call takes a new
        /// number. The date is the local time of the call.
        /// </summary>
        public void ImpostaProtocollo()
        {
            DataStoreManager.ProtocolloHelper.IncrementaProtocollo();
            numeroProtocollo = Biz.DataStoreManager.ProtocolloHelper.NumeroProtocollo.ToString();
            dataProtocollo = DateTime.Now;
        }

        /// <summary>
        /// Each of these lookups returns the first matching material or null. ListaTubazioni
        /// instead returns a new list, which is empty when there are no pipes.
        /// </summary>
        public MaterialePratica Contatore => MaterialiUtilizzati.Find(x => x.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.APPARECCHIO && x.ApparecchioIsContatore);
        public MaterialePratica PuntoInizio => MaterialiUtilizzati.Find(x => x.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.PEZZOSPECIALE && x.TipoPezzoSpeciale == EnumTipoPezzoSpeciale.PUNTO_INIZIO);
        public MaterialePratica PresaPressione => MaterialiUtilizzati.Find(x => x.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.PEZZOSPECIALE && x.TipoPezzoSpeciale == EnumTipoPezzoSpeciale.PRESA_PRESSIONE);
        public MaterialePratica ValvolaRubinettoGenerale => MaterialiUtilizzati.Find(x => x.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.PEZZOSPECIALE && x.TipoPezzoSpeciale == EnumTipoPezzoSpeciale.VALVOLA_RUBINETTO_GENERALE);
        public List<MaterialePratica> ListaTubazioni => MaterialiUtilizzati.FindAll(x => x.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.TUBAZIONE);

        /// <summary>
        /// Scalar fields are set first. TipoCertificazione must be assigned before the general-data
        /// branch below because that condition reads this instance's type and not the source's.
        /// CodiceCategoriaModello, FileNameForEditor, ModelliRTF, DictionaryMaterialiDefault and
        /// CaratteristicheTecniche are not set here.
        /// </summary>
        protected virtual void Copy(CertificazioneImpianto copia)
        {
            this.TipoCertificazione = copia.TipoCertificazione;
            this.TipoModuloPraticus = copia.tipoModuloPraticus;
            this.IdInDocumento = copia.idInDocumento;
            this.DescrizioneBreve = copia.descrizioneBreve;
            this.NumeroProtocollo = copia.numeroProtocollo;
            this.DataProtocollo = copia.dataProtocollo;
            this.RTFHelpInPopup = copia.rtfHelp;
            this.CodiceModello = copia.codiceModello;
            this.LeggeDecreto = copia.leggeDecretoRiferimento;
            this.FileNormativaRTF = copia.fileNormativaRTF;
            this.FullPathNormativa = copia.fullPathNormativa;
            this.StatoStampa = copia.StatoStampa;

            // New lists are built here so the copy holds its own collections of cloned sections
            // and constraints instead of the source's lists.
            this.SezioniInput = new List<SezioneInput>();
            foreach (var categoria in copia.listaCategorie)
            {
                SezioniInput.Add(categoria.Clone() as SezioneInput);
            }

            ListaConstraint = new List<Constraint>();
            foreach (var constraint in copia.ListaConstraint)
            {
                ListaConstraint.Add(constraint.Clone() as Constraint);
            }

            // For these certificate types, including NON_INDICATO, thermo-hydraulic general data is
            // cloned as that kind. Any other runtime type uses the plain clone.
            if ((this.TipoCertificazione == Enums.TipoCertificazione.NON_INDICATO || this.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_IDROSANITARIO || this.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE) && copia.DatiGenerali is Termoidraulico.DatiGeneraliImpiantoTermoidraulico)
            {
                // Cloning through the thermo-hydraulic type keeps that runtime type for the new
                // general data; the result is then cast back to the base type for storage.
                this.DatiGenerali = ((Termoidraulico.DatiGeneraliImpiantoTermoidraulico)copia.DatiGenerali).Clone() as DatiGeneraliImpianto;
            }
            else
                this.DatiGenerali = (DatiGeneraliImpianto)copia.DatiGenerali.Clone();

            this.TestoNodoInterfaccia = copia.TestoNodoInterfaccia;
            // Each of these assignments requires the source's object to be non-null, since Clone
            // is called on it directly.
            this.Versione = (VersioneCertificazioneImpianto)copia.Versione.Clone();
            this.StampeImpianto = (Stampe)copia.StampeImpianto.Clone();
            this.AllegatiETavole = (AllegatiETavole)copia.AllegatiETavole.Clone();

            // Cleared before refilling so that calling Copy on an instance that already holds
            // materials replaces them rather than appending.
            this.MaterialiUtilizzati.Clear();
            foreach (var item in copia.MaterialiUtilizzati)
            {
                MaterialiUtilizzati.Add(item.Clone());
            }

            this.tipoRelazioneTipologica = copia.TipoRelazioneTipologica;
            // The relation object is cloned, so later changes on the copy do not reach the
            // source's instance through this field.
            this.relazioneTipologica = copia.RelazioneTipologica.Clone();
        }

        /// <summary>
        /// Returns a new empty list here; derived classes can override it to add their own items to
        /// validate.
        /// </summary>
        internal virtual List<DatoDaValidare> GetSegnalazioniSpecifiche()
        {
            return new List<DatoDaValidare>();
        }

        /// <summary>
        /// Metodo che converte un riferimento in un RiferimentoMaterialeUM
        /// </summary>
        internal RiferimentoMaterialeUM DoDownGradeConversion(RiferimentoMaterialePratica rif)
        {
            // Used as the converter in GetListaMaterialiInTabellaTipologica; each call returns a
            // new object filled through Copy.
            RiferimentoMaterialeUM riferimentoMateriale = new RiferimentoMaterialeUM();
            riferimentoMateriale.Copy(rif);
            return riferimentoMateriale;
        }

        /// <summary>
        /// Builds the list shown in the type-relation tables. It takes every reference flagged
        /// InRelazioneTipologica from all materials, converts each one, and merges entries that
        /// share a key by summing their quantities. The key is chosen by the
        /// TipoRelazioneTipologica property. Each entry gets a unit of measure when it is first
        /// added.
        /// </summary>
        internal List<RiferimentoMaterialeUM> GetListaMaterialiInTabellaTipologica(Enums.TipoDiRelazioneTipologica tipoRelazioneTipologica)
        {
            var riferimenti = new List<RiferimentoMaterialeUM>();
            materialiUtilizzati.ForEach(x => riferimenti.AddRange(x.GetRiferimentiAlMateriale().FindAll(its => its.InRelazioneTipologica).ConvertAll<RiferimentoMaterialeUM>(DoDownGradeConversion)));
            // A zero quantity counts as 1, so every flagged reference adds at least one unit to
            // its merged entry.
            riferimenti.ForEach(x => { if (x.Quantita == 0) x.Quantita = 1; });

            List<RiferimentoMaterialeUM> riferimentiPerUnitaMisura = new List<RiferimentoMaterialeUM>();

            foreach (var rif in riferimenti)
            {
                RiferimentoMaterialeUM nuovoRif = null;

                // Example: references A with quantity 2 and B with quantity 0 (raised to 1) share
                // a key, so the result holds one entry with quantity 3.
                if (TipoRelazioneTipologica == Enums.TipoDiRelazioneTipologica.PerRiferimento)
                    nuovoRif = riferimentiPerUnitaMisura.Find(x => x.GetHashCode() == rif.GetHashCode());
                else
                    nuovoRif = riferimentiPerUnitaMisura.Find(x => x.GetHashCodeForCodiceArticolo() == rif.GetHashCodeForCodiceArticolo());

                if (nuovoRif != null)
                {
                    nuovoRif.Quantita += rif.Quantita;
                }
                else
                {
                    // The first reference for a key is cloned, so later sums change only the clone
                    // in riferimentiPerUnitaMisura.
                    RiferimentoMaterialeUM riferimentoMaterialeRT = rif.Clone() as RiferimentoMaterialeUM;
                    riferimentoMaterialeRT.Quantita = rif.Quantita;
                    // The unit is decided by the first reference of each merged group. Any length
                    // above zero, or either conductor type, gives metres; otherwise the unit comes
                    // from the drawings.
                    if (riferimentoMaterialeRT.Lunghezza > 0 || riferimentoMaterialeRT.Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.CONDUTTORE_TERMINALI || riferimentoMaterialeRT.Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.CONDUTTORE_DORSALI)
                        riferimentoMaterialeRT.UnitaMisuraInTabelle = RiferimentoMaterialeUM.ConvertiUnitMisura(Enums.EnumUMRT.Metri);
                    else
                        riferimentoMaterialeRT.UnitaMisuraInTabelle = DeterminaUnitaMisuraPerRelazioneTipologia(riferimentoMaterialeRT);
                    riferimentiPerUnitaMisura.Add(riferimentoMaterialeRT);
                }
            }

            // The same list object is reused to return the merged entries in first-seen order.
            riferimenti.Clear();
            riferimenti.AddRange(riferimentiPerUnitaMisura);
            return riferimenti;
        }

        /// <summary>
        /// Gathers references of special pieces whose linked pipe segment has the same Id as the
        /// given pipe reference, then merges them by GetHashCode with summed quantities. It works
        /// like GetListaMaterialiInTabellaTipologica but keeps the original reference type and
        /// assigns no unit.
        /// </summary>
        internal List<RiferimentoMaterialePratica> GetPezziSpecialiTubazione(RiferimentoMaterialePratica tubazioneRiferimento)
        {
            var riferimenti = new List<RiferimentoMaterialePratica>();
            materialiUtilizzati.FindAll(mat => mat.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.PEZZOSPECIALE).ForEach(x => riferimenti.AddRange(x.GetRiferimentiAlMateriale().FindAll(its => its.TrattoTubazioneRiferimento?.Id == tubazioneRiferimento.Id)));
            // A zero quantity is raised to 1 here, before merging, so each gathered piece counts
            // at least once.
            riferimenti.ForEach(x => { if (x.Quantita == 0) x.Quantita = 1; });

            List<RiferimentoMaterialePratica> riferimentiPerUnitaMisura = new List<RiferimentoMaterialePratica>();

            foreach (var rif in riferimenti)
            {
                RiferimentoMaterialePratica nuovoRif = riferimentiPerUnitaMisura.Find(x => x.GetHashCode() == rif.GetHashCode());

                if (nuovoRif != null)
                {
                    nuovoRif.Quantita += rif.Quantita;
                }
                else
                {
                    RiferimentoMaterialePratica riferimentoMaterialeRT = rif.Clone();
                    riferimentoMaterialeRT.Quantita = rif.Quantita;
                    riferimentiPerUnitaMisura.Add(riferimentoMaterialeRT);
                }
            }

            riferimenti.Clear();
            riferimenti.AddRange(riferimentiPerUnitaMisura);
            return riferimenti;
        }

        /// <summary>
        /// Defaults to "cad.". Only references placed in a drawing can change it: the first drawing
        /// holding a reference with the same hash code is found, then a symbol whose Id equals
        /// IDElementoInTavola, and failing that an entity with that Id. The symbol's unit wins over
        /// the entity's, and if neither matches the default stays.
        /// </summary>
        private string DeterminaUnitaMisuraPerRelazioneTipologia(RiferimentoMaterialeUM nuovoRiferimento)
        {
            string unitaMisura = "cad.";

            if (nuovoRiferimento.IsRiferimentoInTavola)
            {
                var tavola = ListaTavole.Find(x => x.GetRiferimentiMaterialiUtilizzatiTavola().Find(y => y.GetHashCode() == nuovoRiferimento.GetHashCode()) != null);
                if (tavola != null)
                {
                    var simbolo = tavola.SimboliInTavola.Find(x => x.Id == nuovoRiferimento.IDElementoInTavola);
                    var giuntoTubazione = tavola.EntitaTavola.Find(x => x.Id == nuovoRiferimento.IDElementoInTavola);
                    if (simbolo != null)
                        unitaMisura = RiferimentoMaterialeUM.ConvertiUnitMisura(simbolo.UnitaMisura);
                    else if (giuntoTubazione != null)
                        unitaMisura = RiferimentoMaterialeUM.ConvertiUnitMisura(giuntoTubazione.UnitaMisura);
                }

            }

            return unitaMisura;
        }

        internal List<RiferimentoMaterialeUM> ElencoMaterialiInApparecchiCertificati
        {
            get
            {
                // A RACCOLTA_R certificate returns the whole merged list without filtering by
                // certification or category.
                if (tipoCertificazione == Enums.TipoCertificazione.RACCOLTA_R)
                {
                    return GetListaMaterialiInTabellaTipologica(TipoRelazioneTipologica);
                }
                else
                {
                    var lista = GetListaMaterialiInTabellaTipologica(TipoRelazioneTipologica);
                    // Other types keep only materials marked Certificato whose category is
                    // INSTALLATO.
                    return lista.FindAll(x => x.Materiale.Certificato && x.TipoCategoriaRelazioneTipologica == Enums.EnumCategoriaRelazioneTipologica.INSTALLATO);
                }
            }
        }

        internal List<RiferimentoMaterialeUM> ElencoMaterialiInApparecchiNonCertificati
        {
            get
            {
                var lista = GetListaMaterialiInTabellaTipologica(TipoRelazioneTipologica);
                // Keeps every non-certified material whatever its category, so an entry can also
                // appear in the installable list.
                return lista.FindAll(x => !x.Materiale.Certificato);
            }
        }

        internal List<RiferimentoMaterialeUM> ElencoMaterialiInApparecchiInstallabili
        {
            get
            {
                return GetListaMaterialiInTabellaTipologica(TipoRelazioneTipologica).FindAll(x => x.TipoCategoriaRelazioneTipologica == Enums.EnumCategoriaRelazioneTipologica.INSTALLABILI);
            }
        }

        /// <summary>
        /// Each call rebuilds the full merged list through GetListaMaterialiInTabellaTipologica.
        /// </summary>
        internal bool HaApparecchiInstallabili()
        {
            return ElencoMaterialiInApparecchiInstallabili.Count > 0;
        }

        internal bool HaApparecchiNonCertificati()
        {
            return ElencoMaterialiInApparecchiNonCertificati.Count > 0;
        }

        internal IRelazioneTipologica RelazioneTipologica => relazioneTipologica;
        public ICaratteristicheTecniche CaratteristicheTecniche { get => caratteristicheTecniche; set => caratteristicheTecniche = value; }

        internal bool MostraApparecchiCertificati()
        {
            return RelazioneTipologica.GetElencaApparecchiCertificati();
        }

        /// <summary>
        /// Scans every Excel-table input that has a column labelled "Riferimento" or "Sigla" and
        /// returns true at the first row whose value matches. The row value is read at a fixed
        /// column index, not at the index of the column that was found. Rows with too few columns
        /// are skipped by the Count test. The method returns false when nothing matches.
        /// </summary>
        internal bool CercaMaterialePraticaInTabelle(string riferimento)
        {
            bool trovatoMateriale = false;

            foreach (var sezione in listaCategorie)
            {
                foreach (var gruppo in sezione.Gruppi)
                {
                    foreach (var input in gruppo.CampiDiInput)
                    {
                        if (input is InputTabellaExcel)
                        {
                            InputTabellaExcel inputTabella = input as InputTabellaExcel;
                            var itsColonna = inputTabella.Colonne.Find(its => its.Label == "Riferimento" || its.Label == "Sigla");
                            if (itsColonna != null)
                            {
                                var dato = inputTabella.GetDataElement() as DatoTabellaExcel;

                                if (dato != null)
                                {
                                    // Index 3 needs at least 4 cells in the row; electrical
                                    // certificates read index 4 and need 5.
                                    int index = 3;
                                    if (this is Elettrico.CertificazioneImpiantoElettrico)
                                        index = 4;
                                    if (dato.Righe.Find(item => item.Colonne.Count >= index + 1 && item.Colonne[index].Valore == riferimento) != null)
                                        return true;
                                }
                            }
                        }
                    }
                }
            }

            return trovatoMateriale;
        }

        internal string GetAltraMarchiatura()
        {
            return RelazioneTipologica.GetAltraMarchiatura();
        }

        internal bool HaApparecchioConAltraMarchiatura()
        {
            return RelazioneTipologica.HaApparecchioConAltraMarchiatura();
        }

        internal bool GetInterventoCompatibile()
        {
            return RelazioneTipologica.GetInterventoCompatibile();
        }

        internal bool HaApparecchioConMarchiaturaCE()
        {
            return RelazioneTipologica.HaApparecchioConMarchiaturaCE();
        }

        internal bool HaApparecchioConMarchiaturaIMQ() => RelazioneTipologica.HaApparecchioConMarchiaturaIMQ();

        /// <summary>
        /// Removes the drawing, then resets to an empty DatoAllegatoInput(false) every attachment
        /// input that points to it by Guid. Finally it removes the references of the drawing's
        /// symbols and entities from the reference lists of their materials, so later material
        /// queries no longer see them. It always returns true.
        /// </summary>
        internal bool RimuoviTavola(Tavola tv)
        {
            AllegatiETavole.Tavole.RemoveTavola(tv);

            foreach (var categoria in SezioniInput)
            {
                foreach (var gruppo in categoria.Gruppi)
                {
                    foreach (var input in gruppo.CampiDiInput)
                    {
                        if (input is InputAllegato)
                        {
                            var inputTavola = input as InputAllegato;
                            DatoAllegatoInput dato = inputTavola.GetDataElement() as DatoAllegatoInput;
                            if (dato != null && dato.IsTavolaDocumento && dato.IdTavola == tv.Guid)
                            {
                                inputTavola.SetDataElement(new DatoAllegatoInput(false), false);
                            }
                        }
                    }
                }
            }

            // Only symbols whose reference and material are both set are handled; the others have
            // no material list to update.
            foreach (var simbolo in tv.SimboliInTavola.FindAll(x => x.RiferimentoMaterialePratica != null && x.RiferimentoMaterialePratica.Materiale != null))
            {
                simbolo.RiferimentoMaterialePratica.Materiale.GetRiferimentiAlMateriale().Remove(simbolo.RiferimentoMaterialePratica);
            }

            foreach (var eti in tv.EntitaTavola.FindAll(x => x.RiferimentoMaterialePratica != null && x.RiferimentoMaterialePratica.Materiale != null))
            {
                eti.RiferimentoMaterialePratica.Materiale.GetRiferimentiAlMateriale().Remove(eti.RiferimentoMaterialePratica);
            }


            return true;
        }

        /// <summary>
        /// Delegates the name lookup to each section and returns the first non-null result, or null
        /// when no section has it.
        /// </summary>
        internal Input FindInput(string inputName)
        {
            Input misurazioneInput = null;
            foreach (var item in listaCategorie)
            {
                misurazioneInput = item.FindInput(inputName);
                if (misurazioneInput != null)
                    return misurazioneInput;
            }
            return misurazioneInput;
        }

        /// <summary>
        /// Compares Guids ignoring case; the two outer breaks stop the section and group loops once
        /// the inner loop has found a match.
        /// </summary>
        internal Input FindInputById(string guid)
        {
            Input misurazioneInput = null;
            foreach (var item in SezioniInput)
            {
                foreach (var gruppo in item.Gruppi)
                {
                    foreach (var input in gruppo.CampiDiInput)
                    {
                        if (input.Guid.Equals(guid, StringComparison.OrdinalIgnoreCase))
                        {
                            misurazioneInput = input;
                            break;
                        }
                    }
                    if (misurazioneInput != null) break;
                }
                if (misurazioneInput != null) break;
            }
            return misurazioneInput;
        }

        internal bool HaMaterialiIdoneiLuoghiInstallazione()
        {
            return this.relazioneTipologica.GetMaterialiIdoneiLuogoInstallazione();
        }

        /// <summary>
        /// Matches with List.Contains, which uses the element type's Equals; returns the first
        /// group holding the input, or null.
        /// </summary>
        internal GruppoInput FindGruppoByInput(Input input)
        {
            GruppoInput trovato = null;
            foreach (var sezione in SezioniInput)
            {
                foreach (var gruppo in sezione.Gruppi)
                {
                    if (gruppo.CampiDiInput.Contains(input))
                    {
                        trovato = gruppo;
                        break;
                    }
                }
                if (trovato != null)
                    break;
            }

            return trovato;
        }

        /// <summary>
        /// The Guid comparison here is case-sensitive, unlike FindInputById.
        /// </summary>
        internal GruppoInput FindGruppoById(string guid)
        {
            GruppoInput trovato = null;
            foreach (var sezione in SezioniInput)
            {
                foreach (var gruppo in sezione.Gruppi)
                {
                    if (gruppo.Guid.Equals(guid))
                    {
                        trovato = gruppo;
                        break;
                    }
                }
                if (trovato != null)
                    break;
            }

            return trovato;
        }

        /// <summary>
        /// Appends a clone of each dropped material after removing its drawing-placed references,
        /// so the new copies hold only references not tied to a drawing. It does not check for
        /// duplicates and always returns true.
        /// </summary>
        internal bool CopiaMaterialiDaDragAndDrop(List<MaterialePratica> materialiSorgenti)
        {
            foreach (var mat in materialiSorgenti)
            {
                MaterialePratica nuovoMateriale = mat.Clone();
                nuovoMateriale.GetRiferimentiAlMateriale().RemoveAll(its => its.IsRiferimentoInTavola);
                MaterialiUtilizzati.Add(nuovoMateriale);
            }

            return true;
        }

        /// <summary>
        /// Returns null here; derived certificate types can override it to pick a layer of the
        /// given drawing document.
        /// </summary>
        public virtual vdLayer GetLayerByCertificazione(vdDocument vdDocument)
        {
            return null;
        }



        /// <summary>
        /// Matches inputs by Name, then copies the data element and then the state onto each match.
        /// Source inputs of type InputInteroXGruppi are skipped, so their destination values stay
        /// unchanged.
        /// </summary>
        private void CopyGroup(GruppoInput grpSorgente, GruppoInput grpDestinazione)
        {
            Input inpSorgente = null;

            for (int i = 0; i < grpSorgente.CampiDiInput.Count; i++)
            {
                inpSorgente = grpSorgente.CampiDiInput[i];

                var inputDestinazione = grpDestinazione.CampiDiInput.Find(x => x.Name == inpSorgente.Name);
                if (inputDestinazione != null && !(inpSorgente is InputInteroXGruppi))
                {
                    inputDestinazione.SetDataElement(inpSorgente.GetDataElement(), true);
                    inputDestinazione.SetState(inpSorgente.State);
                }
            }
        }


        /// <summary>
        /// Returns the given combo when its label is one of the five listed captions; for any other
        /// label it returns a new, empty InputComboBox.
        /// </summary>
        private InputComboBox GetInputCombo(InputComboBox inputFindCombo)
        {
            InputComboBox inputCombo = new InputComboBox();

            if (inputFindCombo.Label == "Apparecchi certificati" || inputFindCombo.Label == "Apparecchi/materiali dotati di marchiatura")
                inputCombo = inputFindCombo;
            else
            if (inputFindCombo.Label == "Apparecchi non certificati" || inputFindCombo.Label == "Apparecchi/materiali non certificati")
                inputCombo = inputFindCombo;
            else
                if (inputFindCombo.Label == "Altri apparecchi installabili")
                inputCombo = inputFindCombo;


            return inputCombo;
        }

        /// <summary>
        /// Concatenates, section by section, the twin inputs each section reports for the given
        /// replica field id.
        /// </summary>
        internal List<Input> GetInputGemelli(string idCampoRiferimentoSeReplica)
        {
            List<Input> inputRet = new List<Input>();

            foreach (var seziInput in SezioniInput)
            {
                inputRet.AddRange(seziInput.GetInputGemelli(idCampoRiferimentoSeReplica));
            }

            return inputRet;
        }
    }
}
