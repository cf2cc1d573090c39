/*
 * Prepares the working data at start-up. It first exports three required containers into their
 * folders, then migrates any user archives left in older formats in the application folder. A
 * missing or unreadable required container stops start-up with an exception. Migration errors, by
 * contrast, are only printed to the console. The old user archive and the old symbol container are
 * exported directly into the user archive folders. From the old model archive only the non-default
 * models are kept, and they are rewritten as a new XML file in the user archive.
 */
using System;

namespace Praticus.DAL
{
    public class PraticusSys
    {
        #region CTor

        public PraticusSys()
        {
        }

        #endregion

        #region Methods  

        /// <summary>
        /// All three containers must be present: ExplodeZendaro throws if one is missing, so the
        /// application cannot start without them.
        /// </summary>
        public static void Initialise()
        {

            //Esplodo le soluzioni di lavoro
            ExplodeZendaro(Global.PathManager.FilePathZendaro, Global.PathManager.FolderPathZendaro);
            ExplodeZendaro(Global.PathManager.FilePathArchivioProgramma, Global.PathManagerArchivioProgramma.FolderPathArchivioProgramma);
            ExplodeZendaro(Global.PathManager.FilePathArchivioUtente, Global.PathManagerArchivioUtente.FolderPathArchivioUtente);

            // Runs after the user archive export, so migrated files land in the folder that export
            // has just filled.
            ConvertiArchivioUtente();

        }

        /// <summary>
        /// Each old file is handled only if it exists, and none is deleted here;
        /// FileSystemManager.CloseDown removes the same three names. A single outer catch covers
        /// all three steps, so an exception in one step skips the later ones.
        /// </summary>
        private static void ConvertiArchivioUtente()
        {
            //verifico se esiste la vechia directory dell'archivio utente e converto in uno sfs
            try
            {
                string old_path = System.IO.Path.Combine(Global.PathManager.FolderPathApplication, "ArchivioPraticus.uprs");
                if (System.IO.File.Exists(old_path))
                {
                    SolFS.SolFileStream solFileStream = new SolFS.SolFileStream(old_path, '/');
                    solFileStream.OpenForRead(SolFS.SolFileStream.FileAccessMode.Open);
                    solFileStream.ExportDirectory(Global.PathManagerArchivioUtente.FolderPathArchivioUtente);
                    solFileStream.CloseDown();
                }

                string old_simboli_path = System.IO.Path.Combine(Global.PathManager.FolderPathApplication, "ArchivioSimboliUtente.zendaro");
                if (System.IO.File.Exists(old_simboli_path))
                {
                    SolFS.SolFileStream solFileStream = new SolFS.SolFileStream(old_simboli_path, '/');
                    solFileStream.OpenForRead(SolFS.SolFileStream.FileAccessMode.Open);
                    solFileStream.ExportDirectory(Global.PathManagerArchivioUtente.FolderPathSimboli);
                    solFileStream.CloseDown();
                }

                string old_modelloper_path = System.IO.Path.Combine(Global.PathManager.FolderPathApplication, "ArchivioModelliNormativa.aprs");
                if (System.IO.File.Exists(old_modelloper_path))
                {
                    //prima lo espando in una directory
                    string folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Global.PathManager.FolderPathTemp, "ArchivioModelliNormativaOld")).FullName;

                    // The old model container is exported into a temporary folder so that its
                    // ModelliPratica.xml can be read from disk.
                    SolFS.SolFileStream solFileStream = new SolFS.SolFileStream(old_modelloper_path, '/');
                    solFileStream.OpenForRead(SolFS.SolFileStream.FileAccessMode.Open);
                    solFileStream.ExportDirectory(folder);
                    solFileStream.CloseDown();

                    //Configuro le proprieta' di default per i tipi di file modello per archivio utente
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    string xmlPathFileName = System.IO.Path.Combine(folder, "ModelliPratica.xml");
                    try
                    {
                        xmlDoc.Load(xmlPathFileName);
                        System.Xml.XmlNode rootXML = xmlDoc.DocumentElement;
                        // The indexer returns the first child element named Modelli, or null. If
                        // it is null, the loop throws and the inner catch skips the model
                        // migration.
                        System.Xml.XmlNode modelliXML = rootXML["Modelli"];
                        System.Collections.Generic.List<Common.ArchivioModelli.ModelloPerStampa> archivioModelliOld = new System.Collections.Generic.List<Common.ArchivioModelli.ModelloPerStampa>();
                        foreach (System.Xml.XmlNode node in modelliXML.ChildNodes)
                        {
                            // Comment nodes are skipped so that only model elements reach
                            // ModelloPerStampa.Load.
                            if (node.NodeType == System.Xml.XmlNodeType.Comment)
                                continue;
                            Common.ArchivioModelli.ModelloPerStampa m = new Common.ArchivioModelli.ModelloPerStampa();
                            m.Load(node);
                            //Se il modello non e' quello di default, lo aggiungo ad un archivio utente (perche' in quello di programma ho gia' tutti i modelli di default)
                            if (!m.Proprieta.IsDefault)
                                archivioModelliOld.Add(m);
                        }
                        // The out arguments replace xmlDoc, xmlPathFileName and rootXML with the
                        // new document, its target path and its root.
                        SalvaModelliPerPraticaArchivioUtenteOld(out xmlDoc, out xmlPathFileName, out rootXML, archivioModelliOld);
                    }
                    catch { }
                    // Runs even when the XML step failed, because the inner catch swallows those
                    // errors. A failed delete falls to the outer catch.
                    System.IO.Directory.Delete(folder, true);
                }
            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }

