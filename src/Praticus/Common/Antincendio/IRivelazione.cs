/*
 * Holds the data entered for two kinds of detection system, smoke/heat and gas, plus the protected
 * zones both use, and moves that data between objects and XML. Both detection classes pair Clone,
 * which builds a fresh instance and fills it through Copy, with Save and Load. Save writes scalars
 * as attributes and lists as child elements, and Load reads the same names back. Zones are
 * deep-copied through ZonaProtetta.Clone and stored as Zona elements whose protected rooms sit
 * under Locali. Plain list entries are stored as Item elements holding only their description
 * text.
 */
using System.Collections.Generic;
using System.Xml;

namespace Praticus.Common.Antincendio {
    public class RivelazioneFumoECalore : DatoConfiguratore, IRivelazione {
        string posizionamentoCentraleAllarme;
        EnumsAntincendio.EnumTipoCentrale tipoCentrale;
        List<ElementoInElenco> elementiCollegatiAllaCentrale;
        List<ZonaProtetta> zone;
        string caratteristicheAlimentazione;
        string caratteristicheCentraleControllo;
        bool condotteSorvegliate;
        string tipoCollegamentoElementi;
        private List<Rivelatore> rivelatori;
        private string altroElementi = string.Empty;

        /// <summary>
        /// Defaults for a new system are an Analogica control panel, "a bus" wiring, empty strings,
        /// and empty lists.
        /// </summary>
        internal RivelazioneFumoECalore() {
            posizionamentoCentraleAllarme = string.Empty;
            tipoCentrale = EnumsAntincendio.EnumTipoCentrale.Analogica;
            elementiCollegatiAllaCentrale = new List<ElementoInElenco>();
            zone = new List<ZonaProtetta>();
            caratteristicheCentraleControllo = string.Empty;
            caratteristicheAlimentazione = string.Empty;
            rivelatori = new List<Rivelatore>();
            condotteSorvegliate = false;
            tipoCollegamentoElementi = "a bus";
        }

        public override object Clone() {
            RivelazioneFumoECalore newVal = new RivelazioneFumoECalore();
            newVal.Copy(this);
            return newVal;
        }

        /// <summary>
        /// Replaces this instance's state with r's. Connected elements are shared by reference,
        /// because AddRange copies references, not items. Zones are cloned. Detectors are cloned by
        /// their type tag, and one tagged neither heat nor smoke is not copied.
        /// </summary>
        internal void Copy(RivelazioneFumoECalore r) {
            PosizionamentoCentraleAllarme = r.PosizionamentoCentraleAllarme;
            TipoCentrale = r.TipoCentrale;
            ElementiCollegatiAllaCentrale.Clear();
            elementiCollegatiAllaCentrale.AddRange(r.ElementiCollegatiAllaCentrale);
            CaratteristicaAlimentazione = r.CaratteristicaAlimentazione;
            CaratteristicheCentraleControllo = r.CaratteristicheCentraleControllo;
            Zone.Clear();
            r.Zone.ForEach(x => Zone.Add(x.Clone()));
            CondotteSorvegliate = r.CondotteSorvegliate;
            TipoCollegamentoElementi = r.TipoCollegamentoElementi;
            this.Rivelatori.Clear();
            foreach (Rivelatore rivelatore in r.Rivelatori) {
                if (rivelatore.TipoRivelatore == Rivelatore.EnumTipoRivelatore.RIVELATORECALORE) this.rivelatori.Add((Rivelatore)(rivelatore.Clone() as RivelatoreCalore));
                else if (rivelatore.TipoRivelatore == Rivelatore.EnumTipoRivelatore.RIVELATOREFUMO) this.rivelatori.Add((Rivelatore)(rivelatore.Clone() as RivelatoreFumo));
            }
            AltroElementi = r.AltroElementi;
        }

