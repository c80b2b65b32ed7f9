/*
 * Maps the GSTSetup table onto GSTSetup objects by reflection, driven by the one column list
 * pvColumns. Reading copies each column into the property of the same name, and saving turns each
 * property back into an @-prefixed SQL parameter. A save runs in one transaction that covers the
 * setup row and its detail rows, and the detail rows are written only after the setup has its id.
 * The longer save overload reduces its mode to Insert or Update and hands off to the shorter one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic.DataAccess;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// Reads and stores the GST setup (table GSTSetup) with its setup details.
    /// </summary>
    public static class BLLGSTSetup
    {
        #region Fields
        /// <summary>
        /// The columns of GSTSetup the setup screen keeps; each is a property of <see cref="GSTSetup"/>.
        /// </summary>
        private static readonly string[] pvColumns =
        {
            "InwardIGST", "InwardCGST", "InwardSGST", "InwardCESS",
            "InwardReversalIGST", "InwardReversalCGST", "InwardReversalSGST", "InwardReversalCESS",
            "OutwardIGST", "OutwardCGST", "OutwardSGST", "OutwardCESS",
            "OutwardReversalIGST", "OutwardReversalCGST", "OutwardReversalSGST", "OutwardReversalCESS",
            "ConsiderCompanyGST", "ConsiderCompanyName", "ConsiderHSNwiseItemQuantity", "GenerateEwaybillFromEinvoice",
            "ConsiderGodownAddress", "IsGSTR1HSNSummaryGetFromEInvoice", "ConsiderBranchPrefix", "BranchSeparator",
            "ConsiderCategoryPrefix", "CategorySeparator", "CommonSerialNoWiseInvoiceNo", "InvoiceNoFieldSize", "ResultSetQuery"
        };
        #endregion

        #region Read
        /// <summary>
        /// The setup with id <paramref name="gstSetupId"/>; an empty setup (id 0) when there is none.
        /// </summary>
        public static GSTSetup GetObject(decimal gstSetupId)
        {
            try
            {
                // The select list is built from pvColumns, so a column added there is read here,
                // written by the insert and the update, and must exist both in the table and as a
                // GSTSetup property.
                DataTable dtSetup = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT GSTSetupId, " + string.Join(", ", pvColumns) + " FROM GSTSetup WHERE GSTSetupId = @GSTSetupId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@GSTSetupId", gstSetupId } });
                GSTSetup oGSTSetup = new GSTSetup();
                if (dtSetup.Rows.Count > 0)
                {
                    DataRow drSetup = dtSetup.Rows[0];
                    oGSTSetup.GSTSetupId = Convert.ToDecimal(drSetup["GSTSetupId"]);
                    foreach (string column in pvColumns)
                    {
                        // The property is looked up by the column's exact name; if a column has no
                        // matching property, GetProperty gives null and the SetValue below throws.
                        PropertyInfo property = typeof(GSTSetup).GetProperty(column);
                        // A NULL column is skipped, so that property keeps whatever value a new
                        // GSTSetup gives it.
                        if (drSetup[column] != DBNull.Value)
                        {
                            // Convert.ChangeType turns the database value into the property's
                            // type, for example a SQL bit into a bool or a numeric into a decimal.
                            property.SetValue(oGSTSetup, Convert.ChangeType(drSetup[column], property.PropertyType));
                        }
                    }
                }
                return oGSTSetup;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Stores a new setup (<paramref name="AccountMode"/> Insert) and its detail rows; the setup gets its new id.
        /// </summary>
        /// <returns>true when it is stored.</returns>
        public static bool InsertOrUpdate(GSTSetup oGSTSetup, GlobalRepository.Mode AccountMode, GlobalRepository.FormMode CurrentMode, DataTable drGSTSetupDetails)
        {
            try
            {
                // The transaction opened here also covers the detail rows saved by
                // BLLGSTSetupDetails, so a failure anywhere rolls back both the setup row and its
                // details.
                DALDatabaseFunctions.BeginTransaction();
                if (AccountMode == GlobalRepository.Mode.Insert)
                {
                    BLLGlobalFunction.ExecuteQuery("INSERT INTO GSTSetup (" + string.Join(", ", pvColumns) + ") VALUES (" + string.Join(", ", pvColumns.Select(c => "@" + c)) + ")",
                        GlobalRepository.Execute.ExecuteNonQuery, Parameters(oGSTSetup));
                    // The new id is stored on the object before the details are saved, because the
                    // details are keyed by it.
                    oGSTSetup.GSTSetupId = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("SELECT SCOPE_IDENTITY()", GlobalRepository.Execute.ExecuteScalar));
                }
                else
                {
                    Update(oGSTSetup);
                }
                // The detail rows are written under the setup's id in both modes.
                BLLGSTSetupDetails.InsertOrUpdate(oGSTSetup.GSTSetupId, drGSTSetupDetails);
                DALDatabaseFunctions.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                // Any failure, including one in the detail save, undoes the whole save before the
                // exception is passed on.
                DALDatabaseFunctions.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Stores the edited setup and its changed detail rows (those flagged "Save" or "Delete").
        /// </summary>
        /// <param name="oGSTSetupTraceInformation">The setup as it was loaded.</param>
        /// <param name="pvdsGSTSetupTraceInformation">The form's trace tables.</param>
        /// <returns>true when it is stored.</returns>
        public static bool InsertOrUpdate(GSTSetup oGSTSetup, GSTSetup oGSTSetupTraceInformation, DataSet pvdsGSTSetupTraceInformation, GlobalRepository.Mode AccountMode,
            GlobalRepository.FormMode CurrentMode, short iFormId, DataRow iSetupRow, DataTable drGSTSetupDetails)
        {
            try
            {
                // Any mode other than Insert is sent to the update path.
                return InsertOrUpdate(oGSTSetup, AccountMode == GlobalRepository.Mode.Insert ? GlobalRepository.Mode.Insert : GlobalRepository.Mode.Update, CurrentMode, drGSTSetupDetails);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void Update(GSTSetup oGSTSetup)
        {
            Dictionary<string, object> parameters = Parameters(oGSTSetup);
            // The id is added only for the WHERE clause; it is not among the columns that get set.
            parameters.Add("@GSTSetupId", oGSTSetup.GSTSetupId);
            BLLGlobalFunction.ExecuteQuery("UPDATE GSTSetup SET " + string.Join(", ", pvColumns.Select(c => c + " = @" + c)) + " WHERE GSTSetupId = @GSTSetupId",
                GlobalRepository.Execute.ExecuteNonQuery, parameters);
        }

        private static Dictionary<string, object> Parameters(GSTSetup oGSTSetup)
        {
            // Each key is "@" plus the column name, for example "@InwardIGST", taking that
            // property's value. These keys match the placeholders built from the same list in the
            // insert and the update.
            return pvColumns.ToDictionary(c => "@" + c, c => typeof(GSTSetup).GetProperty(c).GetValue(oGSTSetup));
        }
        #endregion

        /// <summary>
        /// The document's number after a cancellation (NewInvoiceNo): the number the document has now.
        /// </summary>
        public static DataTable GSTSetupInvoiceNoSettingWiseDocumentNoGet(string tableName, decimal referenceId)
        {
            try
            {
                // A table name cannot be passed as a SQL parameter, so it is only put into the
                // query once it matches one of BLLEInvoiceGeneration.DocumentTables, ignoring
                // case.
                if (!BLLEInvoiceGeneration.DocumentTables.Contains(tableName, StringComparer.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("Not a sales document table: " + tableName);
                }
                // The key column is the table name with "Id" appended, so a table named X is read
                // through [X] and its column [XId].
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT InvoiceNo AS NewInvoiceNo FROM [" + tableName + "] WHERE [" + tableName + "Id] = @ReferenceId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@ReferenceId", referenceId } });
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
