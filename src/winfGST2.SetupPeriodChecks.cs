/*
 * Row filters that decide whether a setup DataRow belongs to the selected month and year for the
 * B2B and import (IMPG, IMPG-SEZ) sections. Each one formats the row's ReferenceDate as
 * month-then-year and compares it with the month and year fields. The B2B checks also require the
 * B2B setup option and a GSTIN that passes validation, while the import checks require a non-empty
 * BL_IR_No.
 */
using System;
using System.Data;

using CMGlobal = VellaNo.Global;
using CMWinControl = VellaNo.Presentation.Windows.Controls;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : CMWinControl.tmpltBase
    {
        #region "Generate B2B"

        private bool IsB2BSupplierInPeriod(DataRow r)
        {
            if (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(CMGlobal.GlobalRepository.GSTSetupAppllicableForms.B2B))
            {
                // month is padded to two digits and year to four so the text lines up with the
                // "MMyyyy" format; for example, month 4 gives "04" followed by the four-digit
                // year.
                if (Convert.ToDateTime(r["ReferenceDate"]).ToString("MMyyyy") == this.month.ToString("00") + this.year.ToString("0000"))
                {
                    // GSTNo is upper-cased before validation, so a GSTIN stored in lower case can
                    // still pass.
                    return CMGlobal.RegxValidation.ValidateGSTIN(Convert.ToString(r["GSTNo"]).ToUpper());
                }
            }

            return false;
        }
        private bool IsReverseChargeSupplierInPeriod(DataRow r)
        {
            // Uses the same B2B option, period and GSTIN tests as IsB2BSupplierInPeriod.
            if (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(CMGlobal.GlobalRepository.GSTSetupAppllicableForms.B2B))
            {
                if (Convert.ToDateTime(r["ReferenceDate"]).ToString("MMyyyy") == this.month.ToString("00") + this.year.ToString("0000"))
                {
                    return CMGlobal.RegxValidation.ValidateGSTIN(Convert.ToString(r["GSTNo"]).ToUpper());
                }
            }

            return false;
        }
        #endregion

        #region "Generate IMPG"
        private bool IsImportSetupInPeriod(DataRow r)
        {
            // Convert.ToString turns a DBNull BL_IR_No into an empty string, so rows with no
            // BL_IR_No are excluded instead of throwing.
            return Convert.ToDateTime(r["ReferenceDate"]).ToString("MMyyyy") == this.month.ToString("00") + this.year.ToString("0000")
                    && !(String.IsNullOrEmpty(Convert.ToString(r["BL_IR_No"])));
        }
        private bool IsImportAmendmentSetupInPeriod(DataRow r)
        {
            return Convert.ToDateTime(r["ReferenceDate"]).ToString("MMyyyy") == this.month.ToString("00") + this.year.ToString("0000")
                    && !(String.IsNullOrEmpty(Convert.ToString(r["BL_IR_No"])));
        }
        #endregion

        #region "Generate IMPG-SEZ"
        private bool IsSezImportSetupInPeriod(DataRow r)
        {
            // Applies the same period and BL_IR_No test as IsImportSetupInPeriod.
            return Convert.ToDateTime(r["ReferenceDate"]).ToString("MMyyyy") == this.month.ToString("00") + this.year.ToString("0000")
                    && !(String.IsNullOrEmpty(Convert.ToString(r["BL_IR_No"])));
        }
        private bool IsSezImportAmendmentSetupInPeriod(DataRow r)
        {
            return Convert.ToDateTime(r["ReferenceDate"]).ToString("MMyyyy") == this.month.ToString("00") + this.year.ToString("0000")
                    && !(String.IsNullOrEmpty(Convert.ToString(r["BL_IR_No"])));
        }
        #endregion
    }
}
