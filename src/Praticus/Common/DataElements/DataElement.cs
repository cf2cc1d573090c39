/*
 * Holds a data element's code, description, marking and model on top of ElementoMultimediale,
 * which supplies Id, Marca and Serie. Its values go to XML through Save and Load as seven named
 * child elements, and to other instances through Copy and Clone. Equality adds Marchiatura and
 * Modello to the base comparison. The database-facing overrides (lookup, add, remove, row mapping)
 * return null or do nothing at this level, so any persistence beyond XML comes from subclasses
 * that override them.
 */
using Microsoft.EntityFrameworkCore;
using Archives;
using Praticus.Archivi.Common;
using Praticus.DAL;
using System;

namespace Praticus.Common.DataElements
{
    public class DataElement : ElementoMultimediale
    {
        #region VARIABILI

        protected string codice = string.Empty;
        protected string descrizione = string.Empty;
        protected string marchiatura = string.Empty;
        protected string modello = string.Empty;
        protected bool selezionato = false;

        #endregion

        public DataElement()
        {
        }

        #region PROPERTIES

        public override string Codice { get => codice; set => codice = value; }
        public override string Descrizione { get => descrizione; set => descrizione = value; }
        public string Marchiatura { get => marchiatura; set => marchiatura = value; }
        public string Modello { get => modello; set => modello = value; }

        #endregion

        /// <summary>
        /// Delegates to the three-argument overload with this element's own Codice and Marca; at
        /// this level that overload returns null, so the result is null unless a subclass overrides
        /// it.
        /// </summary>
        public IDataElement FindDataElementByCodiceAndMarca(Documento documento)
        {
            return FindDataElementByCodiceAndMarca(documento, Codice, Marca);
        }
        #region METODI PER I FILE XML

        /// <summary>
        /// Writes Id, Codice, Marca, Descrizione, Serie, Marchiatura and Modello as child elements
        /// of xmlNode. Load reads the same seven names, so adding a field means changing both
        /// methods.
        /// </summary>
        public void Save(System.Xml.XmlNode xmlNode)
        {
            XmlHelper.AddNode(xmlNode, "Id", Id);
            XmlHelper.AddNode(xmlNode, "Codice", Codice);
            XmlHelper.AddNode(xmlNode, "Marca", Marca);
            XmlHelper.AddNode(xmlNode, "Descrizione", Descrizione);
            XmlHelper.AddNode(xmlNode, "Serie", Serie);
            XmlHelper.AddNode(xmlNode, "Marchiatura", Marchiatura);
            XmlHelper.AddNode(xmlNode, "Modello", Modello);
        }

        public void Load(System.Xml.XmlNode xmlNode)
        {
            Id = XmlHelper.GetString(xmlNode, "Id");
            Codice = XmlHelper.GetString(xmlNode, "Codice");
            Marca = XmlHelper.GetString(xmlNode, "Marca");
            Descrizione = XmlHelper.GetString(xmlNode, "Descrizione");
            Serie = XmlHelper.GetString(xmlNode, "Serie");
            Marchiatura = XmlHelper.GetString(xmlNode, "Marchiatura");
            Modello = XmlHelper.GetString(xmlNode, "Modello");
        }

        #endregion

        #region METODI PUBBLICI

        /// <summary>
        /// Copies the same seven values that Save and Load handle; dataElement must not be null.
        /// </summary>
        public virtual void Copy(DataElement dataElement)
        {
            Id = dataElement.Id;
            Codice = dataElement.Codice;
            Marca = dataElement.Marca;
            Descrizione = dataElement.descrizione;
            Serie = dataElement.Serie;
            Marchiatura = dataElement.Marchiatura;
            Modello = dataElement.Modello;
        }

        /// <summary>
        /// base.Clone supplies the new object, and this override then sets Id, Marchiatura and
        /// Modello. If base.Clone returns anything other than a DataElement, the as cast yields
        /// null and the next line throws.
        /// </summary>
        public override IDataElement Clone()
        {
            var dataElement = base.Clone() as DataElement;
            dataElement.Id = Id;

            dataElement.Marchiatura = Marchiatura;
            dataElement.Modello = Modello;
            return dataElement;
        }

        protected override IDataElement GetInstance()
        {
            return new DataElement();
        }

        #endregion

        #region METODI PROTETTI

        /// <summary>
        /// Casts the document's archive to ArchivioPraticus; any other archive type throws
        /// InvalidCastException.
        /// </summary>
        protected override DbContext GetNewDBContext(Documento documento) => ((ArchivioPraticus)documento.Archivio).GetNewDBContext();

        public override IDataElement FindDataElementByCodiceAndMarca(Documento documento, string codice, string marca)
        {
            return null;
        }

        protected override IDataElement FindDataElement(Documento documento)
        {
            return null;
        }

        protected override void RemoveDataElement(Documento documento) { }

        protected override void RemoveRow(DbContext dbContext) { }

        protected override IDataRow FindRowById(DbContext dBContext, string id)
        {
            return null;
        }

        public override bool Equals(IDataRow row)
        {
            return false;
        }

        public override void AddDataElement(Documento documento) { }

        protected override void AddRow(DbContext dbContext, IDataRow row) { }

        public override IDataRow GetNewRow()
        {
            return null;
        }

        public override void CopiaDataElementA(IDataRow row) { }
        /// <summary>
        /// Equal only to another DataElement that passes the base comparison and has the same
        /// Marchiatura and Modello; any other type, or null, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is DataElement de)
            {
                return base.Equals(obj) && Marchiatura == de.Marchiatura && Modello == de.Modello;
            }
            return false;
        }

        /// <summary>
        /// The hash comes from base state only, so elements differing only in Marchiatura or
        /// Modello share a hash, while equality still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}
