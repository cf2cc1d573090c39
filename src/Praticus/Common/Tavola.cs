using Praticus.Biz;
using Praticus.Common.Tavole;
using Praticus.DAL;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Global;
using Praticus.Stampa;
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using System.Xml;

namespace Praticus.Common
{
    /// <summary>
    /// Descrizione: Classe che definisce una tavola. Una tavola è una visualizzazione completa di una porzione del disegno attualmente in prima pagina.
    /// 
    /// Ogni Tavola ha il suo file .vdcl specifico, vuoto e impostato sul formato del progetto..
    /// </summary>
    public class Tavola : DatoConfiguratoreConDisegno {

        #region "Campi"
        private string elaborato = string.Empty;
        private string revisione = string.Empty;
        private string tecnicoImpresa = string.Empty;
        private string ruoloTecnicoImpresa = string.Empty;
        private string progettista = string.Empty;
        private string ragioneSocialeDitta = string.Empty;
        private double scalaSfondo = 1;
        private string guid = string.Empty;
        private double scala = -1;

        private List<EntitaTavola> entitaTavole = new List<EntitaTavola>();
        private List<Simbolo> simboliInTavola = new List<Simbolo>();
        private List<Immagine> immagine = new List<Immagine>();

        private List<ZoomForBlock> fattoriZoom = new List<ZoomForBlock>();
        private Praticus.Stampa.DatiStampa datiStampa = new DatiStampa();
        private LayerManager layerManager = null;
        private bool lockLayerSfondo = true;
        private bool mostraEtichette = false;
        private gPoint puntoPosizioneLegenda = null;
        private bool legendaPresente = false;
        private bool creataDaQuadro = false;
        
        #endregion


        /// <summary>
        /// Inizializza localmente un oggetto Tavola impostando la data ala data corrente.
        /// </summary>
        public Tavola()
        {
            layerManager = new LayerManager();
            Data = DateTime.Now;
        }


        #region "Proprietà"

        public string Guid { 
            get { return guid;}
            set { guid = value;} 
        }

        /// <summary>
        /// Scala del disegno su sfondo
        /// </summary>
        public double ScalaSfondo {
            get { return scalaSfondo;}
            set { scalaSfondo = value;} 
        }

        /// <summary>
        /// Scala da utilizzare per la stampa
        /// </summary>
        public double Scala {
            get { return scala;}
            set { scala = value;} 
        }

        /// <summary>
        /// Revisione del documento
        /// </summary>
        public string Revisione { 
            get { return revisione;}
            set { revisione = value;} 
        }

        /// <summary>
        /// Id del documento da stampare
        /// </summary>
        public string Elaborato { 
            get { return elaborato;}
            set { elaborato = value;} 
        }

        /// <summary>
        /// Lista delle entità della tavola
        /// </summary>
        public List<EntitaTavola> EntitaTavola { 
            get { return entitaTavole;} 
        } 

        /// <summary>
        /// Lista dei fattori di ingrandimento
        /// </summary>
        public List<ZoomForBlock> FattoriZoom {
            get { return fattoriZoom; }
        }

        /// <summary>
        /// Nome del tecnico che ha svolto la progettazione
        /// </summary>
        public string TecnicoImpresa { get => tecnicoImpresa; set => tecnicoImpresa = value; }

        /// <summary>
        /// Nome del progettista dell'impianto
        /// </summary>
        public string Progettista { get => progettista; set => progettista = value; }

        /// <summary>
        /// Ritorna il layer manage associato alla tavola
        /// </summary>
        public LayerManager LayerManager { get => layerManager; set => layerManager = value; }

