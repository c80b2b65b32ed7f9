// Development/test stand-in for SQL Server: the data adapter and command builder over StandInCommand.
using System;
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    /// <summary>
    /// Fills DataTables and DataSets through <see cref="StandInCommand"/> (DbDataAdapter does the work through ExecuteReader).
    /// </summary>
    public sealed class StandInDataAdapter : DbDataAdapter
    {
        /// <summary>Creates an adapter with no select command.</summary>
        public StandInDataAdapter() { }

        /// <summary>Creates an adapter that fills from <paramref name="selectCommand"/>.</summary>
        public StandInDataAdapter(DbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        /// <summary>Raised before each row update (the command builder listens to it).</summary>
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        /// <inheritdoc/>
        protected override void OnRowUpdating(RowUpdatingEventArgs value) => RowUpdating?.Invoke(this, value);
    }

    /// <summary>
    /// Makes INSERT, UPDATE and DELETE commands for a <see cref="StandInDataAdapter"/> from its select command.
    /// </summary>
    public sealed class StandInCommandBuilder : DbCommandBuilder
    {
        /// <summary>Creates a builder quoting names with [ ] (rewritten to " " when the command runs).</summary>
        public StandInCommandBuilder()
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
        }

        /// <inheritdoc/>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }

        /// <inheritdoc/>
        protected override string GetParameterName(int parameterOrdinal) => "@p" + parameterOrdinal;

        /// <inheritdoc/>
        protected override string GetParameterName(string parameterName) => "@" + parameterName;

        /// <inheritdoc/>
        protected override string GetParameterPlaceholder(int parameterOrdinal) => "@p" + parameterOrdinal;

        /// <inheritdoc/>
        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            if (adapter == DataAdapter)
                ((StandInDataAdapter)adapter).RowUpdating -= Handler;
            else
                ((StandInDataAdapter)adapter).RowUpdating += Handler;
        }

        private void Handler(object sender, RowUpdatingEventArgs e) => RowUpdatingHandler(e);
    }
}
