namespace Praticus.Biz.Termoidraulico {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata in automatico dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX e quindi rieseguire ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ResNoteRTV {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResNoteRTV() {
        }
        
        /// <summary>
        ///   Restituisce la cache di ResourceManager utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Biz.Termoidraulico.ResNoteRTV", typeof(ResNoteRTV).Assembly);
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
        
        internal static string NotaControlloAerazione1 {
            get {
                return ResourceManager.GetString("NotaControlloAerazione1", resourceCulture);
            }
        }
        
        internal static string NotaControlloAerazione2 {
            get {
                return ResourceManager.GetString("NotaControlloAerazione2", resourceCulture);
            }
        }
        
        internal static string NotaControlloAerazione3 {
            get {
                return ResourceManager.GetString("NotaControlloAerazione3", resourceCulture);
            }
        }
        
        internal static string NotaControlloCollegamentoApparecchi1 {
            get {
                return ResourceManager.GetString("NotaControlloCollegamentoApparecchi1", resourceCulture);
            }
        }
        
        internal static string NotaControlloPercorso1 {
            get {
                return ResourceManager.GetString("NotaControlloPercorso1", resourceCulture);
            }
        }
        
        internal static string NotaControlloVentilazione1 {
            get {
                return ResourceManager.GetString("NotaControlloVentilazione1", resourceCulture);
            }
        }
        
        internal static string NotaPosizionamentoTerminali1 {
            get {
                return ResourceManager.GetString("NotaPosizionamentoTerminali1", resourceCulture);
            }
        }
        
        internal static string NotaPosizionamentoTerminali2 {
            get {
                return ResourceManager.GetString("NotaPosizionamentoTerminali2", resourceCulture);
            }
        }
    }
}
