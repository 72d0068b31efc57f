/*
 * Lets the user edit three linked tables through one form: output controller boards, outputs, and
 * the map of each output bit onto a bit of a board. Every read and write goes through one
 * CSWorker, which Load initialises before any grid or combo is filled. Selecting a grid row loads
 * that record into the boxes. A Valid method rebuilds the matching field from the boxes, and Save
 * or Add hands it to the worker. Afterwards the worker's lists are fetched again with true and the
 * grids redrawn. The bit grid follows the selected output, and its output controller combo follows
 * the chosen controller.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    /// <summary>
    /// Detail configuration of the output side: the output controller boards of the controllers,
    /// the outputs, and the bit map of the selected output. Each Save adds while New is pressed
    /// and updates otherwise; the id box is editable only while adding.
    /// </summary>
    public partial class frmOutput : Form
    {
        #region Declaration
        /// <summary>
        /// Shared by every handler; the queries here use its csCon, so init must run before
        /// anything else touches it.
        /// </summary>
        CSWorker cswOutput = new CSWorker();
        /// <summary>
        /// These three hold the record last loaded from a grid or last built by a Valid method, and
        /// the Save, Add and message code reads them after validation.
        /// </summary>
        OutputController outputcontroller = new OutputController();
        Output output = new Output();
        OutputDetail outputdetail = new OutputDetail();
        #endregion

        #region Constructor
        public frmOutput()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Load Event
        private void frmOutput_Load(object sender, EventArgs e)
        {
            // init comes first because the get calls, FillCombo and the grid queries below all use
            // this worker.
            cswOutput.init();
            cswOutput.getValidOutputController(true);
            cswOutput.getOutputs(true);
            cswOutput.getOutputDetails(true);
            // Both controller combos are bound before showBitOutputControllers, which reads the
            // bit combo's selected controller id.
            cswOutput.FillCombo(cmbOCController, "controller", "controllerid", "controllerid");
            cswOutput.FillCombo(cmbBitController, "controller", "controllerid", "controllerid");
            showBitOutputControllers();
            // The enum is stored by name, and getOutputs parses the name back.
            cmbEmergency.Items.AddRange(Enum.GetNames(typeof(Output.enEmergancy)));
            // The emergency names are added before the grids are shown, because showing the
            // outputs can select a row, and loadOutput looks the stored name up among these items.
            showOutputControllers();
            showOutputs();
        }
        #endregion

        #region Show Data in GridView
        public void showOutputControllers()
        {
            // outputcontrollerid is the first column and controllerid the second; the handlers
            // read the selected row's Cells[0] and Cells[1] by that position.
            cswOutput.FillDataQ(dgvOutputControllers, "SELECT outputcontrollerid, controllerid, serialnumber, outputcontrollermakeid FROM outputcontroller");
        }

        public void showOutputs()
        {
            // outputid is listed first because the selection, delete and bit handlers parse
            // Cells[0] of the selected row as the output id.
            cswOutput.FillDataQ(dgvOutputs, "SELECT outputid, noofbits, timer, emergency FROM output");
        }

        /// <summary>
        /// Shows the bits of the selected output; with no output selected the grid is emptied.
        /// </summary>
        public void showOutputDetails()
        {
            if (dgvOutputs.SelectedRows.Count != 1)
            {
                dgvOutputDetails.DataSource = null;
                return;
            }
            // ODBC matches the ? placeholder by position, so the single parameter added next fills
            // it whatever its name. Ordering by bitno keeps bitno in Cells[0], where the bit
            // handlers read it.
            OdbcCommand cmd = new OdbcCommand("SELECT bitno, controllerid, outputcontrollerid, outputcontrollerbitno FROM outputdetail WHERE outputid=? ORDER BY bitno", cswOutput.csCon);
            cmd.Parameters.AddWithValue("@outputid", int.Parse(dgvOutputs.SelectedRows[0].Cells[0].Value.ToString()));
            DataTable dt = new DataTable();
            new OdbcDataAdapter(cmd).Fill(dt);
            dgvOutputDetails.DataSource = dt;
        }

        /// <summary>
        /// Lists the output controllers of the controller chosen for the bit.
        /// </summary>
        public void showBitOutputControllers()
        {
            int cid;
            // While the combo is being bound SelectedValue is still a row, not an id.
            // FillComboReaderInterface lists the rows of one controller from any table.
            if (int.TryParse("" + cmbBitController.SelectedValue, out cid))
                cswOutput.FillComboReaderInterface(cmbBitOutputController, "outputcontroller", "outputcontrollerid", "outputcontrollerid", cid);
        }
        #endregion

        #region Output Controller
        private void loadOutputController(OutputController oc)
        {
            txtOutputControllerId.Text = oc.OutputControlllerID.ToString();
            // Setting SelectedValue picks the combo entry whose controllerid matches; the combo
            // was bound with controllerid as its value member.
            cmbOCController.SelectedValue = oc.ControllerID;
            txtOCSerial.Text = oc.SerialNumber;
            txtOCMakeId.Text = oc.OutputControllerMakeID.ToString();
            // Showing a stored output controller ends New mode, so Save updates this one.
            txtOutputControllerId.Enabled = false;
            btnOCNew.Enabled = true;
        }

        private void resetOutputController()
        {
            txtOutputControllerId.Text = "";
            // An index of -1 leaves no controller chosen, which ValidOutputController later
            // refuses.
            cmbOCController.SelectedIndex = -1;
            txtOCSerial.Text = "";
            txtOCMakeId.Text = "";
        }

        /// <summary>
        /// Builds a new outputcontroller from the boxes; false after showing a message.
        /// </summary>
        private bool ValidOutputController()
        {
            // A fresh object is made before any check, so after a failed check the field no longer
            // holds the record loaded from the grid.
            outputcontroller = new OutputController();
            if (txtOutputControllerId.Text == "")
            {
                MessageBox.Show(" Output Controller Id is Mandatory Fild.It should not be Blank.");
                return false;
            }
            try
            {
                // Text such as "12a" or a number too large for an int throws here, and the catch
                // reports it as an invalid id.
                outputcontroller.OutputControlllerID = int.Parse(txtOutputControllerId.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Output Controller Id.");
                txtOutputControllerId.Focus();
                return false;
            }
            try
            {
                // An empty or non-numeric make id makes Convert throw, and the exception's own
                // message is what the user sees.
                outputcontroller.OutputControllerMakeID = Convert.ToInt32(txtOCMakeId.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtOCMakeId.Focus();
                return false;
            }
            if (cmbOCController.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the Controller.");
                return false;
            }
            // Reached only with an entry chosen, so SelectedValue is that entry's controllerid.
            outputcontroller.ControllerID = Convert.ToInt32(cmbOCController.SelectedValue);
            outputcontroller.SerialNumber = txtOCSerial.Text;
            return true;
        }

        private void dgvOutputControllers_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvOutputControllers.SelectedRows.Count == 1)
            {
                // Each row change reloads the record from the worker by the id in Cells[0], not
                // from the grid cells.
                outputcontroller = cswOutput.getOutputController(int.Parse(dgvOutputControllers.SelectedRows[0].Cells[0].Value.ToString()));
                loadOutputController(outputcontroller);
            }
            else
            {
                // Zero or several selected rows clear the boxes, which is also what ClearSelection
                // in btnOCNew triggers.
                resetOutputController();
            }
        }

        private void btnOCNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection first fires SelectionChanged and its reset; doing it after
            // filling the id would blank the proposed id again.
            dgvOutputControllers.ClearSelection();
            resetOutputController();
            // SearchMaxPlusOne supplies a proposed id; the box is then enabled so the user may
            // still change it before saving.
            txtOutputControllerId.Text = cswOutput.SearchMaxPlusOne("outputcontroller", "outputcontrollerid").ToString();
            txtOutputControllerId.Enabled = true;
            btnOCNew.Enabled = false;
        }

        private void btnOCSave_Click(object sender, EventArgs e)
        {
            if (ValidOutputController() == false)
                return;
            try
            {
                // A disabled New button means the form is adding.
                if (btnOCNew.Enabled == false)
                {
                    // The output controller rows are found by id alone, so an id another controller uses is refused.
                    if (cswOutput.getOutputController(outputcontroller.OutputControlllerID).OutputControlllerID == outputcontroller.OutputControlllerID)
                        throw new Exception();
                    // Any exception from either branch lands in the catch below and is shown as an
                    // id already present, and the form stays in its current mode.
                    cswOutput.AddOutputController(outputcontroller);
                }
                else
                    cswOutput.saveOutputController(outputcontroller);
            }
            catch
            {
                MessageBox.Show("Output Controller Id " + outputcontroller.OutputControlllerID + " already present.");
                return;
            }
            // Leaving New mode only after a successful save means a refused add can be corrected
            // and saved again.
            txtOutputControllerId.Enabled = false;
            btnOCNew.Enabled = true;
            cswOutput.getValidOutputController(true);
            showOutputControllers();
            // The bit combo is refilled so a newly added board appears for the chosen controller
            // at once.
            showBitOutputControllers();
        }

        /// <summary>
        /// deleteOutputController also deletes the bits mapped to the output controller.
        /// </summary>
        private void btnOCDelete_Click(object sender, EventArgs e)
        {
            if (dgvOutputControllers.SelectedRows.Count != 1)
            {
                MessageBox.Show("Select valid Output Controller.");
                return;
            }
            int ocid = int.Parse(dgvOutputControllers.SelectedRows[0].Cells[0].Value.ToString());
            // The controller id comes from Cells[1], the controllerid column of the grid query.
            int cid = int.Parse(dgvOutputControllers.SelectedRows[0].Cells[1].Value.ToString());
            String res = MessageBox.Show("Are you sure you want to delete Output Controller No. " + ocid + " ? ", "", MessageBoxButtons.YesNo).ToString();
            if (res == "Yes")
            {
                try
                {
                    cswOutput.deleteOutputController(ocid, cid);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // The lists are fetched and the grids redrawn even when the delete threw, so the
                // screen shows whatever the database now holds.
                cswOutput.getValidOutputController(true);
                cswOutput.getOutputDetails(true);
                txtOutputControllerId.Enabled = false;
                btnOCNew.Enabled = true;
                showOutputControllers();
                showBitOutputControllers();
                // The bit grid is redrawn as well, because removing a board can remove bits of the
                // output shown there.
                showOutputDetails();
            }
        }
        #endregion

        #region Output
        private void loadOutput(Output o)
        {
            txtOutputId.Text = o.OutputId.ToString();
            txtNoOfBits.Text = o.NoOfBits.ToString();
            txtTimer.Text = o.Timer.ToString();
            // The enum's name is looked up among the combo items; a name that is not listed gives
            // -1 and leaves the combo empty.
            cmbEmergency.SelectedIndex = cmbEmergency.Items.IndexOf(o.Emergancy.ToString());
            txtOutputId.Enabled = false;
            btnOutputNew.Enabled = true;
        }

        private void resetOutput()
        {
            txtOutputId.Text = "";
            txtNoOfBits.Text = "";
            txtTimer.Text = "";
            cmbEmergency.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds a new output from the boxes; false after showing a message.
        /// </summary>
        private bool ValidOutput()
        {
            // Like ValidOutputController, the field is replaced before the checks, so a failed
            // check leaves a blank Output here.
            output = new Output();
            if (txtOutputId.Text == "")
            {
                MessageBox.Show(" Output Id is Mandatory Fild.It should not be Blank.");
                return false;
            }
            try
            {
                output.OutputId = int.Parse(txtOutputId.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Output Id.");
                txtOutputId.Focus();
                return false;
            }
            try
            {
                // Both numbers share one catch, so an empty bits box or timer box shows the
                // conversion's message without moving the focus.
                output.NoOfBits = Convert.ToInt32(txtNoOfBits.Text);
                output.Timer = Convert.ToInt32(txtTimer.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            if (cmbEmergency.SelectedIndex < 0)
            {
                MessageBox.Show("Please select Emergency.");
                return false;
            }
            // cmbEmergency.Text is one of the names added in Load, so Parse turns it back into the
            // enum member of that name.
            output.Emergancy = (Output.enEmergancy)Enum.Parse(typeof(Output.enEmergancy), cmbEmergency.Text);
            return true;
        }

        private void dgvOutputs_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvOutputs.SelectedRows.Count == 1)
            {
                output = cswOutput.getOutput(int.Parse(dgvOutputs.SelectedRows[0].Cells[0].Value.ToString()));
                loadOutput(output);
            }
            else
            {
                resetOutput();
            }
            // Runs after load or reset, so the bit grid always follows the output grid and is
            // emptied when no single output is selected.
            showOutputDetails();
        }

        private void btnOutputNew_Click(object sender, EventArgs e)
        {
            dgvOutputs.ClearSelection();
            resetOutput();
            // Clearing the selection and resetting come first, so this proposed id is not blanked
            // by the reset that follows.
            txtOutputId.Text = cswOutput.SearchMaxPlusOne("output", "outputid").ToString();
            txtOutputId.Enabled = true;
            btnOutputNew.Enabled = false;
        }

        private void btnOutputSave_Click(object sender, EventArgs e)
        {
            // On a failed check the message has been shown and the form stays in its current mode.
            if (ValidOutput() == false)
                return;
            try
            {
                // A disabled New button means the form is adding.
                if (btnOutputNew.Enabled == false)
                    cswOutput.AddOutput(output);
                else
                    cswOutput.saveOutput(output);
            }
            catch
            {
                MessageBox.Show("Output Id " + output.OutputId + " already present.");
                return;
            }
            txtOutputId.Enabled = false;
            btnOutputNew.Enabled = true;
            // The worker's output list is fetched again before the grid is redrawn.
            cswOutput.getOutputs(true);
            showOutputs();
        }

        /// <summary>
        /// deleteOutput does not remove the bits, so they are deleted first.
        /// </summary>
        private void btnOutputDelete_Click(object sender, EventArgs e)
        {
            if (dgvOutputs.SelectedRows.Count != 1)
            {
                MessageBox.Show("Select valid Output.");
                return;
            }
            int outputid = int.Parse(dgvOutputs.SelectedRows[0].Cells[0].Value.ToString());
            String res = MessageBox.Show("Are you sure you want to delete Output No. " + outputid + " ? ", "", MessageBoxButtons.YesNo).ToString();
            if (res == "Yes")
            {
                try
                {
                    // Both deletes share one try, so if the bit delete throws the output delete is
                    // not attempted.
                    cswOutput.deleteOutputDetail(outputid);
                    cswOutput.deleteOutput(outputid);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // As with boards, the lists and grid are refreshed whether or not a delete threw.
                cswOutput.getOutputs(true);
                cswOutput.getOutputDetails(true);
                txtOutputId.Enabled = false;
                btnOutputNew.Enabled = true;
                showOutputs();
            }
        }
        #endregion

        #region Output Detail
        private void loadOutputDetail(OutputDetail d)
        {
            txtBitNo.Text = d.BitNumber.ToString();
            // Choosing the controller refills the output controller list before one is chosen.
            cmbBitController.SelectedValue = d.ControllerId;
            // Runs after the controller is set, so the board id is matched in the list just
            // refilled for that controller.
            cmbBitOutputController.SelectedValue = d.OutputControllerId;
            txtOCBitNo.Text = d.OutputControllerBitNo.ToString();
        }

        /// <summary>
        /// Builds a new outputdetail for the selected output from the boxes; false after showing a
        /// message.
        /// </summary>
        private bool ValidOutputDetail()
        {
            outputdetail = new OutputDetail();
            try
            {
                // With no output selected, SelectedRows[0] throws and the catch asks for an output
                // to be chosen.
                outputdetail.OutputId = int.Parse(dgvOutputs.SelectedRows[0].Cells[0].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select valid Output.");
                return false;
            }
            try
            {
                outputdetail.BitNumber = int.Parse(txtBitNo.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Bit No.");
                txtBitNo.Focus();
                return false;
            }
            try
            {
                // An empty or non-numeric board bit number shows the conversion's message and
                // returns focus to that box.
                outputdetail.OutputControllerBitNo = Convert.ToInt32(txtOCBitNo.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtOCBitNo.Focus();
                return false;
            }
            // Only the board combo is checked, since it is filled only once a numeric controller
            // is chosen in the controller combo.
            if (cmbBitOutputController.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the Controller and the Output Controller.");
                return false;
            }
            // The controller id is read from the controller combo, whose current value the board
            // list was filled for.
            outputdetail.ControllerId = Convert.ToInt32(cmbBitController.SelectedValue);
            outputdetail.OutputControllerId = Convert.ToInt32(cmbBitOutputController.SelectedValue);
            return true;
        }

        private void dgvOutputDetails_SelectionChanged(object sender, EventArgs e)
        {
            // Both grids need exactly one selected row, since the bit row is found by output id
            // and bit number; otherwise the boxes keep their values.
            if (dgvOutputDetails.SelectedRows.Count != 1 || dgvOutputs.SelectedRows.Count != 1)
                return;
            // The output id comes from the output grid and the bit number from Cells[0] of the bit
            // grid.
            outputdetail = cswOutput.getOutputDetail(int.Parse(dgvOutputs.SelectedRows[0].Cells[0].Value.ToString()), int.Parse(dgvOutputDetails.SelectedRows[0].Cells[0].Value.ToString()));
            loadOutputDetail(outputdetail);
        }

        private void cmbBitController_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every change of controller refills the board list, including the change made by
            // loadOutputDetail.
            showBitOutputControllers();
        }

        private void btnBitAdd_Click(object sender, EventArgs e)
        {
            if (ValidOutputDetail() == false)
                return;
            try
            {
                // Any exception from the add is reported as a duplicate bit number for this
                // output.
                cswOutput.AddOutputDetail(outputdetail);
            }
            catch
            {
                MessageBox.Show("Bit No " + outputdetail.BitNumber + " of Output " + outputdetail.OutputId + " already present.");
                return;
            }
            cswOutput.getOutputDetails(true);
            showOutputDetails();
        }

        /// <summary>
        /// The output and bit number select the row, so a bit is moved by Delete and Add.
        /// </summary>
        private void btnBitSave_Click(object sender, EventArgs e)
        {
            if (ValidOutputDetail() == false)
                return;
            try
            {
                // The bit is matched by output and bit number, so the controller, board and board
                // bit number are what this changes.
                cswOutput.saveOutputDetail(outputdetail);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            cswOutput.getOutputDetails(true);
            showOutputDetails();
        }

        private void btnBitDelete_Click(object sender, EventArgs e)
        {
            int outputid;
            int bitno;
            try
            {
                // With either grid lacking a selection, SelectedRows[0] throws and the catch shows
                // the message; the delete runs without asking for confirmation.
                outputid = int.Parse(dgvOutputs.SelectedRows[0].Cells[0].Value.ToString());
                bitno = int.Parse(dgvOutputDetails.SelectedRows[0].Cells[0].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select valid Bit.");
                return;
            }
            try
            {
                cswOutput.deleteOutputDetail(outputid, bitno);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The bit list and grid are refreshed even after a failed delete, as in the other
            // delete handlers.
            cswOutput.getOutputDetails(true);
            showOutputDetails();
        }
        #endregion
    }
}
