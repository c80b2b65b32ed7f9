using System;
using System.Data;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// What the GSTR-2A and GSTR-2B reconciliation tables share.
    /// </summary>
    public static class BLLGSTR2
    {
        /// <summary>
        /// Gives each column of <paramref name="table"/> the empty value of its type as default (text "", numbers 0,
        /// flags false), so that rows added without a value in it read as empty rather than DBNull.
        /// </summary>
        public static void SetTableColumnDefaultValue(DataTable table)
        {
            try
            {
                foreach (DataColumn column in table.Columns)
                {
                    if (column.DataType == typeof(string))
                    {
                        column.DefaultValue = string.Empty;
                    }
                    else if (column.DataType == typeof(bool))
                    {
                        column.DefaultValue = false;
                    }
                    else if (column.DataType.IsPrimitive || column.DataType == typeof(decimal))
                    {
                        column.DefaultValue = Convert.ChangeType(0, column.DataType);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
