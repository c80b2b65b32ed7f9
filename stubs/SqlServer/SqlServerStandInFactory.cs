// Development/test stand-in for SQL Server: the ADO.NET provider factory (invariant name "SqlServerStandIn"),
// whose connections and commands run on SQLite (Mono.Data.Sqlite) after rewriting the T-SQL the program sends.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// The provider factory that App.config's DbProviderFactories entry names; on SQL Server it would be SqlClientFactory.
    /// </summary>
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        /// <summary>The one instance (DbProviderFactories looks for this public static field).</summary>
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        private SqlServerStandInFactory() { }

        /// <inheritdoc/>
        public override DbConnection CreateConnection() => new StandInConnection();

        /// <inheritdoc/>
        public override DbCommand CreateCommand() => new StandInCommand();

        /// <inheritdoc/>
        public override DbParameter CreateParameter() => new SqliteParameter();

        /// <inheritdoc/>
        public override DbDataAdapter CreateDataAdapter() => new StandInDataAdapter();

        /// <inheritdoc/>
        public override DbCommandBuilder CreateCommandBuilder() => new StandInCommandBuilder();

        /// <inheritdoc/>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();
    }
}
