using System;

namespace VellaNo.Global
{
    /// <summary>
    /// Enumerations and helpers shared by the GST forms.
    /// </summary>
    public static partial class GlobalRepository
    {
        #region Enums
        /// <summary>
        /// How <c>BLLGlobalFunction.ExecuteQuery</c> runs a query and what it gives back.
        /// The code names each kind in more than one way; the aliases share one value.
        /// </summary>
        public enum Execute
        {
            ExecuteScalar = 0,
            Scalar = ExecuteScalar,
            ExecuteNonQuery = 1,
            ExecuteDataTable = 2,
            DataTable = ExecuteDataTable,
            FillDataTable = ExecuteDataTable,
            ExecuteReader = ExecuteDataTable,
            ExecuteDataSet = 3
        }

        /// <summary>
        /// The state a form is in. The code names a new record both New and Add; the aliases share one value.
        /// </summary>
        public enum FormMode
        {
            New = 1,
            Add = New,
            AddNew = New,
            _Add = New,
            Edit = 2
        }

        /// <summary>
        /// What a save does with the record.
        /// </summary>
        public enum Mode
        {
            Insert = 1,
            Add = Insert,
            None = Insert,
            Update = 2,
            Modify = Update,
            ACCOUNT = 3
        }

        /// <summary>
        /// The GSP gateway's classes and methods; the name is posted as its path ("_" becomes "/").
        /// </summary>
        public enum GSTAPIClassFileAndMethods
        {
            OTPAA_AA
        }
        #endregion
    }
}
