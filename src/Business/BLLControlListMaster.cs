using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The controls of each form that must be filled in (ControlListMaster).
    /// </summary>
    public static class BLLControlListMaster
    {
        /// <summary>
        /// The ControlName and Caption of the form's controls that are (<paramref name="isMandatory"/>) or are not mandatory.
        /// </summary>
        public static DataTable Get(bool isMandatory, short formId)
        {
            try
            {
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT ControlName, Caption FROM ControlListMaster WHERE FormId = @FormId AND IsMandatory = @IsMandatory ORDER BY ControlListMasterId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@FormId", formId }, { "@IsMandatory", isMandatory } });
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
