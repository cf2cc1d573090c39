namespace Praticus.Archivi.Language {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class ResStringheArchivio {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResStringheArchivio() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Archivi.Language.ResStringheArchivio", typeof(ResStringheArchivio).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando la classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Archivio Documento.
        /// </summary>
        internal static string ArchivioDocumento {
            get {
                return ResourceManager.GetString("ArchivioDocumento", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Dati archivio.
        /// </summary>
        internal static string DatiArchivio {
            get {
                return ResourceManager.GetString("DatiArchivio", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Non si può scambiare un elemento con se stesso..
        /// </summary>
        internal static string ImpossibileScambiareElementoConSeStesso {
            get {
                return ResourceManager.GetString("ImpossibileScambiareElementoConSeStesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a È necessario inserire il codice del componente..
        /// </summary>
        internal static string IndicareCodice {
            get {
                return ResourceManager.GetString("IndicareCodice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a È necessario inserire la descrizione del componente..
        /// </summary>
        internal static string IndicareDescrizione {
            get {
                return ResourceManager.GetString("IndicareDescrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a È necessario inserire la marca del componente..
        /// </summary>
        internal static string IndicareMarca {
            get {
                return ResourceManager.GetString("IndicareMarca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elemento aggiunto.
        /// </summary>
        internal static string MsgElementoAggiunto {
            get {
                return ResourceManager.GetString("MsgElementoAggiunto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun dato disponibile..
        /// </summary>
        internal static string NessunDatoDisponibile {
            get {
                return ResourceManager.GetString("NessunDatoDisponibile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Proseguendo non verranno mantenuti i filtri di ricerca inseriti.\n
        ///\nProseguire?.
        /// </summary>
        internal static string QAnnullareFiltriRicerca {
            get {
                return ResourceManager.GetString("QAnnullareFiltriRicerca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Eliminare il componente selezionato?.
        /// </summary>
        internal static string QEliminareDataElement {
            get {
                return ResourceManager.GetString("QEliminareDataElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun risultato trovato..
        /// </summary>
        internal static string RicercaInArchivioDocumentoSecondoCriteriNoData {
            get {
                return ResourceManager.GetString("RicercaInArchivioDocumentoSecondoCriteriNoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun risultato trovato..
        /// </summary>
        internal static string RicercaInArchivioProduttoreSecondoCriteriNoData {
            get {
                return ResourceManager.GetString("RicercaInArchivioProduttoreSecondoCriteriNoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun risultato trovato per il tipo &quot;{0}&quot;..
        /// </summary>
        internal static string RicercaInTuttiGliArchiviProduttoreSecondoCriteriNoData {
            get {
                return ResourceManager.GetString("RicercaInTuttiGliArchiviProduttoreSecondoCriteriNoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a trovati.
        /// </summary>
        internal static string RisultatiRicercaTrovati {
            get {
                return ResourceManager.GetString("RisultatiRicercaTrovati", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Selezionare un componente ..
        /// </summary>
        internal static string SelezionareUnComponente {
            get {
                return ResourceManager.GetString("SelezionareUnComponente", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Codice presente in archivio.
        /// </summary>
        internal static string WarningCodiceGiaPresenteInArchivio {
            get {
                return ResourceManager.GetString("WarningCodiceGiaPresenteInArchivio", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Elemento già presente nella lista..
        /// </summary>
        internal static string WarningElementoGiaPresente {
            get {
                return ResourceManager.GetString("WarningElementoGiaPresente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a WarningElementoStessoNomePresente.
        /// </summary>
        internal static string WarningElementoStessoNomePresente {
            get {
                return ResourceManager.GetString("WarningElementoStessoNomePresente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Esiste già un elemento con lo stesso nome , si può aggiungerlo solo in un archivio di tipo diverso..
        /// </summary>
        internal static string WarningElementoStessoNomePresenteAggiungi {
            get {
                return ResourceManager.GetString("WarningElementoStessoNomePresenteAggiungi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Esiste già un elemento con lo stesso nome, si può scambiare solo con un elemento di un archivio di tipo diverso.
        /// </summary>
        internal static string WarningElementoStessoNomePresenteScambio {
            get {
                return ResourceManager.GetString("WarningElementoStessoNomePresenteScambio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Esiste già un elemento con lo stesso nome, si può selezionare solo se del tipo documento se l&apos;archivio documento o se del tipo selezionato se l&apos;archivio è di tipo diverso.
        /// </summary>
        internal static string WarningElementoStessoNomePresenteSeleziona {
            get {
                return ResourceManager.GetString("WarningElementoStessoNomePresenteSeleziona", resourceCulture);
            }
        }
    }
}
