/*
 * Builds a sheet's title block in a VectorDraw document. A template block is loaded from a file
 * into a detached insert, its tagged attributes are filled with sheet data and shortened to fit a
 * width, and that insert is wrapped with an optional company logo image in a new block. The new
 * block's origin is moved to a corner of its bounding box for the requested position, and a scaled
 * insert of it, marked with an Id extended property, is added to the active layout. VdDocument
 * must be set before drawing, since every step works on that field.
 */
using Praticus.Common;
using Praticus.Global;
using System.IO;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using static Praticus.Stampa.OpzioniStampa;

namespace Praticus.Stampa.Formati
{
    internal sealed class DrawerCartiglio
    {
        /// <summary>
        /// Static, so these offsets are shared by every instance rather than held per title block.
        /// </summary>
        public static double offsetCartiglioX;
        public static double offsetCartiglioY;

        private vdDocument vdDocument;

        public DrawerCartiglio()
        {
        }

        public vdDocument VdDocument { get => vdDocument; set => vdDocument = value; }

        public vdInsert DrawCartiglioMultilingua(VectorDraw.Geometry.gPoint pCartigli, Documento documento, ParametriCartiglio parametri, Tavola tavola, string scala)
        {
            vdLayer layer = Utility.CreateLayer(vdDocument, ResStampa.LayerCartiglio, System.Drawing.Color.Black);

            // Drops the block left by an earlier call, so a new combined block can be added again.
            vdBlock bloccoCartiglioConLogo = vdDocument.Blocks.FindName(ResStampa.NomeCartiglioConLogo);
            if (bloccoCartiglioConLogo != null)
            {
                bool r = vdDocument.Blocks.RemoveItem(bloccoCartiglioConLogo);
            }

            // Passing false keeps the template insert out of the layout; it only appears nested
            // inside the combined block built below.
            vdInsert insertCartiglio = DrawBloccoCartiglioFromZendaro(this.vdDocument, pCartigli, false, PathManager.FilePathCartiglioMultilingua);
            // Texts are filled before the block is built so that the logo step reads attributes
            // that are already set on this insert.
            AggiornaTestiCartiglio(parametri, tavola, insertCartiglio, scala);

            bloccoCartiglioConLogo = CreateBloccoCartiglioConLogo(vdDocument, documento, insertCartiglio);



            // Runs after the logo is added, so the bounding box that picks the origin covers both
            // text and logo.
            RiposizionaBlocco(bloccoCartiglioConLogo, parametri.posizione, parametri.pinToFormato);

            vdDocument.Blocks.AddItem(bloccoCartiglioConLogo);

            // Aggiungi il cartiglio al documento
            vdInsert ins = Utility.CreateInsert(vdDocument, pCartigli, layer, bloccoCartiglioConLogo);
            vdDocument.ActiveLayOut.Entities.AddItem(ins);
            // The scale factor applies only to this outer insert; the nested template insert keeps
            // its own scale.
            ins.Xscale = parametri.fattoreScalaCartiglio;
            ins.Yscale = parametri.fattoreScalaCartiglio;
            ins.XProperties.Add("Id").PropValue = "CARTIGLIO";
            ins.Update();

            return ins;
        }

