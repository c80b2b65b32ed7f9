// Development/test stand-in for SQL Server: the data reader. It gives SQL Server's .NET types where SQLite's differ:
// whole numbers come as Int32 (as SQL Server's int and COUNT give them) unless the column is declared BIGINT
// or is computed (e.g. ISNULL(BigColumn, 0)) with a first-row value beyond Int32, and a computed (expression) column with a real number comes as Decimal (as SUM of a decimal column gives it).
// Declared types keep Mono.Data.Sqlite's mapping: DATETIME -> DateTime, DECIMAL/NUMERIC -> Decimal, BIT -> Boolean,
// INT -> Int32, SMALLINT -> Int16, TINYINT -> Byte, DOUBLE/FLOAT -> Double (REAL -> Single: do not use REAL).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// A reader over a SQLite result that converts values to the types SQL Server would give.
    /// </summary>
    public sealed class StandInDataReader : DbDataReader
    {
        #region Fields
        /// <summary>Mono's internal GetSchemaTable(wantUniqueInfo, wantDefaultValue): the cheap form, without index look-ups.</summary>
        private static readonly MethodInfo SchemaTableMethod = typeof(SqliteDataReader).GetMethod("GetSchemaTable",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool), typeof(bool) }, null);
        private readonly SqliteDataReader pvInner;
        private readonly SqliteCommand pvCommand;
        private bool[] pvIsExpression;
        private bool[] pvIsBigInt;
        #endregion

        internal StandInDataReader(SqliteDataReader inner, SqliteCommand command)
        {
            pvInner = inner;
            pvCommand = command;
        }

        #region Type mapping
        private void Classify()
        {
            int count = pvInner.FieldCount;
            pvIsExpression = new bool[count];
            pvIsBigInt = new bool[count];
            DataTable schema = (DataTable)(SchemaTableMethod?.Invoke(pvInner, new object[] { false, false }) ?? pvInner.GetSchemaTable());
            foreach (DataRow row in schema.Rows)
            {
                int ordinal = Convert.ToInt32(row[SchemaTableColumn.ColumnOrdinal]);
                if (ordinal >= count) continue;
                pvIsExpression[ordinal] = row[SchemaTableColumn.IsExpression] is bool expression ? expression : row.IsNull(SchemaTableColumn.BaseColumnName);
                pvIsBigInt[ordinal] = pvIsExpression[ordinal]
                    ? pvInner.HasRows && pvInner.GetValue(ordinal) is long first && (first < int.MinValue || first > int.MaxValue)
                    : Convert.ToString(row["DataTypeName"]).TrimStart().StartsWith("BIGINT", StringComparison.OrdinalIgnoreCase);
            }
        }

        private bool NarrowsLong(int i)
        {
            if (pvIsBigInt == null) Classify();
            return i >= pvIsBigInt.Length || !pvIsBigInt[i];
        }

        private bool WidensDouble(int i)
        {
            if (pvIsExpression == null) Classify();
            return i < pvIsExpression.Length && pvIsExpression[i];
        }

        /// <inheritdoc/>
        public override Type GetFieldType(int i)
        {
            Type type = pvInner.GetFieldType(i);
            return type == typeof(long) && NarrowsLong(i) ? typeof(int) : type == typeof(double) && WidensDouble(i) ? typeof(decimal) : type;
        }

        /// <inheritdoc/>
        public override object GetValue(int i)
        {
            object value = pvInner.GetValue(i);
            if (value is long number && number >= int.MinValue && number <= int.MaxValue && NarrowsLong(i))
            {
                return (int)number;
            }
            if (value is double real && !double.IsNaN(real) && !double.IsInfinity(real) && Math.Abs(real) < 7.9e28 && WidensDouble(i))
            {
                return (decimal)real;
            }
            return value;
        }
        #endregion

        #region Delegated members
        /// <inheritdoc/>
        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        /// <inheritdoc/>
        public override object this[int ordinal] => GetValue(ordinal);

        /// <inheritdoc/>
        public override object this[string name] => GetValue(GetOrdinal(name));

        /// <inheritdoc/>
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal));

        /// <inheritdoc/>
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));

        /// <inheritdoc/>
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));

        /// <inheritdoc/>
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));

        /// <inheritdoc/>
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));

        /// <inheritdoc/>
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal));

        /// <inheritdoc/>
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));

        /// <inheritdoc/>
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));

        /// <inheritdoc/>
        public override string GetString(int ordinal) => pvInner.GetString(ordinal);

        /// <inheritdoc/>
        public override DateTime GetDateTime(int ordinal) => pvInner.GetDateTime(ordinal);

        /// <inheritdoc/>
        public override Guid GetGuid(int ordinal) => pvInner.GetGuid(ordinal);

        /// <inheritdoc/>
        public override char GetChar(int ordinal) => pvInner.GetChar(ordinal);

        /// <inheritdoc/>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => pvInner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);

        /// <inheritdoc/>
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => pvInner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        /// <inheritdoc/>
        public override string GetDataTypeName(int ordinal) => pvInner.GetDataTypeName(ordinal);

        /// <inheritdoc/>
        public override string GetName(int ordinal) => pvInner.GetName(ordinal);

        /// <inheritdoc/>
        public override int GetOrdinal(string name) => pvInner.GetOrdinal(name);

        /// <inheritdoc/>
        public override bool IsDBNull(int ordinal) => pvInner.IsDBNull(ordinal);

        /// <inheritdoc/>
        public override DataTable GetSchemaTable() => pvInner.GetSchemaTable();

        /// <inheritdoc/>
        public override int FieldCount => pvInner.FieldCount;

        /// <inheritdoc/>
        public override int VisibleFieldCount => pvInner.VisibleFieldCount;

        /// <inheritdoc/>
        public override bool HasRows => pvInner.HasRows;

        /// <inheritdoc/>
        public override bool IsClosed => pvInner.IsClosed;

        /// <inheritdoc/>
        public override int RecordsAffected => pvInner.RecordsAffected;

        /// <inheritdoc/>
        public override int Depth => pvInner.Depth;

        /// <inheritdoc/>
        public override bool Read() => pvInner.Read();

        /// <inheritdoc/>
        public override bool NextResult()
        {
            pvIsExpression = null;
            pvIsBigInt = null;
            return pvInner.NextResult();
        }

        /// <inheritdoc/>
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        /// <summary>Closes the reader (running any statements left in the batch) and its SQLite command.</summary>
        public override void Close()
        {
            pvInner.Close();
            pvCommand.Dispose();
        }

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
        #endregion
    }
}
