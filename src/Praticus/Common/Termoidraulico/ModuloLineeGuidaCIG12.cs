/*
 * Holds the fields shared by the inspection modules (CodicePuntoRiconsenga, MatricolaContatore,
 * RegolaTecnica and an optional DataProva) and moves them to and from a "Modello" XML element.
 * Derived modules call Save and Load first and then append or read their own fields on the same
 * node. Copy is virtual, so Clone and derived copies all pass through it, while Id is left for the
 * caller to set.
 */
using System;
using System.Text;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico
{
    public class ModuloLineeGuidaCIG12 : DatoConfiguratore
    {
        private string codicePuntoRiconsenga = string.Empty;
        private string matricolaContatore = string.Empty;
        private string regolaTecnica = string.Empty;
        private DateTime? dataProva = null;

        public ModuloLineeGuidaCIG12()
        { }

        public string CodicePuntoRiconsenga
        {
            get { return codicePuntoRiconsenga; }
            set { codicePuntoRiconsenga = value; }
        }

        public string MatricolaContatore
        {
            get { return matricolaContatore; }
            set { matricolaContatore = value; }
        }

        public string RegolaTecnica
        {
            get { return regolaTecnica; }
            set { regolaTecnica = value; }
        }

        public DateTime? DataProva
        {
            get { return dataProva; }
            set { dataProva = value; }
        }

        public virtual string DescrizioneSintetica
        {
            get {
                // Example: CodicePuntoRiconsenga "123" and MatricolaContatore "M7" give "PDR: 123
                // - Cnt: M7"; when DataProva is set, " (del " plus the date as day/month/year and
                // a closing ")" are appended.
                if (dataProva.HasValue)
                    return $"PDR: {CodicePuntoRiconsenga} - Cnt: {MatricolaContatore} (del {DataProva.Value.ToString("dd/MM/yyyy")})";
                else
                    return $"PDR: {CodicePuntoRiconsenga} - Cnt: {MatricolaContatore}";

            }
        }

        public override object Clone()
        {
            ModuloLineeGuidaCIG12 objModulo = new ModuloLineeGuidaCIG12();
            objModulo.Copy(this);
            objModulo.Id = Id;
            return objModulo;
        }

        public override void Load(XmlNode node)
        {
            // Id is neither read here nor written by Save; Clone and ModuloB12 handle it
            // themselves.
            MatricolaContatore = XmlHelper.GetString(node, "MatricolaContatore");
            CodicePuntoRiconsenga = XmlHelper.GetString(node, "CodicePuntoRiconsenga");
            RegolaTecnica = XmlHelper.GetString(node, "RegolaTecnica");
            DataProva = XmlHelper.GetDateTime(node, "DataProva");
        }

        public override XmlNode Save(XmlDocument document)
        {
           XmlNode nodoModello = document.CreateNode(XmlNodeType.Element, "Modello", string.Empty);
         
            XmlHelper.AddNode(nodoModello, "MatricolaContatore", MatricolaContatore);
            XmlHelper.AddNode(nodoModello, "CodicePuntoRiconsenga", CodicePuntoRiconsenga);
            // A missing date is written as an empty string. In the format string "/" is replaced
            // by the current culture's date separator, so the stored text depends on the culture
            // in use when saving.
            XmlHelper.AddNode(nodoModello, "DataProva", dataProva.HasValue ? this.DataProva.Value.ToString("dd/MM/yyyy") : string.Empty);
            XmlHelper.AddNode(nodoModello, "RegolaTecnica", RegolaTecnica);

            return nodoModello;
        }

        public virtual void Copy(ModuloLineeGuidaCIG12 m)
        {
            this.MatricolaContatore = m.MatricolaContatore;
            this.CodicePuntoRiconsenga = m.CodicePuntoRiconsenga;
            this.DataProva = m.DataProva;
            this.RegolaTecnica = m.RegolaTecnica;
        }
    }
}
