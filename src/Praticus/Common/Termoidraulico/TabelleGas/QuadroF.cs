/*
 * Stores the data of QuadroF: a list of SuperficieTabella5 entries, boolean flags, three enum
 * choices, double measures paired with presence flags, and one free-text field. It also derives
 * rows from a CertificazioneImpiantoGAS. GetRighe makes one RigaQuadroF for each material
 * reference flagged InSez3FAllegatiCIG. GetRigheTotaliAerazioneVentilazione groups those rows by
 * Ubicazione and sums Aerazione and Ventilazione. Save writes every stored value plus a Superfici
 * child under a node named Tabella5 by default, and Load reads them back by the same element
 * names, several of which differ from the property names. Copy replaces the surfaces with clones,
 * and Clone adds a fresh Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    public class QuadroF : DatoConfiguratore
    {
        /// <summary>
        /// Owned list of surfaces, exposed through a getter only. Callers change its contents
        /// directly, and Copy refills it with clones instead of sharing the source's list.
        /// </summary>
        protected List<SuperficieTabella5> superfici = new List<SuperficieTabella5>();

        protected bool localiAerabiliC = false;

        private bool apparecchiatureCE = false;

        private bool pianiCotturaPosatiDispositivoControllo = false;
        private bool pianiCotturaEsistentiDispositivoControllo = false;

        private bool presenteCappaFlussoForzato = false;

        /// <summary>
        /// This initializer and the one for tipoCappaFlussoNaturale use the members numbered 0.
        /// That is the same value Load passes as the fallback when reading these entries.
        /// </summary>
        private TipoEspulsioneSingolo tipoCappaFlussoForzato = TipoEspulsioneSingolo.CAMINO_SINGOLO;

        private bool presenteCappaFlussoNaturale = false;
         private TipoEspulsioneCollettivo tipoCappaFlussoNaturale = TipoEspulsioneCollettivo.CANNA_COLLETTIVA;

        /// <summary>
        /// Each double in this group is paired with a presence boolean. The class does not link the
        /// two, so a value is kept, copied and saved even when its flag is false.
        /// </summary>
        private bool aperturaAerazioneVersoEsternoCotturaPresente = false;
        private double aperturaAerazioneVersioneEsternoCottura = 0;

        /// <summary>
        /// Three-valued position that stays NON_INDICATO until it is set or loaded.
        /// </summary>
        private TipoPosizionamentoApAerazione aperturaAerazioneEsternoInAlto = TipoPosizionamentoApAerazione.NON_INDICATO;

        private bool vmcCotturaPresete = false;
        private double vmcCottura = 0;

        private string altroApparecchiCottura = string.Empty;

        private bool aperturaVentilazioneTipoAPresente = false;
        private double aperturaVentilazioneTipoA = 0;

        private bool aperturaAerazioneVersoEsternoTipoAPresente = false;
        private double aperturaAerazioneVersoEsternoTipoA = 0;

        private bool aperturaVentilazioneNonNecessaria = false;

        public QuadroF()
        {

        }

        /// <summary>
        /// Same derivation as QuadroE.GetRighe, but filtered on InSez3FAllegatiCIG. The returned
        /// list is new on each call and is not stored in QuadroF.
        /// </summary>
        public List<RigaQuadroF> GetRighe(CertificazioneImpiantoGAS certificazioneImpianto)
        {
            List<RigaQuadroF> retVal = new List<RigaQuadroF>();

            List<MaterialePratica> materialiConRegIG = certificazioneImpianto.MaterialiUtilizzati.FindAll(x =>
            x.GetRiferimentiAlMateriale().Find(y => y.InSez3FAllegatiCIG) != null);

            foreach (MaterialePratica materialePratica in materialiConRegIG)
            {
                List<RiferimentoMaterialePratica> riferimentiMaterialePratica = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.InSez3FAllegatiCIG);

                foreach (RiferimentoMaterialePratica riferimentoMaterialeGenerico in riferimentiMaterialePratica)
                {
                    RigaQuadroF riga = new RigaQuadroF();
                    riga.RiferimentoMateriale = riferimentoMaterialeGenerico;

                    retVal.Add(riga);
                }
            }

            return retVal;
        }

        /// <summary>
        /// The list itself cannot be replaced from outside, but callers can add or remove its
        /// entries.
        /// </summary>
        public List<SuperficieTabella5> Superfici
        {
            get
            {
                return superfici;
            }
        }

        public bool LocaliAerabiliC
        {
            get
            {
                return localiAerabiliC;
            }
            set
            {
                localiAerabiliC = value;
            }
        }

        public bool PianiCotturaPosatiDispositivoControllo
        {
            get
            {
                return pianiCotturaPosatiDispositivoControllo;
            }
            set
            {
                pianiCotturaPosatiDispositivoControllo = value;
            }
        }

        public double VMCCottura
        {
            get
            {
                return vmcCottura;
            }
            set
            {
                vmcCottura = value;
            }
        }

        /// <summary>
        /// Groups the rows from GetRighe by Ubicazione. The first row seen for a location seeds a
        /// total, and the inner loop adds every other row with the same location. ubicazioniGetti
        /// stops later rows of that location from starting a second total. Only locations with more
        /// than one row are returned. Example: rows A (aer 10, vent 5), B (aer 3, vent 0) and A
        /// (aer 4, vent 2) give A with 14 and 7 and a count of 2, while B has a count of 1 and is
        /// dropped. The work grows with the square of the row count.
        /// </summary>
        internal List<RigaTotaliAerazioneVentiazione> GetRigheTotaliAerazioneVentilazione(CertificazioneImpiantoGAS c)
        {
            List<RigaTotaliAerazioneVentiazione> retVal = new List<RigaTotaliAerazioneVentiazione>();

            List<string> ubicazioniGetti = new List<string>();

            List<RigaQuadroF> righe = this.GetRighe(c);
            foreach (RigaQuadroF riga in righe)
            {
                if (!(ubicazioniGetti.Contains(riga.Ubicazione)))
                {
                    RigaTotaliAerazioneVentiazione totale = new RigaTotaliAerazioneVentiazione();
                    ubicazioniGetti.Add(riga.Ubicazione);
                    totale.Ubicazione = riga.Ubicazione;

                    totale.Aerazione += riga.Aerazione;
                    totale.Ventilazione += riga.Ventilazione;
                    totale.ConteggioOccorrenze = 1;

                    foreach (RigaQuadroF row in righe)
                    {
                        RigaQuadroF rowPiano = row as RigaQuadroF;
                        // The reference comparison skips only the seed row, which was already
                        // added above. A different row object holding equal values is still
                        // summed.
                        if (rowPiano.Ubicazione == riga.Ubicazione && !((object)rowPiano == (object)riga))
                        {
                            totale.Aerazione += rowPiano.Aerazione;
                            totale.Ventilazione += rowPiano.Ventilazione;
                            totale.ConteggioOccorrenze++;
                        }
                    }

                    retVal.Add(totale);
                }
            }

            // Single-row locations are removed here. An empty result can therefore mean either no
            // rows at all or only distinct locations.
            List<RigaTotaliAerazioneVentiazione> retValFiltrati = retVal.FindAll(x => x.ConteggioOccorrenze > 1);

            return retValFiltrati;
        }

        public bool PresenteCappaFlussoForzato
        {
            get
            {
                return presenteCappaFlussoForzato;
            }
            set
            {
                presenteCappaFlussoForzato = value;
            }
        }

        public bool PresenteCappaFlussoNaturale
        {
            get
            {
                return presenteCappaFlussoNaturale;
            }
            set
            {
                presenteCappaFlussoNaturale = value;
            }
        }

        public bool AperturaAerazioneVersoEsternoCotturaPresente
        {
            get
            {
                return aperturaAerazioneVersoEsternoCotturaPresente;
            }
            set
            {
                aperturaAerazioneVersoEsternoCotturaPresente = value;
            }
        }

        /// <summary>
        /// Saved to XML as its integer value, so the numbers of existing members must not change.
        /// </summary>
        public enum TipoEspulsioneSingolo
        {
            CAMINO_SINGOLO = 0,
            DIRETTO_ESTERNO = 1
        }

        public TipoEspulsioneSingolo TipoCappaFlussoForzato
        {
            get
            {
                return tipoCappaFlussoForzato;
            }
            set
            {
                tipoCappaFlussoForzato = value;
            }
        }
        /// <summary>
        /// Also saved as an integer; DIRETTO_ESTERNO has the value 1 here as in
        /// TipoEspulsioneSingolo, but the two enums are separate types.
        /// </summary>
        public enum TipoEspulsioneCollettivo
        {
            CANNA_COLLETTIVA = 0,
            DIRETTO_ESTERNO = 1
        }

        public TipoEspulsioneCollettivo TipoCappaFlussoNaturale
        {
            get
            {
                return tipoCappaFlussoNaturale;
            }
            set
            {
                tipoCappaFlussoNaturale = value;
            }
        }

        public double AperturaAerazioneVersoEsternoCottura
        {
            get
            {
                return aperturaAerazioneVersioneEsternoCottura;
            }
            set
            {
                aperturaAerazioneVersioneEsternoCottura = value;
            }
        }

        public bool VMCCotturaPresente
        {
            get
            {
                return vmcCotturaPresete;
            }
            set
            {
                vmcCotturaPresete = value;
            }
        }

        /// <summary>
        /// Saved as an integer. The stored 0 maps back to NON_INDICATO.
        /// </summary>
        public enum TipoPosizionamentoApAerazione
        {
            NON_INDICATO = 0,
            BASSO = 1,
            ALTO = 2,
        }

        public TipoPosizionamentoApAerazione AperturaAerazioneEsternoInAlto
        {
            get
            {
                return aperturaAerazioneEsternoInAlto;
            }
            set
            {
                aperturaAerazioneEsternoInAlto = value;
            }
        }

        public bool ApparecchiatureCE { get => apparecchiatureCE; set => apparecchiatureCE = value; }
        public bool PianiCotturaEsistentiDispositivoControllo { get => pianiCotturaEsistentiDispositivoControllo; set => pianiCotturaEsistentiDispositivoControllo = value; }
        public string AltroApparecchiCottura { get => altroApparecchiCottura; set => altroApparecchiCottura = value; }
        public bool AperturaVentilazioneTipoAPresente { get => aperturaVentilazioneTipoAPresente; set => aperturaVentilazioneTipoAPresente = value; }
        public bool AperturaAerazioneVersoEsternoTipoAPresente { get => aperturaAerazioneVersoEsternoTipoAPresente; set => aperturaAerazioneVersoEsternoTipoAPresente = value; }
        public double AperturaVentilazioneTipoA { get => aperturaVentilazioneTipoA; set => aperturaVentilazioneTipoA = value; }
        public double AperturaAerazioneVersoEsternoTipoA { get => aperturaAerazioneVersoEsternoTipoA; set => aperturaAerazioneVersoEsternoTipoA = value; }
        public bool AperturaVentilazioneNonNecessaria { get => aperturaVentilazioneNonNecessaria; set => aperturaVentilazioneNonNecessaria = value; }

        /// <summary>
        /// Copy sets every field except Id, and the new Guid keeps the clone and the source
        /// distinguishable.
        /// </summary>
        public override object Clone()
        {
            QuadroF retVal = new QuadroF();
            retVal.Copy(this);
            retVal.Id = Guid.NewGuid().ToString();
            return retVal;
        }

        /// <summary>
        /// Rebuilds the surface list from each source surface's Clone, then copies every scalar
        /// setting, leaving Id unchanged. A null source throws when its Superfici is read.
        /// </summary>
        public void Copy(QuadroF quadroF)
        {
            // Clearing first makes Copy a replacement rather than an append. Calling it on a
            // filled instance leaves exactly as many surfaces as the source has.
            this.superfici.Clear();
            foreach (SuperficieTabella5 superficie in quadroF.Superfici)
            {
                this.superfici.Add(superficie.Clone() as SuperficieTabella5);
            }

            this.LocaliAerabiliC = quadroF.LocaliAerabiliC;
            this.apparecchiatureCE = quadroF.ApparecchiatureCE;

            this.PianiCotturaPosatiDispositivoControllo = quadroF.PianiCotturaPosatiDispositivoControllo;
            this.PianiCotturaEsistentiDispositivoControllo = quadroF.PianiCotturaEsistentiDispositivoControllo;
            this.PresenteCappaFlussoForzato = quadroF.PresenteCappaFlussoForzato;
            this.TipoCappaFlussoForzato = quadroF.TipoCappaFlussoForzato;
            this.PresenteCappaFlussoNaturale = quadroF.PresenteCappaFlussoNaturale;
            this.TipoCappaFlussoNaturale = quadroF.TipoCappaFlussoNaturale;
            this.AperturaAerazioneVersoEsternoCotturaPresente = quadroF.AperturaAerazioneVersoEsternoCotturaPresente;
            this.AperturaAerazioneVersoEsternoCottura = quadroF.AperturaAerazioneVersoEsternoCottura;
            this.apparecchiatureCE = quadroF.apparecchiatureCE;
            this.VMCCotturaPresente = quadroF.VMCCotturaPresente;
            this.VMCCottura = quadroF.VMCCottura;
            this.AperturaAerazioneEsternoInAlto = quadroF.AperturaAerazioneEsternoInAlto;
            this.AltroApparecchiCottura = quadroF.AltroApparecchiCottura;
            this.AperturaAerazioneVersoEsternoTipoAPresente = quadroF.AperturaAerazioneVersoEsternoTipoAPresente;
            this.aperturaAerazioneVersoEsternoTipoA = quadroF.aperturaAerazioneVersoEsternoTipoA;
            this.AperturaVentilazioneTipoAPresente = quadroF.AperturaVentilazioneTipoAPresente;
            this.AperturaVentilazioneTipoA = quadroF.aperturaVentilazioneTipoA;
            this.AperturaVentilazioneNonNecessaria = quadroF.AperturaVentilazioneNonNecessaria;
        }
        
        public override XmlNode Save(XmlDocument document)
        {
            return Save(document, "Tabella5");
        }
        
        /// <summary>
        /// Each value is written under the element name given here. Several names differ from the
        /// property names: for example, VMCCotturaPresente is stored as
        /// AperturaVentilazioneEffetivaPresete and VMCCottura as AperturaVentilazioneEffettiva.
        /// Load must use identical strings, so renaming either side alone stops saved data from
        /// loading those values.
        /// </summary>
        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            XmlNode mainNode = document.CreateElement(nodeName, string.Empty);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "LocaliAerabiliC", this.LocaliAerabiliC);

            Praticus.DAL.XmlHelper.AddNode(mainNode, "ApparecchiatureCE", this.ApparecchiatureCE);
            
            Praticus.DAL.XmlHelper.AddNode(mainNode, "PianiCotturaDispositivoControllo", this.PianiCotturaPosatiDispositivoControllo);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "PianiCotturaEsistentiDispositivoControllo", this.PianiCotturaEsistentiDispositivoControllo);

            Praticus.DAL.XmlHelper.AddNode(mainNode, "PresenteCappaFlussoForzato", this.PresenteCappaFlussoForzato);
            // Enums are written as ints and cast back in Load, so renumbering a member changes the
            // meaning of data already saved.
            Praticus.DAL.XmlHelper.AddNode(mainNode, "TipoCappaFlussoForzato", (int)this.TipoCappaFlussoForzato);

            Praticus.DAL.XmlHelper.AddNode(mainNode, "PresenteCappaFlussoNaturale", this.PresenteCappaFlussoNaturale);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "TipoCappaFlussoNaturale", (int)this.TipoCappaFlussoNaturale);
            
            Praticus.DAL.XmlHelper.AddNode(mainNode, "PresenteAperturaAerazioneVersoEsterno", this.AperturaAerazioneVersoEsternoCotturaPresente);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "AperturaAerazioneVersioneEsterno", this.AperturaAerazioneVersoEsternoCottura);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "AperturaVentilazioneEffetivaPresete", this.VMCCotturaPresente);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "AperturaVentilazioneEffettiva", this.VMCCottura);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "AperturaAerazioneEsternoInAlto", (int)this.AperturaAerazioneEsternoInAlto);

            Praticus.DAL.XmlHelper.AddNode(mainNode, "AltroApparecchiCottura", this.AltroApparecchiCottura);

            Praticus.DAL.XmlHelper.AddNode(mainNode, "AperturaAerazSuperEffettivaPresente", this.AperturaAerazioneVersoEsternoTipoAPresente);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "AperturaAerazSuperEffettiva", this.AperturaAerazioneVersoEsternoTipoA);

            Praticus.DAL.XmlHelper.AddNode(mainNode, "AperturaVentSuperEffettivaPresente", this.AperturaVentilazioneTipoAPresente);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "AperturaVentSuperEffettiva", this.AperturaVentilazioneTipoA);
            Praticus.DAL.XmlHelper.AddNode(mainNode, "AperturaVentilazioneNonNecessaria", this.AperturaVentilazioneNonNecessaria);

            // All surfaces go under a single Superfici child, each one produced by its own Save.
            // Load requires this element to be present.
            XmlNode superficiNode = document.CreateElement("Superfici", string.Empty);
            foreach (SuperficieTabella5 s in this.Superfici)
            {
                superficiNode.AppendChild(s.Save(document));
            }
            mainNode.AppendChild(superficiNode);

            return mainNode;
        }
        
        /// <summary>
        /// Reads the same element names Save writes. The fallbacks passed are false, 0 and 0d, and
        /// the int fallback 0 maps to the first member of each enum, which matches the field
        /// initializers.
        /// </summary>
        public override void Load(XmlNode node)
        {
            this.LocaliAerabiliC = Praticus.DAL.XmlHelper.GetBool(node, "LocaliAerabiliC", false);

            this.ApparecchiatureCE = Praticus.DAL.XmlHelper.GetBool(node, "ApparecchiatureCE", false);

            this.PianiCotturaPosatiDispositivoControllo = Praticus.DAL.XmlHelper.GetBool(node, "PianiCotturaDispositivoControllo", false);
            this.PianiCotturaEsistentiDispositivoControllo = Praticus.DAL.XmlHelper.GetBool(node, "PianiCotturaEsistentiDispositivoControllo", false);
            this.PresenteCappaFlussoForzato = Praticus.DAL.XmlHelper.GetBool(node, "PresenteCappaFlussoForzato", false);
            // A stored integer outside the enum's defined members still casts without error and is
            // kept as an undefined enum value.
            this.TipoCappaFlussoForzato = (TipoEspulsioneSingolo)Praticus.DAL.XmlHelper.GetInt(node, "TipoCappaFlussoForzato", 0);
            this.PresenteCappaFlussoNaturale = Praticus.DAL.XmlHelper.GetBool(node, "PresenteCappaFlussoNaturale", false);
            this.TipoCappaFlussoNaturale = (TipoEspulsioneCollettivo)Praticus.DAL.XmlHelper.GetInt(node, "TipoCappaFlussoNaturale", 0);
            this.AperturaAerazioneVersoEsternoCotturaPresente = Praticus.DAL.XmlHelper.GetBool(node, "PresenteAperturaAerazioneVersoEsterno", false);
            this.AperturaAerazioneVersoEsternoCottura = Praticus.DAL.XmlHelper.GetDouble(node, "AperturaAerazioneVersioneEsterno", 0d);
            this.VMCCotturaPresente = Praticus.DAL.XmlHelper.GetBool(node, "AperturaVentilazioneEffetivaPresete", false);
            this.VMCCottura = Praticus.DAL.XmlHelper.GetDouble(node, "AperturaVentilazioneEffettiva", 0d);
            this.AperturaAerazioneEsternoInAlto = (TipoPosizionamentoApAerazione)Praticus.DAL.XmlHelper.GetInt(node, "AperturaAerazioneEsternoInAlto", 0);

            this.AltroApparecchiCottura = Praticus.DAL.XmlHelper.GetString(node, "AltroApparecchiCottura");

            this.AperturaAerazioneVersoEsternoTipoAPresente = Praticus.DAL.XmlHelper.GetBool(node, "AperturaAerazSuperEffettivaPresente", false);
            this.AperturaAerazioneVersoEsternoTipoA = Praticus.DAL.XmlHelper.GetDouble(node, "AperturaAerazSuperEffettiva", 0d);

            this.AperturaVentilazioneTipoAPresente = Praticus.DAL.XmlHelper.GetBool(node, "AperturaVentSuperEffettivaPresente", false);
            this.AperturaVentilazioneTipoA = Praticus.DAL.XmlHelper.GetDouble(node, "AperturaVentSuperEffettiva", 0d);

            this.AperturaVentilazioneNonNecessaria = Praticus.DAL.XmlHelper.GetBool(node, "AperturaVentilazioneNonNecessaria", false);

            // Each child of Superfici becomes a new SuperficieTabella5, loaded and added to the
            // current list. The indexer returns null when the element is missing, and reading
            // ChildNodes would then throw, so the node must come from Save.
            XmlNode superficiNode = node["Superfici"];
            foreach (XmlNode superficieNode in superficiNode.ChildNodes)
            {
                SuperficieTabella5 superficie = new SuperficieTabella5();
                superficie.Load(superficieNode);
                this.superfici.Add(superficie);
            }
        }
    }
}
