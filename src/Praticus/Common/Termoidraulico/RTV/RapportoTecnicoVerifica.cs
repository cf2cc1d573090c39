/*
 * Holds one technical verification report for a gas installation: plant data, the installed
 * appliances and the appliances under verification, many sections of check items, a summary, a
 * verdict, an attached plant diagram and the check methods. Every part is created at construction,
 * so callers and Copy can work on the existing objects without null checks. Load and Save turn the
 * whole report into and out of one XML element, each child located or written by name. Clone and
 * Copy build deep copies by delegating to each part's own Copy or Clone. The three GetTipoIdoneita
 * methods reduce one section of every appliance under verification to a single verdict word.
 */
using System.Collections.Generic;
using System.Xml;
using Praticus.DAL;
using Praticus.Biz;

namespace Praticus.Common.Termoidraulico.RTV
{
    /// <summary>
    /// Report type persisted through the DatoConfiguratore contract (Load, Save, Clone); Id is
    /// inherited and is handled separately from the data copied by Copy.
    /// </summary>
    public class RapportoTecnicoVerifica : DatoConfiguratore
    {
        /// <summary>
        /// Plant identification data; DescrizioneSintetica reads the delivery point code, meter
        /// serial and test date from here.
        /// </summary>
        DatiImpiantoRTV dati = new DatiImpiantoRTV();
        SintesiRisultati sintesi = new SintesiRisultati();
        GiudizioRTV giudizio = new GiudizioRTV();

        /// <summary>
        /// Each check section is created up front because Copy and Load fill the existing instances
        /// in place instead of assigning new ones.
        /// </summary>
        SezioneVociControlloRTV controlloDelPercorso = new SezioneVociControlloRTV();
        SezioneVociControlloRTV controlloDeiMateriali = new SezioneVociControlloRTV();
        SezioneVociControlloRTV controlloStatoConservazioneMateriali = new SezioneVociControlloRTV();
        SezioneVociControlloRTV controlloDellaTenutaImpianto = new SezioneVociControlloRTV();
        SezioneVociControlloRTV controlloVentilazione = new SezioneVociControlloRTV();
        SezioneVociControlloRTV controlloAerazione = new SezioneVociControlloRTV();
        SezioneVociControlloRTV statoConservazioneApparecchio = new SezioneVociControlloRTV();
        SezioneVociControlloRTV funzionamentoApparecchio = new SezioneVociControlloRTV();
        SezioneVociControlloRTV materialiPerCanali = new SezioneVociControlloRTV();
        SezioneVociControlloRTV compatibilitaLocaliInstallazione = new SezioneVociControlloRTV();
        SezioneVociControlloRTV posizionamentoTerminali = new SezioneVociControlloRTV();
        SezioneVociControlloRTV statoConservazioneSistemaEvacuazione = new SezioneVociControlloRTV();
        SezioneVociControlloRTV compatibilitaApparecchiEvacuazione = new SezioneVociControlloRTV();
        SezioneVociControlloRTV controlloEvacuazione = new SezioneVociControlloRTV();
        SezioneVociControlloRTV controlloSistemaScaricoCondensa = new SezioneVociControlloRTV();
        /// <summary>
        /// Appliances whose own sections drive the GetTipoIdoneita verdicts; Load appends to this
        /// list and Copy refills it with clones.
        /// </summary>
        List<ApparecchioAVerifica> apparecchiAVerifica = new List<ApparecchioAVerifica>();
        List<ApparecchioRTV> apparecchiInstallati = new List<ApparecchioRTV>();
        /// <summary>
        /// Presence flags saved and loaded as plain booleans next to the matching sections
        /// ApparecchiTipoBTiraggioNaturale and ApparecchiTipoBCVentilatore; both default to false,
        /// both here and when the XML element is missing.
        /// </summary>
        bool presenzaApparecchiTipoBTiraggioNaturale = false;
        bool presenzaApparecchiTipoBCVentilatore = false;
        SezioneVociControlloRTV apaprecchiTipoBCVentilatore = new SezioneVociControlloRTV();
        SezioneVociControlloRTV apparecchiTipoBTiraggioNatural = new SezioneVociControlloRTV();

        SezioneVociControlloRTV apparecchioInstallazioneEsterno = new SezioneVociControlloRTV();
        SezioneVociControlloRTV apparecchioInstallazioneInterno = new SezioneVociControlloRTV();
        Allegato schemaImpianto = new Allegato();

