/*
 * A Windows form that sets up two reconciliation screens, one for GSTR2A and one for GSTR2B. Each
 * screen compares returned document data with system entries. The fields hold the form's state:
 * the company, branch, GST number and period, plus the data tables, which start empty or null.
 * Each highlight colour is paired with a status text. The formId constructor sets the year and
 * month pickers and disables the optional filters. It also limits the system-entry grid's context
 * menu and loads that grid's saved criteria. Last, it builds the GSTR2A and GSTR2B status lists
 * from the shared status texts.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO.Compression;

using VellaNo.Global;
using VellaNo.Business;
using VellaNo.Business.Entitites;

using VellaNo.Presentation.Windows.Controls;


namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : tmpltBase
    {
        #region Private

        #region Variables

        /// <summary>
        /// Selection state starts at zero or empty; neither constructor assigns these ids, the GST
        /// number or the year and month.
        /// </summary>
        private decimal companymasterId = 0;

        private decimal branchmasterId = 0;

        private string gstNo = string.Empty;

        private int year = 0;
        private int month = 0;

        /// <summary>
        /// These business objects are created when the form is created, before either constructor
        /// body runs.
        /// </summary>
        CompanyMaster oCompanyMaster = new CompanyMaster();

        GodownMaster oGodownMaster = new GodownMaster();

        List<GSTR2B_Details> lstGSTR2BDetails = new List<GSTR2B_Details>();

        /// <summary>
        /// The GSTR2B tables start as null. The two GSTR2A document tables below start as empty
        /// DataTables with no columns.
        /// </summary>
        DataTable dtGSTR2BSavedData = null;
        DataTable dtGSTR2BITCData = null;
        DataTable dtGSTR2BSupplierData = null;
        DataTable dtGSTR2BB2B = null;
        DataTable dtGSTR2BCDNR = null;
        DataTable dtGSTR2BISD = null;
        DataTable dtGSTR2BIMPG = null;
        DataTable dtGSTR2BIMPGSEZ = null;
        DataTable dtGSTR2BITCREV = null;

        DataTable dtGSTR2ADocuments = new DataTable();
        DataTable dtGSTR2ADocumentsDetails = new DataTable();

        

        AccountMaster oAccountMaster = new AccountMaster();

        /// <summary>
        /// This is the first day of July 2017, the same year the constructor uses as the minimum
        /// for every year picker.
        /// </summary>
        DateTime restrictedDate = new DateTime(2017, 7, 1);

        DataTable dtGSTR2BFormWiseData = null;
        DataTable dtGSTR2AFormWiseData = null;
        DataTable dtGSTSetup = null;

        GSTR2A oGSTR2A = new GSTR2A();
        DataTable pvdtGSTR2ADetails = new DataTable();

        #region Color and Description

        /// <summary>
        /// Pure red foreground colour, kept apart from the background colours paired with status
        /// texts below.
        /// </summary>
        Color clrForeColor = ColorTranslator.FromHtml("#FF0000");

        /// <summary>
        /// Each colour is paired with a status text that contains the token "GSTR2". The
        /// constructor replaces that token to make the GSTR2A and GSTR2B forms, so new wording must
        /// keep "GSTR2" or both lists get the same unchanged text.
        /// </summary>
        Color clrGSTR2EntryMismatchWithSystemEntry = ColorTranslator.FromHtml("#FAEBD7");
        string strGSTR2EntryMismatchWithSystemEntry = "GSTR2 Mismatch With SystemEntry";

        Color clrSystemEntryMismatchWithGSTR2Entry = ColorTranslator.FromHtml("#FFDEAD");
        string strSystemEntryMismatchWithGSTR2Entry = "SystemEntry Mismatch With GSTR2";

        Color clrGSTR2EntryNotFoundInSystemEntry = ColorTranslator.FromHtml("#FFE4E1");
        string strGSTR2EntryNotFoundInSystemEntry = "GSTR2 Not Found In SystemEntry";

        Color clrSystemEntryNotFoundInGSTR2Entry = ColorTranslator.FromHtml("#DCDCDC"); 
        string strSystemEntryNotFoundInGSTR2Entry = "SystemEntry Not Found In GSTR2";

        Color clrChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry = ColorTranslator.FromHtml("#C0FFC0");
        string strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry = "Changes Found In GSTR2 Portal Data After Save And Match With SystemEntry";

        Color clrSystemEntryMatchedWithGSTR2Entry = ColorTranslator.FromHtml("#80FF80");
        string strSystemEntryMatchedWithGSTR2Entry = "SystemEntry Matched After Revised Data of GSTR2";

        Color clrChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry = ColorTranslator.FromHtml("#FFFFC0");
        string strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry = "Changes Found In GSTR2 Portal Data After Save And Mismatch With SystemEntry";

        Color clrSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData = ColorTranslator.FromHtml("#FFFF80");
        string strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData = "SystemEntry Mismatch With GSTR2 When Changes Found In Protal Data"; 


        /// <summary>
        /// Both lists stay null until the formId constructor fills them, and they are never filled
        /// by the parameterless constructor. They also stay null if an exception is thrown earlier
        /// in that constructor's try block.
        /// </summary>
        List<string> lstMatchStatusGSTR2A = null;
        List<string> lstMatchStatusGSTR2B = null;

        #endregion

        #endregion

        #region Controls

        /// <summary>
        /// Designer-managed container for components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lblGSTR2BCompany;
        private Label lblGSTR2BBranch;
        private Label lblyear;
        private CMNumericUpDown nudYear;
        private Label lblmonth;
        private CMComboBox cboMonth;
        private CMTextBox txtGSTR2BCompany;
        private CMTextBox txtGSTR2BBranch;
        private TableLayoutPanel tableLayoutPanel2;
        private CMButton btnclose;
        private CMButton btnrefresh;
        private CMTabControl tcGSTR2B;
        private TabPage tbpgDocDataIMPG;
        private CMButton btnGSTR2BGetData;
        private TabPage tbpgDocDataISD;
        private TabPage tbpgSuplierData;
        private TabPage tbpgDocDataB2B;
        private TabPage tbpgDocDataCDNR;
        private TabPage tbpgDocDataIMPGSEZ;
        private TabPage tbpgDocDataITCREV;
        private CMButton btnGSTR2BSave;
        private TabPage tbpgSystemEntry;
        private TabPage tbpgITCData;
        private CMTabControl tcGSTR2;
        private TabPage tbpdGSTR2A;
        private TabPage tbpdGSTR2B;
        private TableLayoutPanel tblpnlGSTR2BHeader;
        private TableLayoutPanel tblpnlGSTR2BFooter;
        private TableLayoutPanel lblpnlGSTR2AHeader;
        private CMTextBox txtSupplier;
        private CMDateTimePicker dtpFromDate;
        private CMButton btnGSTR2AGetData;
        private Panel pnlGSTR2AReportSection;
        private CMRadioButton rbtnGSTR2AIMPGSEZ;
        private CMRadioButton rbtnGSTR2AIMPG;
        private CMRadioButton rbtnGSTR2ACDNA;
        private CMRadioButton rbtnGSTR2ACDN;
        private CMRadioButton rbtnGSTR2AB2BA;
        private CMRadioButton rbtnGSTR2AB2B;
        private Label lblGSTR2ASection;
        private CMCheckBox chkSupplier;
        private CMCheckBox chkFromDate;
        private CMComboBox cboSystemEntryFromMonth;
        private Label lblSystemEntryFromMonth;
        private CMNumericUpDown nudSystemEntryFromYear;
        private Label lblSystemEntryFromYear;
        private CMDataGridViewReport dgvrSystemEntry;
        private CMDataGridViewReport dgvrDocDataCDNR;
        private CMDataGridViewReport dgvrDocDataB2B;
        private CMDataGridViewReport dgvrDocDataISD;
        private CMDataGridViewReport dgvrDocDataIMPG;
        private CMDataGridViewReport dgvrDocDataIMPGSEZ;
        private CMDataGridViewReport dgvrDocDataITCREV;
        private CMDataGridViewReport dgvrSupplierData;
        private CMDataGridViewReport dgvrITCData;
        private CMDataGridViewReport dgvrGSTR2A;
        private Label lblGSTR2ABranch;
        private CMTextBox txtGSTR2ABranch;
        private Label lblGSTR2ACompany;
        private CMTextBox txtGSTR2ACompany;
        private CMNumericUpDown nudGSTR2AFromYear;
        private Label lblGSTR2AFromMonth;
        private CMComboBox cboGSTR2AFromMonth;
        private Label lblGSTR2AFromYear;
        private CMNumericUpDown nudGSTR2AToYear;
        private Label lblGSTR2AToYear;
        private CMComboBox cboGSTR2AToMonth;
        private Label lblGSTR2AToMonth;
        private TableLayoutPanel tblpnlGSTR2AFooter;
        private CMButton btnGSTR2ASave;
        private Label lblNote;
        private TabPage tbpgSavedData;
        private CMDataGridViewReport dgvrSavedData;
        private CMButton btnExcelExport;

        #endregion

        #region Constructors

        /// <summary>
        /// Runs only the designer setup. Pickers keep their designer defaults, the grid menu is not
        /// restricted and the status lists stay null.
        /// </summary>
        public winfGST2()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The form id goes to tmpltBase before the body runs, so base members such as
        /// pvdtGridCriteria are available for the criteria lookup below.
        /// </summary>
        public winfGST2(short formId) : base(formId)
        {
            // Any exception is logged, not rethrown, so the form can still be created with only
            // part of its setup done.
            try
            {
                InitializeComponent();

                #region GSTR2A

                // Minimum and Maximum are set before Value, so assigning the current year always
                // falls inside the 2017 to current-year range.
                this.nudGSTR2AFromYear.Minimum = new decimal(2017);
                this.nudGSTR2AFromYear.Maximum = DateTime.Now.Year;

                this.nudGSTR2AToYear.Minimum = new decimal(2017);
                this.nudGSTR2AToYear.Maximum = DateTime.Now.Year;

                // The index is the current month minus one, which assumes the combo lists January
                // to December in order; in March this gives index 2. From and To both default to
                // the current month, so the first range covers a single month.
                this.cboGSTR2AFromMonth.SelectedIndex = DateTime.Now.Month - 1;
                this.nudGSTR2AFromYear.Value = DateTime.Now.Year;

                this.cboGSTR2AToMonth.SelectedIndex = DateTime.Now.Month - 1;
                this.nudGSTR2AToYear.Value = DateTime.Now.Year;

                #endregion

                #region GSTR2B

                this.nudYear.Minimum = new decimal(2017);
                this.nudYear.Maximum = DateTime.Now.Year;

                this.nudSystemEntryFromYear.Minimum = new decimal(2017);
                this.nudSystemEntryFromYear.Maximum = DateTime.Now.Year;

                // GSTR2B defaults to the previous month. In January that is the prior year and the
                // last combo item (index 11 with twelve items).
                if (DateTime.Now.Month == 1)
                {
                    this.nudYear.Value = DateTime.Now.Year - 1;

                    this.cboMonth.SelectedIndex = (this.cboMonth.Items.Count - 1);
                }
                else
                {
                    this.nudYear.Value = DateTime.Now.Year;
                    // For other months, Month - 2 is the previous month's index; in April (4) this
                    // gives 2, which is March.
                    this.cboMonth.SelectedIndex = DateTime.Now.Month - 2;
                }


                // The filter checkboxes start unchecked and their inputs disabled, so the initial
                // state matches an unfiltered request.
                this.chkFromDate.Checked = false;
                this.dtpFromDate.Enabled = false;

                this.chkSupplier.Checked = false;
                this.txtSupplier.Enabled = false;

                #region Disable Mandatory FreezePenny and RequiredDataFromEquipment With Columns Heading Search In GridView

                // The grid type is set first, so the grid is tagged with the same name used for
                // the criteria lookup below.
                this.dgvrSystemEntry.DataGridView.GridType = GlobalRepository.GridNames.GSTR2EntryVsSystemEntry;

                // Hides the Mandatory, FreezePenny, RequiredDataFromEquipment and EnableSearch
                // items from this grid's context menu.
                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.tstrpmiMandatory.Visible = false;

                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.tstrpmiFreezePenny.Visible = false;

                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.tstrpmiRequiredDataFromEquipment.Visible = false;

                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.tstrpmiEnableSearch.Visible = false;

                // Turns off row insert and remove, display-order save and reset, mathematical
                // functions and conditional colour for this report grid.
                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.StandardToolstripItems.InsertRow = false;

                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.StandardToolstripItems.RemoveRow = false;

                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.StandardToolstripItems.ResetDisplayOrder = false;

                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.StandardToolstripItems.SaveDisplayOrder = false;

                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.StandardToolstripItems.MathematicalFunctions = false;

                this.dgvrSystemEntry.DataGridView.cmDataGridViewCMContextMenuStrip.StandardToolstripItems.ConditionalColor = false;

                #region Criteria

                // Matches GridName against the grid type name, ignoring case and surrounding
                // spaces, in the inherited criteria table.
                EnumerableRowCollection<DataRow> ieDataRow = pvdtGridCriteria.AsEnumerable().Where(o => o.Field<string>("GridName").ToUpper().Trim() == GlobalRepository.GridNames.GSTR2EntryVsSystemEntry.ToString().ToUpper().Trim());

                // Only the first matching row's Criteria is applied. With no match, the grid keeps
                // whatever criteria it already had.
                if (ieDataRow != null && ieDataRow.Count() > 0)
                {
                    this.dgvrSystemEntry.DataGridView.Criteria = ieDataRow.First()["Criteria"].ToString();
                }

                #endregion

                #endregion

                #endregion

                // Each of the eight status texts has every "GSTR2" replaced. For example, "GSTR2
                // Not Found In SystemEntry" becomes "GSTR2A Not Found In SystemEntry".
                lstMatchStatusGSTR2A = new List<string>();
                lstMatchStatusGSTR2A.Add(strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A"));
                lstMatchStatusGSTR2A.Add(strSystemEntryMismatchWithGSTR2Entry.Replace("GSTR2", "GSTR2A"));
                lstMatchStatusGSTR2A.Add(strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", "GSTR2A"));
                lstMatchStatusGSTR2A.Add(strSystemEntryNotFoundInGSTR2Entry.Replace("GSTR2", "GSTR2A"));
                lstMatchStatusGSTR2A.Add(strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A"));
                lstMatchStatusGSTR2A.Add(strSystemEntryMatchedWithGSTR2Entry.Replace("GSTR2", "GSTR2A"));
                lstMatchStatusGSTR2A.Add(strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A"));
                lstMatchStatusGSTR2A.Add(strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData.Replace("GSTR2", "GSTR2A"));

                // Filled in the same order as the GSTR2A list, so position i in either list comes
                // from the same status text and its paired colour field.
                lstMatchStatusGSTR2B = new List<string>();
                lstMatchStatusGSTR2B.Add(strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"));
                lstMatchStatusGSTR2B.Add(strSystemEntryMismatchWithGSTR2Entry.Replace("GSTR2", "GSTR2B"));
                lstMatchStatusGSTR2B.Add(strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", "GSTR2B"));
                lstMatchStatusGSTR2B.Add(strSystemEntryNotFoundInGSTR2Entry.Replace("GSTR2", "GSTR2B"));
                lstMatchStatusGSTR2B.Add(strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2B"));
                lstMatchStatusGSTR2B.Add(strSystemEntryMatchedWithGSTR2Entry.Replace("GSTR2", "GSTR2B"));
                lstMatchStatusGSTR2B.Add(strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"));
                lstMatchStatusGSTR2B.Add(strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData.Replace("GSTR2", "GSTR2B"));
            }
            catch (Exception ex)
            {
                // Logs the error with the executing assembly's name and this form as context.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        #endregion

        #endregion

    }
}
