/*
 * Fits the drawing in the active layout of a VectorDraw document onto a paper sheet and adds the
 * sheet border, a title block and a logo. DrawFormatoFromZendaro drives the main path:
 * GetParameterFormato gives the sheet's usable size, then either ScaleAdattaDraw or ScaleDraw
 * moves every layout entity into a temporary block, inserts it scaled and centred, explodes it
 * back and drops the block, and finally DrawBloccoFormatoFromZendaro loads the border block at a
 * computed corner. VdDocument, IFormato, LayerFormato and the legend and title-block flags and
 * positions are shared state that callers must set before drawing.
 * DrawCartiglioMultilinguaFronteQuadro and AggiungiLogo are separate entry points that add the
 * filled title block and the company logo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Math = System.Math;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdVectorDraw;
using VectorDraw.PostScript;
using Praticus.Global;
namespace Praticus.Stampa.Formati
{
    /// <summary>
    /// rappresenta il disegnatore del formato del progetto
    /// </summary>
    internal sealed class DrawerFormato
    {
      

        #region Attributs

        /// <summary>
        /// Every instance drawing method reads ActiveLayOut from this document, so it must be set
        /// before any of them is called or a NullReferenceException follows.
        /// </summary>
        private vdDocument vdDocument;
        /// <summary>
        /// Supplies the sheet format to GetParameterFormato and DrawBloccoFormatoFromZendaro
        /// through GetFormato, and receives the fitted scale through SetScale in fit mode.
        /// </summary>
        private IFormato iFormato;
        /// <summary>
        /// Layer given to the border insert after it is created; a null layer is assigned as is.
        /// </summary>
        private vdLayer layerFormato;
        private vdLayer layerCartiglio;

        /// <summary>
        /// When true, DrawFormatoFromZendaro reserves horizontal legend space (scaled by
        /// fattoreScalaLegenda), which shrinks the fit width and shifts the border horizontally.
        /// </summary>
        private bool legendaPresente = false;
        /// <summary>
        /// When true, both the vertical and horizontal title-block spaces are reserved; the
        /// vertical one shifts the border down, the horizontal one shifts it left by half its
        /// width.
        /// </summary>
        private bool cartiglioPresente = false;
        /// <summary>
        /// Fit mode: the drawing is scaled to the free sheet area instead of by the fixed internal
        /// scale, unless the caller passes isAdapted = true.
        /// </summary>
        private bool adatta = false;
        private double fattoreScalaLegenda = 1;
        /// <summary>
        /// Only the left/right part of this position matters: it decides on which side of the
        /// drawing the legend strip falls.
        /// </summary>
        private OpzioniStampa.TipiPosizioni tipoPosizioneLegenda = OpzioniStampa.TipiPosizioni.TOP_RIGHT;
        /// <summary>
        /// Only the top/bottom part of this position matters: it decides whether the title-block
        /// strip lies below the drawing or above it.
        /// </summary>
        private OpzioniStampa.TipiPosizioni tipoPosizioneCartiglio = OpzioniStampa.TipiPosizioni.BOTTOM_RIGHT;


        #endregion Attributs

        #region Proprietà

        /// <summary>
        /// documento vdraw
        /// </summary>
        public vdDocument VdDocument
        {
            get { return vdDocument; }
            set { vdDocument = value; }
        }


        public IFormato IFormato
        {
            set { iFormato = value; }
            get { return iFormato; }
        }

        /// <summary>
        /// gets/sets legendaPresente
        /// </summary>
        public bool LegendaPresente
        {
            set { legendaPresente = value; }
            get { return legendaPresente; }
        }

        /// <summary>
        /// gets/sets cartiglioPresente
        /// </summary>
        public bool CartiglioPresente
        {
            set { cartiglioPresente = value; }
            get { return cartiglioPresente; }
        }

        /// <summary>
        /// gets/sets Adatta
        /// </summary>
        public bool Adatta
        {
            set { adatta = value; }
            get { return adatta; }
        }

        public vdLayer LayerFormato
        {
            set { layerFormato = value; }
            get { return layerFormato; }
        }

        /// <summary>
        /// Multiplies only the horizontal legend space; for example 0.5 halves the strip reserved
        /// beside the drawing.
        /// </summary>
        public double FattoreScalaLegenda
        {
            set { fattoreScalaLegenda = value; }
            get { return fattoreScalaLegenda; }
        }

        public vdLayer LayerCartiglio { get => layerCartiglio; set => layerCartiglio = value; }
        public OpzioniStampa.TipiPosizioni TipoPosizioneLegenda { get => tipoPosizioneLegenda; set => tipoPosizioneLegenda = value; }
        public OpzioniStampa.TipiPosizioni TipoPosizioneCartiglio { get => tipoPosizioneCartiglio; set => tipoPosizioneCartiglio = value; }


        #endregion Proprietà

        #region Constructor

        /// <summary>
        /// All state is supplied afterwards through the properties; nothing is loaded here.
        /// </summary>
        public DrawerFormato()
            : base()
        {
          
           
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// gestisce il disegno del formato
        /// </summary>
        /// <param name="scaleDraw">stabilisce se il disegno viene scalato o meno</param>
        /// <param name="isAdapted">stabilisce se il disegno viene scalato o meno</param>
        /// <param name="internalDrawScale">fattore di scale interno del disegno</param>
        /// <param name="schemaQuadro">stabilisce se il disegno è amt qdt(true) o schema legenda e cartiglio(false)</param>
        /// <returns></returns>
        public OutParameterFormato DrawFormatoFromZendaro(bool scaleDraw = true, bool isAdapted = false, double internalDrawScale = 1, bool schemaQuadro = false)
        {
            // Scale used by ScaleDraw is a hundred times the value passed in: with the default 1
            // the drawing is enlarged 100 times when fit mode is not used.
            internalDrawScale = internalDrawScale * 100;

            Biz.DrawManager drawManager = new Biz.DrawManager();
            // Starts at the origin; the two switches below set x and y, and a position outside
            // their listed cases leaves that coordinate at 0 before the border offsets.
            gPoint formatPoint = new gPoint();
            //disegno nel layout(tab) attivo del documento corrente
            Box boundingBoxDrawing = vdDocument.ActiveLayOut.Entities.GetBoundingBox(true, true);           

            // The reserved spaces are added only for elements that are present, so with no legend
            // and no title block the border is centred on the drawing.
            OutParameterFormato outParameterFormato = GetParameterFormato(iFormato);

            if (legendaPresente) outParameterFormato.SpazioOrizzontaleLegenda = DatiFormatoFogli.spazioOrizzontaleLegenda * fattoreScalaLegenda;

            if (cartiglioPresente)
            {
                outParameterFormato.SpazioVerticaleCartiglio = DatiFormatoFogli.spazioVerticaleCartiglio;
                outParameterFormato.SpazioOrizzontaleCartiglio = DatiFormatoFogli.spazioOrizzontaleCartiglio;
            }
            // Example: Left 10, Width 200, Bottom 0, Height 100 gives centre (110, 50).
            gPoint centerDraw = new gPoint(boundingBoxDrawing.Left + (boundingBoxDrawing.Width / 2), boundingBoxDrawing.Bottom + (boundingBoxDrawing.Height / 2));
            vdInsert insertBloccoFormato;
            // The fitted scale is reported to the format object only in fit mode; in the other
            // path the drawing is scaled by the fixed internal scale and SetScale is not called.
            if (adatta && !isAdapted)
            {
                double scala = 1.0;
                scala = ScaleAdattaDraw(outParameterFormato, centerDraw);
                iFormato.SetScale(scala);
            }
            else
            {
                ScaleDraw(centerDraw, internalDrawScale);
            }

            // The drawing must sit centred in the width left after the legend. Example with
            // reference width 400, legend 100, centre x 110: right positions give 110 - (400 -
            // 100) / 2 = -40, so -40..260 holds the drawing and the legend is to its right; left
            // positions subtract the legend too, giving -140, so the legend occupies -140..-40.
            switch (tipoPosizioneLegenda)
            {
                case OpzioniStampa.TipiPosizioni.TOP_RIGHT:
                    formatPoint.x = centerDraw.x - ((outParameterFormato.LarghezzaRiferimento - outParameterFormato.SpazioOrizzontaleLegenda) / 2);
                    break;
                case OpzioniStampa.TipiPosizioni.BOTTOM_RIGHT:
                    formatPoint.x = centerDraw.x - ((outParameterFormato.LarghezzaRiferimento - outParameterFormato.SpazioOrizzontaleLegenda) / 2);
                    break;
                case OpzioniStampa.TipiPosizioni.BOTTOM_LEFT:
                case OpzioniStampa.TipiPosizioni.TOP_LEFT:
                    formatPoint.x = centerDraw.x - outParameterFormato.SpazioOrizzontaleLegenda - ((outParameterFormato.LarghezzaRiferimento - outParameterFormato.SpazioOrizzontaleLegenda) / 2);
                    break;
            }


            // Same rule vertically for the title block. Example with reference height 280, title
            // space 40, centre y 50: top positions give 50 - (280 - 40) / 2 = -70; bottom
            // positions also subtract 40, giving -110, so the strip lies under the drawing.
            switch (tipoPosizioneCartiglio)
            {

                case OpzioniStampa.TipiPosizioni.TOP_RIGHT:
                case OpzioniStampa.TipiPosizioni.TOP_LEFT:
                    formatPoint.y = centerDraw.y - ((outParameterFormato.AltezzaRiferimento - outParameterFormato.SpazioVerticaleCartiglio) / 2);
                    break;
                case OpzioniStampa.TipiPosizioni.BOTTOM_RIGHT:
                case OpzioniStampa.TipiPosizioni.BOTTOM_LEFT:
                    formatPoint.y = centerDraw.y - outParameterFormato.SpazioVerticaleCartiglio - ((outParameterFormato.AltezzaRiferimento - outParameterFormato.SpazioVerticaleCartiglio) / 2);
                    break;
            }

            //Posiziono il bordo in modo che lo schema sia centrato rispetto allo spazio occupato(considerando anche le righe di stato)
            formatPoint.x -= outParameterFormato.SpazioOrizzontaleCartiglio / 2 + DatiFormatoFogli.spessoreBordo;

            // Both coordinates move down-left by the border thickness so the reserved area begins
            // inside the border line; x has also given up half the horizontal title-block space, y
            // does not.
            formatPoint.y -= DatiFormatoFogli.spessoreBordo;

            // Returns null when the border block cannot be loaded; the parameters are then
            // returned without BasePoint and InsertFormato.
            insertBloccoFormato = DrawBloccoFormatoFromZendaro(vdDocument, formatPoint, iFormato.GetFormato());

            if (insertBloccoFormato != null)
            {
                // The insert gets an "Id" extended property with value "FORMATO"; Update is called
                // after the layer is assigned.
                vdXProperty xprop_formato = insertBloccoFormato.XProperties.Add("Id");
                xprop_formato.PropValue = "FORMATO";
                insertBloccoFormato.Layer = layerFormato;
                insertBloccoFormato.Update();
                outParameterFormato.BasePoint = formatPoint;
                outParameterFormato.InsertFormato = insertBloccoFormato;
            }

            return outParameterFormato;

        }

        /// <summary>
        /// Loads the title block from filePathCartiglio and builds an insert at insPoint. With
        /// addToDocument false the insert is returned outside the layout, so the caller can fill
        /// attributes and scale it before adding it. Returns null when AddFromFile gives no block.
        /// </summary>
        private static vdInsert DrawBloccoCartiglioFromZendaro(vdDocument vDrawDocument, gPoint insPoint, bool addToDocument, string filePathCartiglio)
        {
            string blockName = "CartiglioVerticaleMultilingua";

            vdBlock blockCartiglio = vDrawDocument.Blocks.FindName(blockName);
            
            // A block already registered under this name is removed from the block table before
            // the file is loaded again.
            if (blockCartiglio != null)
                vDrawDocument.Blocks.RemoveItem(blockCartiglio);

            blockCartiglio = vDrawDocument.Blocks.AddFromFile(filePathCartiglio, true);

            if (blockCartiglio != null)
            {
                vdInsert insertBloccoCartiglio = new vdInsert();
                insertBloccoCartiglio.SetUnRegisterDocument(vDrawDocument);
                insertBloccoCartiglio.setDocumentDefaults();
                insertBloccoCartiglio.Block = blockCartiglio;
                // Called after Block is set, so the attributes that
                // DrawCartiglioMultilinguaFronteQuadro looks up by tag come from this block's
                // definitions.
                insertBloccoCartiglio.CreateDefaultAttributes();
                insertBloccoCartiglio.InsertionPoint = insPoint;
                if (addToDocument)
                    vDrawDocument.ActiveLayOut.Entities.AddItem(insertBloccoCartiglio);

                return insertBloccoCartiglio;
            }
            else
            {
                return null;
            }
        }

        #region Gestione Cartiglio multilingua 
        /// <summary>
        /// Loads the title block without adding it, writes fixed captions and the values from
        /// parametri into the tags it finds, scales it uniformly, and only then adds it to the
        /// active layout. Returns null when the block file cannot be loaded.
        /// </summary>
        public vdInsert DrawCartiglioMultilinguaFronteQuadro(gPoint pCartigli, ParametriCartiglio parametri, bool inserisciLogo)
        {
            string filePathCartiglio = Global.PathManager.FilePathCartiglioVerticaleMultilingua;
            vdInsert cartiglio = DrawBloccoCartiglioFromZendaro(vdDocument, pCartigli, false, filePathCartiglio);
            if (cartiglio == null)
                return null;

            #region da popolare su cartiglio 
            // Each tag is optional: a tag missing from the block file is skipped without error, so
            // a block with fewer fields still loads. Tags named Titolo... get fixed captions, the
            // others get values from parametri.
            vdAttrib tit_quadro= cartiglio.Attributes.FindTagName("TitoloQuadro");
            if (tit_quadro != null) 
            {
                tit_quadro.ValueString = "Nome quadro:";
            }
            vdAttrib denominazioneNode= cartiglio.Attributes.FindTagName("DenominazioneNode");
            if (denominazioneNode != null) 
            {
                denominazioneNode.ValueString = parametri.nomeQuadro;
            }
            vdAttrib tit_ubicazione = cartiglio.Attributes.FindTagName("TitoloEdificio");
            if (tit_ubicazione != null)
            {
                tit_ubicazione.ValueString = "Ubicazione:";
            }
            vdAttrib indirizzoEdificio = cartiglio.Attributes.FindTagName("IndirizzoEdificio");
            if (indirizzoEdificio != null)
            {
                indirizzoEdificio.ValueString = parametri.indirizzoEdificio;
            }
            vdAttrib comuneEdificio = cartiglio.Attributes.FindTagName("ComuneEdificio");
            if (comuneEdificio != null)
            {
                comuneEdificio.ValueString = parametri.comuneEdificio;
            }
            vdAttrib tit_committente = cartiglio.Attributes.FindTagName("TitoloCommittente");
            if (tit_committente != null)
            {
                tit_committente.ValueString = "Committente";
            }
            vdAttrib nomeCommittente = cartiglio.Attributes.FindTagName("NomeCommittente");
            if (nomeCommittente != null)
            {
                nomeCommittente.ValueString = parametri.nomeCommittente;
            }
            vdAttrib indirizzoCommittente = cartiglio.Attributes.FindTagName("IndirizzoCommittente");
            if (indirizzoCommittente != null)
            {
                indirizzoCommittente.ValueString = parametri.indirizzoCommittente;
            }
            vdAttrib comuneCommittente = cartiglio.Attributes.FindTagName("ComuneCommittente");
            if (comuneCommittente != null)
            {
                comuneCommittente.ValueString = parametri.comuneCommittente;
            }
            vdAttrib tit_tecnico = cartiglio.Attributes.FindTagName("TitoloTecnico");
            if (tit_tecnico != null)
            {
                tit_tecnico.ValueString = "Tecnico";
            }
            vdAttrib nome_tecnico = cartiglio.Attributes.FindTagName("NomeTecnico");
            if (nome_tecnico != null)
            {
                nome_tecnico.ValueString = parametri.nomeTecnico;
            }
            vdAttrib indirizzoTecnico = cartiglio.Attributes.FindTagName("IndirizzoTecnico");
            if (indirizzoTecnico != null)
            {
                indirizzoTecnico.ValueString = parametri.indirizzoTecnico;
            }
            vdAttrib comuneTecnico = cartiglio.Attributes.FindTagName("ComuneTecnico");
            if (comuneTecnico != null)
            {
                comuneTecnico.ValueString = parametri.comuneTecnico;
            }
            vdAttrib pivaTecnico = cartiglio.Attributes.FindTagName("PivaTecnico");
            if (pivaTecnico != null)
            {
                pivaTecnico.ValueString = parametri.pivaTecnico;
            }
            vdAttrib titoloData = cartiglio.Attributes.FindTagName("TitoloData");
            if (titoloData != null)
            {
                titoloData.ValueString = "Data";
            }
            vdAttrib data = cartiglio.Attributes.FindTagName("Data");
            if (data != null)
            {
                data.ValueString = parametri.dataStampa;
            }
            vdAttrib pagina = cartiglio.Attributes.FindTagName("Pagina");
            if (pagina != null)
            {
                pagina.ValueString = parametri.pagina;
            }

            // Same factor on both axes keeps proportions; the insertion point stays at pCartigli,
            // so the block grows away from that point.
            cartiglio.Xscale = parametri.fattoreScalaCartiglio;
            cartiglio.Yscale = parametri.fattoreScalaCartiglio;

            #endregion

            vdInsert insertCartiglio = cartiglio;
            // Added only after attributes and scale are set, then invalidated and updated so the
            // new values are redrawn.
            vdDocument.ActiveLayOut.Entities.AddItem(insertCartiglio);
            insertCartiglio.Invalidate();
            insertCartiglio.Update();

            return insertCartiglio;
        }
        #endregion

        /// <summary>
        /// Adds the company image as a vdImage at insertPointImmagine in the active layout. Returns
        /// null, adding nothing, when the company has no image.
        /// </summary>
        public vdImage AggiungiLogo(vdDocument vdDoc, Common.Documento documento, gPoint insertPointImmagine)
        {
            vdImage immagine = null;
            if (documento.Impresa.Immagine != null)
            {
                //L'impresa ha sempre jpg nel db
                string nomeFileTemporaneo = documento.TempFolderPath;
                // Fallback file name, used when the temporary folder does not exist yet.
                string filePathTemporaneo = string.Format("{0}\\{1}.JPG", nomeFileTemporaneo, ("logoTecnico"));
                // With an existing folder the file is named after the logo without its extension,
                // e.g. "marchio.png" becomes "marchio.JPG" in that folder; an existing file is
                // reused and not overwritten. Otherwise the folder is created, when its path is
                // not empty, and the fallback name is kept.
                if (System.IO.Directory.Exists(nomeFileTemporaneo))
                {
                    filePathTemporaneo = string.Format("{0}\\{1}.JPG", nomeFileTemporaneo, System.IO.Path.GetFileNameWithoutExtension(documento.Impresa.Logo));
                    if (!System.IO.File.Exists(filePathTemporaneo))
                        documento.Impresa.Immagine.Save(filePathTemporaneo);
                }
                else if (!string.IsNullOrEmpty(nomeFileTemporaneo))
                    System.IO.Directory.CreateDirectory(nomeFileTemporaneo);
                // The definition is added first; the image is then saved if the file is still
                // missing, and FileName is set again with Update so the definition refers to the
                // file now on disk.
                vdImageDef imageDefinition = vdDoc.Images.Add(filePathTemporaneo);
                if (!System.IO.File.Exists(filePathTemporaneo))
                    documento.Impresa.Immagine.Save(filePathTemporaneo);
                imageDefinition.FileName = filePathTemporaneo;
                imageDefinition.Update();
                vdDoc.Images.AddItem(imageDefinition);
                immagine = new vdImage();
                immagine.SetUnRegisterDocument(vdDoc);
                immagine.setDocumentDefaults();
                immagine.ImageDefinition = imageDefinition;
                immagine.InsertionPoint = insertPointImmagine;
                // Fixed size factor, independent of the drawing scale; aspect ratio is kept and a
                // border is shown.
                immagine.ImageScale = 300;
                immagine.ShowGrips = false;
                immagine.Display = VectorDraw.Professional.Constants.VdConstImg.KeepImageAspectRatio | VectorDraw.Professional.Constants.VdConstImg.ShowImageBorder;
                immagine.Update();
                immagine.Invalidate();
                vdDoc.ActiveLayOut.Entities.AddItem(immagine);
                vdDoc.Invalidate();
            }
            return immagine;
        }

        


        /// <summary>
        /// CalcolaParametriFormato
        /// </summary>
        /// <param name="iFormato"></param>
        /// <returns></returns>
        private OutParameterFormato GetParameterFormato(IFormato iFormato)
        {
            // Fills the sheet name, usable width and height and start/end offsets for the
            // requested format. The reserved legend and title-block spaces are not set here;
            // DrawFormatoFromZendaro adds them. A format not among the cases returns the object as
            // newly constructed.
            OutParameterFormato outParameterFormato = new OutParameterFormato();

            switch (iFormato.GetFormato())
            {
                // Each case must match the sheet file that DrawBloccoFormatoFromZendaro loads for the
                // same format. Otherwise the reserved areas will not line up with the printed
                // border.
                case DatiFormatoFogli.FormatiFoglio.A4_Orizzontale:
                    // NomeBloccoFormato is only stored; DrawBloccoFormatoFromZendaro picks the
                    // file by path, not by this name.
                    outParameterFormato.NomeBloccoFormato = "FoglioA4_Oriz_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a4_Orizzontale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a4_Orizzontale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a4_Orizzontale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a4_Orizzontale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a4_Orizzontale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a4_Orizzontale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A4_Verticale:
                    outParameterFormato.NomeBloccoFormato = "FoglioA4_Vert_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a4_Verticale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a4_Verticale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a4_Verticale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a4_Verticale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a4_Verticale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a4_Verticale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A3_Orizzontale:
                    outParameterFormato.NomeBloccoFormato = "FoglioA3_Oriz_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a3_Orizzontale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a3_Orizzontale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a3_Orizzontale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a3_Orizzontale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a3_Orizzontale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a3_Orizzontale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A3_Verticale:
                    outParameterFormato.NomeBloccoFormato = "FoglioA3_Vert_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a3_Verticale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a3_Verticale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a3_Verticale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a3_Verticale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a3_Verticale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a3_Verticale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A2_Orizzontale:
                    outParameterFormato.NomeBloccoFormato = "FoglioA2_Oriz_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a2_Orizzontale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a2_Orizzontale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a2_Orizzontale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a2_Orizzontale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a2_Orizzontale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a2_Orizzontale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A2_Verticale:
                    outParameterFormato.NomeBloccoFormato = "FoglioA2_Vert_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a2_Verticale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a2_Verticale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a2_Verticale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a2_Verticale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a2_Verticale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a2_Verticale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A1_Orizzontale:
                    outParameterFormato.NomeBloccoFormato = "FoglioA1_Oriz_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a1_Orizzontale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a1_Orizzontale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a1_Orizzontale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a1_Orizzontale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a1_Orizzontale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a1_Orizzontale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A1_Verticale:
                    outParameterFormato.NomeBloccoFormato = "FoglioA1_Vert_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a1_Verticale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a1_Verticale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a1_Verticale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a1_Verticale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a1_Verticale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a1_Verticale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A0_Orizzontale:
                    outParameterFormato.NomeBloccoFormato = "FoglioA0_Oriz_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a0_Orizzontale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a0_Orizzontale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a0_Orizzontale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a0_Orizzontale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a0_Orizzontale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a0_Orizzontale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A0_Verticale:
                    outParameterFormato.NomeBloccoFormato = "FoglioA0_Vert_Numerato";
                    outParameterFormato.LarghezzaRiferimento = DatiFormatoFogli.a0_Verticale_LarghezzaDisponibile;
                    outParameterFormato.AltezzaRiferimento = DatiFormatoFogli.a0_Verticale_AltezzaDisponibile;
                    outParameterFormato.DxInizialeRiferimento = DatiFormatoFogli.a0_Verticale_dxIniziale;
                    outParameterFormato.DyInizialeRiferimento = DatiFormatoFogli.a0_Verticale_dyIniziale;
                    outParameterFormato.DxFinaleRiferimento = DatiFormatoFogli.a0_Verticale_dxFinale;
                    outParameterFormato.DyFinaleRiferimento = DatiFormatoFogli.a0_Verticale_dyFinale;
                    break;
            }

            return outParameterFormato;
        }

        /// <summary>
        /// ScaleAdattaDraw
        /// </summary>
        /// <param name="outParameter"></param>
        /// <param name="centerDraw"></param>
        private double ScaleAdattaDraw(OutParameterFormato outParameter, gPoint centerDraw)
        {
            // Moves every active-layout entity into a temporary block, computes the largest scale
            // that fits the free area, inserts the block scaled and centred on centerDraw,
            // explodes it back into the layout and discards the insert and block. Returns the
            // scale used.
            vdBlock blockNew = new vdBlock();
            blockNew.SetUnRegisterDocument(vdDocument);
            blockNew.setDocumentDefaults();
            vdEntities tempEntities = new vdEntities();

            // Walks backwards so each removal does not shift entities still to be visited;
            // InsertAt(0) then keeps the block in the original drawing order.
            for (int i = vdDocument.ActiveLayOut.Entities.Count - 1; i >= 0; --i)
            {
                vdFigure actEntity = vdDocument.ActiveLayOut.Entities[i];
                tempEntities.AddItem(actEntity);
                bool b = vdDocument.ActiveLayOut.Entities.RemoveItem(actEntity);
                blockNew.Entities.InsertAt(0, actEntity);
            }

            // Same name as the block built by MontaDisegnoTavola; the block is removed from the
            // document before this method returns.
            blockNew.Name = "Schema";

            //Posiziono il blocco in modo che lo schema sia centrato rispetto al formato
            Box blockBoundingBox = blockNew.BoundingBox();
            double scalaAdatta = 1.0;
            // Free width is the reference width minus the legend and horizontal title-block
            // spaces, taking 95 % of it. Example: (400 - 100 - 0) * 0.95 / 150 = 1.9; height (280
            // - 40) * 0.95 / 100 = 2.28; the smaller, 1.9, keeps the drawing inside both
            // directions.
            double scala1 = (outParameter.LarghezzaRiferimento - outParameter.SpazioOrizzontaleLegenda - outParameter.SpazioOrizzontaleCartiglio)
            * 0.95 / blockBoundingBox.Width; //fattore 0.95 per stare un pò all'interno del formato
            double scala2 = (outParameter.AltezzaRiferimento - outParameter.SpazioVerticaleCartiglio) * 0.95 / blockBoundingBox.Height;
            scalaAdatta = Math.Min(scala2, scala1);

            // Infinity occurs only when the smaller ratio is infinite, e.g. a drawing with zero
            // width and zero height; scale 1 is used then.
            if (double.IsInfinity(scalaAdatta))
                scalaAdatta = 1.0;
            // With the origin at the box's lower-left corner, the insertion point becomes the
            // lower-left corner of the scaled drawing.
            gPoint pt = new gPoint(blockBoundingBox.Left, blockBoundingBox.Bottom);
            blockNew.Origin = pt;
            vdDocument.Blocks.AddItem(blockNew);

            vdInsert insert = new vdInsert();
            insert.SetUnRegisterDocument(vdDocument);
            insert.setDocumentDefaults();
            insert.Block = blockNew;
            insert.Xscale = scalaAdatta;
            insert.Yscale = scalaAdatta;
            // Update comes before reading BoundingBox so the box reflects the new scale; then the
            // insertion point is set back by half the scaled size, putting the drawing's centre on
            // centerDraw.
            insert.Update();
            insert.InsertionPoint = new gPoint(centerDraw.x - insert.BoundingBox.Width / 2, centerDraw.y - insert.BoundingBox.Height / 2);
            vdDocument.ActiveLayOut.Entities.AddItem(insert);

            // The exploded entities are added to the layout as the drawing's new content; the
            // insert is flagged deleted, the block removed and deleted items cleared, so only the
            // exploded entities remain.
            tempEntities = insert.Explode();
            if (tempEntities != null)
            {
                foreach (vdFigure ent in tempEntities)
                {
                    vdDocument.ActiveLayOut.Entities.AddItem(ent);
                }
            }
            insert.Deleted = true;
            VdDocument.Blocks.RemoveItem(blockNew);
            vdDocument.ClearEraseItems();

            return scalaAdatta;

        }

        /// <summary>
        /// Same fit rule as ScaleAdattaDraw, computed for a given box without changing the
        /// document: 95 % of the free width and height divided by the box size, keeping the
        /// smaller, and 1 when the result is infinite.
        /// </summary>
        private double CalcolaScala(OutParameterFormato outParameter, Box box)
        {
            double scalaAdatta = 1.0;
            double scala1 = (outParameter.LarghezzaRiferimento - outParameter.SpazioOrizzontaleLegenda - outParameter.SpazioOrizzontaleCartiglio)
             * 0.95 / box.Width; //fattore 0.95 per stare un pò all'interno del formato
            double scala2 = (outParameter.AltezzaRiferimento - outParameter.SpazioVerticaleCartiglio) * 0.95 / box.Height;
            scalaAdatta = Math.Min(scala2, scala1);

            if (double.IsInfinity(scalaAdatta))
                scalaAdatta = 1.0;
            return scalaAdatta;
        }

        /// <summary>
        /// Fixed-scale counterpart of ScaleAdattaDraw, split into helpers. Example: scale 100 turns
        /// a drawing 2 units wide into one 200 wide, centred on centerDraw. The order matters: the
        /// block must be built, its origin set and registered before the insert references it, and
        /// removed only after exploding.
        /// </summary>
        private void ScaleDraw(gPoint centerDraw, double scala)
        {
            vdBlock bloccoSchema;
            vdEntities entitaDisponibile;
            MontaDisegnoTavola(out bloccoSchema, out entitaDisponibile);
            Box boundingBoxNew = bloccoSchema.BoundingBox();
            //Posiziono il blocco in modo che lo schema sia centrato rispetto al formato
            gPoint pt = new gPoint(boundingBoxNew.Left, boundingBoxNew.Bottom);
            bloccoSchema.Origin = pt;
            vdDocument.Blocks.AddItem(bloccoSchema);
            vdInsert insert = CreaInsertTavola(centerDraw, bloccoSchema, scala);
            entitaDisponibile = SmontaDisegnoTavola(insert);
            bool esitoEliminazione = VdDocument.Blocks.RemoveItem(bloccoSchema);
            vdDocument.ClearEraseItems();
        }

        /// <summary>
        /// Empties the active layout into a new unregistered block named "Schema"; entita lists the
        /// same entities from last to first. The block is not added to the document here, so the
        /// caller can set its origin first.
        /// </summary>
        private void MontaDisegnoTavola(out vdBlock bloccoSchema, out vdEntities entita)
        {
            bloccoSchema = new vdBlock();
            bloccoSchema.SetUnRegisterDocument(vdDocument);
            bloccoSchema.setDocumentDefaults();
            bloccoSchema.Name = "Schema";
            entita = new vdEntities();
            for (int i = vdDocument.ActiveLayOut.Entities.Count - 1; i >= 0; --i)
            {
                vdFigure actEntity = vdDocument.ActiveLayOut.Entities[i];
                entita.AddItem(actEntity);
                bool b = vdDocument.ActiveLayOut.Entities.RemoveItem(actEntity);
                bloccoSchema.Entities.InsertAt(0, actEntity);
            }
        }

        /// <summary>
        /// Adds the exploded copies to the active layout and flags the insert as deleted; returns
        /// the exploded entities, or null when Explode gives none, in which case the layout
        /// receives nothing.
        /// </summary>
        private vdEntities SmontaDisegnoTavola(vdInsert insert)
        {
            vdEntities entita = insert.Explode();
            if (entita != null)
            {
                foreach (vdFigure ent in entita)
                {
                    vdDocument.ActiveLayOut.Entities.AddItem(ent);
                }
            }
            insert.Deleted = true;
            return entita;
        }

        /// <summary>
        /// Builds a scaled insert of bloccoSchema whose centre lands on centerDraw and adds it to
        /// the active layout.
        /// </summary>
        private vdInsert CreaInsertTavola(gPoint centerDraw, vdBlock bloccoSchema, double scale)
        {
            //Inserisco il blocco precedentemente creato nel layout corrente
            vdInsert insert = new vdInsert();
            insert.SetUnRegisterDocument(vdDocument);
            insert.setDocumentDefaults();
            insert.Block = bloccoSchema;
            insert.Xscale = scale;
            insert.Yscale = scale;
            // Update must precede reading BoundingBox, otherwise the centring offset would be
            // computed from the unscaled size.
            insert.Update();
            insert.InsertionPoint = new gPoint(centerDraw.x - insert.BoundingBox.Width / 2, centerDraw.y - insert.BoundingBox.Height / 2);
            vdDocument.ActiveLayOut.Entities.AddItem(insert);
            return insert;
        }

        /// <summary>
        /// AddBlock
        /// </summary>
        /// <param name="vDrawDocument"></param>
        /// <param name="insPoint"></param>
        /// <param name="formato"></param>
        /// <returns></returns>
        private vdInsert DrawBloccoFormatoFromZendaro(vdDocument vDrawDocument, gPoint insPoint, DatiFormatoFogli.FormatiFoglio formato)
        {
            // Chooses the border file for the sheet format; each case should mirror a case in
            // GetParameterFormato.
            string filePathFormato = string.Empty;
            switch (formato)
            {
                case DatiFormatoFogli.FormatiFoglio.A4_Orizzontale:
                    filePathFormato = Global.PathManager.FilePathFormatoA4_Orizzontale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A4_Verticale:
                    filePathFormato = Global.PathManager.FilePathFormatoA4_Verticale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A3_Orizzontale:
                    filePathFormato = Global.PathManager.FilePathFormatoA3_Orizzontale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A3_Verticale:
                    filePathFormato = Global.PathManager.FilePathFormatoA3_Verticale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A2_Orizzontale:
                    filePathFormato = Global.PathManager.FilePathFormatoA2_Orizzontale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A2_Verticale:
                    filePathFormato = Global.PathManager.FilePathFormatoA2_Verticale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A1_Orizzontale:
                    filePathFormato = Global.PathManager.FilePathFormatoA1_Orizzontale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A1_Verticale:
                    filePathFormato = Global.PathManager.FilePathFormatoA1_Verticale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A0_Orizzontale:
                    filePathFormato = Global.PathManager.FilePathFormatoA0_Orizzontale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A0_Verticale:
                    filePathFormato = Global.PathManager.FilePathFormatoA0_Verticale;
                    break;

            }

            // When no block is loaded the method returns null. Otherwise the insert is added
            // straight to the active layout at insPoint; the caller sets its layer and extended
            // property afterwards.
            vdBlock blockTemp = vDrawDocument.Blocks.AddFromFile(filePathFormato, true);
            if (blockTemp != null)
            {
                vdInsert insertBloccoFormato = new vdInsert(); ;
                insertBloccoFormato.SetUnRegisterDocument(vDrawDocument);
                insertBloccoFormato.setDocumentDefaults();
                insertBloccoFormato.Block = blockTemp;
                insertBloccoFormato.CreateDefaultAttributes();
                insertBloccoFormato.InsertionPoint = insPoint;
                vDrawDocument.ActiveLayOut.Entities.AddItem(insertBloccoFormato);

                return insertBloccoFormato;
            }
            else
            {
                return null;
            }
        }

        #endregion Methods
    }
}
