/*
 * Drives the input and output forms end to end through their own controls, then checks the effect
 * with SQL counts and scalars against the database. xUnit builds a fresh instance for every test,
 * so the constructor and Dispose bracket each test. Both run Clean over the reserved id ranges,
 * and the constructor then adds controller 500, which every test hangs its monitors, output
 * controllers and bits on. Type and Choose set control values directly rather than sending keys,
 * and rows in a grid are picked by the name of its first column.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Soltator.CentralStation.Tests
{
    /// <summary>
    /// FrmInput and frmOutput, driven through their own controls. Test rows: controller 500,
    /// boards, inputs and outputs 500-599.
    /// </summary>
    public class InputOutputTests : IDisposable
    {
        /// <summary>
        /// Clean runs here as well as in Dispose, so rows left by a run that stopped midway cannot
        /// collide with the insert of controller 500.
        /// </summary>
        public InputOutputTests()
        {
            Clean();
            Ui.Exec("INSERT INTO controller (controllerid, serialnumber) VALUES (500, '05:00:00')");
        }

        public void Dispose()
        {
            Clean();
        }

        /// <summary>
        /// Detail rows go first, then the inputs, outputs, monitors and output controllers they
        /// name, and the controllers last. Matching detail rows on either id also catches details
        /// that point at a test monitor from an input outside the range. Controllers 500-509 cover
        /// the second controller, 501, that some tests add.
        /// </summary>
        static void Clean()
        {
            Ui.Exec("DELETE FROM inputdetail WHERE inputid BETWEEN 500 AND 599 OR inputmonitorid BETWEEN 500 AND 599");
            Ui.Exec("DELETE FROM input WHERE inputid BETWEEN 500 AND 599");
            Ui.Exec("DELETE FROM inputmonitor WHERE inputmonitorid BETWEEN 500 AND 599");
            Ui.Exec("DELETE FROM outputdetail WHERE outputid BETWEEN 500 AND 599 OR outputcontrollerid BETWEEN 500 AND 599");
            Ui.Exec("DELETE FROM output WHERE outputid BETWEEN 500 AND 599");
            Ui.Exec("DELETE FROM outputcontroller WHERE outputcontrollerid BETWEEN 500 AND 599");
            Ui.Exec("DELETE FROM controller WHERE controllerid BETWEEN 500 AND 509");
        }

        static void Type(Form form, string box, string text)
        {
            Ui.Get<TextBox>(form, box).Text = text;
        }

        /// <summary>
        /// Bound combo boxes are matched on their value member, so callers pass the id, e.g. 500.
        /// Unbound ones hold plain items, so callers pass the item itself, e.g. "Closed".
        /// Application.DoEvents then lets queued window messages run before the next step reads the
        /// form.
        /// </summary>
        static void Choose(Form form, string combo, object value)
        {
            ComboBox cmb = Ui.Get<ComboBox>(form, combo);
            if (cmb.DataSource != null)
                cmb.SelectedValue = value;
            else
                cmb.SelectedItem = value;
            Application.DoEvents();
        }

        /// <summary>
        /// Convert.ToInt32 accepts whatever numeric type the scalar comes back as and turns a null
        /// result into 0. It is used both for count(*) and for single column values such as a bit
        /// number.
        /// </summary>
        static int Count(string sql)
        {
            return Convert.ToInt32(Ui.Scalar(sql));
        }

        [Fact]
        public void InputMonitorIsAddedSavedAndDeleted()
        {
            // Controller 501 exists only to be the second choice in the duplicate-id step below,
            // and Clean removes it.
            Ui.Exec("INSERT INTO controller (controllerid, serialnumber) VALUES (501, '05:01:00')");
            FrmInput f = Ui.Show(new FrmInput());
            Ui.Click(f, "btnIMNew");
            Type(f, "txtInputMonitorId", "500");
            Choose(f, "cmbIMController", 500);
            Type(f, "txtIMSerial", "IM-A");
            Type(f, "txtIMMakeId", "1");
            Ui.Click(f, "btnIMSave");
            Assert.Equal("IM-A", Ui.Scalar("SELECT serialnumber FROM inputmonitor WHERE inputmonitorid=500 AND controllerid=500"));

            // The monitors are found by id alone: the id is refused for another controller.
            Ui.Click(f, "btnIMNew");
            Type(f, "txtInputMonitorId", "500");
            Choose(f, "cmbIMController", 501);
            Type(f, "txtIMMakeId", "1");
            Ui.Click(f, "btnIMSave");
            // Still one row: the save under controller 501 was refused, and the first monitor
            // keeps serial IM-A, as the selection below shows.
            Assert.Equal(1, Count("SELECT count(*) FROM inputmonitor WHERE inputmonitorid=500"));

            // Selecting a monitor after New edits it.
            Ui.Select(f, "dgvInputMonitors", Ui.Get<DataGridView>(f, "dgvInputMonitors").Columns[0].Name, 500);
            Assert.Equal("IM-A", Ui.Get<TextBox>(f, "txtIMSerial").Text);
            Type(f, "txtIMSerial", "IM-B");
            Ui.Click(f, "btnIMSave");
            Assert.Equal("IM-B", Ui.Scalar("SELECT serialnumber FROM inputmonitor WHERE inputmonitorid=500"));

            Ui.Select(f, "dgvInputMonitors", Ui.Get<DataGridView>(f, "dgvInputMonitors").Columns[0].Name, 500);
            Ui.Click(f, "btnIMDelete");
            Assert.Equal(0, Count("SELECT count(*) FROM inputmonitor WHERE inputmonitorid=500"));
            // Confirmation questions are filtered out, so the duplicate-id refusal, with its exact
            // wording, must be the only other message of the whole test.
            Assert.Equal(new string[] { "Input Monitor Id 500 already present." }, Ui.Messages.FindAll(delegate(string m) { return !m.StartsWith("Are you sure"); }));
            f.Close();
        }

        [Fact]
        public void InputWithTwoBitsIsAddedSavedAndDeleted()
        {
            // The monitor is inserted directly, so the test uses only the input half of the form.
            // Its ids match the bit combo choices made below.
            Ui.Exec("INSERT INTO inputmonitor (inputmonitorid, controllerid, serialnumber, inputmonitormakeid) VALUES (500, 500, 'IM', 1)");
            FrmInput f = Ui.Show(new FrmInput());
            Ui.Click(f, "btnInputNew");
            Type(f, "txtInputId", "500");
            Type(f, "txtInputName", "Fire door 500");
            // Two bits are declared here; the two bit rows added below use bit numbers 0 and 1.
            Type(f, "txtNoOfBits", "2");
            Type(f, "txtDebounceTimer", "10");
            Type(f, "txtA2DLimits", "0");
            Choose(f, "cmbDefaultState", "Closed");
            Choose(f, "cmbSupervisionType", "Supervised");
            Ui.Click(f, "btnInputSave");
            Assert.Equal("Closed", Ui.Scalar("SELECT defaultstate FROM input WHERE inputid=500 AND name='Fire door 500'"));

            // New followed by selecting the saved input switches the form to editing it, so the
            // save below renames row 500 instead of adding a row.
            Ui.Click(f, "btnInputNew");
            Ui.Select(f, "dgvInputs", Ui.Get<DataGridView>(f, "dgvInputs").Columns[0].Name, 500);
            Type(f, "txtInputName", "Fire door A");
            Ui.Click(f, "btnInputSave");
            Assert.Equal("Fire door A", Ui.Scalar("SELECT name FROM input WHERE inputid=500"));

            Ui.Select(f, "dgvInputs", Ui.Get<DataGridView>(f, "dgvInputs").Columns[0].Name, 500);
            Choose(f, "cmbBitController", 500);
            Choose(f, "cmbBitInputMonitor", 500);
            Type(f, "txtBitNo", "0");
            Type(f, "txtMonitorBitNo", "3");
            Ui.Click(f, "btnBitAdd");
            Type(f, "txtBitNo", "1");
            Type(f, "txtMonitorBitNo", "4");
            Ui.Click(f, "btnBitAdd");
            Assert.Equal(2, Count("SELECT count(*) FROM inputdetail WHERE inputid=500 AND controllerid=500 AND inputmonitorid=500"));

            // Selecting the detail row whose first column is 1 loads its values, hence monitor bit
            // 4 from the second add. Saving 5 updates that row alone.
            Ui.Select(f, "dgvInputDetails", Ui.Get<DataGridView>(f, "dgvInputDetails").Columns[0].Name, 1);
            Assert.Equal("4", Ui.Get<TextBox>(f, "txtMonitorBitNo").Text);
            Type(f, "txtMonitorBitNo", "5");
            Ui.Click(f, "btnBitSave");
            Assert.Equal(5, Count("SELECT inputmonitorbitno FROM inputdetail WHERE inputid=500 AND bitno=1"));

            Ui.Select(f, "dgvInputDetails", Ui.Get<DataGridView>(f, "dgvInputDetails").Columns[0].Name, 0);
            Ui.Click(f, "btnBitDelete");
            Assert.Equal(1, Count("SELECT count(*) FROM inputdetail WHERE inputid=500"));

            // Deleting the input also removes its remaining bit row, bit number 1, as the two
            // counts below check.
            Ui.Click(f, "btnInputDelete");
            Assert.Equal(0, Count("SELECT count(*) FROM input WHERE inputid=500"));
            Assert.Equal(0, Count("SELECT count(*) FROM inputdetail WHERE inputid=500"));
            // Only confirmation questions may have been shown; any refusal or error box fails the
            // test.
            Assert.Empty(Ui.Messages.FindAll(delegate(string m) { return !m.StartsWith("Are you sure"); }));
            f.Close();
        }

        [Fact]
        public void OutputControllerIsAddedSavedAndDeleted()
        {
            Ui.Exec("INSERT INTO controller (controllerid, serialnumber) VALUES (501, '05:01:00')");
            frmOutput f = Ui.Show(new frmOutput());
            Ui.Click(f, "btnOCNew");
            Type(f, "txtOutputControllerId", "500");
            Choose(f, "cmbOCController", 500);
            Type(f, "txtOCSerial", "OC-A");
            Type(f, "txtOCMakeId", "1");
            Ui.Click(f, "btnOCSave");
            Assert.Equal("OC-A", Ui.Scalar("SELECT serialnumber FROM outputcontroller WHERE outputcontrollerid=500 AND controllerid=500"));

            // The same id under controller 501 must be refused, as on the input side, leaving one
            // row.
            Ui.Click(f, "btnOCNew");
            Type(f, "txtOutputControllerId", "500");
            Choose(f, "cmbOCController", 501);
            Type(f, "txtOCMakeId", "1");
            Ui.Click(f, "btnOCSave");
            Assert.Equal(1, Count("SELECT count(*) FROM outputcontroller WHERE outputcontrollerid=500"));

            Ui.Select(f, "dgvOutputControllers", Ui.Get<DataGridView>(f, "dgvOutputControllers").Columns[0].Name, 500);
            Type(f, "txtOCSerial", "OC-B");
            Ui.Click(f, "btnOCSave");
            Assert.Equal("OC-B", Ui.Scalar("SELECT serialnumber FROM outputcontroller WHERE outputcontrollerid=500"));

            Ui.Select(f, "dgvOutputControllers", Ui.Get<DataGridView>(f, "dgvOutputControllers").Columns[0].Name, 500);
            Ui.Click(f, "btnOCDelete");
            Assert.Equal(0, Count("SELECT count(*) FROM outputcontroller WHERE outputcontrollerid=500"));
            // With confirmations filtered out, the duplicate refusal is the only message expected.
            Assert.Equal(new string[] { "Output Controller Id 500 already present." }, Ui.Messages.FindAll(delegate(string m) { return !m.StartsWith("Are you sure"); }));
            f.Close();
        }

        [Fact]
        public void OutputWithTwoBitsIsAddedSavedAndDeleted()
        {
            // The output controller is inserted directly so that bits can be added under
            // controller 500 and output controller 500.
            Ui.Exec("INSERT INTO outputcontroller (outputcontrollerid, controllerid, serialnumber, outputcontrollermakeid) VALUES (500, 500, 'OC', 1)");
            frmOutput f = Ui.Show(new frmOutput());
            Ui.Click(f, "btnOutputNew");
            Type(f, "txtOutputId", "500");
            Type(f, "txtNoOfBits", "2");
            Type(f, "txtTimer", "5");
            Choose(f, "cmbEmergency", "Yes");
            Ui.Click(f, "btnOutputSave");
            Assert.Equal("Yes", Ui.Scalar("SELECT emergency FROM output WHERE outputid=500 AND timer=5"));

            // New, then selecting output 500, edits that output: timer 5 becomes 7 on the same
            // row.
            Ui.Click(f, "btnOutputNew");
            Ui.Select(f, "dgvOutputs", Ui.Get<DataGridView>(f, "dgvOutputs").Columns[0].Name, 500);
            Type(f, "txtTimer", "7");
            Ui.Click(f, "btnOutputSave");
            Assert.Equal(7, Count("SELECT timer FROM output WHERE outputid=500"));

            Ui.Select(f, "dgvOutputs", Ui.Get<DataGridView>(f, "dgvOutputs").Columns[0].Name, 500);
            Choose(f, "cmbBitController", 500);
            Choose(f, "cmbBitOutputController", 500);
            Type(f, "txtBitNo", "0");
            Type(f, "txtOCBitNo", "3");
            Ui.Click(f, "btnBitAdd");
            Type(f, "txtBitNo", "1");
            Type(f, "txtOCBitNo", "4");
            Ui.Click(f, "btnBitAdd");
            Assert.Equal(2, Count("SELECT count(*) FROM outputdetail WHERE outputid=500 AND controllerid=500 AND outputcontrollerid=500"));

            // The detail row with bit number 1 carries output controller bit 4 from the second
            // add; saving 5 changes only that row.
            Ui.Select(f, "dgvOutputDetails", Ui.Get<DataGridView>(f, "dgvOutputDetails").Columns[0].Name, 1);
            Assert.Equal("4", Ui.Get<TextBox>(f, "txtOCBitNo").Text);
            Type(f, "txtOCBitNo", "5");
            Ui.Click(f, "btnBitSave");
            Assert.Equal(5, Count("SELECT outputcontrollerbitno FROM outputdetail WHERE outputid=500 AND bitno=1"));

            Ui.Select(f, "dgvOutputDetails", Ui.Get<DataGridView>(f, "dgvOutputDetails").Columns[0].Name, 0);
            Ui.Click(f, "btnBitDelete");
            Assert.Equal(1, Count("SELECT count(*) FROM outputdetail WHERE outputid=500"));

            // Deleting the output also removes its last bit row, so both counts drop to 0.
            Ui.Click(f, "btnOutputDelete");
            Assert.Equal(0, Count("SELECT count(*) FROM output WHERE outputid=500"));
            Assert.Equal(0, Count("SELECT count(*) FROM outputdetail WHERE outputid=500"));
            Assert.Empty(Ui.Messages.FindAll(delegate(string m) { return !m.StartsWith("Are you sure"); }));
            f.Close();
        }

        /// <summary>
        /// Each form gets one check: a non-numeric id is refused with an exact message, leading
        /// space included, and nothing is written.
        /// </summary>
        [Fact]
        public void NonNumericIdIsRefused()
        {
            FrmInput fi = Ui.Show(new FrmInput());
            Ui.Click(fi, "btnIMNew");
            Type(fi, "txtInputMonitorId", "5x0");
            Choose(fi, "cmbIMController", 500);
            Type(fi, "txtIMMakeId", "1");
            Ui.Click(fi, "btnIMSave");
            fi.Close();
            // Comparing the whole array means the refusal must be the only message, with no
            // confirmation after it.
            Assert.Equal(new string[] { " Please Enter Valid Input Monitor Id." }, Ui.Messages.ToArray());

            frmOutput fo = Ui.Show(new frmOutput());
            Ui.Click(fo, "btnOutputNew");
            Type(fo, "txtOutputId", "5x0");
            Type(fo, "txtNoOfBits", "1");
            Type(fo, "txtTimer", "1");
            Choose(fo, "cmbEmergency", "No");
            Ui.Click(fo, "btnOutputSave");
            fo.Close();
            Assert.Equal(new string[] { " Please Enter Valid Output Id." }, Ui.Messages.ToArray());
            // Only the monitor side is counted; the output id refusal is pinned by its message
            // alone.
            Assert.Equal(0, Count("SELECT count(*) FROM inputmonitor WHERE controllerid=500"));
        }
    }
}