        /// <summary>
        /// The Elementi, Zone and Rivelatori children and the scalar attributes are read back by
        /// Load under the same names. Their order inside the element does not matter to Load.
        /// </summary>
        public override XmlNode Save(XmlDocument document, string nodeName) {
            XmlNode node = document.CreateElement($"RivelazioneFumoECalore", string.Empty);
            node.SetAttribute("PosizionamentoCentraleAllarme", PosizionamentoCentraleAllarme);
            // The enum is stored as its integer value, so renumbering EnumTipoCentrale changes how
            // existing saved data loads.
            node.SetAttribute("TipoCentrale", (int)TipoCentrale);
            XmlNode itemsNode = document.CreateElement("Elementi", string.Empty);
            foreach (var item in elementiCollegatiAllaCentrale) {
                XmlNode itemNode = document.CreateElement("Item", string.Empty);
                itemNode.InnerText = item.Descrizione;
                XmlNode devNode2 = itemsNode.AppendChild(itemNode);
            }
            node.AppendChild(itemsNode);
            node.SetAttribute("CaratteristicaAlimentazione", CaratteristicaAlimentazione);
            node.SetAttribute("CaratteristicheCentraleControllo", CaratteristicheCentraleControllo);
            var zoneNode = document.CreateElement("Zone", string.Empty);
            foreach (var zona in Zone) {
                var zonaNode = document.CreateElement("Zona", string.Empty);
                // Each zone writes its own attributes and Locali list into the Zona element it is
                // given.
                zona.Save(zonaNode);
                var devNode2 = zoneNode.AppendChild(zonaNode);
            }
            node.AppendChild(zoneNode);
            node.SetAttribute("CondotteSorvegliate", CondotteSorvegliate == true);
            node.SetAttribute("TipoCollegamentoElementi", TipoCollegamentoElementi);

            // RIVELATORI
            var rivelatoriNode = document.CreateElement("Rivelatori", string.Empty);

            foreach (var rivelatore in Rivelatori) {
                var rivNode = document.CreateElement("Rivelatore", string.Empty);
                // Load picks the concrete detector class from a TipoRivelatore attribute on this
                // element, so the detector's Save has to store it.
                rivelatore.Save(rivNode);
                var node2 = rivelatoriNode.AppendChild(rivNode);
            }
            var rnode2 = node.AppendChild(rivelatoriNode);
            // RIVELATORI

            node.SetAttribute("AltroElementi", AltroElementi);

            return node;
        }

        /// <summary>
        /// Adds to the current lists without clearing them. Loading into a new instance reproduces
        /// the saved lists, while loading the same node twice doubles every entry.
        /// </summary>
        public override void Load(XmlNode node) {
            PosizionamentoCentraleAllarme = node.GetAttribute("PosizionamentoCentraleAllarme");
            TipoCentrale = (EnumsAntincendio.EnumTipoCentrale)node.GetAttribute("TipoCentrale", 0);
            // The XmlNode indexer returns null for a missing child, so Elementi and Zone must be
            // present or the loop throws NullReferenceException.
            var itemsNode = node["Elementi"];
            foreach (XmlNode itemNode in itemsNode.ChildNodes) {
                elementiCollegatiAllaCentrale.Add(new ElementoInElenco() { Descrizione = itemNode.InnerText });
            }

            CaratteristicaAlimentazione = node.GetAttribute("CaratteristicaAlimentazione");
            CaratteristicheCentraleControllo = node.GetAttribute("CaratteristicheCentraleControllo");
            var zoneNode = node["Zone"];
            foreach (XmlNode zonaNode in zoneNode.ChildNodes) {
                var zona = new ZonaProtetta();
                zona.Load(zonaNode);
                Zone.Add(zona);
            }

            // RIVELATORI
            var rivelatoriNode = node["Rivelatori"];
            // Rivelatori is optional: data saved without it loads with the detector list left as
            // it was.
            if (rivelatoriNode != null) {
                foreach (XmlNode rivelatoreNode1 in rivelatoriNode.ChildNodes) {
                    // Example: a value equal to RIVELATORECALORE builds a RivelatoreCalore. A
                    // value matching neither detector type adds nothing.
                    var enumTipo = (Rivelatore.EnumTipoRivelatore)rivelatoreNode1.GetAttribute("TipoRivelatore", 0);
                    if (enumTipo == Rivelatore.EnumTipoRivelatore.RIVELATORECALORE) {
                        var rivelatoreCalore = new RivelatoreCalore();
                        rivelatoreCalore.Load(rivelatoreNode1);
                        this.Rivelatori.Add((Rivelatore)rivelatoreCalore);
                    }
                    else if (enumTipo == Rivelatore.EnumTipoRivelatore.RIVELATOREFUMO) {
                        var rivelatoreFumo = new RivelatoreFumo();
                        rivelatoreFumo.Load(rivelatoreNode1);
                        this.Rivelatori.Add((Rivelatore)rivelatoreFumo);
                    }
                }
            }
            // RIVELATORI

            CondotteSorvegliate = node.GetAttribute("CondotteSorvegliate", false);
            TipoCollegamentoElementi = node.GetAttribute("TipoCollegamentoElementi", string.Empty);
            AltroElementi = node.GetAttribute("AltroElementi", string.Empty);
        }

