/*
 * Keeps an in-memory list of MaterialeGenerico objects read from one archive database file, named
 * Nome plus ".aprs" inside DBPath, and answers lookups against that list. Load opens a new
 * DBContext, migrates the file, then replaces the list contents with one MaterialeGenerico per
 * MaterialeGenerico row. Discharge empties the list. Every FindDataElement overload searches only
 * this list, by Id or by code and brand. Results therefore show the last Load plus whatever
 * callers added to ListaDataElement, not the database itself.
 */
using Solrozo.Archivio;
using Solrozo.Common;
using Solrozo.Common.Interfaces;
using Solrozo.Draw.Gest;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Praticus.Archivi.Archivio;
using Praticus.Archivi.Models;
using Praticus.Common;
using Praticus.Common.DataElements;
using Praticus.Global;
using static Praticus.Global.Core;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Form.Dialog;
using Praticus.Archivi.DataElements;
using Solrozo.Archivio.Common;

namespace Praticus.Archivi.Common
{
    public class ArchivioPraticus : ArchivioSolrozo, IArchivio<DataElement, DBContext>, IArchivio
    {
        /// <summary>
        /// Exposed by reference through ListaDataElement; MaterialeGenerico adds and removes its
        /// own instances here directly.
        /// </summary>
        private List<MaterialeGenerico> listaMaterialeGenerico;

        public ArchivioPraticus()
        {
            listaMaterialeGenerico = new List<MaterialeGenerico>();
        }

        public string Nome { get; set; }
        public string DBPath { get; set; }
        public List<MaterialeGenerico> ListaDataElement
        {
            get { return listaMaterialeGenerico; }
        }

        public DBContext GetNewDBContext()
        {
            // Example: Nome "Foo" and DBPath "dir" give dir/Foo.aprs. Each call builds a new
            // context that the caller must dispose, as Load does with using.
            return new DBContext(Path.Combine(DBPath, Nome + ".aprs"));
        }
        public void Load(TipoDocumento tipoDocumento)
        {
            // With no DBPath nothing is read and the list keeps its current contents.
            if (DBPath != null)
            {
                using (DBContext dbContext = GetNewDBContext())
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Migrate creates the schema of a new file and applies pending migrations.
                    dbContext.Database.Migrate();
                    // Clearing first means a repeated Load replaces entries instead of duplicating
                    // them.
                    listaMaterialeGenerico.Clear();
                    dbContext.MaterialeGenerico.ToList().ForEach(x => listaMaterialeGenerico.Add(new MaterialeGenerico(x)));
                }
            }
        }
        public void Discharge()
        {
            ListaDataElement.Clear();
        }
        public bool ExistsDataElement(DataElement dataElement)
        {
            return FindDataElement(dataElement) != null;
        }

        /// <summary>
        /// The type argument is not read: lookup always matches MaterialeGenerico entries on code
        /// and brand, and returns null when none matches.
        /// </summary>
        public DataElement FindDataElement(Type type, string codice, string marca)
        {
            return FindMaterialeGenericoByCodiceAndMarca(codice, marca);
        }

        public DataElement FindDataElement(Type type, string id)
        {
            return FindMaterialeGenericoById(id);
        }

        public DataElement FindDataElement(DataElement dataElement)
        {
            // Existence is decided by code and brand, not Id, so an element with another Id but
            // the same pair counts as present.
            return FindDataElement(dataElement.GetType(), ((DataElement)dataElement).Codice, ((DataElement)dataElement).Marca);
        }

        private DataElement FindMaterialeGenericoByCodiceAndMarca(string codice, string marca)
        {
            // List.Find returns the first match in load order, so with duplicate code/brand pairs
            // later entries are never returned; string == is ordinal and case-sensitive.
            return listaMaterialeGenerico.Find(x => x.Codice == codice && x.Marca == marca);
        }

        public DataElement FindMaterialeGenericoById(string id)
        {
            return listaMaterialeGenerico.Find(x => x.Id == id);
        }

        public DataElement FindDataElement(string id)
        {
            return FindMaterialeGenericoById(id);
        }
    }
}
