/*
 * Holds where a building is: its intended-use class, municipality, street, house number,
 * staircase, unit and province. It copies these between instances and exchanges them with XML. The
 * use class is stored as a text mask: "E." followed by the 1-based class number. Save builds that
 * mask from the 0-based enum value, and Load strips the first two characters and shifts the number
 * back down by one. The address fields are plain strings stored under their own element names.
 */
using System;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class Localizzazione
    {
        #region enum

        /// <summary>
        /// The enum values run from E1 = 0 to E8 = 7. In XML they appear as the masks "E.1" to
        /// "E.8".
        /// </summary>
        public enum EnumDestUso
        {
            E1,//EDIFICIO ADIBITO A RESIDENZA E ASSIMILABILI
            E2,//EDIFICIO ADIBITO A DIREZIONE, AMMINISTRAZIONE E TERZIARIO
            E3,//EDIFICIO ADIBITO A SERVIZI DI RISTORO
            E4,//EDIFICIO ADIBITO A SERVIZI ALBERGHIERI
            E5,//EDIFICIO ADIBITO A PER ATTIVITA' RICREATIVE ASSOCIATIVE O DI CULTO  E ASSIMILABILI
            E6,//EDIFICI ADIBITI A PER ATTIVITA' SPORTIVE ---------!!! Esclusi:Nautica,Stadi,strutture sportive con spettatori!!!
            E7,//EDIFICIO ADIBITO A PER ATTIVITA' SCOLASTICHE A TUTTIVI LIVELLI E ASSIMILABILI
            E8 //EDIFICIO ADIBITO A PER ATTIVITA' INDUSTRIALI E ARTIGIANALI E ASSIMILABILI
        }

        #endregion enum

        #region class member data

        /// <summary>
        /// Defaults to E1, so a new instance with no loaded mask counts as a residential-class
        /// building.
        /// </summary>
        private EnumDestUso destuso = EnumDestUso.E1;
        private bool        destUsoEdificio = false;
        private string      comune          = string.Empty;
        private string      indirizzo       = string.Empty;
        private string      civico          = string.Empty;
        private string      scala           = string.Empty;
        private string      interno         = string.Empty;
        private string      provincia       = string.Empty;

        #endregion class member data

        #region constructors

        public Localizzazione()
        {
        }

        #endregion constructors

        #region properties

        public EnumDestUso Destuso
        {
            get { return destuso; }

            set { destuso = value; }
        }

        /// <summary>
        /// 0-based integer view of the use class, with E1 as 0. It is not shifted like the XML
        /// mask, and the setter casts without a range check.
        /// </summary>
        public int DestinazioneUsoInt
        {
            get { return (int) Destuso; }

            set { Destuso = (EnumDestUso) value; }
        }

        public bool DestUsoEdificio
        {
            get { return destUsoEdificio; }

            set { destUsoEdificio = value; }
        }

        public string Comune
        {
            get { return comune; }

            set { comune = value; }
        }

        public string Indirizzo
        {
            get { return indirizzo; }

            set { indirizzo = value; }
        }

        public string Civico
        {
            get { return civico; }

            set { civico = value; }
        }

        public string Scala
        {
            get { return scala; }

            set { scala = value; }
        }

        public string Interno
        {
            get { return interno; }

            set { interno = value; }
        }

        public string Provincia
        {
            get => provincia;

            set => provincia = value;
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Field-by-field copy from the other instance. Strings are immutable, so sharing the same
        /// string objects leaves the two instances independent.
        /// </summary>
        public void Copy(Localizzazione localizzazione)
        {
            destuso     = localizzazione.destuso;
            comune      = localizzazione.comune;
            indirizzo   = localizzazione.indirizzo;
            civico      = localizzazione.civico;
            scala       = localizzazione.scala;
            interno     = localizzazione.interno;
            provincia   = localizzazione.provincia;
        }

        public Localizzazione Clone()
        {
            Localizzazione localizzazione = new Localizzazione();

            localizzazione.Copy(this);

            return localizzazione;
        }

        public void Load(XmlNode node)
        {
            // Substring(2) drops the first two characters of the mask: "E.5" gives "5". A stored
            // value shorter than two characters makes Substring throw ArgumentOutOfRangeException.
            string maschera = XmlManipulator.GetStringValueFromXmlNode(node, "dest_uso_edificio").Substring(2);

            // Enum.TryParse accepts a numeric string: "5" parses to the value 5, and minus one
            // gives 4, which is E5. If parsing fails, Destuso keeps its previous value. A number
            // with no defined member, such as "9", still parses and leaves an undefined value.
            if (Enum.TryParse(maschera, out EnumDestUso destUso))
            {
                Destuso = (EnumDestUso)((int)(destUso ) - 1);
            }

            this.Comune      = XmlManipulator.GetStringValueFromXmlNode(node, "comune");
            this.Indirizzo   = XmlManipulator.GetStringValueFromXmlNode(node, "indirizzo");

            this.Civico      = XmlManipulator.GetStringValueFromXmlNode(node, "civico");
            this.Scala       = XmlManipulator.GetStringValueFromXmlNode(node, "scala");
            this.Interno     = XmlManipulator.GetStringValueFromXmlNode(node, "interno");
            // XML element names are case-sensitive, so this reads an element spelled Provincia,
            // with a capital P, not provincia.
            this.Provincia   = XmlManipulator.GetStringValueFromXmlNode(node, "Provincia");
        }

        public void Save(XmlNode xmlNode)
        {
            // Converts the 0-based value to the 1-based mask: E3 is 2, plus one gives 3, and the
            // mask is "E.3". Load reverses this to get E3 back.
            string maschera =  "E." + ((int)Destuso + 1).ToString();
            XmlManipulator.SetStringValueInXmlNode(xmlNode,"dest_uso_edificio",maschera);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "comune", Comune);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "indirizzo", Indirizzo);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "civico", Civico);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "scala", Scala);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "interno", Interno);
        }

        #endregion methods
    }
}
