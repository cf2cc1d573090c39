namespace Praticus.QuadroElettrico {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ResCtrlStampaQuadro {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResCtrlStampaQuadro() {
        }
        
        /// <summary>
        ///   Restituisce la cache di ResourceManager utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.QuadroElettrico.ResCtrlStampaQuadro", typeof(ResCtrlStampaQuadro).Assembly);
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
        
        internal static string AccessoNegato {
            get {
                return ResourceManager.GetString("AccessoNegato", resourceCulture);
            }
        }
        
        internal static string ChiudereRiprovate {
            get {
                return ResourceManager.GetString("ChiudereRiprovate", resourceCulture);
            }
        }
        
        internal static string CommittenteCartiglio {
            get {
                return ResourceManager.GetString("CommittenteCartiglio", resourceCulture);
            }
        }
        
        internal static string ComposizioneStampaInCorso {
            get {
                return ResourceManager.GetString("ComposizioneStampaInCorso", resourceCulture);
            }
        }
        
        internal static string DataCartiglio {
            get {
                return ResourceManager.GetString("DataCartiglio", resourceCulture);
            }
        }
        
        internal static string Di {
            get {
                return ResourceManager.GetString("Di", resourceCulture);
            }
        }
        
        internal static string EdificioCartiglio {
            get {
                return ResourceManager.GetString("EdificioCartiglio", resourceCulture);
            }
        }
        
        internal static string FileSalvatoCorrettamente {
            get {
                return ResourceManager.GetString("FileSalvatoCorrettamente", resourceCulture);
            }
        }
        
        internal static string FilesSalvatiCorrettamente {
            get {
                return ResourceManager.GetString("FilesSalvatiCorrettamente", resourceCulture);
            }
        }
        
        internal static string FileStessoNome {
            get {
                return ResourceManager.GetString("FileStessoNome", resourceCulture);
            }
        }
        
        internal static string ImpiantoCartiglio {
            get {
                return ResourceManager.GetString("ImpiantoCartiglio", resourceCulture);
            }
        }
        
        internal static string ImpossibileEsportareLaTavola {
            get {
                return ResourceManager.GetString("ImpossibileEsportareLaTavola", resourceCulture);
            }
        }
        
        internal static string PianoCartiglio {
            get {
                return ResourceManager.GetString("PianoCartiglio", resourceCulture);
            }
        }
        
        internal static string Quadro {
            get {
                return ResourceManager.GetString("Quadro", resourceCulture);
            }
        }
        
        internal static string QuadroCartiglio {
            get {
                return ResourceManager.GetString("QuadroCartiglio", resourceCulture);
            }
        }
        
        internal static string SalvaSuFile {
            get {
                return ResourceManager.GetString("SalvaSuFile", resourceCulture);
            }
        }
        
        internal static string SalvataggioInCorso {
            get {
                return ResourceManager.GetString("SalvataggioInCorso", resourceCulture);
            }
        }
        
        internal static string SchemaQuadri {
            get {
                return ResourceManager.GetString("SchemaQuadri", resourceCulture);
            }
        }
        
        internal static string SchemaUnifilare {
            get {
                return ResourceManager.GetString("SchemaUnifilare", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string TecnicoCartiglio {
            get {
                return ResourceManager.GetString("TecnicoCartiglio", resourceCulture);
            }
        }
    }
}
