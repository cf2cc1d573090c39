/*
 * Represents one producer archive file (.aprs) and the descriptive data kept in its Versione row:
 * name, brand (stored from Descrizione), acronym, document type, version and revision. Each
 * constructor picks the folder from the sector and builds an ArchivioPraticus pointed at it. One
 * constructor opens an existing file, loads its info and converts old files; the other creates a
 * file from a view and seeds its Versione row. Setters raise IsModified only on real changes, Save
 * writes the edited fields back, and Load fills the inner archive's material list. Instances sort
 * by document type descending, then by name.
 */
using System;
using Solrozo.Common;
using Solrozo.Common.Interfaces;
using Solrozo.Draw.Gest.View;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.Sqlite;
using Praticus.Archivi.Archivio;
using Praticus.Archivi.Common;
using Praticus.Archivi.Interfaces;
using Praticus.Archivi.Models;
using Praticus.Global;
using static Praticus.Global.Core;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VectorDraw.Form.Dialog;
using Praticus.Archivi.Language;
using Solrozo.Archivio.Common;

namespace Praticus.Archivi.Common
{
    public class ArchivioProduttore : IComparable, IArchivioProduttore, IDocumento, IArchivioProduttoreInfo, IArchivioProduttoreConSettore
    {
        public static string ESTENSIONE_FILE_DB;
        /// <summary>
        /// Holds only the file-name part; the folder always comes from archivio.DBPath.
        /// </summary>
        private string fileName = string.Empty;
        private SettoriArchivioProduttore settoreArchivioProduttore;
        private string nome = string.Empty;
        private string descrizione = string.Empty;
        private string sigla = string.Empty;
        private TipoDocumento tipoDocumento = TipoDocumento.Archivio;
        private string versione = string.Empty;
        private string revisione = string.Empty;
        private bool haMaterialeGenerico = true;
        public IDictionary<string, string> ArchiviDefault { get; } = new Dictionary<string, string>();
        
        /// <summary>
        /// Filled by LoadInfo and read only by Converti.
        /// </summary>
        private decimal versioneFile;
        /// <summary>
        /// Set by the property setters; nothing in this class resets it, so it clears only when a
        /// caller assigns IsModified.
        /// </summary>
        private bool isModified;
        private IArchivio archivio;

        /// <summary>
        /// Order matters: InitializeArchivio must run first so FilePath can resolve, and LoadInfo
        /// must fill versioneFile before Converti tests it.
        /// </summary>
        public ArchivioProduttore(string fileName, SettoriArchivioProduttore settore)
        {
            this.settoreArchivioProduttore = settore;
            InitializeArchivio(fileName, settore);
            LoadInfo();
            Converti();    
        }

        /// <summary>
        /// Creates a new file named from the view's FullName plus ".aprs", seeds it, then reads the
        /// seeded values back; Converti is not run here.
        /// </summary>
        public ArchivioProduttore(IArchivioProduttoreView archivioProduttoreView, SettoriArchivioProduttore settore)
        {
            settoreArchivioProduttore = settore;
            string dbFileName = GetDbFileName(archivioProduttoreView.FullName);
            this.InitializeArchivio(dbFileName, settore);
            this.Create(archivioProduttoreView);
            this.LoadInfo();
        }

        private void Converti()
        {
            // Example: a file at 10.5 is converted, one at 11.02 is skipped. A converted file is
            // stored as 11.01, so it passes this test again on every open; the conversion
            // statements are written so rerunning them changes nothing.
            if (this.versioneFile <= 11.01m)
            {
                this.ConvertArchivioToVersione11a();
            }
        }

        private void ConvertArchivioToVersione11a()
        {
            using (DBContext dbContext = new DBContext(FilePath))
            {
                int count = 0;
                try
                {
                    {
                        // Gives an older file the migration history table that EF Core's Migrate
                        // reads, so the registration below makes Migrate treat the initial
                        // migration as applied instead of re-creating tables that already exist.
                        string sql = @"CREATE TABLE IF NOT EXISTS __EFMigrationsHistory (MigrationId text NOT NULL, ProductVersion text NOT NULL, PRIMARY KEY (MigrationId))";
                        count = dbContext.Database.ExecuteSqlCommand(sql); ;
                    }
                    {
                        string sql = @"INSERT OR IGNORE INTO __EFMigrationsHistory (MigrationId,ProductVersion) VALUES (@id, @pversion)";
                        count = dbContext.Database.ExecuteSqlCommand(sql, new SqliteParameter("@id", "20190214113602_Migration1.0.0"), new SqliteParameter("@pversion", "2.1.1-rtm-30846"));
                    }

                    // A file with no Versione row throws here; the catch below reports it.
                    VersioneRow versioneRow = dbContext.Versione.FirstOrDefault<VersioneRow>();
                    versioneRow.VersioneFile = 11.01m;
                    dbContext.SaveChanges();
                }
                catch (System.Exception exc )
                {
                    // The error is shown to the user and not rethrown, so the constructor still
                    // finishes with the info already loaded.
                    GestioneErrori.BuildDialog(exc);
                }

            }

        }

