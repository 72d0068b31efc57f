using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Soltator.CentralStation.Tests
{
    /// <summary>
    /// The controller server window (frmConfiguration) on the controller library stand-in
    /// (stubs/vertx), with controllers 301 and 302. Each test starts the window behind the expiry
    /// check: the check's message box is closed and its Application.Exit is cancelled for this form
    /// (FormClosing with ApplicationExitCall), so the rest of the Load handler runs as written.
    /// </summary>
    public class ControllerServerTests : IDisposable
    {
        const string Mac301 = "00:03:01";
        const string Mac302 = "00:03:02";
        string stub;

        public ControllerServerTests()
        {
            stub = Path.Combine(Path.GetTempPath(), "vertx-issue3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(stub);
            Environment.SetEnvironmentVariable("VERTX_STUB_DIR", stub);
        }

        public void Dispose()
        {
            Directory.Delete(stub, true);
            Clean();
        }

        /// <summary>Removes the rows of controllers 300-399, their messages and credentials 3000330/3000333.</summary>
        static void Clean()
        {
            Ui.Exec("DELETE FROM controller WHERE controllerid BETWEEN 300 AND 399");
            Ui.Exec("DELETE FROM readerinterface WHERE controllerid BETWEEN 300 AND 399");
            Ui.Exec("DELETE FROM door WHERE doorid BETWEEN 300 AND 399");
            Ui.Exec("DELETE FROM reader WHERE readerid BETWEEN 300 AND 399");
            Ui.Exec("DELETE FROM credential WHERE credentialid IN (3000330, 3000333)");
            Ui.Exec("DELETE FROM messagecard WHERE controllerid BETWEEN 300 AND 399");
            Ui.Exec("DELETE FROM messageunknowncard WHERE controllerid BETWEEN 300 AND 399");
            Ui.Exec("DELETE FROM message WHERE macaddress LIKE '00:06:8E:00:03:%'");
            Ui.Exec("DELETE FROM sptodb.transactionlog WHERE locationid BETWEEN 300 AND 399");
        }

        /// <summary>
        /// Controller 301 (make 1, interface 1, door 301 with reader 301 'In'/'Left') and
        /// controller 302 (make 3, interface 0), with the given status words; credential 3000330
        /// (no employee) changed now.
        /// </summary>
        static void Data(uint status301, uint status302)
        {
            Clean();
            Ui.Exec("INSERT INTO controller (controllerid, controllermakeid, hostipaddress, hostname, ipaddress, macaddress, serialnumber, portno, lastupdated, emergencyalarm, initialprovisioning) VALUES "
                + "(301, 1, '127.0.0.1', '0', '127.0.0.1', '00:06:8E:" + Mac301 + "', '" + Mac301 + "', 4070, '2000-01-01', 0, " + status301 + "),"
                + "(302, 3, '127.0.0.1', '0', '127.0.0.1', '00:06:8E:" + Mac302 + "', '" + Mac302 + "', 4070, '" + DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss") + "', 0, " + status302 + ")");
            Ui.Exec("INSERT INTO readerinterface (readerinterfaceid, controllerid, serialnumber, readerinterfacemakeid) VALUES (1, 301, '" + Mac301 + "', 1), (0, 302, '" + Mac302 + "', 3)");
            Ui.Exec("INSERT INTO door (doorid, name, behaviortypeid) VALUES (301, 'Door 301', 2)");
            Ui.Exec("INSERT INTO reader (readerid, controllerid, readerinterfaceid, doorid, doorside, readerside, readermakeid, readertypeid, accessmethod, elevator, hostlookup, serialno) VALUES (301, 301, 1, 301, 'In', 'Left', 1, 1, 2, 0, 0, '0')");
            Ui.Exec("INSERT INTO credential (credentialid, cardnumber, noofbits, cardsetid, credentialtypeid, employeeid, lastupdated) VALUES (3000330, '002DC80A', 32, 1, 2, 0, '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
        }

        /// <summary>Starts the window as `CentralStation.exe server 4070 301 302` does.</summary>
        static frmConfiguration Open()
        {
            frmConfiguration.CmdArgs = new string[] { "server", "4070", "301", "302" };
            frmConfiguration form = new frmConfiguration();
            form.FormClosing += delegate(object s, FormClosingEventArgs e)
            {
                if (e.CloseReason == CloseReason.ApplicationExitCall) e.Cancel = true;
            };
            Ui.Show(form);
            Assert.Contains(Ui.Messages, m => m.StartsWith("Application has outlived its utility."));
            return form;
        }

        static DataGridViewRow Row(frmConfiguration form, int controllerid)
        {
            foreach (DataGridViewRow r in Ui.Get<DataGridView>(form, "dgvControllers").Rows)
            {
                if (r.Cells["controllerid"].Value.ToString() == controllerid.ToString()) return r;
            }
            return null;
        }

        string Stub(string mac, string file)
        {
            string p = Path.Combine(Path.Combine(stub, mac), file);
            return File.Exists(p) ? File.ReadAllText(p) : "";
        }

        static void Wait(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void LoadListsTheControllersWithTheirStatus()
        {
            Data(1, 0);
            using (frmConfiguration form = Open())
            {
                Assert.Equal(2, Ui.Get<DataGridView>(form, "dgvControllers").Rows.Count);
                Assert.Equal("I", Row(form, 301).Cells["initialprovisioning"].Value);
                Assert.Equal("00:03:01", Row(form, 301).Cells["MAC Address"].Value);
                Assert.True(Row(form, 301).DefaultCellStyle.Font.Bold);
            }
        }

        [Fact]
        public void ConnectTurnsConnectedRowsGreen()
        {
            Data(0, 0);
            using (frmConfiguration form = Open())
            {
                Ui.Get<CheckBox>(form, "chkAuto").Checked = false;
                Assert.NotEqual(Color.Lime, Row(form, 301).DefaultCellStyle.BackColor);
                Ui.Click(form, "btnConnectAllControllers");
                Assert.Equal(Color.Lime, Row(form, 301).DefaultCellStyle.BackColor);
                Assert.Equal(Color.Lime, Row(form, 302).DefaultCellStyle.BackColor);
                Assert.Contains("SetValidControllers(arr=\"" + Mac301 + "," + Mac302 + "\")", File.ReadAllText(Path.Combine(stub, "calls.log")));
            }
        }

        [Fact]
        public void UpdateSelectedControllerSendsItsConfiguration()
        {
            Data(1, 0);
            using (frmConfiguration form = Open())
            {
                Row(form, 301).Cells["Select"].Value = true;
                Ui.Get<CheckBox>(form, "chkInitialProvisioning").Checked = true;
                Ui.Click(form, "btnUpdateController");
                Assert.Single(Ui.Messages);

                Assert.Contains("\n 301 301 1 0 2", Stub(Mac301, "mnt/data/config/Readers"));
                foreach (string f in new string[] { "DoorGroups", "IOLinkerRules", "InterfaceBoards", "Holidays", "Schedules", "AccessGroups" })
                {
                    Assert.Contains("# Please DO NOT Edit this file manually.", Stub(Mac301, "mnt/data/config/" + f));
                }
                Assert.Contains("INTID=301", Stub(Mac301, "mnt/flash/InternalID"));
                Assert.Contains("SETTZ IST-5:30", Stub(Mac301, "commands.log"));
                Assert.Contains("EEPROM interface=1 address=7E02 bytes=1 data=01", Stub(Mac301, "commands.log"));
                Assert.Contains("REBOOT target=99", Stub(Mac301, "commands.log"));
                Assert.False(Directory.Exists(Path.Combine(stub, Mac302 + "/mnt")));
                Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("SELECT initialprovisioning % 2 FROM controller WHERE controllerid = 301")));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Ui.Scalar("SELECT lastupdated FROM controller WHERE controllerid = 301")).Date);
            }
        }

        [Fact]
        public void UpdateGoesOnWhenTheInternalIdCannotBeFetched()
        {
            Data(1, 0);
            // A file where the controller's /mnt/flash folder belongs makes GetFile fail.
            Directory.CreateDirectory(Path.Combine(stub, Mac301 + "/mnt"));
            File.WriteAllText(Path.Combine(stub, Mac301 + "/mnt/flash"), "");
            File.Delete("InternalID");
            using (frmConfiguration form = Open())
            {
                Row(form, 301).Cells["Select"].Value = true;
                Ui.Get<CheckBox>(form, "chkInitialProvisioning").Checked = true;
                Ui.Click(form, "btnUpdateController");
                Assert.Single(Ui.Messages);
                Assert.Contains("\n 301 301 1 0 2", Stub(Mac301, "mnt/data/config/Readers"));
                Assert.Contains("REBOOT target=99", Stub(Mac301, "commands.log"));
            }
        }

        [Fact]
        public void PollingStoresAlarmsAndPushesChangedCredentials()
        {
            Data(0, 0);
            Directory.CreateDirectory(Path.Combine(stub, Mac301));
            File.WriteAllText(Path.Combine(Path.Combine(stub, Mac301), "alarms.txt"),
                "3011;1;2;2;20;1;14:05:09 Mon 03/15/2010;00:06:8E:00:03:01;1;0;3000330\n" +
                "3012;2;2;1;22;1;14:06:30 Mon 03/15/2010;00:06:8E:00:03:01;1;0;002DC80D;32\n");
            // With every controller provisioned the Load handler starts polling every 2 seconds:
            // the first tick connects, the next ones poll.
            using (frmConfiguration form = Open())
            {
                Assert.True(Ui.Get<CheckBox>(form, "chkAuto").Checked);
                Wait(delegate { return Stub(Mac302, "cards.log").Contains("uniqueID=3000330") && Stub(Mac301, "alarms.read") != ""; }, 15);
                Ui.Get<CheckBox>(form, "chkAuto").Checked = false;

                Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("SELECT count(*) FROM messagecard WHERE controllerid = 301 AND credentialid = 3000330 AND readerside = 'Left'")));
                Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("SELECT count(*) FROM messageunknowncard WHERE controllerid = 301 AND cardnumber = '002DC80D' AND noofbits = 32")));
                Assert.Equal(2L, Convert.ToInt64(Ui.Scalar("SELECT count(*) FROM message WHERE macaddress = '00:06:8E:00:03:01' AND messagetime >= '2010-03-15 14:05:09'")));
                Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("SELECT count(*) FROM sptodb.transactionlog WHERE locationid = 301 AND tdatetime = '2010-03-15 14:05:09' AND timeeventtype = 1")));
                Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("SELECT count(*) FROM credential WHERE credentialid = 3000333")));
                Assert.Contains("card=002DC80A", Stub(Mac301, "cards.log"));
            }
        }

        [Fact]
        public void AlarmLookupTakesTheNewestMessageOfItsOwnEvent()
        {
            // Event 910 is cleared on interface 1 and on controller 301 itself; later, interface 11
            // raises 910 and the controller raises 911 in its message 9104.
            Clean();
            string mac = "00:06:8E:" + Mac301;
            Ui.Exec("INSERT IGNORE INTO event (taskcode, eventcode, name) VALUES (4, 20, 'Alarm')");
            Ui.Exec("INSERT INTO message (messageid, cmessageid, messagetypeid, classcode, taskcode, eventcode, priority, messagetime, macaddress, message) VALUES "
                + "(3000301, 1, 19, 2, 4, 20, 1, '2010-03-15 14:00:00', '" + mac + "', '1;19;2;4;20;1;14:00:00 Mon 03/15/2010;" + mac + ";1;0;910;0'),"
                + "(3000302, 2, 19, 2, 4, 20, 1, '2010-03-15 14:05:00', '" + mac + "', '2;19;2;4;20;1;14:05:00 Mon 03/15/2010;" + mac + ";11;0;910;1'),"
                + "(3000303, 3, 20, 2, 4, 20, 1, '2010-03-15 14:00:00', '" + mac + "', '3;20;2;4;20;1;14:00:00 Mon 03/15/2010;" + mac + ";910;0'),"
                + "(3000304, 9104, 20, 2, 4, 20, 1, '2010-03-15 14:05:00', '" + mac + "', '9104;20;2;4;20;1;14:05:00 Mon 03/15/2010;" + mac + ";911;1')");
            CSWorker csw = new CSWorker();
            csw.init();
            ReaderInetrface ri = new ReaderInetrface();
            ri.ReaderInterfaceID = 1;
            ri.cMacAddress = mac;
            Assert.Equal(3000301, csw.getInterfaceAlarmMsg(ri, 910, 0).messageid);
            Controller c = new Controller();
            c.MacAddress = mac;
            Assert.Equal(3000303, csw.getLocalAlarmMsg(c, 910).messageid);
        }

        [Fact]
        public void PollingDoesNotStampAControllerWhoseCardAddFailed()
        {
            Data(0, 0);
            Directory.CreateDirectory(Path.Combine(stub, Mac302));
            File.WriteAllText(Path.Combine(stub, Mac302 + "/fail"), "AddModCardRecord2\n");
            using (frmConfiguration form = Open())
            {
                Wait(delegate { return Stub(Mac302, "cards.log").Contains("UNDELETE card=002DC80A"); }, 15);
                Ui.Get<CheckBox>(form, "chkAuto").Checked = false;
                Assert.Contains("UNDELETE card=002DC80A", Stub(Mac302, "cards.log"));
                Assert.True(Convert.ToDateTime(Ui.Scalar("SELECT lastupdated FROM controller WHERE controllerid = 302")) < DateTime.Now.AddMinutes(-30));
            }
        }

        [Fact]
        public void EmergencyOpensAndRevokeClosesTheDoors()
        {
            Data(1, 0);
            using (frmConfiguration form = Open())
            {
                Ui.Click(form, "btnEmergency");
                Assert.Contains("OUTPUT target=1 functionCode=0 state=1", Stub(Mac301, "commands.log"));
                Assert.Contains("OUTPUT target=1 functionCode=16 state=1", Stub(Mac301, "commands.log"));
                Assert.Contains("OUTPUT target=0 functionCode=0 state=1", Stub(Mac302, "commands.log"));
                Assert.Equal("Invoked", Ui.Scalar("SELECT spvalue FROM config WHERE spparameter = 'Emergency'"));

                Ui.Click(form, "btnRevokeEmergency");
                Assert.Contains("OUTPUT target=1 functionCode=16 state=0", Stub(Mac301, "commands.log"));
                Assert.Contains("OUTPUT target=0 functionCode=0 state=0", Stub(Mac302, "commands.log"));
                Assert.Equal("Revoked", Ui.Scalar("SELECT spvalue FROM config WHERE spparameter = 'Emergency'"));
            }
        }

        [Fact]
        public void RevokeReportsADoorThatDidNotClose()
        {
            Data(1, 0);
            using (frmConfiguration form = Open())
            {
                Ui.Click(form, "btnEmergency");
                File.WriteAllText(Path.Combine(stub, Mac302 + "/fail"), "CmdOutputFunction3\n");
                Ui.Click(form, "btnRevokeEmergency");
                string log = Ui.Get<TextBox>(form, "txtCommLog").Text;
                Assert.Contains("ReaderInterface 1 of Controller " + Mac301 + " is closed successfully.", log);
                Assert.DoesNotContain("ReaderInterface 0 of Controller " + Mac302 + " is closed successfully.", log);
                Assert.Contains("Tried to close Door of(controller " + Mac302 + ",ReaderInterface 0)", log);
            }
        }

        [Fact]
        public void SyncTimeSetsTheClockOfTheSelectedControllers()
        {
            Data(1, 0);
            using (frmConfiguration form = Open())
            {
                Row(form, 302).Cells["Select"].Value = true;
                Ui.Click(form, "btnSyncTime");
                Assert.Contains("SETTZ IST-5:30", Stub(Mac302, "commands.log"));
                Assert.Contains("SETTIME " + DateTime.Now.ToString("yyyy\\/MM\\/dd"), Stub(Mac302, "commands.log"));
                Assert.DoesNotContain("SETTIME", Stub(Mac301, "commands.log"));
            }
        }

        [Fact]
        public void CtrlDShowsTheDumpButtonWhichPrintsTheConfigFiles()
        {
            Data(1, 0);
            using (frmConfiguration form = Open())
            {
                Assert.False(Ui.Get<Button>(form, "btnDebug").Visible);
                PressCtrlD(form);
                Assert.True(Ui.Get<Button>(form, "btnDebug").Visible);
                Row(form, 301).Cells["Select"].Value = true;
                Ui.Click(form, "btnDebug");
                string log = Ui.Get<TextBox>(form, "txtCommLog").Text;
                Assert.Contains("========= ConfigFileType.readers", log);
                Assert.Contains(" 301 301 1 0 2", log);
                Assert.Contains("========= ConfigFileType.accesslvls", log);
            }
        }

        #region Ctrl+D as X key events (libX11, which Mono's Windows Forms uses)
        [StructLayout(LayoutKind.Sequential)]
        struct XKeyEvent
        {
            public int type;
            public IntPtr serial;
            public int send_event;
            public IntPtr display;
            public IntPtr window;
            public IntPtr root;
            public IntPtr subwindow;
            public IntPtr time;
            public int x, y, x_root, y_root;
            public uint state;
            public uint keycode;
            public int same_screen;
        }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] static extern int XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XKeyEvent e);

        static void PressCtrlD(Form form)
        {
            IntPtr d = XOpenDisplay(IntPtr.Zero);
            int ctrl = XKeysymToKeycode(d, (IntPtr)0xffe3), key = XKeysymToKeycode(d, (IntPtr)0x64);
            Key(d, form.Handle, 2, 0, ctrl);
            Key(d, form.Handle, 2, 4, key);
            Key(d, form.Handle, 3, 4, key);
            Key(d, form.Handle, 3, 4, ctrl);
            XCloseDisplay(d);
            Wait(delegate { return Ui.Get<Button>(form, "btnDebug").Visible; }, 5);
        }

        static void Key(IntPtr d, IntPtr window, int type, uint state, int keycode)
        {
            XKeyEvent e = new XKeyEvent();
            e.type = type;
            e.display = d;
            e.window = window;
            e.root = XDefaultRootWindow(d);
            e.state = state;
            e.keycode = (uint)keycode;
            e.same_screen = 1;
            XSendEvent(d, window, true, (IntPtr)(type == 2 ? 1 : 2), ref e);
        }
        #endregion
    }
}