        /// <summary>
        /// Returns the live list, so changes made through it change this object.
        /// </summary>
        public List<ZonaProtetta> GetZone() => this.Zone;
        internal string CaratteristicaAlimentazione { get => caratteristicheAlimentazione; set => caratteristicheAlimentazione = value; }
        internal List<ZonaProtetta> Zone => zone;
        public string CaratteristicheCentraleControllo { get => caratteristicheCentraleControllo; set => caratteristicheCentraleControllo = value; }
        public string PosizionamentoCentraleAllarme { get => posizionamentoCentraleAllarme; set => posizionamentoCentraleAllarme = value; }
        public EnumsAntincendio.EnumTipoCentrale TipoCentrale { get => tipoCentrale; set => tipoCentrale = value; }
        /// <summary>
        /// The property has no setter, but the list it returns can still be edited in place.
        /// </summary>
        public List<ElementoInElenco> ElementiCollegatiAllaCentrale => elementiCollegatiAllaCentrale;
        public bool CondotteSorvegliate { get => condotteSorvegliate; set => condotteSorvegliate = value; }
        public string TipoCollegamentoElementi { get => tipoCollegamentoElementi; set => tipoCollegamentoElementi = value; }
        public List<Rivelatore> Rivelatori { get => rivelatori; set => rivelatori = value; }
        public string AltroElementi { get => altroElementi; set => altroElementi = value; }
    }

    /// <summary>
    /// Gas detection data: protected zones, notes, control-unit description, the list of detected
    /// gases, and whether unmonitored rooms are present.
    /// </summary>
    public class RivelazioneGas : DatoConfiguratore, IRivelazione {
        List<ZonaProtetta> zone;
        string noteDescrittive;
        string caratteristicheCentralinaGas;
        List<ElementoInElenco> gasRivelati;
        bool presenzaLocaliNonSorvegliati;
        string altroGasRivelato;
        /// <summary>
        /// altroGasRivelato is not initialised and stays null until it is set, copied or loaded.
        /// </summary>
        internal RivelazioneGas() {
            zone = new List<ZonaProtetta>();
            caratteristicheCentralinaGas = string.Empty;
            noteDescrittive = string.Empty;
            gasRivelati = new List<ElementoInElenco>();

        }
        public override object Clone() {
            RivelazioneGas newVal = new RivelazioneGas();
            newVal.Copy(this);
            return newVal;
        }

        /// <summary>
        /// Replaces this instance's state with r's. Zones are cloned, while gas entries are shared
        /// by reference through AddRange.
        /// </summary>
        internal void Copy(RivelazioneGas r) {
            NoteDescrittive = r.NoteDescrittive;
            CaratteristicheCentralinaGas = r.CaratteristicheCentralinaGas;
            Zone.Clear();
            gasRivelati.Clear();
            r.Zone.ForEach(x => Zone.Add(x.Clone()));
            GasRivelati.AddRange(r.GasRivelati);
            PresenzaLocaliNonSorvegliati = r.PresenzaLocaliNonSorvegliati;
            AltroGasRivelato = r.AltroGasRivelato;
        }
        /// <summary>
        /// The Zone and GasRivelati children must both be written, because Load reads them without
        /// a null check.
        /// </summary>
        public override XmlNode Save(XmlDocument document, string nodeName) {
            XmlNode node = document.CreateElement($"RivelazioneGas", string.Empty);
            node.SetAttribute("NoteDescrittive", NoteDescrittive);
            node.SetAttribute("CaratteristicheCentralinaGas", CaratteristicheCentralinaGas);
            var zoneNode = document.CreateElement("Zone", string.Empty);
            foreach (var zona in Zone) {
                var zonaNode = document.CreateElement("Zona", string.Empty);
                zona.Save(zonaNode);
                zoneNode.AppendChild(zonaNode);
            }
            node.AppendChild(zoneNode);
            var itemList = document.CreateElement("GasRivelati", string.Empty);
            foreach (var item in gasRivelati) {
                XmlNode itemNode = document.CreateElement("Item", string.Empty);
                itemNode.InnerText = item.Descrizione;
                XmlNode devNode2 = itemList.AppendChild(itemNode);
            }
            XmlNode node2 = node.AppendChild(itemList);
            node.SetAttribute("PresenzaLocaliNonSorvegliati", PresenzaLocaliNonSorvegliati == true);
            node.SetAttribute("AltroGasRivelato", AltroGasRivelato);
            return node;
        }
        /// <summary>
        /// Like the smoke/heat Load, this appends to the existing lists. It also throws if Zone or
        /// GasRivelati is absent, since the indexer then yields null.
        /// </summary>
        public override void Load(XmlNode node) {
            NoteDescrittive = node.GetAttribute("NoteDescrittive");
            CaratteristicheCentralinaGas = node.GetAttribute("CaratteristicheCentralinaGas");
            var zoneNode = node["Zone"];
            foreach (XmlNode zonaNode in zoneNode.ChildNodes) {
                var zona = new ZonaProtetta();
                zona.Load(zonaNode);
                Zone.Add(zona);
            }
            var itemsNode = node["GasRivelati"];
            foreach (XmlNode itemNode in itemsNode.ChildNodes) {
                gasRivelati.Add(new ElementoInElenco() { Descrizione = itemNode.InnerText });
            }

            PresenzaLocaliNonSorvegliati = node.GetAttribute("PresenzaLocaliNonSorvegliati", false);
            AltroGasRivelato = node.GetAttribute("AltroGasRivelato");
        }
        public List<ZonaProtetta> GetZone() => this.Zone;
        internal string NoteDescrittive { get => noteDescrittive; set => noteDescrittive = value; }
        internal List<ZonaProtetta> Zone => zone;
        public string CaratteristicheCentralinaGas { get => caratteristicheCentralinaGas; set => caratteristicheCentralinaGas = value; }
        public List<ElementoInElenco> GasRivelati => gasRivelati;
        public bool PresenzaLocaliNonSorvegliati { get => presenzaLocaliNonSorvegliati; set => presenzaLocaliNonSorvegliati = value; }
        public string AltroGasRivelato { get => altroGasRivelato; set => altroGasRivelato = value; }
    }

