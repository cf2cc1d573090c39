namespace Praticus.Biz
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;
    using Praticus.Common;
    using Praticus.Common.ArchivioModelli;
    using Praticus.Common.DataElements;
    using Praticus.Common.Elettrico;
    using Praticus.Common.Enums;
    using Praticus.Common.Termoidraulico;
    using Praticus.EditorArchivioSimboli;
    using Praticus.Forms;
    using Praticus.Global;
    using Praticus.Resources;
    using VectorDraw.Professional.vdObjects;

    /// <summary>
    /// Classe che contiene la conversione di un Documento da una versione ad una successiva.
    /// <para>In questa classe vengono "accumulate" tutte le operazioni di conversione del formato dei dati dei documenti.</para>
    /// <para>In presenza di modifiche di qualsiasi genere alla struttura dati di un documento, una nuova versione di Praticus diventa incompatibile con le precedenti.</para>
    /// <para>Quando cioè, per una qualsing, qualsiasi modifica dei dati non venisse più riconosciuta dalle versioni precedenti la lettura, la stampa o l'editing di un documento, sarà necessario "trasformare" il documento elaborato ad opera di quella versione, in una versione successiva modificata per l'utilizzo della nuona versione del programma, <i>integrando</i> il documento con i dati della versione precedente.</para>
    /// Per fare questo il metodo <see cref="DocConverter.ConvertiDocumento"/> verrà integrato con degli specifici metodi che implementano la conversione da una versione ad una seguente.
    /// E' quindi molto importante che con l'evoluzione del programma si memorizzi nel distribuibile l'archivio dei modelli (certificazioni, stampe, computo) della versione attuale corrente per poterci accedere nei metodi <c>ConvertDocToVersioneX</c>.
    /// </summary>
    public static class DocConverter
    {
        #region Methods (1)

        // Public Methods (1) 

        /// <summary>
        /// Metodo chiamabile per convertire il documento passato come paramtro del formato del documento di una certa versione ad un altra.
        /// <para>Questo metodo viene chiamato all'apertura di un documento realizzato da una versione di Praticus precedente alla versione corrente.</para>
        /// </summary>
        /// <param name="conversione">Oggetto che contiene i dati sulla versione di origine e destinazione del documento da convertire.</param>
        /// <param name="docManager">Oggetto DocManager contesto del documento da convertire.</param>
        public static void ConvertiDocumento(DocManager docManager, ConversioneFormato conversione)
        {
            Documento documento = docManager.Documento;

            decimal versioneDocumento = conversione.VersioneOrigineDocumento;
            decimal versioneCorrente = conversione.VersioneDestinazioneDocumento;

            // This step has no check on the destination version, so every document older than 7.00
            // goes through it. Each later step runs only when the source is below its threshold
            // and the destination reaches it, and steps run in ascending order. For example, 9.50
            // to 11.02 runs 10a, 10b, 11a and 11b.
            if (versioneDocumento < 7.00m)
            {
                ConvertDocToVersione7a(docManager, documento);
            }

            // Steps build on each other. 9.01 assumes the symbol archives and print templates that
            // 7a prepares, so the order of these blocks must not change.
            if (versioneDocumento < 9.01m && versioneCorrente >= 9.01m)
            {
                ConvertDocToVersione9(conversione, documento);
            }

            if (versioneDocumento < 10.01m && versioneCorrente >= 10.01m)
            {
                ConvertDocToVersione10a(docManager, documento, conversione);
            }

            if (versioneDocumento < 10.02m && versioneCorrente >= 10.02m)
            {
                ConvertDocToVersione10b(docManager, documento);
            }

            if (versioneDocumento < 11.01m && versioneCorrente >= 11.01m)
            {
                ConvertDocToVersione11a(docManager, documento);
            }

            if (versioneDocumento < 11.02m && versioneCorrente >= 11.02m)
            {
                ConvertDocToVersione11b(docManager, documento);
            }

            if (versioneDocumento < 11.03m && versioneCorrente >= 11.03m)
            {
                ConvertDocToVersione11c(docManager, documento);
            }

            if (versioneDocumento < 12.01m && versioneCorrente >= 12.01m)
            {
                ConvertDocToVersione12a(docManager, documento);
            }

            // Thresholds are decimals, so 10.10 counts as above 10.02. A new step needs a strictly
            // ascending threshold and a block appended after the last one.
            if (versioneDocumento < 13.01m && versioneCorrente >= 13.01m)
            {
                ConvertDocToVersione13a(documento);
            }
        }

        #endregion Methods

        #region Methods (14) 

        // Private Methods (13) 

        /// <summary>
        /// Metodo di conversione di documento dalla versione 0 a 7.a
        /// <para>Crea la cartella Immagini del documento e carica l'archivio componenti.</para>
        /// <para>Estrae gli archivi simboli XML e VDCL mancanti dall'archivio simboli vuoto.</para>
        /// <para>Aggiorna i modelli di stampa e le tavole delle certificazioni.</para>
        /// </summary>
        /// <param name="docManager">Oggetto DocManager contesto del documento da convertire.</param>
        /// <param name="documento">Documento da convertire.</param>
        private static void ConvertDocToVersione7a(DocManager docManager, Documento documento)
        {
            // Genero la cartella Immagini
            if (!File.Exists(docManager.FolderPathImmagini))
            {
                DirectoryInfo folderImmagini = Directory.CreateDirectory(docManager.FolderPathImmagini);
            }

            // Chiamo il caricamento dell'archivio componenti per scatenare la conversione da /data/fileXml a /ArchivioSimboli.
            docManager.CaricaArchivioComponenti();

            // Questa chiamata mi serve per aprire l'archivio simboli per le conversioni di formato dei file contenuti all'interno.
            ZendaRo.Data.cDataSourceZendaRo source = new ZendaRo.Data.cDataSourceZendaRo(PathManagerZendaro.FileEmpty, '/');

            // Devo aprire l'archivio solo in lettura altrimenti mi viene generato il data.mdb e non il Praticus.mdb
            source.CreatePrivateAccessRDO(ZendaRo.Data.cDataSourceZendaRo.AccessRDO.ReadOnly);

            // Inizializzo la cartella Archivio simbli cosi Export sarà in grado di copiare i file correttamente.
            if (!Directory.Exists(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboli)))
            {
                DirectoryInfo folderSimb = Directory.CreateDirectory(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboli));
            }

            // Archivio Architettonico
            if (!File.Exists(documento.FilePathArchivioSimboliArchitettonicoXML))
            {
                // Devo generare la cartella di destinazione altrimenti via codice non me le crea.
                if (!Directory.Exists(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliArchitettonico)))
                {
                    DirectoryInfo folderSimbArc = Directory.CreateDirectory(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliArchitettonico));
                }

                // The XML and VDCL of each discipline are exported together and only when the XML
                // is missing. An existing XML with a missing VDCL is left as it is.
                source.ExportFile(Praticus.Resources.FileDoc.FileArchitettonicoArchivioSimboli_XML, documento.FilePathArchivioSimboliArchitettonicoXML);
                bool bToDel = source.ExportFile(Praticus.Resources.FileDoc.FileArchitettonicoArchivioSimboli_VDCL, documento.FilePathArchivioSimboliArchitettonicoVDCL);
            }

            // Archivio Elettrico
            if (!File.Exists(documento.FilePathArchivioSimboliElettriciXML))
            {
                // Devo generare la cartella di destinazione altrimenti via codice non me le crea.
                if (!Directory.Exists(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliElettrico)))
                {
                    DirectoryInfo folderSimbEle = Directory.CreateDirectory(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliElettrico));
                }

                bool bResult = source.ExportFile(Praticus.Resources.FileDoc.FileElettricoArchivioSimboli_XML, documento.FilePathArchivioSimboliElettriciXML);
                source.ExportFile(Praticus.Resources.FileDoc.FileElettricoArchivioSimboli_VDCL, documento.FilePathArchivioSimboliElettriciVDCL);
            }

            // Archivio Gas
            if (!File.Exists(documento.FilePathArchivioSimboliGasXML))
            {
                // Devo generare la cartella di destinazione altrimenti via codice non me le crea.
                if (!Directory.Exists(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliGas)))
                {
                    DirectoryInfo folderSimbGas = Directory.CreateDirectory(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliGas));
                }

                bool bGas = source.ExportFile(Praticus.Resources.FileDoc.FileGasArchivioSimboli_XML, documento.FilePathArchivioSimboliGasXML);
                source.ExportFile(Praticus.Resources.FileDoc.FileGasArchivioSimboli_VDCL, documento.FilePathArchivioSimboliGasVDCL);
            }

            // Archivio Idraulico
            if (!File.Exists(documento.FilePathArchivioSimboliIdraulicoXML))
            {
                // Devo generare la cartella di destinazione altrimenti via codice non me le crea.
                if (!Directory.Exists(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliIdraulico)))
                {
                    DirectoryInfo folderSimbIdr = Directory.CreateDirectory(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliIdraulico));
                }

                bool bIdr = source.ExportFile(Praticus.Resources.FileDoc.FileIdraulicoArchivioSimboli_XML, documento.FilePathArchivioSimboliIdraulicoXML);
                bool bIdraulico = source.ExportFile(Praticus.Resources.FileDoc.FileIdraulicoArchivioSimboli_VDCL, documento.FilePathArchivioSimboliIdraulicoVDCL);
            }

            // Archivio Antincendio
            if (!File.Exists(documento.FilePathArchivioSimboliAntincendioXML))
            {
                // Devo generare la cartella di destinazione altrimenti via codice non me le crea.
                if (!Directory.Exists(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliAntincendio)))
                {
                    Directory.CreateDirectory(Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderSimboliAntincendio));
                }

                bool bAnti = source.ExportFile(Praticus.Resources.FileDoc.FileAntincendioArchivioSimboli_XML, documento.FilePathArchivioSimboliAntincendioXML);
                source.ExportFile(Praticus.Resources.FileDoc.FileAntincendioArchivioSimboli_VDCL, documento.FilePathArchivioSimboliAntincendioVDCL);
            }

            // Chiudo l'archivio simboli
            source.DestroyPrivateAccessRDO();

            // Conversione delle certificazioni
            foreach (var cert in documento.Certificazioni)
            {
                foreach (var st in cert.StampeImpianto.StampeDocumento)
                {
                    // Vecchia versione con le @#
                    System.Text.StringBuilder stb = new System.Text.StringBuilder(st.ModelloPerStampa.Rtf);
                    var tmp = stb.Replace(@"@#", "#");
                    st.ModelloPerStampa.Rtf = stb.ToString();
                }

                // Conversione delle tavole, genero il writeblocks..
                int counter = 1;

                // Start and Stop bracket each certification's drawings, so the progress counter
                // restarts at 1 for every certification.
                ProgressManager.Start();
                foreach (var tav in cert.AllegatiETavole.Tavole)
                {
                    ProgressManager.UpdateState($"Aggiornamento della tavola '{tav.Descrizione}' ({counter} di {(cert.AllegatiETavole.Tavole).Count}) in corso...", 50);

                    using (FrmLoadVD frmload = new FrmLoadVD())
                    {
                        frmload.FileName = Path.Combine(docManager.FolderPathTavole, tav.FileVDCL);
                        vdDocument vDoc = frmload.CreateEmptyDoc();
                        // Every drawing is loaded, brought to the current layer scheme and saved
                        // back to its VDCL file under the document's drawings folder.
                        frmload.LoadData();
                        frmload.UpdateLayersToCurrentVersion();
                        frmload.SaveData();
                    }

                    counter++;
                }

                ProgressManager.Stop();
            }

            // The document is flagged as modified so the converted data gets written back on the
            // next save.
            documento.IsModified = true;
        }

        /// <summary>
        /// Conversione alla versione 9.01.
        /// <para>Il metodo carica la griglia di ogni certificazione ed estrae gli id dei set degli allegati, si crea una griglia "nuova", e per ogni riga presente nella griglia origine si aggiorna i riferimenti al materiale.</para>
        /// </summary>
        /// <param name="conversione">Oggetto che descrive la versione del documento origine e di quello destinazione</param>
        /// <param name="documento">Documento da convertire</param>
        private static void ConvertDocToVersione9(ConversioneFormato conversione, Documento documento)
        {
            ConversioneGrigliaMateriali(conversione, documento);

            ConversioneArchiviMateriali(documento);

            ConversioneStampaFile(documento);
        }

        /// <summary>
        /// Allinea le proprietà dei modelli di stampa delle certificazioni ai modelli dell'archivio del programma.
        /// </summary>
        private static void ConversioneStampaFile(Documento documento)
        {
            foreach (var cert in documento.Certificazioni)
            {
                foreach (var modello in cert.StampeImpianto.StampeDocumento)
                {
                    // Type and title are copied from the certification and the description before
                    // SetModelloStampa runs, because SetModelloStampa looks up the program
                    // template by TipoCertificazione and TipoModello.
                    modello.ModelloPerStampa.Proprieta.TipoCertificazione = cert.TipoCertificazione;

                    modello.ModelloPerStampa.Proprieta.Titolo = modello.ModelloPerStampa.Descrizione;

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.DichiarazioneConformita)
                    {
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.DichiarazioneConformita, TipoStampaCertificazione.STANDARD);
                    }

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.RelazioneTipologicaDescrittiva)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.RelazioneTipologicaDescrittiva, TipoStampaCertificazione.STANDARD);

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.RelazioneTipologica)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.RelazioneTipologica, TipoStampaCertificazione.STANDARD);

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.RelazioneTecnica)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.RelazioneTecnica, TipoStampaCertificazione.STANDARD);

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.LibrettoUsoManutenzione)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.LibrettoUsoManutenzione, TipoStampaCertificazione.STANDARD);

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.VerificheEProve)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.VerificheEProve, TipoStampaCertificazione.STANDARD);

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.AllegatiCIG)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.AllegatiCIG, TipoStampaCertificazione.ALLEGATI_TECNICI_OBBLIGATORI);

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.AllegatiAEEG)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.AllegatiAEEG, modello.TipoStampa = TipoStampaCertificazione.ALLEGATI_H_E_I);

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.DichiarazioneProgettista)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.DichiarazioneProgettista, TipoStampaCertificazione.STANDARD);

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.RapportoTecnicaCompatibilita)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.RapportoTecnicaCompatibilita, TipoStampaCertificazione.STANDARD);

                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.LibrettoImpianto)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.LibrettoImpianto, TipoStampaCertificazione.STANDARD);

                    // Template types not listed in this chain are left as they are, apart from the
                    // type and title set above.
                    if (modello.ModelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.AttestazioneBandaUltraLarga)
                        SetModelloStampa(modello, SottoCategoriaModelloPerStampa.AttestazioneBandaUltraLarga, TipoStampaCertificazione.STANDARD);
                }
            }
        }

        private static void ConversioneArchiviMateriali(Documento documento)
        {
            ConvertiArchivioMateriali(documento.ArchivioSimboliAntincendio);
            ConvertiArchivioMateriali(documento.ArchivioSimboliElettrico);
            ConvertiArchivioMateriali(documento.ArchivioSimboliGas);
            ConvertiArchivioMateriali(documento.ArchivioSimboliIdraulico);
            ConvertiArchivioMateriali(documento.ArchivioSimboliArchitettonico);
        }

        private static void ConversioneGrigliaMateriali(ConversioneFormato conversione, Documento documento)
        {
            // RICERCA ID GRUPPO INPUT MATERIALI
            string idMaterialiUtilizzati = string.Empty;
            foreach (var modello in documento.Certificazioni)
            {
                // The input sections of a certification may not be loaded yet. They are completed
                // here because both scans below walk SezioniInput.
                if (!modello.InterfacciaCaricata)
                {
                    DeSerializer.CompletaCaricamentoImpianto(modello, null);
                }

                foreach (var sezioneInput in modello.SezioniInput)
                {
                    foreach (var gruppoInput in sezioneInput.Gruppi)
                    {
                        foreach (var inputMateriali in gruppoInput.CampiDiInput)
                        {
                            if (inputMateriali is InputGrigliaPriMus)
                            {
                                idMaterialiUtilizzati = inputMateriali.Guid;
                                // The break only leaves the innermost loop. Scanning goes on, so
                                // the Guid of the last InputGrigliaPriMus in document order is the
                                // one kept.
                                break;
                            }
                        }
                    }
                }
            }

            // AGGIORNAMENTO INPUTTABELLAEXCEL
            foreach (var modello in documento.Certificazioni)
            {
                foreach (var sezioneInput in modello.SezioniInput)
                {
                    foreach (var gruppoInput in sezioneInput.Gruppi)
                    {
                        foreach (var inputExcel in gruppoInput.CampiDiInput)
                        {
                            if (inputExcel is InputTabellaExcel)
                            {
                                // cerco la colonna che contiene i riferimenti a tavola (hanno tutti stesso source id)
                                InputTabellaExcel inputXls = inputExcel as InputTabellaExcel;

                                // Se ho moddellata l'input xls delle materialie utilizzati ristazzo le colonne
                                var columnID = inputXls.Colonne.Find(col => !string.IsNullOrEmpty(col.SourceId));
                                if (columnID != null)
                                {
                                    int indexOfcolumnID = inputXls.Colonne.IndexOf(columnID);
                                    // Only a column whose SourceId equals the Guid of the
                                    // InputGrigliaPriMus found above becomes an image combo fed
                                    // from the used materials. If none was found,
                                    // idMaterialiUtilizzati stays empty, and since the column was
                                    // picked because its SourceId is non-empty, no column matches.
                                    if (columnID.SourceId == idMaterialiUtilizzati)
                                    {
                                        columnID.DatoDaMaterialiUtilizzati = true;
                                        columnID.ColumnType = Common.Enums.TipoColonna.IMAGECOMBO;
                                    }

                                    // colonna marca
                                    if (conversione.VersioneOrigineDocumento == 6.00m)
                                    {
                                        ColonnaTabellaExcel newCol = new ColonnaTabellaExcel() { Label = "Marca" };
                                        inputXls.Colonne.Add(newCol);
                                        newCol = new ColonnaTabellaExcel() { Label = "Modello" };
                                        inputXls.Colonne.Add(newCol);
                                    }

                                    // aggiorno record dei dati lato codice
                                    if (inputXls.GetDataElement() is DatoTabellaExcel de)
                                    {
                                        foreach (var row in de.Righe)
                                        {
                                            // aggiorno oggetto materiale corrispondente
                                            var descrizioneMaterialeDaRicercare = row.Colonne[indexOfcolumnID].ToString();

                                            var materiale = modello.MaterialiUtilizzati.Find(its => its.Descrizione == descrizioneMaterialeDaRicercare);

                                            if (materiale != null)
                                            {
                                                row.Materiale = materiale;

                                                // aggiorno il riferimento, marca e modello
                                                RiferimentoMaterialePratica rifMP = new RiferimentoMaterialePratica(false);
                                                rifMP.TipoCategoriaRelazioneTipologica = EnumCategoriaRelazioneTipologica.INSTALLATO;
                                                rifMP.Materiale = materiale;
                                                row.Materiale.AddRiferimento(rifMP);

                                                // Marca and Modello are appended to the end of the
                                                // row. This lines up with the two columns added
                                                // above only when those columns were also appended
                                                // at the end.
                                                if (conversione.VersioneOrigineDocumento == 6.00m)
                                                {
                                                    row.Colonne.Add(new DatoStringa(materiale.Marca, true, DatoConfiguratore.EnumTipoColonna.Marca));
                                                    row.Colonne.Add(new DatoStringa(materiale.Modello, true, DatoConfiguratore.EnumTipoColonna.Modello));
                                                }
                                            }
                                            else
                                            {
                                                // A description not found among MaterialiUtilizzati
                                                // becomes a new material with the fixed code
                                                // "CODICE" and is added to the list. Later rows with
                                                // the same description then find this entry instead
                                                // of creating a duplicate.
                                                materiale = new MaterialePratica(string.Empty) { Descrizione = row.Colonne[indexOfcolumnID].ToString(), Codice = "CODICE" };
                                                modello.MaterialiUtilizzati.Add(materiale);
                                                row.Materiale = materiale;
                                            }

                                            // faccio una pre-conversione del campi IN quantità di tipo stringa
                                            var indexQuant = new List<int>();
                                            bool eseguiConversioneQta = false;
                                            for (int i = 0; i < row.Colonne.Count; i++)
                                            {
                                                if (!(row.Colonne[i] is DatoStringa))
                                                {
                                                    indexQuant.Add(i);
                                                    // Inserting at i + 1 makes the loop meet the new
                                                    // DatoStringa on its next pass, so every non-string
                                                    // cell is followed by a "1" quantity string. Row
                                                    // [string, X, string] becomes [string, X, "1",
                                                    // string] before removal.
                                                    row.Colonne.Insert(i + 1, new DatoStringa("1", true, DatoConfiguratore.EnumTipoColonna.Quantita));
                                                    eseguiConversioneQta = true;
                                                }
                                            }

                                            if (eseguiConversioneQta)
                                            {
                                                // Removing from the last recorded index backwards
                                                // keeps the earlier indices valid. Each index was
                                                // recorded before the insert that followed it, so it
                                                // still points at the non-string cell. [A, X, "1"]
                                                // minus index 1 gives [A, "1"].
                                                for (int i = indexQuant.Count - 1; i >= 0; i--)
                                                {
                                                    row.Colonne.RemoveAt(indexQuant[i]);
                                                }
                                            }

                                            // sistemo colonne descrizioni / marchiatura / quanti
                                            var colDescrizione = inputXls.Colonne.Find(its => its.Label.Contains("Descrizione"));
                                            if (colDescrizione != null)
                                            {
                                                int index = inputXls.Colonne.IndexOf(colDescrizione);
                                                ((DatoStringa)row.Colonne[index]).TipoColonna = DatoConfiguratore.EnumTipoColonna.Descrizione;
                                            }

                                            colDescrizione = inputXls.Colonne.Find(its => its.Label.Contains("Marchiatura"));
                                            if (colDescrizione != null)
                                            {
                                                int index = inputXls.Colonne.IndexOf(colDescrizione);
                                                ((DatoStringa)row.Colonne[index]).TipoColonna = DatoConfiguratore.EnumTipoColonna.Marchiatura;
                                            }

                                            colDescrizione = inputXls.Colonne.Find(its => its.Label.Contains("Quanti"));
                                            if (colDescrizione != null)
                                            {
                                                int index = inputXls.Colonne.IndexOf(colDescrizione);
                                                if (row.Colonne[index] is DatoStringa)
                                                    ((DatoStringa)row.Colonne[index]).TipoColonna = DatoConfiguratore.EnumTipoColonna.Quantita;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private static void SetModelloStampa(StampaDocumento st, SottoCategoriaModelloPerStampa tipoModello, TipoStampaCertificazione tipoStampa)
        {
            st.ModelloPerStampa.Proprieta.TipoModello = tipoModello;
            st.TipoStampa = tipoStampa;
            st.ModelloPerStampa.Proprieta.SuperCategoriaModello = SuperCategoriaModelloPerStampa.Default;

            // The RTF is replaced only when the program archive has a template with the same
            // certification type and template type. Otherwise the document keeps its own RTF,
            // while type, print mode and super category are still overwritten.
            ModelloPerStampa inModel = DataStoreManager.ArchivioModelliProgramma.Modelli.Find(item =>
                 item.Proprieta.TipoCertificazione == st.ModelloPerStampa.Proprieta.TipoCertificazione
                 && item.Proprieta.TipoModello == st.ModelloPerStampa.Proprieta.TipoModello);

            if (inModel != null)
                st.ModelloPerStampa.Rtf = inModel.Rtf;
        }

        private static void ConvertiArchivioMateriali(ArchivioBlocchi archivioBlocchi)
        {
            // The user root is searched as "0" first, then as "0doc", so running this again on an
            // archive already converted finds the root and changes nothing. If neither exists,
            // parentRoot is null and reading its ID throws.
            Blocco parentRoot = archivioBlocchi.GetRootArchivioUtente("0");
            if (parentRoot == null)
                parentRoot = archivioBlocchi.GetRootArchivioUtente("0doc");

            string idVecchio = parentRoot.ID;
            parentRoot.ID = "0doc";
            // Every block whose ParentID equals the old root ID is re-pointed, so all direct
            // children of the user root follow the rename and no block is left pointing at an ID
            // that no longer exists.
            foreach (var item in archivioBlocchi.Blocchi)
            {
                if (item.ParentID == idVecchio)
                    item.ParentID = "0doc";
            }
        }
        public static CertificazioneImpianto GetCertificazioneImpiantoSorgente(TipoCertificazione tipoCertificazione)
        {
            string nomeFileXml = DataStoreManager.ArchivioCertificazioni.GetXmlCertificazione(tipoCertificazione);
            // A type the archive has no certification for has no source.
            if (nomeFileXml == null)
                return null;
            string path = Path.Combine(PathManager.FolderPathModelliXML, Path.GetFileName(nomeFileXml));

            ZendaRo.Data.cDataSourceZendaRo source = new ZendaRo.Data.cDataSourceZendaRo(PathManager.FilePathArchivioCertificazioni, '/');
            bool b = source.CreatePrivateAccessRDO(ZendaRo.Data.cDataSourceZendaRo.AccessRDO.ReadOnly);

            // The certification XML is extracted from the certification archive only when it is
            // not already in the template folder. The cached copy is loaded on later calls.
            if (!File.Exists(path))
            {
                bool resultEstrai = source.ExportFile(nomeFileXml, path);
            }

            source.DestroyPrivateAccessRDO();

            // The XML is loaded after the archive is closed, because it is read from the extracted
            // file on disk.
            return DeSerializer.LoadXmlImpianto(path);
        }

        /// <summary>
        /// Metodo di conversione alla versione 10.01.
        /// <para>Rinomina la cartella dell'archivio simboli del documento e sposta la galleria immagini nella cartella immagini corrente.</para>
        /// </summary>
        /// <param name="docManager">Oggetto DocManager contesto del documento da convertire.</param>
        /// <param name="documento">Documento da convertire.</param>
        /// <param name="conversione">Oggetto che descrive la versione del documento origine e di quello destinazione</param>
        private static void ConvertDocToVersione10a(DocManager docManager, Documento documento, ConversioneFormato conversione)
        {
            string folderSimboliVecchia = Path.Combine(docManager.FolderPathDocumento, "ArchivioSimboli");
            string folderSimboliNuova = Path.Combine(docManager.FolderPathDocumento, Praticus.Resources.FileDoc.FolderSimboli);
            if (Directory.Exists(folderSimboliVecchia))
            {
                // Directory.Move throws if the new symbol folder already exists. Only the image
                // gallery is checked for an existing target.
                Directory.Move(folderSimboliVecchia, folderSimboliNuova);
            }

            string folderGalleriaVecchia = Path.Combine(docManager.FolderPathDocumento, "GalleriaImmagini");
            string folderImmaginiNuova = Path.Combine(docManager.FolderPathDocumento, Praticus.Resources.FileDoc.FolderImmagini);
            if (Directory.Exists(folderGalleriaVecchia) && !Directory.Exists(folderImmaginiNuova))
            {
                Directory.Move(folderGalleriaVecchia, folderImmaginiNuova);
            }
            else if (Directory.Exists(folderGalleriaVecchia) && Directory.Exists(folderImmaginiNuova))
            {
                // Sposto le immagini una ad una nella cartella già esistente
                string[] files = Directory.GetFiles(folderGalleriaVecchia);
                foreach (string file in files)
                {
                    string destinazione = Path.Combine(folderImmaginiNuova, Path.GetFileName(file));
                    // File.Move throws when the target file already exists, so a file name present
                    // in both folders stops the move partway through.
                    File.Move(file, destinazione);
                }
            }
        }

        /// <summary>
        /// Traccia delle operazioni svolte in tale procedura rispetto alla tipologia di materiale rappresentato
        ///
        ///                                       OLD                                  NEW                              |
        /// IL MATERIALE E' CERTIFICATO       certificabili = true             installato = true   e  certificato = true     |
        /// IL MATERIALE E' INSTALLATO        certificabili = false            installato = false  e  certificato = true     |
        /// IL MATERIALE E' INSTALLABILE      certificabili = false/null       installato = false  e  certificato = false    |
        /// </summary>
        private static void ConvertDocToVersione10b(DocManager docManager, Documento documento)
        {
            // The print templates are realigned to the program archive again before the material
            // categories are remapped.
            ConversioneStampaFile(documento);

            foreach (var cert in documento.Certificazioni)
            {
                foreach (var mat in cert.MaterialiUtilizzati)
                {
                    // The mapping follows the table above: INSTALLATO becomes certified and
                    // installed, INSTALLABILI becomes installed but not certified, NON_INDICATO
                    // becomes installable, and any other value becomes NON_INDICATO.
                    foreach (var rifMat in mat.GetRiferimentiAlMateriale())
                    {
                        if (rifMat.TipoCategoriaRelazioneTipologica == EnumCategoriaRelazioneTipologica.INSTALLATO)
                        {
                            rifMat.Materiale.Certificato = true;
                            rifMat.TipoCategoriaRelazioneTipologica = EnumCategoriaRelazioneTipologica.INSTALLATO;
                        }
                        else if (rifMat.TipoCategoriaRelazioneTipologica == EnumCategoriaRelazioneTipologica.INSTALLABILI)
                        {
                            rifMat.Materiale.Certificato = false;
                            rifMat.TipoCategoriaRelazioneTipologica = EnumCategoriaRelazioneTipologica.INSTALLATO;
                        }
                        else if (rifMat.TipoCategoriaRelazioneTipologica == EnumCategoriaRelazioneTipologica.NON_INDICATO)
                        {
                            rifMat.Materiale.Certificato = false;
                            rifMat.TipoCategoriaRelazioneTipologica = EnumCategoriaRelazioneTipologica.INSTALLABILI;
                        }
                        else
                        {
                            rifMat.TipoCategoriaRelazioneTipologica = EnumCategoriaRelazioneTipologica.NON_INDICATO;
                        }
                    }
                }
            }
        }

        private static void ConvertDocToVersione11a(DocManager docManager, Documento documento)
        {
            foreach (var cert in documento.Certificazioni)
            {
                ProgressManager.Start();

                foreach (var tav in cert.AllegatiETavole.Tavole)
                {
                    ProgressManager.UpdateState($"Aggiornamento della tavola '{tav.Descrizione}') in corso...", 50);

                    using (FrmLoadVD frmload = new FrmLoadVD())
                    {
                        frmload.FileName = Path.Combine(docManager.FolderPathTavole, tav.FileVDCL);
                        vdDocument vDoc = frmload.CreateEmptyDoc();
                        frmload.LoadData();
                        frmload.UpdateLayersToCurrentVersion();
                        // Compared with 7a, the frame is also removed and the scale is set again
                        // before each drawing is saved.
                        frmload.RemoveFormato();
                        frmload.SetScale();
                        frmload.SaveData();
                    }
                }

                ProgressManager.Stop();
            }
        }

        private static void ConvertDocToVersione11b(DocManager docManager, Documento documento)
        {
            foreach (var cert in documento.Certificazioni)
            {
                // The source model is loaded once per certification and later used to restore that
                // certification's templates.
                var modCertificazioneOriginale = GetCertificazioneImpiantoSorgente(cert.TipoCertificazione);

                // Se non ci sono tip 11b allineo l'immagine tutti i materiali nella modalità Apparecchiatura
                foreach (var item in cert.MaterialiUtilizzati)
                {
                    // For electrical and fire-protection certifications, every used material is
                    // switched to the apparatus usage type.
                    if (cert.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO
                        || cert.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato
                        || cert.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTINCENDIO)
                    {
                        item.TipoImpiegoMateriale = TipoImpiegoMateriale.APPARECCHIO;
                    }
                }

                // Allineo dati della RTF Clima alle nuove reg. (errore)
                foreach (var sez in cert.SezioniInput)
                {
                    if (sez.NomeSezione == "Relazione tecnico-descrittiva")
                    {
                        foreach (var g in sez.Gruppi)
                        {
                            if (g.LabelTab == "Climatizzazione")
                            {
                                foreach (var i in g.CampiDiInput)
                                {
                                    if (i.Name == "RTF_Clim")
                                    {
                                        // The RTF_Clim value is moved into the technical
                                        // characteristics, then the input is removed from its
                                        // group. Removing after the foreach keeps the list from
                                        // changing during enumeration.
                                        cert.CaratteristicheTecniche.AllineaDatiRTF(i.GetDataElement().Valore);
                                    }
                                }

                                // Cancello l'input della RTFClim dalla griglia degli input
                                var numCancellati = g.CampiDiInput.RemoveAll(x => x.Name == "RTF_Clim");
                            }
                        }
                    }
                }

                cert.RipristinaModelliCertificazione(modCertificazioneOriginale);

                // Ripristino modello da nuova versione _ AEEGCAN, Relazione di gestione
                if (cert is CertificazioneImpiantoGAS certGas) certGas.RipristinaAEEG();

                // Resetto le liste dotazioni dell'impinato elettrico
                if (cert is CertificazioneImpiantoElettrico certEle && certEle.UnitaAbitativa != null) certEle.UnitaAbitativa.ResetListeDotazioni();
            }
        }

        private static void ConvertDocToVersione12a(DocManager docManager, Documento documento)
        {
            ConversioneStampaFile(documento);
        }

        /// <summary>
        /// Cambio struttura AccessibilitaBandaUltraLarga
        /// Campi immagine ed etichetta rimossi si passa alla lettura da tipo principale ed allineamento delle immagini da gallery ed etichetta
        /// </summary>
        /// <param name="documento"></param>
        private static void ConvertDocToVersione13a(Documento documento)

        {
            // A missing broadband object or an empty access list is created first, so that
            // AccessiBandaUltraLarga[0] and InfrastrutturaBUL exist before the old free-text
            // descriptions are copied into them.
            if (documento.DocumentoBandaUltraLarga == null)
                documento.DocumentoBandaUltraLarga = new Praticus.Common.BandaUltraLarga.DocumentoBandaUltraLarga();

            if (documento.DocumentoBandaUltraLarga.AccessiBandaUltraLarga.Count == 0)
                documento.DocumentoBandaUltraLarga.AccessiBandaUltraLarga.Add(new Praticus.Common.BandaUltraLarga.AccessoBUL());

            // An empty old description does not overwrite the note already on the first access.
            if (!string.IsNullOrEmpty(documento.DescrizioneAccessiBandaUltraLarga))
                documento.DocumentoBandaUltraLarga.AccessiBandaUltraLarga[0].Note = documento.DescrizioneAccessiBandaUltraLarga;

            if (documento.DocumentoBandaUltraLarga.InfrastrutturaBUL == null)
                documento.DocumentoBandaUltraLarga.InfrastrutturaBUL = new Praticus.Common.BandaUltraLarga.InfrastrutturaBUL();

            if (!string.IsNullOrEmpty(documento.DescrizioneInfrastrutturaBandaUltraLarga))
                documento.DocumentoBandaUltraLarga.InfrastrutturaBUL.Descrizione = documento.DescrizioneInfrastrutturaBandaUltraLarga;

            foreach (var cert in documento.Certificazioni)
            {
                // Reistazza il modello nell'oggetto in memoria perchè ablio perso gli if di tipo redazione ecc
                var modCertificazioneOriginale = GetCertificazioneImpiantoSorgente(cert.TipoCertificazione);
                cert.RipristinaModelliCertificazione(modCertificazioneOriginale);

                var sezContenBandaUltralarge = cert.SezioniInput.Find(x => x.TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.BandaUltraLarga);
                var sezOriginaleContenBandaUltralarge = modCertificazioneOriginale.SezioniInput.Find(x => x.TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.BandaUltraLarga);

                // The broadband section is cloned from the source model only when the
                // certification lacks one and the source model has one, so running this again adds
                // no duplicate.
                if (sezContenBandaUltralarge == null && sezOriginaleContenBandaUltralarge != null)
                    cert.SezioniInput.Add((SezioneInput)sezOriginaleContenBandaUltralarge.Clone());
            }

            // The templates are realigned last, after the certification templates have been
            // restored from the source model.
            ConversioneStampaFile(documento);
        }

        #endregion Methods

        private static void ConvertDocToVersione11c(DocManager docManager, Documento documento)
        {
            ConversioneStampaFile(documento);
        }
    }
}
