/*
 * Row-level checks for GST outward return data held in DataTables, plus helpers that lock or
 * unlock the form's controls. Each check looks only at rows whose Selection flag is true and picks
 * those that break one rule. For each such row it appends a message of the form "[Column] text" to
 * that row's ValidationMassage cell, joined to any earlier text with a comma. Every check writes
 * into the same cell, so the order in which callers run them sets the order of messages there. No
 * check's return value reflects what it found; the marked rows carry the result, and some rules
 * read form state such as uploderGstNo, cbomonth and nudyear.
 */
namespace VellaNo.Presentation.Windows.GSTIndia
{
    #region UsingDirective

    using VellaNo.Business;
    using VellaNo.Presentation.Windows.Controls;
    using System;
    using System.Data;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    #endregion

    /// <summary>
    /// Summary description for winfGST1
    /// </summary>
    public partial class winfGST1 : tmpltBase
    {
        #region UserDefinedMethods

        /// <summary>
        /// Marks detail rows with a positive IGSTAmount that belong to a selected header whose
        /// ExportType is exactly "WOPAY". Headers and details are matched by TableName and
        /// ReferenceId. The message goes on the detail row, not the header, and the method always
        /// returns true.
        /// </summary>
        private bool IsValidWOPAYExportIGSTAmt(DataTable dtExport, DataTable dtExportDetails)
        {
            try
            {
                
                    bool retVal = true;
                    // The join key is TableName, an underscore, then ReferenceId as text;
                    // TableName "EXP" with ReferenceId 12 gives "EXP_12" on both sides. A detail
                    // row that matches several headers with the same key is marked once per match.
                    // A DBNull in Selection makes Field<bool> throw.
                    var query = 
                     (from header in dtExport.AsEnumerable().Where(h => (Convert.ToBoolean(h.Field<bool>("Selection")) && !string.IsNullOrEmpty(h["ExportType"].ToString()) && h.Field<string>("ExportType") == "WOPAY"))
                      join details in dtExportDetails.AsEnumerable().Where(d => d.Field<decimal>("IGSTAmount") > 0) on header.Field<string>("TableName") + "_" + header.Field<decimal>("ReferenceId").ToString() equals details.Field<string>("TableName") + "_" + details.Field<decimal>("ReferenceId").ToString()
                      select new
                      {
                          header,
                          details
                      }).All(x =>
                      {
                          if (x.details.Field<string>("ValidationMassage") != string.Empty)
                          {
                              // Earlier messages from other checks are kept, and the new one
                              // follows after a comma.
                              x.details["ValidationMassage"] = x.details["ValidationMassage"]?.ToString() + ",[IGSTAmount] In case of Without Payment Export, IGST Amount can not be Greater than zero.";
                          }
                          else
                          {
                              x.details["ValidationMassage"] = "[IGSTAmount] In case of Without Payment Export, IGST Amount can not be Greater than zero.";
                          }
                          // All stops only on a false result, so returning true makes it visit
                          // every joined pair. All is also what runs the otherwise lazy query.
                          // Setting a cell value does not change the Rows collection being
                          // enumerated.
                          return true;
                      });
                    return retVal;
                
            }
            catch (Exception)
            {
                // A bare throw passes the exception on with its original stack trace. The catch
                // adds nothing else, here and in the methods below.
                throw;
            }
        }
        
