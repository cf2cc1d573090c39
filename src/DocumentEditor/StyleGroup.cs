/*
 * Holds a named, identified group of text styles and moves it to and from XML. A new group gets a
 * fresh GUID, Standard origin, Heading1 kind and the ten built-in styles from LoadDefaultElements.
 * Clone and FromXml both start from such a group and clear those defaults before filling the list.
 * ToXml writes a StyleGroup element with ID, ArchivioOrigine, Nome and a ListaStyle child built by
 * WriteStyleList. FromXml reads the same element names back, plus an optional IdStile that also
 * replaces the name.
 */
using Solrozo.Stampa.RTF;
using Solrozo.Stampa.RtfFix;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace DocumentEditor
{
    /// <summary>
    /// Classe che gestisce l'elenco degli stili e del singolo stile.
    /// </summary>
    public sealed class StyleGroup
    {
        /// <summary>
        /// Archivi di provenienza degli stili.
        /// </summary>
        public enum StyleOrigin
        {
            /// <summary>
            /// Archivio di base dell'azienda.
            /// </summary>
            Custom = 0,

            /// <summary>
            /// Archivio utente.
            /// </summary>
            Standard = 1
        };

        /// <summary>
        /// Concatenatore per stili predefiniti e custom.
        /// </summary>
        public enum StyleKind
        {
            /// <summary>
            /// Stile custom, ovvero costruito da zero.
            /// </summary>
            Unspecified = 0,

            /// <summary>
            /// Stile Titolo.
            /// </summary>
            Heading1 = 1,

            /// <summary>
            /// Stile Sottotitolo.
            /// </summary>
            Heading2 = 2,

            /// <summary>
            /// Stile Paragrafo.
            /// </summary>
            Heading3 = 3,

            /// <summary>
            /// Stile Sottoparagrafo.
            /// </summary>
            Heading4 = 4,

            /// <summary>
            /// Stile Riferimento.
            /// </summary>
            Heading5 = 5,

            /// <summary>
            /// Stile della tabella.
            /// </summary>
            Heading6 = 6
        }

        /// <summary>
        /// Identificativo del testo
        /// </summary>
        private string iD;

        /// <summary>
        /// Archivio di provenienza dello stile.
        /// </summary>
        private StyleGroup.StyleOrigin nome;

        /// <summary>
        /// Sequenza delle lettere che descrivo lo stile.
        /// </summary>
        private string descrizione;

        /// <summary>
        /// Concatenatore per lo stile predefinito o custom.
        /// </summary>
        private StyleGroup.StyleKind idStile;

        /// <summary>
        /// Elenco degli stili
        /// </summary>
        private List<TextStyle> elenco;

        /// <summary>
        /// Inizializzazione degli stili.
        /// </summary>
        public StyleGroup()
        {
            // Each construction draws a new GUID, so separately built groups get different IDs
            // unless one is assigned afterwards, as Clone and FromXml do.
            ID = Guid.NewGuid().ToString();
            ArchivioOrigine = StyleGroup.StyleOrigin.Standard;
            Nome = StyleStrings.NuovoStile;
            IdStile = StyleGroup.StyleKind.Heading1;
            // The list must exist before LoadDefaultElements runs, because that method clears it
            // and then fills it.
            ListElement = new List<TextStyle>();

            LoadDefaultElements();
        }
        /// <summary>
        /// Istanza dell'elenco del singolo stile.
        /// </summary>
        public List<TextStyle> ListElement
        {
            // The setter stores the given reference without copying, so outside code holding that
            // list sees and makes the same changes.
            get { return elenco; }
            set { elenco = value; }
        }

        /// <summary>
        /// Archivio di provenienza dello stile.
        /// </summary>
        public StyleGroup.StyleOrigin ArchivioOrigine
        {
            // ArchivioOrigine is backed by the field called nome; the display name is kept in
            // descrizione instead.
            get { return nome; }
            set { nome = value; }
        }

        /// <summary>
        /// Concatenatore stile predefinito o custom.
        /// </summary>
        public StyleGroup.StyleKind IdStile
        {
            get { return idStile; }
            set { idStile = value; }
        }

        /// <summary>
        /// Identificativo associato allo stile.
        /// </summary>
        public string ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// Descrizione associata allo stile.
        /// </summary>
        public string Nome
        {
            // Nome is backed by descrizione, not by the field called nome.
            get { return descrizione; }
            set { descrizione = value; }
        }

        /// <summary>
        /// Generazione elenco predefinito degli stili.
        /// </summary>
        public void LoadDefaultElements()
        {
            // Clearing first makes the call repeatable: each call leaves exactly the ten defaults,
            // in the order heading 1 to 5, toc 1 to 3, normal, tabelle.
            ListElement.Clear();
            //Titolo
            ListElement.Add(new TextStyle(StyleStrings.DettagliTitolo, TextStyle.StyleDetailLevel.Title, "heading 1", Color.FromArgb(0, 128, 192), Color.White, new Font("Tahoma", 15.0F, FontStyle.Bold), true, StyleStrings.TestoAnteprimaTitolo, TextStyle.PreviewTextKind.Title, false, false, false, false));
            //SottoTitolo
            ListElement.Add(new TextStyle(StyleStrings.DettagliSottotitolo, TextStyle.StyleDetailLevel.Subtitle, "heading 2", Color.FromArgb(0, 128, 192), Color.White, new Font("Tahoma", 12, FontStyle.Bold), true, StyleStrings.TestoAnteprimaSottotitolo, TextStyle.PreviewTextKind.Subtitle, false, false, false, false));
            //Paragrafo
            ListElement.Add(new TextStyle(StyleStrings.DettagliParagrafo, TextStyle.StyleDetailLevel.Paragraph, "heading 3", Color.White, Color.Black, new Font("Tahoma", 11, FontStyle.Regular), true, StyleStrings.TestoAnteprimaParagrafo, TextStyle.PreviewTextKind.Paragraph, false, false, true, false));
            //SottoParagrafo
            ListElement.Add(new TextStyle(StyleStrings.DettagliSottoparagrafo, TextStyle.StyleDetailLevel.Subtitle, "heading 4", Color.FromArgb(0, 128, 192), Color.White, new Font("Tahoma", 9, FontStyle.Regular), true, StyleStrings.TestoAnteprimaSottoparagrafo, TextStyle.PreviewTextKind.Subparagraph, false, false, false, false));
            //Riferimento
            ListElement.Add(new TextStyle(StyleStrings.DettagliRiferimento, TextStyle.StyleDetailLevel.Reference, "heading 5", Color.White, Color.FromArgb(0, 0, 255), new Font("Arial", 10, FontStyle.Regular), true, StyleStrings.TestoAnteprimaRiferimento, TextStyle.PreviewTextKind.Reference, false, false, false, false));
            //TitoloInSommario
            ListElement.Add(new TextStyle(StyleStrings.DettagliTitoloInSommario, TextStyle.StyleDetailLevel.TitleInSummary, "toc 1", Color.White, Color.Black, new Font("Tahoma", 10, FontStyle.Bold), true, StyleStrings.TestoAnteprimaTitoloInSommario, TextStyle.PreviewTextKind.TitleInSummary, false, false, false, false));
            //SottotitoloInSommario
            ListElement.Add(new TextStyle(StyleStrings.DettagliSottotitoloInSommario, TextStyle.StyleDetailLevel.SubtitleInSummary, "toc 2", Color.White, Color.Black, new Font("Tahoma", 10, FontStyle.Regular), true, StyleStrings.DettagliSottotitoloInSommario, TextStyle.PreviewTextKind.SubtitleInSummary, false, false, false, false));
            //ParagrafoInSommario
            ListElement.Add(new TextStyle(StyleStrings.DettagliParagrafoInSommario, TextStyle.StyleDetailLevel.ParagraphInSummary, "toc 3", Color.White, Color.Black, new Font("Tahoma", 10, FontStyle.Regular), true, StyleStrings.DettagliParagrafoInSommario, TextStyle.PreviewTextKind.ParagraphInSummary, false, false, false, false));
            //Normal
            ListElement.Add(new TextStyle(StyleStrings.DettagliNormal, TextStyle.StyleDetailLevel.Normal, "normal", Color.White, Color.Black, new Font("Tahoma", 11, FontStyle.Regular), true, StyleStrings.TestoCorpo, TextStyle.PreviewTextKind.Normal, false, false, false, false));
            //Tabelle
            ListElement.Add(new TextStyle(StyleStrings.DettagliTabelle, TextStyle.StyleDetailLevel.Table, "tabelle", Color.White, Color.Black, new Font("Tahoma", 9, FontStyle.Regular), true, StyleStrings.DettagliTabelle, TextStyle.PreviewTextKind.Table, false, false, false, false));
        }
        /// <summary>
        /// Copia dell'istanza della classe.
        /// </summary>
        public StyleGroup Clone()
        {
            // ID, Nome, ArchivioOrigine and IdStile are copied from the source group.
            StyleGroup tmp = new StyleGroup() { ID = ID, Nome = Nome, ArchivioOrigine = ArchivioOrigine, IdStile = IdStile };
            // The constructor has already loaded the ten defaults and drawn a new GUID. The
            // initializer replaced that GUID with the source ID, and clearing here keeps the copy
            // from holding the defaults plus the source's styles.
            tmp.ListElement.Clear();

            foreach (TextStyle elemento in ListElement)
            {
                // Each element goes through TextStyle.Clone into the new group's own list, so
                // adding or removing entries in the copy leaves the source's list unchanged.
                tmp.ListElement.Add(elemento.Clone());
            }

            return tmp;
        }

        /// <summary>
        /// Indice dell'istanza dello stile, relativamente all'archivio di origine.
        /// </summary>
        public int ArchivioOrigineIdx
        {
            // Custom gives 0 and Standard gives 1.
            get { return ((int)ArchivioOrigine); }
        }
        /// <summary>
        /// Lettura degli stili da file esterni.
        /// </summary>
        public static StyleGroup FromXml(XmlNode node)
        {
            StyleGroup tmp = new StyleGroup();
            // The defaults are dropped so the list holds only styles read from XML. With a null
            // node, the result keeps a new GUID, Standard, NuovoStile and Heading1, but has an
            // empty list.
            tmp.ListElement.Clear();

            try
            {
                if (node != null)
                {
                    // The ID is taken as stored, so the group keeps the identity it was saved
                    // with.
                    tmp.ID = StyleManager.GetNodeText(node, "ID");
                    // The fallback of 0 maps to Custom.
                    tmp.ArchivioOrigine = (StyleGroup.StyleOrigin)StyleManager.GetNodeInt(node, "ArchivioOrigine", 0);
                    tmp.Nome = StyleManager.GetNodeText(node, "Nome");
                    // Without an IdStile element, the kind stays Heading1 from the constructor and
                    // the name read from XML is kept. With one, kinds Heading1 to Heading6 replace
                    // Nome with the matching StyleStrings name, while Unspecified (0) keeps the
                    // XML name.
                    if (node["IdStile"] != null)
                    {
                        tmp.IdStile = (StyleGroup.StyleKind)StyleManager.GetNodeInt(node, "IdStile", 0);
                        switch (tmp.IdStile)
                        {
                            case StyleGroup.StyleKind.Heading1:
                                tmp.Nome = StyleStrings.NomeStile1;
                                break;

                            case StyleGroup.StyleKind.Heading2:
                                tmp.Nome = StyleStrings.NomeStile2;
                                break;

                            case StyleGroup.StyleKind.Heading3:
                                tmp.Nome = StyleStrings.NomeStile3;
                                break;

                            case StyleGroup.StyleKind.Heading4:
                                tmp.Nome = StyleStrings.NomeStile4;
                                break;

                            case StyleGroup.StyleKind.Heading5:
                                tmp.Nome = StyleStrings.NomeStile5;
                                break;

                            case StyleGroup.StyleKind.Heading6:
                                tmp.Nome = StyleStrings.NomeStile6;
                                break;
                        }
                    }

                    // Each child of ListaStyle becomes one TextStyle, and an empty ListaStyle
                    // gives an empty list. A missing ListaStyle makes SelectSingleNode return
                    // null, so the foreach throws and control lands in the catch below.
                    foreach (XmlNode n in node.SelectSingleNode("ListaStyle"))
                    {
                        tmp.ListElement.Add(TextStyle.FromXmlNode(n));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message is the XML-read error
                // text followed by the original message.
                throw new Exception(MessageTexts.ErroreNellaLetturaDelFileXML + ex.Message);
            }

            return tmp;
        }

        /// <summary>
        /// Scrittura degli stili su file esterni.
        /// </summary>
        public static void ToXml(XmlNode parentNode, StyleGroup styleGroup)
        {
            // The StyleGroup element is filled completely first and only attached to parentNode at
            // the end.
            XmlNode NodeToStore = parentNode.OwnerDocument.CreateNode(XmlNodeType.Element, "StyleGroup", string.Empty);

            StyleManager.AppendElement(NodeToStore, "ID", styleGroup.ID);
            // The origin is stored as its integer, 0 or 1, which is the form FromXml reads back as
            // an int.
            StyleManager.AppendElement(NodeToStore, "ArchivioOrigine", ((int)styleGroup.ArchivioOrigine).ToString());
            // IdStile is not written, so a group read back from this output keeps Heading1 and the
            // stored Nome.
            StyleManager.AppendElement(NodeToStore, "Nome", styleGroup.Nome);

            WriteStyleList(NodeToStore, styleGroup.ListElement);

            XmlNode LOVNode = parentNode.AppendChild(NodeToStore);
        }

        #region Scrittura XML

        /// <summary>
        /// The ListaStyle element is created from the parent's owner document, so it belongs to the
        /// same XmlDocument. Each style adds its own nodes through TextStyle.WriteXmlNode, and then
        /// the list is appended to parentNode. An empty style list still writes an empty
        /// ListaStyle, which FromXml reads back as zero styles.
        /// </summary>
        private static void WriteStyleList(XmlNode parentNode, List<TextStyle> styles)
        {
            XmlNode LOVNode = parentNode.OwnerDocument.CreateNode(XmlNodeType.Element, "ListaStyle", string.Empty);

            foreach (TextStyle styl in styles)
            {
                TextStyle.WriteXmlNode(LOVNode, styl);
            }
            XmlNode NodeStyle = parentNode.AppendChild(LOVNode);
        }

        #endregion
    }
}
