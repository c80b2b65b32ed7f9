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
        /// company and branch's GSTR-1 for the month may still be uploaded: the return of the GSTIN it goes to (the
        /// branch's when it has one, else the company's) must not be submitted yet (a GSTR1Submit row of that GSTIN and
        /// period with the portal's reference, as GSTR-1 Submit and File stores it, whatever branch that form was given).
        /// </summary>
        /// <returns>"Success", or the reason it may not.</returns>
        public static string ValidateData(string type, decimal companyMasterId, decimal branchGodownMasterId, int year, int month)
        {
            try
            {
                GlobalRepository.GSTOutwardType section = (GlobalRepository.GSTOutwardType)Enum.Parse(typeof(GlobalRepository.GSTOutwardType), type);
                object submitted = BLLGlobalFunction.ExecuteQuery("SELECT COUNT(1) FROM GSTR1Submit WHERE TaxPayerGSTNo = COALESCE("
                    + "(SELECT NULLIF(GSTNo, '') FROM GodownMaster WHERE GodownMasterId = @BranchGodownMasterId),"
                    + " (SELECT GSTNo FROM CompanyMaster WHERE CompanyMasterId = @CompanyMasterId))"
                    + " AND Year = @Year AND Month = @Month AND IFNULL(GSTNReferenceNo, '') <> ''",
                    GlobalRepository.Execute.ExecuteScalar,
                    new Dictionary<string, object>
                    {
                        { "@CompanyMasterId", Convert.ToInt64(companyMasterId) },
                        { "@BranchGodownMasterId", Convert.ToInt64(branchGodownMasterId) },
                        { "@Year", year },
                        { "@Month", month }
                    });
                if (Convert.ToInt32(submitted) > 0)
                {
                    return "GSTR-1 of " + month.ToString("00") + "/" + year + " is already submitted: its " + section + " data can not be uploaded.";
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
        /// Writes the GSTR-1 header of the company, branch, GSTIN and month and sets its GSTR1Id: the period's header is
        /// updated when there is one, else it is inserted, whatever GSTR1Id the header held before.
        /// </summary>
        public static void InsertOrUpdate(GSTR1 header, GlobalRepository.Mode mode, GlobalRepository.FormMode formMode)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@GSTR1Id", Convert.ToInt64(header.GSTR1Id) },
                    { "@CompanyMasterId", Convert.ToInt64(header.CompanyMasterId) },
                    { "@BranchGodownMasterId", Convert.ToInt64(header.BranchGodownMasterId) },
                    { "@TaxPayerGSTNo", header.TaxPayerGSTNo },
                    { "@Year", header.Year },
                    { "@Month", header.Month },
                    { "@GrossTurnoverAmount", header.GrossTurnoverAmount },
                    { "@CurrentGrossTurnoverAmount", header.CurrentGrossTurnoverAmount },
                    { "@UploadFileName", header.UploadFileName }
                };
                header.GSTR1Id = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("SELECT IFNULL(MAX(GSTR1Id), 0) FROM GSTR1 WHERE CompanyMasterId = @CompanyMasterId"
                    + " AND BranchGodownMasterId = @BranchGodownMasterId AND TaxPayerGSTNo = @TaxPayerGSTNo AND Year = @Year AND Month = @Month",
                    GlobalRepository.Execute.ExecuteScalar, parameters));
                parameters["@GSTR1Id"] = Convert.ToInt64(header.GSTR1Id);
                if (header.GSTR1Id > 0)
                {
                    BLLGlobalFunction.ExecuteQuery("UPDATE GSTR1 SET GrossTurnoverAmount = @GrossTurnoverAmount, CurrentGrossTurnoverAmount = @CurrentGrossTurnoverAmount,"
                        + " UploadFileName = @UploadFileName WHERE GSTR1Id = @GSTR1Id", GlobalRepository.Execute.ExecuteNonQuery, parameters);
                    return;
                }
                header.GSTR1Id = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("INSERT INTO GSTR1 (CompanyMasterId, BranchGodownMasterId, TaxPayerGSTNo, Year, Month,"
                    + " GrossTurnoverAmount, CurrentGrossTurnoverAmount, UploadFileName) VALUES (@CompanyMasterId, @BranchGodownMasterId, @TaxPayerGSTNo, @Year, @Month,"
                    + " @GrossTurnoverAmount, @CurrentGrossTurnoverAmount, @UploadFileName); SELECT SCOPE_IDENTITY()", GlobalRepository.Execute.ExecuteScalar, parameters));
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
