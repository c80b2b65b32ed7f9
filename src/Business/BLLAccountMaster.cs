/*
 * Reads party accounts from AccountMaster through BLLGlobalFunction.ExecuteQuery. Get returns
 * every account as a DataTable ordered by name. GetObject loads one account by id into an
 * AccountMaster entity. The two methods share no state, and each catch rethrows the exception
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The party accounts (AccountMaster), as the supplier search lists and picks them.
    /// </summary>
    public static class BLLAccountMaster
    {
        /// <summary>
        /// Every account: AccountMasterId, AccountName, GSTNo.
        /// </summary>
        public static DataTable Get()
        {
            try
            {
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT AccountMasterId, AccountName, GSTNo FROM AccountMaster ORDER BY AccountName", GlobalRepository.Execute.ExecuteDataTable);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The account <paramref name="accountMasterId"/>, or null.
        /// </summary>
        public static AccountMaster GetObject(decimal accountMasterId)
        {
            try
            {
                // The id is passed as the @AccountMasterId parameter rather than written into the
                // SQL text, and only the first returned row is used below.
                DataTable table = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT AccountMasterId, AccountName, GSTNo FROM AccountMaster WHERE AccountMasterId = @AccountMasterId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@AccountMasterId", accountMasterId } });
                // An unknown id gives null instead of an exception, so every caller must check the
                // result.
                if (table.Rows.Count == 0)
                {
                    return null;
                }
                DataRow row = table.Rows[0];
                // Convert.ToString turns a database null GSTNo into an empty string rather than
                // failing.
                return new AccountMaster { AccountMasterId = Convert.ToDecimal(row["AccountMasterId"]), AccountName = row["AccountName"].ToString(), GSTNo = Convert.ToString(row["GSTNo"]) };
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
