/*
 * Drives the employee, all-credentials and access report forms end to end against the database.
 * The constructor seeds one department, employee, access group, area and assigned card. Each test
 * adds its own rows, clicks buttons by control name, and checks both the grids and the stored
 * rows. Dispose closes every open form and deletes all rows in the 900 to 999 ranges. Exported
 * sheets are found by capturing console output, and the employee import reads back the same
 * template file that an export writes.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Soltator.CentralStation.Tests
{
    /// <summary>
    /// Employees (frmEmployee), All Credentials (FrmCredential) and the access report (frmAccessReport).
    /// Test rows use ids 900-999: employees, credentials, department, access group, area, door, reader,
    /// messages. Credential ids follow from the card numbers: 32 bits "00000384" = 900; 26 bits
    /// "0200070C" = 902 (0x0100_0386 less 2^24); 35 bits "000000070E" = 903.
    /// </summary>
    public class EmployeeCredentialReportTests : IDisposable
    {
        /// <summary>
        /// Shared by every export and import test in the user's Personal folder, so each of those
        /// tests writes or deletes it before reading it.
        /// </summary>
        static readonly string Template = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SoltatorEmployee.xls");

        /// <summary>
        /// Clean runs first so rows left by a run that stopped early cannot clash with the inserts.
        /// The department goes in before the employee that names it. The employee id goes into both
        /// sptodb.employee and the local employee table.
        /// </summary>
        public EmployeeCredentialReportTests()
        {
            Clean();
            Ui.Exec("INSERT INTO sptodb.department (departmentid, name) VALUES (900, 'I9 Dept')");
            Ui.Exec("INSERT INTO sptodb.employee (employeeid, name, employeecode, departmentid, joiningdate, leavingdate) VALUES (900, 'I9 Ann', 'E900', 900, '2010-01-01', '2020-12-31')");
            Ui.Exec("INSERT INTO employee VALUES (900)");
            Ui.Exec("INSERT INTO accessgroup VALUES (900, 'I9 Group', NOW())");
            Ui.Exec("INSERT INTO area (areaid, name) VALUES (900, 'I9 Area')");
            // Card 900 is assigned to employee 900, so every test starts with one assigned
            // credential.
            Card(900, "00000384", 32, 900);
        }

        public void Dispose()
        {
            // The forms are copied into a list first, because closing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in new System.Collections.Generic.List<Form>(OpenForms())) f.Close();
            Clean();
        }

        /// <summary>
        /// Application.OpenForms is a non-generic collection, and this iterator gives it a typed
        /// sequence for the List constructor.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>
        /// Deletes run from dependent rows to the rows they point at: message cards before
        /// messages, door links before doors, credential and link rows before groups, areas and
        /// employees, employees before the department. The credential delete also catches cards
        /// tied to any test employee whatever their own id.
        /// </summary>
        static void Clean()
        {
            Ui.Exec("DELETE FROM messagecard WHERE messageid BETWEEN 900 AND 999");
            Ui.Exec("DELETE FROM message WHERE messageid BETWEEN 900 AND 999");
            Ui.Exec("DELETE FROM reader WHERE readerid = 900");
            Ui.Exec("DELETE FROM areadoor WHERE doorid = 900");
            Ui.Exec("DELETE FROM door WHERE doorid = 900");
            Ui.Exec("DELETE FROM credential WHERE credentialid BETWEEN 900 AND 999 OR employeeid BETWEEN 900 AND 999");
            Ui.Exec("DELETE FROM accessgroupemployee WHERE employeeid BETWEEN 900 AND 999 OR accessgroupid = 900");
            Ui.Exec("DELETE FROM employeearea WHERE employeeid BETWEEN 900 AND 999 OR areaid = 900");
            Ui.Exec("DELETE FROM accessgroup WHERE accessgroupid = 900");
            Ui.Exec("DELETE FROM area WHERE areaid = 900");
            Ui.Exec("DELETE FROM employee WHERE employeeid BETWEEN 900 AND 999");
            Ui.Exec("DELETE FROM sptodb.employee WHERE employeeid BETWEEN 900 AND 999");
            Ui.Exec("DELETE FROM sptodb.department WHERE departmentid = 900");
        }

        /// <summary>
        /// Employee 0 marks a card as unassigned. Those are the cards the employee form lists as
        /// unassigned and the all-credentials view hides by default.
        /// </summary>
        static void Card(int id, string number, int bits, int employeeId)
        {
            Ui.Exec("INSERT INTO credential (credentialid, cardnumber, noofbits, cardsetid, credentialtypeid, employeeid, lastupdated) VALUES ("
                + id + ", '" + number + "', " + bits + ", 1, 2, " + employeeId + ", NOW())");
        }

        /// <summary>
        /// COUNT(*) comes back as whatever numeric type the driver gives, so it is widened to long
        /// for the 0L and 1L comparisons.
        /// </summary>
        static long Count(string sql)
        {
            return Convert.ToInt64(Ui.Scalar(sql));
        }

        /// <summary>
        /// Cells are compared as strings, so integer ids match their text form. An empty grid
        /// returns false.
        /// </summary>
        static bool Has(DataGridView grid, string column, string value)
        {
            foreach (DataGridViewRow row in grid.Rows)
                if (Convert.ToString(row.Cells[column].Value) == value) return true;
            return false;
        }

        /// <summary>
        /// Column 0 is the tick column. Every matching row is set, and tick is an object because
        /// some grids take "true"/"false" strings and others take 1.
        /// </summary>
        static void Tick(DataGridView grid, string column, string value, object tick)
        {
            foreach (DataGridViewRow row in grid.Rows)
                if (Convert.ToString(row.Cells[column].Value) == value) row.Cells[0].Value = tick;
        }

        /// <summary>Runs a job that shows a sheet through the Excel stand-in and returns that sheet's text.</summary>
        static string Shown(ThreadStart job)
        {
            // Console output is redirected only while the job runs, and the finally block restores
            // it even when the job throws.
            TextWriter old = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try { job(); }
            finally { Console.SetOut(old); }
            string prefix = "Excel stand-in: sheet shown in ";
            string text = output.ToString();
            // The last occurrence is used, so if several sheets are shown the final one is read.
            int at = text.LastIndexOf(prefix);
            Assert.True(at >= 0, "no sheet shown; messages: " + string.Join(" | ", Ui.Messages.ToArray()));
            // The file path is the rest of that line, up to the first CR or LF. For example,
            // prefix + "sheet.xls\r\n..." reads sheet.xls.
            return File.ReadAllText(text.Substring(at + prefix.Length).Split('\r', '\n')[0]);
        }

        static frmEmployee OpenEmployee(int employeeId)
        {
            frmEmployee f = Ui.Show(new frmEmployee());
            // Selecting the row is what loads that employee into the text boxes and the
            // credential, group and area grids.
            Ui.Select(Ui.Get<DataGridView>(f, "dgvEmployeeList"), "EmployeeId", employeeId.ToString());
            return f;
        }

        /// <summary>New credential, the unassigned card picked and sent to the text boxes.</summary>
        static void NewCredentialFromCard(frmEmployee f, string cardNumber)
        {
            // The order matters: New clears the credential fields, picking a row marks the card,
            // and Send2Text copies it into the text boxes for the add.
            Ui.Click(f, "btnCredentialNew");
            Ui.Select(Ui.Get<DataGridView>(f, "dgvUnassignedCredentials"), "cardnumber", cardNumber);
            Ui.Click(f, "btnSend2Text");
        }

        // ---------- frmEmployee ----------

        [Fact]
        public void BrowseShowsTheEmployeeWithCredentialsAccessGroupsAndVisitorAreas()
        {
            // The links are inserted before the form opens, because the grids are filled when the
            // employee row is selected.
            Ui.Exec("INSERT INTO accessgroupemployee VALUES (900, 900)");
            Ui.Exec("INSERT INTO employeearea VALUES (900, 900)");
            frmEmployee f = OpenEmployee(900);
            Assert.Equal("I9 Ann", Ui.Get<TextBox>(f, "txtName").Text);
            Assert.Equal("E900", Ui.Get<TextBox>(f, "txtEmployeeCode").Text);
            Assert.Equal("I9 Dept", Ui.Get<ComboBox>(f, "cmbDepartment").Text);
            Assert.True(Has(Ui.Get<DataGridView>(f, "dgvCredentialList"), "cardnumber", "00000384"));
            Assert.True(Has(Ui.Get<DataGridView>(f, "dgvEmployeeAcessGroup"), "Name", "I9 Group"));
            Assert.True(Has(Ui.Get<DataGridView>(f, "dgvEmployeeArea"), "AreaName", "I9 Area"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void AddEmployee()
        {
            frmEmployee f = Ui.Show(new frmEmployee());
            Ui.Click(f, "btnEmployeeNew");
            Ui.Get<TextBox>(f, "txtEmployeeId").Text = "901";
            Ui.Get<TextBox>(f, "txtName").Text = "I9 Ben";
            ComboBox dept = Ui.Get<ComboBox>(f, "cmbDepartment");
            dept.SelectedIndex = dept.FindStringExact("I9 Dept");
            Ui.Get<DateTimePicker>(f, "dtpJoingDate").Value = new DateTime(2010, 3, 1);
            Ui.Get<DateTimePicker>(f, "dtpLeavingDate").Value = new DateTime(2020, 3, 1);
            // With no code typed, the stored employeecode falls back to the id, '901'. Picker
            // dates are stored as yyyy-mm-dd.
            Ui.Click(f, "btnEmoloyeeAdd");
            Assert.Empty(Ui.Messages);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM sptodb.employee WHERE employeeid=901 AND name='I9 Ben' AND departmentid=900"
                + " AND employeecode='901' AND joiningdate='2010-03-01' AND leavingdate='2020-03-01'"));
            Assert.True(Has(Ui.Get<DataGridView>(f, "dgvEmployeeList"), "EmployeeId", "901"));
        }

        [Fact]
        public void AddCredentialsOf26And32And35BitsFromUnassignedCards()
        {
            Card(901, "00000385", 32, 0);
            Card(902, "0200070C", 26, 0);
            // By the card-number rule in the class summary, these get ids 901, 902 and 903 with
            // 32, 26 and 35 bits.
            Card(903, "000000070E", 35, 0);
            frmEmployee f = OpenEmployee(900);
            foreach (string card in new string[] { "00000385", "0200070C", "000000070E" })
            {
                NewCredentialFromCard(f, card);
                Ui.Click(f, "btnSetDefaultValues");
                Ui.Click(f, "btnCredentialAdd");
            }
            Assert.Empty(Ui.Messages);
            Assert.Equal(3L, Count("SELECT COUNT(*) FROM credential WHERE employeeid=900 AND credentialid IN (901,902,903)"));
            // Card 900 from the constructor plus the three just added.
            Assert.Equal(4, Ui.Get<DataGridView>(f, "dgvCredentialList").Rows.Count);
        }

        [Fact]
        public void AddCredentialWithATypedCardNumber()
        {
            Card(904, "00000388", 32, 0);
            frmEmployee f = OpenEmployee(900);
            NewCredentialFromCard(f, "00000388");
            // The typed number replaces the picked one. The credential id then follows from it as
            // a 32-bit card: hex 3A0 is 928, so card 904 stays unassigned.
            Ui.Get<TextBox>(f, "txtCredentialCardNo").Text = "000003A0";
            Ui.Click(f, "btnSetDefaultValues");
            Ui.Click(f, "btnCredentialAdd");
            Assert.Empty(Ui.Messages);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM credential WHERE credentialid=928 AND cardnumber='000003A0' AND noofbits=32 AND employeeid=900"));
        }

        [Fact]
        public void EditAndSaveCredential()
        {
            frmEmployee f = OpenEmployee(900);
            Ui.Select(Ui.Get<DataGridView>(f, "dgvCredentialList"), "credentialid", "900");
            Assert.Equal("00000384", Ui.Get<TextBox>(f, "txtCredentialCardNo").Text);
            Ui.Click(f, "btnCredentialEdit");
            Ui.Get<TextBox>(f, "txtCredentialPin").Text = "4321";
            Ui.Get<CheckBox>(f, "cbCredentialPassbackExempt").Checked = true;
            Ui.Click(f, "btnCredentialSave");
            Assert.Empty(Ui.Messages);
            // pin and passbackexempt come from the edited controls, and employeeid must be
            // unchanged.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM credential WHERE credentialid=900 AND pin=4321 AND passbackexempt=1 AND employeeid=900"));
        }

        [Fact]
        public void CredentialsWithNoCardFormatGetCardSetZero()
        {
            Card(904, "00000388", 32, 0);
            frmEmployee f = OpenEmployee(900);
            NewCredentialFromCard(f, "00000388");
            Ui.Click(f, "btnSetDefaultValues");
            Ui.Click(f, "btnCredentialAdd");
            // Card 900 was seeded with cardset 1, so re-saving it shows that a plain save also
            // writes cardset 0, like the new card 904.
            Ui.Select(Ui.Get<DataGridView>(f, "dgvCredentialList"), "credentialid", "900");
            Ui.Click(f, "btnCredentialEdit");
            Ui.Click(f, "btnCredentialSave");
            Assert.Empty(Ui.Messages);
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM credential WHERE credentialid IN (900, 904) AND employeeid=900 AND cardsetid=0"));
        }

        [Fact]
        public void DeleteCredentialUnassignsIt()
        {
            Card(906, "0000038A", 32, 900);
            frmEmployee f = OpenEmployee(900);
            Ui.Select(Ui.Get<DataGridView>(f, "dgvCredentialList"), "credentialid", "906");
            Ui.Click(f, "btnDelete");
            Assert.Empty(Ui.Messages);
            // The credential row is kept, with employeeid reset to 0, and the grids move it from
            // assigned to unassigned.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM credential WHERE credentialid=906 AND employeeid=0"));
            Assert.False(Has(Ui.Get<DataGridView>(f, "dgvCredentialList"), "credentialid", "906"));
            Assert.True(Has(Ui.Get<DataGridView>(f, "dgvUnassignedCredentials"), "credentialid", "906"));
        }

        [Fact]
        public void ClearUnknownCards()
        {
            Card(905, "00000389", 32, 0);
            frmEmployee f = OpenEmployee(900);
            Assert.True(Has(Ui.Get<DataGridView>(f, "dgvUnassignedCredentials"), "credentialid", "905"));
            Ui.Click(f, "btnClearUnknownCards");
            // Only unassigned cards go: 905 is deleted while the assigned card 900 survives.
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM credential WHERE credentialid=905"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM credential WHERE credentialid=900"));
            Assert.False(Has(Ui.Get<DataGridView>(f, "dgvUnassignedCredentials"), "credentialid", "905"));
        }

        [Fact]
        public void EditAndSaveAccessGroupsAndVisitorAreas()
        {
            frmEmployee f = OpenEmployee(900);
            Ui.Click(f, "btnAccessGroupEdit");
            // Ticks go in between Edit and Save; without Edit the save below would have nothing to
            // store.
            Tick(Ui.Get<DataGridView>(f, "dgvEmployeeAcessGroup"), "accessgroupid", "900", "true");
            Ui.Click(f, "btnAccessGroupSave");
            Ui.Click(f, "btnEmployeeAreaEdit");
            Tick(Ui.Get<DataGridView>(f, "dgvEmployeeArea"), "AreaId", "900", "true");
            Ui.Click(f, "btnEmployeeAreaSave");
            Assert.Empty(Ui.Messages);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM accessgroupemployee WHERE employeeid=900 AND accessgroupid=900"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM employeearea WHERE employeeid=900 AND areaid=900"));
            Assert.True(Has(Ui.Get<DataGridView>(f, "dgvEmployeeAcessGroup"), "Name", "I9 Group"));
            Assert.True(Has(Ui.Get<DataGridView>(f, "dgvEmployeeArea"), "AreaName", "I9 Area"));

            // Unticking saves an empty list.
            Ui.Click(f, "btnAccessGroupEdit");
            // The only ticked group is cleared, so the save must delete the link rather than keep
            // it.
            Tick(Ui.Get<DataGridView>(f, "dgvEmployeeAcessGroup"), "accessgroupid", "900", "false");
            Ui.Click(f, "btnAccessGroupSave");
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM accessgroupemployee WHERE employeeid=900"));
        }

        [Fact]
        public void ExportEmployeeTemplate()
        {
            // Deleting the file first proves the export below wrote it.
            File.Delete(Template);
            frmEmployee f = Ui.Show(new frmEmployee());
            Ui.Click(f, "btnEmployeeNew");
            string shown = Shown(delegate { Ui.Click(f, "btnCreateExcelSheet"); });
            string saved = File.ReadAllText(Template);
            Assert.StartsWith("EmployeeId\tEmployree Name\tDepartment\tEmployee Code\tJoining Date\tValid Upto\r\n", saved);
            Assert.Contains("\r\n900\tI9 Ann\tI9 Dept\tE900\t", saved);
            // One line per grid row plus the header. RemoveEmptyEntries drops the empty piece
            // after the final CRLF.
            Assert.Equal(Ui.Get<DataGridView>(f, "dgvEmployeeList").Rows.Count + 1, saved.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Length);
            // The sheet shown to the user is the same file that was saved.
            Assert.Equal(saved, shown);
        }

        [Fact]
        public void ImportNewEmployeesFromTheTemplateMarksBadRowsNotAdded()
        {
            frmEmployee export = Ui.Show(new frmEmployee());
            Ui.Click(export, "btnEmployeeNew");
            // The export writes the template the import reads, and closing the form keeps the
            // import on a fresh window.
            Shown(delegate { Ui.Click(export, "btnCreateExcelSheet"); });
            export.Close();
            // The user types new rows below the existing ones and saves the sheet.
            File.AppendAllText(Template,
                "902\tI9 Cara\tI9 Dept\tE902\t2010/02/03\t2020/04/05\r\n"
                + "9x2\tI9 Bad\tI9 Dept\t\t2010/02/03\t2020/04/05\r\n"
                + "903\tI9 Dan\tI9 Dept\t\t2011/01/01\t2021/01/01\r\n");

            // A new form: the import works without an export in the same window.
            frmEmployee f = Ui.Show(new frmEmployee());
            Ui.Click(f, "btnEmployeeNew");
            // The import shows a sheet with a status column added to each row, and that text is
            // what the asserts below search.
            string shown = Shown(delegate { Ui.Click(f, "AddExcelSheet"); });
            Assert.Empty(Ui.Messages);
            // The slash dates 2010/02/03 and 2020/04/05 are stored as 2010-02-03 and 2020-04-05.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM sptodb.employee WHERE employeeid=902 AND name='I9 Cara' AND departmentid=900 AND employeecode='E902' AND joiningdate='2010-02-03' AND leavingdate='2020-04-05'"));
            // Employee 903 had no code in the sheet, so it gets its id as its code.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM sptodb.employee WHERE employeeid=903 AND employeecode='903'"));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM sptodb.employee WHERE name='I9 Bad'"));
            // The non-integer id 9x2 is refused, and its row is marked Not added instead of
            // stopping the import.
            Assert.Contains("9x2\tI9 Bad\tI9 Dept\t\t2010/02/03\t2020/04/05\tNot added", shown);
            Assert.Contains("\tEnter Valid EmployeeId.It should be Integer value.", shown);
            Assert.Contains("\tException occured: ", shown);
            // The template itself is rewritten, and the accepted row gains an empty status column.
            Assert.Contains("902\tI9 Cara\tI9 Dept\tE902\t2010/02/03\t2020/04/05\t\r\n", File.ReadAllText(Template));
            Assert.True(Has(Ui.Get<DataGridView>(f, "dgvEmployeeList"), "EmployeeId", "903"));
        }

        [Fact]
        public void ImportKeepsDatesUpTo2036()
        {
            frmEmployee export = Ui.Show(new frmEmployee());
            Ui.Click(export, "btnEmployeeNew");
            Shown(delegate { Ui.Click(export, "btnCreateExcelSheet"); });
            export.Close();
            File.AppendAllText(Template, "904\tI9 Eve\tI9 Dept\tE904\t2030/01/02\t2036/06/30\r\n");
            frmEmployee f = Ui.Show(new frmEmployee());
            Ui.Click(f, "btnEmployeeNew");
            Shown(delegate { Ui.Click(f, "AddExcelSheet"); });
            // Both dates must be stored exactly as typed for years as late as 2036.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM sptodb.employee WHERE employeeid=904 AND joiningdate='2030-01-02' AND leavingdate='2036-06-30'"));
        }

        [Fact]
        public void BadCardNumbersAndBitCountsAreRefused()
        {
            Card(904, "00000388", 32, 0);
            frmEmployee f = OpenEmployee(900);
            NewCredentialFromCard(f, "00000388");
            Ui.Click(f, "btnSetDefaultValues");
            TextBox card = Ui.Get<TextBox>(f, "txtCredentialCardNo");
            // Each attempt below has exactly one fault, so Ui.Messages must hold one message per
            // attempt, in order.
            card.Text = "";
            Ui.Click(f, "btnCredentialAdd");
            card.Text = "GHIJKLMN";
            Ui.Click(f, "btnCredentialAdd");
            // A quote in the card number gets its own message, separate from the hex check.
            card.Text = "0000'388";
            Ui.Click(f, "btnCredentialAdd");
            card.Text = "00000388";
            // The card number is valid again, so only the bit count, 30, is wrong: it is not 26,
            // 32 or 35.
            Ui.Get<TextBox>(f, "txtNoOfBits").Text = "30";
            Ui.Click(f, "btnCredentialAdd");
            Assert.Equal(new string[] {
                "Card Number Is Manadatory field.It should not be blank.",
                "Please check Card No. A hexadecimal string was expected.",
                "Please check the Card Number you have entered. It contains invalid text.",
                "System expected No of bits to be either 26 or 32 or 35. Please enter either of these." }, Ui.Messages.ToArray());
            // After four refusals card 904 must still be unassigned.
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM credential WHERE credentialid=904 AND employeeid<>0"));
        }

        // ---------- FrmCredential (All Credentials) ----------

        [Fact]
        public void AllCredentialsListsAssignedAndUnassignedAndShowsOne()
        {
            Card(904, "00000388", 32, 0);
            FrmCredential f = Ui.Show(new FrmCredential());
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvCredentialList");
            // The default view lists assigned cards only, so unassigned card 904 is absent.
            Assert.False(Has(grid, "credentialid", "904"));
            Ui.Select(grid, "credentialid", "900");
            Assert.Equal("00000384", Ui.Get<TextBox>(f, "txtCredentialCardNo").Text);
            Assert.Equal("I9 Ann", Ui.Get<TextBox>(f, "txtName").Text);
            // Selecting a credential fills the employee fields, including the department id 900.
            Assert.Equal("900", Ui.Get<TextBox>(f, "txtDepartmentId").Text);
            Assert.Equal("I9 Dept", Convert.ToString(grid.CurrentRow.Cells["department"].Value));

            Ui.Get<RadioButton>(f, "rbUnAssigned").Checked = true;
            // DoEvents lets the radio button's change event reload the grid before it is read.
            Application.DoEvents();
            Assert.False(Has(grid, "credentialid", "900"));
            Ui.Select(grid, "credentialid", "904");
            Assert.Equal("00000388", Ui.Get<TextBox>(f, "txtCredentialCardNo").Text);
            // An unassigned card has no employee, so the employee group is hidden.
            Assert.False(Ui.Get<GroupBox>(f, "groupEmployee").Visible);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void AllCredentialsExport()
        {
            FrmCredential f = Ui.Show(new FrmCredential());
            string sheet = Shown(delegate { Ui.Click(f, "btnExport2Exel"); });
            // The sheet's columns follow the grid's columns, starting with credentialid.
            Assert.StartsWith("credentialid\temployeeid\tname\tdepartment\tlastupdated\tcardnumber\t", sheet);
            Assert.Contains("\r\n900\t900\tI9 Ann\tI9 Dept\t", sheet);
            // One line per grid row plus the header, as in the employee export.
            Assert.Equal(Ui.Get<DataGridView>(f, "dgvCredentialList").Rows.Count + 1, sheet.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        // ---------- frmAccessReport ----------

        /// <summary>
        /// Door 900 (reader 900 on controller 900, interface 900, left side, door side In) in area 900,
        /// and card messages on 2010-06-15 as the polling writes them.
        /// </summary>
        static void Messages()
        {
            // The door, its area link and its reader are what join a message to a door name and an
            // area name.
            Ui.Exec("INSERT INTO door (doorid, name) VALUES (900, 'I9 Door')");
            Ui.Exec("INSERT INTO areadoor (areaid, doorid, doorinout, doorno) VALUES (900, 900, 'In', 900)");
            Ui.Exec("INSERT INTO reader (readerid, controllerid, readerinterfaceid, doorid, doorside, readerside) VALUES (900, 900, 900, 900, 'In', 'Left')");
            Message(900, 20, "2010-06-15 08:00:00", 900, 900);   // granted
            Message(901, 24, "2010-06-15 09:30:00", 900, 900);   // denied, door schedule
            Message(902, 22, "2010-06-15 10:00:00", 905, 0);     // unknown card (task 1)
            Message(903, 20, "2010-06-20 08:00:00", 900, 900);   // outside a daily period
        }

        static void Message(int id, int eventCode, string time, int credentialId, int employeeId)
        {
            // Event 22 (unknown card) is written with task code 1, and every other event with task
            // code 2.
            int task = eventCode == 22 ? 1 : 2;
            Ui.Exec("INSERT INTO message (messageid, cmessageid, messagetypeid, classcode, taskcode, eventcode, priority, messagetime, macaddress, message) VALUES ("
                + id + ", " + id + ", 1, 0, " + task + ", " + eventCode + ", 0, '" + time + "', '00:06:8E:00:09:00', 'test')");
            // Each message gets a card row naming reader 900's side Left, which matches the reader
            // row above, plus the credential and the employee (0 for the unknown card).
            Ui.Exec("INSERT INTO messagecard VALUES (" + id + ", " + id + ", 900, 900, 'Left', " + credentialId + ", " + employeeId + ")");
        }

        static frmAccessReport OpenReport(string kind)
        {
            frmAccessReport f = Ui.Show(new frmAccessReport());
            // Daily from 15 June with area 900 and employee 900 ticked. The kind checkbox is set
            // last, and DoEvents lets its handlers run.
            Ui.Get<DateTimePicker>(f, "dtpFromDate").Value = new DateTime(2010, 6, 15);
            Ui.Get<RadioButton>(f, "rbDaily").Checked = true;
            CheckedListBox areas = Ui.Get<CheckedListBox>(f, "clistboxArea");
            areas.SetItemChecked(areas.Items.IndexOf("I9 Area"), true);
            Ui.Get<CheckBox>(f, "chkEmployee").Checked = true;
            Tick(Ui.Get<DataGridView>(f, "dgvFilterEmployee"), "employeeid", "900", 1);
            Ui.Get<CheckBox>(f, kind).Checked = true;
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void AccessGrantedAndDeniedReports()
        {
            Messages();
            frmAccessReport f = OpenReport("chbAccessGranted");
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvAccessReport");
            Ui.Click(f, "btnFilter");
            Assert.Empty(Ui.Messages);
            // Daily on the 15th with granted only: message 900 is the single match.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("I9 Ann", grid.Rows[0].Cells["EmployeeName"].Value);
            Assert.Equal("I9 Door", grid.Rows[0].Cells["DoorName"].Value);
            Assert.Equal("I9 Area", grid.Rows[0].Cells["AreaName"].Value);
            Assert.Equal("20", Convert.ToString(grid.Rows[0].Cells["eventcode"].Value));

            Ui.Get<CheckBox>(f, "chbAccessGranted").Checked = false;
            Ui.Get<CheckBox>(f, "chbAccessDenied").Checked = true;
            Ui.Click(f, "btnFilter");
            // Denied only, on the same day: message 901, event 24.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("24", Convert.ToString(grid.Rows[0].Cells["eventcode"].Value));

            // Weekly from the same day takes in the granted message of the 20th too.
            Ui.Get<CheckBox>(f, "chbAccessGranted").Checked = true;
            Ui.Get<RadioButton>(f, "rbWeekly").Checked = true;
            Ui.Click(f, "btnFilter");
            // Weekly from the 15th with granted and denied ticked: 900, 901 and 903 of the 20th.
            // Unknown card 902 is left out because its kind is not ticked.
            Assert.Equal(3, grid.Rows.Count);

            // Upto Date lets the user set To: the 15th to the 19th leaves the 20th out.
            Ui.Get<RadioButton>(f, "rbUptodate").Checked = true;
            Ui.Get<DateTimePicker>(f, "dtpTodate").Value = new DateTime(2010, 6, 19);
            Ui.Click(f, "btnFilter");
            // From the 15th to the 19th: 900 and 901 remain.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void UnknownCardAndWhoIsWhereReports()
        {
            Messages();
            frmAccessReport f = OpenReport("chbUnknownCard");
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvAccessReport");
            Ui.Click(f, "btnFilter");
            Assert.Equal(1, grid.Rows.Count);
            // The unknown card's row shows credential 905 and still finds its door through reader
            // 900.
            Assert.Equal("905", Convert.ToString(grid.Rows[0].Cells["CredentialId"].Value));
            Assert.Equal("I9 Door", grid.Rows[0].Cells["DoorName"].Value);

            Ui.Get<CheckBox>(f, "chkWhoIsWhere").Checked = true;
            Ui.Click(f, "btnFilter");
            Assert.Empty(Ui.Messages);
            // Who-is-where gives one row for employee 900, in area 900, from its granted event.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("I9 Ann", grid.Rows[0].Cells["Employee"].Value);
            Assert.Equal("I9 Area", grid.Rows[0].Cells["Area"].Value);
            Assert.Equal("Access Granted", grid.Rows[0].Cells["EventType"].Value);
        }

        [Fact]
        public void AccessReportExport()
        {
            Messages();
            frmAccessReport f = OpenReport("chbAccessGranted");
            Ui.Click(f, "btnFilter");
            string sheet = Shown(delegate { Ui.Click(f, "btnExport2Exel"); });
            Assert.StartsWith("CredentialId\tEmployeeId\tEmployeeName\tDepartment\tDoorName\tDoorside\tAreaName\tTransactionDate\tTransactionTime\teventcode\ttaskcode", sheet);
            // Row of message 900: credential and employee 900, then department, door, door side In
            // and area.
            Assert.Contains("\r\n900\t900\tI9 Ann\tI9 Dept\tI9 Door\tIn\tI9 Area\t", sheet);
        }

        [Fact]
        public void ReportRulesNoKindAndNoData()
        {
            Messages();
            frmAccessReport f = Ui.Show(new frmAccessReport());
            // With no report kind ticked, the filter is refused with the first message.
            Ui.Click(f, "btnFilter");
            // 1 January 2009 is a day with no messages, so the filter that follows finds no data.
            Ui.Get<DateTimePicker>(f, "dtpFromDate").Value = new DateTime(2009, 1, 1);
            Ui.Get<RadioButton>(f, "rbDaily").Checked = true;
            Ui.Get<CheckBox>(f, "chbUnknownCard").Checked = true;
            Ui.Click(f, "btnFilter");
            Assert.Equal(new string[] { "Please select Type of Access to show reports.", "No data to display." }, Ui.Messages.ToArray());
        }
    }
}
