using System;
using System.Data;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The lists the text boxes' searches offer beyond companies and branches: divisions, the program's forms, categories.
    /// </summary>
    public static class BLLSearch
    {
        /// <summary>
        /// The rows of the search <paramref name="source"/> (id first, name second), narrowed by the box's
        /// <paramref name="condition"/> (SQL the form sets; the forms search names FormSetup S and GSTSetupApplicableForms GSTAF).
        /// </summary>
        public static DataTable Get(string source, string condition)
        {
            try
            {
                string where = string.IsNullOrWhiteSpace(condition) ? string.Empty : " WHERE " + condition;
                switch (source)
                {
                    case "Division":
                        return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT DivisionMasterId, DivisionName FROM DivisionMaster" + where + " ORDER BY DivisionName", GlobalRepository.Execute.ExecuteDataTable);
                    case "FormName":
                        return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT DISTINCT S.FormId, S.MenuCaption FROM FormSetup S INNER JOIN GSTSetupApplicableForms GSTAF ON GSTAF.FormId = S.FormId"
                            + where + " ORDER BY S.MenuCaption", GlobalRepository.Execute.ExecuteDataTable);
                    default:
                        return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT CategoryMasterId, CategoryName FROM CategoryMaster" + where + " ORDER BY CategoryName", GlobalRepository.Execute.ExecuteDataTable);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
