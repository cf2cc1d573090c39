/*
 * Holds the fields shared by every maintenance-booklet entry: material, description, code,
 * selection flag, type, origin and plant certification type. Load and Save map these fields to
 * child XML nodes, storing enums as integers. Copy is the basis for the subclasses' Clone. The
 * class also acts as an IEqualityComparer that treats two entries as equal when their Codice
 * matches. Selezionato is never written or read by Save and Load.
 */
using Praticus.Common.Enums;
using Praticus.DAL;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Praticus.Common.LibrettoUsoManutenzione
{
    public class DatoLibretto:IEqualityComparer<DatoLibretto>
    {
        /// <summary>
        /// Subclass constructors set this field. Load and Copy then overwrite it with the stored or
        /// copied Tipo.
        /// </summary>
        protected EnumTipoDiDatoLibretto tipoDiDato = EnumTipoDiDatoLibretto.NON_INDICATO;
        protected EnumOrigineDatoLibretto origineDato = EnumOrigineDatoLibretto.NON_INDICATO;
        Enums.TipoCertificazione tipoImpianto = Enums.TipoCertificazione.NON_INDICATO;
        bool selezionato = false;

        public DatoLibretto()
        {
        }

        public string Materiale { get; set; }
        public string Descrizione { get; set; }
        public string Codice { get; set; }
        public bool Selezionato { get => selezionato; set => selezionato = value; }
        public EnumTipoDiDatoLibretto Tipo { get => tipoDiDato; set => tipoDiDato = value; }
        public EnumOrigineDatoLibretto OrigineDa { get => origineDato; set => origineDato = value; }

        public TipoCertificazione TipoImpianto { get => tipoImpianto; set => tipoImpianto = value; }

        /// <summary>
        /// The base returns null. Controllo, Intervento and Prestazione override it, so `Clone() as
        /// X` only works on those types.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        public virtual void Load(XmlNode node)
        {
            Materiale = node.GetString("Materiale");
            Descrizione = node.GetString("Descrizione");
            // The integer is cast straight to the enum, so an unknown number becomes an unnamed
            // enum value rather than an error.
            Tipo = (Enums.EnumTipoDiDatoLibretto)node.GetInt("Tipo");
            TipoImpianto = (Enums.TipoCertificazione)node.GetInt("TipoImpianto");
            OrigineDa = (Enums.EnumOrigineDatoLibretto)node.GetInt("OrigineDato");
            Codice = node.GetString("Codice");
        }

        public virtual XmlNode Save(XmlNode xmlNodo)
        {
            XmlHelper.AddNode(xmlNodo, "Descrizione", Descrizione);
            XmlHelper.AddNode(xmlNodo, "Materiale", Materiale);
            XmlHelper.AddNode(xmlNodo, "Tipo", (int)Tipo);
            XmlHelper.AddNode(xmlNodo, "TipoImpianto", (int)TipoImpianto);
            XmlHelper.AddNode(xmlNodo, "OrigineDato", (int)OrigineDa);
            XmlHelper.AddNode(xmlNodo, "Codice", Codice);
         
            return xmlNodo;
        }

        /// <summary>
        /// Copies every persisted field except OrigineDa, and leaves out Selezionato too. A clone
        /// therefore starts as NON_INDICATO and unselected.
        /// </summary>
        public void Copy(DatoLibretto datoUMDaCopiare)
        {
            Materiale = datoUMDaCopiare.Materiale;
            Descrizione = datoUMDaCopiare.Descrizione;
            Tipo = datoUMDaCopiare.Tipo;
            TipoImpianto = datoUMDaCopiare.TipoImpianto;
            Codice = datoUMDaCopiare.Codice;
        }

        /// <summary>
        /// Only Codice counts. Two entries with different descriptions but the same code are equal,
        /// for example when used with Distinct.
        /// </summary>
        public bool Equals(DatoLibretto x, DatoLibretto y)
        {
            return x.Codice == y.Codice;
        }

        public int GetHashCode(DatoLibretto obj)
        {
            return obj.Codice.GetHashCode();
        }
    }


}
