/*
 * Stores one diameter in three independent forms, millimetres, a DN number and an inch text, plus
 * a unit that picks which form DiametroTxtUM shows. Copy, Save and Load move all four values
 * together whatever the unit, so switching the unit keeps the other forms intact.
 */
using System;
using System.Xml;

namespace Praticus.Common
{
    public class Diametro
    {
        public Double DiametroMM { get; set; } = 0;
        public Double DiametroDN { get; set; }= 0;
        public Enums.EnumUM UnitaMisura { get; set; } = Enums.EnumUM.POLLICI;
        public string DiametroPollici { get; set; } = string.Empty;

        public Diametro()
        {
        }

        public string DiametroTxtUM
        {
            get
            {
                switch(UnitaMisura)
                {
                    case Enums.EnumUM.MM:
                        // N1 formatting follows the current culture, e.g. 25.4 shows as "25.4 mm"
                        // or, under an Italian culture, "25,4 mm".
                        return string.Format("{0:N1} {1}", DiametroMM, UnitaMisuraTxt);
                    case Enums.EnumUM.DN:
                        // Here the unit comes first and N0 rounds to a whole number, so 50 gives
                        // "DN 50".
                        return string.Format("{1} {0:N0}", DiametroDN, UnitaMisuraTxt);
                    case Enums.EnumUM.POLLICI:
                        // Inch sizes are free text, e.g. 1/2 is shown as 1/2 followed by a space
                        // and the inch mark.
                        return string.Format("{0} {1}", DiametroPollici,UnitaMisuraTxt);

                }
                // Any other unit value gives an empty string, as UnitaMisuraTxt does below.
                return string.Empty;
            }
        }
        public string UnitaMisuraTxt
        {
            get
            {
                switch (UnitaMisura)
                {
                    case Enums.EnumUM.MM:
                        return "mm";
                     case Enums.EnumUM.DN:
                        return "DN";
                    case Enums.EnumUM.POLLICI:
                        return "\"";

                }
                return string.Empty;
            }
        }
        public void  Copy(Diametro diametro)
        {
            DiametroMM = diametro.DiametroMM;
            DiametroDN = diametro.DiametroDN;
            UnitaMisura = diametro.UnitaMisura;
            DiametroPollici = diametro.DiametroPollici;
        }

        public void Save(XmlNode xmlNode)
        {
            xmlNode.AddNode(nameof(DiametroMM), DiametroMM );
            xmlNode.AddNode(nameof(DiametroDN), DiametroDN);
            xmlNode.AddNode(nameof(UnitaMisura), (int)UnitaMisura);
            xmlNode.AddNode(nameof(DiametroPollici), DiametroPollici);
        }

        public void Load(XmlNode xmlNode)
        {
            DiametroMM = xmlNode.ReadDouble(nameof(DiametroMM));
            DiametroDN = xmlNode.ReadDouble(nameof(DiametroDN));
            UnitaMisura = (Enums.EnumUM)xmlNode.ReadInt(nameof(UnitaMisura));
            DiametroPollici = xmlNode.ReadString(nameof(DiametroPollici));
        }
    }
}