        public List<RiferimentoMaterialePratica> GetRiferimentiMaterialiUtilizzatiTavola()
        {
            List<RiferimentoMaterialePratica> riferimentiMaterialiTotali = new List<RiferimentoMaterialePratica>();
            // Only symbols and entities whose reference and material are both set are considered,
            // then filtered again by IsMaterialeNonEmpty; duplicates across items are kept.
            List<Simbolo> simbolisMateriale = simboliInTavola.FindAll(x => x.RiferimentoMaterialePratica != null && x.RiferimentoMaterialePratica.Materiale != null);
            foreach (Simbolo s in simbolisMateriale)
            {
                if (s.IsMaterialeNonEmpty())
                    riferimentiMaterialiTotali.Add(s.RiferimentoMaterialePratica);
            }

            List<EntitaTavola> entitiesMateriale = entitaTavole.FindAll(x => x.RiferimentoMaterialePratica != null && x.RiferimentoMaterialePratica.Materiale != null);
            foreach (EntitaTavola e in entitiesMateriale)
            {
                if (e.IsMaterialeNonEmpty())
                    riferimentiMaterialiTotali.Add(e.RiferimentoMaterialePratica);
            }

            return riferimentiMaterialiTotali;
        }

        /// <summary>
        /// Nome del ruolo del tecnico dell'impresa
        /// </summary>
        public string RuoloTecnicoImpresa { get => ruoloTecnicoImpresa; set => ruoloTecnicoImpresa = value; }

        /// <summary>
        /// Ragione sociale della ditta incaricata dell'intervento
        /// </summary>
        public string RagioneSocialeDitta { get => ragioneSocialeDitta; set => ragioneSocialeDitta = value; }

        /// <summary>
        /// Ritorna la lista dei simboli presenti in questa tavola.
        /// </summary>
        public List<Simbolo> SimboliInTavola
        {
            get => simboliInTavola;
            set => simboliInTavola = value;
        }

        /// <summary>
        /// Indica se attivare o meno i LockLayer per lo sfondo
        /// </summary>
        public bool LockLayerSfondo
        {
            get => lockLayerSfondo;
            set => lockLayerSfondo = value;
        }

        /// <summary>
        /// Indica se mostrare o meno le etichette dello sfondo
        /// </summary>
        public bool MostraEtichette
        {
            get => mostraEtichette;
            set => mostraEtichette = value;
        }

        /// <summary>
        /// Ritorna il punto del blocco legenda
        /// </summary>
        public gPoint PuntoPosizioneLegenda
        {
            get => puntoPosizioneLegenda;
            set => puntoPosizioneLegenda = value;
        }

        /// <summary>
        /// Indica se la tavola è stata creata da uno dei quadri minimali.
        /// </summary>
        public bool CreataDaQuadro
        {
            get => creataDaQuadro;
            set => creataDaQuadro = value;
        }

        /// <summary>
        /// Indica se la legenda è presente o meno
        /// </summary>
        public bool LegendaPresente
        {
            get => legendaPresente;
            set => legendaPresente = value;
        }

        /// <summary>
        /// Ritorna i dati di stampa correnti per la tavola
        /// </summary>
        public DatiStampa DatiStampa { get => datiStampa; set => datiStampa = value; }
        public List<Immagine> Immagine
        {
            get => immagine;
            set => immagine = value;
        }

        #endregion

        #region "Metodi"

        /// <summary>
        /// Ritorna il fattore di ingrandimento corrente in base al blocco che si vuole esportare
        /// </summary>
        /// <param name="blockName"></param>
        /// <returns></returns>
        public double GetCurrentZoomFactor(string blockName, double defaultValue)
        {
            // Block names match case-insensitively; with duplicates the first entry wins, and with
            // none the caller's default is returned.
            ZoomForBlock zoom = FattoriZoom.Find(item => item.BlockName.Equals(blockName, StringComparison.OrdinalIgnoreCase));
            if (zoom != null)
            {
                return zoom.ZoomFactor;
            }
            else
            return defaultValue;
        }

        public override object Clone()
        {
            Tavola tavola = new Tavola();
            
            // Copy runs before Id is set because Copy does not copy Id.
            tavola.Copy(this);
            tavola.Id = Id;

            return tavola;
        }