        /// <summary>
        /// Marks each selected row whose fieldName column is blank with "[fieldName] should not be
        /// blank.". Because the column name is passed in, one method serves any required column. A
        /// name the table lacks makes the row indexer throw. Always returns false, whatever it
        /// finds.
        /// </summary>
        private bool IsBlankField(DataTable dtOutward, string fieldName)
        {
            try
            {
                bool retVal = false;
                // The cell is read through ToString rather than Field<string>, so any column type
                // works. A DBNull cell prints as an empty string and therefore counts as blank.
                dtOutward.AsEnumerable().Where(o => (Convert.ToBoolean(o.Field<bool>("Selection")) && string.IsNullOrEmpty(o[fieldName].ToString())))
                                                      .All(x =>
                                                      {
                                                          // Convert.ToString turns a DBNull message cell into
                                                          // an empty string, so a row's first message is
                                                          // written without a leading comma.
                                                          if (Convert.ToString(x["ValidationMassage"]) != string.Empty)
                                                          {
                                                              x["ValidationMassage"] = x["ValidationMassage"]?.ToString() + ",[" + fieldName + "] should not be blank.";
                                                          }
                                                          else
                                                          {
                                                              x["ValidationMassage"] = "[" + fieldName + "] should not be blank.";
                                                          }
                                                          return true;
                                                      });
                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Marks selected rows whose SupplyType is INTRA in any letter case but whose PlaceOfSupply
        /// differs from the taxpayer state code taken from uploderGstNo. Rows with a blank
        /// PlaceOfSupply are skipped.
        /// </summary>
        private bool IsValidIntraState(DataTable dtOutward)
        {
            try
            {
                bool retVal = true;
                string TaxPayerStateCode = string.Empty;

                // The state code is the first two characters of uploderGstNo, so "27ABCDE1234F1Z5"
                // gives "27". A value of two characters or fewer is used whole.
                if (uploderGstNo.Length > 2)
                {
                    TaxPayerStateCode = uploderGstNo.Substring(0, 2);
                }
                else
                {
                    TaxPayerStateCode = uploderGstNo;
                }

                // The comparison is exact text, so a PlaceOfSupply of "7" does not match a state
                // code of "07" and the row is marked. On a row that passes the earlier tests, a
                // DBNull SupplyType comes back as null, and ToUpper then throws.
                dtOutward.AsEnumerable().Where(h => (Convert.ToBoolean(h.Field<bool>("Selection")) && !string.IsNullOrEmpty(h["PlaceOfSupply"].ToString()) && TaxPayerStateCode != h.Field<string>("PlaceOfSupply") && h.Field<string>("SupplyType").ToUpper() == "INTRA".ToUpper()))
                   .All(x =>
                   {
                       if (Convert.ToString(x["ValidationMassage"]) != string.Empty)
                       {
                           x["ValidationMassage"] = x["ValidationMassage"]?.ToString() + ",[PlaceOfSupply] Supplier state code and place of supply can not be different for Intrastate supply.";
                       }
                       else
                       {
                           x["ValidationMassage"] = "[PlaceOfSupply] Supplier state code and place of supply can not be different for Intrastate supply.";
                       }
                       return true;
                   });

                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Marks selected rows whose ReasonForNote is not exactly one of the seven listed texts,
        /// with case and spacing compared as written. A blank or DBNull reason matches none of
        /// them, so it is marked too.
        /// </summary>
        private bool IsValidReasonForNote(DataTable dtOutward)
        {
            try
            {
                bool retVal = true;
                dtOutward.AsEnumerable().Where(o => (Convert.ToBoolean(o.Field<bool>("Selection")) && o.Field<string>("ReasonForNote") != "01-Sales Return" && o.Field<string>("ReasonForNote") != "02-Post Sale Discount" && o.Field<string>("ReasonForNote") != "03-Deficiency in Service" && o.Field<string>("ReasonForNote") != "04-Correction in Invoice" && o.Field<string>("ReasonForNote") != "05-Change in POS" && o.Field<string>("ReasonForNote") != "06-Finalizalition of Provisional Assesment" && o.Field<string>("ReasonForNote") != "07-Others"))
                                                      .All(x =>
                                                      {
                                                          if (Convert.ToString(x["ValidationMassage"]) != string.Empty)
                                                          {
                                                              x["ValidationMassage"] = x["ValidationMassage"]?.ToString() + ",[ReasonForNote] ReasonForNote can not be other than 01-Sales Return,02-Post Sale Discount,03-Deficiency in Service,04-Correction in Invoice,05-Change in POS,06-Finalizalition of Provisional Assesment,07-Others";
                                                          }
                                                          else
                                                          {
                                                              x["ValidationMassage"] = "[ReasonForNote] ReasonForNote can not be other than 01-Sales Return,02-Post Sale Discount,03-Deficiency in Service,04-Correction in Invoice,05-Change in POS,06-Finalizalition of Provisional Assesment,07-Others";
                                                          }
                                                          return true;
                                                      });

                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Marks selected rows whose PlaceOfSupply parses as an integer outside 1 to 37, with 97
        /// also accepted. So "38" and "0" are marked, while "97" and "27" pass. Text that does not
        /// parse, such as "AB", is not marked here. A DBNull value fails TryParse and is passed
        /// over in the same way.
        /// </summary>
        private bool IsValidPlaceOfSupply(DataTable dtOutward)
        {
            try
            {
                bool retVal = true;
                // One checksupply variable serves every evaluation of the filter. Each row's
                // TryParse writes it just before that row's range tests read it.
                int checksupply = 0;

                dtOutward.AsEnumerable().Where(o => (Convert.ToBoolean(o.Field<bool>("Selection")) && o.Field<string>("PlaceOfSupply") != string.Empty && (int.TryParse(o.Field<string>("PlaceOfSupply"), out checksupply) && checksupply != 97 && (checksupply < 1 || checksupply > 37))))
                                                       .All(x =>
                                                       {
                                                           if (Convert.ToString(x["ValidationMassage"]) != string.Empty)
                                                           {
                                                               x["ValidationMassage"] = x["ValidationMassage"]?.ToString() + ",[PlaceOfSupply] Invalid Place of Supply.";
                                                           }
                                                           else
                                                           {
                                                               x["ValidationMassage"] = "[PlaceOfSupply] Invalid Place of Supply.";
                                                           }
                                                           return true;
                                                       });

                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Marks selected rows whose GSTNo is exactly equal to uploderGstNo, comparing
        /// case-sensitively. Rows with a blank GSTNo are skipped. Always returns false.
        /// </summary>
        private bool IsSameTaxPayerGSTNoAndGSTNo(DataTable dtOutward)
        {
            try
            {
                bool retVal = false;
                dtOutward.AsEnumerable().Where(o => (Convert.ToBoolean(o.Field<bool>("Selection")) && !string.IsNullOrEmpty(o["GSTNo"].ToString()) && uploderGstNo == o.Field<string>("GSTNo")))
                                                      .All(x =>
                                                      {
                                                          if (Convert.ToString(x["ValidationMassage"]) != string.Empty)
                                                          {
                                                              x["ValidationMassage"] = x["ValidationMassage"]?.ToString() + ",[GSTNo] TaxPayer and GSTNo can not be same.";
                                                          }
                                                          else
                                                          {
                                                              x["ValidationMassage"] = "[GSTNo] TaxPayer and GSTNo can not be same.";
                                                          }
                                                          return true;
                                                      });
                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Marks selected rows whose InvoiceNo holds any character other than an ASCII letter, a
        /// digit, a slash or a hyphen. Blank invoice numbers are skipped.
        /// </summary>
        private bool IsValidCharInInvoiceNo(DataTable dtOutward)
        {
            try
            {
                bool retVal = true;
                // The pattern must cover the whole string, and the hyphen at the end of the class
                // is literal. So "INV/24-001" passes, while "INV 001" (space) and "INV_1"
                // (underscore) are marked.
                dtOutward.AsEnumerable().Where(o => (Convert.ToBoolean(o.Field<bool>("Selection")) && !string.IsNullOrEmpty(o["InvoiceNo"].ToString()) && !Regex.IsMatch(o.Field<string>("InvoiceNo"), @"^[a-zA-Z0-9/-]*$")))
                                                      .All(x =>
                                                      {
                                                          if (Convert.ToString(x["ValidationMassage"]) != string.Empty)
                                                          {
                                                              x["ValidationMassage"] = x["ValidationMassage"]?.ToString() + ",[InvoiceNo] InvoiceNo contains invalid character, only aplhanumeric and - / allowed";
                                                          }
                                                          else
                                                          {
                                                              x["ValidationMassage"] = "[InvoiceNo] InvoiceNo contains invalid character, only aplhanumeric and - / allowed";
                                                          }
                                                          return true;
                                                      });
                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Marks selected rows whose InvoiceDate falls outside the month and year chosen on the
        /// form. InvoiceDate must hold a DateTime, because Field&lt;DateTime&gt; does not convert
        /// text.
        /// </summary>
        private bool IsValidInvoiceDate(DataTable dtOutward)
        {
            try
            {
                bool retVal = true;
                int selYear = Convert.ToInt32(nudyear.Value);
                // The month comes from the combo's position, with index 0 as month 1. Index 3
                // means April, so an invoice dated 15 March is marked. With nothing selected the
                // index is -1, month 0 matches no date, and every dated row is marked.
                int selMonth = Convert.ToInt32(cbomonth.SelectedIndex + 1);
                dtOutward.AsEnumerable().Where(o => (Convert.ToBoolean(o.Field<bool>("Selection")) && !string.IsNullOrEmpty(o["InvoiceDate"].ToString()) && ((o.Field<DateTime>("InvoiceDate").Month != selMonth || o.Field<DateTime>("InvoiceDate").Year != selYear))))
                                                      .All(x =>
                                                      {
                                                          if (Convert.ToString(x["ValidationMassage"]) != string.Empty)
                                                          {
                                                              x["ValidationMassage"] = x["ValidationMassage"]?.ToString() + ",[InvoiceDate] Invoice date should be same as selected month";
                                                          }
                                                          else
                                                          {
                                                              x["ValidationMassage"] = "[InvoiceDate] Invoice date should be same as selected month";
                                                          }
                                                          return true;
                                                      });

                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Marks selected rows whose ShippingBillDate is strictly earlier than InvoiceDate; an
        /// equal value passes. Both cells go through Convert.ToDateTime, so they may hold DateTime
        /// values or date text that the current culture can parse.
        /// </summary>
        private bool IsValidExportShippingBillDate(DataTable dtOutward)
        {
            try
            {
                bool retVal = true;
                // Field<object> returns null for a DBNull InvoiceDate, and
                // Convert.ToDateTime(null) gives DateTime.MinValue. A row without an invoice date
                // is therefore never marked.
                dtOutward.AsEnumerable().Where(o => (Convert.ToBoolean(o.Field<bool>("Selection")) && !string.IsNullOrEmpty(o["ShippingBillDate"].ToString()) && (Convert.ToDateTime(o.Field<object>("ShippingBillDate")) < Convert.ToDateTime(o.Field<object>("InvoiceDate")))))
                                                      .All(x =>
                                                      {
                                                          if (Convert.ToString(x["ValidationMassage"]) != string.Empty)
                                                          {
                                                              x["ValidationMassage"] = x["ValidationMassage"]?.ToString() + ",[ShippingBillDate] Shipping Date Can not be less than Invoice Date.";
                                                          }
                                                          else
                                                          {
                                                              x["ValidationMassage"] = "[ShippingBillDate] Shipping Date Can not be less than Invoice Date.";
                                                          }
                                                          return true;
                                                      });

                return retVal;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns off the upload, validate and verify buttons of every return section at once, from
        /// B2B through to nil-rated data.
        /// </summary>
        private void DisableButtons()
        {
            try
            {
                btnuplod.Enabled = false;
                btnValidateDataB2B.Enabled = false;
                btnOutwardAdvanceTaxUplaod.Enabled = false;
                btnValidateDataAT.Enabled = false;
                btnOutwardInvoiceB2CL.Enabled = false;
                btnValidateDataB2CL.Enabled = false;
                btnOutwardInvoiceB2CS.Enabled = false;
                btnValidateDataB2CS.Enabled = false;
                btnUplodExportInvoice.Enabled = false;
                btnValidateDataExp.Enabled = false;
                btnOutwardInvoiceAdvanceTaxAdjusted.Enabled = false;
                btnValidateDataATA.Enabled = false;
                btnUploadHsnSummary.Enabled = false;
                btnValidateDataHSN.Enabled = false;
                btnUploadCreditNoteRegistered.Enabled = false;
                btnValidateDataCDNR.Enabled = false;
                btnCreditNoteUnRegisteredDetails.Enabled = false;
                btnValidateDataCDNUR.Enabled = false;
                btnUploadDocumentIssued.Enabled = false;
                btnValidateDataDoc.Enabled = false;
                btnUploadND.Enabled = false;
                btnValidateDataND.Enabled = false;
                btnVerifyUploadB2B.Enabled = false;
                btnVerifyUploadExp.Enabled = false;
                btnVerifyUploadCDNR.Enabled = false;
                btnVerifyUploadCDNUR.Enabled = false;
                btnVerifyUploadAT.Enabled = false;
                btnVerifyUploadB2CL.Enabled = false;
                btnVerifyUploadB2CS.Enabled = false;
                btnVerifyUploadATA.Enabled = false;
                btnVerifyUploadHSN.Enabled = false;
                btnVerifyUploadDoc.Enabled = false;
                btnVerifyUploadNil.Enabled = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Locks the branch, company, month, year and turnover inputs and the Go button. It then
        /// unlocks them only when all eleven section tables hold no rows. Once any section has
        /// rows, the month and year read by IsValidInvoiceDate can no longer be changed on the
        /// form.
        /// </summary>
        private void EnableDisableControls()
        {
            try
            {
                // Each test only skips setting a value that is already false, so the end state is
                // the same as an unconditional assignment.
                if (txtBranch.Enabled == true)
                {
                    txtBranch.Enabled = false;
                }
                if (txtCompany.Enabled == true)
                {
                    txtCompany.Enabled = false;
                }
                if (cbomonth.Enabled == true)
                {
                    cbomonth.Enabled = false;
                }
                if (nudyear.Enabled == true)
                {
                    nudyear.Enabled = false;
                }
                if (txtGrossTurnOverAmount.Enabled == true)
                {
                    txtGrossTurnOverAmount.Enabled = false;
                }
                if (txtCurrentTurnOverAmount.Enabled == true)
                {
                    txtCurrentTurnOverAmount.Enabled = false;
                }
                if (btngo.Enabled == true)
                {
                    btngo.Enabled = false;
                }
                // Any table that is null keeps the inputs locked.
                if (dtGSTOutwardInvoiceb2b != null && dtGSTOutwardInvoiceb2b.Rows.Count == 0 && dtGSTOutwardAdvanceTax != null && dtGSTOutwardAdvanceTax.Rows.Count == 0 && dtGSTOutwardInvoiceb2cl != null && dtGSTOutwardInvoiceb2cl.Rows.Count == 0 && dtGSTOutwardInvoiceb2CS != null && dtGSTOutwardInvoiceb2CS.Rows.Count == 0 && dtExportInvoice != null && dtExportInvoice.Rows.Count == 0 && dtGSTOutwardInvoiceAdvanceTaxAdjusted != null && dtGSTOutwardInvoiceAdvanceTaxAdjusted.Rows.Count == 0 && dtGSTOutwardInvoiceHSNSummary != null && dtGSTOutwardInvoiceHSNSummary.Rows.Count == 0 && dtGSTOutwardInvoiceCreditNoteRegistered != null && dtGSTOutwardInvoiceCreditNoteRegistered.Rows.Count == 0 && dtGSTOutwardInvoiceCreditNoteUnRegistered != null && dtGSTOutwardInvoiceCreditNoteUnRegistered.Rows.Count == 0 && dtGSTOutwardInvoiceDocumentIssued != null && dtGSTOutwardInvoiceDocumentIssued.Rows.Count == 0 && dtGSTOutwardNilData != null && dtGSTOutwardNilData.Rows.Count == 0)
                {
                    txtBranch.Enabled = true;
                    txtCompany.Enabled = true;
                    cbomonth.Enabled = true;
                    nudyear.Enabled = true;
                    txtGrossTurnOverAmount.Enabled = true;
                    txtCurrentTurnOverAmount.Enabled = true;
                    btngo.Enabled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