        MetodoControllo metodoControllo = new MetodoControllo();
        MetodoControlloEvacuazione metodoControlloEvacuazione = new MetodoControlloEvacuazione();
        /// <summary>
        /// Every new instance, including the one built by Clone, passes itself to
        /// RegistryManager.LoadOperatore before any data is copied or loaded into it.
        /// </summary>
        public RapportoTecnicoVerifica()
        {
            RegistryManager.LoadOperatore(this);
        }

        /// <summary>
        /// Short label built from the delivery point code and meter serial, separated by a space;
        /// the test date is appended in parentheses only when DataProva has a value.
        /// </summary>
        public string DescrizioneSintetica
        {
            get
            {
                // In the "dd/MM/yyyy" custom format the slash is replaced by the current culture's
                // date separator, so the label can vary with the thread culture.
                if (Dati.DataProva.HasValue)
                    return $"{Dati.CodicePuntoRiconsegna} {Dati.MatricolaContatore} (del {Dati.DataProva.Value.ToString("dd/MM/yyyy")})";
                else
                    return $"{Dati.CodicePuntoRiconsegna} {Dati.MatricolaContatore}";
            }
        }

        public SintesiRisultati SintesiRisultati
        {
            get => sintesi;
            set => sintesi = value;
        }
        public GiudizioRTV GiudizioRTV
        {
            get => giudizio;
            set => giudizio = value;
        }

        public SezioneVociControlloRTV ControlloDelPercorso
        {
            get => controlloDelPercorso;
            set => controlloDelPercorso = value;
        }
        public SezioneVociControlloRTV ControlloDeiMateriali
        {
            get => controlloDeiMateriali;
            set => controlloDeiMateriali = value;
        }
        public SezioneVociControlloRTV ControlloStatoConservazioneMateriali
        {
            get => controlloStatoConservazioneMateriali;
            set => controlloStatoConservazioneMateriali = value;
        }
        public SezioneVociControlloRTV ControlloDellaTenutaImpianto
        {
            get => controlloDellaTenutaImpianto;
            set => controlloDellaTenutaImpianto = value;
        }
        public SezioneVociControlloRTV ControlloVentilazione
        {
            get => controlloVentilazione;
            set => controlloVentilazione = value;
        }
        public SezioneVociControlloRTV ControlloAerazione
        {
            get => controlloAerazione;
            set => controlloAerazione = value;
        }
        public SezioneVociControlloRTV StatoConservazioneApparecchio
        {
            get => statoConservazioneApparecchio;
            set => statoConservazioneApparecchio = value;
        }
        public SezioneVociControlloRTV FunzionamentoApparecchio
        {
            get => funzionamentoApparecchio;
            set => funzionamentoApparecchio = value;
        }
        public SezioneVociControlloRTV MaterialiPerCanali
        {
            get => materialiPerCanali;
            set => materialiPerCanali = value;
        }
        public SezioneVociControlloRTV CompatibilitaLocaliInstallazione
        {
            get => compatibilitaLocaliInstallazione;
            set => compatibilitaLocaliInstallazione = value;
        }
        public SezioneVociControlloRTV PosizionamentoTerminali
        {
            get => posizionamentoTerminali;
            set => posizionamentoTerminali = value;
        }
        public SezioneVociControlloRTV StatoConservazioneSistemaEvacuazione
        {
            get => statoConservazioneSistemaEvacuazione;
            set => statoConservazioneSistemaEvacuazione = value;
        }
        public SezioneVociControlloRTV CompatibilitaApparecchiEvacuazione
        {
            get => compatibilitaApparecchiEvacuazione;
            set => compatibilitaApparecchiEvacuazione = value;
        }
        public SezioneVociControlloRTV ControlloEvacuazione
        {
            get => controlloEvacuazione;
            set => controlloEvacuazione = value;
        }
        public SezioneVociControlloRTV ControlloSistemaScaricoCondensa
        {
            get => controlloSistemaScaricoCondensa;
            set => controlloSistemaScaricoCondensa = value;
        }
 
        /// <summary>
        /// Replacing a list through these setters swaps the instance; Copy and Load, by contrast,
        /// work on whatever list is current at the time of the call.
        /// </summary>
        public List<ApparecchioRTV> ApparecchiInstallati
        {
            get => apparecchiInstallati;
            set => apparecchiInstallati = value;
        }

