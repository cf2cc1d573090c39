/*
 * Represents an electrical panel: header data such as location, identification code, nominal
 * voltage and current, compliance flags and followed standards, plus the list of top-level device
 * trees and the drawing and print helpers. The constructor fills defaults, Clone builds a fresh
 * panel and fills it through Copy, and Save and Load write and read the same element names under
 * one XML node. The work for each device subtree is passed to ComponenteQuadro.Save, Load and
 * Copy, which recurse into the children.
 */
using Praticus.Common.Elettrico;
using Praticus.DAL;
using Praticus.QuadroElettrico.Biz;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Praticus.QuadroElettrico.NetworkElements {
    /// <summary>
    /// Panel root. Componenti holds only the top-level devices, whose Padre is null.
    /// </summary>
    public class Quadro : Common.DatoConfiguratoreConDisegno {


        /// <summary>
        /// Defaults for a new panel: view width 70, draw width 2, 7 entities, page 1, 32 for the
        /// current and 220 for the voltage, all three compliance flags true, and the date set to
        /// today at midnight.
        /// </summary>
        public Quadro() : base() {
            Componenti = new List<ComponenteQuadro>();
            LarghezzaRigaCartiglioView = 70;
            LarghezzaRigaCartiglioDraw = 2; 
            NumeroEntita = 7;
            NumeroPagina = 1;
            
            // Assigned before FileVDCL because the next statement builds the file name from this
            // value.
            this.Id = Guid.NewGuid().ToString();
            // The drawing file name is derived from the Id, so both change together for a new
            // panel.
            this.FileVDCL = $"{Id}{Praticus.DAL.Settings.EXT_QUADRO_ELETTRICO}";
            this.Descrizione = string.Empty;
            this.Data = DateTime.Today.Date; ;
            this.Ubicazione = string.Empty;
            this.SiglaIdentificativa = string.Empty;
            this.AssenzaDispositiviElettronici = true;
            this.DispositviElettrociConformiEMC = true;
            this.EsitoPositivoVericihe61439 = true;
            this.GradoDiProtezione = string.Empty;
            this.CorrenteNominale = 32;
            this.TensioneNominale = 220;
            this.NormeSeguite = new List<NormaConformita>();
            // DatiStampa must be non-null here because Copy fills the existing instance instead of
            // replacing it.
            this.QuadroDrawer = new QuadroDrawer();
            this.DatiStampa = new Stampa.DatiStampa();
        }

        public List<ComponenteQuadro> Componenti { get; set; }

        public double LarghezzaRigaCartiglioView { get; set; }
        public double LarghezzaRigaCartiglioDraw { get; set; }
        public int NumeroEntita { get; set; }
        public int NumeroPagina { get; set; }
        public string Ubicazione { get; set; }
        public string SiglaIdentificativa { get; set; }
        public bool AssenzaDispositiviElettronici { get; set; }
        public bool DispositviElettrociConformiEMC { get; set; }
        public bool EsitoPositivoVericihe61439 { get; set; }
        /// <summary>
        /// The private setter keeps one list instance for the panel's life, so Copy and Load clear
        /// and refill it instead of assigning a new list.
        /// </summary>
        public List<NormaConformita> NormeSeguite {get; private set;}
        public string GradoDiProtezione { get; set; }
        public double TensioneNominale { get; set; }
        public double CorrenteNominale { get; set; }
        public QuadroDrawer QuadroDrawer { get; set; }
        public Stampa.DatiStampa DatiStampa { get; set; }

        /// <summary>
        /// The clone keeps the Id. Copy also copies the Id and FileVDCL, so the clone refers to the
        /// same drawing file.
        /// </summary>
        public override object Clone() {
            // The new Quadro first gets its own random Id and FileVDCL. Copy then overwrites both
            // with the source's values.
            var newQuadro = new Quadro();
            newQuadro.Copy(this);
            newQuadro.Id = this.Id;
            return newQuadro;
        }

        /// <summary>
        /// Overwrites the header fields and replaces Componenti and NormeSeguite with entries built
        /// from the source panel.
        /// </summary>
        public void Copy(Quadro quadro) {
            Descrizione = quadro.Descrizione;
            LarghezzaRigaCartiglioView = quadro.LarghezzaRigaCartiglioView;
            LarghezzaRigaCartiglioDraw = quadro.LarghezzaRigaCartiglioDraw;
            NumeroEntita = quadro.NumeroEntita;

            this.Id = quadro.Id;
            this.Descrizione = quadro.Descrizione;
            this.Ubicazione = quadro.Ubicazione;
            this.FileVDCL = quadro.FileVDCL;
            this.SiglaIdentificativa = quadro.SiglaIdentificativa;
            this.AssenzaDispositiviElettronici = quadro.AssenzaDispositiviElettronici;
            this.DispositviElettrociConformiEMC = quadro.DispositviElettrociConformiEMC;
            this.EsitoPositivoVericihe61439 = quadro.EsitoPositivoVericihe61439;
            this.TensioneNominale = quadro.TensioneNominale;
            this.GradoDiProtezione = quadro.GradoDiProtezione;
            this.CorrenteNominale = quadro.CorrenteNominale;
            this.Data = quadro.Data;
            // QuadroDrawer is shared by reference. DatiStampa is copied into this panel's own
            // instance.
            this.QuadroDrawer = quadro.QuadroDrawer;
            this.DatiStampa.Copy(quadro.DatiStampa);
            // Cleared first, so copying into a panel that already has devices replaces them
            // instead of appending.
            this.Componenti.Clear();
            for (int i = 0; i < quadro.Componenti.Count; i++) {
                // Each top-level device becomes a new component filled through Copy. Entries of
                // NormeSeguite are shared, not duplicated.
                var newComponente = new ComponenteQuadro(new CategoriaProtezione());
                // The new component starts with no children, so it ends up holding only the deep
                // clones of the source device's children. Those cloned descendants keep Padre
                // pointing at nodes of the source panel's tree, because ComponenteQuadro.Copy
                // copies Padre by reference.
                newComponente.Copy(quadro.Componenti[i]);
                this.Componenti.Add(newComponente);
            }

            // Cleared for the same reason as Componenti, so repeated copies don't stack standards.
            NormeSeguite.Clear();
            for (int i = 0; i < quadro.NormeSeguite.Count; i++) {
                this.NormeSeguite.Add(quadro.NormeSeguite[i]);
            }
        }

        /// <summary>
        /// Writes each header value as a child element named after its property. After those come
        /// the Componenti element, with one ComponenteQuadro element per top-level device, and the
        /// NormeEseguite element.
        /// </summary>
        public void Save(XmlNode xmlNode) {

            XmlHelper.AddNode(xmlNode, nameof(Id), this.Id);
            XmlHelper.AddNode(xmlNode, nameof(Descrizione), Descrizione);
            XmlHelper.AddNode(xmlNode, nameof(Ubicazione), this.Ubicazione);

            XmlHelper.AddNode(xmlNode, nameof(NumeroEntita), this.NumeroEntita);
            XmlHelper.AddNode(xmlNode, nameof(LarghezzaRigaCartiglioView), this.LarghezzaRigaCartiglioView);
            XmlHelper.AddNode(xmlNode, nameof(LarghezzaRigaCartiglioDraw), this.LarghezzaRigaCartiglioDraw);
            XmlHelper.AddNode(xmlNode, nameof(FileVDCL), this.FileVDCL);

            XmlHelper.AddNode(xmlNode, nameof(SiglaIdentificativa), this.SiglaIdentificativa);
            XmlHelper.AddNode(xmlNode, nameof(AssenzaDispositiviElettronici), this.AssenzaDispositiviElettronici);
            XmlHelper.AddNode(xmlNode, nameof(DispositviElettrociConformiEMC), this.DispositviElettrociConformiEMC);
            XmlHelper.AddNode(xmlNode, nameof(EsitoPositivoVericihe61439), this.EsitoPositivoVericihe61439);
            XmlHelper.AddNode(xmlNode, nameof(TensioneNominale), this.TensioneNominale);
            XmlHelper.AddNode(xmlNode, nameof(CorrenteNominale), this.CorrenteNominale);
            XmlHelper.AddNode(xmlNode, nameof(GradoDiProtezione), this.GradoDiProtezione);
            XmlHelper.AddNode(xmlNode, nameof(Data), this.Data);

            // The element names Componenti/ComponenteQuadro and NormeEseguite/NORMA must stay in
            // step with Load.
            XmlNode nodeFigli = XmlHelper.CreateNode(xmlNode, "Componenti");
            foreach (ComponenteQuadro item in Componenti) {

                // ComponenteQuadro.Save writes the whole subtree of this device into this element,
                // with nested Figli/Figlio elements.
                XmlNode nodeFiglio = XmlHelper.CreateNode(nodeFigli, "ComponenteQuadro");
                item.Save(nodeFiglio);
                nodeFigli.AppendChild(nodeFiglio);
            }
            xmlNode.AppendChild(nodeFigli);


            // The element name differs in spelling from the NormeSeguite property and is written
            // as a literal. Renaming the property therefore leaves the file format unchanged.
            XmlNode nodeNorme = XmlHelper.CreateNode(xmlNode, "NormeEseguite");
            foreach (var norma in NormeSeguite) {
                // Only the description of each standard is stored. Loaded entries carry nothing
                // else.
                XmlHelper.AddNode(nodeNorme, "NORMA", norma.Descrizione);
            }
            xmlNode.AppendChild(nodeNorme);
        }

        /// <summary>
        /// Reads the elements written by Save. A missing numeric element gives 0, not the
        /// constructor default. A missing Componenti or NormeEseguite element leaves the current
        /// list as it is, for example the empty list from the constructor.
        /// </summary>
        public override void Load(XmlNode xmlNode) {

            // nameof(base.Id) evaluates to "Id", the same element name Save writes.
            base.Id = XmlHelper.GetString(xmlNode, nameof(base.Id));
            Descrizione = XmlHelper.GetString(xmlNode, nameof(Descrizione));
            Ubicazione = XmlHelper.GetString(xmlNode, nameof(Ubicazione));
            NumeroEntita = XmlHelper.GetInt(xmlNode, nameof(NumeroEntita), 0);
            // The stored value is read but discarded, so the view width is always 70 after a load.
            _ = XmlHelper.GetDouble(xmlNode, nameof(LarghezzaRigaCartiglioView), 0);
            LarghezzaRigaCartiglioView = 70;
           
            // With the default 0, a file without this element gives a draw width of 0 instead of
            // the constructor's 2.
            LarghezzaRigaCartiglioDraw = XmlHelper.GetDouble(xmlNode, nameof(LarghezzaRigaCartiglioDraw), 0);

            FileVDCL = XmlHelper.GetString(xmlNode, nameof(FileVDCL));

            SiglaIdentificativa = XmlHelper.GetString(xmlNode, nameof(SiglaIdentificativa));
            AssenzaDispositiviElettronici = XmlHelper.GetBool(xmlNode, nameof(AssenzaDispositiviElettronici));
            DispositviElettrociConformiEMC = XmlHelper.GetBool(xmlNode, nameof(DispositviElettrociConformiEMC));
            EsitoPositivoVericihe61439 = XmlHelper.GetBool(xmlNode, nameof(EsitoPositivoVericihe61439));
            TensioneNominale = XmlHelper.GetDouble(xmlNode, nameof(TensioneNominale), 0);
            CorrenteNominale = XmlHelper.GetDouble(xmlNode, nameof(CorrenteNominale), 0);
            GradoDiProtezione = XmlHelper.GetString(xmlNode, nameof(GradoDiProtezione));
            Data = XmlHelper.GetDateTime(xmlNode, nameof(Data));

            // Every child node of Componenti is loaded as a component, whatever its element name.
            XmlNode nodeFigli = xmlNode["Componenti"];
            // Top-level components loaded here keep Padre null. Their descendants get Padre from
            // ComponenteQuadro.Load.
            if (nodeFigli != null) {

                Componenti.Clear();
                foreach (XmlNode xmlNodeComponenteQuadro in nodeFigli.ChildNodes) {
                    // The empty CategoriaProtezione is only a placeholder. ComponenteQuadro.Load
                    // replaces it with the category looked up from the stored code.
                    var componente = new ComponenteQuadro(new CategoriaProtezione());
                    componente.Load(xmlNodeComponenteQuadro);
                    Componenti.Add(componente);
                }
            }

            XmlNode normeSeguiteNode = xmlNode["NormeEseguite"];
            if (normeSeguiteNode != null) {
                NormeSeguite.Clear();
                foreach (XmlNode norma in normeSeguiteNode.ChildNodes) {
                    // Each NORMA element's text becomes a new NormaConformita with only
                    // Descrizione set. It is not matched against any existing list of standards.
                    NormeSeguite.Add(new NormaConformita() { Descrizione = norma.InnerText});
                }
            }

        }
    }
}
