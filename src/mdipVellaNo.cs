using System;
using System.Data;
using System.Windows.Forms;
using VellaNo.Business.Logic;
using VellaNo.Global;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>
    /// The MDI main window. Its menu opens each GST form; the GST forms look it up by name.
    /// </summary>
    public class mdipVellaNo : Form
    {
        #region Form ids
        /// <summary>
        /// The form id the menu opens the GST setup with.
        /// </summary>
        public const short GSTSetupFormId = 1001;
        #endregion

        #region Fields
        /// <summary>
        /// The setup rows the forms read through reflection: the program's forms (FormId, MenuCaption).
        /// </summary>
        public DataTable pvdtSetUp = new DataTable();

        private readonly ToolStripMenuItem pvmnuGST = new ToolStripMenuItem("&GST");
        #endregion

        public mdipVellaNo()
        {
            Name = "mdipVellaNo";
            Text = "VellaNo - GST India";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(pvmnuGST);
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("GST &Setup", null, (sender, e) => new winfGSTSetup(GSTSetupFormId) { MdiParent = this }.Show()) { Name = "mnuGSTSetup" });
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("E&xit", null, (sender, e) => Close()));
            MainMenuStrip = menu;
            Controls.Add(menu);
            pvdtSetUp = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT FormId, MenuCaption FROM FormSetup", GlobalRepository.Execute.ExecuteDataTable);
        }
    }
}