        public DatiImpiantoRTV Dati
        {
            get => dati;
            set => dati = value;
        }
        public bool PresenzaApparecchiTipoBTiraggioNaturale
        {
            get => presenzaApparecchiTipoBTiraggioNaturale;
            set => presenzaApparecchiTipoBTiraggioNaturale = value;
        }
        public bool PresenzaApparecchiTipoBCVentilatore
        {
            get => presenzaApparecchiTipoBCVentilatore;
            set => presenzaApparecchiTipoBCVentilatore = value;
        }
        public SezioneVociControlloRTV ApparecchiTipoBCVentilatore
        {
            get => apaprecchiTipoBCVentilatore;
            set => apaprecchiTipoBCVentilatore = value;
        }
        public SezioneVociControlloRTV ApparecchiTipoBTiraggioNaturale
        {
            get => apparecchiTipoBTiraggioNatural;
            set => apparecchiTipoBTiraggioNatural = value;
        }
        public Allegato SchemaImpianto
        {
            get => schemaImpianto;
            set => schemaImpianto= value;
        }

        public MetodoControllo MetodoControllo
        {
            get => metodoControllo;
            set => metodoControllo = value;
        }
        public MetodoControlloEvacuazione MetodoControlloEvacuazione
        {
            get => metodoControlloEvacuazione;
            set => metodoControlloEvacuazione = value;
        }

        public List<ApparecchioAVerifica> ApparecchiAVerifica
        {
            get => apparecchiAVerifica;
            set => apparecchiAVerifica = value;
        }

