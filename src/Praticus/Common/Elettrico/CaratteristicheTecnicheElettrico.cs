/*
 * Holds the technical data of an electrical installation report (supply, earthing, panels, conduit
 * laying, circuits, earth electrodes, TV signal and a group of free-text certification fields) and
 * moves it between memory, XML and copies. Load fills the object from an XmlNode by element name,
 * and Save writes the scalar values and most of the lists back as child elements, each list as
 * repeated item children. Clone builds a fresh instance with the constructor defaults and then
 * runs Copy. Copy empties each list of the target and refills it with new or cloned entries.
 * GetRighe walks a certificate's materials, filters their references by tipologia through
 * RiferimentiMateriale and IsImpiegoElettrico, and merges them into rows with summed quantities.
 * AllineaMateriali rebinds panel materials to the certificate's own instances by Id.
 */
using Praticus.Common.Enums;
using Praticus.Common.RelazioneTipologica;
using Praticus.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Praticus.Common.Elettrico
{
    /// <summary>
    /// Every value sits in a private field behind a plain get/set property with no validation, so
    /// callers can store any number, enum value or list reference. List properties hand out the
    /// live list. If a list is set to null, Copy, Load and Save throw when they clear, add to or
    /// iterate it.
    /// </summary>
    public class CaratteristicheTecnicheElettrico : DatoConfiguratore, ICaratteristicheTecniche
    {
        EnumsElettrico.EnumTipoFornitura tipoFornitura;
        EnumsElettrico.EnumSistemaAlimentazione sistemaAlimentazione;
        EnumsElettrico.EnumSistemaElettrico sistemaElettrico;
        EnumsElettrico.EnumTipoSegnaleTelevisivo segnaleTelevisivo;
        /// <summary>
        /// Constructor default is 3. Load falls back to 0 when the element is missing, so a loaded
        /// object and a new one can differ here.
        /// </summary>
        double correnteCCOrigine;
        double cadutaDiTensione;
        /// <summary>
        /// Constructor default is 0.9, but Load's fallback for a missing FattoreDiPotenza element
        /// is 0.
        /// </summary>
        double fattoreDiPotenza;

        /// <summary>
        /// Only each criterion's ID survives Copy, Save and Load; any other data a
        /// CriterioDiServizio holds is rebuilt as new objects carrying just that ID.
        /// </summary>
        List<CriterioDiServizio> criteriServizio;

        bool reteEquipotezialePresente;
        bool impiantoMessaATerraPresente;
        EnumsElettrico.EnumNaturaTerreno naturaTerreno;

        /// <summary>
        /// Copy fills this list with clones of the source panels, so the two objects never share a
        /// QuadroRelazioneTecnica instance. AllineaMateriali later replaces each panel's Materiale
        /// reference.
        /// </summary>
        List<QuadroRelazioneTecnica> quadri;



        EnumsElettrico.EnumTipoApparecchiatureQuadri tipoApparecchiatureQuadri;
        double massimaCorrenteImpiego;
        /// <summary>
        /// Copy, Save and Load carry only Descrizione for these entries, so any other
        /// ElementoInElenco data is not kept across a copy or an XML round trip.
        /// </summary>
        List<ElementoInElenco> posaConduttureCircuitiDorsali;
        List<ElementoInElenco> posaConduttureCircuitiTerminali;
        List<PosizionamentoApparecchi> posizionamentoApparecchi;

        /// <summary>
        /// These lists have no public property here and are reached only through the fields inside
        /// this class. Copy clones their entries and Load reads the CircuitiDorsali and
        /// CircuitiTerminali elements into them.
        /// </summary>
        List<Circuito> circuitiDorsali;
        List<Circuito> circuitiTerminali;
        List<DispersoreDiTerra> dispersori;

        /// <summary>
        /// The string fields start as string.Empty, so their getters return a non-null value until
        /// a setter or Load assigns something else.
        /// </summary>
        string descrizioneAltraNaturaTerreno = string.Empty;

        string descrizioneImpiantoTerra = string.Empty;

        string descrizioneReteEquipotenziale = string.Empty;

        string criterioServizioAltro = string.Empty;

        string descrizioneScaricheAtmosferiche = string.Empty;

        /// <summary>
        /// Every list is created here, before any Copy, Load or Save call, because those methods
        /// call Clear, Add or ForEach on the lists without checking for null.
        /// </summary>
        public CaratteristicheTecnicheElettrico()
        {
            tipoFornitura = EnumsElettrico.EnumTipoFornitura.ContatoreDiRete;
            sistemaAlimentazione = EnumsElettrico.EnumSistemaAlimentazione.Monofase;
            sistemaElettrico = EnumsElettrico.EnumSistemaElettrico.SistemaTT;
            // This goes through the property rather than the field; the setter only assigns, so
            // the effect is the same.
            SegnaleTelevisivo = EnumsElettrico.EnumTipoSegnaleTelevisivo.Terrestre;
            correnteCCOrigine = 3D;
            cadutaDiTensione = 0D;
            fattoreDiPotenza = 0.9;
            criteriServizio = new List<CriterioDiServizio>();

            naturaTerreno = EnumsElettrico.EnumNaturaTerreno.Calcare;
            reteEquipotezialePresente = false;
            impiantoMessaATerraPresente = false;

            tipoApparecchiatureQuadri = EnumsElettrico.EnumTipoApparecchiatureQuadri.TipoModularePerBarraDIN;
            massimaCorrenteImpiego = 10D;
            quadri = new List<QuadroRelazioneTecnica>();

            posaConduttureCircuitiDorsali = new List<ElementoInElenco>();
            posaConduttureCircuitiTerminali = new List<ElementoInElenco>();
            posizionamentoApparecchi = new List<PosizionamentoApparecchi>();
            circuitiDorsali = new List<Circuito>();
            circuitiTerminali = new List<Circuito>();

            dispersori = new List<DispersoreDiTerra>();
        }

        /// <summary>
        /// Tipo di fornitura
        /// </summary>
        public EnumsElettrico.EnumTipoFornitura TipoFornitura
        {
            get { return tipoFornitura; }
            set { tipoFornitura = value; }
        }
        /// <summary>
        /// Sistema di alimentazione
        /// </summary>
        public EnumsElettrico.EnumSistemaAlimentazione SistemaAlimentazione
        {
            get { return sistemaAlimentazione; }
            set { sistemaAlimentazione = value; }
        }
        /// <summary>
        /// Sistema elettrico
        /// </summary>
        public EnumsElettrico.EnumSistemaElettrico SistemaElettrico
        {
            get { return sistemaElettrico; }
            set { sistemaElettrico = value; }
        }
        /// <summary>
        /// Corrente di corto circuito presunta all'origine
        /// </summary>
        public double CorrenteCCOrigine
        {
            get { return correnteCCOrigine; }
            set { correnteCCOrigine = value; }
        }
        /// <summary>
        /// Caduta di tensione percentuale
        /// </summary>
        public double CadutaDiTensione
        {
            get { return cadutaDiTensione; }
            set { cadutaDiTensione = value; }
        }
        /// <summary>
        /// Criterio di servizio
        /// </summary>
        public List<CriterioDiServizio> CriteriServizio
        {
            get { return criteriServizio; }
            set { criteriServizio = value; }
        }
        /// <summary>
        /// Natura del terreno
        /// </summary>
        public EnumsElettrico.EnumNaturaTerreno NaturaTerreno
        {
            get { return naturaTerreno; }
            set { naturaTerreno = value; }
        }
        /// <summary>
        /// Quadri
        /// </summary>
        public List<QuadroRelazioneTecnica> Quadri
        {
            get { return quadri; }
            set { quadri = value; }
        }
        /// <summary>
        /// Indica se la rete equipotenziale è presente nell'impianto elettrico o no
        /// </summary>
        public bool ReteEquipotezialePresente
        {
            get { return reteEquipotezialePresente; }
            set { reteEquipotezialePresente = value; }
        }
        /// <summary>
        /// Inidica se la rete di massa è presente nell'impianto elettrico
        /// </summary>
        public bool ImpiantoMessaATerraPresente
        {
            get { return impiantoMessaATerraPresente; }
            set { impiantoMessaATerraPresente = value; }
        }
        /// <summary>
        /// Descrizione dell'impianto di terra
        /// </summary>
        public string DescrizioneImpiantoTerra
        {
            get { return descrizioneImpiantoTerra; }
            set { descrizioneImpiantoTerra = value; }
        }
        /// <summary>
        /// Tipo di apparecchiature montate nei quadri
        /// </summary>
        public EnumsElettrico.EnumTipoApparecchiatureQuadri TipoApparecchiatureQuadri
        {
            get { return tipoApparecchiatureQuadri; }
            set { tipoApparecchiatureQuadri = value; }
        }
        /// <summary>
        /// Massima corrente di impiego di ogni circuito da alimentare assunta dal progettista d'impianto
        /// </summary>
        public double MassimaCorrenteImpiego
        {
            get { return massimaCorrenteImpiego; }
            set { massimaCorrenteImpiego = value; }
        }

        /// <summary>
        /// Riferimenti usati per la posa delle condutture dei circuiti dorsali
        /// </summary>
        public List<ElementoInElenco> PosaConduttureCircuitiDorsali
        {
            get { return posaConduttureCircuitiDorsali; }
            set { posaConduttureCircuitiDorsali = value; }
        }
        /// <summary>
        /// Riferimenti usati per la posa delle condutture dei circuiti terminali
        /// </summary>
        public List<ElementoInElenco> PosaConduttureCircuitiTerminali
        {
            get { return posaConduttureCircuitiTerminali; }
            set { posaConduttureCircuitiTerminali = value; }
        }
        /// <summary>
        /// Caratteristiche tecniche di posizionamento degli apparecchi
        /// </summary>
        public List<PosizionamentoApparecchi> PosizionamentoApparecchi
        {
            get { return posizionamentoApparecchi; }
            set { posizionamentoApparecchi = value; }
        }

        /// <summary>
        /// Fattore di potenza
        /// </summary>
        public double FattoreDiPotenza
        {
            get { return fattoreDiPotenza; }
            set { fattoreDiPotenza = value; }
        }

        public string DescrizioneReteEquipotenziale
        {
            get { return descrizioneReteEquipotenziale; }
            set { descrizioneReteEquipotenziale = value; }
        }


        string descrizioneAscensore = string.Empty;
        public List<DispersoreDiTerra> DispersoriDiTerra { get => dispersori; set => dispersori = value; }
        string azionamento = string.Empty;
        string numeroDiSerie = string.Empty;
        string annoDiInstallazione = string.Empty;
        string organismoVerifica = string.Empty;
        string certificatoCollaudo = string.Empty;
        string organismoGaranzia = string.Empty;
        string altreInformazioni = string.Empty;
        string portata = string.Empty;
        string capienzaPersone = string.Empty;
        string nFermate = string.Empty;
        string corsa = string.Empty;
        Double velocita = 0.0;

        bool realizzatoInConformita = false;
        string modelloConformita = string.Empty;
        string nAttestatoCE = string.Empty;
        string attestatoRilasciatoDa = string.Empty;
        string numeroCE = string.Empty;
        public string Azionamento { get => azionamento; set => azionamento = value; }
        public string NumeroDiSerie { get => numeroDiSerie; set => numeroDiSerie = value; }
        public string DescrizioneAscensore { get => descrizioneAscensore; set => descrizioneAscensore = value; }
        public string AnnoDiInstallazione { get => annoDiInstallazione; set => annoDiInstallazione = value; }
        public string OrganismoVerifica { get => organismoVerifica; set => organismoVerifica = value; }
        public string CertificatoCollaudo { get => certificatoCollaudo; set => certificatoCollaudo = value; }
        public string OrganismoGaranzia { get => organismoGaranzia; set => organismoGaranzia = value; }
        public string AltreInformazioni { get => altreInformazioni; set => altreInformazioni = value; }
        public string Portata { get => portata; set => portata = value; }
        /// <summary>
        /// Appends the unit to the stored text, e.g. Portata "630" gives "630 (kg)". An empty
        /// Portata still yields " (kg)".
        /// </summary>
        public string PortataUMTxt => portata + " (kg)";
        /// <summary>
        /// Interpolating a double uses the current culture, so 1.5 prints as "1,5 (m/s)" under an
        /// Italian culture and "1.5 (m/s)" under an invariant one.
        /// </summary>
        public string VelocitaUMTxt => $"{velocita} (m/s)";
        public string CorsaUMTxt => corsa + " (m)";
        public string CapienzaPersone { get => capienzaPersone; set => capienzaPersone = value; }
        public string NFermate { get => nFermate; set => nFermate = value; }
        public string Corsa { get => corsa; set => corsa = value; }
        public double Velocita { get => velocita; set => velocita = value; }
        public bool RealizzatoInConformita { get => realizzatoInConformita; set => realizzatoInConformita = value; }
        public string ModelloConformita { get => modelloConformita; set => modelloConformita = value; }
        public string NAttestatoCE { get => nAttestatoCE; set => nAttestatoCE = value; }
        public string AttestatoRilasciatoDa { get => attestatoRilasciatoDa; set => attestatoRilasciatoDa = value; }
        public string NumeroCE { get => numeroCE; set => numeroCE = value; }
        public string DescrizioneAltraNaturaTerreno { get => descrizioneAltraNaturaTerreno; set => descrizioneAltraNaturaTerreno = value; }
        public string CriterioServizioAltro { get => criterioServizioAltro; set => criterioServizioAltro = value; }
        public EnumsElettrico.EnumTipoSegnaleTelevisivo SegnaleTelevisivo { get => segnaleTelevisivo; set => segnaleTelevisivo = value; }

        /// <summary>
        /// Maps the four handled signal values to display labels. Any other enum value falls to the
        /// default branch and returns an empty string.
        /// </summary>
        public string SegnaleTelevisivoTxt
        {
            get
            {
                string ret = string.Empty;
                switch (SegnaleTelevisivo)
                {
                    case EnumsElettrico.EnumTipoSegnaleTelevisivo.Terrestre:
                        ret = "TV terrestre (digitale/analogico)";
                        break;
                    case EnumsElettrico.EnumTipoSegnaleTelevisivo.Sat:
                        ret = "Sat";
                        break;
                    case EnumsElettrico.EnumTipoSegnaleTelevisivo.TerrestreSat:
                        ret = "TV terrestre + sat";
                        break;
                    case EnumsElettrico.EnumTipoSegnaleTelevisivo.FibraOttica:
                        ret = "Fibra ottica";
                        break;
                    default:
                        break;
                }
                return ret;
            }
        }
        public string DescrizioneScaricheAtmosferiche { get => descrizioneScaricheAtmosferiche; set => descrizioneScaricheAtmosferiche = value; }

        /// <summary>
        /// Starts from a constructor-initialised instance, whose lists are empty, and then
        /// overwrites every copied value from this object through Copy.
        /// </summary>
        public override Object Clone()
        {
            CaratteristicheTecnicheElettrico c = new CaratteristicheTecnicheElettrico();
            c.Copy(this);
            return c;
        }

        /// <summary>
        /// Overwrites this object's values with those of ict. Lists are cleared and refilled in
        /// place rather than replaced, so code already holding a reference to one of this object's
        /// lists sees the new contents.
        /// </summary>
        public void Copy(ICaratteristicheTecniche ict)
        {
            // The as-cast yields null when ict is not a CaratteristicheTecnicheElettrico. The next
            // line then throws NullReferenceException, so callers must pass this concrete type.
            CaratteristicheTecnicheElettrico ctElettrico = (ict as CaratteristicheTecnicheElettrico);
            this.TipoFornitura = ctElettrico.TipoFornitura;
            this.SistemaAlimentazione = ctElettrico.SistemaAlimentazione;
            this.SistemaElettrico = ctElettrico.SistemaElettrico;
            this.CorrenteCCOrigine = ctElettrico.CorrenteCCOrigine;
            this.CadutaDiTensione = ctElettrico.CadutaDiTensione;
            this.FattoreDiPotenza = ctElettrico.FattoreDiPotenza;
            // New CriterioDiServizio objects are created with the source ID only, so the target
            // does not share criterion instances with the source.
            this.CriteriServizio.Clear();
            foreach (var crit in ctElettrico.CriteriServizio)
                this.CriteriServizio.Add(new CriterioDiServizio() { ID = crit.ID });
            this.CriterioServizioAltro = ctElettrico.CriterioServizioAltro;
            this.NaturaTerreno = ctElettrico.NaturaTerreno;

            // Each panel is cloned through its own Clone and cast back. The target gets
            // independent panels whose contents depend on QuadroRelazioneTecnica.Clone.
            Quadri.Clear();
            ctElettrico.Quadri.ForEach(x => this.Quadri.Add((QuadroRelazioneTecnica)x.Clone()));

            DescrizioneImpiantoTerra = ctElettrico.DescrizioneImpiantoTerra;
            DescrizioneReteEquipotenziale = ctElettrico.DescrizioneReteEquipotenziale;

            ImpiantoMessaATerraPresente = ctElettrico.ImpiantoMessaATerraPresente;
            ReteEquipotezialePresente = ctElettrico.ReteEquipotezialePresente;

            TipoApparecchiatureQuadri = ctElettrico.TipoApparecchiatureQuadri;
            MassimaCorrenteImpiego = ctElettrico.MassimaCorrenteImpiego;
            PosaConduttureCircuitiDorsali.Clear();
            // A new ElementoInElenco is built from Descrizione alone, matching what Save and Load
            // keep for these lists.
            ctElettrico.PosaConduttureCircuitiDorsali.ForEach(x => PosaConduttureCircuitiDorsali.Add(new ElementoInElenco { Descrizione = x.Descrizione }));
            PosaConduttureCircuitiTerminali.Clear();
            ctElettrico.PosaConduttureCircuitiTerminali.ForEach(x => PosaConduttureCircuitiTerminali.Add(new ElementoInElenco { Descrizione = x.Descrizione }));
            this.PosizionamentoApparecchi.Clear();
            ctElettrico.PosizionamentoApparecchi.ForEach(x => this.PosizionamentoApparecchi.Add((PosizionamentoApparecchi)x.Clone()));
            // The source's private fields are readable here because both objects are of this
            // class. These lists have no public property to go through.
            this.circuitiDorsali.Clear();
            ctElettrico.circuitiDorsali.ForEach(x => this.circuitiDorsali.Add(x.Clone()));
            this.circuitiTerminali.Clear();
            ctElettrico.circuitiTerminali.ForEach(x => this.circuitiTerminali.Add(x.Clone()));
            this.dispersori.Clear();
            ctElettrico.dispersori.ForEach(x => this.dispersori.Add(x.Clone()));
            // Strings are immutable, so assigning the source's references gives the same result as
            // copying the text.
            Azionamento = ctElettrico.Azionamento;
            NumeroDiSerie = ctElettrico.NumeroDiSerie;
            DescrizioneAscensore = ctElettrico.DescrizioneAscensore;
            AnnoDiInstallazione = ctElettrico.AnnoDiInstallazione;
            OrganismoVerifica = ctElettrico.OrganismoVerifica;
            CertificatoCollaudo = ctElettrico.CertificatoCollaudo;
            OrganismoGaranzia = ctElettrico.OrganismoGaranzia;
            AltreInformazioni = ctElettrico.AltreInformazioni;
            Portata = ctElettrico.Portata;
            CapienzaPersone = ctElettrico.CapienzaPersone;
            NFermate = ctElettrico.NFermate;
            Corsa = ctElettrico.Corsa;
            Velocita = ctElettrico.Velocita;
            RealizzatoInConformita = ctElettrico.RealizzatoInConformita;
            ModelloConformita = ctElettrico.ModelloConformita;
            NAttestatoCE = ctElettrico.NAttestatoCE;
            AttestatoRilasciatoDa = ctElettrico.AttestatoRilasciatoDa;
            NumeroCE = ctElettrico.NumeroCE;
            DescrizioneAltraNaturaTerreno = ctElettrico.DescrizioneAltraNaturaTerreno;
            SegnaleTelevisivo = ctElettrico.SegnaleTelevisivo;
            DescrizioneScaricheAtmosferiche = ctElettrico.DescrizioneScaricheAtmosferiche;
        }

        /// <summary>
        /// Aggiorna il materiale utilizzato nella relazione tecnica con quello presente nelle distinte della pratica
        /// </summary>
        public void AllineaMateriali(CertificazioneImpianto c)
        {
            // Replaces each panel's material with the instance that has the same Id in the
            // certificate's MaterialiUtilizzati. If no such Id exists, Find returns null and the
            // panel's Materiale becomes null. Panels whose Materiale is already null are left
            // alone.
            Quadri.ForEach(x =>
            {
                if (x.Materiale != null)
                    x.Materiale = c.MaterialiUtilizzati.Find(y => y.Id == x.Materiale.Id);
            });
        }

        /// <summary>
        /// Builds one row per distinct reference (by GetHashCodeConPosa) across all materials of
        /// the certificate, filtered by tipologia. Each row is a RiferimentoMaterialeUM copied from
        /// the first matching reference, with its quantity summed. The rows come back ordered by
        /// Materiale.Sezione.
        /// </summary>
        public List<RiferimentoMaterialeUM> GetRighe(CertificazioneImpianto certificazioneImpianto, int tipologia)
        {
            List<RiferimentoMaterialeUM> rmum = new List<RiferimentoMaterialeUM>();

            foreach (MaterialePratica mp in certificazioneImpianto.MaterialiUtilizzati)
            {
                // RiferimentiMateriale returns null for any tipologia other than
                // ApparecchiComponenti or ImpiantoElettrico. The foreach below then throws, so
                // only those two values are usable.
                List<RiferimentoMaterialePratica> rifl = RiferimentiMateriale(mp, tipologia);

                foreach (RiferimentoMaterialePratica rif in rifl)
                {
                    RiferimentoMaterialeUM rRet;
                    // A reference whose GetHashCodeConPosa matches a row already collected, from
                    // this material or an earlier one, is skipped entirely. Its quantity is
                    // therefore not added to that row.
                    if (rmum.Find(item => item.GetHashCodeConPosa() == rif.GetHashCodeConPosa()) == null)
                    {
                        rRet = new RiferimentoMaterialeUM();
                        rRet.Copy(rif);
                        // The quantity sums only the references of the current material with the
                        // same Riferimento and TipoPosa. For example, two entries for one
                        // Riferimento with the same TipoPosa and quantities 2 and 3 give a row
                        // with Quantita 5.
                        rRet.Quantita = rifl.Where(x => x.Riferimento == rif.Riferimento && x.TipoPosa == rif.TipoPosa).Sum(x => x.Quantita);
                        // A row with a positive Lunghezza has its table unit switched to metres;
                        // rows with Lunghezza 0 or less keep whatever unit Copy gave them.
                        if (rRet.Lunghezza > 0)
                            rRet.UnitaMisuraInTabelle = RiferimentoMaterialeUM.ConvertiUnitMisura(EnumUMRT.Metri);
                        // Tags the row's material with the requested tipologia, which is also the
                        // key of the final sort.
                        rRet.Materiale.Sezione = (Tipologia.EnumTipologia)tipologia;
                        rmum.Add(rRet);
                    }
                }
            }

            // Every row's Sezione was set to the same tipologia above, and OrderBy is a stable
            // sort, so the rows keep the order in which they were first found.
            List<RiferimentoMaterialeUM> ret = rmum.OrderBy(x => x.Materiale.Sezione).ToList();
            return (ret);
        }

        /// <summary>
        /// Carica l'oggetto da un XML
        /// </summary>
        /// <param name="node">XMLNode</param>
        public override void Load(XmlNode node)
        {
            // The base class reads its own data from the node first; the rest of this method reads
            // this class's elements by name, so their order in the XML does not matter.
            base.Load(node);

            // Enums are read as integers and cast without a range check, so an out-of-range number
            // in the XML becomes an undefined enum value. SegnaleTelevisivoTxt would render such a
            // value as an empty string.
            TipoFornitura = (EnumsElettrico.EnumTipoFornitura)XmlUtil.DammiValoreINT(node, "TipoFornitura", 0);
            SistemaAlimentazione = (EnumsElettrico.EnumSistemaAlimentazione)XmlUtil.DammiValoreINT(node, "SistemaAlimentazione", 0);
            SistemaElettrico = (EnumsElettrico.EnumSistemaElettrico)XmlUtil.DammiValoreINT(node, "SistemaElettrico", 0);
            CorrenteCCOrigine = XmlUtil.DammiValore(node, "CorrenteCCOrigine", 0D);
            CadutaDiTensione = XmlUtil.DammiValore(node, "CadutaDiTensione", 0D);
            // A missing element gives 0 here, not the constructor's 0.9.
            FattoreDiPotenza = XmlUtil.DammiValore(node, "FattoreDiPotenza", 0D);
            CriterioServizioAltro = XmlUtil.DammiValoreSTR(node, "CriterioServizioAltro");
            // The CriteriServizio element is dereferenced without a null check, so a node lacking
            // it throws NullReferenceException.
            XmlNode criSNode = node["CriteriServizio"];
            // Every child is read whatever its element name, which is why the CorpoScaldante items
            // written by Save load back correctly.
            foreach (XmlNode n in criSNode.ChildNodes)
            {
                CriterioDiServizio cds = new CriterioDiServizio();
                // int.Parse throws FormatException if a child's text is not an integer.
                cds.ID = int.Parse(n.InnerText);
                // Entries are appended to the existing list, not to a cleared one, so loading into
                // an already filled object adds duplicates; Load expects a freshly constructed
                // instance.
                this.CriteriServizio.Add(cds);
            }

            ReteEquipotezialePresente = XmlUtil.DammiValoreBOOL(node, "ReteEquipotezialePresente", false);
            ImpiantoMessaATerraPresente = XmlUtil.DammiValoreBOOL(node, "ImpiantoMessaATerraPresente", false);
            NaturaTerreno = (EnumsElettrico.EnumNaturaTerreno)XmlUtil.DammiValoreINT(node, "NaturaTerreno", 0);
            DescrizioneImpiantoTerra = XmlUtil.DammiValoreSTR(node, "DescrizioneImpiantoTerra", string.Empty);
            DescrizioneReteEquipotenziale = XmlUtil.DammiValoreSTR(node, "DescrizioneReteEquipotenziale", string.Empty);

            XmlNode xn = node["Quadri"];
            // An absent Quadri element leaves the list as it was; each child element is loaded as
            // one panel.
            if (xn != null)
                foreach (XmlNode n in xn.ChildNodes)
                {
                    QuadroRelazioneTecnica quadro = new QuadroRelazioneTecnica();
                    quadro.Load(n);
                    Quadri.Add(quadro);
                }

            TipoApparecchiatureQuadri = (EnumsElettrico.EnumTipoApparecchiatureQuadri)XmlUtil.DammiValoreINT(node, "TipoApparecchiatureQuadri", 0);
            MassimaCorrenteImpiego = XmlUtil.DammiValore(node, "MassimaCorrenteImpiego", 0D);
            // The xn variable is reused for each list element; each block checks it for null, so
            // any of these list elements may be missing.
            xn = node["PosaConduttureCircuitiDorsali"];
            if (xn != null)
                foreach (XmlNode n in xn.ChildNodes)
                {
                    ElementoInElenco eie = new ElementoInElenco();
                    // Only the text content is kept, matching the item elements Save writes with
                    // InnerText.
                    eie.Descrizione = n.InnerText;
                    this.PosaConduttureCircuitiDorsali.Add(eie);
                }
            xn = node["PosaConduttureCircuitiTerminali"];
            if (xn != null)
                foreach (XmlNode n in xn.ChildNodes)
                {
                    ElementoInElenco eie = new ElementoInElenco();
                    eie.Descrizione = n.InnerText;
                    this.PosaConduttureCircuitiTerminali.Add(eie);
                }
            xn = node["PosizionamentoApparecchi"];
            if (xn != null)
                foreach (XmlNode n in xn.ChildNodes)
                {
                    PosizionamentoApparecchi pa = new PosizionamentoApparecchi();
                    pa.Load(n);
                    // The field is used here; the property returns the same list, so either would
                    // work.
                    this.posizionamentoApparecchi.Add(pa);
                }

            xn = node["CircuitiDorsali"];
            if (xn != null)
                foreach (XmlNode n in xn.ChildNodes)
                {
                    Circuito cir = new Circuito();
                    cir.Load(n);
                    this.circuitiDorsali.Add(cir);
                }

            xn = node["CircuitiTerminali"];
            if (xn != null)
                foreach (XmlNode n in xn.ChildNodes)
                {
                    Circuito cir = new Circuito();
                    cir.Load(n);
                    this.circuitiTerminali.Add(cir);
                }

            // Reads the DispersoriDiTerra element written by Save; each item child is loaded
            // through DispersoreDiTerra.Load.
            xn = node["DispersoriDiTerra"];
            if (xn != null)
                foreach (XmlNode dtNode in xn.ChildNodes)
                {
                    DispersoreDiTerra dt = new DispersoreDiTerra();
                    dt.Load(dtNode);
                    this.dispersori.Add(dt);
                }

            Azionamento = XmlUtil.DammiValoreSTR(node, "Azionamento", string.Empty);
            NumeroDiSerie = XmlUtil.DammiValoreSTR(node, "NumeroDiSerie", string.Empty);
            DescrizioneAscensore = XmlUtil.DammiValoreSTR(node, "DescrizioneAscensore", string.Empty);
            AnnoDiInstallazione = XmlUtil.DammiValoreSTR(node, "AnnoDiInstallazione", string.Empty);
            OrganismoVerifica = XmlUtil.DammiValoreSTR(node, "OrganismoVerifica", string.Empty);
            CertificatoCollaudo = XmlUtil.DammiValoreSTR(node, "CertificatoCollaudo", string.Empty);
            OrganismoGaranzia = XmlUtil.DammiValoreSTR(node, "OrganismoGaranzia", string.Empty);
            AltreInformazioni = XmlUtil.DammiValoreSTR(node, "AltreInformazioni", string.Empty);
            Portata = XmlUtil.DammiValoreSTR(node, "Portata", string.Empty);
            CapienzaPersone = XmlUtil.DammiValoreSTR(node, "CapienzaPersone", string.Empty);
            NFermate = XmlUtil.DammiValoreSTR(node, "NFermate", string.Empty);
            Corsa = XmlUtil.DammiValoreSTR(node, "Corsa", string.Empty);
            // Unlike the other numeric reads, no fallback argument is passed here, so a missing
            // element gets whatever DammiValore returns by default.
            Velocita = XmlUtil.DammiValore(node, "Velocita");
            RealizzatoInConformita = XmlUtil.DammiValoreBOOL(node, "RealizzatoInConformita", false);
            ModelloConformita = XmlUtil.DammiValoreSTR(node, "ModelloConformita", string.Empty);
            NAttestatoCE = XmlUtil.DammiValoreSTR(node, "NAttestatoCE", string.Empty);
            AttestatoRilasciatoDa = XmlUtil.DammiValoreSTR(node, "AttestatoRilasciatoDa", string.Empty);
            NumeroCE = XmlUtil.DammiValoreSTR(node, "NumeroCE", string.Empty);
            DescrizioneAltraNaturaTerreno = XmlUtil.DammiValoreSTR(node, "DescrizioneAltraNaturaTerreno", string.Empty);
            SegnaleTelevisivo = (EnumsElettrico.EnumTipoSegnaleTelevisivo)XmlUtil.DammiValoreINT(node, "SegnaleTelevisivo");
            DescrizioneScaricheAtmosferiche = XmlUtil.DammiValoreSTR(node, "DescrizioneScaricheAtmosferiche", string.Empty);
        }

        /// <summary>
        /// Salva l'oggetto su un XML
        /// </summary>
        /// <param name="document">XMLDocument</param>
        /// <param name="nodeName">Nome del nodo che conterrà l'oggetto</param>
        /// <returns>Restituisce il nodo</returns>
        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            // The element is created on the given document but not attached; the caller must
            // append the returned node where it belongs.
            XmlNode node = document.CreateElement(nodeName, string.Empty);
            XmlUtil.ScriviNodo(node, "TipoFornitura", (int)TipoFornitura);
            XmlUtil.ScriviNodo(node, "SistemaAlimentazione", (int)SistemaAlimentazione);
            XmlUtil.ScriviNodo(node, "SistemaElettrico", (int)SistemaElettrico);
            XmlUtil.ScriviNodo(node, "CorrenteCCOrigine", CorrenteCCOrigine);
            XmlUtil.ScriviNodo(node, "CadutaDiTensione", CadutaDiTensione);
            XmlUtil.ScriviNodo(node, "FattoreDiPotenza", FattoreDiPotenza);
            XmlUtil.ScriviNodo(node, "CriterioServizioAltro", CriterioServizioAltro);
            XmlNode campiNode = document.CreateElement("CriteriServizio", string.Empty);

            foreach (CriterioDiServizio cds in this.CriteriServizio)
            {
                // Each criterion is written as an element named CorpoScaldante holding its ID.
                // Load ignores child names, so only the text matters for reading back.
                XmlUtil.ScriviNodo(campiNode, "CorpoScaldante", cds.ID);
            }

            // The criteria container is appended after its children are filled. Appending it to
            // node fixes its position right after CriterioServizioAltro in the output.
            XmlNode aggiunto = node.AppendChild(campiNode);
            XmlUtil.ScriviNodo(node, "ReteEquipotezialePresente", ReteEquipotezialePresente);
            XmlUtil.ScriviNodo(node, "ImpiantoMessaATerraPresente", ImpiantoMessaATerraPresente);
            XmlUtil.ScriviNodo(node, "NaturaTerreno", (int)NaturaTerreno);
            XmlUtil.ScriviNodo(node, "DescrizioneImpiantoTerra", DescrizioneImpiantoTerra);
            XmlUtil.ScriviNodo(node, "DescrizioneReteEquipotenziale", DescrizioneReteEquipotenziale);

            campiNode = document.CreateElement("Quadri", string.Empty);

            // Each panel is written into its own item element, which QuadroRelazioneTecnica.Save
            // fills. Load creates one panel per child element of Quadri.
            foreach (QuadroRelazioneTecnica quadro in Quadri)
            {
                XmlNode i = document.CreateElement("item", string.Empty);
                quadro.Save(i);
                campiNode.AppendChild(i);
            }

            aggiunto = node.AppendChild(campiNode);

            XmlUtil.ScriviNodo(node, "TipoApparecchiatureQuadri", (int)TipoApparecchiatureQuadri);
            XmlUtil.ScriviNodo(node, "MassimaCorrenteImpiego", MassimaCorrenteImpiego);




            campiNode = document.CreateElement("PosaConduttureCircuitiDorsali", string.Empty);
            foreach (ElementoInElenco eie in this.PosaConduttureCircuitiDorsali)
            {
                XmlNode i = document.CreateElement("item", string.Empty);
                // Setting InnerText lets the XML layer escape characters such as < and &, so any
                // Descrizione text round-trips through Load's InnerText read.
                i.InnerText = eie.Descrizione;
                aggiunto = campiNode.AppendChild(i);
            }
            aggiunto = node.AppendChild(campiNode);

            campiNode = document.CreateElement("PosaConduttureCircuitiTerminali", string.Empty);
            foreach (ElementoInElenco eie in this.PosaConduttureCircuitiTerminali)
            {
                XmlNode i = document.CreateElement("item", string.Empty);
                i.InnerText = eie.Descrizione;
                aggiunto = campiNode.AppendChild(i);
            }
            aggiunto = node.AppendChild(campiNode);

            campiNode = document.CreateElement("PosizionamentoApparecchi", string.Empty);
            foreach (PosizionamentoApparecchi pa in this.PosizionamentoApparecchi)
            {
                XmlNode i = document.CreateElement("item", string.Empty);
                pa.Save(i);
                XmlNode paNode = campiNode.AppendChild(i);
            }
            aggiunto = node.AppendChild(campiNode);

            // Earth electrodes use the same item layout as the panels, and Load reads them back
            // from the DispersoriDiTerra element.
            campiNode = document.CreateElement("DispersoriDiTerra", string.Empty);
            foreach (DispersoreDiTerra dt in this.dispersori)
            {
                XmlNode i = document.CreateElement("item", string.Empty);
                dt.Save(i);
                campiNode.AppendChild(i);
            }
            aggiunto = node.AppendChild(campiNode);

            XmlUtil.ScriviNodo(node, "Azionamento", Azionamento);
            XmlUtil.ScriviNodo(node, "NumeroDiSerie", NumeroDiSerie);
            XmlUtil.ScriviNodo(node, "DescrizioneAscensore", DescrizioneAscensore);
            XmlUtil.ScriviNodo(node, "AnnoDiInstallazione", AnnoDiInstallazione);
            XmlUtil.ScriviNodo(node, "OrganismoVerifica", OrganismoVerifica);
            XmlUtil.ScriviNodo(node, "CertificatoCollaudo", CertificatoCollaudo);
            XmlUtil.ScriviNodo(node, "OrganismoGaranzia", OrganismoGaranzia);
            XmlUtil.ScriviNodo(node, "AltreInformazioni", AltreInformazioni);
            XmlUtil.ScriviNodo(node, "Portata", Portata);
            XmlUtil.ScriviNodo(node, "CapienzaPersone", CapienzaPersone);
            XmlUtil.ScriviNodo(node, "NFermate", NFermate);
            XmlUtil.ScriviNodo(node, "Corsa", Corsa);
            XmlUtil.ScriviNodo(node, "Velocita", Velocita);
            XmlUtil.ScriviNodo(node, "RealizzatoInConformita", RealizzatoInConformita);
            XmlUtil.ScriviNodo(node, "ModelloConformita", ModelloConformita);
            XmlUtil.ScriviNodo(node, "NAttestatoCE", NAttestatoCE);
            XmlUtil.ScriviNodo(node, "AttestatoRilasciatoDa", AttestatoRilasciatoDa);
            XmlUtil.ScriviNodo(node, "NumeroCE", NumeroCE);
            XmlUtil.ScriviNodo(node, "DescrizioneAltraNaturaTerreno", DescrizioneAltraNaturaTerreno);
            // The enum is stored as its integer value, matching the integer cast Load applies to
            // SegnaleTelevisivo.
            XmlUtil.ScriviNodo(node, "SegnaleTelevisivo", (int)SegnaleTelevisivo);
            XmlUtil.ScriviNodo(node, "DescrizioneScaricheAtmosferiche", DescrizioneScaricheAtmosferiche);
            return node;
        }

        /// <summary>
        /// Ritorna il riferimento di un materiale a seconda dell tipologia
        /// </summary>
        List<RiferimentoMaterialePratica> RiferimentiMateriale(MaterialePratica materialePratica, int tipologia)
        {
            // Stays null unless the tipologia matches one of the two cases below, and that null is
            // returned to GetRighe.
            System.Collections.Generic.List<RiferimentoMaterialePratica> ret = null;
            Tipologia.EnumTipologia t = (Tipologia.EnumTipologia)tipologia;
            switch (t)
            {
                case Tipologia.EnumTipologia.ApparecchiComponenti:
                    // For ApparecchiComponenti only references whose material is of kind
                    // APPARECCHIO are kept.
                    ret = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.APPARECCHIO);
                    break;
                case Tipologia.EnumTipologia.ImpiantoElettrico:
                    // For ImpiantoElettrico the wider set tested by IsImpiegoElettrico is kept;
                    // that set also contains APPARECCHIO, so apparatus references appear under
                    // both tipologie.
                    ret = materialePratica.GetRiferimentiAlMateriale().FindAll(x => IsImpiegoElettrico(x.Materiale.TipoImpiegoMateriale));
                    break;
                default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Returns true for the sixteen TipoImpiegoMateriale values listed in the switch and false
        /// for every other value, including any added to the enum later.
        /// </summary>
        static bool IsImpiegoElettrico(TipoImpiegoMateriale tipo)
        {
            bool ret = false;
            switch (tipo)
            {
                case TipoImpiegoMateriale.APPARECCHIO:
                case TipoImpiegoMateriale.TUBAZIONE:
                case TipoImpiegoMateriale.QUADRI:
                case TipoImpiegoMateriale.CONDUTTORE_DORSALI:
                case TipoImpiegoMateriale.CONDUTTORE_TERMINALI:
                case TipoImpiegoMateriale.INT_DIFF_DORSALI_TERMINALI:
                case TipoImpiegoMateriale.INT_MAGT_DORSALI_TERMINALI:
                case TipoImpiegoMateriale.FUSIBILE_DORSALI_TERMINALI:
                case TipoImpiegoMateriale.DISPERSORE_TERRA:
                case TipoImpiegoMateriale.INVOLUCRO_INTERNO:
                case TipoImpiegoMateriale.INVOLUCRO_ESTERNO:
                case TipoImpiegoMateriale.SCARICHE_ATMOSFERICHE:
                case TipoImpiegoMateriale.ANTENNE_TV:
                case TipoImpiegoMateriale.DISTRIBUZIONE_AMPLIFICAZIONE:
                case TipoImpiegoMateriale.CAVO_DISTRIBUZIONE:
                case TipoImpiegoMateriale.INT_MAGTDIFF_DORSALI_TERMINALI:
                    ret = true;
                    break;
                default:
                    ret = false;
                    break;
            }
            return ret;
        }

        public void AllineaDatiRTF(string valore)
        {
        }
    }



}
