namespace Praticus.Resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class FileArchivioUtente {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FileArchivioUtente() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Resources.FileArchivioUtente", typeof(FileArchivioUtente).Assembly);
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
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioApparecchiature.mdb].
        /// </summary>
        internal static string FileArchivioApparecchiature {
            get {
                return ResourceManager.GetString("FileArchivioApparecchiature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioCommittenti.mdb].
        /// </summary>
        internal static string FileArchivioCommittenti {
            get {
                return ResourceManager.GetString("FileArchivioCommittenti", resourceCulture);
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
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioImprese.mdb].
        /// </summary>
        internal static string FileArchivioImprese {
            get {
                return ResourceManager.GetString("FileArchivioImprese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioInterventi.mdb].
        /// </summary>
        internal static string FileArchivioInterventi {
            get {
                return ResourceManager.GetString("FileArchivioInterventi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioMateriali.mdb].
        /// </summary>
        internal static string FileArchivioMateriali {
            get {
                return ResourceManager.GetString("FileArchivioMateriali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioOperatori.mdb].
        /// </summary>
        internal static string FileArchivioOperatori {
            get {
                return ResourceManager.GetString("FileArchivioOperatori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\ArchivioPersonaleCertificato.mdb].
        /// </summary>
        internal static string FileArchivioPersonaleCertificato {
            get {
                return ResourceManager.GetString("FileArchivioPersonaleCertificato", resourceCulture);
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
        ///   Cerca una stringa localizzata simile a [\ToolbarPreferences].
        /// </summary>
        internal static string FileCADToolbarPreferences {
            get {
                return ResourceManager.GetString("FileCADToolbarPreferences", resourceCulture);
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
        ///   Cerca una stringa localizzata simile a [\ModelliCertificazioni\ModelliCertificazioni.mdb].
        /// </summary>
        internal static string FileModelliCertificazioni {
            get {
                return ResourceManager.GetString("FileModelliCertificazioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Configurazione\Settings.xml].
        /// </summary>
        internal static string FileSettings {
            get {
                return ResourceManager.GetString("FileSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\].
        /// </summary>
        internal static string FolderArchivioApparecchiature {
            get {
                return ResourceManager.GetString("FolderArchivioApparecchiature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\].
        /// </summary>
        internal static string FolderArchivioInterventi {
            get {
                return ResourceManager.GetString("FolderArchivioInterventi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\].
        /// </summary>
        internal static string FolderArchivioMateriali {
            get {
                return ResourceManager.GetString("FolderArchivioMateriali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\].
        /// </summary>
        internal static string FolderArchivioOperatori {
            get {
                return ResourceManager.GetString("FolderArchivioOperatori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Archivi\].
        /// </summary>
        internal static string FolderArchivioPersonaleCertificato {
            get {
                return ResourceManager.GetString("FolderArchivioPersonaleCertificato", resourceCulture);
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
        ///   Cerca una stringa localizzata simile a [\ToolbarPreferences\].
        /// </summary>
        internal static string FolderPathCADToolbar {
            get {
                return ResourceManager.GetString("FolderPathCADToolbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Schemi\].
        /// </summary>
        internal static string FolderSchemi {
            get {
                return ResourceManager.GetString("FolderSchemi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Simboli\].
        /// </summary>
        internal static string FolderSimboli {
            get {
                return ResourceManager.GetString("FolderSimboli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [\Fogli\].
        /// </summary>
        internal static string FolderTavoleSchemi {
            get {
                return ResourceManager.GetString("FolderTavoleSchemi", resourceCulture);
            }
        }
    }
}
