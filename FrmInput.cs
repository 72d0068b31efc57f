/*
 * Edits three linked tables through one CSWorker: input monitor boards tied to controllers,
 * inputs, and the bit rows that map each bit of an input to a controller, a monitor and a monitor
 * bit. Load initialises the worker and its cached lists, binds the combos, then fills the grids.
 * Selecting a grid row loads that record into the edit boxes through the worker, and losing the
 * selection clears them. The id box's enabled state and the New button together act as a shared
 * add/update flag that New, the loaders and Save all read or set. After every add, save or delete,
 * the affected worker list is refreshed with the same get call used in Load, and then the grid is
 * queried again.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    /// <summary>
    /// Detail configuration of the input side: the input monitor boards of the controllers, the
    /// inputs, and the bit map of the selected input. Each Save adds while New is pressed and
    /// updates otherwise; the id box is editable only while adding.
    /// </summary>
    public partial class FrmInput : Form
    {
        #region Declaration
        /// <summary>
        /// The only data path for the form; showInputDetails also uses its csCon connection
        /// directly, and Load calls init before any other worker call.
        /// </summary>
        CSWorker cswInput = new CSWorker();
        /// <summary>
        /// Holds the monitor last loaded from the grid or built by ValidInputMonitor; Save and its
        /// error message both read it.
        /// </summary>
        InputMonitor inputmonitor = new InputMonitor();
        /// <summary>
        /// Holds the input last loaded or built by ValidInput, which replaces it on every
        /// validation.
        /// </summary>
        Input input = new Input();
        /// <summary>
        /// Holds the bit last loaded or built by ValidInputDetail, which the Add and Save handlers
        /// pass to the worker.
        /// </summary>
        InputDetail inputdetail = new InputDetail();
        #endregion

        #region Constructor
        public FrmInput()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Load Event
        /// <summary>
        /// The order matters: the worker lists are loaded before anything reads them, the
        /// controller combos are filled before the bit monitor list is derived from one of them,
        /// and the grids are filled last.
        /// </summary>
        private void FrmInput_Load(object sender, EventArgs e)
        {
            cswInput.init();
            // The same get calls with true are repeated after each edit to refresh these lists.
            cswInput.getValidInputMonitor(true);
            cswInput.getInputs(true);
            cswInput.getInputDetails(true);
            cswInput.FillCombo(cmbIMController, "controller", "controllerid", "controllerid");
            cswInput.FillCombo(cmbBitController, "controller", "controllerid", "controllerid");
            // Fills the bit monitor list for whatever controller the bit combo starts on.
            showBitInputMonitors();
            // The enums are stored by name, and getInputs parses the names back.
            cmbDefaultState.Items.AddRange(Enum.GetNames(typeof(Input.enDefaultState)));
            cmbSupervisionType.Items.AddRange(Enum.GetNames(typeof(Input.enSupervisionType)));
            // If filling a grid selects a row, that grid's SelectionChanged handler loads the row
            // into the boxes.
            showInputMonitors();
            showInputs();
        }
        #endregion

        #region Show Data in GridView
        public void showInputMonitors()
        {
            // The column order matters: handlers read Cells[0] as the monitor id, and the delete
            // handler reads Cells[1] as the controller id.
            cswInput.FillDataQ(dgvInputMonitors, "SELECT inputmonitorid, controllerid, serialnumber, inputmonitormakeid FROM inputmonitor");
        }

        public void showInputs()
        {
            // Cells[0] is the input id, which the selection, delete and bit handlers all parse.
            cswInput.FillDataQ(dgvInputs, "SELECT inputid, name, noofbits, debouncetimer, a2dlimits, defaultstate, supervisiontype FROM input");
        }

        /// <summary>
        /// Shows the bits of the selected input; with no input selected the grid is emptied.
        /// </summary>
        public void showInputDetails()
        {
            // Zero or several selected inputs empty the bit grid, so bits of an input that is no
            // longer selected are not left showing.
            if (dgvInputs.SelectedRows.Count != 1)
            {
                dgvInputDetails.DataSource = null;
                return;
            }
            // ODBC parameters are positional ? markers, so the parameter name added below is not
            // used for matching; rows are ordered by bit number.
            OdbcCommand cmd = new OdbcCommand("SELECT bitno, controllerid, inputmonitorid, inputmonitorbitno FROM inputdetail WHERE inputid=? ORDER BY bitno", cswInput.csCon);
            cmd.Parameters.AddWithValue("@inputid", int.Parse(dgvInputs.SelectedRows[0].Cells[0].Value.ToString()));
            DataTable dt = new DataTable();
            // The adapter opens the connection for the fill if it is closed and leaves it in the
            // state it found it.
            new OdbcDataAdapter(cmd).Fill(dt);
            dgvInputDetails.DataSource = dt;
        }

        /// <summary>
        /// Lists the input monitors of the controller chosen for the bit.
        /// </summary>
        public void showBitInputMonitors()
        {
            // A SelectedValue of 3 parses to cid 3 and lists that controller's monitors; a null
            // value concatenates to a string that does not parse, so the list is left as it was.
            int cid;
            // While the combo is being bound SelectedValue is still a row, not an id.
            // FillComboReaderInterface lists the rows of one controller from any table.
            if (int.TryParse("" + cmbBitController.SelectedValue, out cid))
                cswInput.FillComboReaderInterface(cmbBitInputMonitor, "inputmonitor", "inputmonitorid", "inputmonitorid", cid);
        }
        #endregion

        #region Input Monitor
        private void loadInputMonitor(InputMonitor im)
        {
            // Copies the stored monitor into the boxes; the controller combo is set by value, not
            // by index.
            txtInputMonitorId.Text = im.InputMonitorID.ToString();
            cmbIMController.SelectedValue = im.ControllerID;
            txtIMSerial.Text = im.SerialNumber;
            txtIMMakeId.Text = im.InputMonitorMakeID.ToString();
            // Showing a stored monitor ends New mode, so Save updates this one.
            txtInputMonitorId.Enabled = false;
            btnIMNew.Enabled = true;
        }

        /// <summary>
        /// Leaves the id box and New button as they are, so the add/update mode is whatever the
        /// caller last set.
        /// </summary>
        private void resetInputMonitor()
        {
            txtInputMonitorId.Text = "";
            cmbIMController.SelectedIndex = -1;
            txtIMSerial.Text = "";
            txtIMMakeId.Text = "";
        }

        /// <summary>
        /// Builds a new inputmonitor from the boxes; false after showing a message.
        /// </summary>
        private bool ValidInputMonitor()
        {
            // A fresh object on each call, so no field of the previously loaded monitor carries
            // over; the checks run in order and the first failure shows a message and stops.
            inputmonitor = new InputMonitor();
            if (txtInputMonitorId.Text == "")
            {
                MessageBox.Show(" Input Monitor Id is Mandatory Fild.It should not be Blank.");
                return false;
            }
            try
            {
                // int.Parse throws on non-digits or on values outside the int range, and both
                // cases land in the catch.
                inputmonitor.InputMonitorID = int.Parse(txtInputMonitorId.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Input Monitor Id.");
                txtInputMonitorId.Focus();
                return false;
            }
            try
            {
                // The framework's exception text is shown as it is, so a blank or non-numeric make
                // id is reported in its wording.
                inputmonitor.InputMonitorMakeID = Convert.ToInt32(txtIMMakeId.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtIMMakeId.Focus();
                return false;
            }
            // The index is -1 after resetInputMonitor, so a cleared form must have a controller
            // chosen again.
            if (cmbIMController.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the Controller.");
                return false;
            }
            inputmonitor.ControllerID = Convert.ToInt32(cmbIMController.SelectedValue);
            inputmonitor.SerialNumber = txtIMSerial.Text;
            return true;
        }

        /// <summary>
        /// Exactly one selected row loads the stored monitor by the id in Cells[0]; zero or several
        /// rows clear the boxes.
        /// </summary>
        private void dgvInputMonitors_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvInputMonitors.SelectedRows.Count == 1)
            {
                inputmonitor = cswInput.getinputmonitor(int.Parse(dgvInputMonitors.SelectedRows[0].Cells[0].Value.ToString()));
                loadInputMonitor(inputmonitor);
            }
            else
            {
                resetInputMonitor();
            }
        }

        /// <summary>
        /// ClearSelection can raise SelectionChanged and reset the boxes, so the suggested id from
        /// SearchMaxPlusOne is written last to keep it from being wiped.
        /// </summary>
        private void btnIMNew_Click(object sender, EventArgs e)
        {
            dgvInputMonitors.ClearSelection();
            resetInputMonitor();
            txtInputMonitorId.Text = cswInput.SearchMaxPlusOne("inputmonitor", "inputmonitorid").ToString();
            txtInputMonitorId.Enabled = true;
            btnIMNew.Enabled = false;
        }

        /// <summary>
        /// Validates first, then chooses add or update from the New button, and refreshes only
        /// after success.
        /// </summary>
        private void btnIMSave_Click(object sender, EventArgs e)
        {
            if (ValidInputMonitor() == false)
                return;
            try
            {
                // A disabled New button means the form is adding.
                if (btnIMNew.Enabled == false)
                {
                    // The monitor rows are found by id alone, so an id another controller uses is refused.
                    if (cswInput.getinputmonitor(inputmonitor.InputMonitorID).InputMonitorID == inputmonitor.InputMonitorID)
                        throw new Exception();
                    // The catch shows the same already-present message for any exception from the
                    // check, the add or the save, and returns before the mode is reset, so the
                    // user can change the id and save again.
                    cswInput.AddInputMonitor(inputmonitor);
                }
                else
                    cswInput.saveInputMonitor(inputmonitor);
            }
            catch
            {
                MessageBox.Show("Input Monitor Id " + inputmonitor.InputMonitorID + " already present.");
                return;
            }
            // Returns to update mode, so a second Save updates the row just added instead of
            // adding it again.
            txtInputMonitorId.Enabled = false;
            btnIMNew.Enabled = true;
            cswInput.getValidInputMonitor(true);
            showInputMonitors();
            // Refreshed so a newly added monitor can be chosen for bits at once.
            showBitInputMonitors();
        }

        /// <summary>
        /// deleteInputMonitor also deletes the bits mapped to the monitor, and shows its own
        /// message on a database error.
        /// </summary>
        private void btnIMDelete_Click(object sender, EventArgs e)
        {
            // Delete acts on the grid row, not on the edit boxes.
            if (dgvInputMonitors.SelectedRows.Count != 1)
            {
                MessageBox.Show("Select valid Input Monitor.");
                return;
            }
            int imid = int.Parse(dgvInputMonitors.SelectedRows[0].Cells[0].Value.ToString());
            // The controller id comes from the second column of the showInputMonitors query.
            int cid = int.Parse(dgvInputMonitors.SelectedRows[0].Cells[1].Value.ToString());
            // The dialog result is compared as its name, so only Yes goes on to delete.
            String res = MessageBox.Show("Are you sure you want to delete Input Monitor No. " + imid + " ? ", "", MessageBoxButtons.YesNo).ToString();
            if (res == "Yes")
            {
                cswInput.deleteInputMonitor(imid, cid);
                cswInput.getValidInputMonitor(true);
                // The bit list and the bit grid are refreshed as well, because the bit rows change
                // with the monitor.
                cswInput.getInputDetails(true);
                txtInputMonitorId.Enabled = false;
                btnIMNew.Enabled = true;
                showInputMonitors();
                showBitInputMonitors();
                showInputDetails();
            }
        }
        #endregion

        #region Input
        /// <summary>
        /// Fills the boxes from a stored input and ends New mode, as loadInputMonitor does.
        /// </summary>
        private void loadInput(Input i)
        {
            txtInputId.Text = i.InputId.ToString();
            txtInputName.Text = i.Name;
            txtNoOfBits.Text = i.NumberOfBits.ToString();
            txtDebounceTimer.Text = i.DebounceTimer.ToString();
            txtA2DLimits.Text = i.AtoDLimits.ToString();
            // The enum name is looked up among the combo items; if it is not found, IndexOf gives
            // -1 and the combo is left empty, which ValidInput then refuses.
            cmbDefaultState.SelectedIndex = cmbDefaultState.Items.IndexOf(i.DefaultState.ToString());
            cmbSupervisionType.SelectedIndex = cmbSupervisionType.Items.IndexOf(i.SupervisionType.ToString());
            txtInputId.Enabled = false;
            btnInputNew.Enabled = true;
        }

        private void resetInput()
        {
            txtInputId.Text = "";
            txtInputName.Text = "";
            txtNoOfBits.Text = "";
            txtDebounceTimer.Text = "";
            txtA2DLimits.Text = "";
            cmbDefaultState.SelectedIndex = -1;
            cmbSupervisionType.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds a new input from the boxes; false after showing a message.
        /// </summary>
        private bool ValidInput()
        {
            // Same scheme as ValidInputMonitor: a fresh object, ordered checks, and a stop at the
            // first message.
            input = new Input();
            if (txtInputId.Text == "" || txtInputName.Text == "")
            {
                MessageBox.Show(" Input Id and Input Name are Mandatory Filds.It should not be Blank.");
                return false;
            }
            try
            {
                input.InputId = int.Parse(txtInputId.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Input Id.");
                txtInputId.Focus();
                return false;
            }
            try
            {
                // The three numeric boxes share one try, so the message does not say which box
                // failed and no box gets focus.
                input.NumberOfBits = Convert.ToInt32(txtNoOfBits.Text);
                input.DebounceTimer = Convert.ToInt32(txtDebounceTimer.Text);
                input.AtoDLimits = Convert.ToInt32(txtA2DLimits.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            if (cmbDefaultState.SelectedIndex < 0 || cmbSupervisionType.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the Default State and the Supervision Type.");
                return false;
            }
            input.Name = txtInputName.Text;
            // The combo items are exactly the enum names added in Load, so Enum.Parse succeeds
            // whenever an item is selected.
            input.DefaultState = (Input.enDefaultState)Enum.Parse(typeof(Input.enDefaultState), cmbDefaultState.Text);
            input.SupervisionType = (Input.enSupervisionType)Enum.Parse(typeof(Input.enSupervisionType), cmbSupervisionType.Text);
            return true;
        }

        /// <summary>
        /// Unlike the monitor grid, this handler always refreshes the bit grid, so the bits follow
        /// the selected input and empty when none is selected.
        /// </summary>
        private void dgvInputs_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvInputs.SelectedRows.Count == 1)
            {
                input = cswInput.getInut(int.Parse(dgvInputs.SelectedRows[0].Cells[0].Value.ToString()));
                loadInput(input);
            }
            else
            {
                resetInput();
            }
            showInputDetails();
        }

        /// <summary>
        /// ClearSelection here also empties the bit grid through the selection handler, so no bits
        /// show while a new input is being entered.
        /// </summary>
        private void btnInputNew_Click(object sender, EventArgs e)
        {
            dgvInputs.ClearSelection();
            resetInput();
            txtInputId.Text = cswInput.SearchMaxPlusOne("input", "inputid").ToString();
            txtInputId.Enabled = true;
            btnInputNew.Enabled = false;
        }

        /// <summary>
        /// Uses the same add/update flag as the monitor Save but without a prior existence check,
        /// so any exception from AddInput or updateInput is reported as a duplicate id.
        /// </summary>
        private void btnInputSave_Click(object sender, EventArgs e)
        {
            if (ValidInput() == false)
                return;
            try
            {
                // A disabled New button means the form is adding.
                if (btnInputNew.Enabled == false)
                    cswInput.AddInput(input);
                else
                    cswInput.updateInput(input);
            }
            catch
            {
                MessageBox.Show("Input Id " + input.InputId + " already present.");
                return;
            }
            txtInputId.Enabled = false;
            btnInputNew.Enabled = true;
            cswInput.getInputs(true);
            showInputs();
        }

        /// <summary>
        /// deleteInput does not remove the bits, so they are deleted first.
        /// </summary>
        private void btnInputDelete_Click(object sender, EventArgs e)
        {
            if (dgvInputs.SelectedRows.Count != 1)
            {
                MessageBox.Show("Select valid Input.");
                return;
            }
            int inputid = int.Parse(dgvInputs.SelectedRows[0].Cells[0].Value.ToString());
            String res = MessageBox.Show("Are you sure you want to delete Input No. " + inputid + " ? ", "", MessageBoxButtons.YesNo).ToString();
            if (res == "Yes")
            {
                // If deleteInputDetail throws, deleteInput is skipped; the lists and grid are
                // refreshed either way.
                try
                {
                    cswInput.deleteInputDetail(inputid);
                    cswInput.deleteInput(inputid);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                cswInput.getInputs(true);
                cswInput.getInputDetails(true);
                txtInputId.Enabled = false;
                btnInputNew.Enabled = true;
                showInputs();
            }
        }
        #endregion

        #region Input Detail
        /// <summary>
        /// Loads a bit into the boxes without touching any add/update flag, because bits use
        /// separate Add and Save buttons.
        /// </summary>
        private void loadInputDetail(InputDetail d)
        {
            txtBitNo.Text = d.BitNumber.ToString();
            // Choosing the controller refills the monitor list before the monitor is chosen.
            cmbBitController.SelectedValue = d.ControllerId;
            cmbBitInputMonitor.SelectedValue = d.InputMonitorId;
            txtMonitorBitNo.Text = d.InputMonitorBitNumber.ToString();
        }

        /// <summary>
        /// Builds a new inputdetail for the selected input from the boxes; false after showing a
        /// message.
        /// </summary>
        private bool ValidInputDetail()
        {
            // The input comes from the inputs grid, not from the bit grid; with no input selected,
            // SelectedRows[0] throws and the catch reports it.
            inputdetail = new InputDetail();
            try
            {
                inputdetail.InputId = int.Parse(dgvInputs.SelectedRows[0].Cells[0].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select valid Input.");
                return false;
            }
            try
            {
                // Together with the input id this number selects the row that Save changes.
                inputdetail.BitNumber = int.Parse(txtBitNo.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Bit No.");
                txtBitNo.Focus();
                return false;
            }
            try
            {
                inputdetail.InputMonitorBitNumber = Convert.ToInt32(txtMonitorBitNo.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtMonitorBitNo.Focus();
                return false;
            }
            // Only the monitor index is checked; the controller id is read from the controller
            // combo as it currently stands.
            if (cmbBitInputMonitor.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the Controller and the Input Monitor.");
                return false;
            }
            inputdetail.ControllerId = Convert.ToInt32(cmbBitController.SelectedValue);
            inputdetail.InputMonitorId = Convert.ToInt32(cmbBitInputMonitor.SelectedValue);
            return true;
        }

        /// <summary>
        /// Both grids must have one selected row because a bit is found by input and bit number;
        /// input 5 with bit row 2 loads getInputDetail(5, 2).
        /// </summary>
        private void dgvInputDetails_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvInputDetails.SelectedRows.Count != 1 || dgvInputs.SelectedRows.Count != 1)
                return;
            inputdetail = cswInput.getInputDetail(int.Parse(dgvInputs.SelectedRows[0].Cells[0].Value.ToString()), int.Parse(dgvInputDetails.SelectedRows[0].Cells[0].Value.ToString()));
            loadInputDetail(inputdetail);
        }

        /// <summary>
        /// Keeps the monitor list in step with the controller, which loadInputDetail relies on when
        /// it sets the controller before the monitor.
        /// </summary>
        private void cmbBitController_SelectedValueChanged(object sender, EventArgs e)
        {
            showBitInputMonitors();
        }

        /// <summary>
        /// Any exception from AddInputDetail is reported as a duplicate bit number for the input,
        /// and the refresh is skipped.
        /// </summary>
        private void btnBitAdd_Click(object sender, EventArgs e)
        {
            if (ValidInputDetail() == false)
                return;
            try
            {
                cswInput.AddInputDetail(inputdetail);
            }
            catch
            {
                MessageBox.Show("Bit No " + inputdetail.BitNumber + " of Input " + inputdetail.InputId + " already present.");
                return;
            }
            cswInput.getInputDetails(true);
            showInputDetails();
        }

        /// <summary>
        /// The input and bit number select the row, so a bit is moved by Delete and Add.
        /// </summary>
        private void btnBitSave_Click(object sender, EventArgs e)
        {
            // Errors from saveInputDetail show their own text and skip the refresh.
            if (ValidInputDetail() == false)
                return;
            try
            {
                cswInput.saveInputDetail(inputdetail);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            cswInput.getInputDetails(true);
            showInputDetails();
        }

        private void btnBitDelete_Click(object sender, EventArgs e)
        {
            // The key comes from the two grid selections, not the boxes; a missing selection makes
            // SelectedRows[0] throw, which the catch reports.
            int inputid;
            int bitno;
            try
            {
                inputid = int.Parse(dgvInputs.SelectedRows[0].Cells[0].Value.ToString());
                bitno = int.Parse(dgvInputDetails.SelectedRows[0].Cells[0].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select valid Bit.");
                return;
            }
            // The refresh below runs even when the delete fails, so the grid shows what the table
            // now holds.
            try
            {
                cswInput.deleteInputDetail(inputid, bitno);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            cswInput.getInputDetails(true);
            showInputDetails();
        }
        #endregion
    }
}
