namespace Praticus {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class ResFilesHelpRelTipDesc {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResFilesHelpRelTipDesc() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.ResFilesHelpRelTipDesc", typeof(ResFilesHelpRelTipDesc).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Punto_1 {
            get {
                return ResourceManager.GetString("Punto_1", resourceCulture);
            }
        }
        
        internal static string Punto_10 {
            get {
                return ResourceManager.GetString("Punto_10", resourceCulture);
            }
        }
        
        internal static string Punto_11 {
            get {
                return ResourceManager.GetString("Punto_11", resourceCulture);
            }
        }
        
        internal static string Punto_12 {
            get {
                return ResourceManager.GetString("Punto_12", resourceCulture);
            }
        }
        
        internal static string Punto_13 {
            get {
                return ResourceManager.GetString("Punto_13", resourceCulture);
            }
        }
        
        internal static string Punto_14 {
            get {
                return ResourceManager.GetString("Punto_14", resourceCulture);
            }
        }
        
        internal static string Punto_15 {
            get {
                return ResourceManager.GetString("Punto_15", resourceCulture);
            }
        }
        
        internal static string Punto_16 {
            get {
                return ResourceManager.GetString("Punto_16", resourceCulture);
            }
        }
        
        internal static string Punto_17 {
            get {
                return ResourceManager.GetString("Punto_17", resourceCulture);
            }
        }
        
        internal static string Punto_2 {
            get {
                return ResourceManager.GetString("Punto_2", resourceCulture);
            }
        }
        
        internal static string Punto_3 {
            get {
                return ResourceManager.GetString("Punto_3", resourceCulture);
            }
        }
        
        internal static string Punto_4 {
            get {
                return ResourceManager.GetString("Punto_4", resourceCulture);
            }
        }
        
        internal static string Punto_5 {
            get {
                return ResourceManager.GetString("Punto_5", resourceCulture);
            }
        }
        
        internal static string Punto_6 {
            get {
                return ResourceManager.GetString("Punto_6", resourceCulture);
            }
        }
        
        internal static string Punto_7 {
            get {
                return ResourceManager.GetString("Punto_7", resourceCulture);
            }
        }
        
        internal static string Punto_8 {
            get {
                return ResourceManager.GetString("Punto_8", resourceCulture);
            }
        }
        
        internal static string Punto_9 {
            get {
                return ResourceManager.GetString("Punto_9", resourceCulture);
            }
        }
    }
}