        /// <summary>
        /// Copy moves the data but not Id, so Id is set by hand afterwards; without it the clone
        /// would keep whatever Id the constructor left.
        /// </summary>
        public override object Clone()
        {
            RapportoTecnicoVerifica rtv = new RapportoTecnicoVerifica();
            rtv.Copy(this);
            rtv.Id = this.Id;
            return rtv;
        }
        /// <summary>
        /// Deep copy into this instance: sub-objects are updated in place through their own Copy,
        /// so references already held to this report's sections keep pointing at live data. Id is
        /// not copied here.
        /// </summary>
        public void Copy(RapportoTecnicoVerifica rtv)
        {
            Dati.Copy(rtv.Dati);

            // Lists are cleared and refilled with clones of each source entry, so the two reports
            // share no appliance objects and later edits to one do not show in the other.
            ApparecchiInstallati.Clear();
            foreach (ApparecchioRTV apparecchioRTV in rtv.ApparecchiInstallati)
                ApparecchiInstallati.Add(apparecchioRTV.Clone() as ApparecchioRTV);

            ApparecchiAVerifica.Clear();
            foreach (ApparecchioAVerifica appAVerifica in rtv.ApparecchiAVerifica)
                ApparecchiAVerifica.Add(appAVerifica.Clone() as ApparecchioAVerifica);
            ControlloDelPercorso.Copy(rtv.ControlloDelPercorso);
            ControlloDeiMateriali.Copy(rtv.ControlloDeiMateriali);
            ControlloEvacuazione.Copy(rtv.ControlloEvacuazione);
            StatoConservazioneSistemaEvacuazione.Copy(rtv.StatoConservazioneSistemaEvacuazione);
            StatoConservazioneApparecchio.Copy(rtv.StatoConservazioneApparecchio);
            ControlloSistemaScaricoCondensa.Copy(rtv.ControlloSistemaScaricoCondensa);

            ControlloStatoConservazioneMateriali.Copy(rtv.ControlloStatoConservazioneMateriali);
            ControlloVentilazione.Copy(rtv.ControlloVentilazione);
            ControlloDellaTenutaImpianto.Copy(rtv.ControlloDellaTenutaImpianto);
            ControlloAerazione.Copy(rtv.ControlloAerazione);
            CompatibilitaApparecchiEvacuazione.Copy(rtv.CompatibilitaApparecchiEvacuazione);
            CompatibilitaLocaliInstallazione.Copy(rtv.CompatibilitaLocaliInstallazione);
            PosizionamentoTerminali.Copy(rtv.PosizionamentoTerminali);
            FunzionamentoApparecchio.Copy(rtv.FunzionamentoApparecchio);
            MaterialiPerCanali.Copy(rtv.MaterialiPerCanali);
            SintesiRisultati.Copy(rtv.SintesiRisultati);
            GiudizioRTV.Copy(rtv.GiudizioRTV);
            // The two flags are value types and are simply assigned.
            PresenzaApparecchiTipoBCVentilatore = rtv.PresenzaApparecchiTipoBCVentilatore;
            PresenzaApparecchiTipoBTiraggioNaturale = rtv.PresenzaApparecchiTipoBTiraggioNaturale;
            ApparecchiTipoBTiraggioNaturale.Copy(rtv.ApparecchiTipoBTiraggioNaturale);
            ApparecchiTipoBCVentilatore.Copy(rtv.ApparecchiTipoBCVentilatore);
            SchemaImpianto.Copy(rtv.SchemaImpianto);
            MetodoControllo.Copy(rtv.MetodoControllo);
            MetodoControlloEvacuazione.Copy(rtv.MetodoControlloEvacuazione);
        }
        /// <summary>
        /// Fills this instance from the element written by Save, finding each child by name, so the
        /// order of children in the XML does not matter, but every name must match the one Save
        /// writes.
        /// </summary>
        public override void Load(XmlNode node)
        {
            XmlNode node1 = node["DatiImpiantoRTV"];
            dati.Load(node1);

            // The ApparecchiInstallati child must be present, because its children are enumerated
            // directly; each child becomes one new ApparecchioRTV added to the list.
            XmlNode node2 = node["ApparecchiInstallati"];
            // Entries are appended without clearing the list first, so any entries already present
            // stay ahead of the loaded ones.
            foreach (XmlNode node3 in node2)
            {
                ApparecchioRTV appRTV = new ApparecchioRTV();
                appRTV.Load(node3);
                apparecchiInstallati.Add(appRTV);
            }

            // Same pattern as above for the appliances under verification: the child must exist
            // and each child element becomes one appended entry.
            XmlNode node7 = node["ApparecchiAVerifica"];
            foreach (XmlNode node3 in node7)
            {
                ApparecchioAVerifica appAVerifica = new ApparecchioAVerifica();
                appAVerifica.Load(node3);
                ApparecchiAVerifica.Add(appAVerifica);
            }

            SintesiRisultati.Load(node["SintesiRisultati"]);
            XmlNode node6 = node["GiudizioRTV"];
            GiudizioRTV.Load(node6);
            // The current Id is passed as the fallback argument, so when the Id element is absent
            // the value set before Load is passed through.
            Id = XmlHelper.GetString(node, "Id", Id);
            // Both presence flags use false as the fallback when their element is not found.
            presenzaApparecchiTipoBTiraggioNaturale = XmlHelper.GetBool(node, "PresenzaApparecchiTipoBTiraggioNaturale", false);
            presenzaApparecchiTipoBCVentilatore = XmlHelper.GetBool(node, "PresenzaApparecchiTipoBCVentilatore", false);

            ControlloStatoConservazioneMateriali.Load(node["ControlloStatoConservazioneMateriali"]);
            ApparecchiTipoBTiraggioNaturale.Load(node["ApparecchiTipoBTiraggioNaturale"]);
            ApparecchiTipoBCVentilatore.Load(node["ApparecchiTipoBCVentilatore"]);

            ControlloDellaTenutaImpianto.Load(node["ControlloDellaTenutaImpianto"]);
            CompatibilitaApparecchiEvacuazione.Load(node["CompatibilitaApparecchiEvacuazione"]);
            CompatibilitaLocaliInstallazione.Load(node["CompatibilitaLocaliInstallazione"]);
            ControlloAerazione.Load(node["ControlloAerazione"]);
            ControlloVentilazione.Load(node["ControlloVentilazione"]);
            ControlloDeiMateriali.Load(node["ControlloDeiMateriali"]);
            ControlloDelPercorso.Load(node["ControlloDelPercorso"]);
            ControlloEvacuazione.Load(node["ControlloEvacuazione"]);
            PosizionamentoTerminali.Load(node["PosizionamentoTerminali"]);
            FunzionamentoApparecchio.Load(node["FunzionamentoApparecchio"]);
            StatoConservazioneApparecchio.Load(node["StatoConservazioneApparecchio"]);
            StatoConservazioneSistemaEvacuazione.Load(node["StatoConservazioneSistemaEvacuazione"]);
            ControlloSistemaScaricoCondensa.Load(node["ControlloSistemaScaricoCondensa"]);
            MaterialiPerCanali.Load(node["MaterialiPerCanali"]);
            // The diagram attachment is looked up by XMLConstants.NodoAllegato, while Save writes
            // it through SchemaImpianto.Save(document) without a name, so that constant and the
            // name Allegato.Save uses must agree.
            XmlNode nodeAllegato = node[XMLConstants.NodoAllegato];
            schemaImpianto.Load(nodeAllegato);
            // The same variable is reused for the two check-method elements, which are read under
            // distinct names.
            XmlNode nodeMetodoControllo = node["MetodoControllo"];
            MetodoControllo.Load(nodeMetodoControllo);
            nodeMetodoControllo = node["MetodoControlloEvacuazione"];
            MetodoControlloEvacuazione.Load(nodeMetodoControllo);
        }

