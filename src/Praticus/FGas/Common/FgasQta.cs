/*
 * Extends a gas description with a quantity in kilograms and its CO2 equivalent, computed as
 * kilograms times GWP divided by 1000. The Sigla, Gwp and Qtakg setters keep that figure current:
 * setting Sigla copies the GWP of the matching gas from Biz.DataStoreManager.ListaFGas, and
 * setting Qtakg or Gwp recomputes it. Qtaco2 can also be assigned directly, and Copy and Load do
 * so after setting the kilograms, so the stored figure takes precedence over the recomputed one.
 */
using System.Xml;

namespace Praticus.FGas.Common
{
    public class FgasQta: Fgas
    {
        private decimal qtakg;
        /// <summary>
        /// Derived value; for example, 2 kg at a GWP of 2088 gives 2 * 2088 / 1000 = 4.176.
        /// </summary>
        private decimal qtaco2;

        #region Constructors

        public FgasQta() {}

        #endregion

        #region Public Methods 

        public decimal Qtaco2
        {
            get
            {
                return this.qtaco2;
            }
            // Direct assignment with no recompute and no change event; a later change to Qtakg or
            // Gwp overwrites it.
            set
            {
                this.qtaco2 = value;
            }
        }

        public override string Sigla 
        {
            get => base.Sigla;
            set
            {
                base.Sigla = value;
                OnPropertyChanged(nameof(Sigla));
                 // An unknown symbol leaves Gwp and the CO2 figure unchanged; a match goes through
                 // the Gwp setter, which already recomputes, so the next line repeats the same
                 // result.
                 if (Biz.DataStoreManager.ListaFGas.Find(x=>x.Sigla==value) is Fgas f)
                    {
                        Gwp = f.Gwp;
                        qtaco2 = qtakg * Gwp/1000;
                    }
            }
        }
        public override decimal Gwp 
        {
            get
            {
                return base.Gwp;
            }
            set
            {
               base.Gwp = value;
                OnPropertyChanged(nameof(Gwp));
                qtaco2 = qtakg * Gwp / 1000;
            }
        }
        public decimal Qtakg
        {
            get
            {
                return this.qtakg;
            }
            set
            {
                this.qtakg = value;
                OnPropertyChanged(nameof(Qtakg));
                qtaco2 = qtakg * Gwp/1000;
            }
        }
        /// <summary>
        /// Copia i valori
        /// </summary>
        /// <param name="fgas"></param>
        public override void Copy(Fgas fgas)
        {
            base.Copy(fgas);
            FgasQta presente = fgas as FgasQta;
            // Setting Qtakg first recomputes from this object's Gwp; the next line then replaces
            // the result with the source's stored figure.
            Qtakg = presente.Qtakg;
            Qtaco2 = presente.Qtaco2;

        }
        /// <summary>
        /// Clona 
        /// </summary>
        /// <returns></returns>
        public override Fgas Clone()
        {
            FgasQta fgas = new FgasQta();

            fgas.Copy(this);

            return fgas;
        }
        /// <summary>
        /// Laod
        /// </summary>
        /// <param name="node"></param>
        public override void Load(XmlNode node)
        {
            
            base.Load(node);
            // Same order as Copy: the kilograms trigger a recompute, then the stored CO2 value
            // read from the node replaces it.
            Qtakg = xmlfunction.ReadDouble(node, "qtakg");
            Qtaco2 = xmlfunction.ReadDouble(node, "qtaco2");
        }
        /// <summary>
        /// salva
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="esporta"></param>
        public override void Save(XmlNode xmlNode, bool esporta = false)
        {
            base.Save(xmlNode, esporta);
            xmlfunction.WriteAttribute(xmlNode, "qtakg", Qtakg);
            xmlfunction.WriteAttribute(xmlNode, "qtaco2", Qtaco2);
            
        }
        #endregion
    }
}
