namespace Praticus.UserControls.Proprieta
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class ResCtrlArchivioSchemiGas {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResCtrlArchivioSchemiGas() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.UserControls.Proprieta.ResCtrlArchivioSchemiGas", typeof(ResCtrlArchivioSchemiGas).Assembly);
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
        
        internal static string Cavo {
            get {
                return ResourceManager.GetString("Cavo", resourceCulture);
            }
        }
        
        internal static string CavoMessaATerra {
            get {
                return ResourceManager.GetString("CavoMessaATerra", resourceCulture);
            }
        }
        
        internal static string FormaChiusa {
            get {
                return ResourceManager.GetString("FormaChiusa", resourceCulture);
            }
        }
        
        internal static string Polilinea {
            get {
                return ResourceManager.GetString("Polilinea", resourceCulture);
            }
        }
        
        internal static string Proprieta {
            get {
                return ResourceManager.GetString("Proprieta", resourceCulture);
            }
        }
        
        internal static string Quota {
            get {
                return ResourceManager.GetString("Quota", resourceCulture);
            }
        }
        
        internal static string Simbolo {
            get {
                return ResourceManager.GetString("Simbolo", resourceCulture);
            }
        }
        
        internal static string Tubazione {
            get {
                return ResourceManager.GetString("Tubazione", resourceCulture);
            }
        }
        
        internal static string TuboFlessibile {
            get {
                return ResourceManager.GetString("TuboFlessibile", resourceCulture);
            }
        }
    }
}
