/*
 * Validates the form's selections, then turns the checked rows of a header DataTable and their
 * matching detail rows into EwayBill request objects. Each header row is matched to its detail
 * rows by ReferenceId and TableName. Its text codes are mapped to numeric or short codes, and the
 * finished request is appended to the form's shared lstheader list. A separate path builds a
 * single cancel request in lstEwayBillCancelRequestDetails. The close and refresh handlers run the
 * login-transaction cleanup and then close the form, or reload it.
 */
#region Namespaces

using VellaNo.Business.Entitites;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using oBusinessRule = VellaNo.Business.Rules.rulEwayBillEntity;

#endregion

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEwayBillGeneration : tmpltBase
    {

        #region method : Validation
        /// <summary>
        /// Checks run in a fixed order: company, form name, branch, division, category. The method
        /// stops and returns false at the first failure, so the user sees only one message at a
        /// time. The branch, division and category pickers are checked only when their checkbox is
        /// ticked.
        /// </summary>
        private bool Validation()
        {
            // The company Tag must actually be a CompanyMaster instance, while the other pickers
            // only need a non-null Tag.
            if (!(txtcompany.Tag is CompanyMaster))
            {
                // The resource text carries a <P1> placeholder, which is replaced with the prompt
                // and shown as an inline error on the company box.
                txtcompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company Name"));
                return false;
            }
            if (txtFormName.Tag == null)
            {
                // This is the same placeholder substitution, shown as an inline error on the
                // form-name box.
                txtFormName.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Form Name"));
                return false;
            }
            if (chkBranch.Checked)
            {
                if (txtBranchName.Tag == null)
                {
                    // The optional filters report a missing value through a message box rather
                    // than an inline control error.
                    this.ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Branch Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }
            }
            if (chkDivision.Checked)
            {
                if (txtDivisionName.Tag == null)
                {
                    // The division filter has the same rule: when ticked, a division must have
                    // been picked.
                    this.ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Division Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }
            }
            if (chkCategoryName.Checked)
            {
                if (txtCategoryName.Tag == null)
                {
                    // The category filter has the same rule: when ticked, a category must have
                    // been picked.
                    this.ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Category Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region method : FillEwayBillDetailsInList
        /// <summary>
        /// Builds one EwayBill per selected header row and adds it to lstheader without clearing
        /// that list first. Any exception stops the loop, so rows already added stay in the list
        /// and later rows are skipped. Item lines come from dtDetails, and code columns are
        /// translated by the switches below.
        /// </summary>
        private void FillEwayBillDetailsInList(DataTable dtHeader, DataTable dtDetails)
        {
            try
            {
                // Deleted and detached rows are excluded before any field is read, since reading a
                // deleted row's current values throws. Only rows whose Selection column converts
                // to true are exported.
                var dr = dtHeader.AsEnumerable().Where(o => o.RowState != DataRowState.Deleted && o.RowState != DataRowState.Detached && Convert.ToBoolean(o["Selection"]));
                foreach (DataRow dtH in dr)
                {
                    List<ItemList> lstItems = new List<ItemList>();

                    // The filter string is built by concatenation: ReferenceId is compared as an
                    // unquoted number and TableName as a quoted string. For example, ReferenceId
                    // 15 and TableName SalesInvoice give " ReferenceId = 15 AND TableName =
                    // 'SalesInvoice' ".
                    DataRow[] drs = dtDetails.Select(" ReferenceId = " + (dtH["ReferenceId"]?.ToString()) + " AND TableName = '" + dtH["TableName"]?.ToString() + "' ");

                    // DataTable.Select returns an empty array when nothing matches. In that case
                    // the header is still sent, with an empty item list.
                    if (drs != null)
                    {
                        foreach (DataRow dtD in drs)
                        {
                            // Each detail row becomes one item line. The cessAdvol field is filled
                            // from the CessNonAdvolRate column.
                            lstItems.Add(new ItemList
                            {
                                productname = Convert.ToString(dtD["ItemName"]),
                                productdesc = Convert.ToString(dtD["ItemDescription"]),
                                hsnCode = Convert.ToString(dtD["HSNCode"]),
                                quantity = Convert.ToDecimal(dtD["Quantity"]),
                                qtyUnit = Convert.ToString(dtD["Unit"]),
                                cgstRate = Convert.ToDecimal(dtD["CGSTRate"]),
                                sgstRate = Convert.ToDecimal(dtD["SGSTRate"]),
                                igstRate = Convert.ToDecimal(dtD["IGSTRate"]),
                                cessRate = Convert.ToDecimal(dtD["CESSRate"]),
                                cessAdvol = Convert.ToDecimal(dtD["CessNonAdvolRate"]),
                                taxableAmount = Convert.ToDecimal(dtD["TaxableAmount"]),
                            });
                        }
                    }

                    // These initial values are placeholders. Every branch of the switches below
                    // assigns its variable, including the defaults.
                    string subSuppplyType = "";
                    string DocType = "";
                    int transType = 1;
                    string TransMode = "1";
                    // The upper-cased sub-supply text is mapped to the integer value of the
                    // matching SubSupplyType member, written as a string. The text JOBWORKRETURNS
                    // maps to the member JOBWORKRETURN, and any unrecognised text becomes "0".
                    switch (Convert.ToString(dtH["SubSupplyType"]).ToUpper())
                    {
                        case "SUPPLY":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.SUPPLY).ToString();
                            break;
                        case "IMPORT":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.IMPORT).ToString();
                            break;
                        case "EXPORT":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.EXPORT).ToString();
                            break;
                        case "JOBWORK":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.JOBWORK).ToString();
                            break;
                        case "FOROWNUSE":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.FOROWNUSE).ToString();
                            break;
                        case "JOBWORKRETURNS":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.JOBWORKRETURN).ToString();
                            break;
                        case "SALESRETURN":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.SALESRETURN).ToString();
                            break;
                        case "OTHERS":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.OTHERS).ToString();
                            break;
                        case "LINESALES":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.LINESALES).ToString();
                            break;
                        case "SKD_CKD_LOTS":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.SKD_CKD_LOTS).ToString();
                            break;
                        case "RECIPIENTNOTKNOWN":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.RECIPIENTNOTKNOWN).ToString();
                            break;
                        case "EXHIBITIONORFAIRS":
                            subSuppplyType = Convert.ToInt32(GlobalRepository.SubSupplyType.EXHIBITIONORFAIRS).ToString();
                            break;
                        default:
                            subSuppplyType = "0";
                            break;
                    }

                    // Document type text becomes a three-letter code, so TAXINVOICE becomes INV
                    // and DELIVERYCHALLAN becomes CHL. Unrecognised text leaves docType empty.
                    switch (Convert.ToString(dtH["DocumentType"]).ToUpper())
                    {
                        case "TAXINVOICE":
                            DocType = "INV";
                            break;
                        case "BILLOFSUPPLY":
                            DocType = "BIL";
                            break;
                        case "BILLOFENTRY":
                            DocType = "BOE";
                            break;
                        case "DELIVERYCHALLAN":
                            DocType = "CHL";
                            break;
                        case "CREDITNOTE":
                            DocType = "CNT";
                            break;
                        case "OTHERS":
                            DocType = "OTH";
                            break;
                        default:
                            DocType = "";
                            break;
                    }

                    // Both SHIP and SHIP_OR_SHIP_CUM_ROAD_RAIL map to the same enum member. An
                    // unrecognised or blank mode leaves TransMode empty, and that blank decides
                    // several transport fields below.
                    switch (Convert.ToString(dtH["TransporterMode"]).ToUpper())
                    {
                        case "ROAD":
                            TransMode = Convert.ToInt16(GlobalRepository.TransporterMode.ROAD).ToString();
                            break;
                        case "RAIL":
                            TransMode = Convert.ToInt16(GlobalRepository.TransporterMode.RAIL).ToString();
                            break;
                        case "AIR":
                            TransMode = Convert.ToInt16(GlobalRepository.TransporterMode.AIR).ToString();
                            break;
                        case "SHIP":
                        case "SHIP_OR_SHIP_CUM_ROAD_RAIL":
                            TransMode = Convert.ToInt16(GlobalRepository.TransporterMode.SHIP_OR_SHIP_CUM_ROAD_RAIL).ToString();
                            break;
                        default:
                            TransMode = "";
                            break;
                    }

                    // Unrecognised transaction types fall back to 1.
                    switch (Convert.ToString(dtH["TransactionType"]).ToUpper())
                    {
                        case "REGULAR":
                            transType = Convert.ToInt32(GlobalRepository.TransactionTypes.REGULAR);
                            break;
                        case "BILLTOSHIPTO":
                            transType = Convert.ToInt32(GlobalRepository.TransactionTypes.BILLTOSHIPTO);
                            break;
                        case "BILLFROMDISPATCHFROM":
                            transType = Convert.ToInt32(GlobalRepository.TransactionTypes.BILLFROMDISPATCHFROM);
                            break;
                        case "COMBINATIONOF2AND3":
                            transType = Convert.ToInt32(GlobalRepository.TransactionTypes.COMBINATIONOF2AND3);
                            break;
                        default:
                            transType = 1;
                            break;
                    }


                    // docDate is always written as dd/MM/yyyy. Pincode and state-code columns that
                    // are empty or DBNull (Convert.ToString gives "" for DBNull) become 0;
                    // otherwise they must parse as integers.
                    lstheader.Add(new EwayBill
                    {
                        supplyType = Convert.ToString(dtH["SupplyType"]),
                        subSupplyType = subSuppplyType,
                        subSupplyDesc = Convert.ToString(dtH["SubSupplyDesc"]),
                        docType = DocType,
                        docNo = Convert.ToString(dtH["InvoiceNo"]),
                        docDate = Convert.ToDateTime(dtH["InvoiceDate"]).ToString("dd/MM/yyyy"),
                        fromGstin = Convert.ToString(dtH["FromGSTNo"]),
                        fromtrdName = Convert.ToString(dtH["FromTraderName"]),
                        fromAddr1 = Convert.ToString(dtH["FromAddress1"]),
                        fromAddr2 = Convert.ToString(dtH["FromAddress2"]),
                        fromPlace = Convert.ToString(dtH["FromPlace"]),
                        fromPinCode = (Convert.ToString(dtH["FromPincode"]) == null || Convert.ToString(dtH["FromPincode"]) == "") ? 0 : Convert.ToInt32(dtH["FromPincode"]),
                        actFromStateCode = (Convert.ToString(dtH["ActualFromStateCode"]) == null || Convert.ToString(dtH["ActualFromStateCode"]) == "") ? 0 : Convert.ToInt32(dtH["ActualFromStateCode"]),
                        fromStateCode = (Convert.ToString(dtH["FromStateCode"]) == null || Convert.ToString(dtH["FromStateCode"]) == "") ? 0 : Convert.ToInt32(dtH["FromStateCode"]),
                        toGstin = Convert.ToString(dtH["ToGSTNo"]),
                        totrdName = Convert.ToString(dtH["ToTraderName"]),
                        toAddr1 = Convert.ToString(dtH["ToAddress1"]),
                        toAddr2 = Convert.ToString(dtH["ToAddress2"]),
                        toPlace = Convert.ToString(dtH["ToPlace"]),
                        toPinCode = (Convert.ToString(dtH["ToPincode"]) == null || Convert.ToString(dtH["ToPincode"]) == "") ? 0 : Convert.ToInt32(dtH["ToPincode"]),
                        actToStateCode = (Convert.ToString(dtH["ActualToStateCode"]) == null || Convert.ToString(dtH["ActualToStateCode"]) == "") ? 0 : Convert.ToInt32(dtH["ActualToStateCode"]),
                        toStateCode = (Convert.ToString(dtH["ToStateCode"]) == null || Convert.ToString(dtH["ToStateCode"]) == "") ? 0 : Convert.ToInt32(dtH["ToStateCode"]),
                        transactionType = transType,
                        dispatchFromGSTIN = Convert.ToString(dtH["DispatchFromGSTNo"]),
                        dispatchFromTradeName = Convert.ToString(dtH["DispatchFromTraderName"]),
                        shipToGSTIN = Convert.ToString(dtH["ShipToGSTNo"]),
                        shipToTradeName = Convert.ToString(dtH["ShipToTraderName"]),
                        otherValue = Convert.ToDecimal(dtH["OtherAmount"]),
                        totalValue = Convert.ToDecimal(dtH["TotalAmount"]),
                        cgstValue = Convert.ToDecimal(dtH["CGSTAmount"]),
                        sgstValue = Convert.ToDecimal(dtH["SGSTAmount"]),
                        igstValue = Convert.ToDecimal(dtH["IGSTAmount"]),
                        cessValue = Convert.ToDecimal(dtH["CESSAmount"]),
                        cessNonAdvolValue = Convert.ToDecimal(dtH["CessNonAdvolAmount"]),
                        totInvValue = Convert.ToDecimal(dtH["TotalInvoiceAmount"]),
                        transporterid = Convert.ToString(dtH["TransporterNo"]),
                        transporterName = Convert.ToString(dtH["TransporterName"]),
                        transDocNo = Convert.ToString(TransMode) == string.Empty ? "" : Convert.ToString(dtH["TransporterDocumentNo"]),
                        transMode = Convert.ToString(TransMode) == string.Empty ? "" : Convert.ToString(TransMode),
                        transDistance = Convert.ToString(dtH["TransporterDistance"]),
                        transDocDate = Convert.ToString(TransMode) == string.Empty ? "" : ((Convert.ToString(dtH["TransporterDocumentDate"]) != "") ? Convert.ToDateTime(Convert.ToString(dtH["TransporterDocumentDate"])).ToString("dd/MM/yyyy") : ""),
                        vehicleNo = Convert.ToString(TransMode) == string.Empty ? "" : Convert.ToString(dtH["VehicleNo"]),
                        vehicleType = Convert.ToString(TransMode) == string.Empty ? "" : Convert.ToString(dtH["VehicleType"]),
                        tableName = Convert.ToString(dtH["TableName"]),
                        referenceId = Convert.ToDecimal(dtH["ReferenceId"]),

                        itemList = lstItems,
                    });

                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the executing assembly's name and this form passed to
                // the handler, and are not rethrown to the caller.
                VellaNo.Presentation.Windows.Controls.ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        #region method : FillEwayBillCancelDetails
        /// <summary>
        /// Fills lstEwayBillCancelRequestDetails with exactly one entry for the given e-way bill
        /// number. The reason text is translated into its numeric code before the entry is added.
        /// </summary>
        private void FillEwayBillCancelDetails(string eWayBillNo, string cancelReasonCode, string cancelRemark)
        {
            try
            {
                // The list is emptied first, so a later send carries only this cancel request and
                // not earlier ones.
                if (lstEwayBillCancelRequestDetails.Count > 0)
                {
                    lstEwayBillCancelRequestDetails.Clear();
                }

                // Matching ignores case. DUPLICATE, ORDERCANCELLED, DATAENTRYMISTAKE and OTHERS
                // become the Int16 value of the EWayBillCancelReason member as text. This switch
                // has no default, so any other value is passed through unchanged as the reason
                // code.
                switch (cancelReasonCode.ToUpper())
                {
                    case "DUPLICATE":
                        cancelReasonCode = string.Empty;
                        cancelReasonCode = Convert.ToInt16(EWayBillCancelReason.DUPLICATE).ToString();
                        break;
                    case "ORDERCANCELLED":
                        cancelReasonCode = string.Empty;
                        cancelReasonCode = Convert.ToInt16(EWayBillCancelReason.ORDERCANCELLED).ToString();
                        break;
                    case "DATAENTRYMISTAKE":
                        cancelReasonCode = string.Empty;
                        cancelReasonCode = Convert.ToInt16(EWayBillCancelReason.DATAENTRYMISTAKE).ToString();
                        break;
                    case "OTHERS":
                        cancelReasonCode = string.Empty;
                        cancelReasonCode = Convert.ToInt16(EWayBillCancelReason.OTHERS).ToString();
                        break;
                }

                // ewbNo and cancelRmrk are copied as given, with no trimming or checks here.
                lstEwayBillCancelRequestDetails.Add(new EwayBillCancelRequestDetails
                {
                    ewbNo = eWayBillNo,
                    cancelRsnCode = cancelReasonCode,
                    cancelRmrk = cancelRemark
                });

            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so the caller is
                // responsible for logging and for telling the user.
                throw;
            }
        }
        #endregion

        #region btncancel_Click
        /// <summary>
        /// A null sender marks a call from code rather than a button click. That path closes the
        /// form without asking for confirmation and does not show the dashboard.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender == null)
                {
                    // The transaction id is cleared and the login-transaction update is run before
                    // Close and Dispose, while the form's members are still usable.
                    ClearLoginDetailsTransactionId();
                    UpdateInLoginDetailsTransaction();
                    this.Close();
                    this.Dispose();
                }
                else
                {
                    // Only a Yes answer runs the cleanup and closes the form, and a No answer
                    // leaves the form open.
                    DialogResult dr = MessageBox.Show(VellaNo.Presentation.Windows.Resources.ResourceAccessor.GetString("FormCloseConfirmation"), "Exit", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        ClearLoginDetailsTransactionId();
                        UpdateInLoginDetailsTransaction();
                        this.Close();
                        this.Dispose();
                    }

                    // This line runs after the prompt whatever the answer, so the dashboard report
                    // is shown both when the form closes and when the user chooses No.
                    Presentation.Windows.Controls.tmpltBase.ShowDashBordReport();
                }
            }
            catch (Exception ex)
            {
                // Errors from the cleanup, close or dashboard calls are logged against this form
                // and not rethrown.
                VellaNo.Presentation.Windows.Controls.ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        #region btnrefresh_Click
        /// <summary>
        /// Refresh delegates all reloading to RefreshForm.
        /// </summary>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshForm();
            }
            catch (Exception ex)
            {
                // Exceptions from RefreshForm are logged with this form as the owner, and the form
                // stays open.
                VellaNo.Presentation.Windows.Controls.ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

    }
}