        public IArchivio Archivio
        {
            get
            {
                return archivio;
            }
            set
            {
                archivio = value;
            }
        }

        public bool HaMaterialeGenerico
        {
            get
            {
                return haMaterialeGenerico;
            }
            set
            {
                if (haMaterialeGenerico != value)
                {
                    haMaterialeGenerico = value;
                    IsModified = true;
                }
            }
        }

        public string FilePath
        {
            get
            {
                // Needs archivio to be set, which InitializeArchivio does in both constructors.
                return Path.Combine(archivio.DBPath, fileName);
            }
            set
            {
                if (fileName != value)
                {
                    // Only the name part is kept: setting dir/Foo.aprs stores Foo.aprs, and the
                    // getter rebuilds the path with archivio.DBPath.
                    fileName = System.IO.Path.GetFileName(value);
                    IsModified = true;
                }
            }
        }

        public string FileName { get { return fileName; } }
        

        public SettoriArchivioProduttore SettoreArchivioProduttore { get { return settoreArchivioProduttore; } }
        public string SettoreArchivioProduttoreTxt { get { return EnumHelper.ToStringEnum<SettoriArchivioProduttore>(settoreArchivioProduttore); } }

        public string Nome
        {
            get
            {
                return nome;
            }
            set
            {
                if (nome != value)
                {
                    nome = value;
                    IsModified = true;
                }
            }
        }

        public string Descrizione
        {
            get
            {
                return descrizione;
            }
            set
            {
                if (descrizione != value)
                {
                    descrizione = value;
                    IsModified = true;
                }
            }
        }

        public string Sigla
        {
            get
            {
                return sigla;
            }
            set
            {
                if (sigla != value)
                {
                    sigla = value;
                    IsModified = true;
                }
            }
        }

        public TipoDocumento TipoDocumento
        {
            get
            {
                return tipoDocumento;
            }
            set
            {
                if (tipoDocumento != value)
                {
                    tipoDocumento = value;
                    IsModified = true;
                }
            }
        }

