/*
 * Hosts the configurator's main MDI window. Menu handlers either open a fresh child form inside
 * this container or start an external tool as a separate process from a fixed path under Program
 * Files. On load the status bar is filled from compiled-in build constants, today's date and the
 * user name and role held statically on FrmLogInn, and that role then enables or disables groups
 * of menu items. Closing this window ends the whole application.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    public partial class mdiMain : Form
    {
        /// <summary>
        /// Native Win32 error codes that the two tool launchers compare against
        /// Win32Exception.NativeErrorCode to choose their message.
        /// </summary>
        private const int ERROR_FILE_NOT_FOUND = 2;
        private const int ERROR_ACCESS_DENIED = 5;

        public mdiMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every form-opening handler follows this pattern. Each click creates a new instance, so
        /// repeated clicks give duplicate windows. MdiParent is set before Show so the form opens
        /// inside this container rather than as a top-level window, and Focus brings it in front of
        /// the other children.
        /// </summary>
        private void controllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmController = new frmController();
            frmController.MdiParent = this;
            frmController.Show();
            frmController.Focus();
        }

        private void inputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmInput = new FrmInput();
            frmInput.MdiParent = this;
            frmInput.Show();
            frmInput.Focus();
        }

        private void outputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmOutput = new frmOutput();
            frmOutput.MdiParent = this;
            frmOutput.Show();
            frmOutput.Focus();
        }

        private void doorReadersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmDoor = new FrmDoor();
            frmDoor.MdiParent = this;
            frmDoor.Show();
            frmDoor.Focus();
        }

        private void areaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmArea = new frmArea();
            frmArea.MdiParent = this;
            frmArea.Show();
            frmArea.Focus();
        }

        private void holidayGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmHolidayGroup = new frmHolidayGroup();
            frmHolidayGroup.MdiParent = this;
            frmHolidayGroup.Show();
            frmHolidayGroup.Focus();
        }

        private void schedulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmSchedule = new frmSchedule();
            frmSchedule.MdiParent = this;
            frmSchedule.Show();
            frmSchedule.Focus();
        }

        /// <summary>
        /// Opens the same frmEmployee as employeeConfigurationToolStripMenuItem_Click. This entry
        /// sits under Detail Configuration, which the HRM role disables, so HRM users reach the
        /// form only through the other entry.
        /// </summary>
        private void employeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmEmployee = new frmEmployee();
            frmEmployee.MdiParent = this;
            frmEmployee.Show();
            frmEmployee.Focus();
        }

        private void accessGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmAccessGroup = new frmAccessGroup();
            frmAccessGroup.MdiParent = this;
            frmAccessGroup.Show();
            frmAccessGroup.Focus();
        }

        /// <summary>
        /// Wired to the All Credentials item, not to the Credential parent, which only holds the
        /// submenu.
        /// </summary>
        private void credentialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmCredential = new FrmCredential();
            frmCredential.MdiParent = this;
            frmCredential.Show();
            frmCredential.Focus();
        }

        /// <summary>
        /// Runs once, when the form first loads. Everything set here is a snapshot and is not
        /// refreshed later.
        /// </summary>
        private void mdiMain_Load(object sender, EventArgs e)
        {

            // The version and build strings are constants, not read from the assembly, so the
            // status bar changes only when these literals are edited.
            const string v_software_version = "9.07.01";
            const string v_build_date = "10.05.10";

            lblVersion.Text = "Build: " + v_build_date + ", Version: " + v_software_version;
            // Uses the current culture's short date format. The label is set once and does not
            // change while the window stays open.
            lblDate.Text = DateTime.Today.ToShortDateString();

            // Reads the static name and role from FrmLogInn at load time, so a later change to
            // those values does not update the labels.
            lblUser.Text = "Current User: " + FrmLogInn.RBACEmployeeName;
            lblRole.Text = "Role: " + FrmLogInn.RBACRole;

            //Lazy Check.
            if (DateTime.Today.Year >= 2011)
            {
                if (DateTime.Today.Month > 1)
                {
                    MessageBox.Show("Application has outlived its utility.\nPlease contact support@vendor.example for more information.");
                    Application.Exit();
                }
            }

            // Roles are compared with ordinal, case-sensitive ==, so a value such as "hrm" matches
            // neither branch. Any role other than HRM or SA keeps the designer state, in which
            // every item is enabled and Region is hidden. HRM keeps employee configuration and the
            // reports but loses the configuration tools.
            if (FrmLogInn.RBACRole == "HRM")
            {
                quickConfigurationToolStripMenuItem.Enabled = false;
                detailConfigurationToolStripMenuItem.Enabled = false;
                hIDVertXToolBoxToolStripMenuItem.Enabled = false;
                employeeConfigurationToolStripMenuItem.Enabled = true;
                generalConfigurationsToolStripMenuItem.Enabled = false;
                credentialToolStripMenuItem.Enabled = true;
                accessReportToolStripMenuItem.Enabled = true;
            }
            else if (FrmLogInn.RBACRole == "SA")
            {
                quickConfigurationToolStripMenuItem.Enabled = true;
                detailConfigurationToolStripMenuItem.Enabled = true;
                hIDVertXToolBoxToolStripMenuItem.Enabled = true;
                employeeConfigurationToolStripMenuItem.Enabled = true;
                credentialToolStripMenuItem.Enabled = true;
                accessReportToolStripMenuItem.Enabled = true;
                generalConfigurationsToolStripMenuItem.Enabled = true;
            }
        }

        private void quickConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmQuickConfiguration = new frmQuickConfiguration();
            frmQuickConfiguration.MdiParent = this;
            frmQuickConfiguration.Show();
            frmQuickConfiguration.Focus();
        }

        private void expiredCredentialReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmExpiredCredentialReport = new frmExpiredCredentialReport();
            frmExpiredCredentialReport.MdiParent = this;
            frmExpiredCredentialReport.Show();
            frmExpiredCredentialReport.Focus();
        }

        System.Diagnostics.Process procDiscoveryGui;
        /// <summary>
        /// Each call creates a new Process and stores it in procDiscoveryGui, replacing any earlier
        /// reference. An earlier launch is not stopped by this.
        /// </summary>
        private void runDiscoveryGUI()
        {

            procDiscoveryGui = new System.Diagnostics.Process();
            try
            {
                string programFiles;
                // The path is the Program Files special folder plus a fixed subpath. For example,
                // with Program Files at C:\Program Files the file becomes C:\Program
                // Files\HID\VertX Tool Box\Discovery GUI\DiscoveryGUI.exe. If nothing is there,
                // Start throws Win32Exception with native code 2.
                programFiles = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
                procDiscoveryGui.StartInfo.FileName = programFiles + @"\HID\VertX Tool Box\Discovery GUI\DiscoveryGUI.exe";
                // Sets the working directory to the tool's own folder so that relative paths it
                // uses resolve there, not in this application's directory.
                procDiscoveryGui.StartInfo.WorkingDirectory = programFiles + @"\HID\VertX Tool Box\Discovery GUI";
                procDiscoveryGui.Start();

            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Process.Start reports a missing file or denied access through Win32Exception.
                // These two native codes get their own message, any other the bare one.
                if (ex.NativeErrorCode == ERROR_FILE_NOT_FOUND)
                {

                    MessageBox.Show(ex.Message + ". Check the path.");

                }
                else if (ex.NativeErrorCode == ERROR_ACCESS_DENIED)
                {
                    MessageBox.Show(ex.Message + ". You do not have permission to print this file.");
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        System.Diagnostics.Process procCardFormatTool;
        /// <summary>
        /// Same launch sequence as runDiscoveryGUI, but for the card format utility, with the
        /// process kept in procCardFormatTool.
        /// </summary>
        private void runCardFormatTool()
        {

            procCardFormatTool = new System.Diagnostics.Process();
            try
            {
                string programFiles;
                programFiles = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);

                procCardFormatTool.StartInfo.FileName = programFiles + @"\HID\VertX Tool Box\CardFormatUtility\CardFormatTool.exe";
                procCardFormatTool.StartInfo.WorkingDirectory = programFiles + @"\HID\VertX Tool Box\CardFormatUtility";
                procCardFormatTool.Start();

            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Only Win32Exception is caught here. Any other exception thrown by Start
                // propagates to the menu click handler.
                if (ex.NativeErrorCode == ERROR_FILE_NOT_FOUND)
                {

                    MessageBox.Show(ex.Message + ". Check the path.");

                }
                else if (ex.NativeErrorCode == ERROR_ACCESS_DENIED)
                {
                    MessageBox.Show(ex.Message + ". You do not have permission to print this file.");
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        private void accessReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmAdvancedReports = new frmAccessReport();
            frmAdvancedReports.MdiParent = this;
            frmAdvancedReports.Show();
            frmAdvancedReports.Focus();
        }

        /// <summary>
        /// Thin handler. The launch and its error reporting live in runDiscoveryGUI.
        /// </summary>
        private void discoveryGUIToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            runDiscoveryGUI();
        }

        /// <summary>
        /// Thin handler. The launch and its error reporting live in runCardFormatTool.
        /// </summary>
        private void cardFormatToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            runCardFormatTool();
        }

        private void reportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Application.Exit ends the message loop and closes every open form, including any other
        /// top-level form such as FrmLogInn. Closing the main window therefore quits the program
        /// instead of leaving it running without a visible window.
        /// </summary>
        private void mdiMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void mdiMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void regionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmRegion = new FrmRegion();
            frmRegion.MdiParent = this;
            frmRegion.Show();
            frmRegion.Focus();
        }


        /// <summary>
        /// Same form as the Detail Configuration Employee entry. This item stays enabled for both
        /// HRM and SA.
        /// </summary>
        private void employeeConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmEmployee = new frmEmployee();
            frmEmployee.MdiParent = this;
            frmEmployee.Show();
            frmEmployee.Focus();
        }

        /// <summary>
        /// Enabled only for SA among the handled roles. HRM has it disabled on load.
        /// </summary>
        private void generalConfigurationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmGeneral = new frmGeneralConfiguration();
            frmGeneral.MdiParent = this;
            frmGeneral.Show();
            frmGeneral.Focus();
        }
    }
}
