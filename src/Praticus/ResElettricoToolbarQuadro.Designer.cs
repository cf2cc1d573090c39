namespace Praticus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class ResElettricoToolbarQuadro
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResElettricoToolbarQuadro()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.ResElettricoToolbarQuadro", typeof(ResElettricoToolbarQuadro).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap A08_49_Contattore
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_49_Contattore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A08_53_Fusibile
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_53_Fusibile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A08_57_Sezionatore
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_57_Sezionatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A08_58_InterruttoreDiManovraSezionatore
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_58_InterruttoreDiManovraSezionatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A08_61_SezionatoreFusibile
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_61_SezionatoreFusibile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A08_62_InterruttoreDiManovraFusibile
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_62_InterruttoreDiManovraFusibile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A08_63_InterruttoreDiManovraSezionatoreFusibile
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_63_InterruttoreDiManovraSezionatoreFusibile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A08_73_MagnetoTermico
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_73_MagnetoTermico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A08_75_Differenziale
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_75_Differenziale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A08_76_MagnetoTermicoDifferenziale
        {
            get
            {
                object obj = ResourceManager.GetObject("A08_76_MagnetoTermicoDifferenziale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A09_07_SuoneriaRonzatore
        {
            get
            {
                object obj = ResourceManager.GetObject("A09_07_SuoneriaRonzatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A18_02_Scaricatore
        {
            get
            {
                object obj = ResourceManager.GetObject("A18_02_Scaricatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A19_04_Voltmetro
        {
            get
            {
                object obj = ResourceManager.GetObject("A19_04_Voltmetro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A19_05_Amperometro
        {
            get
            {
                object obj = ResourceManager.GetObject("A19_05_Amperometro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap A19_19_ContatoreEnergia
        {
            get
            {
                object obj = ResourceManager.GetObject("A19_19_ContatoreEnergia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddFiglio
        {
            get
            {
                object obj = ResourceManager.GetObject("AddFiglio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddFratello
        {
            get
            {
                object obj = ResourceManager.GetObject("AddFratello", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Alimentatore
        {
            get
            {
                object obj = ResourceManager.GetObject("Alimentatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Alimentazione
        {
            get
            {
                object obj = ResourceManager.GetObject("Alimentazione", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Allarga
        {
            get
            {
                object obj = ResourceManager.GetObject("Allarga", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AmperometroTA
        {
            get
            {
                object obj = ResourceManager.GetObject("AmperometroTA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AmperometroTACAx3
        {
            get
            {
                object obj = ResourceManager.GetObject("AmperometroTACAx3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AmperometroTAx3
        {
            get
            {
                object obj = ResourceManager.GetObject("AmperometroTAx3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Amperometrox3
        {
            get
            {
                object obj = ResourceManager.GetObject("Amperometrox3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttuatoreAnalogico
        {
            get
            {
                object obj = ResourceManager.GetObject("AttuatoreAnalogico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttuatoreDimmerabile
        {
            get
            {
                object obj = ResourceManager.GetObject("AttuatoreDimmerabile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttuatoreFinestre
        {
            get
            {
                object obj = ResourceManager.GetObject("AttuatoreFinestre", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttuatoreOnOff
        {
            get
            {
                object obj = ResourceManager.GetObject("AttuatoreOnOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap B03_11_Temporizzatore
        {
            get
            {
                object obj = ResourceManager.GetObject("B03_11_Temporizzatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap B03_12_InterruttoreOrario
        {
            get
            {
                object obj = ResourceManager.GetObject("B03_12_InterruttoreOrario", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap B05_01_Presa
        {
            get
            {
                object obj = ResourceManager.GetObject("B05_01_Presa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap B05_05_PresaInterruttoreUnipolareInterbloccato
        {
            get
            {
                object obj = ResourceManager.GetObject("B05_05_PresaInterruttoreUnipolareInterbloccato", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap B06_06_PresaInterbloccataConFusibile
        {
            get
            {
                object obj = ResourceManager.GetObject("B06_06_PresaInterbloccataConFusibile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bus
        {
            get
            {
                object obj = ResourceManager.GetObject("Bus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Calcolatrice
        {
            get
            {
                object obj = ResourceManager.GetObject("Calcolatrice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CalcolatriceVerde
        {
            get
            {
                object obj = ResourceManager.GetObject("CalcolatriceVerde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CaricoVirtuale
        {
            get
            {
                object obj = ResourceManager.GetObject("CaricoVirtuale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Condensatore
        {
            get
            {
                object obj = ResourceManager.GetObject("Condensatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ConfiguraCartiglio
        {
            get
            {
                object obj = ResourceManager.GetObject("ConfiguraCartiglio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Contaore
        {
            get
            {
                object obj = ResourceManager.GetObject("Contaore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ContatoreEnergiax3
        {
            get
            {
                object obj = ResourceManager.GetObject("ContatoreEnergiax3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diodo
        {
            get
            {
                object obj = ResourceManager.GetObject("Diodo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elimina
        {
            get
            {
                object obj = ResourceManager.GetObject("Elimina", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FrecciaDestra
        {
            get
            {
                object obj = ResourceManager.GetObject("FrecciaDestra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FrecciaGiu
        {
            get
            {
                object obj = ResourceManager.GetObject("FrecciaGiu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FrecciaSinistra
        {
            get
            {
                object obj = ResourceManager.GetObject("FrecciaSinistra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FrecciaSu
        {
            get
            {
                object obj = ResourceManager.GetObject("FrecciaSu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GestioneKc
        {
            get
            {
                object obj = ResourceManager.GetObject("GestioneKc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GruppoElettrogeno
        {
            get
            {
                object obj = ResourceManager.GetObject("GruppoElettrogeno", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Jolly
        {
            get
            {
                object obj = ResourceManager.GetObject("Jolly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LampadaSpia
        {
            get
            {
                object obj = ResourceManager.GetObject("LampadaSpia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LampadaSpiax3
        {
            get
            {
                object obj = ResourceManager.GetObject("LampadaSpiax3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MostraEtichette
        {
            get
            {
                object obj = ResourceManager.GetObject("MostraEtichette", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Multimetro
        {
            get
            {
                object obj = ResourceManager.GetObject("Multimetro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MultimetroTA
        {
            get
            {
                object obj = ResourceManager.GetObject("MultimetroTA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NascondiEtichette
        {
            get
            {
                object obj = ResourceManager.GetObject("NascondiEtichette", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PresaConMagnetotermicoDifferenziale
        {
            get
            {
                object obj = ResourceManager.GetObject("PresaConMagnetotermicoDifferenziale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PresaInterbloccataConFinestraDin
        {
            get
            {
                object obj = ResourceManager.GetObject("PresaInterbloccataConFinestraDin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PresaInterbloccataconMagnetotermico
        {
            get
            {
                object obj = ResourceManager.GetObject("PresaInterbloccataconMagnetotermico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PuntaDestra
        {
            get
            {
                object obj = ResourceManager.GetObject("PuntaDestra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PuntaSinistra
        {
            get
            {
                object obj = ResourceManager.GetObject("PuntaSinistra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap QuadroCablaggioAttivo
        {
            get
            {
                object obj = ResourceManager.GetObject("QuadroCablaggioAttivo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap QuadroCablaggioDisattivo
        {
            get
            {
                object obj = ResourceManager.GetObject("QuadroCablaggioDisattivo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReleGestioneCarichi
        {
            get
            {
                object obj = ResourceManager.GetObject("ReleGestioneCarichi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReleMonostabile
        {
            get
            {
                object obj = ResourceManager.GetObject("ReleMonostabile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RelePassoPasso
        {
            get
            {
                object obj = ResourceManager.GetObject("RelePassoPasso", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reset
        {
            get
            {
                object obj = ResourceManager.GetObject("Reset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Restringi
        {
            get
            {
                object obj = ResourceManager.GetObject("Restringi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Salvamotore
        {
            get
            {
                object obj = ResourceManager.GetObject("Salvamotore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Selettivita
        {
            get
            {
                object obj = ResourceManager.GetObject("Selettivita", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SostituisciFiglio
        {
            get
            {
                object obj = ResourceManager.GetObject("SostituisciFiglio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SpostaTuttoDestra
        {
            get
            {
                object obj = ResourceManager.GetObject("SpostaTuttoDestra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SpostaTuttoSinistra
        {
            get
            {
                object obj = ResourceManager.GetObject("SpostaTuttoSinistra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StampaQuadri
        {
            get
            {
                object obj = ResourceManager.GetObject("StampaQuadri", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Trasformatore
        {
            get
            {
                object obj = ResourceManager.GetObject("Trasformatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TrasformatoreAmperometrico
        {
            get
            {
                object obj = ResourceManager.GetObject("TrasformatoreAmperometrico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UscitaInMorsettiera
        {
            get
            {
                object obj = ResourceManager.GetObject("UscitaInMorsettiera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ValoriDefault
        {
            get
            {
                object obj = ResourceManager.GetObject("ValoriDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Voltmetro_CV
        {
            get
            {
                object obj = ResourceManager.GetObject("Voltmetro_CV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
