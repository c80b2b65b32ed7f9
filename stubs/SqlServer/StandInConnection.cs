// Development/test stand-in for SQL Server: the connection (a SQLite database file) and its transaction.
// Connection string: "Data Source=<file>;Schema=<folder>", both relative to AppDomain.CurrentDomain.BaseDirectory
// unless rooted. When the file does not exist at Open, it is created and every *.sql file of the Schema folder
// is run on it, in ordinal file-name order, in one transaction. The scripts are plain SQLite SQL (they are not
// rewritten); a script may hold many statements, each ended with ';'.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// A connection to the SQLite file that stands in for the SQL Server database.
    /// </summary>
    public sealed class StandInConnection : DbConnection
    {
        #region Fields
        private static readonly object CreateLock = new object();
        private string pvConnectionString = string.Empty;
        private string pvFile;
        private string pvSchemaFolder;
        #endregion

        /// <summary>Creates a connection with no connection string.</summary>
        public StandInConnection()
        {
            Inner.StateChange += (sender, e) => OnStateChange(e);
        }

        /// <summary>Creates a connection with the given connection string.</summary>
        public StandInConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        /// <summary>The SQLite connection underneath.</summary>
        internal SqliteConnection Inner { get; } = new SqliteConnection();

        #region Properties
        /// <summary>"Data Source=&lt;file&gt;;Schema=&lt;folder&gt;"; other keys go to SQLite unchanged.</summary>
        public override string ConnectionString
        {
            get => pvConnectionString;
            set
            {
                pvConnectionString = value ?? string.Empty;
                var builder = new DbConnectionStringBuilder { ConnectionString = pvConnectionString };
                pvSchemaFolder = builder.TryGetValue("Schema", out object schema) ? FullPath(Convert.ToString(schema)) : null;
                builder.Remove("Schema");
                pvFile = null;
                if (builder.TryGetValue("Data Source", out object source) && Convert.ToString(source) != ":memory:")
                {
                    pvFile = FullPath(Convert.ToString(source));
                    builder["Data Source"] = pvFile;
                }
                // Built by hand: Mono.Data.Sqlite does not read the builder's quoting.
                Inner.ConnectionString = string.Join(";", builder.Keys.Cast<string>().Select(key => key + "=" + builder[key]));
            }
        }

        /// <inheritdoc/>
        public override string Database => "main";

        /// <inheritdoc/>
        public override string DataSource => pvFile ?? ":memory:";

        /// <inheritdoc/>
        public override string ServerVersion => Inner.ServerVersion;

        /// <inheritdoc/>
        public override ConnectionState State => Inner.State;

        /// <inheritdoc/>
        protected override DbProviderFactory DbProviderFactory => SqlServerStandInFactory.Instance;
        #endregion

        #region Open and close
        /// <summary>
        /// Opens the database, creating it from the Schema folder first when the file does not exist.
        /// </summary>
        public override void Open()
        {
            if (pvFile != null && pvSchemaFolder != null && !File.Exists(pvFile))
            {
                lock (CreateLock)
                {
                    if (!File.Exists(pvFile))
                    {
                        CreateDatabase();
                    }
                }
            }
            Inner.Open();
            if (pvFile == null && pvSchemaFolder != null)
            {
                RunSchema(Inner);
            }
        }

        /// <inheritdoc/>
        public override void Close() => Inner.Close();

        /// <inheritdoc/>
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        /// <inheritdoc/>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new StandInTransaction(this, Inner.BeginTransaction());

        /// <inheritdoc/>
        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };

        /// <inheritdoc/>
        public override DataTable GetSchema() => Inner.GetSchema();

        /// <inheritdoc/>
        public override DataTable GetSchema(string collectionName) => Inner.GetSchema(collectionName);

        /// <inheritdoc/>
        public override DataTable GetSchema(string collectionName, string[] restrictionValues) => Inner.GetSchema(collectionName, restrictionValues);

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Schema
        private static string FullPath(string path) => Path.IsPathRooted(path) ? path : Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));

        /// <summary>
        /// Builds the database in a side file and moves it into place, so no one opens a half-made database.
        /// </summary>
        private void CreateDatabase()
        {
            if (!Directory.Exists(pvSchemaFolder))
            {
                throw new DirectoryNotFoundException("SQL Server stand-in: the schema folder '" + pvSchemaFolder + "' does not exist.");
            }
            string directory = Path.GetDirectoryName(pvFile);
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }
            string sideFile = pvFile + ".creating";
            File.Delete(sideFile);
            try
            {
                using (var connection = new SqliteConnection(Inner.ConnectionString.Replace(pvFile, sideFile)))
                {
                    connection.Open();
                    RunSchema(connection);
                }
                File.Move(sideFile, pvFile);
            }
            catch (Exception)
            {
                File.Delete(sideFile);
                throw;
            }
        }

        private void RunSchema(SqliteConnection connection)
        {
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                foreach (string script in Directory.GetFiles(pvSchemaFolder, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
                {
                    try
                    {
                        using (var command = new SqliteCommand(File.ReadAllText(script), connection, transaction))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                    catch (SqliteException e)
                    {
                        throw new InvalidOperationException("SQL Server stand-in: schema script " + Path.GetFileName(script) + " failed: " + e.Message, e);
                    }
                }
                transaction.Commit();
            }
        }
        #endregion
    }

    /// <summary>
    /// A transaction of a <see cref="StandInConnection"/>, for <see cref="DbCommand.Transaction"/>.
    /// </summary>
    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection pvConnection;

        internal StandInTransaction(StandInConnection connection, SqliteTransaction inner)
        {
            pvConnection = connection;
            Inner = inner;
        }

        /// <summary>The SQLite transaction underneath.</summary>
        internal SqliteTransaction Inner { get; }

        /// <inheritdoc/>
        protected override DbConnection DbConnection => Inner.Connection == null ? null : pvConnection;

        /// <inheritdoc/>
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

        /// <inheritdoc/>
        public override void Commit() => Inner.Commit();

        /// <inheritdoc/>
        public override void Rollback() => Inner.Rollback();

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
