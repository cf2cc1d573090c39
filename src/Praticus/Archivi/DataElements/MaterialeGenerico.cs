/*
 * Wraps one generic material (code, brand, description, series, model, marking) as a DataElement
 * and maps it to and from MaterialeGenericoRow. The overrides tie the element to two stores. One
 * is the in-memory list of the ArchivioPraticus behind a document, where the element is found,
 * added or removed. The other is the DBContext, where its row is found by Id, added or removed.
 * Row contents are compared and copied field by field, and Id is left out of both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Praticus.Common.DataElements;
using Solrozo.Archivio;
using Praticus.Archivi.Common;
using Solrozo.Common.Interfaces;
using Microsoft.EntityFrameworkCore;
using Praticus.Archivi.Models;
using Archives;
using IDataRow = Archives.IDataRow;
using Documento = Praticus.Common.Documento;

namespace Praticus.Archivi.DataElements
{
    public class MaterialeGenerico : DataElement
    {
        public MaterialeGenerico() : base()
        {
        }

        public MaterialeGenerico(MaterialeGenericoRow materialeGenericoRow) : base()
        {
            // Copying the row's Id lets later FindRowById and RemoveRow locate the same database
            // row.
            base.Id = materialeGenericoRow.Id;
            Codice = materialeGenericoRow.Codice;
            Marca = materialeGenericoRow.Marca;
            Descrizione = materialeGenericoRow.Descrizione;
            Serie = materialeGenericoRow.Serie;
            Modello = materialeGenericoRow.Modello;
            Marchiatura = materialeGenericoRow.Marchiatura;


        }

        protected override IDataElement GetInstance()
        {
            return new MaterialeGenerico();
        }

        public override IDataElement FindDataElementByCodiceAndMarca(Documento documento, string codice, string marca)
        {
            // Requires documento.Archivio to be an ArchivioPraticus; any other archive makes the
            // cast throw.
            return ((ArchivioPraticus)documento.Archivio).FindDataElement(typeof(MaterialeGenerico), codice, marca);    
        }

        protected override IDataElement FindDataElement(Documento documento)
        {
            return ((ArchivioPraticus)documento.Archivio).ListaDataElement.Find((Predicate<MaterialeGenerico>)((MaterialeGenerico x) => x.Equals((object)this)));
        }

        protected override void RemoveDataElement(Documento documento)
        {
            ((ArchivioPraticus)documento.Archivio).ListaDataElement.Remove(this);
        }

        protected override void RemoveRow(DbContext dbContext)
        {
            ((DBContext)dbContext).MaterialeGenerico.Remove(this.FindRowById(dbContext, this.Id) as MaterialeGenericoRow);
        }

        protected override IDataRow FindRowById(DbContext dbContext, string id)
        {
            // Returns null when no row has the Id, and throws if more than one does.
            return ((DBContext)dbContext).MaterialeGenerico.SingleOrDefault((MaterialeGenericoRow x) => x.Id == id);
        }

        public override IDataRow GetNewRow()
        {
            // Only Id is set, to a new GUID string; CopiaDataElementA fills the other columns.
            return new MaterialeGenericoRow()
            {
                Id = Guid.NewGuid().ToString()
            };
        }

        /// <summary>
        /// Puts the material in the archive's list when it is not there yet (a new one).
        /// </summary>
        public void LinkToArchivio(ArchivioProduttore archivio)
        {
            var lista = ((ArchivioPraticus)archivio.Archivio).ListaDataElement;
            // Contains uses Equals, so an element equal to one already listed is not added twice.
            if (!lista.Contains(this)) lista.Add(this);
        }

        /// <summary>
        /// Adds without checking, unlike LinkToArchivio, so repeated calls list the same element
        /// more than once.
        /// </summary>
        public override void AddDataElement(Documento documento)
        {
            ((ArchivioPraticus)documento.Archivio).ListaDataElement.Add(this);
        }

        protected override void AddRow(DbContext dbContext, IDataRow row)
        {
            ((DBContext)dbContext).MaterialeGenerico.Add((MaterialeGenericoRow)row);
        }

        public override bool Equals(IDataRow row)
        {
            MaterialeGenericoRow row2 = row as MaterialeGenericoRow;
            // Id is not compared, so a row with the same six fields but another Id counts as
            // equal.
            if (row2 != null)
                return row2.Codice == Codice && row2.Marca == Marca && row2.Serie == Serie && row2.Descrizione == Descrizione && row2.Modello == Modello && row2.Marchiatura == Marchiatura;
            return false;
        }

        public override void CopiaDataElementA(IDataRow row)
        {
            // The as cast gives null for any other row type, and the first assignment then throws.
            MaterialeGenericoRow materialeGenericoRow = row as MaterialeGenericoRow;
            materialeGenericoRow.Codice = Codice;
            materialeGenericoRow.Marca = Marca;
            materialeGenericoRow.Serie = Serie;
            materialeGenericoRow.Descrizione = Descrizione;
            materialeGenericoRow.Modello = Modello;
            materialeGenericoRow.Marchiatura = Marchiatura;
        }

        public override int GetHashCode()
        {
            // Sums the hashes of code, brand, model, marking and description; Serie is left out,
            // and all five values must be non-null.
            int hash = codice.GetHashCode();
            hash += Marca.GetHashCode();
            hash += Modello.GetHashCode();
            hash += Marchiatura.GetHashCode();
            hash += Descrizione.GetHashCode();
            return hash;
        }
    }
}
