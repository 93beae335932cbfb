/*
 * Serves as the base for SQLite database contexts. Each instance opens its own connection when
 * constructed, loads the FTS5, JSON and synonym tokenizer extensions into it, and tracks one
 * current transaction. Static members find the root and project database files on disk and wrap
 * them as contexts. Initialize gives SynonymTokenizer.dll two callbacks: one forwards its log
 * messages, the other fills its synonym dictionary from SynonymProvider.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DordeTor.Library.Database.Loggers;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Loggers;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Database
{
    public abstract class DatabaseContext : IDisposable
    {
        /// <summary>
        /// These static fields keep the delegates passed to native code alive, so the garbage
        /// collector cannot reclaim them while the DLL holds their function pointers.
        /// </summary>
        private static LoggerCallback loggerCallbackInstance = null;
        private static InitializeFts5CallBack initializeFts5Instance = null;
        public abstract IEnumerable<EntityMetaData> MetaData { get; }

        private delegate void LoggerCallback(int level, [MarshalAs(UnmanagedType.LPStr)] string message);

        private delegate void InitializeFts5CallBack();
        [DllImport("SynonymTokenizer.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern void SetCallbacks(LoggerCallback callback, InitializeFts5CallBack initFts5CallBack);
        [DllImport("SynonymTokenizer.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern void AddSynonymPair([MarshalAs(UnmanagedType.LPStr)] string key, [MarshalAs(UnmanagedType.LPStr)] string value);

        public static ISynonymProvider SynonymProvider { get; set; }

        public Action<DatabaseContext> PortLegacyData { get; }

        public SqlLoggingConnection Connection { get; private set; }
        public DbTransaction Transaction { get; private set; }
        public string ConnectionString { get; private set; }
        public string DbFile { get; }

        protected DatabaseContext(string dbFile, Action<DatabaseContext> portLegacyData)
        {
            this.DbFile = dbFile;
            this.PortLegacyData = portLegacyData;

            this.SetupConnection(dbFile);
        }

        /// <summary>
        /// The extensions can only be loaded after Open and belong to this one connection, so
        /// ResetConnection must come back through here. foreign keys=true makes SQLite enforce
        /// foreign keys, and DateTimeKind=Utc returns DateTimes as UTC.
        /// </summary>
        public void SetupConnection(string dbFile)
        {
            // Setting Version to 3 means that version 3 of the SQLite library will be used.
            // The other value is 2, which means that version 2 of the SQLite library is used.
            this.ConnectionString = $"Data Source={dbFile};Version=3;foreign keys=true;DateTimeKind=Utc";
            this.Connection = new SqlLoggingConnection(new SQLiteConnection(this.ConnectionString), true);
            this.Connection.Open();
            var dbConnection = (SQLiteConnection) Connection.Connection;
            dbConnection.EnableExtensions(true);
            dbConnection.LoadExtension("SQLite.Interop.dll", "sqlite3_fts5_init");
            dbConnection.LoadExtension("SQLite.Interop.dll", "sqlite3_json_init");
            dbConnection.LoadExtension("SynonymTokenizer.dll", "fts5_synonymtokenizer_init");
        }

        /// <summary>
        /// The old connection is disposed first. DbFile keeps its constructor value, and
        /// Transaction is not cleared.
        /// </summary>
        public void ResetConnection(string dbFile)
        {
            this.Connection.Dispose();
            this.SetupConnection(dbFile);
        }

        protected virtual void ApplyMigrations()
        {

        }

        /// <summary>
        /// This is lazy, so every enumeration rescans the folder. Each ProjectDb opens its own
        /// connection, which the caller must dispose.
        /// </summary>
        public static IEnumerable<ProjectDb> Projects
        {
            get
            {
                foreach (var projectDbFile in DatabaseContext.ProjectDbFiles)
                {
                    var projectUid = Path.GetFileNameWithoutExtension(projectDbFile);
                    yield return new ProjectDb(projectUid);
                }
            }
        }

        /// <summary>
        /// The root context comes first, then each project context, and every one holds an open
        /// connection.
        /// </summary>
        public static IEnumerable<DatabaseContext> All
        {
            get
            {
                yield return new RootDb();

                foreach (var project in DatabaseContext.Projects)
                {
                    yield return project;
                }
            }
        }

        public static IEnumerable<string> AllDbFiles
        {
            get
            {
                yield return Configuration.RootDbFile;

                foreach (var dbFile in DatabaseContext.ProjectDbFiles)
                {
                    yield return dbFile;
                }

            }
        }

        /// <summary>
        /// A missing folder yields nothing. A file passes only if its extension is exactly ".db"
        /// (case-sensitive) and its name parses as a Guid. For example,
        /// d3b07384-d113-4ec6-a6a4-5f7f7b0e8c21.db passes, root.db fails the Guid test, and the
        /// same Guid with ".DB" fails the extension test.
        /// </summary>
        public static IEnumerable<string> ProjectDbFiles
        {
            get
            {
                var dbFilesFolder = new DirectoryInfo(Configuration.DbFilesFolder);
                if (!dbFilesFolder.Exists)
                    yield break;

                var dbFiles = dbFilesFolder.GetFiles();
                foreach (var dbFile in dbFiles)
                {
                    var projectUid = Path.GetFileNameWithoutExtension(dbFile.Name);
                    if (dbFile.Extension == ".db" && Guid.TryParse(projectUid, out _))
                    {
                        yield return dbFile.FullName;
                    }
                }
            }
        }

        /// <summary>
        /// Calling this again keeps any SynonymProvider already assigned, and the callbacks are
        /// registered only once.
        /// </summary>
        public static void Initialize()
        {
            SynonymProvider = SynonymProvider ?? new SynonymProvider();

            if (loggerCallbackInstance == null || initializeFts5Instance == null)
            {
                loggerCallbackInstance = LoggerImpl;
                initializeFts5Instance = InitializeFts5Impl;
                SetCallbacks(loggerCallbackInstance, initializeFts5Instance);
            }
        }

        /// <summary>
        /// The native level is cast directly to LogLevel, so its numbering must match.
        /// </summary>
        private static void LoggerImpl(int level, string message)
        {
            DordeTorLogger.Instance.Log((LogLevel)level, "[SynonymTokenizer.dll] " + message);
        }

        /// <summary>
        /// Every exception is caught here, so none returns into the native caller. A failing pair
        /// is logged and the remaining pairs still go through. Only the last captured exception is
        /// reported, once, as a warning.
        /// </summary>
        private static void InitializeFts5Impl()
        {
            ExceptionDispatchInfo thrownException = null;
            try
            {
                SynonymProvider.FillDictionary((key, value) =>
                {
                    try
                    {
                        // Pairs are lower-cased before they go to native code, so ("Door", "DR")
                        // is added as ("door", "dr").
                        AddSynonymPair(key.ToLower(), value.ToLower());
                    }
                    catch (Exception ex)
                    {
                        thrownException = ExceptionDispatchInfo.Capture(ex);
                        Logger.LogWarning($"Unable to add {key}:{value} to synonym dictionary. {ex}");
                    }
                });
            }
            catch (Exception ex)
            {
                thrownException = ExceptionDispatchInfo.Capture(ex);
            }
            thrownException?.SourceException?.ReportAsWarning("Error filling synonym dictionary");
        }

        public void Dispose()
        {
            this.Connection.Dispose();
        }

        public DbTransaction BeginTransaction()
        {
            this.Transaction = this.Connection.BeginTransaction();
            return this.Transaction;
        }

        /// <summary>
        /// Commit without BeginTransaction throws NullReferenceException because Transaction is
        /// null. Clearing Transaction afterwards lets the next transaction start cleanly.
        /// </summary>
        public void CommitTransaction()
        {
            this.Transaction.Commit();
            this.Transaction = null;
        }
    }
}
