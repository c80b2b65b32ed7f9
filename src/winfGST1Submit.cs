/*
 * Lets a user pick a company, an optional branch, a month and a year, and then either submit a
 * GSTR-1 for that period or file the return with a digital signature, calling web endpoints whose
 * URLs come from app settings. Submit inserts a GSTR1Submit row inside a transaction and posts the
 * GST number and period. It commits only when the response carries status "1" and a reference id,
 * then writes that id in a second transaction. Return File needs a matching certificate in the
 * current user's personal store, a prior submit and no prior filing for the period. It fetches the
 * return summary, signs its data, posts the signed data, and stores the acknowledgement number on
 * the saved row. Both handlers reset the shared GST number fields, prefer the branch number over
 * the company number, and replace the form with a fresh instance after success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Business.Logic.DataAccess;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using Newtonsoft.Json;
using static VellaNo.Presentation.Windows.Controls.PresentationRepository;
namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1Submit : tmpltBase
    {
        /// <summary>
        /// Holds designer components and is disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblcompany;
        private Label lblyear;
        private CMNumericUpDown nudyear;
        private CMComboBox cbomonth;
        private CMTextBox txtcompany;
        private CMTextBox txtbrnach;
        private TableLayoutPanel tableLayoutPanel2;
        private CMButton btnrefresh;
        private CMButton btnClose;
        private CMButton btnSubmit;
        private TabControl tabpgData;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// Shared by both click handlers. Each handler sets them back to empty before reading the
        /// company and branch tags, so a number from an earlier click or another company never
        /// carries over.
        /// </summary>
        string CompanyGstNo = string.Empty;
        string BracchGstNo = string.Empty;
        private CMButton btnFile;
        private GroupBox grpDsc;
        private Label lblbranch;
        private Label lblmonth;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lbldscsign;
        private CMTextBox txtownerName;

        public winfGST1Submit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes formId to the base form, then sets the year range and defaults to the current
        /// month and year.
        /// </summary>
        public winfGST1Submit(Int16 formId) : base(formId)
        {
            InitializeComponent();
            // The previous year onward can be chosen, as on the GSTR-1 form, so that a January
            // can submit and file December's return.
            nudyear.Minimum = DateTime.Now.Year - 1;
            // DateTime.MaxValue.Year is 9999, so the year has no practical upper limit.
            nudyear.Maximum = DateTime.MaxValue.Year;
            // SelectedIndex is zero-based while Month runs 1 to 12, so month 3 selects index 2,
            // which is "March" in the designer's item list.
            cbomonth.SelectedIndex = DateTime.Now.Month - 1;
            // Set after Minimum and Maximum, so the current year always falls inside the allowed
            // range.
            nudyear.Value = DateTime.Now.Year;
            txtcompany.Focus();
        }

        /// <summary>
        /// Clears this form's login transaction record under the key "GSTR1Submit". Any exception
        /// is rethrown unchanged to the caller.
        /// </summary>
        protected override void ClearLoginDetailsTransactionId()
        {
            try
            {
                BLLGlobalFunction.ClearLoginDetailsTransactionId("GSTR1Submit", LoginDetailsTransactionId);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Only the company is required; the branch may stay empty. On an empty company box the box
        /// is flagged with the resource text, with "&lt;P1&gt;" replaced by "Select Company", and
        /// false is returned.
        /// </summary>
        protected override bool CommonValidations()
        {
            try
            {
                if (txtcompany.Text == string.Empty)
                {
                    txtcompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// ShowDashBordReport runs whether the user answers Yes or No; only a Yes closes the form
        /// first.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult results;
                results = MessageBox.Show(ResourceAccessor.GetString("FormCloseConfirmation"), "Exit", MessageBoxButtons.YesNo);
                if (results == System.Windows.Forms.DialogResult.Yes)
                {
                    Close();
                }
                ShowDashBordReport();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        #region
        /// <summary>
        /// Rebuilds the form through RefreshForm. Any error is logged with the executing assembly's
        /// name.
        /// </summary>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        /// <summary>
        /// Overrides the designer's button colours with the DarkBlue and White values from
        /// GlobalRepository, so all four buttons match at run time.
        /// </summary>
        private void winfGST1Submit_Load(object sender, EventArgs e)
        {
            try
            {
                btnSubmit.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.DarkBlue);
                btnFile.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.DarkBlue);
                btnrefresh.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.DarkBlue);
                btnClose.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.DarkBlue);

                btnSubmit.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);
                btnFile.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);
                btnrefresh.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);
                btnClose.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);

                btnSubmit.FlatStyle = FlatStyle.Flat;
                btnFile.FlatStyle = FlatStyle.Flat;
                btnrefresh.FlatStyle = FlatStyle.Flat;
                btnClose.FlatStyle = FlatStyle.Flat;


                // Fills the parent container. The form has no border, as set in
                // InitializeComponent.
                Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// JSON body of the submit request. Newtonsoft writes the property names as they stand, so
        /// the keys are gstin and ret_period.
        /// </summary>
        public class SubmitGstr1
        {
            public string gstin
            {
                get;
                set;
            }
            public string ret_period
            {
                get;
                set;
            }
            public SubmitGstr1()
            {

            }
        }
        /// <summary>
        /// Reply to the submit request. It is filled only when the HTTP status shows success.
        /// Otherwise every property stays null.
        /// </summary>
        public class SubmitGstr1Response
        {
            public string status_cd
            {
                get;
                set;
            }
            public string reference_id
            {
                get;
                set;
            }
            public GSTNFileAPICallingError error { get; set; }
            public SubmitGstr1Response()
            {

            }
        }
        /// <summary>
        /// Validates the selection, checks that no submit exists for the period, and checks
        /// authentication. It then inserts the submit row, posts to the portal, and commits or
        /// rolls back depending on the reply. After a commit it stores the reference number in a
        /// separate transaction.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // When validation fails, the company box is already flagged and nothing else
                // happens.
                if (CommonValidations())
                {
                    GodownMaster godownMaster = new GodownMaster();
                    CompanyMaster companyMaster = new CompanyMaster();
                    CompanyGstNo = string.Empty;
                    BracchGstNo = string.Empty;
                    if (txtcompany.Text != string.Empty)
                    {
                        // The cast expects the company search box to hold a CompanyMaster in Tag
                        // whenever it has text.
                        companyMaster = ((CompanyMaster)txtcompany.Tag);
                        CompanyGstNo = companyMaster.GSTNo;
                    }
                    if (txtbrnach.Text != string.Empty)
                    {
                        // When no branch is chosen, godownMaster stays a new GodownMaster, and its
                        // default GodownMasterId is what gets saved as BranchGodownMasterId.
                        godownMaster = (GodownMaster)(txtbrnach.Tag);
                        BracchGstNo = godownMaster.GSTNo;
                    }
                    // CompanyGstNo and BracchGstNo are cleared above, so each holds the number of
                    // the company or branch chosen now, or stays empty.
                    if (CompanyGstNo == string.Empty && BracchGstNo == string.Empty)
                    {
                        ShowMessage("Either company or branch must contain GST No.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                        return;
                    }
                    else if (BracchGstNo == string.Empty && CompanyGstNo != string.Empty)
                    {
                        // Reached when only the company has a GST number. From here on the company
                        // number stands in for the branch in every check, request and saved row.
                        if (ShowMessage("Branch Does Not Have GstNo.Gstr1 Submit For All Brach Of Selected Company \n Do You want to Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, false) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // Mode 'S' asks about an existing submit. Zero lets the submit go ahead; any
                    // other value is reported as already submitted. The month passed is the index
                    // plus one, so November (index 10) is sent as 11.
                    var Validate = BLLGSTR1Submit.ValidateGSTR1Submit('S', BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo, Convert.ToInt16(cbomonth.SelectedIndex + 1), Convert.ToInt16(nudyear.Value));
                    if (Validate == 0)
                    {
                        // A false result for the chosen GST number is reported to the user as an
                        // invalid OTP.
                        if (IsFileAuthenticated(BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo))
                        {
                            var ValidateFile = false;
                            // A missing app-setting key makes ToString throw. The outer catch then
                            // logs the error.
                            var serverUrl = System.Configuration.ConfigurationManager.AppSettings["GSTR1SubmitReturn"].ToString();
                            GSTR1Submit sIJInformation = new GSTR1Submit();
                            SubmitGstr1Response GSTNFileResponse = new SubmitGstr1Response();
                            SubmitGstr1 gSTNFile = new SubmitGstr1();
                            string Response = string.Empty;

                            gSTNFile.gstin = BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo;
                            // Pads the month to two digits: index 2 gives 3, which becomes "03",
                            // while index 10 gives "11". Appending the year yields the MMYYYY
                            // period, for example "03" followed by the four year digits.
                            var month = Convert.ToInt16(cbomonth.SelectedIndex + 1) <= 9 ? "0" + Convert.ToString(cbomonth.SelectedIndex + 1) : Convert.ToString(cbomonth.SelectedIndex + 1);
                            gSTNFile.ret_period = month + nudyear.Value.ToString();
                            string data = JsonConvert.SerializeObject(gSTNFile);
                            // Marks the entity as a new entry before its fields are filled in.
                            GlobalRepository.SetEntryAddEdit(sIJInformation, GlobalRepository.FormMode.AddNew);
                            sIJInformation.CompanyMasterId = companyMaster.CompanyMasterId;
                            sIJInformation.BranchGodownMasterId = godownMaster.GodownMasterId;
                            sIJInformation.TaxPayerGSTNo = gSTNFile.gstin;
                            sIJInformation.Year = Convert.ToInt16(nudyear.Value);
                            sIJInformation.Month = Convert.ToByte(cbomonth.SelectedIndex + 1);
                            // The transaction is opened before the insert and stays open across
                            // the HTTP call, so the row can be rolled back if the portal rejects
                            // the submit.
                            DALDatabaseFunctions.BeginTransaction();
                            // A failed insert rolls back and shows the upload error without
                            // contacting the portal.
                            if (BLLGSTR1Submit.InsertOrUpdate(sIJInformation, GlobalRepository.Mode.None, GlobalRepository.FormMode.AddNew))
                            {
                                // Posts the JSON body built from gSTNFile to the submit URL.
                                var response = BLLGlobalFunction.APICall(serverUrl, null, data, BLLGlobalFunction.APIMethodType.Post);
                                if (response.IsSuccessStatusCode)
                                {
                                    // Reads the body synchronously through Result before
                                    // deserializing it.
                                    var Res = response.Content.ReadAsStringAsync().Result;
                                    GSTNFileResponse = JsonConvert.DeserializeObject<SubmitGstr1Response>(Res.ToString());
                                }

                                // If the HTTP call was not successful, GSTNFileResponse is still
                                // the empty object created above. Its status_cd and error are then
                                // both null, and the check after these branches rolls back.
                                if (GSTNFileResponse.status_cd != null && GSTNFileResponse.status_cd == "1")
                                {
                                    if (GSTNFileResponse.reference_id != null && GSTNFileResponse.reference_id != string.Empty)
                                    {
                                        ValidateFile = true;
                                        // The inserted GSTR1Submit row is committed only when the
                                        // portal returns status "1" together with a non-empty
                                        // reference_id; otherwise ValidateFile stays false and the
                                        // insert is rolled back below.
                                        DALDatabaseFunctions.CommitTransaction();
                                    }
                                }
                                else if (GSTNFileResponse.error != null)
                                {
                                    // The portal's own error message is shown after the rollback.
                                    DALDatabaseFunctions.RollbackTransaction();
                                    ShowMessage(GSTNFileResponse.error.message, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                    return;
                                }
                                // Catches status "1" without a reference id, and any other status
                                // that arrives without an error object.
                                if (!ValidateFile)
                                {
                                    DALDatabaseFunctions.RollbackTransaction();
                                    ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                    return;
                                }
                            }
                            else
                            {
                                DALDatabaseFunctions.RollbackTransaction();
                                ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                return;
                            }

                            // Reached only after the first transaction has committed, so the
                            // submit row already exists.
                            if (ValidateFile)
                            {
                                try
                                {
                                    DALDatabaseFunctions.BeginTransaction();
                                    // Relies on InsertOrUpdate having set GSTR1SubmitId on the
                                    // entity. Single quotes in the reference id are doubled so
                                    // they stay inside the SQL string literal.
                                    string str = "Update GSTR1Submit set GSTNReferenceNo ='" + GSTNFileResponse.reference_id.Replace("'", "''") + "'  where GSTR1SubmitId = " + sIJInformation.GSTR1SubmitId;
                                    BLLGlobalFunction.ExecuteQuery(str);
                                    DALDatabaseFunctions.CommitTransaction();
                                    // The saved-message resource gets the reference id appended
                                    // through "<P1>". The form is then rebuilt.
                                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save" + " \n RefranceNo is "+GSTNFileResponse.reference_id), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                                    RefreshForm();
                                }
                                catch (Exception)
                                {
                                    // The portal has already accepted the submit at this point.
                                    // The user is shown the reference id so it can be recorded by
                                    // hand.
                                    DALDatabaseFunctions.RollbackTransaction();
                                    ShowMessage("Gstr1 Submit Sucessfully But RefranceNo Not Update In data Base. \n Your Gstn1 Submit RefranceNo is "+GSTNFileResponse.reference_id+" Note Down For Return File And Contact To system Admin", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                                    return;
                                }
                            }

                        }
                        else
                        {
                            // Also reached when the authentication check fails for the company
                            // number used in place of a branch.
                            ShowMessage("Invalid Otp.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                            return;
                        }
                    }
                    else
                    {
                        // The period shown here is not padded, so March shows as "3" followed by
                        // the year rather than the MMYYYY form.
                        ShowMessage("GstNo :- "+(BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo)+"\n Period = "+Convert.ToString(cbomonth.SelectedIndex + 1)+nudyear.Value.ToString()+" \n Already Submited Gstr1", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back any open transaction before logging, so a failure during the insert
                // or the HTTP call does not leave the row pending.
                DALDatabaseFunctions.RollbackTransaction();
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Reply to the summary request. The data string is passed unchanged to the signer and then
        /// sent back in the file request.
        /// </summary>
        public class Gstr1GetDataResponse
        {
            public string status_cd
            {
                get;
                set;
            }
            public string data
            {
                get;
                set;
            }
            public GSTNFileAPICallingError error { get; set; }

            public Gstr1GetDataResponse()
            {

            }
        }
        /// <summary>
        /// Its values go into the GET query string rather than a JSON body.
        /// </summary>
        public class Gstr1GetData
        {
            public string gstNo
            {
                get;
                set;
            }
            public string ret_period
            {
                get;
                set;
            }
            public Gstr1GetData()
            {

            }
        }
        /// <summary>
        /// Reply to the file request. A non-empty ack_num together with status "1" marks a
        /// successful filing.
        /// </summary>
        public class Gstr1returnFileresponse
        {
            public string status_cd
            {
                get;
                set;
            }
            public string ack_num
            {
                get;
                set;
            }
            public GSTNFileAPICallingError error { get; set; }
            public Gstr1returnFileresponse()
            {

            }
        }
        /// <summary>
        /// JSON body of the file request. It carries the summary data, its signature, the company
        /// PAN, the GST number and the period.
        /// </summary>
        public class Gstr1returnFile
        {
            public string data
            {
                get;
                set;
            }
            public string sign
            {
                get;
                set;
            }
            public string pan
            {
                get;
                set;
            }
            public string gstno
            {
                get;
                set;
            }
            public string ret_period
            {
                get;
                set;
            }
            public Gstr1returnFile()
            {

            }
        }

        /// <summary>
        /// Checks the certificate and the selection, then requires a prior submit and no prior
        /// filing. It fetches the summary, signs it, posts the signed data, and stores the returned
        /// acknowledgement number on the existing submit row.
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before CommonValidations, so a missing certificate shows "DSC Not Found."
                // even when no company is chosen. With an empty owner name the search text is just
                // "CN=", which matches any certificate whose subject has a CN part.
                if (CheckDsc(txtownerName.Text))
                {
                    if (CommonValidations())
                    {
                        GodownMaster godownMaster = new GodownMaster();
                        CompanyMaster companyMaster = new CompanyMaster();
                        CompanyGstNo = string.Empty;
                        BracchGstNo = string.Empty;
                        if (txtcompany.Text != string.Empty)
                        {
                            companyMaster = ((CompanyMaster)txtcompany.Tag);
                            CompanyGstNo = companyMaster.GSTNo;
                        }
                        if (txtbrnach.Text != string.Empty)
                        {
                            godownMaster = (GodownMaster)(txtbrnach.Tag);
                            BracchGstNo = godownMaster.GSTNo;
                        }
                        if (CompanyGstNo == string.Empty && BracchGstNo == string.Empty)
                        {
                            ShowMessage("Either company or branch must contain GST No.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                            return;
                        }
                        else if (BracchGstNo == string.Empty && CompanyGstNo != string.Empty)
                        {
                            if (ShowMessage("Branch Does Not Have GstNo.Gstr1 Retun File For All Brach Of Selected Company \n Do You want to Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, false) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // The PAN always comes from the company, even when the branch's GST number
                        // is used.
                        if (companyMaster.PanNo == string.Empty)
                        {
                            ShowMessage("Company Does Not Contain Pan No.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                            return;
                        }
                        // Rejects a blank owner name here, even when the certificate check above
                        // passed on the bare "CN=" match.
                        if (txtownerName.Text == string.Empty)
                        {
                            ShowMessage("Owner Name Can Not left blank.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                            return;
                        }

                        // The same 'S' check as in Submit, but here a result of 1 is required,
                        // meaning the period has already been submitted.
                        var Validate = BLLGSTR1Submit.ValidateGSTR1Submit('S', BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo, Convert.ToInt16(cbomonth.SelectedIndex + 1), Convert.ToInt16(nudyear.Value));
                        if (Validate == 1)
                        {
                            // Mode 'F' asks about an existing filing. Zero means the period has
                            // not been filed yet.
                            var ValidateFile = BLLGSTR1Submit.ValidateGSTR1Submit('F', BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo, Convert.ToInt16(cbomonth.SelectedIndex + 1), Convert.ToInt16(nudyear.Value));

                            if (ValidateFile == 0)
                            {
                                if (IsFileAuthenticated(BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo))
                                {
                                    // Summary URL from the GSTR1GetData setting, with the action,
                                    // GST number and period appended as query parameters, for
                                    // example "?action=RETSUM&gstno=<number>&ret_period=03"
                                    // followed by the year.
                                    var serverUrl = System.Configuration.ConfigurationManager.AppSettings["GSTR1GetData"].ToString();
                                    Gstr1GetData gSTNFile = new Gstr1GetData();
                                    string Response = string.Empty;
                                    gSTNFile.gstNo = BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo;
                                    var month = Convert.ToInt16(cbomonth.SelectedIndex + 1) <= 9 ? "0" + Convert.ToString(cbomonth.SelectedIndex + 1) : Convert.ToString(cbomonth.SelectedIndex + 1);
                                    gSTNFile.ret_period = month + nudyear.Value.ToString();
                                    serverUrl += "?action=RETSUM&gstno=" + gSTNFile.gstNo + "&ret_period=" + gSTNFile.ret_period;
                                    var response = BLLGlobalFunction.APICall(serverUrl, null, "", BLLGlobalFunction.APIMethodType.Get);
                                    // If the GET fails, this object keeps null status and error.
                                    // Neither branch below then runs, and the handler ends without
                                    // a message.
                                    Gstr1GetDataResponse GSTNFileResponse = new Gstr1GetDataResponse();
                                    if (response.IsSuccessStatusCode)
                                    {
                                        var Res = response.Content.ReadAsStringAsync().Result;
                                        GSTNFileResponse = JsonConvert.DeserializeObject<Gstr1GetDataResponse>(Res.ToString());
                                    }

                                    if (GSTNFileResponse.status_cd != null && GSTNFileResponse.status_cd == "1")
                                    {
                                        if (GSTNFileResponse.data != null && GSTNFileResponse.data != string.Empty)
                                        {
                                            // A form instance is created only to call Sign with
                                            // the summary data and the owner name. An empty result
                                            // is treated as no certificate.
                                            winfDSCRegistration winfDSCRegistration = new winfDSCRegistration();
                                            string Sign = winfDSCRegistration.Sign(GSTNFileResponse.data, txtownerName.Text);

                                            var AckNo = false;
                                            GSTR1Submit sIJInformation = new GSTR1Submit();
                                            // serverUrl is reused for the file endpoint from the
                                            // GSTR1FileReturn setting.
                                            serverUrl = System.Configuration.ConfigurationManager.AppSettings["GSTR1FileReturn"].ToString();
                                            Gstr1returnFile gSTNFileRetunr1 = new Gstr1returnFile();
                                            Gstr1returnFileresponse GSTNFileResponse1 = new Gstr1returnFileresponse();

                                            if (Sign != string.Empty)
                                            {
                                                string Response1 = string.Empty;
                                                gSTNFileRetunr1.pan = companyMaster.PanNo;
                                                gSTNFileRetunr1.sign = Sign;
                                                gSTNFileRetunr1.data = GSTNFileResponse.data;
                                                gSTNFileRetunr1.gstno = BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo;
                                                // Uses the same padded month and year as the summary
                                                // request, so both requests name the same period.
                                                gSTNFileRetunr1.ret_period = month + nudyear.Value.ToString();
                                                string data = JsonConvert.SerializeObject(gSTNFileRetunr1);
                                                var response1 = BLLGlobalFunction.APICall(serverUrl, null, data, BLLGlobalFunction.APIMethodType.Post);
                                                if (response1.IsSuccessStatusCode)
                                                {
                                                    var Res = response1.Content.ReadAsStringAsync().Result;
                                                    GSTNFileResponse1 = JsonConvert.DeserializeObject<Gstr1returnFileresponse>(Res.ToString());
                                                }
                                                else
                                                {
                                                    // A failed HTTP status on the file request ends
                                                    // here. Nothing has been written locally at this
                                                    // point.
                                                    ShowMessage("Return File Not successfully", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                                    return;
                                                }

                                                if (GSTNFileResponse1.status_cd != null && GSTNFileResponse1.status_cd == "1")
                                                {
                                                    if (GSTNFileResponse1.ack_num != null && GSTNFileResponse1.ack_num != string.Empty)
                                                    {
                                                        // Loads the row saved by the earlier submit, by
                                                        // month, year and GST number. Status "1" without an
                                                        // ack_num leaves AckNo false and leads to the
                                                        // "Return Not File" message.
                                                        sIJInformation = BLLGSTR1Submit.GetObject(Convert.ToInt16(cbomonth.SelectedIndex + 1), Convert.ToInt16(nudyear.Value), gSTNFileRetunr1.gstno);
                                                        AckNo = true;
                                                    }
                                                }
                                                else if (GSTNFileResponse1.error != null)
                                                {
                                                    ShowMessage(GSTNFileResponse1.error.message, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                                    return;
                                                }
                                                else
                                                {
                                                    ShowMessage("Return Not File successfully", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                ShowMessage("DSC Not Found.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                                return;
                                            }
                                            if (AckNo)
                                            {
                                                try
                                                {
                                                    // This transaction covers only the local update,
                                                    // because the portal has already accepted the
                                                    // filing.
                                                    DALDatabaseFunctions.BeginTransaction();
                                                    // Puts the loaded row into edit mode before the
                                                    // acknowledgement number is set and the row is
                                                    // updated.
                                                    GlobalRepository.SetEntryAddEdit(sIJInformation, GlobalRepository.FormMode.Edit);
                                                    sIJInformation.GSTR1AcknowledgementNo = GSTNFileResponse1.ack_num;
                                                    if (BLLGSTR1Submit.InsertOrUpdate(sIJInformation, GlobalRepository.Mode.Update, GlobalRepository.FormMode.Edit))
                                                    {
                                                        DALDatabaseFunctions.CommitTransaction();
                                                        ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save" + " \n AcknowledgementNo is " + GSTNFileResponse1.ack_num), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                                                        RefreshForm();
                                                    }
                                                    else
                                                    {
                                                        // A false update still shows the acknowledgement
                                                        // number and rebuilds the form, unlike the exception
                                                        // path below, which leaves the form as it is.
                                                        DALDatabaseFunctions.RollbackTransaction();
                                                        ShowMessage("Gstr1 Retun File  Sucessfully But Acknowledgement No Update In data Base. \n Your Gstn1 Gstn1 return File AcknowledgementNo is "+GSTNFileResponse1.ack_num+" Note Down For Return File And Contact To system Admin", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                                                        RefreshForm();
                                                    }
                                                }
                                                catch (Exception)
                                                {
                                                    // Shows the acknowledgement number so the filing,
                                                    // already accepted by the portal, can be recorded by
                                                    // hand.
                                                    DALDatabaseFunctions.RollbackTransaction();
                                                    ShowMessage("Gstr1 Retun File Sucessfully But Acknowledgement No Not Update In data Base. \n Your Gstn1 return File AcknowledgementNo is " + GSTNFileResponse1.ack_num + " Note Down For Return File And Contact To system Admin", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                ShowMessage("Return Not File successfully", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            ShowMessage("Gtr1 Summary Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                            return;
                                        }
                                    }
                                    else if (GSTNFileResponse.error != null)
                                    {
                                        ShowMessage(GSTNFileResponse.error.message, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                        return;
                                    }
                                }
                                else
                                {
                                    ShowMessage("Invalid Otp.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                    return;
                                }
                            }
                            else
                            {
                                // The 'F' check found an existing filing for this GST number and
                                // period.
                                ShowMessage("GstNo :- " + (BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo) + "\n Period = " + Convert.ToString(cbomonth.SelectedIndex + 1) + nudyear.Value.ToString() + "\n Allready File Gstr1", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                return;
                            }
                        }
                        else
                        {
                            // The 'S' check did not return 1, so filing is refused until a submit
                            // exists.
                            ShowMessage("GstNo :- " + (BracchGstNo == string.Empty ? CompanyGstNo : BracchGstNo) + "\n Period = " + Convert.ToString(cbomonth.SelectedIndex + 1) + nudyear.Value.ToString() + " \n Not Submit Gstr1", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                            return;
                        }
                    }
                }
                else
                {
                    // Shown with an error icon, unlike the other messages, when no certificate
                    // subject contains the owner name.
                    ShowMessage("DSC Not Found.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, false);
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Records a Refresh action, then opens a new instance with the same FormId, MdiParent and
        /// SetupRow. Those values are read from this form before it is closed and disposed, and the
        /// new one is shown last.
        /// </summary>
        private void RefreshForm()
        {
            try
            {
                UpdateInLoginDetailsTransaction();
                winfGST1Submit winfBankSetup = new winfGST1Submit(FormId);
                winfBankSetup.MdiParent = MdiParent;
                winfBankSetup.WindowState = FormWindowState.Normal;
                winfBankSetup.SetupRow = SetupRow;
                this.Close();
                this.Dispose();
                winfBankSetup.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Logs the Refresh action against FormId and LoginDetailsTransactionId. Any exception is
        /// rethrown to RefreshForm.
        /// </summary>
        private void UpdateInLoginDetailsTransaction()
        {
            try
            {
                BLLGlobalFunction.InsertorUpdateInLoginDetailsTransaction(FormId, LoginDetailsTransactionId, GlobalRepository.FormAction.Refresh);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Opens the current user's personal store read-only and returns true on the first
        /// certificate whose Subject contains "CN=" plus the uppercased name. The match is a
        /// case-sensitive substring, so "abc" searches for "CN=ABC" and would also match a subject
        /// containing "CN=ABCD".
        /// </summary>
        private bool CheckDsc(string certificateName)
        {
            try
            {
                X509Certificate2 certificate = null;
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                // Enumerate the certificates in the store
                foreach (X509Certificate2 card in store.Certificates)
                {
                    if (card.Subject.Contains("CN=" + certificateName.ToUpper()))
                    {
                        certificate = card;
                        break;
                    }
                }
                if (certificate != null)
                {
                    return true;
                }
                else return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Disposes the designer components and then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out company and branch on row 0 and year and month on row 1, with a hidden tab
        /// control on row 2 and the buttons on row 3. The DSC owner box sits in column 4 and spans
        /// the first two rows. The month list runs January to December in order, which the handlers
        /// rely on when they add one to SelectedIndex.
        /// </summary>
        private void InitializeComponent()
        {
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode1 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch1 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp1 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions1 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp2 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode2 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch2 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp3 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions2 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp4 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp5 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp6 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp7 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox cmAutoFillComboBox1 = new VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp8 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions3 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode3 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch3 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp9 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions4 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpDsc = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbldscsign = new System.Windows.Forms.Label();
            this.txtownerName = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.lblcompany = new System.Windows.Forms.Label();
            this.lblbranch = new System.Windows.Forms.Label();
            this.lblyear = new System.Windows.Forms.Label();
            this.nudyear = new VellaNo.Presentation.Windows.Controls.CMNumericUpDown();
            this.lblmonth = new System.Windows.Forms.Label();
            this.txtcompany = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFile = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnClose = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnSubmit = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnrefresh = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tabpgData = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cbomonth = new VellaNo.Presentation.Windows.Controls.CMComboBox();
            this.txtbrnach = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpDsc.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudyear)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabpgData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.grpDsc, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblcompany, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblbranch, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblyear, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudyear, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblmonth, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtcompany, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tabpgData, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbomonth, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtbrnach, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(923, 442);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // grpDsc
            // 
            this.grpDsc.Controls.Add(this.tableLayoutPanel3);
            this.grpDsc.Location = new System.Drawing.Point(612, 3);
            this.grpDsc.Name = "grpDsc";
            this.tableLayoutPanel1.SetRowSpan(this.grpDsc, 2);
            this.grpDsc.Size = new System.Drawing.Size(308, 55);
            this.grpDsc.TabIndex = 15;
            this.grpDsc.TabStop = false;
            this.grpDsc.Text = "DSC For Retun File";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.69388F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.30612F));
            this.tableLayoutPanel3.Controls.Add(this.lbldscsign, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtownerName, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(296, 24);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lbldscsign
            // 
            this.lbldscsign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbldscsign.AutoSize = true;
            this.lbldscsign.Location = new System.Drawing.Point(3, 5);
            this.lbldscsign.Name = "lbldscsign";
            this.lbldscsign.Size = new System.Drawing.Size(96, 13);
            this.lbldscsign.TabIndex = 0;
            this.lbldscsign.Text = "DSC Owner Name";
            // 
            // txtownerName
            // 
            this.txtownerName.AllowAllWorkOrderProcess = false;
            this.txtownerName.AllowBlankInNumeric = false;
            this.txtownerName.ApplyRestriction = true;
            cmAutoGenerateCode1.Condition = "";
            this.txtownerName.AutoGenerateCode = cmAutoGenerateCode1;
            this.txtownerName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.txtownerName.CodePrefix = "";
            this.txtownerName.ConsiderReProcess = false;
            this.txtownerName.ControlSettings = false;
            this.txtownerName.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtownerName.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.IsFirstProcess = false;
            this.txtownerName.IsProcessIssueWorkOrderGrid = false;
            this.txtownerName.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtownerName.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.Location = new System.Drawing.Point(105, 3);
            this.txtownerName.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.Name = "txtownerName";
            this.txtownerName.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.ReCalculateBasedOnDefaultValue = false;
            cmSearch1.AttendanceDate = null;
            cmSearch1.CompulsorySelection = true;
            cmSearch1.Condition = "";
            cmSearch1.EmployeeAccountMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch1.ImportFilePath = "";
            cmSearch1.IsDailyAttendance = false;
            cmSearch1.IsMultiSelect = false;
            cmSearch1.IsOpenSearch = true;
            cmSearch1.SearchOnlyLastNode = true;
            cmSearch1.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.Search = cmSearch1;
            this.txtownerName.SearchByEquipment = "";
            this.txtownerName.SearchCriteria = "";
            this.txtownerName.SearchForBatchNo = false;
            this.txtownerName.SearchProcessAsPerWorkOrder = false;
            this.txtownerName.ShowToolTip = false;
            this.txtownerName.Size = new System.Drawing.Size(188, 20);
            this.txtownerName.SqlQuery = "";
            cmStatusStripHelp1.Source = null;
            cmStatusStripHelp1.Text = "";
            this.txtownerName.StatusStripHelp = cmStatusStripHelp1;
            this.txtownerName.TabIndex = 1;
            this.txtownerName.ToolTipText = "";
            validationOptions1.Precision = ((short)(15));
            validationOptions1.RestictionKeysData = "";
            validationOptions1.Scale = ((short)(0));
            this.txtownerName.TypeOfEntry = validationOptions1;
            this.txtownerName.UserWiseDisabled = false;
            this.txtownerName.ValueChangedOfControl = false;
            this.txtownerName.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtownerName.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblcompany
            // 
            this.lblcompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblcompany.AutoSize = true;
            this.lblcompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errpErrorProvider.SetIconAlignment(this.lblcompany, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.lblcompany.Location = new System.Drawing.Point(3, 6);
            this.lblcompany.Name = "lblcompany";
            this.lblcompany.Size = new System.Drawing.Size(51, 13);
            this.lblcompany.TabIndex = 0;
            this.lblcompany.Text = "C&ompany";
            this.lblcompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblbranch
            // 
            this.lblbranch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblbranch.AutoSize = true;
            this.lblbranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbranch.Location = new System.Drawing.Point(306, 6);
            this.lblbranch.Name = "lblbranch";
            this.lblbranch.Size = new System.Drawing.Size(41, 13);
            this.lblbranch.TabIndex = 2;
            this.lblbranch.Text = "&Branch";
            // 
            // lblyear
            // 
            this.lblyear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblyear.AutoSize = true;
            this.lblyear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblyear.Location = new System.Drawing.Point(3, 37);
            this.lblyear.Name = "lblyear";
            this.lblyear.Size = new System.Drawing.Size(29, 13);
            this.lblyear.TabIndex = 4;
            this.lblyear.Text = "&Year";
            // 
            // nudyear
            // 
            this.nudyear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudyear.GotoNextControlWithEnterKey = true;
            this.nudyear.Location = new System.Drawing.Point(60, 29);
            this.nudyear.Name = "nudyear";
            this.nudyear.Size = new System.Drawing.Size(240, 20);
            cmStatusStripHelp2.Source = null;
            cmStatusStripHelp2.Text = "";
            this.nudyear.StatusStripHelp = cmStatusStripHelp2;
            this.nudyear.TabIndex = 5;
            // 
            // lblmonth
            // 
            this.lblmonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblmonth.AutoSize = true;
            this.lblmonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmonth.Location = new System.Drawing.Point(306, 37);
            this.lblmonth.Name = "lblmonth";
            this.lblmonth.Size = new System.Drawing.Size(37, 13);
            this.lblmonth.TabIndex = 6;
            this.lblmonth.Text = "&Month";
            // 
            // txtcompany
            // 
            this.txtcompany.AllowAllWorkOrderProcess = false;
            this.txtcompany.AllowBlankInNumeric = false;
            this.txtcompany.ApplyRestriction = true;
            cmAutoGenerateCode2.Condition = "";
            this.txtcompany.AutoGenerateCode = cmAutoGenerateCode2;
            this.txtcompany.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtcompany.CodePrefix = "";
            this.txtcompany.ConsiderReProcess = false;
            this.txtcompany.ControlSettings = false;
            this.txtcompany.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcompany.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.IsFirstProcess = false;
            this.txtcompany.IsProcessIssueWorkOrderGrid = false;
            this.txtcompany.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtcompany.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.Location = new System.Drawing.Point(60, 3);
            this.txtcompany.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.Name = "txtcompany";
            this.txtcompany.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.ReCalculateBasedOnDefaultValue = false;
            cmSearch2.AttendanceDate = null;
            cmSearch2.CompulsorySelection = true;
            cmSearch2.Condition = "";
            cmSearch2.EmployeeAccountMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch2.ImportFilePath = "";
            cmSearch2.IsDailyAttendance = false;
            cmSearch2.IsMultiSelect = false;
            cmSearch2.IsOpenSearch = true;
            cmSearch2.SearchOnlyLastNode = true;
            cmSearch2.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch2.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Company;
            this.txtcompany.Search = cmSearch2;
            this.txtcompany.SearchByEquipment = "";
            this.txtcompany.SearchCriteria = "";
            this.txtcompany.SearchForBatchNo = false;
            this.txtcompany.SearchProcessAsPerWorkOrder = false;
            this.txtcompany.ShowToolTip = false;
            this.txtcompany.Size = new System.Drawing.Size(240, 20);
            this.txtcompany.SqlQuery = "";
            cmStatusStripHelp3.Source = null;
            cmStatusStripHelp3.Text = "";
            this.txtcompany.StatusStripHelp = cmStatusStripHelp3;
            this.txtcompany.TabIndex = 1;
            this.txtcompany.ToolTipText = "";
            validationOptions2.Precision = ((short)(15));
            validationOptions2.RestictionKeysData = "";
            validationOptions2.Scale = ((short)(0));
            this.txtcompany.TypeOfEntry = validationOptions2;
            this.txtcompany.UserWiseDisabled = false;
            this.txtcompany.ValueChangedOfControl = false;
            this.txtcompany.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnFile, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnClose, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSubmit, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnrefresh, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 389);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(340, 30);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // btnFile
            // 
            this.btnFile.AutoSize = true;
            this.btnFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(225)))));
            this.btnFile.Condition = "";
            this.btnFile.DatasourceForOtherInfo = null;
            this.btnFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFile.ForeColor = System.Drawing.Color.White;
            this.btnFile.Location = new System.Drawing.Point(83, 3);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(80, 25);
            cmStatusStripHelp4.Source = null;
            cmStatusStripHelp4.Text = "";
            this.btnFile.StatusStripHelp = cmStatusStripHelp4;
            this.btnFile.TabIndex = 10;
            this.btnFile.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnFile.Text = "Return &File";
            this.btnFile.UseVisualStyleBackColor = false;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnClose.Condition = "";
            this.btnClose.DatasourceForOtherInfo = null;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(249, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 25);
            cmStatusStripHelp5.Source = null;
            cmStatusStripHelp5.Text = "";
            this.btnClose.StatusStripHelp = cmStatusStripHelp5;
            this.btnClose.TabIndex = 11;
            this.btnClose.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(225)))));
            this.btnSubmit.Condition = "";
            this.btnSubmit.DatasourceForOtherInfo = null;
            this.btnSubmit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.Location = new System.Drawing.Point(3, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(74, 25);
            cmStatusStripHelp6.Source = null;
            cmStatusStripHelp6.Text = "";
            this.btnSubmit.StatusStripHelp = cmStatusStripHelp6;
            this.btnSubmit.TabIndex = 9;
            this.btnSubmit.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnSubmit.Text = "&Submit";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnrefresh
            // 
            this.btnrefresh.AutoSize = true;
            this.btnrefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(225)))));
            this.btnrefresh.Condition = "";
            this.btnrefresh.DatasourceForOtherInfo = null;
            this.btnrefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnrefresh.ForeColor = System.Drawing.Color.White;
            this.btnrefresh.Location = new System.Drawing.Point(169, 3);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Size = new System.Drawing.Size(74, 25);
            cmStatusStripHelp7.Source = null;
            cmStatusStripHelp7.Text = "";
            this.btnrefresh.StatusStripHelp = cmStatusStripHelp7;
            this.btnrefresh.TabIndex = 10;
            this.btnrefresh.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnrefresh.Text = "&Refresh";
            this.btnrefresh.UseVisualStyleBackColor = false;
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // tabpgData
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tabpgData, 5);
            this.tabpgData.Controls.Add(this.tabPage1);
            this.tabpgData.Controls.Add(this.tabPage2);
            this.tabpgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabpgData.Location = new System.Drawing.Point(3, 64);
            this.tabpgData.Name = "tabpgData";
            this.tabpgData.SelectedIndex = 0;
            this.tabpgData.Size = new System.Drawing.Size(917, 319);
            this.tabpgData.TabIndex = 14;
            this.tabpgData.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(909, 293);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(909, 293);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cbomonth
            // 
            this.cbomonth.AllowEmptyField = true;
            this.cbomonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbomonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmAutoFillComboBox1.Condition = "";
            cmAutoFillComboBox1.Distinct = false;
            cmAutoFillComboBox1.FirstRowText = "";
            cmAutoFillComboBox1.FormatForDisplayMember = "";
            cmAutoFillComboBox1.LoadEmptyRow = false;
            cmAutoFillComboBox1.OrderBy = "";
            this.cbomonth.AutoFill = cmAutoFillComboBox1;
            this.cbomonth.BackColor = System.Drawing.Color.White;
            this.cbomonth.CodeOfSelectedIndexCM = "";
            this.cbomonth.ControlSettings = false;
            this.cbomonth.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbomonth.CurrentDataRow = null;
            this.cbomonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbomonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomonth.GotoNextControlWithEnterKey = true;
            this.cbomonth.GoToNextItemOnSpace = false;
            this.cbomonth.IsQueryBaseDropDown = false;
            this.cbomonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cbomonth.Location = new System.Drawing.Point(353, 29);
            this.cbomonth.Name = "cbomonth";
            this.cbomonth.ReCalculateBasedOnDefaultValue = false;
            this.cbomonth.SearchCondition = "";
            this.cbomonth.ShowToolTip = false;
            this.cbomonth.Size = new System.Drawing.Size(253, 21);
            this.cbomonth.SqlQuery = "";
            cmStatusStripHelp8.Source = null;
            cmStatusStripHelp8.Text = "";
            this.cbomonth.StatusStripHelp = cmStatusStripHelp8;
            this.cbomonth.TabIndex = 7;
            validationOptions3.Precision = ((short)(15));
            validationOptions3.RestictionKeysData = "";
            validationOptions3.Scale = ((short)(0));
            this.cbomonth.TypeOfEntry = validationOptions3;
            this.cbomonth.UserWiseDisabled = false;
            this.cbomonth.ValueChangedOfControl = false;
            this.cbomonth.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtbrnach
            // 
            this.txtbrnach.AllowAllWorkOrderProcess = false;
            this.txtbrnach.AllowBlankInNumeric = false;
            this.txtbrnach.ApplyRestriction = true;
            cmAutoGenerateCode3.Condition = "";
            this.txtbrnach.AutoGenerateCode = cmAutoGenerateCode3;
            this.txtbrnach.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtbrnach.CodePrefix = "";
            this.txtbrnach.ConsiderReProcess = false;
            this.txtbrnach.ControlSettings = false;
            this.txtbrnach.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtbrnach.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.IsFirstProcess = false;
            this.txtbrnach.IsProcessIssueWorkOrderGrid = false;
            this.txtbrnach.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtbrnach.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.Location = new System.Drawing.Point(353, 3);
            this.txtbrnach.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.Name = "txtbrnach";
            this.txtbrnach.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.ReCalculateBasedOnDefaultValue = false;
            cmSearch3.AttendanceDate = null;
            cmSearch3.CompulsorySelection = true;
            cmSearch3.Condition = "";
            cmSearch3.EmployeeAccountMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch3.ImportFilePath = "";
            cmSearch3.IsDailyAttendance = false;
            cmSearch3.IsMultiSelect = false;
            cmSearch3.IsOpenSearch = true;
            cmSearch3.SearchOnlyLastNode = true;
            cmSearch3.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch3.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Branch;
            this.txtbrnach.Search = cmSearch3;
            this.txtbrnach.SearchByEquipment = "";
            this.txtbrnach.SearchCriteria = "";
            this.txtbrnach.SearchForBatchNo = false;
            this.txtbrnach.SearchProcessAsPerWorkOrder = false;
            this.txtbrnach.ShowToolTip = false;
            this.txtbrnach.Size = new System.Drawing.Size(253, 20);
            this.txtbrnach.SqlQuery = "";
            cmStatusStripHelp9.Source = null;
            cmStatusStripHelp9.Text = "";
            this.txtbrnach.StatusStripHelp = cmStatusStripHelp9;
            this.txtbrnach.TabIndex = 3;
            this.txtbrnach.ToolTipText = "";
            validationOptions4.Precision = ((short)(15));
            validationOptions4.RestictionKeysData = "";
            validationOptions4.Scale = ((short)(0));
            this.txtbrnach.TypeOfEntry = validationOptions4;
            this.txtbrnach.UserWiseDisabled = false;
            this.txtbrnach.ValueChangedOfControl = false;
            this.txtbrnach.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // winfGST1Submit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 442);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "winfGST1Submit";
            this.Text = "GST 1 Submit";
            this.Load += new System.EventHandler(this.winfGST1Submit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpDsc.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudyear)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabpgData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