        /// <summary>
        /// Builds one element named nodeNome, in no namespace, holding every part of the report as
        /// a child; Load expects exactly these child names.
        /// </summary>
        public override XmlNode Save(XmlDocument document, string nodeNome)
        {
            XmlNode node1 = document.CreateElement(nodeNome, string.Empty);
            // Plant data, summary and verdict choose their own element names in their Save
            // methods; Load looks them up as DatiImpiantoRTV, SintesiRisultati and GiudizioRTV.
            XmlNode node2 = dati.Save(document);
            node1.AppendChild(node2);

            // An empty list still produces an empty ApparecchiInstallati element, which keeps the
            // foreach in Load from getting a null node.
            XmlNode node3 = document.CreateElement("ApparecchiInstallati", string.Empty);
            foreach (ApparecchioRTV apparecchioRTV in ApparecchiInstallati)
            {
                XmlNode node5 = apparecchioRTV.Save(document);
                node3.AppendChild(node5);
            }
            node1.AppendChild(node3);

            // Likewise, ApparecchiAVerifica is always written, even with no entries.
            XmlNode node7 = document.CreateElement("ApparecchiAVerifica", string.Empty);
            foreach (ApparecchioAVerifica appAVerifica in ApparecchiAVerifica)
            {
                XmlNode node5 = appAVerifica.Save(document);
                node7.AppendChild(node5);
            }
            node1.AppendChild(node7);

            XmlNode node4 = SintesiRisultati.Save(document);
            node1.AppendChild(node4);

            XmlNode node6 = GiudizioRTV.Save(document);
            node1.AppendChild(node6);

            // Id and the two flags are written as simple value children through XmlHelper.AddNode
            // and read back with XmlHelper.GetString and GetBool.
            XmlHelper.AddNode(node1, "Id", Id);
            XmlHelper.AddNode(node1, "PresenzaApparecchiTipoBTiraggioNaturale", presenzaApparecchiTipoBTiraggioNaturale);
            XmlHelper.AddNode(node1, "PresenzaApparecchiTipoBCVentilatore", presenzaApparecchiTipoBCVentilatore);
            // Sections are saved under explicit names that must stay identical to the ones passed
            // to node[...] in Load.
            node1.AppendChild(ApparecchiTipoBTiraggioNaturale.Save(document, "ApparecchiTipoBTiraggioNaturale"));
            node1.AppendChild(ApparecchiTipoBCVentilatore.Save(document, "ApparecchiTipoBCVentilatore"));

            node1.AppendChild(ControlloStatoConservazioneMateriali.Save(document, "ControlloStatoConservazioneMateriali"));
            node1.AppendChild(ControlloDellaTenutaImpianto.Save(document, "ControlloDellaTenutaImpianto"));
            node1.AppendChild(CompatibilitaApparecchiEvacuazione.Save(document, "CompatibilitaApparecchiEvacuazione"));
            node1.AppendChild(CompatibilitaLocaliInstallazione.Save(document, "CompatibilitaLocaliInstallazione"));
            node1.AppendChild(ControlloAerazione.Save(document, "ControlloAerazione"));
            node1.AppendChild(ControlloVentilazione.Save(document, "ControlloVentilazione"));
            node1.AppendChild(ControlloDeiMateriali.Save(document, "ControlloDeiMateriali"));
            node1.AppendChild(ControlloDelPercorso.Save(document, "ControlloDelPercorso"));
            node1.AppendChild(ControlloEvacuazione.Save(document, "ControlloEvacuazione"));
            node1.AppendChild(PosizionamentoTerminali.Save(document, "PosizionamentoTerminali"));
            node1.AppendChild(FunzionamentoApparecchio.Save(document, "FunzionamentoApparecchio"));
            node1.AppendChild(StatoConservazioneApparecchio.Save(document, "StatoConservazioneApparecchio"));
            node1.AppendChild(StatoConservazioneSistemaEvacuazione.Save(document, "StatoConservazioneSistemaEvacuazione"));
            node1.AppendChild(ControlloSistemaScaricoCondensa.Save(document, "ControlloSistemaScaricoCondensa"));
            node1.AppendChild(MaterialiPerCanali.Save(document, "MaterialiPerCanali"));
            node1.AppendChild(SchemaImpianto.Save(document));
            XmlNode nodeMetodoControllo = MetodoControllo.Save(document, "MetodoControllo");
            node1.AppendChild(nodeMetodoControllo);
            nodeMetodoControllo = MetodoControlloEvacuazione.Save(document, "MetodoControlloEvacuazione");
            node1.AppendChild(nodeMetodoControllo);

            return node1;
        }