        /// <summary>
        /// Builds a new document made of an XML declaration, a Root element and a Modelli child
        /// that holds each model's serialised node in list order. It writes the document to the
        /// user archive's model file, replacing any file already there. An empty list still
        /// produces an empty Modelli element.
        /// </summary>
        private static void SalvaModelliPerPraticaArchivioUtenteOld(out System.Xml.XmlDocument xmlDoc, out string xmlPathFileName, out System.Xml.XmlNode xmlNodeRoot, System.Collections.Generic.List<Common.ArchivioModelli.ModelloPerStampa> archivioModelliOld)
        {
            xmlDoc = new System.Xml.XmlDocument();
            xmlPathFileName = Global.PathManagerArchivioUtente.FilePathArchivioModelliCertificazioni;
            System.Xml.XmlDeclaration declaration = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            System.Xml.XmlNode xmlNodeDeclaration = xmlDoc.AppendChild(declaration);
            xmlNodeRoot = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Root", string.Empty);
            System.Xml.XmlNode root = xmlDoc.AppendChild(xmlNodeRoot);
            System.Xml.XmlNode modelliNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Modelli", string.Empty);
            foreach (Common.ArchivioModelli.ModelloPerStampa m in archivioModelliOld)
            {
                System.Xml.XmlNode nodeM = modelliNode.AppendChild(m.Save(xmlDoc));
            }
            xmlNodeRoot.AppendChild(modelliNode);
            xmlDoc.Save(xmlPathFileName);
        }
        /// <summary>
        /// Throws a SystemException naming the application and the file when the file is missing.
        /// Any failure while clearing the read-only flag, opening or exporting is rethrown as a
        /// SystemException that names the file, without the original exception attached.
        /// </summary>
        private static void ExplodeZendaro(string fileToExplode, string folderToExplode)
        {
            if (!System.IO.File.Exists(fileToExplode))
                throw new SystemException
                    (string.Format("{0} NON installato correttamente. Il file {1} non è presente", Global.Core.ApplicationInfo.ApplicationNameForLabel, fileToExplode));

            try
            {
                // Setting Normal also clears every other attribute of the file, not only ReadOnly.
                if ((System.IO.File.GetAttributes(fileToExplode) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                {
                    System.IO.File.SetAttributes(fileToExplode, System.IO.FileAttributes.Normal);
                }
                SolFS.SolFileStream solFileStream = new SolFS.SolFileStream(fileToExplode, '/');
                solFileStream.OpenForRead(SolFS.SolFileStream.FileAccessMode.Open);
                solFileStream.ExportDirectory(folderToExplode);
                solFileStream.CloseDown();
            }
            catch
            {
                throw new SystemException
                    (string.Format("Impossibile creare la soluzione a partire dal file {0}", fileToExplode));
            }
        }

        #endregion
    }
}