        /// <summary>
        /// Copia locale delle proprietà
        /// </summary>
        /// <param name="tavola"></param>
        public void Copy(Tavola tavola)
        {
            // Copies the persisted fields; entities and symbols are cloned one by one so the two
            // sheets do not share list items.
            this.Data = tavola.Data;
            this.elaborato = tavola.elaborato;
            this.Descrizione = tavola.Descrizione;
            this.FileVDCL = tavola.FileVDCL;
            this.revisione = tavola.revisione;
            guid = tavola.guid;
            scala = tavola.scala;
            this.lockLayerSfondo = tavola.lockLayerSfondo;
            this.creataDaQuadro = tavola.creataDaQuadro;
            this.legendaPresente = tavola.legendaPresente;


            this.EntitaTavola.Clear();

            foreach (EntitaTavola ent in tavola.EntitaTavola)
                this.EntitaTavola.Add(ent.Clone());

            this.SimboliInTavola.Clear();

            foreach (Simbolo s in tavola.SimboliInTavola)
                this.SimboliInTavola.Add(s.Clone());

            progettista = tavola.progettista;
            scalaSfondo = tavola.scalaSfondo;
            tecnicoImpresa = tavola.tecnicoImpresa;
            ruoloTecnicoImpresa = tavola.ruoloTecnicoImpresa;
            ragioneSocialeDitta = tavola.ragioneSocialeDitta;
            fattoriZoom.Clear();
            tavola.fattoriZoom.ForEach(x => fattoriZoom.Add(x.Clone()));
            immagine.Clear();
            immagine.AddRange(tavola.immagine);

            mostraEtichette = tavola.mostraEtichette;
            // The legend point is assigned by reference, so both sheets share the same gPoint
            // object.
            puntoPosizioneLegenda = tavola.puntoPosizioneLegenda;
            
            // Print data and layers are copied into the existing objects rather than replaced, so
            // they must be non-null here.
            datiStampa.Copy(tavola.datiStampa);
            LayerManager.Copy(tavola.LayerManager);
        }

