/*
 * Drives the GST Setup window through the main window's menu against a fresh database seeded with
 * one GSTR-1 form and one GSTR-2 form, each with one category. Tests fill the tax column combos
 * and invoice-number options and click buttons through Click or Seen while a UiDriver answers the
 * message boxes. The GSTSetup tables are then read back with SQL. A successful save closes the
 * form and opens a new instance, so later checks fetch it with Current instead of reusing the old
 * reference. The section-mapping tests follow the form's stages: Edit unlocks a stored setup, an
 * OK-save step links ticked forms and categories, and a final save stores the section choices.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.GSTIndia;
using Xunit;

namespace GSTIndia.Tests
{
    /// <summary>
    /// xUnit creates one instance per test and calls Dispose after it, so each test gets its own
    /// main window over a freshly reset database.
    /// </summary>
    public class GSTSetupTests : IDisposable
    {
        private readonly mdipVellaNo pvMain;

        public GSTSetupTests()
        {
            TestEnvironment.FreshDatabase();
            // Form 11 is flagged for GSTR-1 and documents issued, form 21 for GSTR-2 only. The
            // expected rows later assume the two categories get ids 1 and 2.
            TestEnvironment.Sql("INSERT INTO FormSetup (FormId, MenuCaption, ApplicableFormTypeForGSTR1, ApplicableFormTypeForGSTR2, IsDocumentIssued) VALUES (11, 'Sales Invoice', 1, 0, 1), (21, 'Purchase Invoice', 0, 1, 0)");
            TestEnvironment.Sql("INSERT INTO CategoryMaster (FormId, CategoryName) VALUES (11, 'Local Sales'), (21, 'Local Purchase')");
            pvMain = new mdipVellaNo();
            pvMain.Show();
        }

        /// <summary>
        /// Closing and disposing the main window after each test takes its MDI children with it
        /// before the next test starts.
        /// </summary>
        public void Dispose()
        {
            pvMain.Close();
            pvMain.Dispose();
        }

        /// <summary>Opens GST > GST Setup from the main window's menu; gives the form it opened.</summary>
        private winfGSTSetup OpenFromMenu()
        {
            return UiDriver.OpenFromMenu<winfGSTSetup>(pvMain, "mnuGSTSetup");
        }

        /// <summary>
        /// Single throws if no undisposed setup form is open or if more than one is, so a save or
        /// refresh that did not reopen the form fails here.
        /// </summary>
        private winfGSTSetup Current()
        {
            return pvMain.MdiChildren.OfType<winfGSTSetup>().Single(f => !f.IsDisposed);
        }

        private static T C<T>(Form form, string name) where T : Control => UiDriver.Find<T>(form, name);

        /// <summary>
        /// Sets the four combos named "cbo" + group + IGST, CGST, SGST and CESS, in that order;
        /// columns must hold at least four values or indexing throws.
        /// </summary>
        private static void Fill(winfGSTSetup form, string group, params string[] columns)
        {
            string[] taxes = { "IGST", "CGST", "SGST", "CESS" };
            for (int i = 0; i < 4; i++)
            {
                C<CMComboBox>(form, "cbo" + group + taxes[i]).Text = columns[i];
            }
        }

        /// <summary>
        /// Clicks with the scripted answers, then pumps the message queue so messages the click
        /// queued are handled before the driver checks that every answer was used. The messages
        /// seen become the failure text.
        /// </summary>
        private static void Click(Form form, string button, params Action<Form>[] answers)
        {
            using (var driver = new UiDriver(answers))
            {
                C<CMButton>(form, button).PerformClick();
                Application.DoEvents();
                Assert.True(driver.Done, string.Join(" / ", driver.Seen));
            }
        }

        /// <summary>
        /// Works like Click but returns every message seen, joined with " / ", for the test to
        /// search. It does not pump the queue after the click.
        /// </summary>
        private static string Seen(Form form, string button, params Action<Form>[] answers)
        {
            using (var driver = new UiDriver(answers))
            {
                C<CMButton>(form, button).PerformClick();
                Assert.True(driver.Done, string.Join(" / ", driver.Seen));
                return string.Join(" / ", driver.Seen);
            }
        }

        [Fact]
        public void ANewSetupIsSavedAndTheFormReopensShowingIt()
        {
            // With no GSTSetup row the form opens in Save mode, with empty combos and only the
            // Setup tab.
            winfGSTSetup form = OpenFromMenu();
            Assert.Equal("&Save", C<CMButton>(form, "btnSave").Text);
            Assert.True(C<CMButton>(form, "btnSave").Enabled);
            Assert.Equal("", C<CMComboBox>(form, "cboInwardIGST").Text);
            Assert.Single(C<CMTabControl>(form, "tabMain").TabPages.Cast<TabPage>());

            // Inward columns 1, 2, 3 and outward columns 4, 5, 6, with CESS 0 in both.
            Fill(form, "Inward", "1", "2", "3", "0");
            Fill(form, "Outward", "4", "5", "6", "0");
            C<CMTextBox>(form, "txtInvoiceNoFieldSize").Text = "6";
            C<CMCheckBox>(form, "chkConsiderBranchPrefix").Checked = true;
            // Separator index 1 is stored as "-", as asserted below.
            C<CMComboBox>(form, "cboBranchSeparator").SelectedIndex = 1;
            C<CMCheckBox>(form, "chkQueryforInvoiceNo").Checked = true;
            C<CMCheckBox>(form, "chkConsiderCompanyName").Checked = true;
            C<CMRadioButton>(form, "rbCommanSerialNoWiseInvoiceNo").Checked = true;

            // The save raises one confirmation message, answered OK.
            string seen = Seen(form, "btnSave", UiDriver.Press("OK"));

            Assert.Contains("The record is saved.", seen);
            DataTable rows = (DataTable)TestEnvironment.Sql("SELECT * FROM GSTSetup", VellaNo.Global.GlobalRepository.Execute.ExecuteDataTable);
            Assert.Single(rows.Rows);
            DataRow row = rows.Rows[0];
            // The seven column numbers come back as shorts in the order filled: inward IGST, CGST,
            // SGST, CESS, then outward IGST, CGST, SGST.
            Assert.Equal(new short[] { 1, 2, 3, 0, 4, 5, 6 }, new[] { "InwardIGST", "InwardCGST", "InwardSGST", "InwardCESS", "OutwardIGST", "OutwardCGST", "OutwardSGST" }.Select(c => Convert.ToInt16(row[c])));
            Assert.Equal(6, Convert.ToInt32(row["InvoiceNoFieldSize"]));
            Assert.True((bool)row["ConsiderBranchPrefix"] && (bool)row["ConsiderCompanyName"] && (bool)row["CommonSerialNoWiseInvoiceNo"]);
            Assert.False((bool)row["ConsiderCategoryPrefix"]);
            Assert.Equal("-", row["BranchSeparator"]);
            // The query option built the pattern from the ticked branch prefix and separator plus
            // padding. It has no category part because that prefix stayed unticked.
            Assert.Equal("'[BranchPrefix]'+'[BranchSeparator]'+'[Padding]'", row["ResultSetQuery"]);

            // The save closed the form and opened a fresh instance that shows the stored row
            // locked, with the button reading Edit.
            winfGSTSetup reopened = Current();
            Assert.NotSame(form, reopened);
            Assert.Equal("&Edit", C<CMButton>(reopened, "btnSave").Text);
            Assert.Equal("4", C<CMComboBox>(reopened, "cboOutwardIGST").Text);
            Assert.False(C<CMComboBox>(reopened, "cboOutwardIGST").Enabled);
            Assert.True(C<CMRadioButton>(reopened, "rbCommanSerialNoWiseInvoiceNo").Checked);
            Assert.Equal("'[BranchPrefix]'+'[BranchSeparator]'+'[Padding]'", C<CMTextBox>(reopened, "txtQueryforInvoiceNo").Text);
        }

        [Fact]
        public void AStoredSetupIsShownLockedAndEditUnlocksItShowsTheGstTabsAndSavesTheChange()
        {
            // The doubled quotes store ResultSetQuery as '[Padding]' wrapped in single quotes;
            // this non-empty query shows as a ticked query option, unlike the row without a query
            // in a later test.
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, Password, InwardIGST, InwardCGST, InwardSGST, InwardCESS, OutwardIGST, InvoiceNoFieldSize, ResultSetQuery) " +
                "VALUES ('gspuser', 'gsp-secret', 1, 2, 3, 0, 4, 5, '''[Padding]''')");
            winfGSTSetup form = OpenFromMenu();
            Assert.Equal("&Edit", C<CMButton>(form, "btnSave").Text);
            Assert.Equal("1", C<CMComboBox>(form, "cboInwardIGST").Text);
            Assert.False(C<CMComboBox>(form, "cboInwardIGST").Enabled);
            Assert.True(C<CMCheckBox>(form, "chkQueryforInvoiceNo").Checked);

            // On a stored setup the button reads Edit, and clicking it unlocks the controls and
            // adds the GSTR-1, GSTR-2 and Documents Issued tabs without saving.
            C<CMButton>(form, "btnSave").PerformClick();

            Assert.Equal("&Save", C<CMButton>(form, "btnSave").Text);
            Assert.True(C<CMComboBox>(form, "cboInwardIGST").Enabled);
            Assert.Equal(new[] { "Setup", "GSTR-1", "GSTR-2", "Documents Issued" }, C<CMTabControl>(form, "tabMain").TabPages.Cast<TabPage>().Select(p => p.Text));
            // Each tree lists only the forms flagged for it, with the form id in brackets and its
            // categories as child nodes: Sales Invoice for GSTR-1 and documents issued, Purchase
            // Invoice for GSTR-2.
            TreeNode sales = C<CMTreeView>(form, "tvwGST1OutwardInvoice").Nodes.Cast<TreeNode>().Single();
            Assert.StartsWith("Sales Invoice [ 11 ]", sales.Text);
            Assert.StartsWith("Local Sales", sales.Nodes[0].Text);
            Assert.StartsWith("Purchase Invoice [ 21 ]", C<CMTreeView>(form, "tvwGST2InwardInvoice").Nodes[0].Text);
            Assert.StartsWith("Sales Invoice", C<CMTreeView>(form, "tvwDocumentIssued").Nodes[0].Text);

            C<CMComboBox>(form, "cboOutwardIGST").Text = "7";
            C<CMTextBox>(form, "txtInvoiceNoFieldSize").Text = "8";
            string seen = Seen(form, "btnSave", UiDriver.Press("OK"));

            Assert.Contains("The record is saved.", seen);
            // The save updates the one existing row rather than adding another, and leaves
            // UserName, which the form never filled, as stored.
            DataRow row = ((DataTable)TestEnvironment.Sql("SELECT * FROM GSTSetup", VellaNo.Global.GlobalRepository.Execute.ExecuteDataTable)).Rows.Cast<DataRow>().Single();
            Assert.Equal(7, Convert.ToInt32(row["OutwardIGST"]));
            Assert.Equal(8, Convert.ToInt32(row["InvoiceNoFieldSize"]));
            Assert.Equal("gspuser", row["UserName"]);
            Assert.Equal("7", C<CMComboBox>(Current(), "cboOutwardIGST").Text);
        }

        [Fact]
        public void AFieldSizeOutsideZeroToSixteenAndMissingInwardColumnsAreRefused()
        {
            winfGSTSetup form = OpenFromMenu();
            // 17 is one past the accepted range, and validation raises the message as soon as the
            // controls are validated, before any save.
            C<CMTextBox>(form, "txtInvoiceNoFieldSize").Text = "17";
            using (var driver = new UiDriver(UiDriver.Press("OK")))
            {
                form.ValidateChildren();
                Assert.True(driver.Done);
                Assert.Contains("The invoice no. field size must be from 0 to 16.", driver.Seen[0]);
            }

            C<CMComboBox>(form, "cboInwardIGST").Text = "1";
            // No answers are scripted, so this click must raise no message box; the missing
            // columns are flagged through error text, on CGST but not on the filled IGST.
            Click(form, "btnSave");
            Assert.Equal("", C<CMComboBox>(form, "cboInwardIGST").ErrorText);
            Assert.Equal("CGST Column No. is compulsory.", C<CMComboBox>(form, "cboInwardCGST").ErrorText);

            Fill(form, "Inward", "1", "2", "3", "0");
            C<CMCheckBox>(form, "chkQueryforInvoiceNo").Checked = true;
            // With every column filled, the save is still refused because the field size is still
            // 17. No row is written and Save stays enabled.
            string seen = Seen(form, "btnSave", UiDriver.Press("OK"));

            Assert.Contains("The invoice no. field size must be from 0 to 16.", seen);
            Assert.Equal(0L, Convert.ToInt64(TestEnvironment.Sql("SELECT COUNT(*) FROM GSTSetup", VellaNo.Global.GlobalRepository.Execute.ExecuteScalar)));
            Assert.True(C<CMButton>(form, "btnSave").Enabled);
            C<CMTextBox>(form, "txtInvoiceNoFieldSize").Text = "16";
        }

        [Fact]
        public void PrefixesEnableTheirSeparatorsAndTheQueryOptionBuildsThePattern()
        {
            winfGSTSetup form = OpenFromMenu();
            CMCheckBox branch = C<CMCheckBox>(form, "chkConsiderBranchPrefix"), category = C<CMCheckBox>(form, "chkConsiderCategoryPrefix"), query = C<CMCheckBox>(form, "chkQueryforInvoiceNo");
            CMComboBox branchSeparator = C<CMComboBox>(form, "cboBranchSeparator"), categorySeparator = C<CMComboBox>(form, "cboCategorySeparator");
            CMTextBox pattern = C<CMTextBox>(form, "txtQueryforInvoiceNo");

            // Ticking a prefix enables its separator; unticking disables the separator and clears
            // its selection to -1.
            branch.Checked = true;
            Assert.True(branchSeparator.Enabled);
            branchSeparator.SelectedIndex = 2;
            branch.Checked = false;
            Assert.False(branchSeparator.Enabled);
            Assert.Equal(-1, branchSeparator.SelectedIndex);

            branch.Checked = true;
            branchSeparator.SelectedIndex = 1;
            category.Checked = true;
            Assert.True(categorySeparator.Enabled);
            // Ticking the query option builds the pattern as branch prefix, branch separator,
            // category prefix, padding. The category separator has no selection and adds nothing.
            query.Checked = true;

            Assert.Equal("'[BranchPrefix]'+'[BranchSeparator]'+'[CategoryPrefix]'+'[Padding]'", pattern.Text);
            Assert.True(pattern.Enabled);
            // While the query option is on, the prefix and separator controls are locked and the
            // pattern box is open.
            Assert.False(branch.Enabled || category.Enabled || branchSeparator.Enabled || categorySeparator.Enabled);

            // Unticking the query option empties and locks the pattern and unlocks the prefix
            // controls.
            query.Checked = false;
            Assert.Equal("", pattern.Text);
            Assert.False(pattern.Enabled);
            Assert.True(branch.Enabled && category.Enabled && branchSeparator.Enabled && categorySeparator.Enabled);
        }

        [Fact]
        public void RegisterDscOpensTheRegistrationRefreshReopensAndCloseAsksFirst()
        {
            winfGSTSetup form = OpenFromMenu();
            Type opened = null;
            // The answer records the type of the dialog that opened and closes it, so the click
            // returns and the driver counts the answer as used.
            Click(form, "btnRegisterDSC", dialog => { opened = dialog.GetType(); dialog.Close(); });
            Assert.Equal(typeof(winfDSCRegistration), opened);

            // Refresh disposes the form and opens a new instance.
            C<CMButton>(form, "btnRefresh").PerformClick();
            Assert.True(form.IsDisposed);
            winfGSTSetup reopened = Current();

            // No keeps the form open; the Yes that follows closes it, leaving no visible
            // undisposed setup form.
            string seen = Seen(reopened, "btnCancel", UiDriver.Press("No"));
            Assert.Contains("Do you want to close this form?", seen);
            Assert.False(reopened.IsDisposed);

            Click(reopened, "btnCancel", UiDriver.Press("Yes"));
            Assert.DoesNotContain(pvMain.MdiChildren.OfType<winfGSTSetup>(), f => !f.IsDisposed && f.Visible);
        }

        [Fact]
        public void ASetupRowEnteredWithSqlWithoutAQueryOpensShowingTheSetup()
        {
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, Password, InwardIGST, InwardCGST, InwardSGST, InwardCESS) VALUES ('gspuser', 'gsp-secret', 1, 2, 3, 0)");
            // The driver has no answers, so any message box raised while opening would appear in
            // Seen; a row without ResultSetQuery must open silently, with the query option
            // unticked.
            using (var driver = new UiDriver())
            {
                winfGSTSetup form = OpenFromMenu();
                Assert.Empty(driver.Seen);
                Assert.Equal("&Edit", C<CMButton>(form, "btnSave").Text);
                Assert.Equal("2", C<CMComboBox>(form, "cboInwardCGST").Text);
                Assert.False(C<CMCheckBox>(form, "chkQueryforInvoiceNo").Checked);
            }
        }

        #region Section mappings
        /// <summary>Opens a stored setup that passes the save checks, presses Edit and selects the tab page <paramref name="page"/>.</summary>
        private winfGSTSetup OpenForEdit(string page)
        {
            // Field size 5 and all four inward columns pass the save checks, and the quoted
            // '[Padding]' makes ResultSetQuery non-empty.
            TestEnvironment.Sql("INSERT INTO GSTSetup (InwardIGST, InwardCGST, InwardSGST, InwardCESS, InvoiceNoFieldSize, ResultSetQuery) VALUES (1, 2, 3, 0, 5, '''[Padding]''')");
            return Edit(OpenFromMenu(), page);
        }

        private static winfGSTSetup Edit(winfGSTSetup form, string page)
        {
            // The button reads Edit on a stored setup, so this click unlocks the form and shows
            // the GST tabs; the tab page is then picked by its control name.
            C<CMButton>(form, "btnSave").PerformClick();
            C<CMTabControl>(form, "tabMain").SelectedTab = C<TabPage>(form, page);
            return form;
        }

        /// <summary>
        /// Ticks or unticks the first form node together with its first category node.
        /// </summary>
        private static void Tick(Form form, string tree, bool check = true)
        {
            TreeNode node = C<CMTreeView>(form, tree).Nodes[0];
            node.Checked = check;
            node.Nodes[0].Checked = check;
        }

        /// <summary>
        /// True only when the first form node and its first category node are both ticked.
        /// </summary>
        private static bool Ticked(Form form, string tree)
        {
            TreeNode node = C<CMTreeView>(form, tree).Nodes[0];
            return node.Checked && node.Nodes[0].Checked;
        }

        /// <summary>
        /// Flattens the query's rows into groups like "(a,b,c)" separated by spaces, each value
        /// converted to decimal: a row 11, 1, 1 gives "(11,1,1)". A NULL value throws, since DBNull
        /// cannot convert to decimal.
        /// </summary>
        private static string Rows(string sql)
        {
            DataTable table = (DataTable)TestEnvironment.Sql(sql, VellaNo.Global.GlobalRepository.Execute.ExecuteDataTable);
            return string.Join(" ", table.Rows.Cast<DataRow>().Select(r => "(" + string.Join(",", r.ItemArray.Select(v => Convert.ToDecimal(v))) + ")"));
        }

        [Fact]
        public void Gstr1FormsAreLinkedMappedToOutwardSectionsAndComeBackTickedAndBackResetsAfterAsking()
        {
            winfGSTSetup form = OpenForEdit("tbpgGST1");
            Tick(form, "tvwGST1OutwardInvoice");
            // The OK-save step stores the ticked form and category as a link row, then moves to
            // the section trees, which list the linked category and show the final Save button.
            Click(form, "btnGst1OkSave");
            Assert.True(C<CMButton>(form, "btnGst1Save").Visible);
            Assert.Equal("(11,1,1)", Rows("SELECT FormId, CategoryMasterId, SetupOption FROM GSTSetupApplicableForms"));
            Assert.StartsWith("Local Sales", C<CMTreeView>(form, "tvwGst1OIOutwardSupply").Nodes[0].Nodes[0].Text);

            Tick(form, "tvwGst1OIOutwardSupply");
            // Ticking the outward supply section and saving writes one detail row against link row
            // 1.
            Assert.Contains("The record is saved.", Seen(form, "btnGst1Save", UiDriver.Press("OK")));

            // The expected detail row is link 1, form 11, category 1, GSTSetupOption 4,
            // SetupOption 1.
            Assert.Equal("(1,11,1,4,1)", Rows("SELECT GSTSetupApplicableFormsId, FormId, CategoryMasterId, GSTSetupOption, SetupOption FROM GSTSetupDetails ORDER BY GSTSetupOption"));
            // The save reopened the form, so the new instance is edited again to check that the
            // link and the section come back ticked while an untouched section does not.
            winfGSTSetup reopened = Edit(Current(), "tbpgGST1");
            Assert.True(Ticked(reopened, "tvwGST1OutwardInvoice"));
            Click(reopened, "btnGst1OkSave");
            Assert.True(Ticked(reopened, "tvwGst1OIOutwardSupply"));
            Assert.False(C<CMTreeView>(reopened, "tvwGst1OIReverseChargesOutward").Nodes[0].Checked);

            // Back asks first; answering Yes drops the section choices and returns to the OK-save
            // stage, hiding Back and Save.
            Assert.Contains("The GSTR1 selections will be reset. Do you want to go back?", Seen(reopened, "btnGst1Back", UiDriver.Press("Yes")));
            Assert.True(C<CMButton>(reopened, "btnGst1OkSave").Visible);
            Assert.False(C<CMButton>(reopened, "btnGst1Back").Visible || C<CMButton>(reopened, "btnGst1Save").Visible);
        }

        [Fact]
        public void Gstr2FormsAreLinkedMappedToInwardSectionsAndComeBackTicked()
        {
            winfGSTSetup form = OpenForEdit("tbpgGST2");
            Tick(form, "tvwGST2InwardInvoice");
            // The GSTR-2 link is stored with the purchase form's category 2 and SetupOption 6.
            Click(form, "btnGst2OKnSave");
            Assert.Equal("(21,2,6)", Rows("SELECT FormId, CategoryMasterId, SetupOption FROM GSTSetupApplicableForms"));

            Tick(form, "tvwGST2IIReverseChargesInward");
            Assert.Contains("The record is saved.", Seen(form, "btnGst2Save", UiDriver.Press("OK")));

            // The expected detail row is link 1, form 21, category 2, GSTSetupOption 3,
            // SetupOption 6.
            Assert.Equal("(1,21,2,3,6)", Rows("SELECT GSTSetupApplicableFormsId, FormId, CategoryMasterId, GSTSetupOption, SetupOption FROM GSTSetupDetails"));
            winfGSTSetup reopened = Edit(Current(), "tbpgGST2");
            Assert.True(Ticked(reopened, "tvwGST2InwardInvoice"));
            Click(reopened, "btnGst2OKnSave");
            Assert.True(Ticked(reopened, "tvwGST2IIReverseChargesInward"));
            Assert.False(C<CMTreeView>(reopened, "tvwGST2IIInwardSupply").Nodes[0].Checked);
        }

        [Fact]
        public void DocumentsIssuedFormsAreSavedAndComeBackTicked()
        {
            winfGSTSetup form = OpenForEdit("tbpgDocumentIssued");
            // Documents issued has no OK-save stage: ticking and saving writes the link and the
            // detail rows in one step.
            Tick(form, "tvwDocumentIssued");

            Assert.Contains("The record is saved.", Seen(form, "btnSaveDocumentIssued", UiDriver.Press("OK")));

            Assert.Equal("(11,1,5)", Rows("SELECT FormId, CategoryMasterId, SetupOption FROM GSTSetupApplicableForms"));
            // Two detail rows are expected, ordered by FormId, as FormId, CategoryMasterId,
            // TaxMasterId, GSTSetupOption: (0,0,11,27) and (11,1,0,27).
            Assert.Equal("(0,0,11,27) (11,1,0,27)", Rows("SELECT FormId, CategoryMasterId, TaxMasterId, GSTSetupOption FROM GSTSetupDetails ORDER BY FormId"));
            Assert.True(Ticked(Edit(Current(), "tbpgDocumentIssued"), "tvwDocumentIssued"));
        }

        [Fact]
        public void TaxMastersAndDocumentsIssuedFormsComeBackTickedStayOnSaveAndGoWhenUnticked()
        {
            // On the fresh database the two tax masters are expected to get ids 1 and 2, and
            // Delivery Note is a documents-issued form with neither GSTR flag.
            TestEnvironment.Sql("INSERT INTO TaxMaster (TransactionName) VALUES ('Deemed Export'), ('SEZ Purchase')");
            TestEnvironment.Sql("INSERT INTO FormSetup (FormId, MenuCaption, IsDocumentIssued) VALUES (31, 'Delivery Note', 1)");
            winfGSTSetup form = OpenForEdit("tbpgGST1");
            Click(form, "btnGst1OkSave");
            // The first GSTR-1 deemed-export node and, below, the second GSTR-2 one are ticked;
            // they are expected as tax masters 1 and 2.
            C<CMTreeView>(form, "tvwGst1OIDeemedExport").Nodes[0].Checked = true;
            Click(form, "btnGst1Save", UiDriver.Press("OK"));
            form = Edit(Current(), "tbpgGST2");
            Click(form, "btnGst2OKnSave");
            C<CMTreeView>(form, "tvwGST2IIDeemedExport").Nodes[1].Checked = true;
            Click(form, "btnGst2Save", UiDriver.Press("OK"));
            form = Edit(Current(), "tbpgDocumentIssued");
            // The first documents-issued node here is expected to be stored with 31 in
            // TaxMasterId.
            C<CMTreeView>(form, "tvwDocumentIssued").Nodes[0].Checked = true;
            Click(form, "btnSaveDocumentIssued", UiDriver.Press("OK"));
            // Each tab's save leaves the other tabs' choices in place, one detail each, as
            // GSTSetupOption, TaxMasterId, SetupOption: (10,1,1), (21,2,6) and (27,31,5).
            Assert.Equal("(10,1,1) (21,2,6) (27,31,5)", Rows("SELECT GSTSetupOption, TaxMasterId, SetupOption FROM GSTSetupDetails ORDER BY GSTSetupOption"));

            form = Edit(Current(), "tbpgDocumentIssued");
            Assert.True(C<CMTreeView>(form, "tvwDocumentIssued").Nodes[0].Checked);
            // Unticking the documents-issued node and saving must remove only that node's row.
            C<CMTreeView>(form, "tvwDocumentIssued").Nodes[0].Checked = false;
            Click(form, "btnSaveDocumentIssued", UiDriver.Press("OK"));
            form = Edit(Current(), "tbpgGST1");
            Click(form, "btnGst1OkSave");
            Assert.True(C<CMTreeView>(form, "tvwGst1OIDeemedExport").Nodes[0].Checked);
            // Unticked in a save that is refused, then ticked again, it stays.
            string size = C<CMTextBox>(form, "txtInvoiceNoFieldSize").Text;
            // Field size 17 is outside 0 to 16, so the save with the node unticked is refused with
            // a message answered OK.
            C<CMTreeView>(form, "tvwGst1OIDeemedExport").Nodes[0].Checked = false;
            C<CMTextBox>(form, "txtInvoiceNoFieldSize").Text = "17";
            Click(form, "btnGst1Save", UiDriver.Press("OK"));
            C<CMTextBox>(form, "txtInvoiceNoFieldSize").Text = size;
            C<CMTreeView>(form, "tvwGst1OIDeemedExport").Nodes[0].Checked = true;
            Click(form, "btnGst1Save", UiDriver.Press("OK"));
            form = Edit(Current(), "tbpgGST2");
            Click(form, "btnGst2OKnSave");
            // The GSTR-2 choice survives every save made on the other tabs.
            Assert.True(C<CMTreeView>(form, "tvwGST2IIDeemedExport").Nodes[1].Checked);
            Click(form, "btnGst2Save", UiDriver.Press("OK"));
            // Only the documents-issued row is gone.
            Assert.Equal("(10,1,1) (21,2,6)", Rows("SELECT GSTSetupOption, TaxMasterId, SetupOption FROM GSTSetupDetails ORDER BY GSTSetupOption"));
        }

        [Fact]
        public void ALinkTheSavedDetailsUseCannotBeUntickedWithoutTheMessage()
        {
            // A link row and a detail row that uses it, as if saved earlier; the ids assume the
            // fresh database numbering.
            TestEnvironment.Sql("INSERT INTO GSTSetupApplicableForms (GSTSetupId, FormId, CategoryMasterId, SetupOption) VALUES (1, 11, 1, 1)");
            TestEnvironment.Sql("INSERT INTO GSTSetupDetails (GSTSetupId, GSTSetupApplicableFormsId, FormId, CategoryMasterId, GSTSetupOption, SetupOption) VALUES (1, 1, 11, 1, 4, 1)");
            winfGSTSetup form = OpenForEdit("tbpgGST1");
            Assert.True(Ticked(form, "tvwGST1OutwardInvoice"));
            Tick(form, "tvwGST1OutwardInvoice", false);

            // The OK-save refuses to drop a link that a detail row uses and names the category and
            // form in its message. The link row stays and the form remains at the OK-save stage.
            string seen = Seen(form, "btnGst1OkSave", UiDriver.Press("OK"));

            Assert.Contains("It cannot be removed: Local Sales of form Sales Invoice as used in outward records.", seen);
            Assert.Equal("(11,1,1)", Rows("SELECT FormId, CategoryMasterId, SetupOption FROM GSTSetupApplicableForms"));
            Assert.True(C<CMButton>(form, "btnGst1OkSave").Visible);
        }

        [Fact]
        public void ResendOtpLogsEachCompanyAndBranchGstinAndSetsAsideItsPortalSession()
        {
            // The second company has an empty GSTIN, and the branch belongs to the first company.
            TestEnvironment.Sql("INSERT INTO CompanyMaster (CompanyName, GSTNo) VALUES ('Vella Traders', '27AAPFU0939F1ZV'), ('Vella Exports', '')");
            TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo) VALUES (1, 'Bangalore Branch', '29AAGCB7383J1Z4')");
            string folder = VellaNo.Global.CommonParams.PelnovelConfigurationPath;
            System.IO.Directory.CreateDirectory(folder);
            // A file named after the company GSTIN in the configuration folder, which Resend OTP
            // is expected to move aside.
            string session = System.IO.Path.Combine(folder, "27AAPFU0939F1ZV.dll");
            System.IO.File.WriteAllText(session, "session");
            string log = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt");
            // Deleting the log first means only the lines written by this click are counted.
            System.IO.File.Delete(log);
            // A live token for the branch GSTIN, which Resend OTP must clear.
            VellaNo.Global.SessionInformation.oAuthorizeTokenResponse = new VellaNo.Global.AuthorizeTokenResponse { gstin = "29AAGCB7383J1Z4", auth_token = "t", expiry = 360, IssuedAt = DateTime.Now };
            winfGSTSetup form = OpenFromMenu();

            Click(form, "btnResendOtp");

            // The token is cleared, and the session file is renamed with ".old" appended, its
            // content kept.
            Assert.Null(VellaNo.Global.SessionInformation.oAuthorizeTokenResponse);
            Assert.False(System.IO.File.Exists(session));
            Assert.Equal("session", System.IO.File.ReadAllText(session + ".old"));
            string[] lines = System.IO.File.ReadAllLines(log);
            // Exactly two lines are expected, the company GSTIN first and then the branch GSTIN;
            // the company with an empty GSTIN writes none.
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("GSTNo : ==== 27AAPFU0939F1ZV", lines[0]);
            Assert.EndsWith("GSTNo : ==== 29AAGCB7383J1Z4", lines[1]);
        }
        #endregion
    }
}
