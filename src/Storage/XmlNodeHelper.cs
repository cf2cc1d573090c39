using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;

namespace Storage
{
    /// <summary>
    /// Operatore di mappatura da nodo XML => oggetto e viceversa
    /// </summary>
    public static class XmlNodeHelper
    {
        /// <summary>
        /// Utilizzato per la formatazione del valore numerico
        /// </summary>
        public static readonly System.Globalization.CultureInfo ItalianCulture = new System.Globalization.CultureInfo("it-IT");
        /// <summary>
        /// Utilizza il formato impostato per definire le date
        /// </summary>
        public static readonly string DateTimeFormat = "dd/MM/yyyy HH:mm:ss";

        /// <summary>
        /// These separators are set once, before any member is used, and every value written or
        /// read here goes through them. Changing any of them changes the text of newly saved data
        /// and stops existing files from parsing.
        /// </summary>
        static XmlNodeHelper()
        {
            //Utilizza le regole di formattazione utilizzate nella lingua italiana


            // ========== DA NON CAMBIARE ===============

            //Forza i simboli da utilizzare per i numeri interi e decimali, le date e le ore
            //E' OBBLIGATORIO DEFINIRE SEMPRE COME SEPARATORE DEI DECIMALI IL PUNTO !!!
            ItalianCulture.NumberFormat.NumberDecimalSeparator = ".";
            // The default "G" and "R" formats used by the writers never insert group separators,
            // so this mainly affects what the parsers accept.
            ItalianCulture.NumberFormat.NumberGroupSeparator = " ";
            // In the custom format "dd/MM/yyyy HH:mm:ss" the "/" is replaced by this separator, so
            // dates are written with slashes.
            ItalianCulture.DateTimeFormat.DateSeparator = "/";
            // The ":" in DateTimeFormat is also replaced by this separator, so times are stored as
            // "HH.mm.ss", e.g. 14.05.09, not with colons. The readers use the same culture, so
            // both sides agree.
            ItalianCulture.DateTimeFormat.TimeSeparator = ".";
        }


