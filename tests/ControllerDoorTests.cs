/*
 * These xUnit tests drive the Controller and Door forms by filling their text boxes and combo
 * boxes and clicking their buttons, then check the stored rows with SQL. The save helpers select
 * the parent row before adding a child, so an interface or reader lands on the controller or door
 * the test meant. Door tests get their controller and interface 0 by direct INSERT instead of
 * through the controller form. Refused saves are checked three ways: by the exact message text, by
 * the message count, and by the stored or shown values staying unchanged.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Soltator.CentralStation.Tests
{
    /// <summary>
    /// The Controller and Door (Reader) forms, driven through their own controls. Rows use ids
    /// 400-499 and are removed first, so the tests re-run.
    /// </summary>
    public class ControllerDoorTests
    {
        /// <summary>
        /// Readers and areadoor rows point at doors, and reader interfaces point at controllers, so
        /// they are deleted before the rows they point at. Readers are matched on three id columns
        /// so that a reader outside 400-499 on a test door or controller is removed too.
        /// </summary>
        static void Clean()
        {
            Ui.Exec("DELETE FROM reader WHERE readerid BETWEEN 400 AND 499 OR doorid BETWEEN 400 AND 499 OR controllerid BETWEEN 400 AND 499");
            Ui.Exec("DELETE FROM areadoor WHERE doorid BETWEEN 400 AND 499");
            Ui.Exec("DELETE FROM door WHERE doorid BETWEEN 400 AND 499");
            Ui.Exec("DELETE FROM readerinterface WHERE controllerid BETWEEN 400 AND 499");
            Ui.Exec("DELETE FROM controller WHERE controllerid BETWEEN 400 AND 499");
        }

        /// <summary>
        /// Convert.ToInt64 takes whichever numeric type the count(*) scalar comes back as, so the
        /// asserts can compare against a plain number.
        /// </summary>
        static long Count(string sql)
        {
            return Convert.ToInt64(Ui.Scalar(sql));
        }

        static void SaveNewController(frmController f, int id, string serial, string ip)
        {
            Ui.Click(f, "btnNew");
            Ui.Get<TextBox>(f, "txtControllerId").Text = id.ToString();
            Ui.Get<TextBox>(f, "txtSerialNumber").Text = serial;
            Ui.Get<TextBox>(f, "txtIPAddress").Text = ip;
            Ui.Get<TextBox>(f, "txtPortNo").Text = "4001";
            Ui.Get<TextBox>(f, "txtHostIPAddress").Text = "127.0.0.1";
            Ui.Click(f, "btnSave");
        }

        /// <summary>
        /// The controller row is selected first so that the new interface is added to that
        /// controller.
        /// </summary>
        static void SaveNewReaderInterface(frmController f, int controllerId, int makeId)
        {
            Ui.Select(f, "dgvControllers", "controllerid", controllerId);
            Ui.Click(f, "btnRINew");
            // Interface id 0 matches the readerinterfaceid=0 that the assertions query.
            Ui.Get<TextBox>(f, "txtReaderInterfaceId").Text = "0";
            Ui.Get<ComboBox>(f, "cmbReaderInterfaceMake").SelectedValue = makeId;
            Ui.Click(f, "btnRISave");
        }

        /// <summary>
        /// The saved door is selected afterwards so that reader actions apply to it.
        /// </summary>
        static void SaveNewDoor(FrmDoor f, int id, int behaviour)
        {
            Ui.Click(f, "btnDoorNew");
            Ui.Get<TextBox>(f, "txtDoorId").Text = id.ToString();
            Ui.Get<TextBox>(f, "txtDoorName").Text = "Door " + id;
            Ui.Get<ComboBox>(f, "cmbBehaviourType").SelectedValue = behaviour;
            Ui.Click(f, "btnDoorSave");
            Ui.Select(f, "dgvDoors", "doorid", id);
        }

        static void SaveNewReader(FrmDoor f, int id, int controllerId)
        {
            Ui.Click(f, "btnReaderNew");
            Ui.Get<TextBox>(f, "txtReaderId").Text = id.ToString();
            Ui.Get<ComboBox>(f, "cmbController").SelectedValue = controllerId;
            // Value 0 picks the interface 0 that ControllerWithInterface inserts.
            Ui.Get<ComboBox>(f, "cmbReaderInterface").SelectedValue = 0;
            Ui.Get<ComboBox>(f, "cmbDoorSide").SelectedItem = "In";
            Ui.Get<ComboBox>(f, "cmbReaderSide").SelectedItem = "Left";
            Ui.Click(f, "btnReaderSave");
        }

        /// <summary>A controller and reader interface 0 of make 1 on it, for the door tests.</summary>
        static void ControllerWithInterface(int id)
        {
            Ui.Exec("INSERT INTO controller (controllerid, controllermakeid, hostipaddress, hostname, ipaddress, macaddress, serialnumber, portno) VALUES (" + id + ", 1, '127.0.0.1', '0', '127.0.4." + id % 100 + "', '00:06:8E:04:" + id % 100 + ":AA', '04:" + id % 100 + ":AA', 4001)");
            Ui.Exec("INSERT INTO readerinterface (readerinterfaceid, controllerid, serialnumber, readerinterfacemakeid) VALUES (0, " + id + ", '04:" + id % 100 + ":AA', 1)");
        }

        [Fact]
        public void AddControllerWithReaderInterfaceThenDeleteIt()
        {
            Clean();
            frmController f = Ui.Show(new frmController());
            SaveNewController(f, 401, "04:01:AA", "127.0.4.1");
            // The stored MAC is the serial with 00:06:8E: in front: serial 04:01:AA becomes
            // 00:06:8E:04:01:AA.
            Assert.Equal("00:06:8E:04:01:AA", Ui.Scalar("SELECT macaddress FROM controller WHERE controllerid=401"));

            SaveNewReaderInterface(f, 401, 1);
            Assert.Equal("04:01:AA", Ui.Scalar("SELECT serialnumber FROM readerinterface WHERE controllerid=401 AND readerinterfaceid=0"));
            Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvReaderInterfaces").Rows.Count);

            Ui.Click(f, "btnDelete");
            Assert.Equal(0, Count("SELECT count(*) FROM controller WHERE controllerid=401"));
            Assert.Equal(0, Count("SELECT count(*) FROM readerinterface WHERE controllerid=401"));
            // Only the delete confirmation prompts may appear; any other message fails the test.
            Assert.Empty(Ui.Messages.FindAll(m => !m.StartsWith("Are you sure")));
            f.Close();
        }

        [Fact]
        public void ControllerWithInvalidSerialIsRefused()
        {
            Clean();
            frmController f = Ui.Show(new frmController());
            // The serial 4:01:aa has a one-digit first group and lower-case letters, and the save
            // is refused with the format message.
            SaveNewController(f, 402, "4:01:aa", "127.0.4.2");
            Assert.Contains("Invalid Serial Number: It should be in Mac Address format HH:HH:HH", Ui.Messages);
            Assert.Equal(0, Count("SELECT count(*) FROM controller WHERE controllerid=402"));

            // A save refused for another controller's IP and port leaves this one shown and kept as stored.
            SaveNewController(f, 402, "04:02:AA", "127.0.4.2");
            SaveNewController(f, 405, "04:05:AA", "127.0.4.5");
            Ui.Select(f, "dgvControllers", "controllerid", 405);
            // This is 402's IP with the same port 4001, so the save of 405 must be refused.
            Ui.Get<TextBox>(f, "txtIPAddress").Text = "127.0.4.2";
            Ui.Get<TextBox>(f, "txtSerialNumber").Text = "04:05:BB";
            Ui.Click(f, "btnSave");
            Assert.Contains("Please enter different combintion if IP Address and Port Number for each controller.", Ui.Messages);
            // Selecting another row and then 405 again reloads its fields, which shows that the
            // edited serial 04:05:BB was not kept.
            Ui.Select(f, "dgvControllers", "controllerid", 402);
            Ui.Select(f, "dgvControllers", "controllerid", 405);
            Assert.Equal("04:05:AA", Ui.Get<TextBox>(f, "txtSerialNumber").Text);
            Ui.Select(f, "dgvControllers", "controllerid", 402);
            Ui.Get<TextBox>(f, "txtHostIPAddress").Text = "127.0.0.2";
            // A later change to 402 alone is still accepted.
            Ui.Click(f, "btnSave");
            Assert.Equal("127.0.0.2", Ui.Scalar("SELECT hostipaddress FROM controller WHERE controllerid=402"));
            // The two messages are the serial refusal and the IP/port refusal, so no other save
            // raised one.
            Assert.Equal(2, Ui.Messages.Count);
            f.Close();
        }

        /// <summary>
        /// Interface 0 exists on both controllers; saving it on one leaves the other's as it was.
        /// </summary>
        [Fact]
        public void SavingReaderInterfaceChangesOnlyItsController()
        {
            Clean();
            frmController f = Ui.Show(new frmController());
            SaveNewController(f, 403, "04:03:AA", "127.0.4.3");
            SaveNewController(f, 404, "04:04:AA", "127.0.4.4");
            SaveNewReaderInterface(f, 403, 1);
            SaveNewReaderInterface(f, 404, 1);

            // Controller 404 was selected last, so this row is 404's interface 0. The asserts
            // below show that only 404 changes to make 2 and 403 keeps make 1.
            Ui.Select(f, "dgvReaderInterfaces", "readerinterfaceid", 0);
            Ui.Get<ComboBox>(f, "cmbReaderInterfaceMake").SelectedValue = 2;
            Ui.Click(f, "btnRISave");
            Assert.Empty(Ui.Messages);
            Assert.Equal(2, Convert.ToInt32(Ui.Scalar("SELECT readerinterfacemakeid FROM readerinterface WHERE controllerid=404")));
            Assert.Equal(1, Convert.ToInt32(Ui.Scalar("SELECT readerinterfacemakeid FROM readerinterface WHERE controllerid=403")));
            f.Close();
        }

        [Fact]
        public void AddDoorWithReaderThenDeleteIt()
        {
            Clean();
            ControllerWithInterface(410);
            FrmDoor f = Ui.Show(new FrmDoor());
            // Behaviour 3 is saved, and SaveNewDoor stores the name "Door 401".
            SaveNewDoor(f, 401, 3);
            Assert.Equal("Door 401", Ui.Scalar("SELECT name FROM door WHERE doorid=401"));

            SaveNewReader(f, 401, 410);
            Assert.Equal(401, Convert.ToInt32(Ui.Scalar("SELECT doorid FROM reader WHERE readerid=401 AND controllerid=410 AND readerinterfaceid=0 AND doorside='In'")));
            Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvReaders").Rows.Count);

            // An area link is inserted directly so the delete must also remove areadoor rows for
            // the door.
            Ui.Exec("INSERT INTO areadoor (areaid, doorid, doorinout, doorno) VALUES (401, 401, 'In', 401)");
            Ui.Click(f, "btnDoorDelete");
            Assert.Equal(0, Count("SELECT count(*) FROM door WHERE doorid=401"));
            Assert.Equal(0, Count("SELECT count(*) FROM reader WHERE doorid=401"));
            Assert.Equal(0, Count("SELECT count(*) FROM areadoor WHERE doorid=401"));
            Assert.Empty(Ui.Messages.FindAll(m => !m.StartsWith("Are you sure")));
            f.Close();
        }

        /// <summary>
        /// A CIFO door takes one reader: saving that reader again is accepted, a second is refused.
        /// </summary>
        [Fact]
        public void CifoDoorTakesOneReader()
        {
            Clean();
            ControllerWithInterface(411);
            FrmDoor f = Ui.Show(new FrmDoor());
            // Behaviour 2 gives the CIFO door under test.
            SaveNewDoor(f, 402, 2);
            SaveNewReader(f, 402, 411);
            Assert.Equal(1, Count("SELECT count(*) FROM reader WHERE doorid=402"));

            // Re-saving the door's existing reader with a changed side must pass without a
            // message.
            Ui.Select(f, "dgvReaders", "readerid", 402);
            Ui.Get<ComboBox>(f, "cmbReaderSide").SelectedItem = "Right";
            Ui.Click(f, "btnReaderSave");
            Assert.Empty(Ui.Messages);
            Assert.Equal("Right", Ui.Scalar("SELECT readerside FROM reader WHERE readerid=402"));

            // A second reader on the same door is refused, and the count stays 1.
            SaveNewReader(f, 403, 411);
            Assert.Contains("Reader cannot be configured on this Reader Interface / Door.", Ui.Messages);
            Assert.Equal(1, Count("SELECT count(*) FROM reader WHERE doorid=402"));

            // A refused move onto a full single-reader interface leaves the reader shown where it is stored.
            Ui.Exec("INSERT INTO readerinterface (readerinterfaceid, controllerid, serialnumber, readerinterfacemakeid) VALUES (1, 411, '04:11:AA', 3)");
            // Reader 404 takes interface 1 with doorid 0, which fills that make 3 interface.
            Ui.Exec("INSERT INTO reader (readerid, controllerid, readerinterfaceid, doorid, doorside, readerside, readermakeid) VALUES (404, 411, 1, 0, 'In', 'Left', 1)");
            // Refreshing reloads the lists, so interface 1 becomes selectable.
            Ui.Click(f, "btnDoorRefresh");
            Ui.Select(f, "dgvDoors", "doorid", 402);
            Ui.Select(f, "dgvReaders", "readerid", 402);
            Ui.Get<ComboBox>(f, "cmbReaderInterface").SelectedValue = 1;
            Ui.Click(f, "btnReaderSave");
            // Exactly one new message is expected: the first is the earlier refusal of reader 403.
            Assert.Equal(2, Ui.Messages.Count);
            // Clearing the selection before reselecting forces the reader's fields to reload from
            // the stored row, which must still be interface 0.
            Ui.Get<DataGridView>(f, "dgvReaders").ClearSelection();
            Ui.Select(f, "dgvReaders", "readerid", 402);
            Assert.Equal(0, Convert.ToInt32(Ui.Get<ComboBox>(f, "cmbReaderInterface").SelectedValue));
            f.Close();
        }
    }
}
