using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The columns of the grids (GridSchemaDetails).
    /// </summary>
    public static class BLLGridSchemaDetails
    {
        /// <summary>
        /// The columns of the form's grid <paramref name="tableName"/>, in DisplayOrder.
        /// </summary>
        public static DataTable Get(short formId, string tableName)
        {
            try
            {
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT FieldName, Caption, DataType, IsVisible, IsReadOnly, ColumnWidth, ControlType FROM GridSchemaDetails"
                    + " WHERE FormId = @FormId AND TableName = @TableName ORDER BY DisplayOrder, GridSchemaDetailsId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@FormId", formId }, { "@TableName", tableName } });
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
