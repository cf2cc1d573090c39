namespace Praticus.Resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class FileDoc {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FileDoc() {
        }
        
        /// <summary>
        ///   Restituisce la cache di ResourceManager utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Resources.FileDoc", typeof(FileDoc).Assembly);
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
        
        internal static string FileAntincendioArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileAntincendioArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        internal static string FileAntincendioArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileAntincendioArchivioSimboli_XML", resourceCulture);
            }
        }
        
        internal static string FileArchitettonicoArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileArchitettonicoArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        internal static string FileArchitettonicoArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileArchitettonicoArchivioSimboli_XML", resourceCulture);
            }
        }
        
        internal static string FileDocumentoZip {
            get {
                return ResourceManager.GetString("FileDocumentoZip", resourceCulture);
            }
        }
        
        internal static string FileElettricoArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileElettricoArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        internal static string FileElettricoArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileElettricoArchivioSimboli_XML", resourceCulture);
            }
        }
        
        internal static string FileGasArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileGasArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        internal static string FileGasArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileGasArchivioSimboli_XML", resourceCulture);
            }
        }
        
        internal static string FileIdraulicoArchivioSimboli_VDCL {
            get {
                return ResourceManager.GetString("FileIdraulicoArchivioSimboli_VDCL", resourceCulture);
            }
        }
        
        internal static string FileIdraulicoArchivioSimboli_XML {
            get {
                return ResourceManager.GetString("FileIdraulicoArchivioSimboli_XML", resourceCulture);
            }
        }
        
        internal static string FileImpiantusLibretto {
            get {
                return ResourceManager.GetString("FileImpiantusLibretto", resourceCulture);
            }
        }
        
        internal static string FileNameDatiAllegatiObbligatoriGas {
            get {
                return ResourceManager.GetString("FileNameDatiAllegatiObbligatoriGas", resourceCulture);
            }
        }
        
        internal static string FileNameDocumento {
            get {
                return ResourceManager.GetString("FileNameDocumento", resourceCulture);
            }
        }
        
        internal static string FileNameModuloA12 {
            get {
                return ResourceManager.GetString("FileNameModuloA12", resourceCulture);
            }
        }
        
        internal static string FileNameModuloB12 {
            get {
                return ResourceManager.GetString("FileNameModuloB12", resourceCulture);
            }
        }
        
        internal static string FileNameRapportoTecnicoVerifica {
            get {
                return ResourceManager.GetString("FileNameRapportoTecnicoVerifica", resourceCulture);
            }
        }
        
        internal static string FileNameRelazione {
            get {
                return ResourceManager.GetString("FileNameRelazione", resourceCulture);
            }
        }
        
        internal static string FileNameRelazionePrestazioni64_8 {
            get {
                return ResourceManager.GetString("FileNameRelazionePrestazioni64_8", resourceCulture);
            }
        }
        
        internal static string FileNameTemplateXPWE {
            get {
                return ResourceManager.GetString("FileNameTemplateXPWE", resourceCulture);
            }
        }
        
        internal static string FileNameVersioneInfo {
            get {
                return ResourceManager.GetString("FileNameVersioneInfo", resourceCulture);
            }
        }
        
        internal static string FolderAllegati {
            get {
                return ResourceManager.GetString("FolderAllegati", resourceCulture);
            }
        }
        
        internal static string FolderDocumenti {
            get {
                return ResourceManager.GetString("FolderDocumenti", resourceCulture);
            }
        }
        
        internal static string FolderImmagini {
            get {
                return ResourceManager.GetString("FolderImmagini", resourceCulture);
            }
        }
        
        internal static string FolderNormativa {
            get {
                return ResourceManager.GetString("FolderNormativa", resourceCulture);
            }
        }
        
        internal static string FolderSimboli {
            get {
                return ResourceManager.GetString("FolderSimboli", resourceCulture);
            }
        }
        
        internal static string FolderSimboliAntincendio {
            get {
                return ResourceManager.GetString("FolderSimboliAntincendio", resourceCulture);
            }
        }
        
        internal static string FolderSimboliArchitettonico {
            get {
                return ResourceManager.GetString("FolderSimboliArchitettonico", resourceCulture);
            }
        }
        
        internal static string FolderSimboliElettrico {
            get {
                return ResourceManager.GetString("FolderSimboliElettrico", resourceCulture);
            }
        }
        
        internal static string FolderSimboliGas {
            get {
                return ResourceManager.GetString("FolderSimboliGas", resourceCulture);
            }
        }
        
        internal static string FolderSimboliIdraulico {
            get {
                return ResourceManager.GetString("FolderSimboliIdraulico", resourceCulture);
            }
        }
        
        internal static string FolderTavole {
            get {
                return ResourceManager.GetString("FolderTavole", resourceCulture);
            }
        }
    }
}
