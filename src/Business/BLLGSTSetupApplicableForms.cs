using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The forms and categories that take part in GSTR-1, GSTR-2 and Documents Issued (table GSTSetupApplicableForms),
    /// and the forms and categories they are chosen from (FormSetup, CategoryMaster).
    /// </summary>
    public static class BLLGSTSetupApplicableForms
    {
        #region Read
        /// <summary>
        /// The forms of GSTR-1 (Layer2FormId 0) and their categories (Layer2FormId the CategoryMasterId), with
        /// CaptionName and ApplicableFormTypeForGSTR1; with <paramref name="isDocumentIssued"/> the forms of Documents Issued.
        /// </summary>
        public static DataTable GST1ApplicableFormsGet(bool isDocumentIssued)
        {
            try
            {
                return FormsGet("ApplicableFormTypeForGSTR1", isDocumentIssued ? "f.IsDocumentIssued = 1" : "f.ApplicableFormTypeForGSTR1 > 0");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The forms of GSTR-2 (Layer2FormId 0) and their categories, with CaptionName and ApplicableFormTypeForGSTR2.
        /// </summary>
        public static DataTable GST2ApplicableFormsGet()
        {
            try
            {
                return FormsGet("ApplicableFormTypeForGSTR2", "f.ApplicableFormTypeForGSTR2 > 0");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The stored applicable forms of the setup <paramref name="gstSetupId"/>, and each Documents Issued form stored as a
        /// detail keyed by its id (TaxMasterId, FormId 0) as a row of that form with CategoryMasterId 0, as the setup form
        /// reads its Documents Issued tree back.
        /// </summary>
        public static DataTable Get(decimal gstSetupId)
        {
            try
            {
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT GSTSetupApplicableFormsId, GSTSetupId, FormId, CategoryMasterId, SetupOption FROM GSTSetupApplicableForms WHERE GSTSetupId = @GSTSetupId" +
                    " UNION ALL SELECT 0, GSTSetupId, TaxMasterId, 0, SetupOption FROM GSTSetupDetails WHERE GSTSetupId = @GSTSetupId AND FormId = 0 AND GSTSetupOption = " +
                    (int)GlobalRepository.GSTSetupTabPages.DocumentIssued,
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@GSTSetupId", gstSetupId } });
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static DataTable FormsGet(string formTypeColumn, string condition)
        {
            return (DataTable)BLLGlobalFunction.ExecuteQuery(
                "SELECT f.FormId AS Layer1FormId, 0 AS Layer2FormId, f.MenuCaption AS CaptionName, f." + formTypeColumn + " AS " + formTypeColumn +
                " FROM FormSetup f WHERE " + condition +
                " UNION ALL SELECT c.FormId, c.CategoryMasterId, c.CategoryName, f." + formTypeColumn +
                " FROM CategoryMaster c INNER JOIN FormSetup f ON f.FormId = c.FormId WHERE " + condition,
                GlobalRepository.Execute.ExecuteDataTable);
        }
        #endregion

        #region Save
        /// <summary>
        /// Stores the rows of <paramref name="applicableForms"/> flagged "Save" that are new, and deletes the stored ones flagged "Delete".
        /// </summary>
        public static void InsertOrUpdate(decimal gstSetupId, DataTable applicableForms)
        {
            try
            {
                foreach (DataRow drForm in applicableForms.Rows)
                {
                    decimal id = Convert.ToDecimal(drForm["GSTSetupApplicableFormsId"]);
                    string saveFlag = Convert.ToString(drForm["SaveFlag"]);
                    if (saveFlag == "Save" && id == 0)
                    {
                        BLLGlobalFunction.ExecuteQuery("INSERT INTO GSTSetupApplicableForms (GSTSetupId, FormId, CategoryMasterId, SetupOption) VALUES (@GSTSetupId, @FormId, @CategoryMasterId, @SetupOption)",
                            GlobalRepository.Execute.ExecuteNonQuery, new Dictionary<string, object>
                            {
                                { "@GSTSetupId", gstSetupId }, { "@FormId", drForm["FormId"] }, { "@CategoryMasterId", drForm["CategoryMasterId"] }, { "@SetupOption", drForm["SetupOption"] }
                            });
                    }
                    else if (saveFlag == "Delete" && id > 0)
                    {
                        BLLGlobalFunction.ExecuteQuery("DELETE FROM GSTSetupApplicableForms WHERE GSTSetupApplicableFormsId = @Id",
                            GlobalRepository.Execute.ExecuteNonQuery, new Dictionary<string, object> { { "@Id", id } });
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
