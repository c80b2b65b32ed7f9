// Development/test stand-in for SQL Server: the command. Its text is rewritten from T-SQL to SQLite
// (TSqlRewriter) each time it runs; CommandType.StoredProcedure runs the Body that the table
// StandInProcedures(Name TEXT PRIMARY KEY, Body TEXT) holds for the procedure's name.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// A command on a <see cref="StandInConnection"/>. Parameters are SqliteParameters named "@name"
    /// (a name without a prefix gets "@"); parameters that the statement does not name are not sent.
    /// </summary>
    public sealed class StandInCommand : DbCommand
    {
        #region Fields
        private readonly SqliteCommand pvParameterHolder = new SqliteCommand();
        private StandInConnection pvConnection;
        private StandInTransaction pvTransaction;
        #endregion

        #region Properties
        /// <summary>The T-SQL text, or the procedure name for CommandType.StoredProcedure.</summary>
        public override string CommandText { get; set; } = string.Empty;

        /// <inheritdoc/>
        public override int CommandTimeout { get; set; } = 30;

        /// <inheritdoc/>
        public override CommandType CommandType { get; set; } = CommandType.Text;

        /// <inheritdoc/>
        public override bool DesignTimeVisible { get; set; }

        /// <inheritdoc/>
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;

        /// <inheritdoc/>
        protected override DbConnection DbConnection
        {
            get => pvConnection;
            set => pvConnection = value == null ? null : value as StandInConnection
                ?? throw new ArgumentException("SQL Server stand-in: a command takes a StandInConnection, not " + value.GetType().Name + ".");
        }

        /// <inheritdoc/>
        protected override DbTransaction DbTransaction
        {
            get => pvTransaction;
            set => pvTransaction = value == null ? null : value as StandInTransaction
                ?? throw new ArgumentException("SQL Server stand-in: a command takes a StandInTransaction, not " + value.GetType().Name + ".");
        }

        /// <inheritdoc/>
        protected override DbParameterCollection DbParameterCollection => pvParameterHolder.Parameters;
        #endregion

        #region Execute
        /// <inheritdoc/>
        protected override DbParameter CreateDbParameter() => new SqliteParameter();

        /// <inheritdoc/>
        public override void Prepare() { }

        /// <inheritdoc/>
        public override void Cancel() { }

        /// <inheritdoc/>
        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first column of the first row of the first result set, or null when there is none.
        /// </summary>
        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return reader.Read() ? reader.GetValue(0) : null;
            }
        }

        /// <inheritdoc/>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand command = Build();
            try
            {
                return new StandInDataReader(command.ExecuteReader(behavior), command);
            }
            catch (Exception)
            {
                command.Dispose();
                throw;
            }
        }

        /// <summary>
        /// The SQLite command that runs the rewritten text with this command's parameters.
        /// </summary>
        private SqliteCommand Build()
        {
            if (pvConnection == null)
            {
                throw new InvalidOperationException("SQL Server stand-in: the command has no connection.");
            }
            SqliteTransaction transaction = pvTransaction?.Inner.Connection != null ? pvTransaction.Inner : null;
            string text = CommandType == CommandType.StoredProcedure ? ProcedureBody(transaction)
                : CommandType == CommandType.TableDirect ? "SELECT * FROM " + CommandText : CommandText;
            string sql = TSqlRewriter.Rewrite(text);
            var command = new SqliteCommand(sql, pvConnection.Inner, transaction) { CommandTimeout = CommandTimeout };
            foreach (SqliteParameter parameter in pvParameterHolder.Parameters)
            {
                string name = parameter.ParameterName ?? string.Empty;
                if (name.Length > 0 && "@:$".IndexOf(name[0]) < 0)
                {
                    name = "@" + name;
                }
                if (parameter.Direction == ParameterDirection.ReturnValue
                    || (name.Length > 0 && !Regex.IsMatch(sql, Regex.Escape(name) + @"(?![\w$#@])", RegexOptions.IgnoreCase)))
                {
                    continue;
                }
                var copy = (SqliteParameter)((ICloneable)parameter).Clone();
                copy.ParameterName = name;
                command.Parameters.Add(copy);
            }
            return command;
        }

        /// <summary>
        /// The SQL of the stored procedure that CommandText names, from StandInProcedures.
        /// </summary>
        private string ProcedureBody(SqliteTransaction transaction)
        {
            string name = Regex.Replace(Regex.Replace(CommandText.Trim(), @"[\[\]""]", string.Empty), @"^dbo\.", string.Empty, RegexOptions.IgnoreCase);
            object body = null;
            try
            {
                using (var command = new SqliteCommand("SELECT Body FROM StandInProcedures WHERE Name = @Name COLLATE NOCASE", pvConnection.Inner, transaction))
                {
                    command.Parameters.Add(new SqliteParameter("@Name", name));
                    body = command.ExecuteScalar();
                }
            }
            catch (SqliteException)
            {
                // No StandInProcedures table: reported below like a missing procedure.
            }
            return body as string ?? throw new InvalidOperationException("SQL Server stand-in: no stored procedure '" + name
                + "'. Add a row (Name, Body) with its SQL to the table StandInProcedures(Name TEXT PRIMARY KEY, Body TEXT).");
        }
        #endregion
    }
}
