/*
 * Extends the date picker so its value can be cleared: a private flag marks it empty, and the
 * nullable Value reports null while the flag is set.
 */
using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's date picker.
    /// </summary>
    public class CMDateTimePicker : DateTimePicker
    {
        private bool pvIsEmpty;

        #region Properties set by the designer
        public bool DateOnlyFormate { get; set; }
        public bool GotoNextControlWithEnterKey { get; set; }
        public bool ReCalculateBasedOnDefaultValue { get; set; }
        public CMStatusStripHelp StatusStripHelp { get; set; }
        public bool UserWiseDisabled { get; set; }
        public bool ValueChangedOfControl { get; set; }

        /// <summary>
        /// The date, or null when it was cleared.
        /// </summary>
        public new DateTime? Value
        {
            get { return pvIsEmpty ? (DateTime?)null : base.Value; }
            set
            {
                // Clearing sets only the flag: base.Value keeps the last date, which code holding
                // the control as a plain DateTimePicker still reads, since this Value hides the
                // base one.
                pvIsEmpty = !value.HasValue;
                if (value.HasValue)
                {
                    base.Value = value.Value;
                }
            }
        }
        #endregion
    }
}
