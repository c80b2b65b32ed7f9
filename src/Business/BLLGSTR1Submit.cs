/*
 * Reads and writes the GSTR1Submit rows that record a GSTIN's GSTR-1 for a month once it is
 * submitted or filed at the portal. The lookups find rows by GSTIN, month and year only, so the
 * company and branch stored on a row play no part in them. ValidateGSTR1Submit and GetObject bind
 * the same three parameters built by Parameters, and InsertOrUpdate writes a row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The GSTR-1 returns submitted and filed to the portal (table GSTR1Submit).
    /// </summary>
    public static class BLLGSTR1Submit
    {
        /// <summary>
        /// 1 when the GSTR-1 of <paramref name="gstNo"/> for the month is submitted (<paramref name="mode"/> 'S')
        /// or filed (<paramref name="mode"/> 'F'), else 0.
        /// </summary>
        public static int ValidateGSTR1Submit(char mode, string gstNo, short month, short year)
        {
            try
            {
                // Any row of the period counts as submitted, while filed also needs a non-blank
                // acknowledgement number. Any mode other than 'F' takes the submitted test, so 'S'
                // itself is never compared.
                string query = "SELECT COUNT(1) FROM GSTR1Submit WHERE TaxPayerGSTNo = @TaxPayerGSTNo AND Month = @Month AND Year = @Year"
                    + (mode == 'F' ? " AND IFNULL(GSTR1AcknowledgementNo, '') <> ''" : string.Empty);
                object count = BLLGlobalFunction.ExecuteQuery(query, GlobalRepository.Execute.ExecuteScalar, Parameters(gstNo, month, year));
                // Several rows of one period still give 1, not their count.
                return Convert.ToInt32(count) > 0 ? 1 : 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts <paramref name="entity"/> (filling <c>GSTR1SubmitId</c>) when <paramref name="formMode"/> adds, else updates it.
        /// </summary>
        public static bool InsertOrUpdate(GSTR1Submit entity, GlobalRepository.Mode mode, GlobalRepository.FormMode formMode)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@GSTR1SubmitId", entity.GSTR1SubmitId }, { "@CompanyMasterId", entity.CompanyMasterId },
                    { "@BranchGodownMasterId", entity.BranchGodownMasterId }, { "@TaxPayerGSTNo", entity.TaxPayerGSTNo },
                    { "@Year", entity.Year }, { "@Month", entity.Month }, { "@GSTNReferenceNo", entity.GSTNReferenceNo },
                    { "@GSTR1AcknowledgementNo", entity.GSTR1AcknowledgementNo }, { "@CreatedBy", entity.CreatedBy },
                    { "@CreatedOn", entity.CreatedOn }, { "@ModifiedBy", entity.ModifiedBy }, { "@ModifiedOn", entity.ModifiedOn }
                };
                // Only Edit updates. Every other form mode inserts a new row, whatever
                // GSTR1SubmitId the entity already holds.
                if (formMode == GlobalRepository.FormMode.Edit)
                {
                    // True only when exactly one row with the id changed, so an id that names no
                    // row gives false rather than an error. CreatedBy and CreatedOn keep their
                    // stored values.
                    return Convert.ToInt32(BLLGlobalFunction.ExecuteQuery("UPDATE GSTR1Submit SET CompanyMasterId = @CompanyMasterId, BranchGodownMasterId = @BranchGodownMasterId, "
                        + "TaxPayerGSTNo = @TaxPayerGSTNo, Year = @Year, Month = @Month, GSTNReferenceNo = @GSTNReferenceNo, GSTR1AcknowledgementNo = @GSTR1AcknowledgementNo, "
                        + "ModifiedBy = @ModifiedBy, ModifiedOn = @ModifiedOn WHERE GSTR1SubmitId = @GSTR1SubmitId", GlobalRepository.Execute.ExecuteNonQuery, parameters)) == 1;
                }
                // The insert writes no ModifiedBy or ModifiedOn. The identity selected by the
                // query's second statement becomes the entity's id.
                entity.GSTR1SubmitId = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("INSERT INTO GSTR1Submit (CompanyMasterId, BranchGodownMasterId, TaxPayerGSTNo, Year, Month, "
                    + "GSTNReferenceNo, GSTR1AcknowledgementNo, CreatedBy, CreatedOn) VALUES (@CompanyMasterId, @BranchGodownMasterId, @TaxPayerGSTNo, @Year, @Month, "
                    + "@GSTNReferenceNo, @GSTR1AcknowledgementNo, @CreatedBy, @CreatedOn); SELECT SCOPE_IDENTITY()", GlobalRepository.Execute.ExecuteScalar, parameters));
                // False when the id read back is 0 or less.
                return entity.GSTR1SubmitId > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The GSTR-1 submitted for <paramref name="gstNo"/> and the month, or null.
        /// </summary>
        public static GSTR1Submit GetObject(short month, short year, string gstNo)
        {
            try
            {
                DataTable table = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT * FROM GSTR1Submit WHERE TaxPayerGSTNo = @TaxPayerGSTNo AND Month = @Month AND Year = @Year",
                    GlobalRepository.Execute.ExecuteDataTable, Parameters(gstNo, month, year));
                // A period with no row gives null, so callers must test the result before use.
                if (table.Rows.Count == 0)
                {
                    return null;
                }
                // When a period has several rows, only the first one the query returns is used.
                DataRow row = table.Rows[0];
                // ModifiedBy and ModifiedOn are not read back. NULL text columns become empty
                // strings through Convert.ToString, and a NULL CreatedOn becomes
                // DateTime.MinValue.
                return new GSTR1Submit
                {
                    GSTR1SubmitId = Convert.ToDecimal(row["GSTR1SubmitId"]), CompanyMasterId = Convert.ToDecimal(row["CompanyMasterId"]),
                    BranchGodownMasterId = Convert.ToDecimal(row["BranchGodownMasterId"]), TaxPayerGSTNo = row["TaxPayerGSTNo"].ToString(),
                    Year = Convert.ToInt16(row["Year"]), Month = Convert.ToByte(row["Month"]), GSTNReferenceNo = Convert.ToString(row["GSTNReferenceNo"]),
                    GSTR1AcknowledgementNo = Convert.ToString(row["GSTR1AcknowledgementNo"]), CreatedBy = Convert.ToString(row["CreatedBy"]),
                    CreatedOn = row["CreatedOn"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row["CreatedOn"])
                };
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Month and year are bound as short, under the same names in both lookups.
        /// </summary>
        private static Dictionary<string, object> Parameters(string gstNo, short month, short year)
        {
            return new Dictionary<string, object> { { "@TaxPayerGSTNo", gstNo }, { "@Month", month }, { "@Year", year } };
        }
    }
}