        /// <summary>
        /// Carica le informazioni sulla tavola da un XML fornito
        /// </summary>
        /// <param name="node">nodo xml della tavola</param>
        public override void Load(XmlNode node)
        {
            // Missing Guid loads as an empty string, so callers must not treat an empty Guid as a
            // unique key.
            Guid = XmlHelper.GetString(node, XMLConstants.NodoGuid, string.Empty);

            try
            {
                // A missing or malformed date falls back to the load time instead of failing the
                // whole sheet, so an unreadable date is silently replaced.
                Data = DateTime.ParseExact(XmlHelper.GetString(node, XMLConstants.NodoData), CultureManager.XmlDateFormat, CultureManager.XmlCulture);
            }
            catch { Data = DateTime.Now; }


            Descrizione = XmlHelper.GetString(node, XMLConstants.NodoDescrizione);

            Elaborato = XmlHelper.GetString(node, XMLConstants.NodoElaborato);
            FileVDCL = XmlHelper.GetString(node, XMLConstants.NodoFileTavola);
            Progettista = XmlHelper.GetString(node, XMLConstants.NodoProgettista);
            Revisione = XmlHelper.GetString(node, XMLConstants.NodoProtocollo);
            // The background scale is read as a double, as it is stored, and falls back to 1 when
            // absent.
            ScalaSfondo = XmlHelper.GetDouble(node, XMLConstants.NodoScala, 1);
            TecnicoImpresa = XmlHelper.GetString(node, XMLConstants.NodoTecnico);
            // -1 is the default print scale and is kept as is when the node is absent.
            Scala = XmlHelper.GetDouble(node, XMLConstants.NodoScalaTavola, -1);
            LockLayerSfondo = XmlHelper.GetBool(node, "LockLayerSfondo", true);
            MostraEtichette = XmlHelper.GetBool(node, "MostraEtichette", false);

            // The legend point is always rebuilt, so a sheet saved without it loads at (0, 0)
            // rather than null.
            puntoPosizioneLegenda = new gPoint();
            puntoPosizioneLegenda.x = XmlHelper.GetDouble(node, "PuntoPosizioneLegendaX", 0);
            puntoPosizioneLegenda.y = XmlHelper.GetDouble(node, "PuntoPosizioneLegendaY", 0);

            creataDaQuadro = XmlHelper.GetBool(node, "CreataDaQuadro", false);
            LegendaPresente = XmlHelper.GetBool(node, "LegendaPresente", false);

            // Carica i simboli in tavola caso mai fossero persenti quelli.
            XmlNode nodeSimboliInTavola = node["Simboli"];
            // Symbols are replaced only when the node exists; older files without it keep whatever
            // list the instance already had.
            if (nodeSimboliInTavola != null)
            {
                SimboliInTavola.Clear();
                foreach (XmlNode n in nodeSimboliInTavola.ChildNodes)
                {
                    Simbolo s = new Simbolo();
                    s.Load(n);
                    SimboliInTavola.Add(s);
                }
            }


            XmlNode _node = node[XMLConstants.NodoEntitaTavola];

            if (_node != null)
            {
                // Carica il contenuto delle entità
                this.EntitaTavola.Clear();
                foreach (XmlNode n in _node.ChildNodes)
                {
                    // A missing type reads as 0 and goes through the same switch; types with no
                    // case, and Architettonica, yield null and are dropped from the list.
                    Enums.EnumTipoEntitaTavola t = (Enums.EnumTipoEntitaTavola)XmlHelper.GetInt(n, XMLConstants.NodoTipoEntita, 0);
                    EntitaTavola entita = null;
                    switch (t)
                    {
                        case Enums.EnumTipoEntitaTavola.Generica:
                            entita = new EntitaTavola();
                            break;
                        case Enums.EnumTipoEntitaTavola.Elettrico:
                            entita = new EntitaTavolaElettrico();
                            break;
                        case Enums.EnumTipoEntitaTavola.Gas:
                            entita = new EntitaTavolaGas();
                            break;
                        case Enums.EnumTipoEntitaTavola.Idrosanitario:
                            entita = new EntitaTavolaIdraulico();
                            break;
                        case Enums.EnumTipoEntitaTavola.Antincendio:
                            entita = new EntitaTavolaAntincendio();
                            break;
                        case Enums.EnumTipoEntitaTavola.MessaATerra:
                            entita = new EntitaTavolaMessaATerra();
                            break;
                        case Enums.EnumTipoEntitaTavola.Architettonica:
                            break;
                    }
                    // Entities whose type produced no object are skipped, so the saved list can
                    // shrink after a load and save round trip.
                    if (entita != null)
                    {
                        entita.Load(n);
                        EntitaTavola.Add(entita);
                    }
                }


                // Carica la tabelle delle visibilità dei layer.
                XmlNode nodo = node["LayerManager"];
                // The layer table is read only inside the entity branch; a sheet without the
                // entity node keeps its current LayerManager.
                if (nodo == null)
                {
                    // La tavola non ha salvato i nodi e vengono impostati i colori di default
                    LayerManager = new LayerManager();
                }
                else
                {
                    LayerManager = new LayerManager();
                    LayerManager.Load(nodo);
                }




            }
            XmlNode nodeFattoriZoom = node[XMLConstants.NodoFattoriZoom];
            // Zoom factors and images are cleared unconditionally, unlike symbols and entities, so
            // an absent node means an empty list.
            FattoriZoom.Clear();
            if (nodeFattoriZoom != null)
            {
                // Carica i fattori di zoom delle entità tavola
                foreach (XmlNode n in nodeFattoriZoom.ChildNodes)
                {
                    ZoomForBlock z = new ZoomForBlock();
                    z.Load(n);
                    FattoriZoom.Add(z);
                }
            }

            // Carica i dati di stampa della tavola.
            XmlNode nodeDatiStampa = node["DatiStampa"];
            if (nodeDatiStampa != null)
            {
                DatiStampa.Load(nodeDatiStampa);
            }

            // Carica i dati relativi alle immagini nella tavola corrente
            XmlNode nImmagini = node["Immagini"];
            Immagine.Clear();
            if (nImmagini != null)
            {
                foreach (XmlNode n in nImmagini.ChildNodes)
                {
                    Praticus.Disegno.PersonalizzazioniDisegno.Immagine i = new Praticus.Disegno.PersonalizzazioniDisegno.Immagine();
                    i.Load(n);
                    // Each image gets a fresh definition; the name is applied only when non-empty
                    // and free of spaces, otherwise the definition stays unnamed.
                    i.ImageDef = new VectorDraw.Professional.vdPrimaries.vdImageDef();
                    if (!string.IsNullOrEmpty(i.Nome) && !i.Nome.Contains(" "))
                    {
                        i.ImageDef.Name = i.Nome;
                    }

                    Immagine.Add(i);
                }
            }
        }


