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
    internal sealed class FileArchivioProgramma {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FileArchivioProgramma() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Resources.FileArchivioProgramma", typeof(FileArchivioProgramma).Assembly);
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
        ///   Cerca una stringa localizzata simile a [\Simboli\Antincendio\ArchivioSimboli.vdcl].
        /// </summary>
        internal static string FileAntincendioArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileAntincendioArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\Antincendio\ArchivioSimboli.xml].
        /// </summary>
        internal static string FileAntincendioArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileAntincendioArchivioSimboli_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\Architettonico\ArchivioSimboli.vdcl].
        /// </summary>
        internal static string FileArchitettonicoArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileArchitettonicoArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\Architettonico\ArchivioSimboli.xml].
        /// </summary>
        internal static string FileArchitettonicoArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileArchitettonicoArchivioSimboli_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\DescrizioniLibretto.mdb].
        /// </summary>
        internal static string FileArchivioDescrizioniLibretto {
            get {
                return ResourceManager.GetString("FileArchivioDescrizioniLibretto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Schemi\ArchivioSchemi.xml].
        /// </summary>
        internal static string FileArchivioSchemi {
            get {
                return ResourceManager.GetString("FileArchivioSchemi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Configurazione\ElencoNormativePerCertificazione.xml].
        /// </summary>
        internal static string FileElencoNormativePerCertificazione {
            get {
                return ResourceManager.GetString("FileElencoNormativePerCertificazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\Elettrico\ArchivioSimboli.vdcl].
        /// </summary>
        internal static string FileElettricoArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileElettricoArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\Elettrico\ArchivioSimboli.xml].
        /// </summary>
        internal static string FileElettricoArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileElettricoArchivioSimboli_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\Gas\ArchivioSimboli.vdcl].
        /// </summary>
        internal static string FileGasArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileGasArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\Gas\ArchivioSimboli.xml].
        /// </summary>
        internal static string FileGasArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileGasArchivioSimboli_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\Idraulico\ArchivioSimboli.vdcl].
        /// </summary>
        internal static string FileIdraulicoArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileIdraulicoArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\Idraulico\ArchivioSimboli.xml].
        /// </summary>
        internal static string FileIdraulicoArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileIdraulicoArchivioSimboli_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\ModelliCertificazioni\].
        /// </summary>
        internal static string FolderModelliCertificazioni {
            get {
                return ResourceManager.GetString("FolderModelliCertificazioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Schemi].
        /// </summary>
        internal static string FolderSchemi {
            get {
                return ResourceManager.GetString("FolderSchemi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli].
        /// </summary>
        internal static string FolderSimboli {
            get {
                return ResourceManager.GetString("FolderSimboli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Fogli].
        /// </summary>
        internal static string FolderTavoleSchemi {
            get {
                return ResourceManager.GetString("FolderTavoleSchemi", resourceCulture);
            }
        }
    }
}