        #region Metodi per la lettura di dati da un nodo XML aPARAM

        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo STRING
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static string ReadString(XmlNode node, string tag)
        {
            return ReadString(node, tag, string.Empty);
        }

        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo STRING
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se il sottonodo è assente</param>
        public static string ReadString(XmlNode node, string tag, string defaultValue)
        {
            string out1 = defaultValue;
            // A null node is reported as FormatException, not ArgumentNullException, in every
            // element reader. Callers catching FormatException also catch this case.
            if (node == null)
                throw new FormatException(XmlNodeErrors.NodoXmlNull);
            // The indexer returns the first child element with this name, or null if there is
            // none.
            XmlNode nodoSub = node[tag];
            // Present but empty text returns "", not defaultValue.
            if (nodoSub != null)
                out1 = nodoSub.InnerText;
            return out1;
        }

        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo BOOL
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static bool ReadBool(XmlNode node, string tag)
        {
            return ReadBool(node, tag, false);
        }

        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo BOOL
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se il sottonodo è assente o vuoto</param>
        public static bool ReadBool(XmlNode node, string tag, bool defaultValue)
        {
            var out1 = defaultValue;
            if (node == null)
                throw new FormatException(XmlNodeErrors.NodoXmlNull);
            XmlNode nodoSub = node[tag];
            if (nodoSub != null) {
                // Empty text counts as missing and keeps the default. Only non-empty text that is
                // not true or false throws.
                if (!string.IsNullOrEmpty(nodoSub.InnerText)) {
                    try {
                        out1 = bool.Parse(nodoSub.InnerText);
                    }
                    catch (FormatException) {
                        throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotBool_pNodo_pTesto, tag, nodoSub.InnerText));
                    }
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo INT
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static int ReadInt(XmlNode node, string tag)
        {
            return ReadInt(node, tag, 0);
        }

        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo INT
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se il sottonodo è assente o vuoto</param>
        public static int ReadInt(XmlNode node, string tag, int defaultValue)
        {
            var out1 = defaultValue;
            if (node == null)
                throw new FormatException(XmlNodeErrors.NodoXmlNull);
            XmlNode nodoSub = node[tag];
            if (nodoSub != null) {
                // Empty text keeps the default. Bad text and out-of-range values are re-thrown
                // with the tag and the text in the message.
                if (!string.IsNullOrEmpty(nodoSub.InnerText)) {
                    try {
                        // No culture is passed here, so the current culture's sign symbols apply.
                        // The writer uses ItalianCulture.
                        out1 = int.Parse(nodoSub.InnerText);
                    }
                    catch (FormatException) {
                        throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotInt_pNodo_pTesto, tag, nodoSub.InnerText));
                    }
                    catch (OverflowException) {
                        throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, nodoSub.InnerText));
                    }
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo UINT
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static uint ReadUInt(XmlNode node, string tag)
        {
            // This reader has no default overload: a missing or empty child gives 0.
            uint out1 = 0;
            if (node == null)
                throw new FormatException(XmlNodeErrors.NodoXmlNull);
            XmlNode nodoSub = node[tag];
            if (nodoSub != null) {
                if (!string.IsNullOrEmpty(nodoSub.InnerText)) {
                    try {
                        // Negative text such as "-1" raises OverflowException, which is re-thrown
                        // with the tag and the text.
                        out1 = uint.Parse(nodoSub.InnerText);
                    }
                    catch (FormatException) {
                        throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotUInt_pNodo_pTesto, tag, nodoSub.InnerText));
                    }
                    catch (OverflowException) {
                        throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, nodoSub.InnerText));
                    }
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo F32 (utilizza la cultura italiana con il punto decimale)
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static double ReadDouble(XmlNode node, string tag)
        {
            return ReadDouble(node, tag, 0);
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo F32 (utilizza la cultura italiana con il punto decimale)
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se il sottonodo è assente o vuoto</param>
        public static double ReadDouble(XmlNode node, string tag, double defaultValue)
        {
            var out1 = defaultValue;
            if (node == null)
                throw new FormatException(XmlNodeErrors.NodoXmlNull);
            XmlNode nodoSub = node[tag];
            if (nodoSub != null) {
                if (!string.IsNullOrEmpty(nodoSub.InnerText)) {
                    // A malformed number here gives NaN instead of an exception, unlike the int,
                    // uint and decimal readers. Callers have to test for NaN to notice bad data.
                    try {
                        out1 = double.Parse(nodoSub.InnerText, ItalianCulture);
                    }
                    catch (FormatException) {
                        out1 = Double.NaN;
                    }
                    catch (OverflowException) {
                        throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, nodoSub.InnerText));
                    }
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo F64 (utilizza la cultura italiana con il punto decimale)
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static decimal ReadDecimal(XmlNode node, string tag)
        {
            // A missing or empty child gives 0m.
            decimal out1 = new decimal();
            if (node == null)
                throw new FormatException(XmlNodeErrors.NodoXmlNull);
            XmlNode nodoSub = node[tag];
            if (nodoSub != null) {
                if (!string.IsNullOrEmpty(nodoSub.InnerText)) {
                    try {
                        // Parsed with the dot-decimal culture, so "12.50" reads as 12.50 and keeps
                        // its scale of two decimals.
                        out1 = decimal.Parse(nodoSub.InnerText, ItalianCulture);
                    }
                    catch (FormatException) {
                        throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotDouble_pNodo_pTesto, tag, nodoSub.InnerText));
                    }
                    catch (OverflowException) {
                        throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, nodoSub.InnerText));
                    }
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo COLOR
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static Color ReadColor(XmlNode node, string tag)
        {
            // A missing or empty child gives 0, i.e. ARGB 0, which is fully transparent black, not
            // an opaque colour.
            return Color.FromArgb(ReadInt(node, tag));
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo DATE (utilizza la data estesa)
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static DateTime ReadDateTime(XmlNode node, string tag)
        {
            var out1 = DateTime.MinValue;
            if (node == null)
                throw new FormatException(XmlNodeErrors.NodoXmlNull);
            // Only a missing child gives the default. A child that is present but empty or in any
            // other layout makes ParseExact throw FormatException, with no wrapping.
            XmlNode nodoSub = node[tag];
            if (nodoSub != null)
                out1 = DateTime.ParseExact(nodoSub.InnerText, DateTimeFormat, ItalianCulture);
            return out1;
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo DATE (utilizza la data estesa)
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se il sottonodo è assente</param>
        public static DateTime ReadDateTime(XmlNode node, string tag, DateTime defaultValue)
        {
            var out1 = defaultValue;
            if (node == null)
                throw new FormatException(XmlNodeErrors.NodoXmlNull);
            // As in the overload above, an empty child throws and does not fall back to
            // defaultValue.
            XmlNode nodoSub = node[tag];
            if (nodoSub != null)
                out1 = DateTime.ParseExact(nodoSub.InnerText, DateTimeFormat, ItalianCulture);
            return out1;
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo GUID
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static Guid ReadGuid(XmlNode node, string tag, Guid defaultValue)
        {
            var out1 = defaultValue;
            if (node == null)
                throw new FormatException(XmlNodeErrors.NodoXmlNull);
            XmlNode nodoSub = node[tag];
            if (nodoSub != null) {
                // Empty text keeps the default. Non-empty text that is not a Guid makes the
                // constructor throw its own FormatException, without the tag in the message.
                if (!string.IsNullOrEmpty(nodoSub.InnerText)) {
                    out1 = new Guid(nodoSub.InnerText);
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore del nodo indicato ad un nodo XML di tipo IMAGE (codificato come stringa Base64)
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Sottonodo contenente l'informazione richiesta</param>
        public static Image ReadImage(XmlNode node, string tag)
        {
            // The child holds Base64 image data, not a path. Missing or empty text gives null, and
            // text that is not valid Base64 makes FromBase64String throw.
            string pathImmagine = ReadString(node, tag);
            if (!string.IsNullOrEmpty(pathImmagine))
                return ConvertStringInImage(pathImmagine);
            else
                return null;
        }


        /// <summary>
        /// Converte un'immagine in stringa Base64.
        /// Genera una stringa Base64 rappresentante l’immagine segnalata utilizzando il formato segnalato.
        /// </summary>
        /// <param name="img">Immagine</param>
        /// <param name="format">Formato dell’immagine <example>Esempio: System.Drawing.Imaging.ImageFormat.Png</example></param>
        /// <returns>Restituisce la stringa Base64 dell'immagine</returns>
        static string ConvertImageInString(Image img, System.Drawing.Imaging.ImageFormat format)
        {
            string strBase64;
            using (var ms = new MemoryStream()) {
                // The image is re-encoded in the given format, so the stored bytes can differ from
                // the original file.
                img.Save(ms, format);   // Salva l’immagine nel MemoryStream in memoria utilizzando il formato segnalato
                                        // Restituisce una stringa Base64 utilizzando i dati binari nell’array di byte segnalato
                strBase64 = Convert.ToBase64String(ms.ToArray());
            }
            return strBase64;
        }
        static Image ConvertStringInImage(string stringa)
        {
            // The MemoryStream is deliberately not disposed, because an Image created by GDI+
            // keeps reading from its source stream for as long as the image lives.
            byte[] imageArray = Convert.FromBase64String(stringa);
            MemoryStream ms = new MemoryStream(imageArray, 0, imageArray.Length);
            ms.Write(imageArray, 0, imageArray.Length);
            return System.Drawing.Image.FromStream(ms, true);
        }


        /// <summary>
        /// Carica un'immagine da un percorso file.
        /// </summary>
        /// <param name="PathAndFile"></param>
        /// <returns>Restituisce l'immagine caricata o null nel caso che il caricamento abbia generato un errore</returns>
        public static Image LoadImageFile(string PathAndFile)
        {
            if (File.Exists(PathAndFile)) {
                // Any failure, such as a locked file, bad image data or missing rights, is
                // swallowed and gives null. So null means either the file is absent or it could
                // not be loaded.
                try {
                    // Clears read-only and similar flags first. FileMode.Open without an access
                    // argument asks for read/write access, which a read-only file would refuse.
                    File.SetAttributes(PathAndFile, FileAttributes.Normal);
                    using (var fs = new FileStream(PathAndFile, FileMode.Open)) {
                        using (var br = new BinaryReader(fs)) {
                            // The whole file is read into memory and the FileStream is closed when
                            // the method returns, so the file is not kept locked.
                            var ms = new MemoryStream(br.ReadBytes((int)fs.Length));
                            return Image.FromStream(ms);
                        }
                    }
                }
                catch {
                    return null;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Utilizzato per accedere alla funzione CreateNode del documento proprietario (OwnerDocument)
        /// </summary>
        /// <param name="root">Nodo root che contiene il sottonodo</param>
        /// <param name="tag">Nome del nodo da creare</param>
        public static XmlNode CreateElement(XmlNode root, string tag)
        {
            // root must belong to a document. If root is the XmlDocument itself, OwnerDocument is
            // null and this throws NullReferenceException. The element is created with no
            // namespace and is not attached; the caller appends it.
            return root.OwnerDocument.CreateNode(XmlNodeType.Element, tag, "");
        }


        /// <summary>
        /// Aggiunge al nodo indicato un attributo di tipo STRING
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare all' attributo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteAttribute(XmlNode root, string tag, string valore)
        {
            // XmlAttributeCollection.Append replaces an attribute with the same name, so writing a
            // tag twice keeps only the last value.
            XmlAttribute attribute1 = root.OwnerDocument.CreateAttribute(tag);
            attribute1.Value = valore;
            root.Attributes.Append(attribute1);
        }


        /// <summary>
        /// Aggiunge al nodo indicato un attributo di tipo F32 utilizzando la cultura italiana con il punto decimale
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare all' attributo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteAttribute(XmlNode root, string tag, double valore)
        {
            WriteAttribute(root, tag, valore.ToString(ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un attributo di tipo BOOL
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare all' attributo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteAttribute(XmlNode root, string tag, bool valore)
        {
            WriteAttribute(root, tag, valore.ToString(ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un attributo di tipo F64 utilizzando la cultura italiana con il punto decimale
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare all' attributo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteAttribute(XmlNode root, string tag, decimal valore)
        {
            WriteAttribute(root, tag, valore.ToString(ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un attributo di tipo INT
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare all' attributo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteAttribute(XmlNode root, string tag, int valore)
        {
            WriteAttribute(root, tag, valore.ToString(ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un attributo di tipo UINT
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare all' attributo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteAttribute(XmlNode root, string tag, uint valore)
        {
            WriteAttribute(root, tag, valore.ToString(ItalianCulture));
        }

        /// <summary>
        /// Aggiunge al nodo indicato un attributo di tipo GUID
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare all' attributo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteAttribute(XmlNode root, string tag, Guid valore)
        {
            // Guid.ToString uses the default "D" layout, 32 hex digits in hyphenated groups, which
            // new Guid(string) accepts.
            WriteAttribute(root, tag, valore.ToString());
        }

        /// <summary>
        /// Aggiunge al nodo indicato un attributo di tipo COLOR
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare all' attributo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteAttribute(XmlNode root, string tag, Color valore)
        {
            WriteAttribute(root, tag, valore.ToArgb().ToString(ItalianCulture));
        }

        /// <summary>
        /// Aggiunge al nodo indicato un attributo di tipo DATE (utilizza la data estesa)
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare all' attributo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteAttribute(XmlNode root, string tag, DateTime valore)
        {
            // Same text layout as the element writer, so ReadAttributeDateTime reads it back.
            WriteAttribute(root, tag, valore.ToString(DateTimeFormat, ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore STRING segnalato; se il valore è nullo o vuoto il sottonodo resta vuoto
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, string valore)
        {
            // Elements are always appended, never replaced. Writing the same tag twice leaves two
            // children, and every reader here uses node[tag], which returns only the first.
            var nodoSub = CreateElement(root, tag);
            // A null or empty value gives an empty element. ReadString then returns "" and not its
            // default, while the typed readers treat the empty text as missing.
            if (!string.IsNullOrEmpty(valore)) {
                nodoSub.InnerText = valore;
            }
            XmlNode newChild = root.AppendChild(nodoSub);
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore Guid segnalato
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, Guid valore)
        {
            WriteElement(root, tag, valore.ToString());
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore BOOL segnalato
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, bool valore)
        {
            // bool.ToString gives "True" or "False". bool.Parse reads them back and ignores case.
            WriteElement(root, tag, valore.ToString(ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore INT segnalato
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, int valore)
        {
            WriteElement(root, tag, valore.ToString(ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore UINT segnalato
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, uint valore)
        {
            WriteElement(root, tag, valore.ToString(ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore F32 segnalato
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, double valore)
        {
            WriteElement(root, tag, valore.ToString(ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore F64 segnalato
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, decimal valore)
        {
            WriteElement(root, tag, valore.ToString(ItalianCulture));
        }
        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore DATE segnalato
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, DateTime valore)
        {
            // Written in DateTimeFormat with the separators forced in the static constructor, so
            // it matches what ReadDateTime expects. The Kind of the value is not stored.
            WriteElement(root, tag, valore.ToString(DateTimeFormat, ItalianCulture));
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore COLOR segnalato
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, Color valore)
        {
            // The colour is stored as its signed 32-bit ARGB value: opaque red (A=255, R=255, G=0,
            // B=0) becomes -65536, and opaque white becomes -1.
            WriteElement(root, tag, valore.ToArgb().ToString(ItalianCulture));
        }
        

        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente il valore dell' IXmlPersistable segnalato, nessuna azione se il valore è nullo
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteElement(XmlNode root, string tag, IXmlPersistable valore)
        {
            if (valore != null) {
                // The child is filled by Save while still detached and is appended only
                // afterwards. A null value writes nothing at all, so on reading the tag is simply
                // absent.
                XmlNode nodoSub = CreateElement(root, tag);
                valore.Save(nodoSub);
                XmlNode newChild = root.AppendChild(nodoSub);
            }
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente una lista di valori IXmlPersistable segnalato
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valori">Valori da memorizzare</param>
        /// <param name="tag_node">Nome dei sottonodi da memorizzare</param>
        public static void WriteElementList(XmlNode root, string tag, List<IXmlPersistable> valori, string tag_node)
        {
            // An empty list still writes the empty container element. A null list throws before
            // anything is appended to root.
            var subNode = CreateElement(root, tag);
            foreach (var item in valori) {
                // CreateElement only uses subNode's OwnerDocument, so the item nodes belong to the
                // same document as root.
                var nodoSub = CreateElement(subNode, tag_node);
                item.Save(nodoSub);
                XmlNode newChild = subNode.AppendChild(nodoSub);
            }
            XmlNode newChild2 = root.AppendChild(subNode);
        }


        /// <summary>
        /// Aggiunge al nodo indicato un sottonodo contenente l'Image segnalata, codificata in PNG come stringa Base64
        /// </summary>
        /// <param name="root">Nodo dove inserire le informazioni</param>
        /// <param name="tag">Nome da associare al sottonodo</param>
        /// <param name="valore">Valore da memorizzare</param>
        public static void WriteImage(XmlNode root, string tag, Image valore)
        {
            // Always encoded as PNG whatever the source format. A null image throws inside
            // ConvertImageInString.
            WriteElement(root, tag, ConvertImageInString(valore, System.Drawing.Imaging.ImageFormat.Png));
        }
        
        #endregion

        #region Metodi per la lettura di dati da un nodo XML aATTRIBUTE

        /// <summary>
        /// Carica il valore dell'attributo indicato ad un nodo XML di tipo STRING
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Attributo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se l'attributo è assente</param>
        public static string ReadAttribute(XmlNode node, string tag, string defaultValue = null)
        {
            var out1 = defaultValue;
            // No null check here: a null node throws NullReferenceException, and so does a node
            // kind whose Attributes is null.
            XmlAttribute attribute1 = node.Attributes[tag];
            if (attribute1 != null) {
                // An empty attribute value is returned as "" and not replaced by defaultValue.
                out1 = attribute1.Value;
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore dell'attributo indicato ad un nodo XML di tipo GUID
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Attributo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se l'attributo è assente o vuoto</param>
        public static Guid ReadAttributeGuid(XmlNode node, string tag, Guid defaultValue)
        {
            var out1 = defaultValue;
            // Reads through ReadAttribute, so an absent or empty attribute keeps defaultValue.
            string attribute1 = ReadAttribute(node, tag, null);
            if (!string.IsNullOrEmpty(attribute1)) {
                try {
                    out1 = new Guid(attribute1);
                }
                catch (FormatException) {
                    throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotInt_pNodo_pTesto, tag, attribute1));
                }
                catch (OverflowException) {
                    throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, attribute1));
                }
            }

            return out1;
        }


        /// <summary>
        /// Carica il valore dell'attributo indicato ad un nodo XML di tipo F32 (utilizza la cultura italiana con il punto decimale)
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Attributo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se l'attributo è assente o vuoto</param>
        public static double ReadAttributeDouble(XmlNode node, string tag, double defaultValue = 0)
        {
            var out1 = defaultValue;
            var attribute1 = ReadAttribute(node, tag, null);
            if (!string.IsNullOrEmpty(attribute1)) {
                try {
                    // Same rule as the element reader: text that is not a number gives NaN, and
                    // only an out-of-range value throws.
                    out1 = double.Parse(attribute1, ItalianCulture);
                }
                catch (FormatException) {
                    out1 = double.NaN;
                }
                catch (OverflowException) {
                    throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, attribute1));
                }
            }

            return out1;
        }


        /// <summary>
        /// Carica il valore dell'attributo indicato ad un nodo XML di tipo INT
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Attributo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se l'attributo è assente o vuoto</param>
        public static int ReadAttributeInt(XmlNode node, string tag, int defaultValue = 0)
        {
            var out1 = defaultValue;
            var attribute1 = ReadAttribute(node, tag, null);
            if (!string.IsNullOrEmpty(attribute1)) {
                try {
                    // Parsed with the dot-decimal culture used by the attribute writers.
                    out1 = int.Parse(attribute1, ItalianCulture);
                }
                catch (FormatException) {
                    throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotInt_pNodo_pTesto, tag, attribute1));
                }
                catch (OverflowException) {
                    throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, attribute1));
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore dell'attributo indicato ad un nodo XML di tipo BOOL
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Attributo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se l'attributo è assente o vuoto</param>
        public static bool ReadAttributeBool(XmlNode node, string tag, bool defaultValue = false)
        {
            var out1 = defaultValue;
            var attribute1 = ReadAttribute(node, tag, null);
            if (!string.IsNullOrEmpty(attribute1)) {
                try {
                    // bool.Parse ignores case and surrounding white space, so "true", "TRUE" and "
                    // True " all read as true.
                    out1 = bool.Parse(attribute1);
                }
                catch (FormatException) {
                    throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotInt_pNodo_pTesto, tag, attribute1));
                }
                catch (OverflowException) {
                    throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, attribute1));
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore dell'attributo indicato ad un nodo XML di tipo F64 (utilizza la cultura italiana con il punto decimale)
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Attributo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se l'attributo è assente o vuoto</param>
        public static decimal ReadAttributeDecimal(XmlNode node, string tag, decimal defaultValue = 0)
        {
            var out1 = defaultValue;
            var attribute1 = ReadAttribute(node, tag, null);
            if (!string.IsNullOrEmpty(attribute1)) {
                try {
                    out1 = decimal.Parse(attribute1, ItalianCulture);
                }
                catch (FormatException) {
                    throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotInt_pNodo_pTesto, tag, attribute1));
                }
                catch (OverflowException) {
                    throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, attribute1));
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore dell'attributo indicato ad un nodo XML di tipo DATE (utilizza la data estesa)
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Attributo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se l'attributo è assente o vuoto</param>
        public static DateTime ReadAttributeDateTime(XmlNode node, string tag, DateTime defaultValue)
        {
            var out1 = defaultValue;
            var attribute1 = ReadAttribute(node, tag, null);
            // Unlike the element readers, an empty attribute returns defaultValue here. Only
            // non-empty text in the wrong layout throws.
            if (!string.IsNullOrEmpty(attribute1)) {
                try {
                    out1 = DateTime.ParseExact(attribute1, DateTimeFormat, ItalianCulture);
                }
                catch (FormatException) {
                    throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotInt_pNodo_pTesto, tag, attribute1));
                }
                catch (OverflowException) {
                    throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, attribute1));
                }
            }
            return out1;
        }


        /// <summary>
        /// Carica il valore dell'attributo indicato ad un nodo XML di tipo COLOR
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Attributo contenente l'informazione richiesta</param>
        public static Color ReadAttributeColor(XmlNode node, string tag)
        {
            // As for elements, a missing or empty attribute gives ARGB 0, transparent black.
            return Color.FromArgb(ReadAttributeInt(node, tag, 0));
        }


        /// <summary>
        /// Carica il valore dell'attributo indicato ad un nodo XML di tipo UINT
        /// </summary>
        /// <param name="node">Nodo XML dal quale estrarre le informazioni richieste</param>
        /// <param name="tag">Attributo contenente l'informazione richiesta</param>
        /// <param name="defaultValue">Valore restituito se l'attributo è assente o vuoto</param>
        public static uint ReadAttributeUInt(XmlNode node, string tag, uint defaultValue = 0)
        {
            var out1 = defaultValue;
            var attribute1 = ReadAttribute(node, tag, null);
            if (!string.IsNullOrEmpty(attribute1)) {
                try {
                    // Negative text raises OverflowException, which is re-thrown with the tag and
                    // the text.
                    out1 = uint.Parse(attribute1);
                }
                catch (FormatException) {
                    throw new FormatException(string.Format(XmlNodeErrors.NodoXmlNotUInt_pNodo_pTesto, tag, attribute1));
                }
                catch (OverflowException) {
                    throw new OverflowException(string.Format(XmlNodeErrors.NodoXmlOverflowInt_pNodo_pTesto, tag, attribute1));
                }
            }

            return out1;
        }

        #endregion
    }
}