    /// <summary>
    /// A named, described protection zone that owns the list of protected rooms it covers.
    /// </summary>
    public class ZonaProtetta {
        string nome;
        string descrizione;
        List<LocaleProtetto> locali;
        public ZonaProtetta() {
            nome = string.Empty;
            descrizione = string.Empty;
            locali = new List<LocaleProtetto>();
        }
        /// <summary>
        /// The copy is deep: each room is cloned, so editing the copy's rooms leaves this zone
        /// untouched.
        /// </summary>
        internal ZonaProtetta Clone() {
            ZonaProtetta newZona = new ZonaProtetta() { Descrizione = Descrizione, Nome = Nome };
            Locali.ForEach(x => newZona.Locali.Add(x.Clone()));
            return newZona;
        }
        internal List<LocaleProtetto> Locali { get => locali; set => locali = value; }
        public string Nome { get => nome; set => nome = value; }
        public string Descrizione { get => descrizione; set => descrizione = value; }

        /// <summary>
        /// Requires a Locali child. Rooms are appended after any already in the list.
        /// </summary>
        internal virtual void Load(XmlNode xmlNode) {
            Descrizione = xmlNode.GetAttribute("Descrizione");
            Nome = xmlNode.GetAttribute("Nome");
            var locNodes = xmlNode["Locali"];
            foreach (XmlNode locNode in locNodes.ChildNodes) {
                var locale = new LocaleProtetto();
                locale.Load(locNode);
                Locali.Add(locale);
            }
        }

        /// <summary>
        /// Unlike Load, this clears the room list first, so the result matches the source zone
        /// exactly.
        /// </summary>
        internal void Copy(ZonaProtetta zona) {
            Descrizione = zona.Descrizione;
            Nome = zona.Nome;
            Locali.Clear();
            zona.Locali.ForEach(x => locali.Add(x.Clone()));
        }

        /// <summary>
        /// Writes Descrizione and Nome as attributes and each room into its own Locale element
        /// under Locali, the layout Load reads back.
        /// </summary>
        internal virtual void Save(XmlNode xmlNode) {
            xmlNode.SetAttribute("Descrizione", Descrizione);
            xmlNode.SetAttribute("Nome", Nome);

            var locNodes = xmlNode.AppendNode("Locali");
            foreach (var locale in Locali) {
                var locNode = xmlNode.AppendNode("Locale");
                locale.Save(locNode);
                // AppendChild puts the Locale element under Locali and detaches it from any
                // previous parent, since a DOM node has only one parent at a time.
                locNodes.AppendChild(locNode);
            }
            xmlNode.AppendChild(locNodes);
        }
    }
}
