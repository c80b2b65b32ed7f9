using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The context menu of a <see cref="CMDataGridView"/>: its items, which a form may hide.
    /// </summary>
    public class CMDataGridViewCMContextMenuStrip : ContextMenuStrip
    {
        public CMDataGridViewCMContextMenuStrip()
        {
            Items.AddRange(new ToolStripItem[] { tstrpmiMandatory, tstrpmiFreezePenny, tstrpmiRequiredDataFromEquipment, tstrpmiEnableSearch });
        }

        #region Items
        public ToolStripMenuItem tstrpmiMandatory { get; } = new ToolStripMenuItem("Mandatory");
        public ToolStripMenuItem tstrpmiFreezePenny { get; } = new ToolStripMenuItem("Freeze Penny");
        public ToolStripMenuItem tstrpmiRequiredDataFromEquipment { get; } = new ToolStripMenuItem("Required Data From Equipment");
        public ToolStripMenuItem tstrpmiEnableSearch { get; } = new ToolStripMenuItem("Enable Search");

        /// <summary>
        /// Which of the standard items the menu offers.
        /// </summary>
        public StandardItems StandardToolstripItems { get; } = new StandardItems();
        #endregion

        /// <summary>
        /// The standard items of a grid's context menu, each on or off.
        /// </summary>
        public class StandardItems
        {
            public bool InsertRow { get; set; } = true;
            public bool RemoveRow { get; set; } = true;
            public bool ResetDisplayOrder { get; set; } = true;
            public bool SaveDisplayOrder { get; set; } = true;
            public bool MathematicalFunctions { get; set; } = true;
            public bool ConditionalColor { get; set; } = true;
        }
    }
}
