/*
 * Runs the server form that connects to a set of access controllers and keeps them provisioned. On
 * load it takes controller ids and a port from the command line, or all ids from the database
 * through CSWorker, starts HIDWorker on that port and fills the grid from a query. A timer then
 * polls on each tick: emergency requests from the database, hardware and the form's own buttons;
 * alarm-reset and time-sync bits in each controller's status word; and, every few ticks,
 * credential uploads. Buttons act on checked grid rows. The c* fields and c hold the controller
 * being worked on and are overwritten by every handler that walks the rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    public partial class frmConfiguration : Form
    {
        #region Class member varibales

        // Initialize the id's and ip's of the controller
        private int cControllerId = 0;
        /// <summary>
        /// Set from the grid row being processed and reset to empty or 4050 when a row is unchecked
        /// or no single row is selected.
        /// </summary>
        private string cIPAddress = "";
        private string cMacAddress = "";
        private int cPortNo = 4050;
        /// <summary>
        /// Starts far in the past, so the first credential check in tmrInit_Tick always finds the
        /// elapsed time above the update interval and uploads at once.
        /// </summary>
        private DateTime lastRegularUpdate = new DateTime(2000, 1, 1);

        // Obtains one controller for all communication.
        private HIDWorker hw = new HIDWorker();
        /// <summary>
        /// Database-side worker used for controller lists, status words and timestamps; hw also
        /// carries its own csw, which is used for emergency inputs and for the controller list when
        /// connecting.
        /// </summary>
        private CSWorker cswData = new CSWorker();

        // Data Holders for obtaining data from database and on online.
        private ArrayList data = new ArrayList();
        private ArrayList data1 = new ArrayList();
        /// <summary>
        /// The current controller: replaced from the database by the update, sync-time and
        /// credential loops, and edited in place by the selection and debug handlers.
        /// </summary>
        private Controller c = new Controller();

        /// <summary>
        /// Stays false until SetValidControllersAndGetConnectedControllers finishes, so the first
        /// timer tick sets up connections instead of polling.
        /// </summary>
        private bool ConnectControllersCalled = false;

        // For getting data from the main server when launched by
        // the central station
        public static string[] CmdArgs;
        private int AttemptNo;
        /// <summary>
        /// Read only in btnConnectController_Click; while it is 0, its default, each update run
        /// also stamps the global last-updated time.
        /// </summary>
        public int retlastUpdate;
        // for debug and transaction log update timer
        private int DebugLevel = 1;

        // Input and Output Parameters
        private bool EmergencyStatusSW;
        /// <summary>
        /// Together with EmergencyStatusSW these record which source asked for emergency: SW the
        /// database parameter, HW the hardware inputs, CS the Emergency buttons. Doors are closed
        /// again only when all three are false.
        /// </summary>
        private bool EmergencyStatusHW;
        private bool EmergencyStatusCS;
        /// <summary>
        /// Controller ids as strings; they filter the grid query and are joined with commas for
        /// OpenDoor and CloseDoor.
        /// </summary>
        private string[] ControllerIds;
        /// <summary>
        /// Port handed to InitializeDll; replaced by the second command-line argument when one is
        /// given.
        /// </summary>
        private int sPortNo = 4070;

        #endregion Class member varibales

        #region Initialization methods and Form Load
        public frmConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load sequence: version label, expiry check, worker init, controller ids, port, grid
        /// query, status text, column rules, then either start the timer or connect at once.
        /// </summary>
        private void frmGenerateFile_Load(object sender, EventArgs e)
        {
            string Version;
            string Date;

            Version = "9.07.01";
            Date = "10.05.10";

            int i;
            ArrayList cs;

            // Set the version and date
            lblVersion.Text = "Build: " + Date + ", Version: " + Version;
            lblDate.Text = DateTime.Today.ToShortDateString();
            // Past a fixed year and month this shows a message and calls Application.Exit; Exit
            // does not return early, so the rest of this handler still runs.
            if (DateTime.Today.Year >= 2011)
            {
                if (DateTime.Today.Month > 1)
                {
                    MessageBox.Show("Application has outlived its utility.\nPlease contact support@vendor.example for more information.");                    
                    Application.Exit();
                }
            }

            
            // Both workers are set up before any database or device call below.
            cswData.init();
            hw.init();

            // Get controller ID's for which this central server interface should 
            // work from command line parameter.
            // Else get all controller ID's from database.
            if (CmdArgs.GetLength(0) > 2)
            {
                // Arguments from index 2 onward are controller ids. For example, four arguments
                // "x", "4070", "3", "7" give a two-element array {"3", "7"}.
                ControllerIds = new string[CmdArgs.GetLength(0) - 2];

                for (i = 2; i < CmdArgs.GetLength(0); i++)
                {
                    // A null argument leaves a null slot; ControllerIdsForQuery skips it because
                    // int.TryParse fails on null.
                    if (CmdArgs[i] != null)
                    {
                        ControllerIds[i - 2] = CmdArgs[i];
                    }
                }
            }
            else
            {
                // Without ids on the command line, every controller the database returns is used,
                // its id stored as text.
                cs = cswData.getControllers(false);
                ControllerIds = new string[cs.Count];

                i = 0;
                foreach (Controller c in cs)
                {
                    ControllerIds[i] = c.ControllerId.ToString();
                    i++;
                }
            }

            // Initialize hw with the port to use.
            // This is controlled by the central server interface.
            if (CmdArgs.GetLength(0) > 1)
            {
                // int.Parse throws on a non-numeric port argument, and the exception leaves this
                // Load handler.
                sPortNo = int.Parse(CmdArgs[1]);
            }
            else
            {
                sPortNo = 4070;
            }

            // The log box is passed by reference so the worker can append to it; this runs before
            // the connection calls made below.
            hw.InitializeDll(ref txtCommLog, sPortNo);
            // Lets the form repaint and show log lines before the database query runs.
            Application.DoEvents();

            string query;

            query = "";
            // Two choices make four queries. Dot equal to ".dbo." picks one SQL dialect (top 1,
            // isnull, +) and anything else the other (limit 1, ifnull, concat, convert). Fewer
            // than two arguments lists every controller; otherwise the list is filtered by
            // ControllerIdsForQuery. With exactly two arguments the ids came from the database, so
            // the filter still covers all of them. Area-Door is the first area and door pair on an
            // 'In' door of that controller, or the fallback text.
            if (CmdArgs.GetLength(0) < 2)
            {
                if (cswData.Dot == ".dbo.")
                {
                    query = @"select c.ControllerId, c.ipaddress as 'IP Address', c.portno as 'Port No', c.serialnumber as 'MAC Address', cm.name as 'Make',
initialprovisioning , isnull(
                                                (select top 1 area.name +'-'+ door.name from controller as c1 
                                                join reader on c1.controllerid = reader.controllerid 
                                                join door on door.doorid = reader.doorid
                                                join areadoor on areadoor.doorid = door.doorid
                                                join area on areadoor.areaid = area.areaid
                                                where areadoor.doorinout = 'In'
                                                and c1.controllerid = c.controllerid
                                                ) 

                                                , 'No Door with Area yet'
                                                ) as 'Area-Door'
from controller as c join controllermake as cm
on c.controllermakeid = cm.controllermakeid";
                }
                else
                {
                    query = @"select c.ControllerId, c.ipaddress as 'IP Address', c.portno as 'Port No', c.serialnumber as 'MAC Address', cm.name as 'Make',
convert (initialprovisioning,char) AS initialprovisioning , ifnull(
                                                (select concat(area.name, '-', door.name) from controller as c1 
                                                join reader on c1.controllerid = reader.controllerid 
                                                join door on door.doorid = reader.doorid
                                                join areadoor on areadoor.doorid = door.doorid
                                                join area on areadoor.areaid = area.areaid
                                                where areadoor.doorinout = 'In'
                                                and c1.controllerid = c.controllerid limit 1
                                                ) 

                                                , 'No Door with Area yet'
                                                ) as 'Area-Door'
from controller as c join controllermake as cm
on c.controllermakeid = cm.controllermakeid";
                }
            }
            else
            {
                // Same columns as above, but restricted to the controller ids built by
                // ControllerIdsForQuery.
                if (cswData.Dot == ".dbo.")
                {
                    query = @"select c.ControllerId, c.ipaddress as 'IP Address', c.portno as 'Port No', c.serialnumber as 'MAC Address', cm.name as 'Make',
initialprovisioning , isnull(
                                                (select top 1 area.name+ '-'+ door.name from controller as c1 
                                                join reader on c1.controllerid = reader.controllerid 
                                                join door on door.doorid = reader.doorid
                                                join areadoor on areadoor.doorid = door.doorid
                                                join area on areadoor.areaid = area.areaid
                                                where areadoor.doorinout = 'In'
                                                and c1.controllerid = c.controllerid
                                                ) 

                                                , 'No Door with Area yet'
                                                ) as 'Area-Door'
from controller as c join controllermake as cm
on c.controllermakeid = cm.controllermakeid
WHERE controllerid in (" + ControllerIdsForQuery() + ")";
                }
                else
                {
                    query = @"select c.ControllerId, c.ipaddress as 'IP Address', c.portno as 'Port No', c.serialnumber as 'MAC Address', cm.name as 'Make',
convert (initialprovisioning,char) AS initialprovisioning , ifnull(
                                                (select concat(area.name, '-', door.name) from controller as c1 
                                                join reader on c1.controllerid = reader.controllerid 
                                                join door on door.doorid = reader.doorid
                                                join areadoor on areadoor.doorid = door.doorid
                                                join area on areadoor.areaid = area.areaid
                                                where areadoor.doorinout = 'In'
                                                and c1.controllerid = c.controllerid limit 1
                                                ) 

                                                , 'No Door with Area yet'
                                                ) as 'Area-Door'
from controller as c join controllermake as cm
on c.controllermakeid = cm.controllermakeid WHERE controllerid in (" + ControllerIdsForQuery() + ")";
                }
            }

            // In all cases show only controllers visible to this central station
            cswData.FillDataQ(dgvControllers, query);
            cswData.resetEmergencyParam();

            // Show the provisioning status of the controllers
            foreach (DataGridViewRow dgvrow in dgvControllers.Rows)
            {
                // Replaces the initialprovisioning cell with the text GetStatus makes from the
                // controller's status word; AllControllersProvisioned then checks that text.
                updateIntialProvisioningStatus(Convert.ToInt32(dgvrow.Cells["controllerid"].Value));
            }

            // turn off sort at the column heading
            foreach (DataGridViewColumn dgvc in dgvControllers.Columns)
            {
                // Column-header sorting is switched off and only the Select check box can be
                // edited.
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (dgvc.Name != "Select")
                {
                    dgvc.ReadOnly = true;
                }
            }

            ConnectControllersCalled = false;
            // When every row is provisioned, the intervals are reset and chkAuto is checked; if
            // that changes the box, its CheckedChanged handler runs too. UpdateTimer then starts
            // ticking, and the first tick connects because ConnectControllersCalled is false.
            // Otherwise the form connects now and leaves the timer off.
            if (AllControllersProvisioned())
            {
                txtAutotime.Text = "2";
                txtUpdateTime.Text = "30";
                chkAuto.CheckState = CheckState.Checked;
                UpdateTimer();
            }
            else
            {
                SetValidControllersAndGetConnectedControllers();
            }
        }

        // Only numeric controller ids go into the query.
        private string ControllerIdsForQuery()
        {
            // Only ids that parse as integers are kept, and the parsed value is written back, not
            // the raw text. Example: {"3", null, "x7", "12"} gives "3,12".
            StringBuilder ids = new StringBuilder();
            int id;

            foreach (string sId in ControllerIds)
            {
                if (int.TryParse(sId, out id))
                {
                    if (ids.Length > 0)
                    {
                        ids.Append(",");
                    }
                    ids.Append(id);
                }
            }
            return ids.ToString();
        }

        // Throws bold face if control is not initial provisioned.
        private bool AllControllersProvisioned()
        {
            // The loop does not stop at the first match, so every row whose status text contains
            // "I" is made bold; the result is false when any row matched.
            bool bRet = true;

            foreach (DataGridViewRow dgvrow in dgvControllers.Rows)
            {
                if (dgvrow.Cells["initialprovisioning"].Value.ToString().Contains("I"))
                {
                    dgvrow.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
                    if (bRet)
                    {
                        bRet = false;
                    }
                }
            }
            return bRet;
        }
        #endregion Initialization methods and Form Load

        #region Timer events and methods

        /// <summary>
        /// Runs on each timer tick. The timer is stopped first so a long pass does not overlap the
        /// next tick; UpdateTimer restarts it at the end of either branch when chkAuto is checked.
        /// </summary>
        private void tmrInit_Tick(object sender, EventArgs e)
        {
            ArrayList controllers = cswData.getControllers(true);

            tmrInit.Stop();
            tmrInit.Enabled = false;

            // Execute all server activities.
            int dl = 1;

            try
            {
                // Falls back to debug level 1 when the hidden text box is empty or not numeric.
                dl = int.Parse(txtDebugLevel.Text);
            }
            catch (Exception)
            {
            }
            // The first tick after load only sets up connections; later ticks do the polling work.
            if (!ConnectControllersCalled)
            {
                SetValidControllersAndGetConnectedControllers();
                UpdateTimer();
            }
            else
            {
                string strEmergency = "";

                // A stored "Invoke" or "Revoke" is a request. invokeEmergency and revokeEmergency
                // then store "Invoked" or "Revoked", so each request is carried out once.
                strEmergency = cswData.getEmergencyParam();

                if (strEmergency == "Invoke")
                {
                    EmergencyStatusSW = true;
                    this.invokeEmergency();
                }
                else if (strEmergency == "Revoke")
                {
                    // Clearing the SW flag revokes only when the hardware and button flags are
                    // also clear.
                    EmergencyStatusSW = false;

                    // If none of the sources is set to emergency, revoke emergency
                    if (!EmergencyStatusSW && !EmergencyStatusHW && !EmergencyStatusCS)
                    {
                        this.revokeEmergency();
                    }
                }

                uint ReaderSide = 0;
                uint InterfaceId = 0;
                uint status = 0;
                uint HandleAlarm = 0;
                uint TimeSynced = 0;

                uint retVal = 11111;

                foreach (Controller c in controllers)
                {
                    // ConnectedControllers is a comma-separated string, so this is a substring
                    // test on the serial number.
                    if (hw.ConnectedControllers.Contains(c.SerialNumber))
                    {
                        // Each connected controller's status word comes from the database; the
                        // alarm-reset and time-sync bits are read from it with the CSWorker bit
                        // constants.
                        status = cswData.getControllerStatusFrmDB((uint)c.ControllerId);
                        cswData.GetStatus(status);                        
                        HandleAlarm = cswData.GetBit(status, CSWorker.bitResetAlarm);
                        TimeSynced = cswData.GetBit(status, CSWorker.bitTimeSync);

                        // The reader side and interface id packed in the status word select what
                        // to reset. On a 0 return the forced and reset bits are cleared and both
                        // fields are zeroed; the word is written back either way, unchanged after
                        // a failure.
                        if (HandleAlarm == 1)
                        {
                            ReaderSide = cswData.GetReaderSide(status);
                            InterfaceId = cswData.GetInterfaceId(status);
                            retVal = hw.ResetDoorAlarm(c, InterfaceId, ReaderSide, ref txtCommLog);
                            // No error
                            if (retVal == 0)
                            {
                                status = cswData.ResetBit(status, CSWorker.bitDoorForced);
                                status = cswData.ResetBit(status, CSWorker.bitResetAlarm);
                                status = cswData.SetInterfaceId(status, 0);
                                status = cswData.SetReaderSide(status, 0);                                
                            }
                            cswData.updateControllerStatusDB(Convert.ToUInt32(c.ControllerId), status);
                        }
                        // The time-sync bit is cleared only when the post succeeds. status already
                        // holds any alarm changes above, so this write keeps them.
                        if (TimeSynced == 1 && hw.ConnectedControllers.Contains(c.SerialNumber))
                        {
                            if (hw.PostTime2Controller(ref txtCommLog, c, dl))
                            {
                                status = cswData.ResetBit(status, CSWorker.bitTimeSync);
                                cswData.updateControllerStatusDB(Convert.ToUInt32(c.ControllerId), status);
                            }
                        }
                    }
                }
                // Get Alarms and Overrides
                // if none of the sources is set to emergency, revoke emergency 
                hw.GetAlarmsNMessages(ref txtCommLog, dl);
                try
                {
                    // Elements 4 and 5 of the emergency input are compared as strings: equal
                    // clears the hardware flag, different sets it. Any exception, such as a
                    // shorter array, is swallowed and the flags are left unchanged.
                    hw.csw.EmergancyParameters = hw.csw.getEmergancyInput();

                    if (hw.csw.EmergancyParameters[4].ToString() == hw.csw.EmergancyParameters[5].ToString())

                    /*The above two from hw are important also because the alarms are polled and pinged periodically 
                    * to determine the state of the alarms and overrides again.*/
                    {
                        EmergencyStatusHW = false; // from hw
                        // If none of the sources is set to emergency, revoke emergency
                        if (!EmergencyStatusHW && !EmergencyStatusCS && !EmergencyStatusSW)
                        {
                            // strEmergency is the value read at the start of this tick, so doors
                            // are not closed again on every tick once "Revoked" is stored.
                            if (strEmergency != "Revoked")
                            {
                                this.revokeEmergency();
                            }
                        }
                    }
                    else if (hw.csw.EmergancyParameters[4].ToString() != hw.csw.EmergancyParameters[5].ToString())
                    {
                        EmergencyStatusHW = true;// from hw
                        if (strEmergency != "Invoked")
                        {
                            this.invokeEmergency();
                        }
                    }

                }
                catch
                {
                }

                // Upload credentials
                TimeSpan ts;

                // Credentials are pushed when the time since the last push is above txtUpdateTime
                // seconds, or 30 if that text is not a number. With the 2-second tick, the pass at
                // 30 seconds does not qualify but the one at about 32 does, so roughly one tick in
                // sixteen uploads.
                ts = DateTime.Now.Subtract(lastRegularUpdate);

                int updateInterval;

                try
                {
                    updateInterval = Convert.ToInt32(txtUpdateTime.Text);
                }
                catch
                {
                    updateInterval = 30;
                }
                if (ts.TotalSeconds > updateInterval)
                {
                    DoCredentialProvisioning();
                }
                UpdateTimer();
            }

            // Finally mark the controllers according to the status we got.
            hw.CheckConnectedControllers(ref txtCommLog);

            string[] macids;

            // Rows turn pink, then lime where the MAC cell equals one comma-separated entry
            // exactly. This is an exact match, unlike the substring tests elsewhere.
            macids = hw.ConnectedControllers.Split(',');

            foreach (DataGridViewRow dgvr in dgvControllers.Rows)
            {
                dgvr.DefaultCellStyle.BackColor = Color.LightPink;
            }
            for (int i = 0; i < macids.GetLength(0); i++)
            {
                foreach (DataGridViewRow dgvr in dgvControllers.Rows)
                {
                    if (dgvr.Cells["MAC Address"].Value.ToString() == macids[i])
                    {
                        dgvr.DefaultCellStyle.BackColor = Color.Lime;
                    }
                }
            }

            foreach (Controller c in controllers)
            {
                // Refreshes each row's status text after the bit changes made during this tick.
                updateIntialProvisioningStatus(c.ControllerId);
            }

            // Time Sync
            DateTime lastSyncTime = cswData.getSyncTime();
            // Once the stored sync time is 24 hours old, every controller gets its time-sync bit
            // set and the time is stored again. Later ticks push the time to connected controllers
            // with that bit and clear it.
            if (lastSyncTime <= DateTime.Now.AddHours(-24))
            {
                foreach (Controller c in controllers)
                {
                    updateTimeSyncStatus(c.ControllerId);
                }
                cswData.setSyncTime();
            }
        }
        #endregion Timer events and methods

        #region Connect to a controller
        /// <summary>
        /// Handler for the "Connect to All Controllers" button.
        /// </summary>
        private void btnGetTrLogs_Click(object sender, EventArgs e)
        {
            SetValidControllersAndGetConnectedControllers();
        }

        /// <summary>
        /// Builds the serial-number list, hands it to the device layer, reads back which
        /// controllers are connected, logs each one and colours the rows.
        /// </summary>
        private void SetValidControllersAndGetConnectedControllers()
        {
            Cursor = Cursors.WaitCursor;

            btnUpdateController.Enabled = true;
            ArrayList csController = new ArrayList();

            string ValidControllerIds = "";

            // With fewer than two arguments every database controller is used; otherwise each id
            // is looked up one by one, and int.Parse throws on an id that is null or not numeric.
            if (CmdArgs.GetLength(0) < 2)
            {
                csController = hw.csw.getControllers(false);
            }
            else
            {
                foreach (string Id in ControllerIds)
                {
                    csController.Add(hw.csw.getController(int.Parse(Id)));
                }
            }

            foreach (Controller c in csController)
            {
                ValidControllerIds = ValidControllerIds + c.SerialNumber + ",";
            }

            // No controllers gives an empty list; the method shows a message, requests exit and
            // returns before touching the device layer.
            if (ValidControllerIds.Length == 0)
            {
                MessageBox.Show("No controller information found. Please run Quick Configurator first.");
                Application.Exit();
                Cursor = Cursors.Default;
                return;
            }
            // Drops the trailing comma, so "AA,BB," becomes "AA,BB".
            ValidControllerIds = ValidControllerIds.Substring(0, ValidControllerIds.Length - 1);

            // Depends on the DebugLevel field, which starts at 1, not on the hidden debug-level
            // text box.
            if (DebugLevel == 5)
            {
                hw.loginfo("Valid Controllers to set are: " + ValidControllerIds, ref txtCommLog);
            }

            // The order is: set the list, push it, read it back, then ask which controllers are
            // connected.
            hw.ValidControllers2Set = ValidControllerIds;
            hw.SetValidControllers(ref txtCommLog);
            hw.GetValidControllers(ref txtCommLog);

            hw.GetConnectedControllers(ref txtCommLog);
            string ConnectedControllerIds = hw.ConnectedControllers;

            foreach (Controller c in csController)
            {
                if (ConnectedControllerIds.Contains(c.SerialNumber))
                {
                    hw.loginfo("Controller with MAC Address " + c.SerialNumber + " is connected.\r\n", ref txtCommLog);
                }
                else
                {
                    hw.loginfo("Controller with MAC Address " + c.SerialNumber + " is not connected. Try and connect to it.\r\n", ref txtCommLog);
                    // Overwritten for each controller that is not connected, so afterwards hw
                    // holds the address and port of the last one in the list.
                    hw.IPAddress = c.IPAddress;
                    hw.PortNo = c.PortNo;
                }
            }

            // Lets later timer ticks go to the polling branch.
            ConnectControllersCalled = true;

            string[] macids = hw.ConnectedControllers.Split(',');
            foreach (DataGridViewRow dgvr in dgvControllers.Rows)
            {
                dgvr.DefaultCellStyle.BackColor = Color.LightPink;
            }
            for (int i = 0; i < macids.GetLength(0); i++)
            {
                foreach (DataGridViewRow dgvr in dgvControllers.Rows)
                {
                    if (dgvr.Cells["MAC Address"].Value.ToString() == macids[i])
                    {
                        dgvr.DefaultCellStyle.BackColor = Color.Lime;
                    }
                }
            }
            // Mono does not repaint a row when its style changes, so the new colours are drawn here.
            dgvControllers.Invalidate();
            Cursor = Cursors.Default;
        }
        #endregion Connect to a controller

        #region Controller Configuration methods
        /// <summary>
        /// Handler for "Update Selected Controller". It runs updateController on every row whose
        /// Select cell is "True". An exception on one row is shown and the loop moves on; after the
        /// loop the c* fields match the last row, reset if that row was unchecked.
        /// </summary>
        private void btnConnectController_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow dgvr in dgvControllers.Rows)
            {
                try
                {
                    if (dgvr.Cells[0].Value != null && dgvr.Cells[0].Value.ToString() == "True")
                    {
                        cControllerId = int.Parse(dgvr.Cells["ControllerId"].Value.ToString());
                        cIPAddress = dgvr.Cells["IP Address"].Value.ToString();
                        cPortNo = int.Parse(dgvr.Cells["Port No"].Value.ToString());
                        cMacAddress = dgvr.Cells["MAC Address"].Value.ToString();

                        // updateController uses both this object and the c* fields set just above.
                        c = cswData.getController(cControllerId);
                        updateController();
                    }
                    else
                    {
                        cControllerId = 0;
                        cIPAddress = "";
                        cMacAddress = "";
                        cPortNo = 4050;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // Unchecking initial provisioning also unchecks regular provisioning and disables and
            // clears the clear-credentials box through its CheckedChanged handler.
            if (retlastUpdate == 0)
            {
                cswData.setLastUpdated(DateTime.Now);
            }
            chkInitialProvisioning.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// SelectedRows holds exactly one row only when a whole row is selected, as MultiSelect is
        /// off; otherwise the c* fields are reset but c keeps its old values.
        /// </summary>
        private void dgvControllers_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvControllers.SelectedRows.Count == 1)
            {
                cControllerId = int.Parse(dgvControllers.SelectedRows[0].Cells["ControllerId"].Value.ToString());
                cIPAddress = dgvControllers.SelectedRows[0].Cells["IP Address"].Value.ToString();
                cPortNo = int.Parse(dgvControllers.SelectedRows[0].Cells["Port No"].Value.ToString());
                cMacAddress = dgvControllers.SelectedRows[0].Cells["MAC Address"].Value.ToString();

                c.ControllerId = int.Parse(dgvControllers.SelectedRows[0].Cells["ControllerId"].Value.ToString());
                c.IPAddress = dgvControllers.SelectedRows[0].Cells["IP Address"].Value.ToString();
                c.PortNo = int.Parse(dgvControllers.SelectedRows[0].Cells["Port No"].Value.ToString());
                c.MacAddress = dgvControllers.SelectedRows[0].Cells["MAC Address"].Value.ToString();
            }
            else
            {
                cControllerId = 0;
                cIPAddress = "";
                cMacAddress = "";
                cPortNo = 4050;
            }
        }

        /// <summary>
        /// Precondition: the controller's MAC must be in the connected list, or the method stops
        /// with a message. It runs initial and/or regular provisioning, reboots if either box is
        /// checked, then, only if every step succeeded, records the update and clears the
        /// initial-provisioning bit.
        /// </summary>
        private void updateController()
        {
            hw.MacAddress = cMacAddress;
            hw.ControllerId = cControllerId;
            int dl = 1;

            try
            {
                dl = int.Parse(txtDebugLevel.Text);
            }
            catch (Exception)
            {
            }

            // Substring test against the comma-separated connected list.
            if (!hw.ConnectedControllers.Contains(cMacAddress))
            {
                MessageBox.Show("Connect to Controllers first");
                return;
            }

            bool bShowDoorStatus = true;

            if (chkInitialProvisioning.CheckState == CheckState.Checked)
            {
                // Only sets the flag; the clear-credentials check box handler is what turns it
                // off.
                if (chkClearCredentials.Checked)
                {
                    hw.ClearCredential = true;
                }
                bool RetVal = false;
                RetVal = hw.ProvideInitialConfigurations(ref txtCommLog, c, dl);
                // Any failed step sets bShowDoorStatus to false, which skips the timestamp and
                // status-bit update at the end.
                if (!RetVal)
                {
                    if (bShowDoorStatus)
                    {
                        bShowDoorStatus = false;
                    }
                }
            }
            if (chkRegularProvisioning.CheckState == CheckState.Checked)
            {
                bool RetVal = false;
                
                RetVal = hw.ProvideRegularConfigurations(ref txtCommLog, c, dl);

                if (!RetVal)
                {
                    if (bShowDoorStatus)
                    {
                        bShowDoorStatus = false;
                    }
                }

                // Read frame error
                if (hw.lrno == -10003)
                {
                    // After a read frame error the row goes pink, as for an unconnected
                    // controller, until the next recolouring.
                    foreach (DataGridViewRow dgvr in dgvControllers.Rows)
                    {
                        if (cControllerId == int.Parse(dgvr.Cells["controllerid"].Value.ToString()))
                        {
                            dgvr.DefaultCellStyle.BackColor = Color.LightPink;
                        }
                    }
                }
            }

            if (chkInitialProvisioning.CheckState == CheckState.Checked ||
                chkRegularProvisioning.CheckState == CheckState.Checked)
            {
                // Reboots only when some provisioning ran, whether or not it succeeded.
                hw.RebootController(ref txtCommLog, c);
            }

            uint uistatus = 0;
            uint bitValue = 0;
            if (bShowDoorStatus)
            {
                // With clear credentials on, the controller's last-update time is set back to the
                // same long-past value used for lastRegularUpdate instead of being stamped now.
                if (!hw.ClearCredential)
                {
                    cswData.upadatecontrollerLastDate(cControllerId);
                }
                else
                {
                    // Otherwise this is when clear credentials is true then set this date
                    DateTime dtStart = new DateTime(2000, 1, 1);
                    cswData.setLastUpdated4Controller(dtStart, cControllerId);
                }

                uistatus = cswData.getControllerStatusFrmDB(Convert.ToUInt32(c.ControllerId));
                // The initial-provisioning bit is cleared and stored, and the row is unbolded when
                // the bit read back from the same word is 0.
                uistatus = cswData.ResetBit(uistatus, CSWorker.bitInitialProvisioning);
                cswData.updateControllerStatusDB(Convert.ToUInt32(c.ControllerId), uistatus);

                bitValue = cswData.GetBit(uistatus, CSWorker.bitInitialProvisioning);
                if (bitValue == 0)
                {
                    foreach (DataGridViewRow dgvr in dgvControllers.Rows)
                    {
                        if (c.ControllerId.ToString() == dgvr.Cells["controllerid"].Value.ToString())
                        {
                            dgvr.DefaultCellStyle.Font = new Font(Font, FontStyle.Regular);
                        }
                    }
                }
            }
        }
        #endregion Controller Configuration methods

        #region Sample or Debug methods
        private void test_Click(object sender, EventArgs e)
        {
            hw.ProcessInternalId(5);
        }
        #endregion Sample or Debug methods

        #region Timer update frequency automation methods
        /// <summary>
        /// Keeps chkAutoUpdate in step with chkAuto, then starts or stops the timer.
        /// </summary>
        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            set_timer();
            UpdateTimer();
        }

        private void set_timer()
        {
            if (chkAuto.Checked)
            {
                chkAutoUpdate.Checked = true;
            }
            else
            {
                chkAutoUpdate.Checked = false;
            }
        }
        /// <summary>
        /// The interval is txtAutotime in seconds times 1000; "2" gives 2000 ms. Text that is not a
        /// number, 0 or a negative value throws, either in int.Parse or in setting Interval below
        /// 1, and the catch then leaves the timer stopped.
        /// </summary>
        private void UpdateTimer()
        {
            try
            {
                if (chkAuto.CheckState == CheckState.Checked)
                {
                    tmrInit.Interval = int.Parse(txtAutotime.Text) * 1000;
                    tmrInit.Enabled = true;
                    tmrInit.Start();
                }
                else
                {
                    tmrInit.Stop();
                    tmrInit.Enabled = false;
                }
            }
            catch (Exception)
            {
                tmrInit.Stop();
                tmrInit.Enabled = false;
            }
        }
        #endregion Timer update frequency automation methods

        #region Form Activation and Debug ways

        // Used and Tested Only by Debug
        private void frmConfiguration_KeyDown(object sender, KeyEventArgs e)
        {
            // Used Only by Debugger to show business logic functions
            if (ModifierKeys == Keys.Control && e.KeyCode == Keys.D) // Ctrl-D
            {
                // KeyPreview is on, so the form sees keys before its controls. Ctrl+D with no
                // other modifier toggles the hidden debug-level box and dump button.
                if (txtDebugLevel.Visible == false)
                {
                    txtDebugLevel.Visible = true;
                    btnDebug.Visible = true;
                }
                else
                {
                    txtDebugLevel.Visible = false;
                    btnDebug.Visible = false;
                }
            }
        }

        // Used only by debug
        private void btnDebug_Click(object sender, EventArgs e)
        {
            // Same row walk as the update button, but it fills c field by field from the grid; the
            // dump call is given only the log box.
            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow dgvr in dgvControllers.Rows)
            {
                try
                {
                    if (dgvr.Cells[0].Value != null && dgvr.Cells[0].Value.ToString() == "True")
                    {
                        cControllerId = int.Parse(dgvr.Cells["ControllerId"].Value.ToString());
                        cIPAddress = dgvr.Cells["IP Address"].Value.ToString();
                        cPortNo = int.Parse(dgvr.Cells["Port No"].Value.ToString());
                        cMacAddress = dgvr.Cells["MAC Address"].Value.ToString();

                        c.ControllerId = int.Parse(dgvr.Cells["ControllerId"].Value.ToString());
                        c.IPAddress = dgvr.Cells["IP Address"].Value.ToString();
                        c.PortNo = int.Parse(dgvr.Cells["Port No"].Value.ToString());
                        c.MacAddress = dgvr.Cells["MAC Address"].Value.ToString();

                        hw.DumpControllerFromDB(ref txtCommLog);
                    }
                    else
                    {
                        cControllerId = 0;
                        cIPAddress = "";
                        cMacAddress = "";
                        cPortNo = 4050;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            Cursor = Cursors.Default;
        }
        #endregion Form Activation and Debug ways

        #region Credentials and Timesync Upload

        /// <summary>
        /// Refreshes the connected list, then for each grid row loads the controller from the
        /// database and pushes credentials if its serial appears in a connected entry. 1 means
        /// nothing to send and 0 means success, which restarts the access task and stamps the
        /// controller. Other values are errors: -10003 marks pink, and the rest restart the access
        /// task.
        /// </summary>
        private void DoCredentialProvisioning()
        {
            int dl = 1;

            try
            {
                dl = int.Parse(txtDebugLevel.Text);
            }
            catch
            {
            }
            int retVal = 0;
            bool bErrors = false;

            hw.CheckConnectedControllers(ref txtCommLog);

            string[] macids;
            macids = hw.ConnectedControllers.Split(',');

            // Regular
            foreach (DataGridViewRow dgvr in dgvControllers.Rows)
            {
                try
                {
                    cControllerId = int.Parse(dgvr.Cells["controllerid"].Value.ToString());
                    c = cswData.getController(cControllerId);
                    dl = 1;

                    try
                    {
                        dl = int.Parse(txtDebugLevel.Text);
                    }
                    catch
                    {
                    }

                    bool Found = false;
                    foreach (string macid in macids)
                    {
                        if (macid.Contains(c.SerialNumber))
                        {
                            retVal = hw.provideCredentials(c, txtCommLog, dl);
                            // No new credentials to update
                            if (retVal == 1)
                            {
                                hw.loginfo("\r\nNo credentials to update on the controller." + c.MacAddress + "\r\n", ref txtCommLog);
                            }
                            // No error
                            else if (retVal == 0)
                            {
                                hw.RestartAccessTask(ref txtCommLog, c);
                                hw.loginfo("\r\nNecessary credentials provisioned to the controller.\r\n", ref txtCommLog);
                                cswData.setLastUpdated4Controller(DateTime.Now, c.ControllerId);
                            }
                            else
                            {
                                bErrors = true;
                                hw.loginfo("\r\nprovideCredentials(),returned:" + retVal + " which means: " + hw.error2str(retVal) + "\r\n", ref txtCommLog);
                                
                                // Read frame error
                                if (retVal == -10003)
                                {
                                    foreach (DataGridViewRow dgvr1 in dgvControllers.Rows)
                                    {
                                        if (cControllerId == int.Parse(dgvr1.Cells["controllerid"].Value.ToString()))
                                        {
                                            dgvr.DefaultCellStyle.BackColor = Color.LightPink;
                                        }
                                    }
                                }
                                else
                                {
                                    hw.RestartAccessTask(ref txtCommLog, c);
                                }
                            }
                            Found = true;
                            break;
                        }
                    }
                    // A controller not found among the connected ones counts as an error and
                    // blocks the global timestamp.
                    if (!Found)
                    {
                        bErrors = true;
                        hw.loginfo("\r\nController " + c.MacAddress + " skipped.\r\n", ref txtCommLog);
                    }
                }
                catch (Exception ex)
                {
                    bErrors = true;
                    MessageBox.Show(ex.Message);
                }
            }
            // Update last updated only when there are no errors.
            if (retVal == 0 && !bErrors)
            {
                cswData.setLastUpdated(DateTime.Now);
            }
            // Reset even after errors, so the next attempt waits a full interval.
            lastRegularUpdate = DateTime.Now;
        }

        #endregion Credentials and Timesync Upload

        #region Emergency Invoke and Revoke methods

        /// <summary>
        /// The timer is stopped so a tick cannot run during the door commands; the CS flag keeps
        /// tick-driven revokes from firing while it is set.
        /// </summary>
        private void btnEmergency_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            tmrInit.Stop();
            EmergencyStatusCS = true;

            invokeEmergency();
            UpdateTimer();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens doors on all listed controllers; {"3","7"} is sent as "3,7". Then it starts
        /// Emergency.bat from the working directory, ignoring any failure, and stores "Invoked" for
        /// the timer's checks.
        /// </summary>
        private void invokeEmergency()
        {
            int dl = 1;

            try
            {
                dl = int.Parse(txtDebugLevel.Text);
            }
            catch
            {
            }
            hw.OpenDoor(ref txtCommLog, dl, string.Join(",", ControllerIds));

            try
            {
                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess.EnableRaisingEvents = false;
                myProcess.StartInfo.FileName = "Emergency.bat";
                myProcess.Start();
            }
            catch (Exception)
            {
            }
            cswData.setEmergencyParam("Invoked");
        }

        /// <summary>
        /// Clears only the button source; doors close only when the hardware and database sources
        /// are also clear, and otherwise stay open.
        /// </summary>
        private void btnRevokeEmergency_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            tmrInit.Stop();
            EmergencyStatusCS = false;

            // If none of the sources is set to emergency, revoke emergency
            if (!EmergencyStatusCS && !EmergencyStatusHW && !EmergencyStatusSW)
            {
                this.revokeEmergency();
            }
            UpdateTimer();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Mirror of invokeEmergency: closes doors, runs RevokeEmergency.bat with failures ignored,
        /// and stores "Revoked".
        /// </summary>
        private void revokeEmergency()
        {
            int dl = 1;

            try
            {
                dl = int.Parse(txtDebugLevel.Text);
            }
            catch
            {
            }
            hw.CloseDoor(ref txtCommLog, dl, string.Join(",", ControllerIds));
                       
            try
            {
                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess.EnableRaisingEvents = false;
                myProcess.StartInfo.FileName = "RevokeEmergency.bat";
                myProcess.Start();
            }
            catch (Exception)
            {
            }
            cswData.setEmergencyParam("Revoked");
        }
        #endregion Emergency Invoke and Revoke methods

        #region Clear Credential methods

        /// <summary>
        /// Regular provisioning always follows initial provisioning. Clear credentials is offered
        /// only with initial provisioning, and unchecking clears it, which sets hw.ClearCredential
        /// to false through its handler.
        /// </summary>
        private void chkInitialProvisioning_CheckedChanged(object sender, EventArgs e)
        {
            chkRegularProvisioning.CheckState = chkInitialProvisioning.CheckState;
            
            if (chkInitialProvisioning.Checked == true)
            {
                chkClearCredentials.Enabled = true;
            }
            else
            {
                chkClearCredentials.Enabled = false;
                chkClearCredentials.Checked = false;
            }
        }
        #endregion Clear Credential methods

        #region Server resizing and activation methods
        private void frmConfiguration_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the form; the tray icon's double-click brings it back.
            if (FormWindowState.Minimized == this.WindowState)
            {
                this.Hide();

            }
        }

        private void ntiServer_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
        #endregion Server resizing and activation methods

        #region General Event handlers commonly used by every program

        /// <summary>
        /// Trims the log once it reaches 24000 characters by removing 16000 starting at index 1,
        /// keeping the first character; 24000 becomes 8000. The assignment raises TextChanged
        /// again, but 8000 is below the limit, so it does not repeat.
        /// </summary>
        private void txtCommLog_TextChanged(object sender, EventArgs e)
        {
            if (txtCommLog.Text.Length >= 24000)
            {
                txtCommLog.Text = txtCommLog.Text.Remove(1, 16000);
            }
        }
        #endregion General Event handlers commonly used by every program

        #region Forms close event and related handlers

        private void frmConfiguration_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form ends the whole application.
            Application.Exit();
        }


        private void chkClearCredentials_CheckedChanged(object sender, EventArgs e)
        {
            if (chkClearCredentials.Checked)
            {
                hw.ClearCredential = true;
            }
            else
            {
                hw.ClearCredential = false;
            }
        }


        #endregion Forms close event and related handlers

        /// <summary>
        /// Posts the time to each checked row's controller using the DebugLevel field, then records
        /// the sync in the database whatever PostTime2Controller returns.
        /// </summary>
        private void btnSyncTime_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow dgvr in dgvControllers.Rows)
            {
                try
                {
                    if (dgvr.Cells[0].Value != null && dgvr.Cells[0].Value.ToString() == "True")
                    {
                        cControllerId = int.Parse(dgvr.Cells["ControllerId"].Value.ToString());
                        cIPAddress = dgvr.Cells["IP Address"].Value.ToString();
                        cPortNo = int.Parse(dgvr.Cells["Port No"].Value.ToString());
                        cMacAddress = dgvr.Cells["MAC Address"].Value.ToString();

                        c = cswData.getController(cControllerId);

                        hw.PostTime2Controller(ref txtCommLog, c, DebugLevel);
                        cswData.ControllerTimeSynced(c.ControllerId);                            
                    }
                    else
                    {
                        cControllerId = 0;
                        cIPAddress = "";
                        cMacAddress = "";
                        cPortNo = 4050;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the time-sync bit in the stored status word; the timer tick does the post and
        /// clears it.
        /// </summary>
        public void updateTimeSyncStatus(int ControllerId)
        {
            uint uistatus = 0;
            uistatus = cswData.getControllerStatusFrmDB((uint)ControllerId);
            uistatus = cswData.SetBit(uistatus, CSWorker.bitTimeSync);
            cswData.updateControllerStatusDB(Convert.ToUInt32(ControllerId), uistatus);
        }

        #region Update Interface Controller Statuses
        /// <summary>
        /// Writes the GetStatus text for this controller's status word into every grid row with a
        /// matching id.
        /// </summary>
        public void updateIntialProvisioningStatus(int ControllerId)
        {
            string Status = "";
            uint uistatus = 0;

            uistatus = cswData.getControllerStatusFrmDB((uint)ControllerId);
            Status = cswData.GetStatus(uistatus);
            foreach (DataGridViewRow dgvr in dgvControllers.Rows)
            {
                if (ControllerId.ToString() == dgvr.Cells["controllerid"].Value.ToString())
                {
                    dgvr.Cells["initialprovisioning"].Value = Status;
                }
            }
        }
        #endregion Update Interface Controller Statuses

        /// <summary>
        /// An empty handler stops the grid from showing its default error dialog when a cell value
        /// cannot be shown.
        /// </summary>
        private void dgvControllers_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
