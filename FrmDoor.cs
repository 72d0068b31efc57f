using System;
using System.Data;
using System.Data.Odbc;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    /// <summary>
    /// Detail configuration of doors and of the readers of the selected door.
    /// </summary>
    public partial class FrmDoor : Form
    {
        #region Declaration
        CSWorker cswDoor = new CSWorker();
        /// <summary>
        /// Current door. It is replaced on each grid selection and overwritten in place by ValidDoor
        /// before Save, so an edit keeps the timings and positions it was loaded with.
        /// </summary>
        Door door = new Door();
        Reader reader = new Reader();
        #endregion

        #region Constructor
        public FrmDoor()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Load Event
        private void FrmDoor_Load(object sender, EventArgs e)
        {
            cswDoor.init();
            // Both loaders run init() again before reading.
            cswDoor.getValidDoor(true);
            cswDoor.getValidReader(true);
            cswDoor.FillCombo(cmbBehaviourType, "behaviortype", "Name", "BehaviorTypeId");
            cswDoor.FillCombo(cmbReaderMake, "readermake", "name", "readermakeid");
            fillControllers();
            fillDoors();
        }
        #endregion

        #region Show Data in GridView and Combos
        private void fillDoors()
        {
            cswDoor.FillDataQ(dgvDoors, "SELECT d.doorid, d.name, b.name AS behaviortype FROM door AS d JOIN behaviortype AS b ON b.behaviortypeid=d.behaviortypeid ORDER BY d.doorid");
        }

        /// <summary>
        /// Shows the readers of the current door.
        /// </summary>
        private void fillReaders()
        {
            OdbcCommand cmd = new OdbcCommand("SELECT r.readerid, r.controllerid, r.readerinterfaceid, r.doorside, r.readerside, rm.name AS readermake FROM reader AS r JOIN readermake AS rm ON rm.readermakeid=r.readermakeid WHERE r.doorid=? ORDER BY r.readerid", cswDoor.csCon);
            cmd.Parameters.AddWithValue("@doorid", door.DoorId);
            DataTable dt = new DataTable();
            new OdbcDataAdapter(cmd).Fill(dt);
            dgvReaders.DataSource = dt;
        }

        /// <summary>
        /// The interface list follows the controller, so it is filled once the controller list is.
        /// </summary>
        private void fillControllers()
        {
            cswDoor.FillCombo(cmbController, "controller", "controllerid", "controllerid");
            cmbController_SelectedIndexChanged(cmbController, EventArgs.Empty);
        }

        private void cmbController_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cswDoor.FillComboReaderInterface(cmbReaderInterface, "readerinterface", "readerinterfaceid", "readerinterfaceid", Convert.ToInt32(cmbController.SelectedValue));
            }
            catch
            {
                // While FillCombo binds the controller list, SelectedValue is still a row, not an
                // id; fillControllers fills the interfaces afterwards.
            }
        }
        #endregion

        #region Load and Reset
        private void loadDoor(Door d)
        {
            txtDoorId.Text = d.DoorId.ToString();
            txtDoorName.Text = d.Name;
            cmbBehaviourType.SelectedValue = d.BehaviorTypeId;
            // Showing a stored door ends New mode, so Save updates this one.
            txtDoorId.Enabled = false;
            btnDoorNew.Enabled = true;
            fillReaders();
        }

        private void resetDoor()
        {
            txtDoorId.Text = "";
            txtDoorName.Text = "";
            txtReaderId.Text = "";
            dgvReaders.DataSource = null;
        }

        /// <summary>
        /// The controller goes first, so the interface list holds that controller's interfaces
        /// when the interface is set.
        /// </summary>
        private void loadReader(Reader r)
        {
            txtReaderId.Text = r.ReaderId.ToString();
            cmbController.SelectedValue = r.ControllerId;
            cmbReaderInterface.SelectedValue = r.ReaderInterfaceId;
            cmbReaderMake.SelectedValue = r.ReaderMakeId;
            cmbDoorSide.SelectedItem = r.DoorSide.ToString();
            cmbReaderSide.SelectedItem = r.ReaderSide.ToString();
            txtReaderId.Enabled = false;
            btnReaderNew.Enabled = true;
        }
        #endregion

        #region Valid Door and Reader
        /// <summary>
        /// The ValidArea rules: id and name mandatory, the id an integer, no apostrophe in the name.
        /// </summary>
        private bool ValidDoor()
        {
            if (txtDoorId.Text == "" || txtDoorName.Text == "")
            {
                MessageBox.Show(" Door Id and Door Name are Mandatory Filds.It should not be Blank.");
                return false;
            }
            try
            {
                door.DoorId = int.Parse(txtDoorId.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Door Id.");
                txtDoorId.Focus();
                return false;
            }
            if (Regex.IsMatch(txtDoorName.Text, "\'"))
            {
                MessageBox.Show("Please check the Door Name you have entered. It contains invalid text.");
                txtDoorName.Focus();
                return false;
            }
            door.Name = txtDoorName.Text;
            door.BehaviorTypeId = Convert.ToInt32(cmbBehaviourType.SelectedValue);
            return true;
        }

        /// <summary>
        /// The reader goes on the door selected in the grid. The fields without controls take the
        /// values quick configuration gives a reader.
        /// </summary>
        private bool ValidReader()
        {
            try
            {
                reader.DoorId = int.Parse(dgvDoors.SelectedRows[0].Cells["doorid"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select valid Door.");
                return false;
            }
            if (txtReaderId.Text == "")
            {
                MessageBox.Show(" Reader Id is Mandatory Fild.It should not be Blank.");
                return false;
            }
            try
            {
                reader.ReaderId = int.Parse(txtReaderId.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Reader Id.");
                txtReaderId.Focus();
                return false;
            }
            if (cmbController.SelectedValue == null || cmbReaderInterface.SelectedValue == null)
            {
                MessageBox.Show("Please select Controller and Reader Interface.");
                return false;
            }
            reader.ControllerId = Convert.ToInt32(cmbController.SelectedValue);
            reader.ReaderInterfaceId = Convert.ToInt32(cmbReaderInterface.SelectedValue);
            reader.ReaderMakeId = Convert.ToInt32(cmbReaderMake.SelectedValue);
            try
            {
                reader.DoorSide = (Reader.enDoorSide)Enum.Parse(typeof(Reader.enDoorSide), cmbDoorSide.Text, true);
                reader.ReaderSide = (Reader.enReaderSide)Enum.Parse(typeof(Reader.enReaderSide), cmbReaderSide.Text, true);
            }
            catch
            {
                MessageBox.Show("Please select Door Side and Reader Side.");
                return false;
            }
            reader.ReaderTypeId = 1;
            reader.Elevator = 0;
            reader.HostLookUp = 0;
            reader.AccessMethod = 0;
            if (reader.ReaderMakeId == 1 || reader.ReaderMakeId == 2 || reader.ReaderMakeId == 3)
            {
                reader.AccessMethod = 2;
            }
            return true;
        }
        #endregion

        #region Selection Change Events
        /// <summary>
        /// Only a single selected row loads a door; no selection clears the fields. This also
        /// fires when FillDataQ rebinds the grid.
        /// </summary>
        private void dgvDoors_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDoors.SelectedRows.Count == 1)
            {
                try
                {
                    door = cswDoor.getDoor(int.Parse(dgvDoors.SelectedRows[0].Cells["doorid"].Value.ToString()));
                    loadDoor(door);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                resetDoor();
            }
        }

        private void dgvReaders_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvReaders.SelectedRows.Count == 1)
            {
                try
                {
                    reader = cswDoor.getReader(int.Parse(dgvReaders.SelectedRows[0].Cells["readerid"].Value.ToString()));
                    loadReader(reader);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                txtReaderId.Text = "";
            }
        }
        #endregion

        #region Door Buttons
        /// <summary>
        /// A new door takes quick configuration's defaults: door, fail and lock type 1, every time
        /// and position 0.
        /// </summary>
        private void btnDoorNew_Click(object sender, EventArgs e)
        {
            dgvDoors.ClearSelection();
            door = new Door();
            door.DoorTypeId = 1;
            door.FailTypeId = 1;
            door.LockTypeId = 1;
            resetDoor();
            txtDoorId.Text = cswDoor.SearchMaxPlusOne("door", "doorid").ToString();
            txtDoorId.Enabled = true;
            btnDoorNew.Enabled = false;
        }

        /// <summary>
        /// Adds while New is disabled, otherwise updates the selected door.
        /// </summary>
        private void btnDoorSave_Click(object sender, EventArgs e)
        {
            if (ValidDoor() == false)
            {
                return;
            }
            if (btnDoorNew.Enabled == false)
            {
                try
                {
                    cswDoor.AddDoor(door);
                }
                catch
                {
                    MessageBox.Show("DoorId " + door.DoorId + " or Door name " + door.Name + " already present.");
                    return;
                }
                txtDoorId.Enabled = false;
                btnDoorNew.Enabled = true;
            }
            else
            {
                try
                {
                    cswDoor.updateDoor(door);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            cswDoor.getValidDoor(true);
            fillDoors();
        }

        /// <summary>
        /// deleteDoor leaves the readers and the area links in place, so they go first.
        /// </summary>
        private void btnDoorDelete_Click(object sender, EventArgs e)
        {
            int did;
            try
            {
                did = int.Parse(txtDoorId.Text);
            }
            catch
            {
                MessageBox.Show("Select valid Door.");
                return;
            }
            String res = MessageBox.Show("Are you sure you want to delete Door No. " + did + " ? ", "", MessageBoxButtons.YesNo).ToString();
            if (res != "Yes")
            {
                return;
            }
            try
            {
                cswDoor.deleteReaderAtDoor(did);
                cswDoor.deleteFromAssociated(did);
                cswDoor.deleteDoor(did);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            txtDoorId.Enabled = false;
            btnDoorNew.Enabled = true;
            cswDoor.getValidDoor(true);
            cswDoor.getValidReader(true);
            fillDoors();
        }

        private void btnDoorRefresh_Click(object sender, EventArgs e)
        {
            cswDoor.getValidDoor(true);
            cswDoor.getValidReader(true);
            fillControllers();
            fillDoors();
        }
        #endregion

        #region Reader Buttons
        private void btnReaderNew_Click(object sender, EventArgs e)
        {
            dgvReaders.ClearSelection();
            reader = new Reader();
            txtReaderId.Text = cswDoor.SearchMaxPlusOne("reader", "readerid").ToString();
            txtReaderId.Enabled = true;
            btnReaderNew.Enabled = false;
        }

        /// <summary>
        /// checkAvailability refuses a second reader on a single-reader interface or on a CIFO
        /// door. Adds while New is disabled, otherwise updates the selected reader.
        /// </summary>
        private void btnReaderSave_Click(object sender, EventArgs e)
        {
            // The current reader may be the cached one; a fresh list keeps a refused save out of it.
            cswDoor.getValidReader(true);
            if (ValidReader() == false)
            {
                return;
            }
            try
            {
                if (cswDoor.checkAvailability(reader) == false)
                {
                    MessageBox.Show("Reader cannot be configured on this Reader Interface / Door.");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            if (btnReaderNew.Enabled == false)
            {
                try
                {
                    cswDoor.AddReader(reader);
                }
                catch
                {
                    MessageBox.Show("ReaderId " + reader.ReaderId + " already present.");
                    return;
                }
                txtReaderId.Enabled = false;
                btnReaderNew.Enabled = true;
            }
            else
            {
                try
                {
                    cswDoor.updateReader(reader);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            cswDoor.getValidReader(true);
            fillReaders();
        }

        private void btnReaderDelete_Click(object sender, EventArgs e)
        {
            int rid;
            try
            {
                rid = int.Parse(txtReaderId.Text);
            }
            catch
            {
                MessageBox.Show("Select valid Reader.");
                return;
            }
            try
            {
                cswDoor.deleteReader(rid);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            txtReaderId.Enabled = false;
            btnReaderNew.Enabled = true;
            cswDoor.getValidReader(true);
            fillReaders();
        }
        #endregion
    }
}