        public int TipoDocumentoInt
        {
            get
            {
                return (int)tipoDocumento;
            }
           
        }

        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                isModified = value;
            }
        }

        public string Versione
        {
            get
            {
                return versione;
            }
            set
            {
                if (versione != value)
                {
                    versione = value;
                    IsModified = true;
                }
            }
        }

        public string Revisione
        {
            get
            {
                return revisione;
            }
            set
            {
                if (revisione != value)
                {
                    revisione = value;
                    IsModified = true;
                }
            }
        }

        public bool IsArchivio
        {
            get
            {
                // True for both archive document types; any other TipoDocumento gives false.
                return tipoDocumento == TipoDocumento.Archivio || tipoDocumento == TipoDocumento.SuperArchivio;
            }
        }

        public void Load()
        {
            // Fills the inner ArchivioPraticus list from the database, always asking for the
            // Archivio document type.
            Archivio.Load(TipoDocumento.Archivio);
        }

        public void Save()
        {
            // Writes only the descriptive info in the Versione row; material rows are not written
            // here.
            SaveInfo();
        }

        private void InitializeArchivio(string fileName, SettoriArchivioProduttore settore)
        {
            // Both fields are set before the initializer below reads Nome, so the inner archive
            // gets the file name without extension.
            this.fileName = System.IO.Path.GetFileName(fileName);
            this.nome = System.IO.Path.GetFileNameWithoutExtension(fileName);
            archivio = new ArchivioPraticus() { Nome = Nome, DBPath = PathManager.FolderPathArchiviMaterialiUtente };
            // ELETTRICO and TERMOIDRAULICO choose their own folders; any other sector keeps the
            // user folder. GetDbFilePathFromName applies the same rule and must stay in step with
            // it.
            if (settore == SettoriArchivioProduttore.ELETTRICO)
                archivio.DBPath = PathManager.FolderPathArchiviMaterialiElettrici;
            else if (settore == SettoriArchivioProduttore.TERMOIDRAULICO)
                archivio.DBPath = PathManager.FolderPathArchiviMaterialiTermosanitati;
        }

        private void Create(IArchivioProduttoreView archivioProduttoreView)
        {
            using (var dbContext = new DBContext(FilePath))
            {
                // On a new file Migrate builds the whole schema before the Versione table is
                // queried.
                dbContext.Database.Migrate();
                // The row is seeded only when the table is empty, so a file that already has info
                // keeps its existing row.
                if (dbContext.Versione.Count() == 0)
                {
                    VersioneRow versioneRow = new VersioneRow
                    {
                        Nome = archivioProduttoreView.Nome,
                        Marca = archivioProduttoreView.Descrizione,
                        Sigla = archivioProduttoreView.Sigla,
                        VersioneDataSet = ApplicationInfo.ApplicationFullVersion,
                        VersioneFile = ApplicationInfo.FileVersion,
                        VersioneProgramma = ApplicationInfo.ApplicationFullVersion,
                        Versione = archivioProduttoreView.Versione,
                        Revisione = archivioProduttoreView.Revisione,
                        TipoArchivio = (int)archivioProduttoreView.TipoDocumento
                    };
                    dbContext.Versione.Add(versioneRow);
                    var cc = dbContext.SaveChanges();
                }
            }
        }

        public void LoadInfo()
        {
            // Precondition: the file holds a Versione row; with none, versioneRow is null and the
            // first assignment throws.
            using (var dbContext = new DBContext(FilePath))
            {
                VersioneRow versioneRow = dbContext.Versione.FirstOrDefault<VersioneRow>();
                // Fields are assigned directly, bypassing the setters, so loading does not set
                // IsModified.
                nome = versioneRow.Nome;
                descrizione = versioneRow.Marca;
                sigla = versioneRow.Sigla;
                tipoDocumento = (TipoDocumento)versioneRow.TipoArchivio;
                versione = versioneRow.Versione;
                revisione = versioneRow.Revisione;
                versioneFile = versioneRow.VersioneFile;
            }
        }

        public void SaveInfo()
        {
            // The try/finally disposes the context on every path, including when SaveChanges
            // throws.
            DBContext dbContext = new DBContext(FilePath);
            try
            {
                VersioneRow versioneRow = dbContext.Versione.FirstOrDefault<VersioneRow>();
                versioneRow.Nome = this.Nome;
                versioneRow.Marca = this.Descrizione;
                versioneRow.Sigla = this.Sigla;
                versioneRow.TipoArchivio = (int)this.TipoDocumento;
                // VersioneFile and the program and dataset version columns are left unchanged by a
                // save.
                versioneRow.Versione = versione;
                versioneRow.Revisione = revisione;
                dbContext.SaveChanges();
            }
            finally
            {
                if (dbContext != null)
                    dbContext.Dispose();
            }
        }

        public override string ToString()
        {
            return nome;
        }

        /// <summary>
        /// Equality compares Nome only; sector, folder and document type are not considered.
        /// </summary>
        public override bool Equals(object obj)
        {
            ArchivioProduttore archivioVeicolo = obj as ArchivioProduttore;
            if (archivioVeicolo != null)
            return this.Nome.Equals(archivioVeicolo.Nome);
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Example: an archive whose TipoDocumentoInt is 2 returns -1 against one with 1, so higher
        /// types sort first. Equal types fall back to culture-sensitive name order, a null argument
        /// sorts after this instance, and any object that is not an IArchivioProduttore throws
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            IArchivioProduttore otherTemperature = obj as IArchivioProduttore;
            if (otherTemperature != null)
            {
                if( this.TipoDocumentoInt > otherTemperature.TipoDocumentoInt) return -1 ;
                if (this.TipoDocumentoInt < otherTemperature.TipoDocumentoInt) return 1;
                return this.Nome.CompareTo(otherTemperature.Nome);
            }
            else
                throw new ArgumentException(ResArchivioProduttore.ObjectNonÈUnArchivioProduttore);
        }

        public static string GetDbFileName(string name)
        {
            // Example: "Foo" gives "Foo.aprs", the same extension ArchivioPraticus.GetNewDBContext
            // appends to Nome.
            return name + ".aprs";
        }

        public static string GetDbFilePathFromName(string name, SettoriArchivioProduttore settore)
        {
            string folderPath = PathManager.FolderPathArchiviMaterialiUtente;
            if (settore == SettoriArchivioProduttore.ELETTRICO)
                folderPath = PathManager.FolderPathArchiviMaterialiElettrici;
            else if (settore == SettoriArchivioProduttore.TERMOIDRAULICO)
                folderPath = PathManager.FolderPathArchiviMaterialiTermosanitati;
            // Builds the full path in the folder chosen for the sector.
            return Path.Combine(folderPath, GetDbFileName(name));
        }

    }
}
