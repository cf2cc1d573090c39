/*
 * Describes a fluorinated gas by type, code, trade name and GWP, with copy, clone and XML
 * load/save. Sigla and Gwp are virtual, so derived classes can override them. The type is stored
 * one-based in XML and written only when exporting. Load falls back to Vergine when the stored
 * value is zero or less. PropertyChanged is declared, but none of the auto-properties shown raise
 * it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using Praticus.Utility;

namespace Praticus.FGas.Common
{
    public class Fgas : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local, so a handler removed between the null check and
            // the call cannot cause a null invocation.
            PropertyChangedEventHandler changedEventHandler = this.PropertyChanged;
            if (changedEventHandler == null)
                return;
            changedEventHandler(this, new PropertyChangedEventArgs(propertyName));
        }

        public Fgas.TipoGas Tipo { get; set; } = TipoGas.Vergine;

        public int TipoInt
        {
            get => (int)Tipo;
            set => Tipo = (Fgas.TipoGas)value;
        }

        public virtual string Sigla { get; set; } = string.Empty;

        public string NomeCommerciale { get; set; } = string.Empty;

        public virtual decimal Gwp { get; set; } = 0M;

        public virtual void Copy(Fgas fgas)
        {
            Tipo = fgas.Tipo;
            Sigla = fgas.Sigla;
            NomeCommerciale = fgas.NomeCommerciale;
            Gwp = fgas.Gwp;
        }

        public virtual Fgas Clone()
        {
            Fgas fgas = new Fgas();
            fgas.Copy(this);
            return fgas;
        }

        public virtual void Load(XmlNode xmlNode)
        {
            var tipo = XM.GetValue(xmlNode, "tipo");
            // Reverses the +1 used when exporting; for example, a stored 3 becomes Riciclato,
            // while 0 or a negative value gives Vergine.
            Tipo = tipo > 0 ? (Fgas.TipoGas)(tipo - 1) : TipoGas.Vergine;
            Sigla = XM.GetString(xmlNode, "sigla");
            NomeCommerciale = XM.GetString(xmlNode, "nome_commerciale");
            Gwp = XM.GetDecimal(xmlNode, "gwp");
        }

        public virtual void Save(XmlNode xmlNode, bool esporta = false)
        {
            // Type is written only on export; a file saved without it loads as Vergine.
            if (esporta)
                XM.SetValue(xmlNode, "tipo", (int)Tipo + 1);
            XM.SetValue(xmlNode, "sigla", Sigla);
            XM.SetValue(xmlNode, "nome_commerciale", NomeCommerciale);
            // The GWP is written as a decimal and read back with XM.GetDecimal in Load.
            XM.SetValue(xmlNode, "gwp", Gwp);
        }

        public enum TipoGas
        {
            Vergine,
            Rigenerato,
            Riciclato
        }
    }
}
