/*
 * Turns the invoices ticked in a grid into e-invoice request objects and handles the form's
 * validation, row highlighting, cancel and refresh actions. Validation checks the required
 * selections. FillEInvoiceDetailsInList reads every ticked header row of one DataTable with its
 * matching detail rows and appends one GenerateIRNInvoice per invoice to the shared lstheader
 * list. Two colouring methods mark selected grid rows whose transport details are missing, but
 * only when some selected row asks for an e-way bill. The cancel handler clears the login
 * transaction state before closing and disposing the form, and the refresh handler reloads it.
 */
namespace VellaNo.Presentation.Windows.GSTIndia
{
    #region NameSpaces Used
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using VellaNo.Business.Entitites;
    using VellaNo.Business.Logic;
    using VellaNo.Global;

    using VellaNo.Presentation.Windows.Controls;
    using VellaNo.Presentation.Windows.Resources;
    using Newtonsoft.Json;
    #endregion

    public sealed partial class winfEInvoice : tmpltBase
    {
        #region Validation
        /// <summary>
        /// Returns false at the first failed check, so only one error shows at a time. Company is
        /// checked first, then form name, then branch, division and category. A selection counts as
        /// made when the text box's Tag is not null; the displayed text is never examined.
        /// </summary>
        private bool Validation()
        {
            // Company and form errors are set on the control itself through SetError, while the
            // three optional filters report through a modal message box instead.
            if (txtcompany.Tag == null)
            {
                // The resource text carries a "<P1>" placeholder that is replaced with the prompt,
                // so the same message works for every field.
                txtcompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company Name"));
                return false;
            }

            if (txtFormName.Tag == null)
            {
                txtFormName.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Form Name"));
                return false;
            }

            // Branch, division and category are only required when their checkbox is ticked; with
            // the box clear, a null Tag passes.
            if (chkBranch.Checked)
            {
                if (txtBranchName.Tag == null)
                {
                    ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Branch Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false); return false;
                }

            }
            if (chkDivision.Checked)
            {
                if (txtDivisionName.Tag == null)
                {
                    ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Division Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false); return false;
                }

            }
            if (chkCategoryName.Checked)
            {
                if (txtCategoryName.Tag == null)
                {
                    ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Category Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false); return false;
                }

            }

            // Reached only when every check above has passed.
            return true;
        }
        #endregion

        #region Add List Of A Invoice in List<GenerateIRNInvoice>
        /// <summary>
        /// For each ticked header row, collects its detail rows as items, converts the transaction
        /// and transport text to codes, sums item amounts and appends one GenerateIRNInvoice to
        /// lstheader. It only appends, so calling it twice without emptying lstheader adds each
        /// invoice twice.
        /// </summary>
        private void FillEInvoiceDetailsInList(DataTable dtHeader, DataTable dtDetails)
        {
            // Any exception is logged and swallowed. Invoices added before the failing row stay in
            // lstheader, and rows after it are skipped.
            try
            {
                // The RowState tests come first and short-circuit, because reading a column of a
                // deleted row throws. A DBNull in Selection makes Convert.ToBoolean throw during
                // the foreach, which ends the whole loop in the catch.
                IEnumerable<DataRow> rowView = dtHeader.AsEnumerable().Where(o => o.RowState != DataRowState.Deleted && o.RowState != DataRowState.Detached && Convert.ToBoolean(o["Selection"]));
                foreach (var item in rowView)
                {
                    List<ItemListDetail> lstItems = new List<ItemListDetail>();
                    // Details are matched on both ReferenceId (unquoted, so numeric) and TableName
                    // (in single quotes). For example, ReferenceId 42 in table Sales gives the
                    // filter " ReferenceId = 42 AND TableName = 'Sales' ". A header with no match
                    // gets an empty item list.
                    DataRow[] drItems = dtDetails.Select(" ReferenceId = " + item["ReferenceId"].ToString() + " AND TableName = '" + item["TableName"].ToString() + "' ");
                    if (drItems != null)
                    {
                        // Serial numbers restart at 1 for every invoice and follow the order
                        // Select returns. Three items get SlNo "1", "2" and "3".
                        int rowid = 0;
                        foreach (DataRow row in drItems)
                        {
                            rowid++;
                            lstItems.Add(new ItemListDetail() { SlNo = rowid.ToString(), PrdDesc = Convert.ToString(row["ItemName"]), IsServc = Convert.ToString(row["IsServiceItem"]), HsnCd = Convert.ToString(row["HSNCode"]), Qty = Convert.ToDouble(row["Quantity"]), FreeQty = 0, Unit = Convert.ToString(row["Unit"]), UnitPrice = Convert.ToDouble(row["UnitRate"]), GstRt = Convert.ToDouble(row["CGSTRate"]) + Convert.ToDouble(row["IGSTRate"]) + Convert.ToDouble(row["SGSTRate"]), IgstAmt = Convert.ToDouble(row["IGSTAmount"]), SgstAmt = Convert.ToDouble(row["SGSTAmount"]), CgstAmt = Convert.ToDouble(row["CGSTAmount"]), CesRt = Convert.ToDouble(row["CessRate"]), CesAmt = Convert.ToDouble(row["CessAmount"]), AssAmt = Convert.ToDouble(row["TaxableAmount"]), CesNonAdvlAmt = Convert.ToDouble(row["CessNonAdvolAmount"]), StateCesRt = Convert.ToDouble(row["StateCessRate"]), StateCesAmt = Convert.ToDouble(row["StateCessAmount"]), StateCesNonAdvlAmt = Convert.ToDouble(row["StateCessNonAdvolAmount"]), OthChrg = Convert.ToDouble(row["OtherCharges"]), Discount = Convert.ToDouble(row["DiscountAmount"]), TotItemVal = Convert.ToDouble(row["ItemAmount"]), TotAmt = Convert.ToDouble(row["ItemLevelAmount"]), PreTaxVal = Convert.ToDouble(row["ItemLevelAmount"]) });

                        }
                    }
                    #region Fill Property

                    string SubSupplyType = "";
                    string DocumentType = "";
                    int TransactionType = 1;
                    string TrasnportMode = "1";
                    if (Convert.ToString(item["SubSupplyType"]).ToUpper() != string.Empty)
                    {
                        SubSupplyType = Convert.ToString(item["SubSupplyType"]).ToUpper();
                    }
                    if (Convert.ToString(item["DocumentType"]).ToUpper() != string.Empty)
                    {
                        DocumentType = Convert.ToString(item["DocumentType"]).ToUpper();
                    }
                    // Text values are upper-cased before matching the grid's items (the enum names),
                    // so "Bill_To_Ship_To" and "BILL_TO_SHIP_TO" map to the same enum. Any value not
                    // listed falls back to 1.
                    switch (Convert.ToString(item["TransactionType"]).ToUpper())
                    {
                        case "REGULAR":
                            TransactionType = Convert.ToInt32(GlobalRepository.TransactionTypes.Regular);
                            break;
                        case "BILL_TO_SHIP_TO":
                            TransactionType = Convert.ToInt32(GlobalRepository.TransactionTypes.BillToShipTo);
                            break;
                        case "BILL_FROM_DISPATCH_FROM":
                            TransactionType = Convert.ToInt32(GlobalRepository.TransactionTypes.BillFromDispatchFrom);
                            break;
                        case "COMBINATION_OF_ALL":
                            TransactionType = Convert.ToInt32(GlobalRepository.TransactionTypes.CombinationBillToShipToANDBillFromDispatchFrom);
                            break;
                        default:
                            TransactionType = 1;
                            break;
                    }

                    // Road, rail, air and ship map to the numeric value of the matching
                    // TransporterMode member, written as text. Any other value, including empty,
                    // becomes "". That later leaves TransMode, the transport document fields and
                    // the vehicle fields of EwbDtls null.
                    TrasnportMode = "1";
                    switch (Convert.ToString(item["TrasnportMode"]).ToUpper())
                    {
                        case "ROAD":
                            TrasnportMode = Convert.ToInt16(GlobalRepository.TransporterMode.Road).ToString();
                            break;
                        case "RAIL":
                            TrasnportMode = Convert.ToInt16(GlobalRepository.TransporterMode.Rail).ToString();
                            break;
                        case "AIR":
                            TrasnportMode = Convert.ToInt16(GlobalRepository.TransporterMode.Air).ToString();
                            break;
                        case "SHIP":
                            TrasnportMode = Convert.ToInt16(GlobalRepository.TransporterMode.Ship).ToString();
                            break;
                        default:
                            TrasnportMode = "";
                            break;
                    }

                    decimal BranchCurrencyRate = 0;
                    // The rate is read from the invoice's own source table, whose key column is
                    // the table name plus "Id". Table Sales with ReferenceId 42 gives "SalesId =
                    // 42". The result is unboxed straight to decimal, so the stored value must be
                    // a decimal. The rate only decides which totals go into ValDtls.
                    BranchCurrencyRate = (decimal)(BLLGlobalFunction.GetFieldValue("BranchCurrencyRate", item["TableName"].ToString(), item["TableName"].ToString() + "Id = " + item["ReferenceId"].ToString(), false, null));

                    #endregion

                    // These sums are used only when BranchCurrencyRate is not 1. Each line is
                    // rounded to 2 places before it is added, so the total agrees with the printed
                    // lines. Two items of 1.004 sum to 2.00 this way, where rounding the raw sum
                    // 2.008 would give 2.01.
                    double TotAmt = 0, Discount = 0, Igst = 0, Cgst = 0, Sgst = 0, Cess = 0;
                    if (drItems != null)
                    {
                        foreach (DataRow row in drItems)
                        {
                            TotAmt += Math.Round(Convert.ToDouble(row["ItemLevelAmount"]), 2);
                            Discount += Math.Round(Convert.ToDouble(row["DiscountAmount"]), 2);
                            Igst += Math.Round(Convert.ToDouble(row["IGSTAmount"]), 2);
                            Cgst += Math.Round(Convert.ToDouble(row["CGSTAmount"]), 2);
                            Sgst += Math.Round(Convert.ToDouble(row["SGSTAmount"]), 2);
                            Cess += Math.Round(Convert.ToDouble(row["CessAmount"]), 2);
                        }
                        // Only TotAmt gets a second rounding here; the other sums are rounded when
                        // they are placed in ValDtls.
                        TotAmt = Math.Round(TotAmt, 2);
                    }

                    BLLGlobalFunction.WriteVersionUpdateLog(" Add Lst Header Start", false);
                    // The test compares the raw DocumentType text exactly, so a lower-case "crn"
                    // takes this first branch. In both branches ShipBNo and ShipBDt are null when
                    // ShipBillNo is empty, and Port is null when PortCode is empty. EwbDtls is
                    // built only when GenerateEwaybillFromEinvoice is true. TransId and TransName
                    // are both null when TransporterNo is blank or whitespace. Dates are written
                    // as dd/MM/yyyy.
                    if (item["DocumentType"].ToString() != "CRN" && item["DocumentType"].ToString() != "DBN")
                    {
                        // When BranchCurrencyRate is not 1, ValDtls is rebuilt from the item sums;
                        // when it is exactly 1, the header's own totals are used. OthChrg,
                        // TotInvValFc and RndOffAmt always come from the header. Example with rate
                        // not 1: TotAmt 1000, Discount 50, Igst 171, other taxes 0, other charges
                        // 10 and round-off -0.5 give AssVal 950 and TotInvVal 950 + 171 + 10 - 0.5
                        // = 1130.5.
                        lstheader.Add(new GenerateIRNInvoice()
                        {
                            Version = Convert.ToString(ConfigurationManager.AppSettings["EInvoiceVersionNo"]),
                            TableName = Convert.ToString(item["TableName"]),
                            ReferenceId = Convert.ToDecimal(item["ReferenceId"]),
                            tableName = Convert.ToString(item["TableName"]),
                            referenceId = Convert.ToDecimal(item["ReferenceId"]),
                            TranDtls = new TranDtls()
                            {
                                TaxSch = "GST",
                                SupTyp = Convert.ToString(item["SubSupplyType"]),
                                RegRev = Convert.ToString(item["ReverseCharges"])
                            },
                            DocDtls = new DocDtls()
                            {
                                Typ = Convert.ToString(item["DocumentType"]),
                                Dt = Convert.ToString(Convert.ToDateTime(item["InvoiceDate"]).ToString("dd/MM/yyyy")),
                                No = Convert.ToString(item["InvoiceNo"])
                            },

                            SellerDtls = new SellerDtls()
                            {
                                Gstin = Convert.ToString(item["FromGSTNo"]),
                                LglNm = Convert.ToString(item["FromLegalName"]),
                                TrdNm = Convert.ToString(item["FromTraderName"]),
                                Addr1 = Convert.ToString(item["FromAddress1"]),
                                Addr2 = Convert.ToString(item["FromAddress2"]),
                                Loc = Convert.ToString(item["FromPlace"]),
                                Pin = Convert.ToInt32(item["FromPincode"]),
                                Stcd = Convert.ToString(item["FromStateCode"])
                            },
                            BuyerDtls = new BuyerDtls()
                            {
                                Gstin = Convert.ToString(item["ToGSTNo"]),
                                LglNm = Convert.ToString(item["ToLegalName"]),
                                TrdNm = Convert.ToString(item["ToTraderName"]),
                                Addr1 = Convert.ToString(item["ToAddress1"]),
                                Addr2 = Convert.ToString(item["ToAddress2"]),
                                Loc = Convert.ToString(item["ToPlace"]),
                                Pin = Convert.ToInt32(item["ToPincode"]),
                                Stcd = Convert.ToString(item["ToStateCode"]),
                                Pos = Convert.ToString(item["Pos"])
                            },
                            DispDtls = new DispDtls()
                            {
                                Nm = Convert.ToString(item["DispatchTraderName"]),
                                Addr1 = Convert.ToString(item["DispatchToAddress1"]),
                                Addr2 = Convert.ToString(item["DispatchToAddress2"]),
                                Loc = Convert.ToString(item["DispatchPlace"]),
                                Pin = Convert.ToInt32(item["DispatchPincode"]),
                                Stcd = Convert.ToString(item["DispatchStateCode"])
                            },
                            ShipDtls = new ShipDtls()
                            {
                                Gstin = Convert.ToString(item["ShipToGSTNo"]),
                                LglNm = Convert.ToString(item["ShipToLegalName"]),
                                TrdNm = Convert.ToString(item["ShipToTraderName"]),
                                Addr1 = Convert.ToString(item["ShipToAddress1"]),
                                Addr2 = Convert.ToString(item["ShipToAddress2"]),
                                Loc = Convert.ToString(item["ShipToLocation"]),
                                Pin = Convert.ToInt32(item["ShipToPincode"]),
                                Stcd = Convert.ToString(item["ShipToStateCode"])
                            },
                            ValDtls = new ValDtls()
                            {
                                AssVal = BranchCurrencyRate != 1 ? Math.Round(TotAmt - Discount, 2) : Convert.ToDouble(item["TotalAmount"]),
                                IgstVal = BranchCurrencyRate != 1 ? Math.Round(Igst, 2) : Convert.ToDouble(item["IGSTAmount"]),
                                SgstVal = BranchCurrencyRate != 1 ? Math.Round(Sgst, 2) : Convert.ToDouble(item["SGSTAmount"]),
                                CgstVal = BranchCurrencyRate != 1 ? Math.Round(Cgst, 2) : Convert.ToDouble(item["CGSTAmount"]),
                                CesVal = BranchCurrencyRate != 1 ? Math.Round(Cess, 2) : Convert.ToDouble(item["CessAmount"]),
                                OthChrg = Convert.ToDouble(item["OtherChargesAmount"]),
                                TotInvVal = BranchCurrencyRate != 1 ? Math.Round(TotAmt - Discount + Igst + Sgst + Cgst + Cess + Convert.ToDouble(item["OtherChargesAmount"]) + Convert.ToDouble(item["RoundoffAmount"]), 2) : Convert.ToDouble(item["TotalInvoiceAmount"]),
                                TotInvValFc = Convert.ToDouble(item["TotalInvoiceActualAmount"]),
                                RndOffAmt = Convert.ToDouble(item["RoundoffAmount"])
                            },
                            ExpDtls = new ExpDtls()
                            {
                                ShipBNo = Convert.ToString(item["ShipBillNo"]) == string.Empty ? null : Convert.ToString(item["ShipBillNo"]),
                                ShipBDt = Convert.ToString(item["ShipBillNo"]) == string.Empty ? null : Convert.ToDateTime(item["ShippingBillDate"]).ToString("dd/MM/yyyy"),
                                Port = Convert.ToString(item["PortCode"]) == string.Empty ? null : Convert.ToString(item["PortCode"])
                            },
                            EwbDtls = (Convert.ToBoolean(item["GenerateEwaybillFromEinvoice"])) ? (new EwbDtls()
                            {
                                Distance = Convert.ToInt32(item["Distance"]),
                                TransMode = Convert.ToString(TrasnportMode) == string.Empty ? null : Convert.ToString(TrasnportMode),
                                TransId = string.IsNullOrEmpty(Convert.ToString(item["TransporterNo"]).Trim()) ? null : Convert.ToString(item["TransporterNo"]),
                                TransName = string.IsNullOrEmpty(Convert.ToString(item["TransporterNo"]).Trim()) ? null : Convert.ToString(item["TransporterName"]),
                                TransDocNo = TrasnportMode == "" ? null : Convert.ToString(item["TransporterDocumentNo"]) == string.Empty ? null : Convert.ToString(item["TransporterDocumentNo"]),
                                TransDocDt = TrasnportMode == "" ? null : Convert.ToString(item["TransporterDocumentNo"]) == string.Empty ? null : Convert.ToDateTime(item["TransporterDocumentDate"]).ToString("dd/MM/yyyy"),
                                VehNo = TrasnportMode == "" ? null : Convert.ToString(item["VehicleNo"]),
                                VehType = TrasnportMode == "" ? null : Convert.ToString(item["VehicleType"])
                            }) : null,
                            ItemList = lstItems
                        });
                    }
                    else
                    {
                        // This branch is for CRN and DBN documents. It never sets DispDtls or
                        // ShipDtls.
                        lstheader.Add(new GenerateIRNInvoice()
                        {
                            Version = Convert.ToString(ConfigurationManager.AppSettings["EInvoiceVersionNo"]),
                            TableName = Convert.ToString(item["TableName"]),
                            ReferenceId = Convert.ToDecimal(item["ReferenceId"]),
                            tableName = Convert.ToString(item["TableName"]),
                            referenceId = Convert.ToDecimal(item["ReferenceId"]),
                            TranDtls = new TranDtls()
                            {
                                TaxSch = "GST",
                                SupTyp = Convert.ToString(item["SubSupplyType"]),
                                RegRev = Convert.ToString(item["ReverseCharges"])
                            },
                            DocDtls = new DocDtls()
                            {
                                Typ = Convert.ToString(item["DocumentType"]),
                                Dt = Convert.ToString(Convert.ToDateTime(item["InvoiceDate"]).ToString("dd/MM/yyyy")),
                                No = Convert.ToString(item["InvoiceNo"])

                            },
                            SellerDtls = new SellerDtls()
                            {
                                Gstin = Convert.ToString(item["FromGSTNo"]),
                                LglNm = Convert.ToString(item["FromLegalName"]),
                                TrdNm = Convert.ToString(item["FromTraderName"]),
                                Addr1 = Convert.ToString(item["FromAddress1"]),
                                Addr2 = Convert.ToString(item["FromAddress2"]),
                                Loc = Convert.ToString(item["FromPlace"]),
                                Pin = Convert.ToInt32(item["FromPincode"]),
                                Stcd = Convert.ToString(item["FromStateCode"])
                            },
                            BuyerDtls = new BuyerDtls()
                            {
                                Gstin = Convert.ToString(item["ToGSTNo"]),
                                LglNm = Convert.ToString(item["ToLegalName"]),
                                TrdNm = Convert.ToString(item["ToTraderName"]),
                                Addr1 = Convert.ToString(item["ToAddress1"]),
                                Addr2 = Convert.ToString(item["ToAddress2"]),
                                Loc = Convert.ToString(item["ToPlace"]),
                                Pin = Convert.ToInt32(item["ToPincode"]),
                                Stcd = Convert.ToString(item["ToStateCode"]),
                                Pos = Convert.ToString(item["Pos"])
                            },
                            ValDtls = new ValDtls()
                            {
                                AssVal = BranchCurrencyRate != 1 ? Math.Round(TotAmt - Discount, 2) : Convert.ToDouble(item["TotalAmount"]),
                                IgstVal = BranchCurrencyRate != 1 ? Math.Round(Igst, 2) : Convert.ToDouble(item["IGSTAmount"]),
                                SgstVal = BranchCurrencyRate != 1 ? Math.Round(Sgst, 2) : Convert.ToDouble(item["SGSTAmount"]),
                                CgstVal = BranchCurrencyRate != 1 ? Math.Round(Cgst, 2) : Convert.ToDouble(item["CGSTAmount"]),
                                CesVal = BranchCurrencyRate != 1 ? Math.Round(Cess, 2) : Convert.ToDouble(item["CessAmount"]),
                                OthChrg = Convert.ToDouble(item["OtherChargesAmount"]),
                                TotInvVal = BranchCurrencyRate != 1 ? Math.Round(TotAmt - Discount + Igst + Sgst + Cgst + Cess + Convert.ToDouble(item["OtherChargesAmount"]) + Convert.ToDouble(item["RoundoffAmount"]), 2) : Convert.ToDouble(item["TotalInvoiceAmount"]),
                                TotInvValFc = Convert.ToDouble(item["TotalInvoiceActualAmount"]),
                                RndOffAmt = Convert.ToDouble(item["RoundoffAmount"])
                            },
                            ExpDtls = new ExpDtls()
                            {
                                ShipBNo = Convert.ToString(item["ShipBillNo"]) == string.Empty ? null : Convert.ToString(item["ShipBillNo"]),
                                ShipBDt = Convert.ToString(item["ShipBillNo"]) == string.Empty ? null : Convert.ToDateTime(item["ShippingBillDate"]).ToString("dd/MM/yyyy"),
                                Port = Convert.ToString(item["PortCode"]) == string.Empty ? null : Convert.ToString(item["PortCode"])
                            },
                            EwbDtls = (Convert.ToBoolean(item["GenerateEwaybillFromEinvoice"])) ? (new EwbDtls()
                            {
                                Distance = Convert.ToInt32(item["Distance"]),
                                TransMode = Convert.ToString(TrasnportMode) == string.Empty ? null : Convert.ToString(TrasnportMode),
                                TransId = string.IsNullOrEmpty(Convert.ToString(item["TransporterNo"]).Trim()) ? null : Convert.ToString(item["TransporterNo"]),
                                TransName = string.IsNullOrEmpty(Convert.ToString(item["TransporterNo"]).Trim()) ? null : Convert.ToString(item["TransporterName"]),
                                TransDocNo = TrasnportMode == "" ? null : Convert.ToString(item["TransporterDocumentNo"]) == string.Empty ? null : Convert.ToString(item["TransporterDocumentNo"]),
                                TransDocDt = TrasnportMode == "" ? null : Convert.ToString(item["TransporterDocumentNo"]) == string.Empty ? null : Convert.ToDateTime(item["TransporterDocumentDate"]).ToString("dd/MM/yyyy"),
                                VehNo = TrasnportMode == "" ? null : Convert.ToString(item["VehicleNo"]),
                                VehType = TrasnportMode == "" ? null : Convert.ToString(item["VehicleType"])
                            }) : null,
                            ItemList = lstItems
                        });
                    }

                    // Dispatch and ship-to blocks are always built first and then dropped here
                    // when their trader name is empty. Because of that order, DispatchPincode and
                    // ShipToPincode must still convert to int even for invoices that end up
                    // without those blocks. Last() is the entry added just above, since the list
                    // is only appended to in this loop.
                    if (item["DocumentType"].ToString() != "CRN" && item["DocumentType"].ToString() != "DBN")
                    {
                        if (Convert.ToString(item["DispatchTraderName"]).ToUpper() == string.Empty)
                        {
                            lstheader.Last().DispDtls = null;
                        }

                        if (Convert.ToString(item["ShipToTraderName"]).ToUpper() == string.Empty)
                        {
                            lstheader.Last().ShipDtls = null;
                        }
                    }
                    BLLGlobalFunction.WriteVersionUpdateLog("Add Lst Header END", false);
                }
            }
            catch (Exception ex)
            {
                // Logs the failure under this assembly's name; rows not yet reached are not
                // processed.
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        #region Set PartA Row Color when Transporter Id present without Transport Mode and Vehicle No
        /// <summary>
        /// Yellows each selected grid row that has a transporter id but neither a transport mode
        /// nor a vehicle number. It only sets colours and never clears them, so a row fixed later
        /// keeps its yellow until something else resets the style.
        /// </summary>
        private void SetValidateEwaybillpartARowColor()
        {
            try
            {
                // The guard reads the DataTable, while the colouring reads the grid's cells. Only
                // the TransporterNo column is checked for existence. The TrasnportMode and
                // VehicleNo cells are read by name as well, so those columns must be in the grid
                // too, or the indexer throws.
                if (pvdtEInvoiceGeneration.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"]) && Convert.ToBoolean(r["GenerateEwaybillFromEinvoice"])).Count() > 0
                && dgvEInvoiceGeneration.DataGridView.Columns.Contains("TransporterNo"))
                {
                    // The All call is used only to walk every matching row. Its lambda always
                    // returns true, so All never stops early, and each row gets its colour as a
                    // side effect.
                    dgvEInvoiceGeneration.DataGridView.Rows.Cast<DataGridViewRow>()
                     .Where(dgvr => Convert.ToBoolean(dgvr.Cells["Selection"].Value) && Convert.ToString(dgvr.Cells["TransporterNo"].Value).Length > 0
                     && Convert.ToString(dgvr.Cells["TrasnportMode"].Value).Length == 0
                && Convert.ToString(dgvr.Cells["VehicleNo"].Value).Length == 0)
                     .All(dgvr =>
                     {
                         dgvr.DefaultCellStyle.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Yellow);

                         return true;
                     });
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so errors from here reach the caller rather
                // than the form's error log.
                throw;
            }
        }
        #endregion

        #region Set Transporterr  FieldColor
        /// <summary>
        /// Yellows each selected row in which transport mode, transporter id, transporter document
        /// number and vehicle number are all empty. The guard checks for the TransporterName
        /// column, which the filter itself never reads. A row with a transporter id is left to the
        /// other colouring method, so between the two, rows with no transport data and rows with
        /// only an id are marked.
        /// </summary>
        private void SetValidateTranspoterRowColor()
        {
            try
            {
                if (pvdtEInvoiceGeneration.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"]) && Convert.ToBoolean(r["GenerateEwaybillFromEinvoice"])).Count() > 0
                && dgvEInvoiceGeneration.DataGridView.Columns.Contains("TransporterName"))
                {
                    // All four cell names must exist in the grid, or the indexer throws; the catch
                    // below rethrows that error.
                    dgvEInvoiceGeneration.DataGridView.Rows.Cast<DataGridViewRow>()
                     .Where(dgvr => Convert.ToBoolean(dgvr.Cells["Selection"].Value) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells["TrasnportMode"].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells["TransporterNo"].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells["TransporterDocumentNo"].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells["VehicleNo"].Value)))
                     .All(dgvr =>
                     {
                         dgvr.DefaultCellStyle.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Yellow);

                         return true;
                     });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Cancel Button Clicked Event
        /// <summary>
        /// A null sender closes the form at once without asking. Otherwise the user confirms, and
        /// only a Yes clears the transaction id, updates the login details, closes and disposes.
        /// ShowDashBordReport runs after the dialog whatever the answer.
        /// </summary>
        public void btncancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender == null)//if empty  
                {
                    ClearLoginDetailsTransactionId();
                    UpdateInLoginDetailsTransaction();
                    Close();
                    Dispose();
                }
                else
                {
                    DialogResult result = MessageBox.Show(ResourceAccessor.GetString("FormCloseConfirmation"), "Exit", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {

                        // The transaction id is cleared before UpdateInLoginDetailsTransaction
                        // runs, and Close comes before Dispose, matching the null-sender path.
                        ClearLoginDetailsTransactionId();
                        UpdateInLoginDetailsTransaction();
                        Close();
                        Dispose();
                    }
                    ShowDashBordReport();
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the close steps are logged rather than shown as
                // unhandled.
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        #region Refresh
        /// <summary>
        /// All reloading happens in RefreshForm; any exception it throws is logged here instead of
        /// ending the event.
        /// </summary>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion
    }
}
