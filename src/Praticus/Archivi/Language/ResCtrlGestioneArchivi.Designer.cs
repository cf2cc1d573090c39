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
    internal sealed class ResCtrlGestioneArchivi {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResCtrlGestioneArchivi() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Archivi.Language.ResCtrlGestioneArchivi", typeof(ResCtrlGestioneArchivi).Assembly);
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
        ///   Cerca una stringa localizzata simile a Copia.
        /// </summary>
        internal static string Copia {
            get {
                return ResourceManager.GetString("Copia", resourceCulture);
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
        ///   Cerca una stringa localizzata simile a Eliminare l&apos;archivio?.
        /// </summary>
        internal static string EliminareArchivio {
            get {
                return ResourceManager.GetString("EliminareArchivio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile aggiungere l&apos;archivio. Se l&apos;archivio è stato creato da poco provare a chiudere e riaprire l&apos;applicativo..
        /// </summary>
        internal static string ImpossibileAggiungereArchivio {
            get {
                return ResourceManager.GetString("ImpossibileAggiungereArchivio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile copiare l&apos;archivio.
        /// </summary>
        internal static string ImpossibileCopiareArchivio {
            get {
                return ResourceManager.GetString("ImpossibileCopiareArchivio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile eliminare l&apos;archivio..
        /// </summary>
        internal static string ImpossibileEliminareArchivio {
            get {
                return ResourceManager.GetString("ImpossibileEliminareArchivio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile eliminare l&apos;archivio! Chiudere prima l&apos;archivio..
        /// </summary>
        internal static string ImpossibileEliminareArchivioAperto {
            get {
                return ResourceManager.GetString("ImpossibileEliminareArchivioAperto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile eliminare l&apos;archivio! È l&apos;archivio di default..
        /// </summary>
        internal static string ImpossibileEliminareArchivioDefault {
            get {
                return ResourceManager.GetString("ImpossibileEliminareArchivioDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile eliminare l&apos;archivio! È un archivio necessario per il programma..
        /// </summary>
        internal static string ImpossibileEliminareArchivioProgramma {
            get {
                return ResourceManager.GetString("ImpossibileEliminareArchivioProgramma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile modificare l&apos;archivio! Chiudere prima l&apos;archivio..
        /// </summary>
        internal static string ImpossibileModificareArchivioAperto {
            get {
                return ResourceManager.GetString("ImpossibileModificareArchivioAperto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile modificare l&apos;archivio! È l&apos;archivio di default..
        /// </summary>
        internal static string ImpossibileModificareArchivioDefault {
            get {
                return ResourceManager.GetString("ImpossibileModificareArchivioDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile modificare l&apos;archivio! È un archivio necessario per il programma..
        /// </summary>
        internal static string ImpossibileModificareArchivioProgramma {
            get {
                return ResourceManager.GetString("ImpossibileModificareArchivioProgramma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Archivi.
        /// </summary>
        internal static string Titolo {
            get {
                return ResourceManager.GetString("Titolo", resourceCulture);
            }
        }
    }
}
