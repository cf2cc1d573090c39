namespace Praticus.Resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class FileApp {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FileApp() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Resources.FileApp", typeof(FileApp).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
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
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioCertificazioni.mdb].
        /// </summary>
        internal static string FileArchivioCertificazioni {
            get {
                return ResourceManager.GetString("FileArchivioCertificazioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioProgramma.mdb].
        /// </summary>
        internal static string FileArchivioProgramma {
            get {
                return ResourceManager.GetString("FileArchivioProgramma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioUtente.mdb].
        /// </summary>
        internal static string FileArchivioUtente {
            get {
                return ResourceManager.GetString("FileArchivioUtente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Fogli\Filigrana.vdml].
        /// </summary>
        internal static string FileFiligrana {
            get {
                return ResourceManager.GetString("FileFiligrana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Fogli\FiligranaRID.vdml].
        /// </summary>
        internal static string FileFiligranaRID {
            get {
                return ResourceManager.GetString("FileFiligranaRID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Help\PraticusWeb.htm].
        /// </summary>
        internal static string FileHelp {
            get {
                return ResourceManager.GetString("FileHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Help\PraticusWeb.exe].
        /// </summary>
        internal static string FileManuale {
            get {
                return ResourceManager.GetString("FileManuale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Help\PraticusWeb.zendaro].
        /// </summary>
        internal static string FilePraticusZendaro {
            get {
                return ResourceManager.GetString("FilePraticusZendaro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Web\Educational\].
        /// </summary>
        internal static string FolderEducational {
            get {
                return ResourceManager.GetString("FolderEducational", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Ico\].
        /// </summary>
        internal static string FolderIco {
            get {
                return ResourceManager.GetString("FolderIco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Help\help.js].
        /// </summary>
        internal static string HelpJs {
            get {
                return ResourceManager.GetString("HelpJs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Configurazione\Indispensabili.inf].
        /// </summary>
        internal static string Indispensabili {
            get {
                return ResourceManager.GetString("Indispensabili", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Web\Praticus.pdf].
        /// </summary>
        internal static string WebInfo {
            get {
                return ResourceManager.GetString("WebInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Web\PraticusNoCI.pdf].
        /// </summary>
        internal static string WebInfoNotline {
            get {
                return ResourceManager.GetString("WebInfoNotline", resourceCulture);
            }
        }
    }
}