        /// <summary>
        /// Verdict over the InstallazioneEsterno section of every appliance under verification: any
        /// item marked No in any appliance gives "negativo", else any Temporanea gives
        /// "temporaneo", else any Si gives "positivo"; with no appliances, or no item carrying one
        /// of these three values, the result is an empty string. Example: one appliance with only
        /// Si items and another with one Temporanea item gives "temporaneo"; adding a No item to
        /// either gives "negativo".
        /// </summary>
        public string GetTipoIdoneitaApparecchiAVerifica()
        {
            // All three searches run over the whole list before any result is checked; the order
            // of the if tests below, not the order of these searches, sets the priority.
            ApparecchioAVerifica appAVerificaNegativo = apparecchiAVerifica.Find(its => its.InstallazioneEsterno.VociInSezione.Find(itsVC => itsVC.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.No) != null);
            ApparecchioAVerifica appAVerificaTemporaneo = apparecchiAVerifica.Find(its => its.InstallazioneEsterno.VociInSezione.Find(itsVC => itsVC.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.Temporanea) != null);
            ApparecchioAVerifica appAVerificaPositivo = apparecchiAVerifica.Find(its => its.InstallazioneEsterno.VociInSezione.Find(itsVC => itsVC.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.Si) != null);

            if (appAVerificaNegativo != null)
                return "negativo";
            if (appAVerificaTemporaneo != null)
                return "temporaneo";
            if (appAVerificaPositivo != null)
                return "positivo";

            return string.Empty;
        }
        /// <summary>
        /// Same rule and priority as GetTipoIdoneitaApparecchiAVerifica, applied to the
        /// ControlloCollegamentoApparecchi section of each appliance under verification.
        /// </summary>
        public string GetTipoIdoneitaCollegamentiApparecchiAVerifica()
        {
            ApparecchioAVerifica appAVerificaNegativo = apparecchiAVerifica.Find(its => its.ControlloCollegamentoApparecchi.VociInSezione.Find(itsVC => itsVC.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.No) != null);
            ApparecchioAVerifica appAVerificaTemporaneo = apparecchiAVerifica.Find(its => its.ControlloCollegamentoApparecchi.VociInSezione.Find(itsVC => itsVC.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.Temporanea) != null);
            ApparecchioAVerifica appAVerificaPositivo = apparecchiAVerifica.Find(its => its.ControlloCollegamentoApparecchi.VociInSezione.Find(itsVC => itsVC.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.Si) != null);

            // No outranks Temporanea, which outranks Si, so one failed item in any appliance
            // decides the result.
            if (appAVerificaNegativo != null)
                return "negativo";
            if (appAVerificaTemporaneo != null)
                return "temporaneo";
            if (appAVerificaPositivo != null)
                return "positivo";

            return string.Empty;
        }

        /// <summary>
        /// Same rule and priority once more, applied to the DestinazioneUsoLocale section of each
        /// appliance under verification.
        /// </summary>
        public string GetTipoIdoneitaLocaliApparecchiAVerifica()
        {
            ApparecchioAVerifica appAVerificaNegativo = apparecchiAVerifica.Find(its => its.DestinazioneUsoLocale.VociInSezione.Find(itsVC => itsVC.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.No) != null);
            ApparecchioAVerifica appAVerificaTemporaneo = apparecchiAVerifica.Find(its => its.DestinazioneUsoLocale.VociInSezione.Find(itsVC => itsVC.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.Temporanea) != null);
            ApparecchioAVerifica appAVerificaPositivo = apparecchiAVerifica.Find(its => its.DestinazioneUsoLocale.VociInSezione.Find(itsVC => itsVC.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.Si) != null);

            if (appAVerificaNegativo != null)
                return "negativo";
            if (appAVerificaTemporaneo != null)
                return "temporaneo";
            if (appAVerificaPositivo != null)
                return "positivo";

            // An empty string, not null, is returned when there is nothing to judge, so callers
            // can put the result straight into text.
            return string.Empty;
        }

    }
}
