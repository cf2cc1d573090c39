using Solrozo;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.Constants;

namespace Praticus.Stampa
{
    internal static class Utility
    {
        /// <summary>
        /// Builds an insert that is tied to the document but not added to any entity collection.
        /// The caller must add it in order to draw it.
        /// </summary>
        public static vdInsert CreateInsert(vdDocument vDrawDocument, gPoint insPoint, vdLayer layer, vdBlock block)
        {
            vdInsert insert = new vdInsert();
            insert.SetUnRegisterDocument(vDrawDocument);
            insert.setDocumentDefaults();
            insert.Block = block;
            insert.CreateDefaultAttributes();
            insert.InsertionPoint = insPoint;
            insert.Layer = layer;
            // The pen colour is ByBlock, so the insert takes its colour from the block.
            insert.PenColor.ByBlock = true;
            return insert;
        }

        /// <summary>
        /// Returns null when no block has that name. Unlike CreateInsert, it sets no layer or
        /// colour.
        /// </summary>
        public static vdInsert DrawBloccoWithOutAdd(vdDocument vDrawDocument, gPoint insPoint, string nomeBlocco)
        {
            vdBlock bloccoSfondo = vDrawDocument.Blocks.FindName(nomeBlocco);
            if (bloccoSfondo != null)
            {
                vdInsert insert = new vdInsert();
                insert.SetUnRegisterDocument(vDrawDocument);
                insert.setDocumentDefaults();
                insert.Block = bloccoSfondo;
                insert.CreateDefaultAttributes();
                insert.InsertionPoint = insPoint;
                return insert;
            }
            return null;
        }

        /// <summary>
        /// Aggiunge una X-Property all'elemento con il nome e valore indicati
        /// </summary>
        /// <param name="figure"></param>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        public static void AddXPropertyToInsert(vdFigure figure, string propertyName, object propertyValue)
        {
            if (figure != null)
            {
                // Reuses an existing property with the same name, so repeated calls overwrite the
                // value and never create duplicates.
                vdXProperty prop = figure.XProperties.FindName(propertyName);
                if (prop == null)
                {
                    prop = figure.XProperties.Add(propertyName);
                }
                prop.PropValue = propertyValue;
                figure.Update();
            }
        }
        /// <summary>
        /// Aggiunge i metadati per la costruzione della legenda.
        /// </summary>
        /// <param name="fig">Figura a cui viene assegnato il metadato</param> 
        /// <param name="descrizionePerLegenda">Etichetta descrittiva della figura</param> 
        public static void AggiungiPropertiesPerLegenda(vdFigure fig, string descrizionePerLegenda)
        {
            Utility.AddXPropertyToInsert(fig, "Legenda", true);
            Utility.AddXPropertyToInsert(fig, "Descrizione", descrizionePerLegenda);
        }

        /// <summary>
        /// Crea un blocco leggendo un disegno da file
        /// </summary>
        /// <param name="vdDocument">Documento in cui creare il blocco</param> 
        /// <param name="blockPath">File da leggere</param> 
        public static void MakeBlockFromFile(vdDocument vdDocument, string blockPath)
        {
            // The block name comes from the file name without its extension. An existing block
            // with that name is removed first, so the block is always reloaded from the file.
            string nomeBlocco = System.IO.Path.GetFileNameWithoutExtension(blockPath);
            var _block = vdDocument.Blocks.FindName(nomeBlocco);
            if (_block != null)
            {
                bool removed = vdDocument.Blocks.RemoveItem(_block);
            }
            _block = vdDocument.Blocks.AddFromFile(blockPath, true);
        }

        /// <summary>
        /// Crea un layer specificando il nome e il colore di disegno
        /// </summary>
        /// <param name="doc">Documento</param> 
        /// <param name="layername">Nome da impostare alla nuova layer</param> 
        /// <param name="color">Colore da impostare alla nuova layer</param> 
        public static vdLayer CreateLayer(vdDocument doc, string layername, System.Drawing.Color color)
        {
            // Returns an existing layer unchanged. The colour is applied only when the layer is
            // created here.
            vdLayer layer = doc.Layers.FindName(layername);
            if (layer == null)
            {
                layer = doc.Layers.Add(layername);
                layer.SetUnRegisterDocument(doc);
                layer.setDocumentDefaults();
                layer.PenColor.FromSystemColor(color);
                layer.PenColor.IsForGround = true;
            }
            return layer;
        }
    }
}