        private vdInsert DrawBloccoCartiglioFromZendaro(vdDocument vDrawDocument, VectorDraw.Geometry.gPoint insPoint, bool addToDocument, string filePathCartiglio)
        {
            // The block name is the file name without its extension, e.g. a file named Titolo.ext
            // gives the block Titolo.
            string viewBlockName = Path.GetFileNameWithoutExtension(filePathCartiglio);

            vdBlock viewBlock = vDrawDocument.Blocks.FindName(viewBlockName);

            // Removing a same-named block first makes the template load again from the file on
            // each call.
            if (viewBlock != null)
            {
                bool r = vDrawDocument.Blocks.RemoveItem(viewBlock);
            }

            viewBlock = vDrawDocument.Blocks.AddFromFile(filePathCartiglio, true);

            if (viewBlock != null)
            {
                vdInsert viewInsert = new vdInsert();
                // The insert is tied to the document for defaults but is not placed in the layout;
                // CreateDefaultAttributes then builds the attributes that the update methods look
                // up by tag.
                viewInsert.SetUnRegisterDocument(vDrawDocument);
                viewInsert.setDocumentDefaults();

                viewInsert.Block = viewBlock;

                viewInsert.CreateDefaultAttributes();
                viewInsert.InsertionPoint = insPoint;

                if (addToDocument)
                    vDrawDocument.ActiveLayOut.Entities.AddItem(viewInsert);

                return viewInsert;
            }

            // Reached when the file could not be loaded as a block.
            return null;
        }

        private void AggiornaTestiCartiglio(ParametriCartiglio parametri, Tavola tavola, vdInsert insCartiglio, string scala)
        {
            // With no sheet, the template's own attribute texts stay as loaded.
            if (tavola != null)
            {
                // This tag is written twice; the following call overwrites the value and height,
                // so it ends with the sheet description at content height, cut to 460.
                UpdateTitolo(insCartiglio, parametri.altezzaTestoTitolo, "NomeTavola", "NomeTavola");
                UpdateSottotitolo(insCartiglio, parametri.altezzaTestoContenuti, "NomeTavola", tavola.Descrizione);

                UpdateTitolo(insCartiglio, parametri.altezzaTestoTitolo, "TitoloElaborato", "Elaborato");
                UpdateSottotitolo(insCartiglio, parametri.altezzaTestoContenuti, "NomeElaborato", tavola.Elaborato);

                UpdateTitolo(insCartiglio, parametri.altezzaTestoTitolo, "TitoloRevisione", "Revisione");
                UpdateSottotitolo(insCartiglio, parametri.altezzaTestoContenuti, "NomeRevisione", tavola.Revisione);

                // Uses the title height but the narrower 460 width limit of the content fields.
                UpdateSottotitolo(insCartiglio, parametri.altezzaTestoTitolo, "RuoloTecnico", tavola.RuoloTecnicoImpresa);
                UpdateSottotitolo(insCartiglio, parametri.altezzaTestoContenuti, "NomeTecnico", tavola.TecnicoImpresa);

                UpdateSottotitolo(insCartiglio, parametri.altezzaTestoContenuti, "NomeImpresa", tavola.RagioneSocialeDitta);

                UpdateTitolo(insCartiglio, parametri.altezzaTestoTitolo, "TitoloData", "Data");
                UpdateSottotitolo(insCartiglio, parametri.altezzaTestoContenuti, "Data", parametri.dataStampa);

                UpdateTitolo(insCartiglio, parametri.altezzaTestoTitolo, "TitoloScala", "Scala");
                UpdateSottotitolo(insCartiglio, parametri.altezzaTestoContenuti, "Scala", scala);
            }
        }

        /// <summary>
        /// A tag missing from the template is skipped without error; content values are cut to a
        /// width of 460, titles to 1400.
        /// </summary>
        private void UpdateSottotitolo(vdInsert insCartiglio, int altezzaTestoContenuti, string nomeAttribute, string valoreAttribute)
        {
            vdAttrib attributo = insCartiglio.Attributes.FindTagName(nomeAttribute);
            if (attributo != null)
            {
                attributo.Height = altezzaTestoContenuti;
                attributo.ValueString = valoreAttribute;
                this.TruncateAttributeText(attributo, 460);
            }
        }

        private void UpdateTitolo(vdInsert insCartiglio, int altezzaTestoTitolo, string nomeAttributeTitolo, string valoreAttributeTitolo)
        {
            vdAttrib attributo = insCartiglio.Attributes.FindTagName(nomeAttributeTitolo);
            if (attributo != null)
            {
                attributo.Height = altezzaTestoTitolo;
                attributo.ValueString = valoreAttributeTitolo;
                this.TruncateAttributeText(attributo, 1400);
            }
        }

