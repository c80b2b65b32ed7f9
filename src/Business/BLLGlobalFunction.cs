using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Business.Logic.DataAccess;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// Functions shared by the GST forms.
    /// </summary>
    public static partial class BLLGlobalFunction
    {
        #region Queries
        /// <summary>
        /// Runs a query, joining the open transaction if there is one.
        /// </summary>
        /// <returns>The first value, the number of rows changed, the first result as a DataTable, or a DataSet, as <paramref name="execute"/> asks.</returns>
        public static object ExecuteQuery(string query, GlobalRepository.Execute execute = GlobalRepository.Execute.ExecuteScalar, IDictionary<string, object> parameters = null)
        {
            try
            {
                switch (execute)
                {
                    case GlobalRepository.Execute.ExecuteNonQuery:
                        return DALDatabaseFunctions.Run(query, parameters, command => command.ExecuteNonQuery());
                    case GlobalRepository.Execute.ExecuteDataTable:
                        DataSet dataSet = DALDatabaseFunctions.FillDataSet(query, parameters);
                        return dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
                    case GlobalRepository.Execute.ExecuteDataSet:
                        return DALDatabaseFunctions.FillDataSet(query, parameters);
                    default:
                        return DALDatabaseFunctions.Run(query, parameters, command => command.ExecuteScalar());
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads <paramref name="fieldNames"/> of <paramref name="tableName"/> where <paramref name="condition"/> holds:
        /// the whole result when <paramref name="returnTable"/>, else its first value.
        /// </summary>
        public static object GetFieldValue(string fieldNames, string tableName, string condition, bool returnTable = false, IDictionary<string, object> parameters = null)
        {
            string query = "SELECT " + fieldNames + " FROM " + tableName + (string.IsNullOrWhiteSpace(condition) ? string.Empty : " WHERE " + condition);
            return ExecuteQuery(query, returnTable ? GlobalRepository.Execute.ExecuteDataTable : GlobalRepository.Execute.ExecuteScalar, parameters);
        }
        #endregion
    }
}
