namespace Praticus.Stampa.Language {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX, quindi eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResFormati {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResFormati() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Stampa.Language.ResFormati", typeof(ResFormati).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite mediante questa classe di risorse fortemente tipizzata.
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
        ///   Cerca una stringa localizzata simile a A0 Orizzontale.
        /// </summary>
        internal static string Formato_A0_Orizzontale {
            get {
                return ResourceManager.GetString("Formato_A0_Orizzontale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A0 Verticale.
        /// </summary>
        internal static string Formato_A0_Verticale {
            get {
                return ResourceManager.GetString("Formato_A0_Verticale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A1 Orizzontale.
        /// </summary>
        internal static string Formato_A1_Orizzontale {
            get {
                return ResourceManager.GetString("Formato_A1_Orizzontale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A1 Verticale.
        /// </summary>
        internal static string Formato_A1_Verticale {
            get {
                return ResourceManager.GetString("Formato_A1_Verticale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A2 Orizzontale.
        /// </summary>
        internal static string Formato_A2_Orizzontale {
            get {
                return ResourceManager.GetString("Formato_A2_Orizzontale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A2 Verticale.
        /// </summary>
        internal static string Formato_A2_Verticale {
            get {
                return ResourceManager.GetString("Formato_A2_Verticale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A3 Orizzontale.
        /// </summary>
        internal static string Formato_A3_Orizzontale {
            get {
                return ResourceManager.GetString("Formato_A3_Orizzontale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A3 Verticale.
        /// </summary>
        internal static string Formato_A3_Verticale {
            get {
                return ResourceManager.GetString("Formato_A3_Verticale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A4 Orizzontale.
        /// </summary>
        internal static string Formato_A4_Orizzontale {
            get {
                return ResourceManager.GetString("Formato_A4_Orizzontale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A4 Verticale.
        /// </summary>
        internal static string Formato_A4_Verticale {
            get {
                return ResourceManager.GetString("Formato_A4_Verticale", resourceCulture);
            }
        }
    }
}