        /// <summary>
        /// Cuts characters from the end until the measured width is below the limit, then adds an
        /// ellipsis if anything was cut. Example: a 10-character text that is too wide becomes 8
        /// characters on the first pass, since count jumps from 1 to 2, then 7, and so on; once it
        /// fits, "..." is added.
        /// </summary>
        private void TruncateAttributeText(vdAttrib attribute, double desiredMaximumWidth)
        {
            string old_VDValue = attribute.ValueString;

            int count = 1;
            bool done = false;
            // The bounding box is read only after Update, so each change of text is followed by an
            // Update before the next measurement.
            attribute.Update();

            while (!done)
            {
                if (attribute.BoundingBox.Width < desiredMaximumWidth)
                {

                    done = true;
                    if (count > 1)
                        attribute.ValueString += "...";
                }
                else
                {
                    count++;
                    // The length is taken from the original text, so each pass keeps a shorter
                    // prefix of the original.
                    attribute.ValueString = attribute.ValueString.Substring(0, old_VDValue.Length - count);
                    attribute.Update();
                }
            }
        }

        /// <summary>
        /// The new block holds the filled template insert and, when the company has an image, a
        /// logo entity placed where the template's LogoImpresa attribute sits.
        /// </summary>
        private vdBlock CreateBloccoCartiglioConLogo(vdDocument vdDoc, Documento documento, vdInsert insertCartiglio)
        {
            vdBlock nuovoBloccoConLogo = new vdBlock();
            nuovoBloccoConLogo.SetUnRegisterDocument(vdDoc);
            nuovoBloccoConLogo.setDocumentDefaults();

            nuovoBloccoConLogo.Entities.Add(insertCartiglio); // aggiunge il contenuto del cartiglio (tutto tranne il logo)
            nuovoBloccoConLogo.Name = "CartiglioConLogo";

            // imposta il logo
            string directoryPath = PathManager.FolderPathTemp;
            string filePathLogo = string.Empty;
            vdAttrib logoAttribute = insertCartiglio.Attributes.FindTagName("LogoImpresa");
            if (logoAttribute != null)
            {
                // The placeholder text is cleared so only the image, if any, shows at that spot.
                logoAttribute.ValueString = string.Empty;
                if (documento.Impresa.Immagine != null)
                {
                    vdImage logoImageEnt = GetVdImage(vdDoc, documento, insertCartiglio, directoryPath, ref filePathLogo, logoAttribute);
                    nuovoBloccoConLogo.Entities.Add(logoImageEnt); // aggiunge il logo
                }
                
            }

            // The block is added to the document's blocks here, before the caller moves its
            // origin.
            vdDoc.Blocks.Add(nuovoBloccoConLogo);
            return nuovoBloccoConLogo;
        }

