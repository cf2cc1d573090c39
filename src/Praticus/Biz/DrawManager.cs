/*
 * Sets up and maintains the drawing layers of a VectorDraw document, and provides helpers for the
 * image files placed in drawings. Initialise prepares a document's palette and display flags and
 * then calls CreateLayers, which adds each listed layer that does not exist yet. UpldateLayer
 * later recolors those layers from a LayerManager, so it depends on CreateLayers having already
 * run on the same document. GetFilter builds a selection filtered by entity type and layer. The
 * instance members hold a fixed list of built-in image file names with matching descriptions. They
 * test file names against that list or against a set of image extensions, build a file-dialog
 * filter from the installed image encoders, and turn underscore-separated names into labels.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using Praticus.Language;
using Praticus.Stampa;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.Biz
{
    /// <summary>
    /// Static members work on a vdDocument passed in. The image helpers are instance members, so
    /// callers need an instance to reach the two arrays.
    /// </summary>
    internal sealed class DrawManager
    {
        #region Variablili
        /// <summary>
        /// Built-in image file names that IsImmagineSistema recognizes (63 entries). The list is
        /// not strictly alphabetical, but the lookup is a linear scan, so order does not affect
        /// matching.
        /// </summary>
        public string[] ImmaginiSistema = new string[]
            {
                "Allarme_antincendio.png",
                "Attrezzature_antincendio.png",
                "Barella_di_emergenza.png",
                "Coperta_antincendio.png" ,
                "Defibrillatore_di_emergenza.png",
                "Dispositivo_di_respirazione_di_emergenza.png",
                "Doccia_di_emergenza.png",
                "Dottore.png",
                "Estintore_antincendio.png",
                "Estintore_antincendio_a_nebbia_di_acqua.png",
                "Estintore_antincendio_fisso.png",
                "Estintore_su_ruote.png",
                "Finestra_di_emergenza_con_scala.png",
                "Finestra_di_salvataggio.png" ,
                "Freccia_alto.png",
                "Freccia_alto_verde.png" ,
                "Freccia_basso.png",
                "Freccia_basso_verde.png" ,
                "Freccia_destra_verde.png",
                "Freccia_destra.png",
                "Freccia_direzionale_angolo_in_alto_a_destra.png",
                "Freccia_direzionale_angolo_in_alto_a_destra_verde.png",
                "Freccia_direzionale_angolo_in_alto_a_sinistra.png",
                "Freccia_direzionale_angolo_in_alto_a_sinistra_verde.png",
                "Freccia_direzionale_angolo_in_basso_a_destra.png",
                "Freccia_direzionale_angolo_in_basso_a_destra_verde.png" ,
                "Freccia_direzionale_angolo_in_basso_a_sinistra.png",
                "Freccia_direzionale_angolo_in_basso_a_sinistra_verde.png",
                "Freccia_sinistra.png",
                "Freccia_sinistra_verde.png" ,
                "Impianto_di_spegnimento_fisso.png",
                "Lancia_antincendio_naspo.png",
                "Lavaocchi_di_emergenza.png",
                "La_porta_scorre_a_destra_per_aprire.png",
                "La_porta_scorre_a_sinistra_per_aprire.png",
                "La_porta_si_apre_spingendo_sul_lato_destro.png",
                "La_porta_si_apre_spingendo_sul_lato_sinistro.png",
                "La_porta_si_apre_tirando_sul_lato_destro.png",
                "La_porta_si_apre_tirando_sul_lato_sinistro.png",
                "Martello_di_emergenza.png",
                "Postazione_attivazione_a_distanza.png",
                "Primo_soccorso.png",
                "Punto_di_ritrovo.png",
                "Ossigeno.png",
                "Rifugio_temporaneo_di_evacuazione.png",
                "Rilevatore_incendio.png",
                "Rompere_in_caso_di_emergenza.png",
                "Sacca_di_emergenza_medica.png",
                "Scala_antincendio.png",
                "Scala_di_emergenza_discesa_destra.png",
                "Scala_di_emergenza_discesa_sinistra.png",
                "Scala_di_emergenza_salita_destra.png",
                "Scala_di_emergenza_salita_sinistra.png",
                "Scala_di_fuga.png",
                "Sedia_per_evacuazione.png",
                "Sistema_fisso_di_estintori_in_serie.png",
                "Telefono_di_emergenza.png",
                "Telefono_emergenza_incendio.png" ,
                "Unità_portatile_applicazione_schiuma.png",
                "Uscita_di_emergenza.png",
                "Uscita_di_emergenza_a_destra.png",
                "Uscita_di_emergenza_a_sinistra.png",
                "Voi_siete_qui.png"                
            };

        /// <summary>
        /// Runs parallel to ImmaginiSistema. The entry at each index is the file name at the same
        /// index, with underscores turned into spaces and the extension removed. Adding or moving
        /// an entry in one array without the other breaks that pairing.
        /// </summary>
        public string[] DescrizioneImmaginiSistema = new string[]
            {
                "Allarme antincendio",
                "Attrezzature antincendio",
                "Barella di emergenza",
                "Coperta antincendio" ,
                "Defibrillatore di emergenza",
                "Dispositivo di respirazione di emergenza",
                "Doccia di emergenza",
                "Dottore",
                "Estintore antincendio",
                "Estintore antincendio a nebbia di acqua",
                "Estintore antincendio fisso",
                "Estintore su ruote",
                "Finestra di emergenza con scala",
                "Finestra di salvataggio" ,
                "Freccia alto",
                "Freccia alto verde" ,
                "Freccia basso",
                "Freccia basso verde" ,
                "Freccia destra verde",
                "Freccia destra",
                "Freccia direzionale angolo in alto a destra",
                "Freccia direzionale angolo in alto a destra verde",
                "Freccia direzionale angolo in alto a sinistra",
                "Freccia direzionale angolo in alto a sinistra verde",
                "Freccia direzionale angolo in basso a destra",
                "Freccia direzionale angolo in basso a destra verde" ,
                "Freccia direzionale angolo in basso a sinistra",
                "Freccia direzionale angolo in basso a sinistra verde",
                "Freccia sinistra",
                "Freccia sinistra verde" ,
                "Impianto di spegnimento fisso",
                "Lancia antincendio naspo",
                "Lavaocchi di emergenza",
                "La porta scorre a destra per aprire",
                "La porta scorre a sinistra per aprire",
                "La porta si apre spingendo sul lato destro",
                "La porta si apre spingendo sul lato sinistro",
                "La porta si apre tirando sul lato destro",
                "La porta si apre tirando sul lato sinistro",
                "Martello di emergenza",
                "Postazione attivazione a distanza",
                "Primo soccorso",
                "Punto di ritrovo",
                "Ossigeno",
                "Rifugio temporaneo di evacuazione",
                "Rilevatore incendio",
                "Rompere in caso di emergenza",
                "Sacca di emergenza medica",
                "Scala antincendio",
                "Scala di emergenza discesa destra",
                "Scala di emergenza discesa sinistra",
                "Scala di emergenza salita destra",
                "Scala di emergenza salita sinistra",
                "Scala di fuga",
                "Sedia per evacuazione",
                "Sistema fisso di estintori in serie",
                "Telefono di emergenza",
                "Telefono emergenza incendio" ,
                "Unità portatile applicazione schiuma",
                "Uscita di emergenza",
                "Uscita di emergenza a destra",
                "Uscita di emergenza a sinistra",
                "Voi siete qui"
            };
        #endregion

        #region Metodi
        /// <summary>
        /// Has no state of its own to set up; the two arrays are filled by their field
        /// initializers.
        /// </summary>
        public DrawManager()
        { }

        /// <summary>
        /// Prepares a document for use: white background, black foreground, automatic grips and the
        /// UCS axis turned off. Layers are created last, so the document has every standard layer
        /// before anything is drawn on it.
        /// </summary>
        public static void Initialise(vdDocument vdDoc)
        {
            vdDoc.Palette.Background = Color.White;
            vdDoc.Palette.Forground = Color.Black;
            vdDoc.EnableAutoGripOn = false;
            vdDoc.ShowUCSAxis = false;
            CreateLayers(vdDoc);
        }

        /// <summary>
        /// Adds a new selection, named by SelectionNameHandler, to the document's Selections
        /// collection, fills it with the entities that match the filter, and returns it. The
        /// selection stays in the collection after the call. A null or empty types or layers array
        /// adds no condition of that kind to the filter.
        /// </summary>
        public static vdSelection GetFilter(vdDocument vdDoc, string[] types, string[] layers = null)
        {
            vdSelection selectionTempFilter = vdDoc.Selections.Add(SelectionNameHandler.GetTempSelectionName());
            vdFilterObject vdFilter = new vdFilterObject();
            if (types is not null && types.Length > 0)
            {
                foreach (string type in types)
                    vdFilter.Types.AddItem(type);
            }

            if (layers is not null && layers.Length > 0)
            {
                foreach (string layer in layers)
                    vdFilter.Layers.AddItem(layer);
            }
            selectionTempFilter.FilterSelect(vdFilter);
            return selectionTempFilter;
        }

        /// <summary>
        /// Copies the colors configured in layerManager onto the pen colors of the standard layers.
        /// Each layer is looked up by name and used straight away, so CreateLayers must have run on
        /// this document first. LayerSfondoCut and LayerFormato are not recolored here and keep
        /// their creation colors.
        /// </summary>
        public static void UpldateLayer(vdDocument vdDocument, LayerManager layerManager)
        {
            vdDocument.Layers.FindName(StringheLayer.LayerGiunti).PenColor.FromSystemColor(layerManager.ColorLayerGiuntiPercorso.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerGuaine).PenColor.FromSystemColor(layerManager.ColorLayerGuaine.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerTubazioniConduttura).PenColor.FromSystemColor(layerManager.ColorLayerTubazioniConduttura.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerTestoEntitaTavola).PenColor.FromSystemColor(layerManager.ColorLayerTestoEntitaTavola.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerQuote).PenColor.FromSystemColor(layerManager.ColorLayerQuote.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerElettrico).PenColor.FromSystemColor(layerManager.ColorLayerElettrico.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerGas).PenColor.FromSystemColor(layerManager.ColorLayerGas.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerArchitettonico).PenColor.FromSystemColor(layerManager.ColorLayerArchitettonico.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerIdraulico).PenColor.FromSystemColor(layerManager.ColorLayerIdraulico.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerSfondo).PenColor.FromSystemColor(layerManager.ColorLayerRiferimento.LayerColor);
            vdDocument.Layers.FindName(ResStampa.LayerLegenda).PenColor.FromSystemColor(layerManager.ColorLayerLegenda.LayerColor);
            vdDocument.Layers.FindName(ResStampa.LayerCartiglio).PenColor.FromSystemColor(layerManager.ColorLayerCartigli.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerAntincendio).PenColor.FromSystemColor(layerManager.ColorLayerAntincendio.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerDisegnoQuadro).PenColor.FromSystemColor(layerManager.ColorLayerDisegnoQuadro.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerImmagini).PenColor.FromSystemColor(layerManager.ColorLayerImmagini.LayerColor);
            vdDocument.Layers.FindName(StringheLayer.LayerTesto).PenColor.FromSystemColor(layerManager.ColorLayerTesto.LayerColor);
            // The frame layer takes the same color as the text layer, ColorLayerTesto.
            vdDocument.Layers.FindName(StringheLayer.LayerCorniceQuandro).PenColor.FromSystemColor(layerManager.ColorLayerTesto.LayerColor);
        }

        /// <summary>
        /// Can be called again on a document that already has these layers. Existing layers are not
        /// added twice and keep their current pen color; only their line type is set back to Solid.
        /// </summary>
        public static void CreateLayers(vdDocument vdDocument)
        {
            // FS23012300F - configurazione degli oggetti già predisposti
            CreateLayer(vdDocument, StringheLayer.LayerSfondo, Color.FromArgb(150, 150, 150), vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, ResStampa.LayerLegenda, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerAntincendio, Color.FromArgb(153, 51, 0), vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerArchitettonico, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerElettrico, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerIdraulico, Color.FromArgb(51, 102, 204), vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerGas, Color.FromArgb(255, 153, 0), vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerTubazioniConduttura, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerGiunti, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerGuaine, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerTestoEntitaTavola, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerQuote, Color.Firebrick, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerDisegnoQuadro, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerCorniceQuandro, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerImmagini, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerTesto, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, StringheLayer.LayerSfondoCut, Color.Black, vdDocument.LineTypes.Solid);
            CreateLayer(vdDocument, ResStampa.LayerFormato, Color.Black, vdDocument.LineTypes.Solid);            
            CreateLayer(vdDocument, ResStampa.LayerCartiglio, Color.Black, vdDocument.LineTypes.Solid);
        }

        /// <summary>
        /// Returns the layer with the given name, creating it if it is missing. The color argument
        /// is applied only when the layer is new; the line type is applied every time. The new
        /// layer is bound to the document and given document defaults before its pen color is set,
        /// so the requested color is the last value written.
        /// </summary>
        private static vdLayer CreateLayer(vdDocument doc, string layername, Color color, vdLineType tipoLinea)
        {
            vdLayer layer = doc.Layers.FindName(layername);
            if (layer is null)
            {
                layer = doc.Layers.Add(layername);
                layer.SetUnRegisterDocument(doc);
                layer.setDocumentDefaults();
                layer.PenColor.FromSystemColor(color);
            }
            layer.LineType = tipoLinea;

            return layer;
        }

        /// <summary>
        /// Builds an opaque color from the three components (alpha 255) and delegates to the Color
        /// overload. Color.FromArgb throws ArgumentException if any component is outside 0–255.
        /// </summary>
        private static vdLayer CreateLayer(vdDocument doc, string layername, int red, int green, int blue, vdLineType tipoLinea)
        {
            return CreateLayer(doc, layername, Color.FromArgb(red, green, blue), tipoLinea);
        }

        /// <summary>
        /// Compares only the file-name part, ignoring case. For example, "C:\img\freccia_alto.PNG"
        /// is reduced to "freccia_alto.PNG", which matches "Freccia_alto.png". A name not in
        /// ImmaginiSistema gives false.
        /// </summary>
        public bool IsImmagineSistema(string fileName)
        {
            fileName = Path.GetFileName(fileName);
            foreach (string immagine in ImmaginiSistema)
            {
                if (immagine.Equals(fileName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Looks only at the extension returned by Path.GetExtension, which includes the dot,
        /// ignoring case. A name with no extension gives an empty string and so false. Only these
        /// six extensions are accepted, so ".jpeg" or ".tif" also give false.
        /// </summary>
        public bool IsImageFile(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            return ext.Equals(".BMP", StringComparison.OrdinalIgnoreCase) ||
                   ext.Equals(".JPG", StringComparison.OrdinalIgnoreCase) ||
                   ext.Equals(".WMF", StringComparison.OrdinalIgnoreCase) ||
                   ext.Equals(".EMF", StringComparison.OrdinalIgnoreCase) ||
                   ext.Equals(".GIF", StringComparison.OrdinalIgnoreCase) ||
                   ext.Equals(".PNG", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds a file-dialog filter from the installed GDI+ image encoders. The first entry,
        /// "Immagini", covers all their extensions together and is followed by one entry per
        /// encoder.
        /// </summary>
        public string GetFilterString()
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            string sep = string.Empty;
            string t = string.Empty;
            string dlgFilter = string.Empty;

            foreach (ImageCodecInfo codec in codecs)
            {
                // Drops the first eight characters of the codec name, replaces "Codec" with
                // "Files" and trims. For example, a name whose first eight characters are followed
                // by " PNG Codec" becomes "PNG Files".
                string codecName = codec.CodecName.Substring(8).Replace("Codec", "Files").Trim();

                // Appends a "Label (patterns)|patterns" pair. sep is empty only before the first
                // pair, so pairs are joined by a single "|" with none at the start.
                dlgFilter = string.Format("{0}{1}{2} ({3})|{3}", dlgFilter, sep, codecName, codec.FilenameExtension);
                sep = "|";
                // t collects every encoder's patterns joined by ";" for the combined entry.
                // FilenameExtension can itself hold several ";"-separated patterns.
                if (!string.IsNullOrEmpty(t))
                {
                    t += ";";
                }

                t += codec.FilenameExtension;
            }
            // Puts the combined entry first and the per-encoder pairs after it. With encoders A
            // "*.BMP" and B "*.PNG", the result is "Immagini (*.BMP;*.PNG)|*.BMP;*.PNG|A
            // (*.BMP)|*.BMP|B (*.PNG)|*.PNG".
            dlgFilter = string.Format("{2} ({3})|{3}{1}{0}", dlgFilter, sep, "Immagini", t);
            return dlgFilter;
        }

        
        /// <summary>
        /// Turns underscores into spaces; this is the same as replacing every '_' with ' '. Null
        /// gives an empty string. The extension is not removed, so "Freccia_alto.png" gives
        /// "Freccia alto.png", not the matching DescrizioneImmaginiSistema entry.
        /// </summary>
        public string ExtractLabelFromName(string? name) {
           
            if (name == null) return "";
            string[] nameParts = name.Split('_');
            if (nameParts.Length > 1) return string.Join(" ", nameParts);
            return nameParts[0];
        }
#endregion
    }
}
