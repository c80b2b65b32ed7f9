using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// Which form/category or tax master goes to which GSTR section (table GSTSetupDetails), and the lists the
    /// section trees are built from.
    /// </summary>
    public static class BLLGSTSetupDetails
    {
        #region Read
        /// <summary>
        /// The stored details of the setup <paramref name="gstSetupId"/>. A row keyed by a tax master (FormId 0) comes with
        /// SetupOption -1, as the setup form reads the tax sections back.
        /// </summary>
        public static DataTable Get(decimal gstSetupId)
        {
            try
            {
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT GSTSetupDetailsId, GSTSetupId, GSTSetupApplicableFormsId, FormId, CategoryMasterId, GSTSetupOption," +
                    " CASE WHEN FormId = 0 AND TaxMasterId > 0 THEN -1 ELSE SetupOption END AS SetupOption, TaxMasterId FROM GSTSetupDetails WHERE GSTSetupId = @GSTSetupId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@GSTSetupId", gstSetupId } });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The GSTR-1 forms and categories chosen for the ITC reversal section.
        /// </summary>
        public static DataTable ITCReversalOutwardGet()
        {
            try
            {
                return ApplicableFormsGet("ApplicableFormTypeForGSTR1", false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The GSTR-1 forms and categories chosen for the outward supply sections.
        /// </summary>
        public static DataTable OutwardSupplyGet()
        {
            try
            {
                return ApplicableFormsGet("ApplicableFormTypeForGSTR1", false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The GSTR-1 forms and categories chosen for the reverse charge sections.
        /// </summary>
        public static DataTable ReverseChargesOutwardGet()
        {
            try
            {
                return ApplicableFormsGet("ApplicableFormTypeForGSTR1", false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The GSTR-1 forms and categories chosen for the export sections.
        /// </summary>
        public static DataTable ExportOutwardGet()
        {
            try
            {
                return ApplicableFormsGet("ApplicableFormTypeForGSTR1", false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The tax masters of the GSTR-1 tax sections: deemed export and SEZ (Tables[0]), export (Tables[1]).
        /// </summary>
        public static DataSet TaxStructureOutwardGet()
        {
            try
            {
                return TaxMastersGet(2);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The GSTR-2 forms and categories chosen for the inward supply sections.
        /// </summary>
        public static DataTable InwardSupplyGet()
        {
            try
            {
                return ApplicableFormsGet("ApplicableFormTypeForGSTR2", true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The GSTR-2 forms and categories chosen for the reverse charge sections.
        /// </summary>
        public static DataTable ReverseChargesInwardGet()
        {
            try
            {
                return ApplicableFormsGet("ApplicableFormTypeForGSTR2", true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The GSTR-2 forms and categories chosen for the import sections.
        /// </summary>
        public static DataTable ImportInwardGet()
        {
            try
            {
                return ApplicableFormsGet("ApplicableFormTypeForGSTR2", true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The tax masters of the GSTR-2 tax sections: deemed export and SEZ (Tables[0]), export (Tables[1]), ITC eligibility (Tables[2]).
        /// </summary>
        public static DataSet TaxStructureInwardGet()
        {
            try
            {
                return TaxMastersGet(3);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The forms and categories stored as applicable forms of the GSTR-1 groups (or, with <paramref name="inward"/>, the GSTR-2 groups),
        /// with ApplicableFormsOption the form's type in that return.
        /// </summary>
        private static DataTable ApplicableFormsGet(string formTypeColumn, bool inward)
        {
            string groups = inward
                ? string.Join(", ", (int)GlobalRepository.GSTSetupAppllicableForms.Inward, (int)GlobalRepository.GSTSetupAppllicableForms.InwardCDNote, (int)GlobalRepository.GSTSetupAppllicableForms.InwardATVoucher)
                : string.Join(", ", (int)GlobalRepository.GSTSetupAppllicableForms.Outward, (int)GlobalRepository.GSTSetupAppllicableForms.OutwardCDNote,
                    (int)GlobalRepository.GSTSetupAppllicableForms.OutwardATVoucher, (int)GlobalRepository.GSTSetupAppllicableForms.DCForm);
            return (DataTable)BLLGlobalFunction.ExecuteQuery(
                "SELECT DISTINCT f." + formTypeColumn + " AS ApplicableFormsOption, f.MenuCaption AS CaptionName, f.FormId AS Layer1FormId, 0 AS Layer2FormId" +
                " FROM GSTSetupApplicableForms a INNER JOIN FormSetup f ON f.FormId = a.FormId WHERE a.SetupOption IN (" + groups + ")" +
                " UNION SELECT f." + formTypeColumn + ", c.CategoryName, c.FormId, c.CategoryMasterId" +
                " FROM GSTSetupApplicableForms a INNER JOIN FormSetup f ON f.FormId = a.FormId INNER JOIN CategoryMaster c ON c.CategoryMasterId = a.CategoryMasterId" +
                " WHERE a.SetupOption IN (" + groups + ")",
                GlobalRepository.Execute.ExecuteDataTable);
        }

        /// <summary>
        /// <paramref name="count"/> tables of the tax masters (ApplicableFormsOption 1, CaptionName, Layer1TaxMasterId).
        /// </summary>
        private static DataSet TaxMastersGet(int count)
        {
            DataSet dsTaxMasters = new DataSet();
            for (int i = 0; i < count; i++)
            {
                DataTable dtTaxMasters = ((DataTable)BLLGlobalFunction.ExecuteQuery("SELECT 1 AS ApplicableFormsOption, TransactionName AS CaptionName, TaxMasterId AS Layer1TaxMasterId FROM TaxMaster",
                    GlobalRepository.Execute.ExecuteDataTable)).Copy();
                dtTaxMasters.TableName = "Table" + i;
                dsTaxMasters.Tables.Add(dtTaxMasters);
            }
            return dsTaxMasters;
        }
        #endregion

        #region Save
        /// <summary>
        /// Stores the new rows of <paramref name="details"/> flagged "Save" and deletes the stored ones flagged "Delete"; null stores nothing.
        /// </summary>
        internal static void InsertOrUpdate(decimal gstSetupId, DataTable details)
        {
            if (details == null)
            {
                return;
            }
            foreach (DataRow drDetail in details.Rows)
            {
                decimal id = Convert.ToDecimal(drDetail["GSTSetupDetailsId"]);
                string saveFlag = Convert.ToString(drDetail["SaveFlag"]);
                if (saveFlag == "Save" && id == 0)
                {
                    BLLGlobalFunction.ExecuteQuery("INSERT INTO GSTSetupDetails (GSTSetupId, GSTSetupApplicableFormsId, FormId, CategoryMasterId, GSTSetupOption, SetupOption, TaxMasterId)" +
                        " VALUES (@GSTSetupId, @GSTSetupApplicableFormsId, @FormId, @CategoryMasterId, @GSTSetupOption, @SetupOption, @TaxMasterId)",
                        GlobalRepository.Execute.ExecuteNonQuery, new Dictionary<string, object>
                        {
                            { "@GSTSetupId", gstSetupId }, { "@GSTSetupApplicableFormsId", drDetail["GSTSetupApplicableFormsId"] }, { "@FormId", drDetail["FormId"] },
                            { "@CategoryMasterId", drDetail["CategoryMasterId"] }, { "@GSTSetupOption", drDetail["GSTSetupOption"] }, { "@SetupOption", drDetail["SetupOption"] },
                            { "@TaxMasterId", drDetail["TaxMasterId"] }
                        });
                }
                else if (saveFlag == "Delete" && id > 0)
                {
                    BLLGlobalFunction.ExecuteQuery("DELETE FROM GSTSetupDetails WHERE GSTSetupDetailsId = @Id", GlobalRepository.Execute.ExecuteNonQuery, new Dictionary<string, object> { { "@Id", id } });
                }
            }
        }
        #endregion
    }
}
