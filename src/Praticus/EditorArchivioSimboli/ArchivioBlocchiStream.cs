/*
 * Reads and writes a symbol block archive as an XML file whose root element must be named
 * ArchivioSimboli. Saving requires an existing, valid file: it loads the file, checks the root,
 * replaces the root's contents with the archive and writes the file back. The declaration and root
 * element therefore come from the existing file. Failures are reported as exceptions with Italian
 * messages, not as a false return.
 */
using System;

namespace Praticus.EditorArchivioSimboli
{
    public class ArchivioBlocchiStream
    {
        public ArchivioBlocchiStream()
        {

        }

        /// <summary>
        /// The outer catch wraps the inner messages again, so a missing file surfaces as
        /// "Impossibile salvare il file: Impossibile caricare il file: ...". Returns true only when
        /// no exception occurred.
        /// </summary>
        public static bool Save(ArchivioBlocchi archivio, string filePath)
        {
            //Metodo che salva il file xml
            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

                try
                {
                    xmlDoc.Load(filePath);
                }
                catch (Exception exc)
                {
                    throw new Exception("Impossibile caricare il file: " + exc.Message);
                }

                System.Xml.XmlNode rootXML = xmlDoc.DocumentElement;
                if (rootXML == null)
                {
                    throw new Exception("File non valido");
                }

                if (rootXML.Name != "ArchivioSimboli")
                {
                    throw new Exception("Nodo assente");
                }
                // RemoveAll clears the root's attributes as well as its children before the blocks
                // are written.
                rootXML.RemoveAll();
                archivio.Save(rootXML);

                // FileMode.Create truncates the existing file before the document is written.
                System.IO.FileStream fileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
                xmlDoc.Save(fileStream);
                fileStream.Close();
                fileStream = null;
            }
            catch (Exception exc)
            {
                throw new Exception("Impossibile salvare il file: " + exc.Message);
            }

            return true;
        }
        /// <summary>
        /// Makes the same root checks as Save, but a missing document element gives a different
        /// message. Errors from loading blocks are rethrown with their message only.
        /// </summary>
        public static ArchivioBlocchi Load(string filePath)
        {
            //Metodo che carica il file xml
            ArchivioBlocchi archivio = new ArchivioBlocchi();

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

            try
            {
                xmlDoc.Load(filePath);
            }
            catch (Exception exc)
            {
                throw new Exception("Impossibile caricare il file: " + exc.Message);
            }

            System.Xml.XmlNode rootXML = xmlDoc.DocumentElement;
            if (rootXML == null)
            {
                throw new Exception("Nodo non valido");
            }

            if (rootXML.Name != "ArchivioSimboli")
            {
                throw new Exception("Nodo assente");
            }

            try
            {
                archivio.Load(rootXML);

            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

            return archivio;
        }
    }
}
