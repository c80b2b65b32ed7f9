/*
 * Checks the screen's selections before data is fetched for a month, and sets the colours that
 * mark row states. ValidationForGetData first runs CheckMandatoryControlsValidationAndSetBackColor
 * over the controls listed for this form. It then reads the company and branch from the tags of
 * their text boxes into the shared fields companymasterId, branchmasterId and uploderGstNo, and
 * checks the chosen year and month against a fixed lower limit and a rolling one.
 * ValidateDataIndatabase reads the same year and month controls and the ids that
 * ValidationForGetData stores. Dispose releases the designer component container.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using static VellaNo.Global.GlobalRepository;
using static VellaNo.Presentation.Windows.Controls.ErrorHandler;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        /// <summary>
        /// Rebuilds the colour legend. StandardColour is emptied, and SpecificColour is keyed by
        /// colour with a caption as the value, so each colour can appear only once.
        /// </summary>
        protected override void SetColour()
        {

            try
            {
                StandardColour.Clear();
                // A fresh Hashtable is made on each call, so calling this again does not fail on
                // keys that are already there.
                SpecificColour = new Hashtable();
                SpecificColour.Add(GetColor(GlobalRepository.ControlColor.CATEGORY), "Already Upload");
                SpecificColour.Add(Color.LightPink,"Error In Validate Data");
                SpecificColour.Add(Color.BlanchedAlmond,"Error In Verify Upload");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Asks the business layer to validate stored data of the given type for the selected
        /// company, branch, year and month, and returns its text unchanged. The month is the combo
        /// index plus one, so index 0 gives month 1. The company and branch ids are whatever
        /// ValidationForGetData last stored.
        /// </summary>
        public string ValidateDataIndatabase(string type)
        {
            try
            {
                int year = Convert.ToInt32(nudyear.Value);
                int month = Convert.ToInt32(cbomonth.SelectedIndex + 1);
                string str=BLLGSTR1.ValidateData(type, companymasterId,branchmasterId,year, month);
                return str;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true only when every check passes. Each failing check shows a message or marks a
        /// control and returns false at once, so later checks are not reached. The shared company,
        /// branch and GST number fields are updated along the way, even when the method later
        /// returns false.
        /// </summary>
        private bool ValidationForGetData()
        {
            try
            {
                // Passing false makes the helper check values instead of recolouring controls.
                // When it returns false it has already shown its own message.
                if (!CheckMandatoryControlsValidationAndSetBackColor(false))
                {
                    return false;
                }

                // Cleared first, so a GST number left from an earlier run cannot satisfy the check
                // below.
                uploderGstNo = string.Empty;
                if(txtCompany.Tag != null)
                {
                    // A CompanyMaster tag means a company was picked. A decimal tag or no tag is
                    // treated as no selection and stops validation.
                    if (txtCompany.Tag is CompanyMaster)
                    {
                        oCompanyMaster = (CompanyMaster)txtCompany.Tag;
                        companymasterId = oCompanyMaster.CompanyMasterId;
                        // The company GST number is used only when the first GSTSetUp row has
                        // ConsiderCompanyGST set. A missing or zero setup id skips this step.
                        object setupId = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 GSTSetupId FROM GSTSetUp");
                        if (setupId != null & Convert.ToDecimal(setupId) > 0)
                        {
                            decimal idSetup = Convert.ToDecimal(setupId);
                            GSTSetup oGSTSetup = BLLGSTSetup.GetObject(idSetup);
                            if (oGSTSetup.ConsiderCompanyGST)
                            {
                                uploderGstNo = oCompanyMaster.GSTNo;
                            }
                        }
                    }
                    else if (txtCompany.Tag is decimal)
                    {
                        companymasterId = 0;
                        txtCompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                        return false;
                    }
                }
                else
                {
                    companymasterId = 0;
                    txtCompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                    return false;
                } 
                // The branch is optional: no tag or a decimal tag leaves branchmasterId at 0 and
                // the checks go on.
                if (txtBranch.Tag != null)
                {
                    if (txtBranch.Tag is GodownMaster)
                    {
                        oGodownMaster = (GodownMaster)txtBranch.Tag;
                        branchmasterId = oGodownMaster.GodownMasterId;
                        // A non-empty branch GST number replaces the company one. With both
                        // present the branch number is kept; with the branch number empty the
                        // company number stays.
                        if (oGodownMaster.GSTNo.ToString() != string.Empty)
                        {
                            uploderGstNo = oGodownMaster.GSTNo;
                        }
                    }
                    else if (txtBranch.Tag is decimal)
                    {
                        branchmasterId = 0;
                    }
                }
                else
                {
                    branchmasterId = 0;
                }

                // Reached when neither source gave a number, for example when ConsiderCompanyGST
                // is off and the branch has none.
                if (string.IsNullOrEmpty(uploderGstNo))
                {
                    ShowMessage("Either company or branch must contain GST No.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                // The first day of the chosen month is compared, so only the year and month
                // matter.
                DateTime SelectedDate = new DateTime(Convert.ToInt32(nudyear.Value), Convert.ToInt32(cbomonth.SelectedIndex + 1), 1);
                DateTime MinimumDate = new DateTime(2017, 7, 1);

                if (SelectedDate < MinimumDate)
                {
                    ShowMessage("Date less than July 2017 is not allowed.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }
                // The rolling limit is the first day of the month 18 months before the current
                // one. If the current month is M, that month 18 back is allowed and the month
                // before it is rejected. The day of the month today plays no part.
                DateTime oldestAllowedDate = DateTime.Now.AddMonths(-18);
                oldestAllowedDate = new DateTime(oldestAllowedDate.Year, oldestAllowedDate.Month, 1);

                if (SelectedDate < oldestAllowedDate)
                {
                    ShowMessage("18 months older date selection not allowed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

               
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
       
        /// <summary>
        /// Walks the controls configured as mandatory for this form's FormId. When backColor is
        /// true it paints each one with the MANDATORY colour. When false it stops at the first
        /// visible control that is not filled in, focuses it, shows the compulsory-field message
        /// with that row's Caption, and returns false. Any exception, including those thrown below
        /// for unsupported types, is logged and the method returns false.
        /// </summary>
        private bool CheckMandatoryControlsValidationAndSetBackColor(bool backColor)
        {
            try
            {
                var dt = new DataTable();
                try
                {
                    // The rows are loaded into a local DataTable, which the finally block disposes
                    // even on an early return.
                    dt.Load(BLLControlListMaster.Get(true, base.FormId).CreateDataReader());
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!string.IsNullOrEmpty(dr["ControlName"].ToString()))
                        {
                            // Controls.Find searches nested containers too, so every control
                            // matching the name is checked. A name that matches nothing is
                            // skipped.
                            var ctrl = Controls.Find(dr["ControlName"].ToString(), true);
                            for (int i = 0; i < ctrl.Length; i++)
                            {
                                if (backColor)
                                {
                                    ctrl[i].BackColor = GetColor(GlobalRepository.ControlColor.MANDATORY);
                                }
                                else
                                {
                                    if (!backColor)
                                    {
                                        // Hidden controls are never treated as missing.
                                        if (ctrl[i].Visible)
                                        {
                                            if (ctrl[i] is CMTextBox)
                                            {
                                                switch (((CMTextBox)ctrl[i]).TypeOfEntry.TypeOfEntry)
                                                {
                                                    case PresentationRepository.ValidationType.ALPHA_ONLY:
                                                    case PresentationRepository.ValidationType.ALPHA_NUMERIC:
                                                    case PresentationRepository.ValidationType.ALPHA_NUMERIC_WITH_DOT:
                                                    case PresentationRepository.ValidationType.ANY_CHARACTER:
                                                    case PresentationRepository.ValidationType.EMAIL_ADDRESS:
                                                        if (ctrl[i].Text.Trim() == string.Empty)
                                                        {
                                                            string msg = ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", dr["Caption"].ToString());
                                                            ctrl[i].Focus();
                                                            ShowMessage(msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                                            return false;
                                                        }
                                                        break;
                                                    // Text that does not parse as a decimal throws in
                                                    // the check below and ends in the outer catch, which
                                                    // logs it and returns false.
                                                    case PresentationRepository.ValidationType.NUMERICCAPS:
                                                    case PresentationRepository.ValidationType.CURRENCY:
                                                    case PresentationRepository.ValidationType.INTEGER:
                                                    case PresentationRepository.ValidationType.PERCENT:
                                                        // Numeric entry types count empty or zero as not filled in.
                                                        if (ctrl[i].Text.Trim() == string.Empty || Convert.ToDecimal(ctrl[i].Text) == 0)
                                                        {
                                                            string msg = ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", dr["Caption"].ToString());
                                                            ctrl[i].Focus();
                                                            ShowMessage(msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                                            return false;
                                                        }
                                                        break;
                                                    // Any other entry type on a mandatory text box is
                                                    // not handled and throws, which the outer catch
                                                    // turns into a logged false.
                                                    default:
                                                        throw new Exception("Validation Type of CMTextBox Control Not Implemented in Check MandatoryControlsValidation in tmpltmasterandtransactionbase form");
                                                }
                                            }

                                            else if (ctrl[i] is CMDateTimePicker)
                                            {
                                                // A date picker counts as missing only when it shows
                                                // a check box and that box is unchecked. Without a
                                                // check box it always holds a date.
                                                if (((CMDateTimePicker)ctrl[i]).ShowCheckBox)
                                                {
                                                    if (((CMDateTimePicker)ctrl[i]).Checked == false)
                                                    {
                                                        string msg = ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", dr["Caption"].ToString());
                                                        ctrl[i].Focus();
                                                        ShowMessage(msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                                        return false;
                                                    }
                                                }
                                            }
                                            else if (ctrl[i] is CMComboBox)
                                            {
                                                // A SelectedIndex below zero means nothing is
                                                // chosen.
                                                if (((CMComboBox)ctrl[i]).SelectedIndex < 0)
                                                {
                                                    string msg = ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", dr["Caption"].ToString());
                                                    ctrl[i].Focus();
                                                    ShowMessage(msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                                    return false;
                                                }
                                            }
                                            else 
                                            {
                                                // Mandatory controls of any other kind throw here
                                                // and end up logged as a false result.
                                                throw new Exception("Validation Type Case not implemented in Check mendatorycontrolsvalidation in tmpltmasterandtransactionbase form");

                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    dt.Dispose();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Logs the error under this assembly's name, passing the form along with it.
                LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
                return false;
            }
        }

        /// <summary>
        /// Releases the designer's components only on an explicit dispose, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
