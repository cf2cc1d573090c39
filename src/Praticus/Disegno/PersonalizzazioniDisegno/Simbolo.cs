/*
 * Two drawing wrappers over VectorDraw entities. Simbolo pairs a placed block insert with its own
 * metadata: scale, rotation, reference text, legend label, insert anchor and a link to a practice
 * material. Its setters push geometric changes into the insert and raise PropertyUpdated so
 * listeners can react. Load and Save move the same fields to and from XML nodes, and Copy and
 * Clone duplicate them. FormaGenerica keeps a polyline's thickness, dash style and hatch pattern
 * as enums; it maps them from the polyline's VectorDraw settings and back again, and reads or
 * writes colours directly on the shared polyline.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VectorDraw.Professional.vdObjects;
using Praticus.DAL;
using System.Xml;
using Praticus.Common;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using Praticus.Event;
using Praticus.Language;
using System.Drawing;
using Praticus.Common.Enums;

namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    /// <summary>
    /// Classe generica per i simboli elettrici
    /// </summary>
    public class Simbolo:BaseObject
    {
        #region Campi
        /// <summary>
        /// Drawing that owns the insert; AggiungiEtichetta uses it for layers and the active
        /// layout, so it must be set before labels are added.
        /// </summary>
        VectorDraw.Professional.vdObjects.vdDocument vdDoc = null;
        /// <summary>
        /// Block reference on the drawing that this symbol describes; Scale, Angolo and
        /// RiferimentoMaterialePratica write into it only while it is non-null.
        /// </summary>
        VectorDraw.Professional.vdFigures.vdInsert insert = null;
        string layer = null;
        string nomeBlocco = string.Empty;
        string nomeVdBlock = string.Empty;
        TipoArchivio tipoArchivio = TipoArchivio.ARCHITETTONICO;
        /// <summary>
        /// Both constructors create an empty reference here, so it stays non-null unless the
        /// RiferimentoMaterialePratica setter is given null.
        /// </summary>
        RiferimentoMaterialePratica riferimentoMaterialePratica;
        string riferimento = string.Empty;
        string etichettaLegenda = string.Empty;
        Boolean view = true;
        /// <summary>
        /// Anchor of the insert, stored as one of nine grid positions; PosizioneInsertIndex exposes
        /// it as 0 to 8.
        /// </summary>
        EnumPosizioniInsert posizioneInsert = EnumPosizioniInsert.BASSOSINISTRO;
        /// <summary>
        /// Nothing in this class assigns this field, so UnitaMisura always reports Caduno.
        /// </summary>
        EnumUMRT unitaMisura = EnumUMRT.Caduno;
        /// <summary>
        /// Uniform scale for the block, copied to both the X and Y scale of the insert by the Scale
        /// setter.
        /// </summary>
        double scale = 0.05;
        /// <summary>
        /// Rotation in degrees; the Angolo setter converts it to radians for the insert.
        /// </summary>
        double angolo = 0;
        Boolean isFake = false;
        Boolean etichettaVisibile = true;
        #endregion Campi

        #region Costruttori
        /// <summary>
        /// Wraps an existing insert and recovers the identifier stored on it as extended data, so a
        /// symbol rebuilt from a drawing gets back the same Id it was saved with. If the insert
        /// carries no ID property, the id inherited from BaseObject is left as it was.
        /// </summary>
        public Simbolo(VectorDraw.Professional.vdFigures.vdInsert insert, VectorDraw.Professional.vdObjects.vdDocument vdDoc)
        {
            riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
            this.VdDoc = vdDoc;
            this.Insert = insert;
            // The Count check lets the FindName lookup be skipped on inserts that carry no
            // extended data at all.
            if (Insert.XProperties.Count > 0 && Insert.XProperties.FindName(StringheDisegno.ID) != null)
            {
                this.id = Insert.XProperties.FindName(StringheDisegno.ID).PropValue.ToString();
            }
        }

        /// <summary>
        /// Bare symbol with no document or insert; used by Clone and before Load, where fields are
        /// filled in afterwards.
        /// </summary>
        public Simbolo()
        {
            riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
        }

        #endregion Costruttori

        #region Proprietà

        public static double ScalaDefaultEntitaElettriche = 2d;
        public static double ScalaDefaultEntitaIdrauliche = 2d;
        public static double ScalaDefaultEntitaAntincendio = 2d;
        public static double ScalaDefaultEntitaGas = 2d;
        public static double ScalaDefaultEntitaArchitettonico = 1d;

        /// <summary>
        /// Raised by the setters below only when a value actually changes, carrying the property
        /// key with the old and new values.
        /// </summary>
        public event PropertyUpdatedHandler PropertyUpdated;

        /// <summary>
        /// Funzione che notifica il cambiamento della proprietà (PropertyGrid)
        /// </summary>
        /// <param name="e"></param>
        public void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            if (PropertyUpdated != null)
            {
                PropertyUpdated(this, e);
            }
        }

        /// <summary>
        /// Variabile di servizio
        /// </summary>
        public int IndexZero
        {
            // Always reads 0 and ignores any value assigned.
            get { return 0; }
            set { }
        }


        /// <summary>
        /// Code of the linked material, or the "Seleziona..." prompt when there is no reference or
        /// material, so a grid cell shows a choice to make instead of a blank.
        /// </summary>
        public virtual string Codice
        {
            get
            {
                if (riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null)
                {
                    return riferimentoMaterialePratica.Materiale.Codice;
                }
                else
                {
                    return "Seleziona...";
                }
            }
        }

        /// <summary>
        /// Like the other material pass-through properties below, returns an empty string when no
        /// material is linked rather than null.
        /// </summary>
        public string Marca
        {
            get
            {
                if (riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null)
                {
                    return riferimentoMaterialePratica.Materiale.Marca;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Modello
        {
            get
            {
                if (riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null)
                {
                    return riferimentoMaterialePratica.Materiale.Modello;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Descrizione
        {
            get
            {
                if (riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null)
                {
                    return riferimentoMaterialePratica.Materiale.Descrizione;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Marchiatura
        {
            get
            {
                if (riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null)
                {
                    return riferimentoMaterialePratica.Materiale.Marchiatura;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Potenza
        {
            get
            {
                if (riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null)
                {
                    return riferimentoMaterialePratica.Materiale.Potenza;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// The getter is a fixed caption for the property grid; a new drawing file is reported
        /// through SetNewDisegno instead.
        /// </summary>
        public String Disegno
        {
            get
            {
                return "(Dialog Immagine)";
            }
            set
            {
                VectorDraw.Professional.vdFigures.vdInsert insertTmp = Insert;
                if (Insert != insertTmp)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs("Disegno", insertTmp, Insert));
                }
            }
        }

        /// <summary>
        /// True only when a material is linked and its code is not the null code, which is stricter
        /// than the null checks used by Codice and the other pass-through properties.
        /// </summary>
        internal bool IsMaterialeNonEmpty()
        {
            return riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null && !riferimentoMaterialePratica.Materiale.IsCodiceNullo();
        }

        /// <summary>
        /// Setting a different value updates both axes of the insert and raises two events: one
        /// keyed Scala with the old and new scale, and one keyed ZoomFactor carrying the block name
        /// as its old value. For example, going from 0.05 to 2 sets Xscale and Yscale to 2.
        /// Assigning the current value does nothing.
        /// </summary>
        public double Scale
        {
            get
            {
                return scale;
            }
            set
            {
                double scaleTmp = scale;
                scale = value;
                if (scale != scaleTmp)
                {
                    if (insert != null)
                    {
                        insert.Xscale = scale;
                        insert.Yscale = scale;
                    }
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Scala, scaleTmp, value));
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.ZoomFactor, nomeBlocco, value));
                }
            }
        }

        public string NomeVdBlock
        {
            get { return nomeVdBlock; }
            set { nomeVdBlock = value; }
        }

        public string NomeBlocco
        {
            get { return nomeBlocco; }
            set { nomeBlocco = value; }
        }

        /// <summary>
        /// Degrees in, radians out: setting 90 stores 90 here and writes 90 × π / 180 ≈ 1.5708 into
        /// the insert's Rotation. An event keyed Rotazione fires only when the angle changes,
        /// whether or not an insert is attached.
        /// </summary>
        public double Angolo
        {
            get
            {
                return angolo;
            }
            set
            {
                double angoloTmp = angolo;
                angolo = value;
                if (angolo != angoloTmp)
                {
                    if (insert != null)
                    {
                        insert.Rotation = (value * Math.PI) / 180;
                    }
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Rotazione, angoloTmp, value));
                }
            }
        }

        public string Layer
        {
            get { return layer; }
            set { layer = value; }
        }

        /// <summary>
        /// Replaces the reference quietly: null is ignored, no event is raised, and the insert's
        /// extended data is not touched, unlike the property setter below.
        /// </summary>
        public void SetRiferimentoMaterialePratica(RiferimentoMaterialePratica rif)
        {
            if (rif != null)
                riferimentoMaterialePratica = rif;
        }

        /// <summary>
        /// A new non-null reference is written onto the insert as the IDRiferimentoMateriale
        /// extended property, so the link survives in the drawing itself.
        /// </summary>
        public RiferimentoMaterialePratica RiferimentoMaterialePratica
        {
            get
            {
                return riferimentoMaterialePratica;
            }
            set
            {
                RiferimentoMaterialePratica riferimentoMaterialePraticaTmp = riferimentoMaterialePratica;
                riferimentoMaterialePratica = value;
                // Assigning null is stored but skips the insert update and the event; without an
                // insert the reference is stored but nothing is raised.
                if (riferimentoMaterialePratica != riferimentoMaterialePraticaTmp && riferimentoMaterialePratica != null)
                {
                    if (insert != null)
                    {
                        // The old property is removed first so the insert never carries two
                        // material IDs after Add.
                        bool del = Insert.XProperties.RemoveItem(Insert.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale));
                        vdXDataProperty prop = Insert.XProperties.Add(StringheDisegno.IDRiferimentoMateriale);
                        prop.PropValue = riferimentoMaterialePratica.Id;
                        OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.SelezionaMaterialePratica, riferimentoMaterialePraticaTmp, value));
                    }
                }
            }
        }

        public TipoArchivio TipoArchivio
        {
            get { return tipoArchivio; }
            set { tipoArchivio = value; }
        }

        /// <summary>
        /// Reference text shown by the label that AggiungiEtichetta creates.
        /// </summary>
        public string Riferimento
        {
            get
            {
                return riferimento;
            }
            set
            {
                string riferimentobkp = riferimento;
                riferimento = value;

                // The event fires only on an actual change of text.
                if (riferimento != riferimentobkp)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Riferimento, riferimento, value));
                }
            }
        }

        /// <summary>
        /// Legend label, persisted under the DescrizionePersonalizzata XML tag.
        /// </summary>
        public string EtichettaLegenda
        {
            get
            {
                return etichettaLegenda;
            }
            set
            {
                string etichettaLegendaTmp = etichettaLegenda;
                etichettaLegenda = value;
                if (etichettaLegenda != etichettaLegendaTmp)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.EtichettaLegenda, etichettaLegenda, value));
                }
            }
        }

        public Boolean View
        {
            get { return view; }
            set { view = value; }
        }

        /// <summary>
        /// Nine anchor positions read row by row from the top left; the numbering matters because
        /// PosizioneInsertIndex and the XML store the integer value.
        /// </summary>
        public enum EnumPosizioniInsert
        {
            ALTOSINISTRO = 0,
            ALTOCENTRO,
            ALTODESTRO,
            CENTROSINISTRO,
            CENTROCENTRO,
            CENTRODESTRO,
            BASSOSINISTRO,
            BASSOCENTRO,
            BASSODESTRO
        }

        /// <summary>
        /// Plain access with no event; use PosizioneInsertIndex when listeners must be told.
        /// </summary>
        public EnumPosizioniInsert PosizioneInsert { get => posizioneInsert; set => posizioneInsert = value; }

        /// <summary>
        /// Integer view for list-style editors. For example, setting 6 selects BASSOSINISTRO and
        /// raises an event keyed PuntoDiRiferimento if the anchor was different.
        /// </summary>
        public int PosizioneInsertIndex
        {
            get
            {
                return (int)PosizioneInsert;
            }
            set
            {
                EnumPosizioniInsert posizioneInsertTmp = posizioneInsert;
                posizioneInsert = (EnumPosizioniInsert)value;
                if (posizioneInsert != posizioneInsertTmp)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.PuntoDiRiferimento, posizioneInsert, value));
                }
            }
        }

        public vdDocument VdDoc { get => vdDoc; set => vdDoc = value; }

        public vdInsert Insert { get => insert; set => insert = value; }

        public EnumUMRT UnitaMisura
        {
            get => unitaMisura;
        }

        public bool IsFake { get => isFake; set => isFake = value; }

        /// <summary>
        /// Change notification uses the EtichettaLegenda key, the same key used for the legend
        /// text, so listeners get the same key for both changes.
        /// </summary>
        public bool EtichettaVisibile
        {
            get => etichettaVisibile;
            set
            {
                bool val = etichettaVisibile;
                etichettaVisibile = value;
                if (etichettaVisibile != val)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.EtichettaLegenda, etichettaVisibile, value));
                }
            }
        }

        #endregion Proprietà

        #region Metodi

        /// <summary>
        /// Asks listeners to load a new drawing file for the symbol; the symbol itself stores
        /// nothing and just forwards the path in the event.
        /// </summary>
        public void SetNewDisegno(String filePath)
        {
            this.OnPropertyUpdated(new PropertyUpdatedEventArgs("Disegno", null, filePath));
        }

        /// <summary>
        /// Places a text label with the Riferimento string just under the given insert. It sits at
        /// the insert's X and 0.05 below the bottom of its bounding box, on the text layer, 0.3
        /// high, aligned on its baseline.
        /// </summary>
        public void AggiungiEtichetta(vdInsert ins, ConversioneFormato conversione)
        {
            vdText txt = new vdText();
            // The text is tied to the document without being registered, so it picks up the
            // document defaults before its own values are set.
            txt.SetUnRegisterDocument(vdDoc);
            bool dummy=txt.setDocumentDefaults();
            txt.TextString = Riferimento;
            txt.Layer = vdDoc.Layers.FindName(StringheLayer.LayerTesto);
            txt.Height = 0.3;
            txt.InsertionPoint = new gPoint(ins.InsertionPoint.x, ins.BoundingBox.Bottom - 0.05);
            txt.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextBase;
            (txt as vdPrimary).XProperties.Add(StringheDisegno.Riferimento).PropValue = Riferimento;
            (txt as vdPrimary).XProperties.Add(StringheDisegno.ID).PropValue=Id;
            // The label is added to the active layout, not to the block, so it stays as a separate
            // entity next to the symbol.
            vdDoc.ActiveLayOut.Entities.AddItem(txt);
        }

        /// <summary>
        /// The copy gets the same Id and the same document and insert, but a cloned material
        /// reference. It has no PropertyUpdated subscribers.
        /// </summary>
        public virtual Simbolo Clone()
        {
            Simbolo newSimbolo = new Simbolo();
            newSimbolo.Id = this.id;
            newSimbolo.Copy(this);
            return newSimbolo;
        }

        /// <summary>
        /// Field-by-field copy that leaves Id alone. Document and insert are shared, while the
        /// material reference is cloned so edits to it don't leak back. If the source has no
        /// reference, this object's current one is kept.
        /// </summary>
        public void Copy(Simbolo simbolo)
        {
            this.VdDoc = simbolo.VdDoc;
            this.Insert = simbolo.Insert;
            this.layer = simbolo.layer;
            this.nomeBlocco = simbolo.nomeBlocco;
            this.nomeVdBlock = simbolo.nomeVdBlock;
            this.tipoArchivio = simbolo.tipoArchivio;
            if (simbolo.riferimentoMaterialePratica != null)
                this.riferimentoMaterialePratica = simbolo.riferimentoMaterialePratica.Clone();
            this.riferimento = simbolo.riferimento;
            this.etichettaLegenda = simbolo.etichettaLegenda;
            this.view = simbolo.view;
            this.posizioneInsert = simbolo.posizioneInsert;
            this.etichettaVisibile = simbolo.etichettaVisibile;
            // Scale and Angolo go through their setters last, so a changed value is pushed into
            // the shared insert and raises events on this object.
            this.Scale = simbolo.Scale;
            this.Angolo = simbolo.Angolo;
        }

        /// <summary>
        /// Restores the persisted fields. Defaults apply when a tag is missing: View false,
        /// PosizioneInsert 0 (ALTOSINISTRO), Scale 0.01, EtichettaVisibile true, Angolo 0.
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            id = XmlHelper.GetString(xmlNode, "Id");
            layer = XmlHelper.GetString(xmlNode, "Layer");
            nomeBlocco = XmlHelper.GetString(xmlNode, "NomeBlocco");
            // The tag is spelled NomevdBlocco, and Save writes the same spelling; both must change
            // together.
            nomeVdBlock = XmlHelper.GetString(xmlNode, "NomevdBlocco");
            tipoArchivio = (TipoArchivio)XmlHelper.GetInt(xmlNode, "TipoArchivio", 0);
            riferimento = XmlHelper.GetString(xmlNode, "Riferimento");
            etichettaLegenda = XmlHelper.GetString(xmlNode, "DescrizionePersonalizzata");
            view = XmlHelper.GetBool(xmlNode, "View", false);
            posizioneInsert = (EnumPosizioniInsert)XmlHelper.GetInt(xmlNode, "PosizioneInsert", 0);
            // Scale, EtichettaVisibile and Angolo use their setters, so loading can raise events
            // and, when an insert is already attached, change its scale and rotation.
            Scale = XmlHelper.GetDouble(xmlNode, "Scale", 0.01);
            EtichettaVisibile = XmlHelper.GetBool(xmlNode, "EtichettaVisibile", true);
            Angolo = XmlHelper.GetDouble(xmlNode, "Angolo", 0);
            // A fresh reference is built only when the child node exists; otherwise the one from
            // the constructor is kept.
            if (xmlNode["RiferimentoAlMaterialePratica"] != null)
            {
                riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
                riferimentoMaterialePratica.Load(xmlNode["RiferimentoAlMaterialePratica"]);
            }
        }

        /// <summary>
        /// Writes the same tags that Load reads and returns the node passed in, so the caller can
        /// chain or append it.
        /// </summary>
        public XmlNode Save(XmlNode xmlNodoSimbolo)
        {
            XmlHelper.AddNode(xmlNodoSimbolo, "Id", Id);
            // Layer is written only when set; the other string fields are always written.
            if (Layer != null)
                XmlHelper.AddNode(xmlNodoSimbolo, "Layer", Layer);
            XmlHelper.AddNode(xmlNodoSimbolo, "NomeBlocco", NomeBlocco);
            XmlHelper.AddNode(xmlNodoSimbolo, "NomevdBlocco", NomeVdBlock);
            XmlHelper.AddNode(xmlNodoSimbolo, "TipoArchivio", (int)TipoArchivio);

            XmlHelper.AddNode(xmlNodoSimbolo, "Riferimento", Riferimento);
            XmlHelper.AddNode(xmlNodoSimbolo, "DescrizionePersonalizzata", EtichettaLegenda);
            XmlHelper.AddNode(xmlNodoSimbolo, "View", View);
            XmlHelper.AddNode(xmlNodoSimbolo, "PosizioneInsert", (int)PosizioneInsert);
            XmlHelper.AddNode(xmlNodoSimbolo, "Scale", Scale);
            XmlHelper.AddNode(xmlNodoSimbolo, "EtichettaVisibile", EtichettaVisibile);
            XmlHelper.AddNode(xmlNodoSimbolo, "Angolo", Angolo);
            if (riferimentoMaterialePratica != null)
            {
                // The material reference is saved into its own child node, which is then appended
                // under the symbol node.
                XmlNode nuovoNodo = XmlHelper.CreateNode(xmlNodoSimbolo, "RiferimentoAlMaterialePratica");
                riferimentoMaterialePratica.Save(nuovoNodo, false);
                XmlNode nodoFiglioCreato = xmlNodoSimbolo.AppendChild(nuovoNodo);

            }
            return xmlNodoSimbolo;
        }

        #endregion Metodi
    }

    // classe base per oggetti "gerarchicizzabili" dentro il treeView dei polynet
    public class FormaGenerica
    {
        /// <summary>
        /// Document whose line-type table GetStile and the style part of CopiaProprietavdPolyline
        /// compare against; must be set before GetStile is called.
        /// </summary>
        VectorDraw.Professional.vdObjects.vdDocument vdDoc = null;
        /// <summary>
        /// Drawn polyline whose pen and hatch colours the colour properties read and write
        /// directly, so it must be set before any of them is used.
        /// </summary>
        VectorDraw.Professional.vdFigures.vdPolyline polyline = null;
        EnumSpessori tipoSpessore = EnumSpessori.Minima;
        EnumStili tipoStile = EnumStili.Continua;
        EnumMotivi tipoMotivi = EnumMotivi.Assente;
        /// <summary>
        /// Handles of the polyline and its caption, kept as strings so the entities can be found
        /// again in the document.
        /// </summary>
        string handlePolyLine = string.Empty;
        string handleTesto = string.Empty;
        /// <summary>
        /// Handles of dimension entities; Clone copies the strings into a new list so the two lists
        /// can change independently.
        /// </summary>
        List<string> listHandleDimensions = new List<string>();
        double perimetro = 0;

        public FormaGenerica()
        {
        }

        public event PropertyUpdatedHandler PropertyUpdated;

        public void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            if (PropertyUpdated != null)
            {
                PropertyUpdated(this, e);
            }
        }

        /// <summary>
        /// Reads and writes the polyline's pen colour directly, with no cached copy, and raises an
        /// event only when the stored colour actually differs.
        /// </summary>
        public Color Colore
        {
            get
            {
                return this.polyline.PenColor.SystemColor;
            }
            set
            {
                Color coloreTmp = this.polyline.PenColor.SystemColor;
                this.polyline.PenColor.SystemColor = value;
                if (this.polyline.PenColor.SystemColor != coloreTmp)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Colore, coloreTmp, value));
                }
            }
        }

        /// <summary>
        /// Hatch fill colour; with no hatch properties the getter returns an empty Color and the
        /// setter does nothing and raises no event.
        /// </summary>
        public Color ColoreSfondo
        {
            get
            {
                Color coloreSfondo = new Color();
                if (polyline.HatchProperties != null)
                    coloreSfondo = polyline.HatchProperties.FillColor.SystemColor;
                return coloreSfondo;
            }
            set
            {
                if (polyline.HatchProperties != null)
                {
                    Color coloreSfondoTmp = polyline.HatchProperties.FillColor.SystemColor;
                    polyline.HatchProperties.FillColor.SystemColor = value;
                    if (this.polyline.HatchProperties.FillColor.SystemColor != coloreSfondoTmp)
                    {
                        OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.ColoreSfondo, coloreSfondoTmp, value));
                    }
                }
            }
        }

        /// <summary>
        /// Hatch background colour, with the same no-hatch behaviour as ColoreSfondo.
        /// </summary>
        public Color Riempimento
        {
            get
            {
                Color riempimento = new Color();
                if (polyline.HatchProperties != null)
                    riempimento = polyline.HatchProperties.FillBkColor.SystemColor;


                return riempimento;
            }
            set
            {
                if (polyline.HatchProperties == null)
                    return;
                Color riempimentoTmp = polyline.HatchProperties.FillBkColor.SystemColor;
                polyline.HatchProperties.FillBkColor.SystemColor = value;
                if (polyline.HatchProperties.FillBkColor.SystemColor != riempimentoTmp)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Riempimento, riempimentoTmp, value));
                }
            }
        }

        /// <summary>
        /// Integer views of the three style enums for list editors; they assign through the enum
        /// properties, so change events still fire.
        /// </summary>
        public int SpessoreInt
        {
            get
            {
                return (int)this.Spessore;
            }
            set
            {
                this.Spessore = (EnumSpessori)value;
            }
        }

        public int StileInt
        {
            get
            {
                return (int)this.Stile;
            }
            set
            {
                this.Stile = (EnumStili)value;
            }
        }

        public int MotivoInt
        {
            get
            {
                return (int)this.Motivo;
            }
            set
            {
                this.Motivo = (EnumMotivi)value;
            }
        }

        /// <summary>
        /// Thickness, style and pattern live only in these enums; setting them doesn't touch the
        /// polyline, and the Get methods turn them into VectorDraw values for whoever applies them.
        /// </summary>
        public EnumSpessori Spessore
        {
            get
            {
                return tipoSpessore;
            }
            set
            {
                EnumSpessori tipoSpessoreTmp = tipoSpessore;
                tipoSpessore = value;
                if (tipoSpessore != tipoSpessoreTmp)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Spessore, tipoSpessoreTmp, value));
                }

            }
        }

        public EnumStili Stile
        {
            get
            {
                return tipoStile;
            }
            set
            {
                EnumStili tipoStileTmp = tipoStile;
                tipoStile = value;
                if (tipoStile != tipoStileTmp)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Stile, tipoStileTmp, value));
                }
            }
        }

        public EnumMotivi Motivo
        {
            get
            {
                return tipoMotivi;
            }
            set
            {
                EnumMotivi tipoMotiviTmp = tipoMotivi;
                tipoMotivi = value;
                if (tipoMotivi != tipoMotiviTmp)
                {
                    OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Motivo, tipoMotiviTmp, value));
                }
            }
        }

        public double Perimetro
        {
            get
            {
                return perimetro;
            }
            set
            {
                perimetro = value;
            }
        }

        /// <summary>
        /// Perimeter rounded to a whole number with group separators in the current culture:
        /// 1234.56 becomes "1,235" in English or "1.235" in Italian.
        /// </summary>
        public string PerimetroTxt
        {
            get
            {
                return perimetro.ToString("N0");
            }
        }

        public string HandlePolyLine
        {
            get
            {
                return handlePolyLine;
            }
            set
            {
                handlePolyLine = value;
            }
        }

        public string HandleTesto
        {
            get
            {
                return handleTesto;
            }
            set
            {
                handleTesto = value;
            }
        }

        public List<string> ListHandleDimensions
        {
            get
            {
                return listHandleDimensions;
            }
            set
            {
                listHandleDimensions = value;
            }
        }

        public VectorDraw.Professional.vdObjects.vdDocument VdDoc
        {
            get
            {
                return vdDoc;

            }
            set
            {
                vdDoc = value;
            }
        }

        public VectorDraw.Professional.vdFigures.vdPolyline Polyline
        {
            get
            {
                return polyline;
            }
            set
            {
                polyline = value;
            }
        }

        /// <summary>
        /// Polylines of this base class are open; a subclass can override this to report a
        /// different flag.
        /// </summary>
        public virtual VectorDraw.Professional.Constants.VdConstPlineFlag TipoFlag
        {
            get
            {
                return VectorDraw.Professional.Constants.VdConstPlineFlag.PlFlagOPEN;
            }
        }

        /// <summary>
        /// Copia alcune proprietà dalla polyline vd
        /// </summary>
        /// <param name="poly"></param>
        public void CopiaProprietavdPolyline(VectorDraw.Professional.vdFigures.vdPolyline poly)
        {
            switch (poly.LineWeight)
            {
                case VectorDraw.Professional.Constants.VdConstLineWeight.VdLnWt015:
                    Spessore = EnumSpessori.Minima;
                    break;
                case VectorDraw.Professional.Constants.VdConstLineWeight.VdLnWt080:
                    Spessore = EnumSpessori.Sottile;
                    break;
                case VectorDraw.Professional.Constants.VdConstLineWeight.VdLnWt120:
                    Spessore = EnumSpessori.Media;
                    break;
                case VectorDraw.Professional.Constants.VdConstLineWeight.VdLnWt211:
                    Spessore = EnumSpessori.Spessa;
                    break;
                default:
                    break;
            }

            if (poly.HatchProperties != null)
            {
                switch (poly.HatchProperties.FillMode)
                {
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeCross:
                        Motivo = EnumMotivi.Cross;
                        break;
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeHorizontal:
                        Motivo = EnumMotivi.Horizontal;
                        break;
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeVertical:
                        Motivo = EnumMotivi.Vertical;
                        break;
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid:
                        Motivo = EnumMotivi.Solid;
                        break;
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeDiagonal:
                        Motivo = EnumMotivi.Diagonal;
                        break;
                    case VectorDraw.Professional.Constants.VdConstFill.VdFillModeDiagCross:
                        Motivo = EnumMotivi.DiagonalCross;
                        break;
                    // Any fill mode not listed, including none, maps to Assente.
                    default:
                        Motivo = EnumMotivi.Assente;
                        break;
                }

                // Line types are compared by reference against the document's own table, so this
                // step needs vdDoc. A line type not in the table leaves Stile unchanged.
                if (vdDoc != null)
                {
                    if (poly.LineType == this.vdDoc.LineTypes.Solid)
                        Stile = EnumStili.Continua;
                    else if (poly.LineType == this.vdDoc.LineTypes.DPIDash)
                        Stile = EnumStili.Tratteggiata;
                    else if (poly.LineType == this.vdDoc.LineTypes.DPIDot)
                        Stile = EnumStili.Punti;
                    else if (poly.LineType == this.vdDoc.LineTypes.DPIDashDot)
                        Stile = EnumStili.TratteggiataPunto;
                }

            }
        }

        /// <summary>
        /// Maps the thickness enum to VectorDraw line weights; for example, Media becomes
        /// VdLnWt120. Any enum value outside the four cases leaves the enum's default value.
        /// </summary>
        public VectorDraw.Professional.Constants.VdConstLineWeight GetSpessore()
        {
            VectorDraw.Professional.Constants.VdConstLineWeight spessoreLinee = new VectorDraw.Professional.Constants.VdConstLineWeight();
            switch (Spessore)
            {
                case EnumSpessori.Minima:
                    spessoreLinee = VectorDraw.Professional.Constants.VdConstLineWeight.VdLnWt015;
                    break;
                case EnumSpessori.Sottile:
                    spessoreLinee = VectorDraw.Professional.Constants.VdConstLineWeight.VdLnWt080;
                    break;
                case EnumSpessori.Media:
                    spessoreLinee = VectorDraw.Professional.Constants.VdConstLineWeight.VdLnWt120;
                    break;
                case EnumSpessori.Spessa:
                    spessoreLinee = VectorDraw.Professional.Constants.VdConstLineWeight.VdLnWt211;
                    break;
                default:
                    break;
            }
            return spessoreLinee;
        }

        /// <summary>
        /// Starts from the document's Solid line type, so Continua and any unmatched style both
        /// give a solid line; vdDoc must be set.
        /// </summary>
        public VectorDraw.Professional.vdPrimaries.vdLineType GetStile()
        {
            VectorDraw.Professional.vdPrimaries.vdLineType stileLinee = this.vdDoc.LineTypes.Solid;
            switch (Stile)
            {
                case EnumStili.Continua:
                    stileLinee = this.vdDoc.LineTypes.Solid;
                    break;
                case EnumStili.Tratteggiata:
                    stileLinee = this.vdDoc.LineTypes.DPIDash;
                    break;
                case EnumStili.Punti:
                    stileLinee = this.vdDoc.LineTypes.DPIDot;
                    break;
                case EnumStili.TratteggiataPunto:
                    stileLinee = this.vdDoc.LineTypes.DPIDashDot;
                    break;
                default:
                    break;
            }
            return stileLinee;
        }

        /// <summary>
        /// Assente and any unmatched pattern return the enum's default value, since no case assigns
        /// it.
        /// </summary>
        public VectorDraw.Professional.Constants.VdConstFill GetMotivo()
        {
            VectorDraw.Professional.Constants.VdConstFill motivo = new VectorDraw.Professional.Constants.VdConstFill();
            switch (Motivo)
            {
                case EnumMotivi.Assente:
                    break;
                case EnumMotivi.Solid:
                    motivo = VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid;
                    break;
                case EnumMotivi.Horizontal:
                    motivo = VectorDraw.Professional.Constants.VdConstFill.VdFillModeHorizontal;
                    break;
                case EnumMotivi.Vertical:
                    motivo = VectorDraw.Professional.Constants.VdConstFill.VdFillModeVertical;
                    break;
                case EnumMotivi.Cross:
                    motivo = VectorDraw.Professional.Constants.VdConstFill.VdFillModeCross;
                    break;
                case EnumMotivi.Diagonal:
                    motivo = VectorDraw.Professional.Constants.VdConstFill.VdFillModeDiagonal;
                    break;
                case EnumMotivi.DiagonalCross:
                    motivo = VectorDraw.Professional.Constants.VdConstFill.VdFillModeDiagCross;
                    break;
                default:
                    break;
            }
            return motivo;
        }

        /// <summary>
        /// Shallow in the drawing objects, since the document and the polyline are the same
        /// references, but the handle list is a new list. The clone has no PropertyUpdated
        /// subscribers.
        /// </summary>
        public FormaGenerica Clone()
        {
            FormaGenerica clonedItem = new FormaGenerica();
            clonedItem.vdDoc = vdDoc;
            clonedItem.polyline = polyline;
            clonedItem.tipoSpessore = tipoSpessore;
            clonedItem.tipoStile = tipoStile;
            clonedItem.tipoMotivi = tipoMotivi;
            clonedItem.handlePolyLine = handlePolyLine;
            clonedItem.handleTesto = handleTesto;
            foreach (string dim in listHandleDimensions)
            {
                clonedItem.listHandleDimensions.Add(dim);
            }
            return clonedItem;
        }

    }

}
