using System;
using System.Collections.Generic;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The GSTR-1 return of a GSTIN for a month (GSTR1).
    /// </summary>
    public static class BLLGSTR1
    {
        #region Validate
        /// <summary>
        /// Checks in the database that the section <paramref name="type"/> (any name of a GSTOutwardType section) of the
        /// company and branch's GSTR-1 for the month may still be uploaded: the return must not be filed yet.
        /// </summary>
        /// <returns>"Success", or the reason it may not.</returns>
        public static string ValidateData(string type, decimal companyMasterId, decimal branchGodownMasterId, int year, int month)
        {
            try
            {
                GlobalRepository.GSTOutwardType section = (GlobalRepository.GSTOutwardType)Enum.Parse(typeof(GlobalRepository.GSTOutwardType), type);
                object filed = BLLGlobalFunction.ExecuteQuery("SELECT COUNT(1) FROM GSTR1 WHERE CompanyMasterId = @CompanyMasterId AND BranchGodownMasterId = @BranchGodownMasterId"
                    + " AND Year = @Year AND Month = @Month AND IsFiled = 1", GlobalRepository.Execute.ExecuteScalar,
                    new Dictionary<string, object>
                    {
                        { "@CompanyMasterId", Convert.ToInt64(companyMasterId) },
                        { "@BranchGodownMasterId", Convert.ToInt64(branchGodownMasterId) },
                        { "@Year", year },
                        { "@Month", month }
                    });
                if (Convert.ToInt32(filed) > 0)
                {
                    return "GSTR-1 of " + month.ToString("00") + "/" + year + " is already filed: its " + section + " data can not be uploaded.";
                }
                return "Success";
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Writes the GSTR-1 header and sets its GSTR1Id. Not written yet: the upload comes with issue 7.
        /// </summary>
        public static void InsertOrUpdate(GSTR1 header, GlobalRepository.Mode mode, GlobalRepository.FormMode formMode)
        {
            throw new NotImplementedException("Storing the GSTR-1 header is not written yet (issue 7).");
        }
        #endregion
    }
}
