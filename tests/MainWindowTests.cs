/*
 * Covers the login form and the MDI main window. A login sets the static
 * FrmLogInn.RBACEmployeeName and RBACRole, and the role decides which menus mdiMain_Load enables.
 * Each menu handler must open its form as an MDI child, and the vendor tools and the expired
 * credential report show their outcome. Menu items are read from non-public fields through
 * reflection, and handlers are called by name. The sptodb employee, rbac and department rows use
 * ids 700-799 and are deleted before each insert.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Soltator.CentralStation.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Reads a non-public instance field of mdiMain by its exact name. If the field is renamed,
        /// GetField returns null and the GetValue call throws NullReferenceException.
        /// </summary>
        static ToolStripMenuItem Menu(mdiMain main, string name)
        {
            return (ToolStripMenuItem)typeof(mdiMain).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(main);
        }

        /// <summary>
        /// Deleting before inserting keeps a row left by an earlier run from breaking the insert.
        /// The leaving date lies far ahead, so the user counts as current. The user holds roles 1
        /// and 2, and the refusal test removes role 2 to make the HRM attempt fail.
        /// </summary>
        static void AddUser()
        {
            Ui.Exec("DELETE FROM sptodb.rbac WHERE userid=700");
            Ui.Exec("DELETE FROM sptodb.employee WHERE employeeid=700");
            Ui.Exec("INSERT INTO sptodb.employee (employeeid, name, joiningdate, leavingdate, password) VALUES (700, 'Login User', '2010-01-01', '2099-01-01', 'pw700')");
            Ui.Exec("INSERT INTO sptodb.rbac (userid, roleid) VALUES (700, 1), (700, 2)");
        }

        /// <summary>
        /// The static RBAC fields are cleared first, so whatever the test reads afterwards was set
        /// by this login and not a previous one. The form is returned still open for the caller to
        /// close.
        /// </summary>
        static FrmLogInn LogIn(string id, string password, string role)
        {
            FrmLogInn.RBACEmployeeName = null;
            FrmLogInn.RBACRole = null;
            FrmLogInn login = Ui.Show(new FrmLogInn());
            Ui.Get<TextBox>(login, "txtUserId").Text = id;
            Ui.Get<TextBox>(login, "txtPassword").Text = password;
            Ui.Get<ComboBox>(login, "cmbRole").SelectedItem = role;
            Ui.Click(login, "btnLogin");
            return login;
        }

        [Fact]
        public void LoginSetsNameAndRoleThenOpensTheMainWindow()
        {
            AddUser();
            // Both roles are tried on the same user, who holds roles 1 and 2.
            foreach (string role in new string[] { "SA", "HRM" })
            {
                LogIn("700", "pw700", role);
                Assert.Equal("Login User", FrmLogInn.RBACEmployeeName);
                Assert.Equal(role, FrmLogInn.RBACRole);
                // The main window's own expiry check is what shows next.
                Assert.Contains(Ui.Messages, m => m.StartsWith("Application has outlived its utility"));
            }
        }

        [Fact]
        public void LoginRefusesWrongPasswordRoleOrId()
        {
            AddUser();
            Ui.Exec("DELETE FROM sptodb.rbac WHERE userid=700 AND roleid=2");
            // Each try fails on one thing: a wrong password, the role removed above, or an unknown
            // id with an empty password.
            string[][] tries = { new string[] { "700", "wrong", "SA" }, new string[] { "700", "pw700", "HRM" }, new string[] { "799", "", "SA" } };
            foreach (string[] t in tries)
            {
                FrmLogInn login = LogIn(t[0], t[1], t[2]);
                // All three give the same message, so the form does not say which part was wrong.
                // RBACRole stays null because LogIn cleared it.
                Assert.Equal(new string[] { "Invalid User Id, Password or Role." }, Ui.Messages.ToArray());
                Assert.Null(FrmLogInn.RBACRole);
                login.Close();
            }
            // A non-numeric id gets its own message, checked separately.
            LogIn("abc", "pw700", "SA").Close();
            Assert.Equal(new string[] { " Please Enter Valid User Id." }, Ui.Messages.ToArray());
        }

        [Fact]
        public void RoleSwitchesTheMenus()
        {
            foreach (string role in new string[] { "HRM", "SA" })
            {
                // The role is set on the static field directly, skipping the login form, and Load
                // is then called by name.
                FrmLogInn.RBACRole = role;
                mdiMain main = new mdiMain();
                Ui.Start();
                Ui.Call(main, "mdiMain_Load");
                // Detail and quick configuration are open to SA only; employee configuration and
                // the access report are open to both roles.
                Assert.Equal(role == "SA", Menu(main, "detailConfigurationToolStripMenuItem").Enabled);
                Assert.Equal(role == "SA", Menu(main, "quickConfigurationToolStripMenuItem").Enabled);
                Assert.True(Menu(main, "employeeConfigurationToolStripMenuItem").Enabled);
                Assert.True(Menu(main, "accessReportToolStripMenuItem").Enabled);
                main.Dispose();
            }
        }

        [Fact]
        public void EveryMenuItemOpensItsFormInsideTheMainWindow()
        {
            // Each pair is a handler name and the type name of the form it must open. frmEmployee
            // appears twice, once for each of two menu items.
            string[,] items = {
                { "controllerToolStripMenuItem_Click", "frmController" }, { "inputToolStripMenuItem_Click", "FrmInput" },
                { "outputToolStripMenuItem_Click", "frmOutput" }, { "doorReadersToolStripMenuItem_Click", "FrmDoor" },
                { "areaToolStripMenuItem_Click", "frmArea" }, { "holidayGroupToolStripMenuItem_Click", "frmHolidayGroup" },
                { "schedulesToolStripMenuItem_Click", "frmSchedule" }, { "employeeToolStripMenuItem_Click", "frmEmployee" },
                { "accessGroupToolStripMenuItem_Click", "frmAccessGroup" }, { "credentialToolStripMenuItem_Click", "FrmCredential" },
                { "quickConfigurationToolStripMenuItem_Click", "frmQuickConfiguration" },
                { "expiredCredentialReportToolStripMenuItem_Click", "frmExpiredCredentialReport" },
                { "accessReportToolStripMenuItem_Click", "frmAccessReport" }, { "regionToolStripMenuItem_Click", "FrmRegion" },
                { "employeeConfigurationToolStripMenuItem_Click", "frmEmployee" },
                { "generalConfigurationsToolStripMenuItem_Click", "frmGeneralConfiguration" } };
            mdiMain main = new mdiMain();
            Ui.Start();
            for (int i = 0; i < items.GetLength(0); i++)
            {
                Ui.Call(main, items[i, 0]);
                // The last entry of MdiChildren is taken as the form just opened. Closing it
                // before the next call keeps that true for the next pair.
                Form child = main.MdiChildren[main.MdiChildren.Length - 1];
                Assert.Equal(items[i, 1], child.GetType().Name);
                child.Close();
            }
            main.Dispose();
        }

        [Fact]
        public void VendorToolsReportTheirMissingProgram()
        {
            mdiMain main = new mdiMain();
            Ui.Start();
            Ui.Call(main, "discoveryGUIToolStripMenuItem1_Click");
            Ui.Call(main, "cardFormatToolToolStripMenuItem_Click");
            // FindAll tolerates other messages, but the two tools together must add exactly two
            // that end in the path hint.
            Assert.Equal(2, Ui.Messages.FindAll(m => m.EndsWith(". Check the path.")).Count);
            main.Dispose();
        }

        [Fact]
        public void ExpiredReportListsOnlyCredentialsWhoseHolderIsNoLongerValid()
        {
            // The leaving dates put 701 in the past (2002) and 702 in the future (2099). The grid
            // may hold other rows, so the test only requires 701 to be present and 702 to be
            // absent.
            Ui.Exec("DELETE FROM credential WHERE credentialid IN (701, 702)");
            Ui.Exec("DELETE FROM sptodb.employee WHERE employeeid IN (701, 702)");
            Ui.Exec("DELETE FROM sptodb.department WHERE departmentid=700");
            Ui.Exec("INSERT INTO sptodb.department (departmentid, name) VALUES (700, 'Stores')");
            Ui.Exec("INSERT INTO sptodb.employee (employeeid, name, departmentid, joiningdate, leavingdate) VALUES (701, 'Gone', 700, '2001-01-01', '2002-01-01'), (702, 'Here', 700, '2001-01-01', '2099-01-01')");
            Ui.Exec("INSERT INTO credential (credentialid, cardnumber, noofbits, cardsetid, credentialtypeid, employeeid, lastupdated) VALUES (701, '2BD', 26, 1, 2, 701, now()), (702, '2BE', 26, 1, 2, 702, now())");
            frmExpiredCredentialReport report = Ui.Show(new frmExpiredCredentialReport());
            DataGridView grid = Ui.Get<DataGridView>(report, "dgvExpiredCredentials");
            bool gone = false, here = false;
            foreach (DataGridViewRow row in grid.Rows)
            {
                gone |= row.Cells["credentialid"].Value.ToString() == "701";
                here |= row.Cells["credentialid"].Value.ToString() == "702";
            }
            Assert.True(gone);
            Assert.False(here);
            report.Close();
        }
    }
}
