using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// Reads the categories of the forms (table CategoryMaster).
    /// </summary>
    public static class BLLCategoryMaster
    {
        /// <summary>
        /// The category <paramref name="categoryMasterId"/>; null when there is none.
        /// </summary>
        public static CategoryMaster GetObject(decimal categoryMasterId)
        {
            try
            {
                object name = BLLGlobalFunction.GetFieldValue("CategoryName", "CategoryMaster", "CategoryMasterId = @Id", false, new Dictionary<string, object> { { "@Id", categoryMasterId } });
                return name == null ? null : new CategoryMaster { CategoryMasterId = categoryMasterId, CategoryName = Convert.ToString(name) };
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Reads the tax transaction types (table TaxMaster).
    /// </summary>
    public static class BLLTaxMaster
    {
        /// <summary>
        /// The tax master <paramref name="taxMasterId"/>; null when there is none.
        /// </summary>
        /// <param name="transaction">Unused: every read joins the open transaction, if there is one.</param>
        public static TaxMaster GetObject(decimal taxMasterId, IDbTransaction transaction)
        {
            try
            {
                object name = BLLGlobalFunction.GetFieldValue("TransactionName", "TaxMaster", "TaxMasterId = @Id", false, new Dictionary<string, object> { { "@Id", taxMasterId } });
                return name == null ? null : new TaxMaster { TaxMasterId = taxMasterId, TransactionName = Convert.ToString(name) };
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