        /// <summary>
        /// Salva il contenuto della tavola nel nodo da inserire nel Praticus.Common.DocumentProject e di conseguenza nel file del progetto .ppf
        /// </summary>
        /// <param name="document">Documento xml padre</param>
        /// <returns>Nodo xml contenente tutte informazioni tenute in memoria</returns>
        public override XmlNode Save(XmlDocument document)
        {
            XmlNode n = document.CreateNode(XmlNodeType.Element, XMLConstants.NodoTavola, string.Empty);


            XmlHelper.AddNode(n, XMLConstants.NodoGuid, Guid);
            XmlHelper.AddNode(n, XMLConstants.NodoData, this.Data);
            XmlHelper.AddNode(n, XMLConstants.NodoDescrizione, Descrizione);
            XmlHelper.AddNode(n, XMLConstants.NodoElaborato, Elaborato);
            XmlHelper.AddNode(n, XMLConstants.NodoFileTavola, this.FileVDCL);
            XmlHelper.AddNode(n, XMLConstants.NodoProgettista, Progettista);
            XmlHelper.AddNode(n, XMLConstants.NodoProtocollo, Revisione);
            XmlHelper.AddNode(n, XMLConstants.NodoScala, ScalaSfondo);
            XmlHelper.AddNode(n, XMLConstants.NodoTecnico, TecnicoImpresa);
            XmlHelper.AddNode(n, XMLConstants.NodoScalaTavola, Scala);
            XmlHelper.AddNode(n, "LockLayerSfondo", lockLayerSfondo);
            XmlHelper.AddNode(n, "MostraEtichette", mostraEtichette);
            XmlHelper.AddNode(n, "CreataDaQuadro", creataDaQuadro);
            XmlHelper.AddNode(n, "LegendaPresente", legendaPresente);

            // The legend coordinates are written only when a point exists; on load the missing
            // nodes default to 0.
            if (puntoPosizioneLegenda != null)
            {
                XmlHelper.AddNode(n, "PuntoPosizioneLegendaX", puntoPosizioneLegenda.x);
                XmlHelper.AddNode(n, "PuntoPosizioneLegendaY", puntoPosizioneLegenda.y);
            }



            // Symbols, entities and images are always written, even when empty, so a reload clears
            // those lists instead of keeping stale items.
            XmlNode nodeSimboli = document.CreateNode(XmlNodeType.Element, "Simboli", string.Empty);
            foreach (Simbolo s in SimboliInTavola)
            {
                XmlNode nodeSimbolo = document.CreateNode(XmlNodeType.Element, "Simbolo", string.Empty);
                s.Save(nodeSimbolo);
                nodeSimboli.AppendChild(nodeSimbolo);
            }
            n.AppendChild(nodeSimboli);

            XmlNode nodeEntita = document.CreateNode(XmlNodeType.Element, XMLConstants.NodoEntitaTavola, string.Empty);
            foreach (EntitaTavola entita in EntitaTavola)
            {
                XmlNode nodeE = document.CreateNode(XmlNodeType.Element, XMLConstants.NodoSingolaEntita, string.Empty);
                entita.Save(nodeE);
                XmlNode nodeResult = nodeEntita.AppendChild(nodeE);
            }
            
            XmlNode nE = n.AppendChild(nodeEntita);



            XmlNode nodeLayerManager = LayerManager.Save(document);
            XmlNode nLo = n.AppendChild(nodeLayerManager);


            // Print data writes into the sheet node itself instead of returning a child node to
            // append.
            this.datiStampa.Save(n);


            // Memorizza i riferimenti ad immagini nella tavola
            XmlNode nodeImm= document.CreateNode(XmlNodeType.Element, "Immagini", string.Empty);
            foreach (Praticus.Disegno.PersonalizzazioniDisegno.Immagine imm in Immagine)
            {
                XmlNode nodeI = document.CreateNode(XmlNodeType.Element, "Immagine", string.Empty);
                imm.Save(nodeI);
                nodeImm.AppendChild(nodeI);
            }
            n.AppendChild(nodeImm);

            

            return n;
        }

        #endregion
    }
}
