/*
 * A maintenance screen where the user picks a controller in the upper grid and edits it, and edits
 * the reader interfaces of that controller in the lower grid. All data goes through one CSWorker:
 * it fills the combos and grids and does the adds, updates and deletes. Grid selection loads the
 * fields and fields are read back by ValidController or ValidReaderInterface before any write.
 * Whether Save adds or updates depends on whether the matching New button is disabled. After each
 * write the worker's lists are reloaded and the grid is filled again, which in turn fires the
 * selection handlers.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    /// <summary>
    /// Detail configuration of controllers and of the reader interfaces of the selected controller.
    /// </summary>
    public partial class frmController : Form
    {
        #region Declaration
        /// <summary>
        /// The single worker for every query on this form; fillReaderInterfaces also uses its
        /// connection csCon directly, so init must run before any query.
        /// </summary>
        CSWorker cswController = new CSWorker();
        /// <summary>
        /// Current controller. It is replaced on each grid selection and overwritten in place by
        /// ValidController before Save, after Save has reloaded the cached list.
        /// </summary>
        Controller controller = new Controller();
        /// <summary>
        /// Replaced when a reader interface row is selected or RI New is pressed, and filled by
        /// ValidReaderInterface before an add or save.
        /// </summary>
        ReaderInetrface readerinterface = new ReaderInetrface();
        #endregion

        #region Constructor
        public frmController()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Load Event
        private void frmController_Load(object sender, EventArgs e)
        {
            // The connection must exist before the combos and grid are filled. The combos are
            // filled before the grid because filling the grid selects a row, and loadController
            // then sets the combo's SelectedValue, which needs the items present.
            cswController.init();
            cswController.FillCombo(cmbControllerMake, "controllermake", "Name", "ControllerMakeId");
            cswController.FillCombo(cmbReaderInterfaceMake, "readerinterfacemake", "Name", "ReaderInterfaceMakeId");
            fillControllers();
        }
        #endregion

        #region Show Data in GridView
        private void fillControllers()
        {
            // The column alias controllerid is the cell name the selection handlers and
            // ValidReaderInterface read, so renaming it breaks row lookup.
            cswController.FillDataQ(dgvControllers, "SELECT c.controllerid, cm.name AS make, c.serialnumber, c.macaddress, c.ipaddress, c.portno, c.hostipaddress, c.emergencyalarm FROM controller AS c JOIN controllermake AS cm ON cm.controllermakeid=c.controllermakeid ORDER BY c.controllerid");
        }

        /// <summary>
        /// Shows the reader interfaces of the current controller.
        /// </summary>
        private void fillReaderInterfaces()
        {
            // ODBC uses positional ? markers, so the name given to the parameter below is not
            // matched; only its order counts.
            OdbcCommand cmd = new OdbcCommand("SELECT ri.readerinterfaceid, rim.name AS make, ri.serialnumber FROM readerinterface AS ri JOIN readerinterfacemake AS rim ON rim.readerinterfacemakeid=ri.readerinterfacemakeid WHERE ri.controllerid=? ORDER BY ri.readerinterfaceid", cswController.csCon);
            // Reads the field controller, not a parameter, so the field must already hold the
            // controller whose interfaces should show.
            cmd.Parameters.AddWithValue("@controllerid", controller.ControllerId);
            DataTable dt = new DataTable();
            new OdbcDataAdapter(cmd).Fill(dt);
            // The alias readerinterfaceid is the cell name dgvReaderInterfaces_SelectionChanged
            // reads.
            dgvReaderInterfaces.DataSource = dt;
        }
        #endregion

        #region Load and Reset
        /// <summary>
        /// Callers pass the field controller itself, which is what fillReaderInterfaces at the end
        /// of this method reads.
        /// </summary>
        private void loadController(Controller c)
        {
            txtControllerId.Text = c.ControllerId.ToString();
            // Picks the combo item whose value equals the make id, so it relies on the combo
            // having been filled first.
            cmbControllerMake.SelectedValue = c.ControllerMakeId;
            txtSerialNumber.Text = c.SerialNumber;
            txtIPAddress.Text = c.IPAddress;
            txtPortNo.Text = c.PortNo.ToString();
            txtHostIPAddress.Text = c.HostIPAddress;
            chkEmergencyAlarm.Checked = c.EmergancyAlarm;
            // Showing a stored controller ends New mode, so Save updates this one.
            txtControllerId.Enabled = false;
            btnNew.Enabled = true;
            fillReaderInterfaces();
        }

        /// <summary>
        /// The make combos keep their current selection; only text, the check box and the interface
        /// grid are cleared.
        /// </summary>
        private void resetController()
        {
            txtControllerId.Text = "";
            txtSerialNumber.Text = "";
            txtIPAddress.Text = "";
            txtPortNo.Text = "";
            txtHostIPAddress.Text = "";
            chkEmergencyAlarm.Checked = false;
            txtReaderInterfaceId.Text = "";
            dgvReaderInterfaces.DataSource = null;
        }
        #endregion

        #region Valid Controller

        /// <summary>
        /// The rules quick configuration applies to a controller: the serial is three hex pairs and
        /// the MAC is built from it, the addresses are checked octet by octet, and no other
        /// controller has the same IP address and port.
        /// </summary>
        private bool ValidController()
        {
            // An empty serial or id stops here before anything else is parsed or checked.
            if (txtControllerId.Text == "" || txtSerialNumber.Text == "")
            {
                MessageBox.Show(" Controller Id and Serial Number are Mandatory Filds.It should not be Blank.");
                return false;
            }
            try
            {
                // Fields of controller are written one by one as each check passes, so a failing
                // check can leave it partly changed; Save reloads the cached list first for that
                // reason.
                controller.ControllerId = int.Parse(txtControllerId.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Controller Id.");
                txtControllerId.Focus();
                return false;
            }
            // Only uppercase hex passes: "0A:1B:2C" is accepted, "0a:1b:2c" and "0A1B2C" are
            // rejected.
            if (!Regex.IsMatch(txtSerialNumber.Text, "^[0-9A-F]{2}:[0-9A-F]{2}:[0-9A-F]{2}$"))
            {
                MessageBox.Show("Invalid Serial Number: It should be in Mac Address format HH:HH:HH");
                txtSerialNumber.Focus();
                return false;
            }
            controller.SerialNumber = txtSerialNumber.Text;
            // The MAC is the fixed prefix plus the serial: serial "0A:1B:2C" gives
            // "00:06:8E:0A:1B:2C".
            controller.MacAddress = "00:06:8E:" + txtSerialNumber.Text;
            // Both boxes are checked before either is stored; validIPAddress shows its own message
            // and moves the focus, so nothing more is shown here.
            if (!validIPAddress(txtIPAddress) || !validIPAddress(txtHostIPAddress))
            {
                return false;
            }
            controller.IPAddress = txtIPAddress.Text;
            controller.HostIPAddress = txtHostIPAddress.Text;
            try
            {
                // An empty or non-numeric port throws and the exception's own message is what the
                // user sees.
                controller.PortNo = Convert.ToInt32(txtPortNo.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtPortNo.Focus();
                return false;
            }
            foreach (Controller c in cswController.getControllers(false))
            {
                if (c.ControllerId != controller.ControllerId && c.IPAddress == controller.IPAddress && c.PortNo == controller.PortNo)
                {
                    MessageBox.Show("Please enter different combintion if IP Address and Port Number for each controller.");
                    txtIPAddress.Focus();
                    return false;
                }
            }
            // With no make selected SelectedValue is null and Convert.ToInt32 gives 0.
            controller.ControllerMakeId = Convert.ToInt32(cmbControllerMake.SelectedValue);
            controller.EmergancyAlarm = chkEmergencyAlarm.Checked;
            // Quick configuration always stores host name 0.
            controller.HostName = "0";
            return true;
        }

        /// <summary>
        /// Quick configuration's octet rule: the first octet 1-255, the others 0-255, no leading
        /// zeros.
        /// </summary>
        private bool validIPAddress(TextBox txtbox)
        {
            txtbox.Text = txtbox.Text.Trim();
            string[] octets = txtbox.Text.Split('.');
            // "10.0.1" splits into three parts and "10.0.0.1." into five, so both fail here.
            if (octets.Length != 4)
            {
                MessageBox.Show(" Please Enter Valid IP Address.");
                txtbox.Focus();
                return false;
            }
            if (!Regex.IsMatch(octets[0], "^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])$"))
            {
                MessageBox.Show("Please check the value you have entered. It should be in range 1-255");
                txtbox.Focus();
                return false;
            }
            for (int i = 1; i < 4; i++)
            {
                if (!Regex.IsMatch(octets[i], "^([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])$"))
                {
                    MessageBox.Show("Please check the value you have entered. It should be in range 0-255");
                    txtbox.Focus();
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Valid Reader Interface

        /// <summary>
        /// The interface belongs to the controller selected in the grid and carries that
        /// controller's serial, as quick configuration stores it.
        /// </summary>
        private bool ValidReaderInterface()
        {
            try
            {
                // The owner comes from the selected grid row; with no selected row the indexing
                // throws and the catch reports it.
                readerinterface.ControllerID = int.Parse(dgvControllers.SelectedRows[0].Cells["controllerid"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select valid Controller.");
                return false;
            }
            if (txtReaderInterfaceId.Text == "")
            {
                MessageBox.Show(" Reader Interface Id is Mandatory Fild.It should not be Blank.");
                return false;
            }
            try
            {
                readerinterface.ReaderInterfaceID = int.Parse(txtReaderInterfaceId.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Reader Interface Id.");
                txtReaderInterfaceId.Focus();
                return false;
            }
            readerinterface.ReaderInterfaceMakeID = Convert.ToInt32(cmbReaderInterfaceMake.SelectedValue);
            // Looks up the owning controller again to copy its serial into the interface.
            readerinterface.SerialNumber = cswController.getController(readerinterface.ControllerID).SerialNumber;
            return true;
        }
        #endregion

        #region Selection Change Events
        /// <summary>
        /// Only a single selected row loads a controller; no selection clears the fields. This also
        /// fires when FillDataQ rebinds the grid.
        /// </summary>
        private void dgvControllers_SelectionChanged(object sender, EventArgs e)
        {
            // Zero rows happens on ClearSelection and on rebinding; both go to resetController.
            if (dgvControllers.SelectedRows.Count == 1)
            {
                try
                {
                    // Reads from the worker's list, so the form shows what was last loaded there,
                    // not the raw grid cells.
                    controller = cswController.getController(int.Parse(dgvControllers.SelectedRows[0].Cells["controllerid"].Value.ToString()));
                    loadController(controller);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                resetController();
            }
        }

        private void dgvReaderInterfaces_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvReaderInterfaces.SelectedRows.Count == 1)
            {
                try
                {
                    // Interfaces are looked up by their own id together with the current
                    // controller's id.
                    readerinterface = cswController.getReaderInterface(int.Parse(dgvReaderInterfaces.SelectedRows[0].Cells["readerinterfaceid"].Value.ToString()), controller.ControllerId);
                    txtReaderInterfaceId.Text = readerinterface.ReaderInterfaceID.ToString();
                    cmbReaderInterfaceMake.SelectedValue = readerinterface.ReaderInterfaceMakeID;
                    // A selected interface is an existing one, so RI Save updates it and its id
                    // stays locked.
                    txtReaderInterfaceId.Enabled = false;
                    btnRINew.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Only the id box is cleared; the make combo keeps its selection.
                txtReaderInterfaceId.Text = "";
            }
        }
        #endregion

        #region Controller Buttons
        /// <summary>
        /// The Controller Id is editable only while creating; New stays disabled until the add
        /// succeeds or another controller is selected.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // ClearSelection fires dgvControllers_SelectionChanged with no rows, which already
            // resets the fields; the explicit reset repeats it.
            dgvControllers.ClearSelection();
            controller = new Controller();
            resetController();
            // The proposed id is just text in the box; ValidController parses whatever is there
            // when Save is pressed.
            txtControllerId.Text = cswController.SearchMaxPlusOne("controller", "controllerid").ToString();
            txtControllerId.Enabled = true;
            // A disabled New is the flag btnSave_Click reads to choose add over update.
            btnNew.Enabled = false;
        }

        /// <summary>
        /// Adds while New is disabled, otherwise updates the selected controller. Both mark the
        /// controller for initial provisioning.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The current controller may be the cached one; a fresh list keeps a refused save out of it.
            cswController.getControllers(true);
            if (ValidController() == false)
            {
                return;
            }
            // New disabled means the user pressed New and has not yet added, so this is an add.
            if (btnNew.Enabled == false)
            {
                try
                {
                    cswController.AddController(controller);
                }
                catch
                {
                    // Any failure of the add is reported as a duplicate id, and the return keeps
                    // New mode so the user can change the id and save again.
                    MessageBox.Show("ControllerId " + controller.ControllerId + " already present.");
                    return;
                }
                txtControllerId.Enabled = false;
                btnNew.Enabled = true;
            }
            else
            {
                try
                {
                    // An update failure is shown, but the list reload and grid refill below still
                    // run.
                    cswController.upadatecontroller(controller);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            cswController.getControllers(true);
            // Rebinding fires the selection handler, which reloads controller from the refreshed
            // list.
            fillControllers();
        }

        /// <summary>
        /// The reader interfaces with their readers, the input monitors with their input bits and
        /// the output controllers with their output bits go first, the controller row last.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int cid;
            try
            {
                // Takes the id from the text box, so in New mode it is the proposed id rather than
                // a stored one.
                cid = int.Parse(txtControllerId.Text);
            }
            catch
            {
                MessageBox.Show("Select valid Controller.");
                return;
            }
            String res = MessageBox.Show("Are you sure you want to delete Controller No. " + cid + " ? ", "", MessageBoxButtons.YesNo).ToString();
            // The dialog result is compared as text, so only the Yes button continues.
            if (res != "Yes")
            {
                return;
            }
            try
            {
                cswController.deleteReaderInterface(cid);
                cswController.deleteInputMonitor(cid);
                cswController.deleteOutputController(cid);
                // Dependents are removed before the controller row so none is left pointing at a
                // removed controller id.
                cswController.deletecontroller(cid);
            }
            catch (Exception ex)
            {
                // A failing step stops the rest of the deletes, but the reload and refill below
                // still run.
                MessageBox.Show(ex.Message);
            }
            txtControllerId.Enabled = false;
            btnNew.Enabled = true;
            // Both lists are reloaded because the delete removed interfaces as well as the
            // controller.
            cswController.getControllers(true);
            cswController.getReaderInterfaces(true);
            fillControllers();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the worker's lists so the next selection reads current data, then refills
            // the grid.
            cswController.getControllers(true);
            cswController.getReaderInterfaces(true);
            fillControllers();
        }
        #endregion

        #region Reader Interface Buttons
        private void btnRINew_Click(object sender, EventArgs e)
        {
            // Fires dgvReaderInterfaces_SelectionChanged with no rows, which clears the id box.
            dgvReaderInterfaces.ClearSelection();
            readerinterface = new ReaderInetrface();
            txtReaderInterfaceId.Text = "";
            txtReaderInterfaceId.Enabled = true;
            // A disabled RI New is the flag btnRISave_Click reads to choose add over save.
            btnRINew.Enabled = false;
        }

        /// <summary>
        /// Adds while RI New is disabled, otherwise saves the selected interface.
        /// </summary>
        private void btnRISave_Click(object sender, EventArgs e)
        {
            if (ValidReaderInterface() == false)
            {
                return;
            }
            if (btnRINew.Enabled == false)
            {
                try
                {
                    cswController.addReaderInterface(readerinterface);
                }
                catch
                {
                    // Any add failure is reported as a duplicate id and RI New mode is kept.
                    MessageBox.Show("ReaderInterfaceId " + readerinterface.ReaderInterfaceID + " already present.");
                    return;
                }
                txtReaderInterfaceId.Enabled = false;
                btnRINew.Enabled = true;
            }
            else
            {
                try
                {
                    cswController.saveReaderInterface(readerinterface);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            cswController.getReaderInterfaces(true);
            // Refills from the current controller field, not from the grid selection
            // ValidReaderInterface used.
            fillReaderInterfaces();
        }

        /// <summary>
        /// deleteReaderInterface also removes the readers on the interface.
        /// </summary>
        private void btnRIDelete_Click(object sender, EventArgs e)
        {
            int riid;
            try
            {
                // Uses the id box, so after RI New it is whatever the user typed.
                riid = int.Parse(txtReaderInterfaceId.Text);
            }
            catch
            {
                MessageBox.Show("Select valid Reader Interface.");
                return;
            }
            // Deletes without asking, unlike the controller Delete, by interface id within the
            // current controller.
            cswController.deleteReaderInterface(riid, controller.ControllerId);
            txtReaderInterfaceId.Enabled = false;
            btnRINew.Enabled = true;
            cswController.getReaderInterfaces(true);
            fillReaderInterfaces();
        }
        #endregion
    }
}
