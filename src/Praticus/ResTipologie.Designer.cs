namespace Praticus {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class ResTipologie {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal ResTipologie() {
        }

        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.ResTipologie", typeof(ResTipologie).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente di tutte le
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

        internal static string Tip_0 {
            get {
                return ResourceManager.GetString("Tip_0", resourceCulture);
            }
        }
        
        internal static string Tip_1 {
            get {
                return ResourceManager.GetString("Tip_1", resourceCulture);
            }
        }
        
        internal static string Tip_10 {
            get {
                return ResourceManager.GetString("Tip_10", resourceCulture);
            }
        }
        
        internal static string Tip_11 {
            get {
                return ResourceManager.GetString("Tip_11", resourceCulture);
            }
        }
        
        internal static string Tip_12 {
            get {
                return ResourceManager.GetString("Tip_12", resourceCulture);
            }
        }
        
        internal static string Tip_13 {
            get {
                return ResourceManager.GetString("Tip_13", resourceCulture);
            }
        }
        
        internal static string Tip_14 {
            get {
                return ResourceManager.GetString("Tip_14", resourceCulture);
            }
        }
        
        internal static string Tip_15 {
            get {
                return ResourceManager.GetString("Tip_15", resourceCulture);
            }
        }
        
        internal static string Tip_16 {
            get {
                return ResourceManager.GetString("Tip_16", resourceCulture);
            }
        }
        
        internal static string Tip_2 {
            get {
                return ResourceManager.GetString("Tip_2", resourceCulture);
            }
        }
        
        internal static string Tip_3 {
            get {
                return ResourceManager.GetString("Tip_3", resourceCulture);
            }
        }
        
        internal static string Tip_4 {
            get {
                return ResourceManager.GetString("Tip_4", resourceCulture);
            }
        }
        
        internal static string Tip_5 {
            get {
                return ResourceManager.GetString("Tip_5", resourceCulture);
            }
        }
        
        internal static string Tip_6 {
            get {
                return ResourceManager.GetString("Tip_6", resourceCulture);
            }
        }
        
        internal static string Tip_7 {
            get {
                return ResourceManager.GetString("Tip_7", resourceCulture);
            }
        }
        
        internal static string Tip_8 {
            get {
                return ResourceManager.GetString("Tip_8", resourceCulture);
            }
        }
        
        internal static string Tip_9 {
            get {
                return ResourceManager.GetString("Tip_9", resourceCulture);
            }
        }
    }
}
