using System;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The search a CM control offers (set by the designer).
    /// </summary>
    public class CMSearch
    {
        public DateTime? AttendanceDate { get; set; }
        public bool CompulsorySelection { get; set; }
        public string Condition { get; set; }
        public decimal EmployeeAccountMasterId { get; set; }
        public string ImportFilePath { get; set; }
        public bool IsDailyAttendance { get; set; }
        public bool IsMultiSelect { get; set; }
        public bool IsOpenSearch { get; set; }
        public bool SearchOnlyLastNode { get; set; }
        public decimal ShiftSetupId { get; set; }
        public PresentationRepository.SearchFor Source { get; set; }
    }

    /// <summary>
    /// How a code text box makes its next code (set by the designer).
    /// </summary>
    public class CMAutoGenerateCode
    {
        public string Condition { get; set; }
    }

    /// <summary>
    /// The status-bar help of a control (set by the designer).
    /// </summary>
    public class CMStatusStripHelp
    {
        public object Source { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// What a text box accepts (set by the designer).
    /// </summary>
    public class ValidationOptions
    {
        public short Precision { get; set; }
        public string RestictionKeysData { get; set; }
        public short Scale { get; set; }
        public PresentationRepository.ValidationType TypeOfEntry { get; set; }
    }

    /// <summary>
    /// Names shared by the controls.
    /// </summary>
    public static class PresentationRepository
    {
        /// <summary>
        /// What a control searches for.
        /// </summary>
        public enum SearchFor
        {
            NotSet,
            None = NotSet,
            Undefined = NotSet,
            NotInUse = NotSet,
            SearchQuery,
            Company,
            CompanyMaster = Company,
            BranchDivision,
            Branch = BranchDivision,
            GodownMaster = BranchDivision,
            ForAnyFormsOrControl,
            TableName,
            Sales,
            Items,
            Default,
            CostCategory,
            Customer,
            Division,
            FormName,
            Category
        }

        /// <summary>
        /// What a text box accepts.
        /// </summary>
        public enum ValidationType
        {
            ANY_CHARACTER,
            ALPHA_ONLY,
            ALPHA_NUMERIC,
            ALPHA_NUMERIC_WITH_DOT,
            EMAIL_ADDRESS,
            NUMERICCAPS,
            CURRENCY,
            INTEGER,
            PERCENT,
            SignedNumeric,
            // The names the IMS form's mandatory check switches on (one switch: each a value of its own).
            String = ANY_CHARACTER,
            AlphaNumeric = ALPHA_NUMERIC,
            UnsignedInt = INTEGER,
            AmountDecimalDr = CURRENCY,
            RateDecimal = PERCENT,
            SignedNumber = SignedNumeric,
            UnsignedNumber,
            AmountDecimalCr,
            StockDecimal
        }
    }
}
