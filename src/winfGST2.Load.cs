/*
 * Runs when the GST form loads and when a key is pressed on it. On load it reads the inward tax
 * columns of the GSTSetup rows into dtGSTSetup, then builds nine in-memory DataTable schemas: an
 * ITC summary, supplier data, one table per document section (B2B, CDNR, ISD, IMPG, IMPGSEZ,
 * ITCREV), and a system-entry table. A table is only built when its field is null or holds a table
 * of another name, so a table already in place keeps its rows across loads. Each new table goes to
 * BLLGSTR2.SetTableColumnDefaultValue after all its columns exist. Ctrl+Q refreshes the colour
 * lists and shows them in a dialog, and both handlers pass any exception to ErrorHandler.LogError
 * instead of letting it escape.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VellaNo.Global;
using VellaNo.Business.Logic;
using VellaNo.Presentation.Windows.Controls;
using System.Reflection;
using System.Data.Common;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : tmpltBase
    {
        #region Form Events

        /// <summary>
        /// Load handler: the setup query runs first, then the tables are built, all inside one try
        /// block. If the query throws, none of the nine tables is created or replaced on this load.
        /// </summary>
        private void winfGST2_Load(object sender, EventArgs e)
        {
            try
            {
                // Fill docking stretches the form over the whole client area of its parent
                // container.
                this.Dock = DockStyle.Fill;
                // The explicit cast assumes ExecuteQuery returns a DataTable when asked for
                // ExecuteDataTable. Any other return type raises InvalidCastException, which the
                // catch below logs, and every table step after this line is skipped.
                dtGSTSetup = (DataTable)BLLGlobalFunction.ExecuteQuery(@"SELECT GSTSetupId,InwardIGST,InwardCGST,InwardSGST,InwardCESS FROM GSTSetup", GlobalRepository.Execute.ExecuteDataTable);

                #region Create Temp Table
                // Each guard compares the field's TableName with the same string passed to the
                // constructor just below. If the two strings ever differ, the check fails on every
                // load and the table is rebuilt each time, losing its rows. Example: a field
                // holding a table named "Table1" fails this check and is replaced by a new, empty
                // GSTR2BITCData table.
                if(dtGSTR2BITCData == null || dtGSTR2BITCData.TableName != "GSTR2BITCData")
                {
                    dtGSTR2BITCData = new DataTable("GSTR2BITCData");
                    // In this summary table, the IGST, CGST, SGST and CESS columns are strings,
                    // while the Sec* columns are decimal. Code that reads or sums them has to
                    // treat the first group as text.
                    dtGSTR2BITCData.Columns.Add("ITCSummaryType", typeof(string));
                    dtGSTR2BITCData.Columns.Add("SummaryDescription", typeof(string));
                    dtGSTR2BITCData.Columns.Add("IGST", typeof(string));
                    dtGSTR2BITCData.Columns.Add("CGST", typeof(string));
                    dtGSTR2BITCData.Columns.Add("SGST", typeof(string));
                    dtGSTR2BITCData.Columns.Add("CESS", typeof(string));
                    dtGSTR2BITCData.Columns.Add("Section", typeof(string));
                    dtGSTR2BITCData.Columns.Add("SecTaxableValue", typeof(decimal));
                    dtGSTR2BITCData.Columns.Add("SecIGST", typeof(decimal));
                    dtGSTR2BITCData.Columns.Add("SecCGST", typeof(decimal));
                    dtGSTR2BITCData.Columns.Add("SecSGST", typeof(decimal));
                    dtGSTR2BITCData.Columns.Add("SecCESS", typeof(decimal));
                    // Only this table and the supplier table call AcceptChanges before their
                    // defaults are set. No rows have been added yet, so it has nothing to commit
                    // at this point.
                    dtGSTR2BITCData.AcceptChanges();
                    // Called only after the last column is added, so the helper sees the full
                    // schema. A column added after this call is not part of what it received.
                    BLLGSTR2.SetTableColumnDefaultValue(dtGSTR2BITCData);
                }
                // Supplier-level table, rebuilt by the same null-or-wrong-name rule as the summary
                // table.
                if(dtGSTR2BSupplierData == null || dtGSTR2BSupplierData.TableName != "GSTR2BSupplierData")
                {
                    dtGSTR2BSupplierData = new DataTable("GSTR2BSupplierData");
                    // Columns are looked up by name string wherever these tables are read, so
                    // renaming or respelling any column here changes the key that every reader
                    // must use.
                    dtGSTR2BSupplierData.Columns.Add("SupplierDataFrom", typeof(string));
                    dtGSTR2BSupplierData.Columns.Add("GSTNo", typeof(string));
                    dtGSTR2BSupplierData.Columns.Add("TraderName", typeof(string));
                    dtGSTR2BSupplierData.Columns.Add("FillDate", typeof(string));
                    dtGSTR2BSupplierData.Columns.Add("FillPeriod", typeof(string));
                    dtGSTR2BSupplierData.Columns.Add("NoteType", typeof(string));
                    dtGSTR2BSupplierData.Columns.Add("DocType", typeof(string));
                    dtGSTR2BSupplierData.Columns.Add("PortCode", typeof(string));
                    // TotolDocument is the only int column in this table. The amount columns after
                    // it are decimal, unlike the text amounts in the summary table.
                    dtGSTR2BSupplierData.Columns.Add("TotolDocument", typeof(int));
                    dtGSTR2BSupplierData.Columns.Add("TaxableValue", typeof(decimal));
                    dtGSTR2BSupplierData.Columns.Add("IGST", typeof(decimal));
                    dtGSTR2BSupplierData.Columns.Add("CGST", typeof(decimal));
                    dtGSTR2BSupplierData.Columns.Add("SGST", typeof(decimal));
                    dtGSTR2BSupplierData.Columns.Add("CESS", typeof(decimal));
                    dtGSTR2BSupplierData.AcceptChanges();
                    BLLGSTR2.SetTableColumnDefaultValue(dtGSTR2BSupplierData);
                }
                // B2B document table. Its columns fall into three groups: document fields from the
                // return, ERP fields that link a row to a system entry, and match fields that hold
                // the result of comparing the two.
                if (dtGSTR2BB2B == null || dtGSTR2BB2B.TableName != "GSTR2BDocDataB2B")
                {

                    dtGSTR2BB2B = new DataTable("GSTR2BDocDataB2B");
                    dtGSTR2BB2B.Columns.Add("DataFrom", typeof(string));
                    dtGSTR2BB2B.Columns.Add("B2B_B2BA", typeof(string));
                    dtGSTR2BB2B.Columns.Add("GSTNo", typeof(string));
                    dtGSTR2BB2B.Columns.Add("TraderName", typeof(string));
                    dtGSTR2BB2B.Columns.Add("FillDate", typeof(string));
                    dtGSTR2BB2B.Columns.Add("FillPeriod", typeof(string));

                    // UniqueId is int here and in CDNR, ISD, IMPGSEZ and ITCREV, but string in
                    // IMPG. Shared code must not assume one type across all sections.
                    dtGSTR2BB2B.Columns.Add("UniqueId", typeof(int));
                    dtGSTR2BB2B.Columns.Add("InvoiceNo", typeof(string));
                    dtGSTR2BB2B.Columns.Add("InvoiceType", typeof(string));
                    dtGSTR2BB2B.Columns.Add("InvoiceDate", typeof(string));
                    // InvoiceValue and TaxableValue are decimal, while the invoice and filing
                    // dates in this table are kept as strings.
                    dtGSTR2BB2B.Columns.Add("InvoiceValue", typeof(decimal));
                    dtGSTR2BB2B.Columns.Add("TaxableValue", typeof(decimal));
                    dtGSTR2BB2B.Columns.Add("IGST", typeof(decimal));
                    dtGSTR2BB2B.Columns.Add("CGST", typeof(decimal));
                    dtGSTR2BB2B.Columns.Add("SGST", typeof(decimal));
                    dtGSTR2BB2B.Columns.Add("CESS", typeof(decimal));
                    dtGSTR2BB2B.Columns.Add("ImsStatus", typeof(string));
                    dtGSTR2BB2B.Columns.Add("POS", typeof(string));
                    dtGSTR2BB2B.Columns.Add("rev", typeof(string));
                    dtGSTR2BB2B.Columns.Add("ITCAvailability", typeof(string));
                    dtGSTR2BB2B.Columns.Add("ITCAvailabilityReason", typeof(string));
                    dtGSTR2BB2B.Columns.Add("TaxRate", typeof(decimal));
                    dtGSTR2BB2B.Columns.Add("IRNSource", typeof(string));
                    dtGSTR2BB2B.Columns.Add("IRNNumber", typeof(string));
                    dtGSTR2BB2B.Columns.Add("IRNDate", typeof(string));
                    dtGSTR2BB2B.Columns.Add("OriginalInvoiceNo", typeof(string));
                    dtGSTR2BB2B.Columns.Add("OriginalInvoiceDate", typeof(string));
                    //Below for SystemData
                    dtGSTR2BB2B.Columns.Add("ERPTableName", typeof(string));
                    // ERPReferenceId is decimal, not int, so a comparison or join against UniqueId
                    // needs a type conversion.
                    dtGSTR2BB2B.Columns.Add("ERPReferenceId", typeof(decimal));
                    dtGSTR2BB2B.Columns.Add("ERPCategoryName", typeof(string));
                    dtGSTR2BB2B.Columns.Add("ERPDocumentNo", typeof(string));
                    dtGSTR2BB2B.Columns.Add("ERPDocumentDate", typeof(string));
                    dtGSTR2BB2B.Columns.Add("ERPTransactionName", typeof(string));
                    //For RIGHT SIDE DATA
                    dtGSTR2BB2B.Columns.Add("IsDataMatch", typeof(bool));
                    dtGSTR2BB2B.Columns.Add("Remarks", typeof(string));
                    // RowColorFor and ForeColorColumnNames are plain string columns. Any display
                    // hints they carry are stored in the row beside its data.
                    dtGSTR2BB2B.Columns.Add("RowColorFor", typeof(string));
                    dtGSTR2BB2B.Columns.Add("ForeColorColumnNames", typeof(string));
                    dtGSTR2BB2B.Columns.Add("MatchStatus", typeof(string));

                    // Unlike the first two tables, this one goes to the default-value helper
                    // without an AcceptChanges call first.
                    BLLGSTR2.SetTableColumnDefaultValue(dtGSTR2BB2B);
                }
                // CDNR note table. It mirrors the B2B layout with Note* columns in place of
                // Invoice* columns, adds NoteSupplyType, and adds OriginalNoteType beside the
                // original number and date.
                if(dtGSTR2BCDNR == null || dtGSTR2BCDNR.TableName != "GSTR2BDocDataCDNR")
                {
                    dtGSTR2BCDNR = new DataTable("GSTR2BDocDataCDNR");
                    dtGSTR2BCDNR.Columns.Add("DataFrom", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("CDNR_CDNRA", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("GSTNo", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("TraderName", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("FillDate", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("FillPeriod", typeof(string));

                    // UniqueId is int, the same as in B2B, so rows from both sections share one
                    // key type.
                    dtGSTR2BCDNR.Columns.Add("UniqueId", typeof(int));
                    dtGSTR2BCDNR.Columns.Add("NoteNo", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("NoteType", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("NoteSupplyType", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("NoteDate", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("NoteValue", typeof(decimal));
                    dtGSTR2BCDNR.Columns.Add("TaxableValue", typeof(decimal));
                    dtGSTR2BCDNR.Columns.Add("IGST", typeof(decimal));
                    dtGSTR2BCDNR.Columns.Add("CGST", typeof(decimal));
                    dtGSTR2BCDNR.Columns.Add("SGST", typeof(decimal));
                    dtGSTR2BCDNR.Columns.Add("CESS", typeof(decimal));
                    dtGSTR2BCDNR.Columns.Add("ImsStatus", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("POS", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("rev", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("ITCAvailability", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("ITCAvailabilityReason", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("TaxRate", typeof(decimal));
                    dtGSTR2BCDNR.Columns.Add("IRNSource", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("IRNNumber", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("IRNDate", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("OriginalNoteNo", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("OriginalNoteDate", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("OriginalNoteType", typeof(string));
                    //Below for SystemData
                    dtGSTR2BCDNR.Columns.Add("ERPTableName", typeof(string));
                    // The ERP link columns repeat the B2B names and types exactly, so code that
                    // fills them by name can serve both tables.
                    dtGSTR2BCDNR.Columns.Add("ERPReferenceId", typeof(decimal));
                    dtGSTR2BCDNR.Columns.Add("ERPCategoryName", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("ERPDocumentNo", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("ERPDocumentDate", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("ERPTransactionName", typeof(string));
                    //For RIGHT SIDE DATA
                    dtGSTR2BCDNR.Columns.Add("IsDataMatch", typeof(bool));
                    dtGSTR2BCDNR.Columns.Add("Remarks", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("RowColorFor", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("ForeColorColumnNames", typeof(string));
                    dtGSTR2BCDNR.Columns.Add("MatchStatus", typeof(string));

                    BLLGSTR2.SetTableColumnDefaultValue(dtGSTR2BCDNR);
                }
                // ISD table. It has no TaxableValue, InvoiceValue or POS column, so code shared
                // with B2B must not read those names from it.
                if(dtGSTR2BISD == null || dtGSTR2BISD.TableName != "GSTR2BDocDataISD")
                {
                    dtGSTR2BISD = new DataTable("GSTR2BDocDataISD");
                    dtGSTR2BISD.Columns.Add("DataFrom", typeof(string));
                    dtGSTR2BISD.Columns.Add("ISD_ISDA", typeof(string));
                    dtGSTR2BISD.Columns.Add("GSTNo", typeof(string));
                    dtGSTR2BISD.Columns.Add("TraderName", typeof(string));
                    dtGSTR2BISD.Columns.Add("FillDate", typeof(string));
                    dtGSTR2BISD.Columns.Add("FillPeriod", typeof(string));

                    dtGSTR2BISD.Columns.Add("UniqueId", typeof(int));
                    dtGSTR2BISD.Columns.Add("ISDType", typeof(string));
                    dtGSTR2BISD.Columns.Add("ISDNo", typeof(string));
                    dtGSTR2BISD.Columns.Add("ISDDate", typeof(string));
                    dtGSTR2BISD.Columns.Add("OrgInvNo", typeof(string));
                    dtGSTR2BISD.Columns.Add("OrgInvDate", typeof(string));
                    // The four tax amounts are decimal here, as in the other document tables.
                    dtGSTR2BISD.Columns.Add("IGST", typeof(decimal));
                    dtGSTR2BISD.Columns.Add("CGST", typeof(decimal));
                    dtGSTR2BISD.Columns.Add("SGST", typeof(decimal));
                    dtGSTR2BISD.Columns.Add("CESS", typeof(decimal));
                    // ITCEligible is a single string column in this table, where B2B and CDNR
                    // carry ITCAvailability and ITCAvailabilityReason instead.
                    dtGSTR2BISD.Columns.Add("ITCEligible", typeof(string));
                    dtGSTR2BISD.Columns.Add("OrgISDType", typeof(string));
                    dtGSTR2BISD.Columns.Add("OrgISDNo", typeof(string));
                    dtGSTR2BISD.Columns.Add("OrgISDDate", typeof(string));
                    //Below for SystemData
                    dtGSTR2BISD.Columns.Add("ERPTableName", typeof(string));
                    dtGSTR2BISD.Columns.Add("ERPReferenceId", typeof(decimal));
                    dtGSTR2BISD.Columns.Add("ERPCategoryName", typeof(string));
                    dtGSTR2BISD.Columns.Add("ERPDocumentNo", typeof(string));
                    dtGSTR2BISD.Columns.Add("ERPDocumentDate", typeof(string));
                    dtGSTR2BISD.Columns.Add("ERPTransactionName", typeof(string));
                    //For RIGHT SIDE DATA
                    dtGSTR2BISD.Columns.Add("IsDataMatch", typeof(bool));
                    dtGSTR2BISD.Columns.Add("Remarks", typeof(string));
                    dtGSTR2BISD.Columns.Add("RowColorFor", typeof(string));
                    dtGSTR2BISD.Columns.Add("ForeColorColumnNames", typeof(string));
                    dtGSTR2BISD.Columns.Add("MatchStatus", typeof(string));

                    BLLGSTR2.SetTableColumnDefaultValue(dtGSTR2BISD);
                }
                // IMPG table. It has no GSTNo, TraderName, FillDate or FillPeriod column, and its
                // tax columns are only IGST and CESS.
                if(dtGSTR2BIMPG == null || dtGSTR2BIMPG.TableName != "GSTR2BDocDataIMPG")
                {
                    dtGSTR2BIMPG = new DataTable("GSTR2BDocDataIMPG");
                    dtGSTR2BIMPG.Columns.Add("DataFrom", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("IMPG", typeof(string));
                    // UniqueId is a string in this table only, so values copied from or compared
                    // with the int UniqueId of other sections need conversion.
                    dtGSTR2BIMPG.Columns.Add("UniqueId", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("ICEGATEReferenceDate", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("GSTSystemReceivedDate", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("PortCode", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("BillEntryNo", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("BillEntryDate", typeof(string));
                    // IsAmended is stored as a string, not as bool, so readers compare it as text.
                    dtGSTR2BIMPG.Columns.Add("IsAmended", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("TaxableValue", typeof(decimal));
                    dtGSTR2BIMPG.Columns.Add("IGST", typeof(decimal));
                    dtGSTR2BIMPG.Columns.Add("CESS", typeof(decimal));
                    //Below for SystemData
                    dtGSTR2BIMPG.Columns.Add("ERPTableName", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("ERPReferenceId", typeof(decimal));
                    dtGSTR2BIMPG.Columns.Add("ERPCategoryName", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("ERPDocumentNo", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("ERPDocumentDate", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("ERPTransactionName", typeof(string));
                    //For RIGHT SIDE DATA
                    dtGSTR2BIMPG.Columns.Add("IsDataMatch", typeof(bool));
                    dtGSTR2BIMPG.Columns.Add("Remarks", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("RowColorFor", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("ForeColorColumnNames", typeof(string));
                    dtGSTR2BIMPG.Columns.Add("MatchStatus", typeof(string));

                    BLLGSTR2.SetTableColumnDefaultValue(dtGSTR2BIMPG);
                }
                // IMPGSEZ table. It adds GSTNo and TraderName to the IMPG layout but still has no
                // FillDate or FillPeriod.
                if(dtGSTR2BIMPGSEZ == null || dtGSTR2BIMPGSEZ.TableName != "GSTR2BDocDataIMPGSEZ")
                {
                    dtGSTR2BIMPGSEZ = new DataTable("GSTR2BDocDataIMPGSEZ");
                    dtGSTR2BIMPGSEZ.Columns.Add("DataFrom", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("IMPGSEZ", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("GSTNo", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("TraderName", typeof(string));

                    // UniqueId is int here, unlike the string UniqueId in IMPG, although the other
                    // columns largely match.
                    dtGSTR2BIMPGSEZ.Columns.Add("UniqueId", typeof(int));
                    dtGSTR2BIMPGSEZ.Columns.Add("ICEGATEReferenceDate", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("GSTSystemReceivedDate", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("PortCode", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("BillEntryNo", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("BillEntryDate", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("IsAmended", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("TaxableValue", typeof(decimal));
                    dtGSTR2BIMPGSEZ.Columns.Add("IGST", typeof(decimal));
                    dtGSTR2BIMPGSEZ.Columns.Add("CESS", typeof(decimal));
                    //Below for SystemData
                    dtGSTR2BIMPGSEZ.Columns.Add("ERPTableName", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("ERPReferenceId", typeof(decimal));
                    dtGSTR2BIMPGSEZ.Columns.Add("ERPCategoryName", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("ERPDocumentNo", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("ERPDocumentDate", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("ERPTransactionName", typeof(string));
                    //For RIGHT SIDE DATA
                    dtGSTR2BIMPGSEZ.Columns.Add("IsDataMatch", typeof(bool));
                    dtGSTR2BIMPGSEZ.Columns.Add("Remarks", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("RowColorFor", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("ForeColorColumnNames", typeof(string));
                    dtGSTR2BIMPGSEZ.Columns.Add("MatchStatus", typeof(string));

                    BLLGSTR2.SetTableColumnDefaultValue(dtGSTR2BIMPGSEZ);
                }
                // ITCREV table. It follows the B2B layout but has no TaxableValue or ImsStatus
                // column.
                if(dtGSTR2BITCREV == null || dtGSTR2BITCREV.TableName != "GSTR2BDocDataITCREV")
                {
                    dtGSTR2BITCREV = new DataTable("GSTR2BDocDataITCREV");
                    dtGSTR2BITCREV.Columns.Add("DataFrom", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("ITCREV", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("GSTNo", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("TraderName", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("FillDate", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("FillPeriod", typeof(string));

                    dtGSTR2BITCREV.Columns.Add("UniqueId", typeof(int));
                    dtGSTR2BITCREV.Columns.Add("InvoiceNo", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("InvoiceType", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("InvoiceDate", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("InvoiceValue", typeof(decimal));
                    dtGSTR2BITCREV.Columns.Add("IGST", typeof(decimal));
                    dtGSTR2BITCREV.Columns.Add("CGST", typeof(decimal));
                    dtGSTR2BITCREV.Columns.Add("SGST", typeof(decimal));
                    dtGSTR2BITCREV.Columns.Add("CESS", typeof(decimal));
                    dtGSTR2BITCREV.Columns.Add("POS", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("rev", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("ITCAvailability", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("ITCAvailabilityReason", typeof(string));
                    // TaxRate is decimal, the same as in B2B and CDNR.
                    dtGSTR2BITCREV.Columns.Add("TaxRate", typeof(decimal));
                    dtGSTR2BITCREV.Columns.Add("IRNSource", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("IRNNumber", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("IRNDate", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("OriginalInvoiceNo", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("OriginalInvoiceDate", typeof(string));
                    //Below for SystemData
                    dtGSTR2BITCREV.Columns.Add("ERPTableName", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("ERPReferenceId", typeof(decimal));
                    dtGSTR2BITCREV.Columns.Add("ERPCategoryName", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("ERPDocumentNo", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("ERPDocumentDate", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("ERPTransactionName", typeof(string));
                    //For RIGHT SIDE DATA
                    dtGSTR2BITCREV.Columns.Add("IsDataMatch", typeof(bool));
                    dtGSTR2BITCREV.Columns.Add("Remarks", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("RowColorFor", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("ForeColorColumnNames", typeof(string));
                    dtGSTR2BITCREV.Columns.Add("MatchStatus", typeof(string));

                    BLLGSTR2.SetTableColumnDefaultValue(dtGSTR2BITCREV);
                }
                // System-entry table. The guard name "SystemEntry" does not follow the field name,
                // so a table from elsewhere that carries this exact name would pass the check and
                // be kept as it is.
                if(dtGSTR2BFormWiseData == null || dtGSTR2BFormWiseData.TableName != "SystemEntry")
                {
                    dtGSTR2BFormWiseData = new DataTable("SystemEntry");
                    dtGSTR2BFormWiseData.Columns.Add("TableName", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("MenuCaption", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("MaterialMovement", typeof(string));
                    // GSTSetupOption and every *MasterId and ReferenceId column is decimal. Values
                    // written from integer sources are widened to decimal when stored.
                    dtGSTR2BFormWiseData.Columns.Add("GSTSetupOption", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("CompanyMasterId", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("CompanyName", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("BranchGodownMasterId", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("GodownName", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("CategoryMasterId", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("CategoryName", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("ReferenceId", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("PartyAccountMasterId", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("AccountName", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("GSTNo", typeof(string));
                    // DocumentDate and ReferenceDate are strings, like the dates in the document
                    // tables, so date comparisons between the two sides work on text unless
                    // converted.
                    dtGSTR2BFormWiseData.Columns.Add("DocumentNo", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("DocumentDate", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("ReferenceNo", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("ReferenceDate", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("TaxMasterId", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("TransactionName", typeof(string));
                    // The five amount columns and NetAmount are decimal. They line up by meaning
                    // with the IGST, CGST, SGST and CESS columns of the document tables, but under
                    // different names.
                    dtGSTR2BFormWiseData.Columns.Add("TaxableAmount", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("IGSTAmount", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("CGSTAmount", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("SGSTAmount", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("CESSAmount", typeof(decimal));
                    dtGSTR2BFormWiseData.Columns.Add("NetAmount", typeof(decimal));
                    //For custom
                    dtGSTR2BFormWiseData.Columns.Add("BL_IR_No", typeof(string));
                    dtGSTR2BFormWiseData.Columns.Add("BL_IR_Date", typeof(string));
                    // SourceFormId is the only int column in this table.
                    dtGSTR2BFormWiseData.Columns.Add("SourceFormId", typeof(int));

                    // As with the other tables, defaults are applied once, after the last column
                    // is added.
                    BLLGSTR2.SetTableColumnDefaultValue(dtGSTR2BFormWiseData);
                }
                #endregion
            }
            catch(Exception ex)
            {
                // An exception anywhere in the block ends the handler here. Tables built before
                // the failure stay assigned; later fields keep whatever they held, which may be
                // null.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// KeyDown handler for the form. Only one shortcut is handled; every other key passes
        /// through with no effect.
        /// </summary>
        private void winfGST2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region Colors
                // KeyCode does not include modifier keys, so Ctrl+Shift+Q or Ctrl+Alt+Q also
                // matches, because e.Control is true whenever Ctrl is held down.
                if(e.Control && e.KeyCode == Keys.Q)
                {
                    // SetColour runs before the counts are read, so the check below sees the lists
                    // as they stand after this call, not as they stood before.
                    SetColour();
                    // The dialog opens only if at least one of the three lists has entries.
                    // Example: StandardColour 0, SpecificColour 0, ConditionalColor 2 opens it;
                    // all three at 0 shows nothing.
                    if(this.StandardColour.Count > 0 || this.SpecificColour.Count > 0 || this.ConditionalColor.Count > 0)
                    {
                        // The dialog receives the form's three lists directly as constructor
                        // arguments.
                        winfColorDescription oWin = new winfColorDescription(this.StandardColour, this.SpecificColour, this.ConditionalColor);
                        // ShowDialog is modal, so the key handler does not return until the user
                        // closes the colour dialog.
                        oWin.ShowDialog();
                    }
                }
                #endregion
            }
            catch(Exception ex)
            {
                // Errors from SetColour or from the dialog are logged the same way as load errors,
                // so a failure never ends the key handling with an unhandled exception.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion
    }
}