        /// <summary>
        /// Writes the company image to the temp folder and returns an image entity centred on the
        /// logo attribute's position.
        /// </summary>
        private vdImage GetVdImage(vdDocument vdDoc, Documento documento, vdInsert insertCartiglio, string directoryPath, ref string filePathLogo, vdAttrib logoAttribute)
        {
            // The path is built and the file written only when the temp folder exists; a file
            // already there with that name is reused without saving again.
            if (Directory.Exists(directoryPath))
            {
                // E.g. a logo named marchio.png gives the file marchio.JPG in the temp folder.
                filePathLogo = string.Format("{0}\\{1}.JPG", directoryPath, Path.GetFileNameWithoutExtension(documento.Impresa.Logo));
                if (!File.Exists(filePathLogo))
                    documento.Impresa.Immagine.Save(filePathLogo);
            }

            vdImageDef logoImage = vdDoc.Images.Add(filePathLogo);
            vdImage logoImageEnt = new vdImage();

            logoImageEnt.SetUnRegisterDocument(vdDoc);
            logoImageEnt.setDocumentDefaults();

            logoImageEnt.ImageDefinition = logoImage;
            logoImageEnt.InsertionPoint = logoAttribute.InsertionPoint;
            // Uses the nested template insert's X scale, not the factor set later on the outer
            // insert.
            logoImageEnt.ImageScale = 250 * insertCartiglio.Xscale;
            
            // Moves the point back by half the image size so the image is centred on the attribute
            // point; a 100 by 40 box shifts it 50 left and 20 down.
            logoImageEnt.InsertionPoint.x -= (logoImageEnt.BoundingBox.Right - logoImageEnt.BoundingBox.Left) / 2;
            logoImageEnt.InsertionPoint.y -= (logoImageEnt.BoundingBox.Top - logoImageEnt.BoundingBox.Bottom) / 2;
            
            logoImageEnt.Layer = vdDoc.Layers.FindName("Cartiglio"); // imposta il layer del logo sul cartiglio
            logoImageEnt.ShowGrips = false;
            logoImageEnt.Display = (VdConstImg)17;

            logoImageEnt.Update();
            logoImageEnt.Invalidate();

            return logoImageEnt;
        }

        /// <summary>
        /// Sets the block origin, which becomes the insert's anchor, to a corner of the block's
        /// bounding box. With pinToFormato the origin is the named corner, so TOP_RIGHT makes the
        /// block lie left of and below the insertion point; without it the horizontal side is
        /// swapped, so TOP_RIGHT anchors top-left and the block lies to the right.
        /// </summary>
        private void RiposizionaBlocco(vdBlock nuovoBloccoConLogo, TipiPosizioni posizione, bool pinToFormato)
        {
            // Any other position value leaves the origin as it was.
            switch (posizione)
            {
                case TipiPosizioni.TOP_RIGHT:
                    if (pinToFormato)
                        nuovoBloccoConLogo.Origin = new VectorDraw.Geometry.gPoint(nuovoBloccoConLogo.BoundingBox().Right, nuovoBloccoConLogo.BoundingBox().Top);
                    else
                        nuovoBloccoConLogo.Origin = new VectorDraw.Geometry.gPoint(nuovoBloccoConLogo.BoundingBox().Left, nuovoBloccoConLogo.BoundingBox().Top);
                    break;
                case TipiPosizioni.BOTTOM_RIGHT:
                    if (pinToFormato)
                        nuovoBloccoConLogo.Origin = new VectorDraw.Geometry.gPoint(nuovoBloccoConLogo.BoundingBox().Right, nuovoBloccoConLogo.BoundingBox().Bottom);
                    else
                        nuovoBloccoConLogo.Origin = new VectorDraw.Geometry.gPoint(nuovoBloccoConLogo.BoundingBox().Left, nuovoBloccoConLogo.BoundingBox().Bottom);
                    break;
                case TipiPosizioni.BOTTOM_LEFT:
                    if (pinToFormato)
                        nuovoBloccoConLogo.Origin = new VectorDraw.Geometry.gPoint(nuovoBloccoConLogo.BoundingBox().Left, nuovoBloccoConLogo.BoundingBox().Bottom);
                    else
                        nuovoBloccoConLogo.Origin = new VectorDraw.Geometry.gPoint(nuovoBloccoConLogo.BoundingBox().Right, nuovoBloccoConLogo.BoundingBox().Bottom);
                    break;
                case TipiPosizioni.TOP_LEFT:
                    if (pinToFormato)
                        nuovoBloccoConLogo.Origin = new VectorDraw.Geometry.gPoint(nuovoBloccoConLogo.BoundingBox().Left, nuovoBloccoConLogo.BoundingBox().Top);
                    else
                        nuovoBloccoConLogo.Origin = new VectorDraw.Geometry.gPoint(nuovoBloccoConLogo.BoundingBox().Right, nuovoBloccoConLogo.BoundingBox().Top);
                    break;
            }


        }
    }
}
