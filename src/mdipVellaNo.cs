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
        #region Fields
        /// <summary>
        /// The setup rows the forms read through reflection: the program's forms (FormId, MenuCaption).
        /// </summary>
        public DataTable pvdtSetUp = new DataTable();

        private readonly ToolStripMenuItem pvmnuGST = new ToolStripMenuItem("&GST");
        #endregion

        #region Form ids
        /// <summary>
        /// The form id the menu opens the GST setup with.
        /// </summary>
        public const short GSTSetupFormId = 1001;
        /// <summary>
        /// The form id of GSTR-1 (winfGST1): the key of its GridSchemaDetails and ControlListMaster rows.
        /// </summary>
        public const short GSTR1FormId = 302;
        public const short GSTR1SubmitFormId = 303;
        public const short GSTR2FormId = 304;
        public const short GSTR3BFormId = 305;
        public const short IMSFormId = 306;
        public const short EInvoiceFormId = 307;
        public const short EwayBillFormId = 308;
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
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("GSTR-&1", null, (sender, e) => new winfGST1(GSTR1FormId) { MdiParent = this }.Show()) { Name = "mnuGSTR1" });
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("GSTR-1 &Submit and File", null, (sender, e) => new winfGST1Submit(GSTR1SubmitFormId) { MdiParent = this }.Show()) { Name = "mnuGSTR1Submit" });
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("GSTR-&2", null, (sender, e) => new winfGST2(GSTR2FormId) { MdiParent = this }.Show()) { Name = "mnuGSTR2" });
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("GSTR-&3B", null, (sender, e) => new winfGSTR3(GSTR3BFormId) { MdiParent = this }.Show()) { Name = "mnuGSTR3B" });
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("&IMS", null, (sender, e) => new winfIMS(IMSFormId) { MdiParent = this }.Show()) { Name = "mnuIMS" });
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("E-In&voice", null, (sender, e) => new winfEInvoice(EInvoiceFormId) { MdiParent = this }.Show()) { Name = "mnuEInvoice" });
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("E-&Way Bill", null, (sender, e) => new winfEwayBillGeneration(EwayBillFormId) { MdiParent = this }.Show()) { Name = "mnuEwayBill" });
            pvmnuGST.DropDownItems.Add(new ToolStripMenuItem("E&xit", null, (sender, e) => Close()));
            MainMenuStrip = menu;
            Controls.Add(menu);
            pvdtSetUp = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT FormId, MenuCaption FROM FormSetup", GlobalRepository.Execute.ExecuteDataTable);
        }
    }
}
