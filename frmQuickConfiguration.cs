/*
 * Drives a tabbed quick-configuration wizard for access-control hardware: doors, controllers and
 * reader interfaces, areas, schedules and access groups. The Load handler fills the combo boxes
 * and grids through the shared CSWorker instance, and the Start, Previous and Next buttons move
 * through the tab pages, enabling each page's group box as the user reaches it. The door grid is
 * the central working data: OK resizes it to the requested count, the CellValueChanged handler
 * keeps its type and reader columns consistent, and Next rebuilds the CICO/CIFO door-name lists
 * from it. Separate handlers check IP address octets field by field and check controller counts
 * and the port number before the interface details are used.
 */
namespace Soltator.CentralStation
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class frmQuickConfiguration : Form
    {

        #region Declaration and Variables

        /// <summary>
        /// Door names split by door type, rebuilt by FillDoorsInComboBox on every Next. Each list
        /// starts with a "-" entry, so an empty grid still yields a one-item list.
        /// </summary>
        private ArrayList DoorListCICO = new ArrayList();
        private ArrayList DoorListCIFO = new ArrayList();
        /// <summary>
        /// Row data for the door/reader, area and schedule grids; the shown methods do not touch
        /// these lists.
        /// </summary>
        private ArrayList DoorReaderCombination = new ArrayList();
        private ArrayList AssociatedDoors = new ArrayList();
        private ArrayList UnAssociatedDoors = new ArrayList();
        private ArrayList ExistingSchedules = new ArrayList();
        /// <summary>
        /// Replaced by getControllers(true) each time loadQuickConfDataFromDB runs; btnStart_Click
        /// uses its Count to decide whether to ask for confirmation before deleting the old
        /// configuration.
        /// </summary>
        private ArrayList ControllerList = new ArrayList();
        /// <summary>
        /// Every database query and grid or combo fill in this form goes through this one instance.
        /// The Load handler calls init() on it before any other call.
        /// </summary>
        private CSWorker cswQuickConfiguration = new CSWorker();
        /// <summary>
        /// Set only by validInterfaceDetails, from the default port text box, and only when that
        /// text parses as an integer.
        /// </summary>
        private int PortNo;
        /// <summary>
        /// Controller and reader-interface counts that validInterfaceDetails checks against each
        /// other, for example at most 32 V100 per V1000.
        /// </summary>
        private int NoOfV2000;
        private int NoOfV1000;
        private int NoOfV100;
        private int NoOfE400;
        private int NoOfER40;
        private int NoOfArea;
        private int MinimumOccupancy;
        private int AntiPassbackTimeOut;
        private int AutoConfigSchedule;
        private DoorRaederCombinations DRC;
        /// <summary>
        /// Door count the user asked for, parsed by btnOK_Click and used as the target row count of
        /// the door grid.
        /// </summary>
        private int NoOfDoors;
        private int IsDoorSaved;

        private IContainer components;
        private Button btnStart;
        private Button btnPrevious;
        private Button btnNext;
        private Button btnFinish;
        private TabPage tbpArea;
        private GroupBox groupArea;
        private Button btnAreaOk;
        private GroupBox gbDoorInformation;
        private Button btnAreaDoorDown;
        private Button btnAreaDoorUp;
        private Button btnAreaDoorSave;
        private Button btnAreaDoorRefresh;
        private Button btnDoorSelectRight;
        private Button btnDoorSelectLeft;
        private GroupBox groupBox6;
        private DataGridView dgvUnAssociatedDoors;
        private GroupBox groupBox7;
        private DataGridView dgvAssociatedDoor;
        private GroupBox groupBox8;
        private Button btnAreaSaveConfiguration;
        private DataGridView dgvArea;
        private GroupBox gbBasicDetails;
        private GroupBox groupBox9;
        private Label label6;
        private ComboBox cmbBehaviourTypeID;
        private ComboBox cmbAntipassbackActionTypeID;
        private ComboBox cmbAntipassbackTypeID;
        private TextBox txtAntipassbackTimeout;
        private Label label8;
        private Label label9;
        private Label label17;
        private Label label18;
        private TextBox txtNoOfArea;
        private Label label20;
        private TabPage tbpController;
        private GroupBox groupControllerreaderInterface;
        private GroupBox groupBox5;
        private DataGridView dgvDoorReaderCombination;
        private Button btnDoorSave;
        private GroupBox groupBox3;
        private Label label2;
        private TextBox txtHostIPAddress1;
        private TextBox txtHostIPAddress2;
        private TextBox txtHostIPAddress3;
        private TextBox txtHostIPAddress4;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label13;
        private GroupBox groupBox1;
        private DataGridView dgvControllerList;
        private Button btnRIOk;
        private GroupBox groupBox4;
        private DataGridView dgvControllerreaderInterface;
        private TabPage tbpDoor;
        private GroupBox groupDoorList;
        private ComboBox cmbDefaultReaderType;
        private Label label16;
        private ComboBox cmbDefaultDoorType;
        private Label label15;
        private TextBox txtNumberOfDoor;
        private Label label1;
        private GroupBox groupBox2;
        private DataGridView dgvDoorDetails;
        private DataGridViewTextBoxColumn clmDoorId;
        private DataGridViewTextBoxColumn clmDoorname;
        private DataGridViewComboBoxColumn clmDoorType;
        private Button btnOK;
        private TabPage tbpWelcome;
        private PictureBox picQuickConf;
        private TabControl tabQuickConf;
        private Button btnSetDefault;
        private Label lblDoorType;
        private DataGridViewTextBoxColumn clmAreaId;
        private DataGridViewTextBoxColumn ClmAreaName;
        private DataGridViewTextBoxColumn clmAntipassbackTimeOut;
        private TabPage tbpAccessGroupConfiguration;
        private GroupBox groupAccessGroupDetails;
        private GroupBox groupBox11;
        private Button btnAccessGroup;
        private TextBox txtAccessGroups;
        private Label label7;
        private GroupBox groupAreaSchedule;
        private DataGridView dgvAreaSchedule;
        private Button btnASSave;
        private Button btnASDelete;
        private Button btnASNew;
        private DataGridView dgvAccessGroupList;
        private Button btnSaveAGConfiguration;
        private Button btnDelete;
        private TabPage tbpSchedule;
        private GroupBox groupSchedule;
        private GroupBox groupHolidayGroup;
        private Button button1;
        private Button btnAdd;
        private GroupBox groupBox12;
        private DataGridView dgvHolidayList;
        private GroupBox grpHolidayList;
        private Button btnDeleteDate;
        private DataGridView dgvHolidayDetail;
        private DateTimePicker dtpHolidayGroup;
        private Button btnAddDate;
        private Label label19;
        private GroupBox groupHolidaySchedule;
        private DateTimePicker dtpHSToTime;
        private GroupBox groupBox13;
        private DataGridView dgvHolidayScheduleList;
        private DateTimePicker dtpHSFromTime;
        private Button btnHSSave;
        private Button btnHSDelete;
        private TextBox txtHSScheduleid;
        private Button btnHSNew;
        private Button btnHSEdit;
        private Label label21;
        private Label label22;
        private Label label23;
        private TextBox txtHSId;
        private Label label24;
        private Label label25;
        private Button btnScheduleAdd;
        private Button btnScheduleDelete;
        private Button btnScheduleRefresh;
        private GroupBox groupBox14;
        private DataGridView dgvScheduleList;
        private GroupBox groupWorkdaySchedule;
        private Label lblEditMessage;
        private GroupBox groupBox15;
        private DataGridView dgvWorkScheduleMatrix;
        private Button btnWSSave;
        private Button btnWSDelete;
        private Button btnWSEdit;
        private Button btnWSNew;
        private Label label26;
        private TextBox txtHSHolidayGroupId;
        private Button btnHScancl;
        private Label label27;
        private DateTimePicker Picker;
        private DataGridViewTextBoxColumn fromtime;
        private DataGridViewTextBoxColumn totime;
        private DataGridViewCheckBoxColumn Sunday;
        private DataGridViewCheckBoxColumn Monday;
        private DataGridViewCheckBoxColumn Tuesday;
        private DataGridViewCheckBoxColumn Wednesday;
        private DataGridViewCheckBoxColumn Thursday;
        private DataGridViewCheckBoxColumn Friday;
        private DataGridViewCheckBoxColumn Saturday;
        private GroupBox groupBox10;
        private TextBox txtDefaultIPAddress3;
        private TextBox txtDefaultIPAddress2;
        private TextBox txtDefaultIPAddress1;
        private TextBox txtDefaultPortNumber;
        private Label label14;
        private Label label10;
        private Label label11;
        private Label label12;
        private TextBox txtDefaultIPAddress4;
        private Button btnImport;
        private Button btnInsert;
        private Button btnCanceldate;
        private Label label28;
        private CheckBox chbCreateAccessGroup4Area;
        private GroupBox groupDefaultAGConfigurations;
        private GroupBox groupBox17;
        private DataGridView dgvDefaultAccessGroups;
        private GroupBox groupBox18;
        private DataGridView dgvDefalultAreaSchedule;
        private Button btnAddMore;
        private Button btnAdd2ExistingConf;
        private DataGridViewTextBoxColumn clmAccessGroupId;
        private DataGridViewTextBoxColumn name;
        private Button btnScheduleNew;
        private DataGridViewTextBoxColumn scheduleid;
        private DataGridViewTextBoxColumn ScheduleName;
        private Button btnScheduleCancel;
        private DataGridViewTextBoxColumn clmControllerId;
        private DataGridViewTextBoxColumn clmReaderInterfaceId;
        private DataGridViewTextBoxColumn ClmControllerMake;
        private DataGridViewTextBoxColumn clmControllerSerialNumber;
        private DataGridViewTextBoxColumn clmIPAddress;
        private DataGridViewTextBoxColumn clmPortNumber;
        private DataGridViewTextBoxColumn clmReaderMake;

        #endregion

        #region Form Events

        /// <summary>
        /// The designer-generated InitializeComponent builds all the controls; the data is loaded
        /// later in the Load handler, not here.
        /// </summary>
        public frmQuickConfiguration()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters. init() runs first so the worker is ready, the combos are
        /// filled before the saved data loads, and AddData adds the check box column only after
        /// loadQuickConfDataFromDB has built the grids.
        /// </summary>
        private void frmQuickConfiguration_Load(object sender, EventArgs e)
        {
            cswQuickConfiguration.init();
            cmbDefaultDoorType.SelectedItem = "CICO";
            // The reader-make list comes from a literal union query rather than a table: '-' (0),
            // Weigand (1), Weigand1 (2), HID-ER40 (3). Value 1 then makes Weigand the default
            // reader for new door rows.
            cswQuickConfiguration.FillComboQuery(cmbDefaultReaderType, "select 0 as readermakeid, '-' as name union select 1 as readermakeid, 'Weigand' as name union select 2 as readermakeid, 'Weigand1' as name union select 3 as readermakeid, 'HID-ER40' as name", "name", "readermakeid");
            cmbDefaultReaderType.SelectedValue = 1;
            // Lists controller and reader-interface make names in one grid, with an extra "No of
            // Controllers" column for the user to enter counts. Column 0, the make name, is then
            // made read-only.
            cswQuickConfiguration.FillDataQWithAddColumn(dgvControllerList, "SELECT name FROM controllermake union SELECT name FROM readerinterfacemake", 1, "No of Controllers");
            cswQuickConfiguration.FillCombo(cmbAntipassbackActionTypeID, "antipasspackactiontype", "Name", "AntipasspackActionTypeId");
            cswQuickConfiguration.FillCombo(cmbAntipassbackTypeID, "antipassbacktype", "Name", "AntipassbackTypeId");
            cswQuickConfiguration.FillCombo(cmbBehaviourTypeID, "behaviortype", "Name", "BehaviorTypeId");
            loadQuickConfDataFromDB();
            
            this.AddData();
            dgvControllerList.Columns[0].ReadOnly = true;
        }

        /// <summary>
        /// Reloads the controller list and then rebuilds the grid columns and contents.
        /// btnStart_Click calls it again after deleting old configurations so the form shows the
        /// emptied state.
        /// </summary>
        private void loadQuickConfDataFromDB()
        {
            ControllerList = cswQuickConfiguration.getControllers(true);
            this.LoadAllColumns();
            this.FillAllDataGrids();

        }

        /// <summary>
        /// Inserts a combo box column at the given position in the controller/reader-interface
        /// grid, with the given list as its items. Passing DoorListCICO or DoorListCIFO offers the
        /// door names gathered by FillDoorsInComboBox.
        /// </summary>
        public void addComboxColumnsInForm(ArrayList doorList, string ColumnName, int columnIndex)
        {
            DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();
            cmb.HeaderText = ColumnName;
            cmb.DataSource = doorList;
            dgvControllerreaderInterface.Columns.Insert(columnIndex, cmb);
        }

        /// <summary>
        /// Resets the area defaults: an antipassback timeout of "0" and behaviour type value 2 in
        /// the behaviour combo.
        /// </summary>
        private void setDefaultAreaValues()
        {
            txtAntipassbackTimeout.Text = "0";
            cmbBehaviourTypeID.SelectedValue = 2;

        }

        /// <summary>
        /// Adds a check box column to the associated-doors grid through the worker, so each
        /// associated door row can be ticked.
        /// </summary>
        public void AddData()
        {
            cswQuickConfiguration.AddCheckBoxColumn(dgvAssociatedDoor);
        }

        /// <summary>
        /// Fills the two door grids for one area id. The first query lists doors that lack an 'In'
        /// row or lack an 'Out' row for the area; the second lists that area's areadoor rows with
        /// their In/Out direction, ordered by door number.
        /// </summary>
        private void loadDoors(int AreaId)
        {

            cswQuickConfiguration.FillDataQ(dgvUnAssociatedDoors, "SELECT  name, doorid FROM door WHERE doorid NOT IN (SELECT  doorid FROM areadoor WHERE areaid =" + AreaId + " AND doorinout='In') OR doorid NOT IN (SELECT  doorid FROM areadoor WHERE areaid = " + AreaId + " AND doorinout='Out')");
            cswQuickConfiguration.FillDataQ(dgvAssociatedDoor, "SELECT  name, d.doorid, doorinout FROM areadoor as a join door as d on a.doorid = d.doorid where a.areaid  = " + AreaId + " order by doorno ASC");
        }

        #region Button Event

        /// <summary>
        /// Splits the door grid by the door type in cell 2 and collects the door name from cell 1.
        /// Any type other than "CICO" goes to the CIFO list. Example: rows Door1/CICO and
        /// Door2/CIFO give CICO = ["-", "Door1"] and CIFO = ["-", "Door2"].
        /// </summary>
        public void FillDoorsInComboBox()
        {
            this.DoorListCICO.Clear();
            this.DoorListCICO.Add("-");
            this.DoorListCIFO.Clear();
            this.DoorListCIFO.Add("-");
            foreach (DataGridViewRow row in dgvDoorDetails.Rows)
            {
                if (row.Cells[2].Value.ToString() == "CICO")
                {
                    this.DoorListCICO.Add(row.Cells[1].Value.ToString());
                    continue;
                }
                this.DoorListCIFO.Add(row.Cells[1].Value.ToString());
            }
        }

        /// <summary>
        /// Both branches take the same steps. With no saved controllers it starts at once;
        /// otherwise it asks the user to confirm first. Starting deletes old configurations,
        /// reloads, moves to tab 1 (doors), enables the door group and disables Start and
        /// Add-to-existing so the wizard cannot be restarted from here.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (ControllerList.Count == 0)
            {
                cswQuickConfiguration.deleteOldConfigurations();
                this.loadQuickConfDataFromDB();
                tabQuickConf.SelectTab(1);
                btnPrevious.Enabled = true;
                groupDoorList.Enabled = true;
                btnStart.Enabled = false;
                btnAdd2ExistingConf.Enabled = false;
                btnStart.Enabled = false;
            }
            else
            {
                if (MessageBox.Show("Are you sure you want to delete old configuration and start from the scratch?", "Quick Configuration", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    cswQuickConfiguration.deleteOldConfigurations();
                    this.loadQuickConfDataFromDB();
                    tabQuickConf.SelectTab(1);
                    btnPrevious.Enabled = true;
                    groupDoorList.Enabled = true;
                    btnStart.Enabled = false;
                    btnAdd2ExistingConf.Enabled = false;
                    btnStart.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Steps back one tab. If the first tab is already selected, the index becomes -1 and the
        /// empty catch absorbs whatever SelectTab throws, leaving the selection unchanged.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = tabQuickConf.SelectedIndex;
                tabQuickConf.SelectTab(selectedIndex - 1);
                if (tabQuickConf.SelectedIndex == 0)
                {
                    btnNext.Enabled = true;
                }
            }
            catch { }
        }

        int currentScheduleId = 0;

        /// <summary>
        /// Checks the page being left before it advances. Leaving doors (1) enables the controller
        /// group, controllers (2) the area group, areas (3) the schedule group. Leaving schedules
        /// (4) is blocked while the schedule Cancel button is enabled, meaning an add is still
        /// pending. On tab 5, the last, Next is disabled instead of advancing.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            int selectedIndex = tabQuickConf.SelectedIndex;
                if (tabQuickConf.SelectedIndex == 1)
                {
                    groupControllerreaderInterface.Enabled = true;
                }
                else if (tabQuickConf.SelectedIndex == 2)
                {
                    groupArea.Enabled = true;
                }
                else if (tabQuickConf.SelectedIndex == 3)
                {
                    groupSchedule.Enabled = true;
                }
                else if (tabQuickConf.SelectedIndex == 4)
                {
                    if (btnScheduleCancel.Enabled)
                    {
                        MessageBox.Show("Please add/cancel the schedule before you proceed to Access Group configuration.");
                        // Re-selects the schedule page by name and returns early, so the door
                        // lists below are not rebuilt on this path.
                        tabQuickConf.SelectTab("tbpschedule");
                        return;
                    }
                }
            if (tabQuickConf.SelectedIndex != 5)
            {
                tabQuickConf.SelectTab(selectedIndex + 1);
            }
            else
                btnNext.Enabled = false;
            // Runs on every successful Next, so the CICO/CIFO lists always reflect the door grid's
            // current rows and types.
            this.FillDoorsInComboBox();
        }

        /// <summary>
        /// Resizes the door grid to the number typed in. New rows take ids and names from the next
        /// index on, and existing rows are never renamed. Example: with 2 rows and input 5, rows 3
        /// to 5 are added as Door3, Door4 and Door5. With input 1, rows are removed from the end
        /// until one remains. Text that does not parse shows a message and returns before the grid
        /// is touched.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                NoOfDoors = Int32.Parse(this.txtNumberOfDoor.Text);
            }
            catch
            {
                MessageBox.Show("Please Enter Valid No of Doors.");
                this.txtNumberOfDoor.Focus();
                return;
            }
            int i;
            int addOrRemoveCount = 0;
            int rowCount = this.dgvDoorDetails.Rows.Count;

            addOrRemoveCount = NoOfDoors - dgvDoorDetails.Rows.Count;
            if (addOrRemoveCount > 0)
            {
                // i starts one past the current row count, so the numbering carries on from the
                // existing rows.
                for (i = rowCount + 1; i <= NoOfDoors; i++)
                {
                    this.dgvDoorDetails.Rows.Add();
                    this.dgvDoorDetails.Rows[dgvDoorDetails.Rows.Count - 1].Cells[0].Value = i;
                    this.dgvDoorDetails.Rows[dgvDoorDetails.Rows.Count - 1].Cells[1].Value = "Door" + i;
                    // Each new row copies the default door type and reader type from the combos
                    // above the grid. A CICO row also copies the reader into column 4, and a CIFO
                    // row sets column 4 to "-".
                    this.dgvDoorDetails.Rows[dgvDoorDetails.Rows.Count - 1].Cells["clmDoorType"].Value = cmbDefaultDoorType.SelectedItem.ToString();
                    this.dgvDoorDetails.Rows[dgvDoorDetails.Rows.Count - 1].Cells[3].Value = cmbDefaultReaderType.GetItemText(cmbDefaultReaderType.SelectedItem);
                    if (dgvDoorDetails.Rows[dgvDoorDetails.Rows.Count - 1].Cells["clmDoorType"].Value.ToString() == "CICO")
                    {
                        this.dgvDoorDetails.Rows[dgvDoorDetails.Rows.Count - 1].Cells[4].ReadOnly = false;
                        this.dgvDoorDetails.Rows[dgvDoorDetails.Rows.Count - 1].Cells[4].Value = cmbDefaultReaderType.GetItemText(cmbDefaultReaderType.SelectedItem);
                    }
                    if (dgvDoorDetails.Rows[dgvDoorDetails.Rows.Count - 1].Cells["clmDoorType"].Value.ToString() == "CIFO")
                    {
                        this.dgvDoorDetails.Rows[dgvDoorDetails.Rows.Count - 1].Cells[4].Value = "-";
                    }
                }
            }
            if (addOrRemoveCount < 0)
            {
                // The second condition stops the loop once the grid is empty, for example when the
                // number entered is 0 or negative.
                while (dgvDoorDetails.Rows.Count > NoOfDoors && dgvDoorDetails.Rows.Count > 0)
                {
                    this.dgvDoorDetails.Rows.RemoveAt(dgvDoorDetails.Rows.Count - 1);
                }

            }
            // Next is enabled only while at least one door is requested, so the wizard cannot go
            // on with zero doors.
            if (NoOfDoors > 0)
                btnNext.Enabled = true;
            else
                btnNext.Enabled = false;
        }


        #endregion

        #region Other Events


        /// <summary>
        /// Keeps each door row's type (column 2) and its two reader columns (3 and 4) consistent
        /// after an edit. The handler itself assigns cell values, and in a DataGridView each
        /// assignment raises CellValueChanged again, so one edit can set off a chain of nested
        /// calls. The header row (index -1) and null values are ignored.
        /// </summary>
        private void dgvDoorDetails_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex > -1 && dgvDoorDetails.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                // HID-ER40 is refused in column 4: the user is told, and the cell goes back to
                // "-".
                if (e.ColumnIndex == 4 && dgvDoorDetails.Rows[e.RowIndex].Cells[4].Value.ToString() == "HID-ER40")
                {
                    MessageBox.Show("You can not add ER40 at this point.");
                    this.dgvDoorDetails.Rows[e.RowIndex].Cells[4].Value = "-";
                }
                // Choosing HID-ER40 in column 3 forces the door to CIFO and clears column 4. The
                // type change raises the column-2 branch again, which also sets column 4 to "-".
                if (e.ColumnIndex == 3 && dgvDoorDetails.Rows[e.RowIndex].Cells[3].Value.ToString() == "HID-ER40")
                {
                    this.dgvDoorDetails.Rows[e.RowIndex].Cells[4].ReadOnly = false;
                    this.dgvDoorDetails.Rows[e.RowIndex].Cells[4].Value = "-";
                    this.dgvDoorDetails.Rows[e.RowIndex].Cells[2].Value = "CIFO";

                }
                // A door type change to CICO fills the empty reader from the other one: column 3
                // is copied into column 4 when it holds a reader, otherwise column 4 is copied
                // into 3. Changing to any other type clears column 4.
                if (e.ColumnIndex == 2)
                {
                    if (this.dgvDoorDetails.Rows[e.RowIndex].Cells[2].Value.ToString() == "CICO")
                    {
                        if (this.dgvDoorDetails.Rows[e.RowIndex].Cells[3].Value != null && this.dgvDoorDetails.Rows[e.RowIndex].Cells[3].Value.ToString() != "-")
                            this.dgvDoorDetails.Rows[e.RowIndex].Cells[4].Value = this.dgvDoorDetails.Rows[e.RowIndex].Cells[3].Value;
                        else
                            this.dgvDoorDetails.Rows[e.RowIndex].Cells[3].Value = this.dgvDoorDetails.Rows[e.RowIndex].Cells[4].Value;
                    }
                    else
                        this.dgvDoorDetails.Rows[e.RowIndex].Cells[4].Value = "-";
                }
                // For a CIFO door, at most one of the two reader columns holds a reader. Setting a
                // reader in either column resets the other to "-".
                if ((this.dgvDoorDetails.Rows[e.RowIndex].Cells[2].Value != null && this.dgvDoorDetails.Rows[e.RowIndex].Cells[2].Value.ToString() == "CIFO"))
                {
                    if (e.ColumnIndex == 4 && this.dgvDoorDetails.Rows[e.RowIndex].Cells[4].Value != null && this.dgvDoorDetails.Rows[e.RowIndex].Cells[4].Value.ToString() != "-")
                    {
                        this.dgvDoorDetails.Rows[e.RowIndex].Cells[3].Value = "-";
                    }
                    if (e.ColumnIndex == 3 && this.dgvDoorDetails.Rows[e.RowIndex].Cells[3].Value != null && this.dgvDoorDetails.Rows[e.RowIndex].Cells[3].Value.ToString() != "-")
                    {
                        this.dgvDoorDetails.Rows[e.RowIndex].Cells[4].Value = "-";
                    }
                }
            }
        }




        #region IP Address Validation

        /// <summary>
        /// Space in an octet box runs the same check as leaving it, which moves focus to the next
        /// box once the value is accepted.
        /// </summary>
        private void txtHostIPAddress1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.txtHostIPAddress1_Leave(sender, e);
            }
        }

        /// <summary>
        /// The first octet of the host address is checked with min 1, which rejects 0. Its other
        /// octets allow 0.
        /// </summary>
        private void txtHostIPAddress1_Leave(object sender, EventArgs e)
        {
            this.validIPAddress(ref this.txtHostIPAddress1, ref this.txtHostIPAddress2, 1);
        }

        private void txtHostIPAddress2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.txtHostIPAddress2_Leave(sender, e);
            }
        }

        private void txtHostIPAddress2_Leave(object sender, EventArgs e)
        {
            this.validIPAddress(ref this.txtHostIPAddress2, ref this.txtHostIPAddress3);
        }

        private void txtHostIPAddress3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.txtHostIPAddress3_Leave(sender, e);
            }
        }

        private void txtHostIPAddress3_Leave(object sender, EventArgs e)
        {
            this.validIPAddress(ref this.txtHostIPAddress3, ref this.txtHostIPAddress4);
        }

        private void txtHostIPAddress4_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.txtHostIPAddress4_Leave(sender, e);
            }
        }

        private void txtHostIPAddress4_Leave(object sender, EventArgs e)
        {
            // After the last host octet is accepted, focus moves on to the first default IP octet,
            // so the two address rows are filled in one pass.
            this.validIPAddress(ref this.txtHostIPAddress4, ref this.txtDefaultIPAddress1);
        }

        private void txtDefaultIPAddress1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.txtDefaultIPAddress1_Leave(sender, e);
            }
        }

        private void txtDefaultIPAddress1_Leave(object sender, EventArgs e)
        {
            // The first default IP octet is also checked with min 1, like the host address.
            this.validIPAddress(ref this.txtDefaultIPAddress1, ref this.txtDefaultIPAddress2, 1);
        }

        private void txtDefaultIPAddress2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.txtDefaultIPAddress2_Leave(sender, e);
            }
        }

        private void txtDefaultIPAddress2_Leave(object sender, EventArgs e)
        {
            this.validIPAddress(ref this.txtDefaultIPAddress2, ref this.txtDefaultIPAddress3);
        }

        private void txtDefaultIPAddress3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.txtDefaultIPAddress3_Leave(sender, e);
            }
        }

        private void txtDefaultIPAddress3_Leave(object sender, EventArgs e)
        {
            this.validIPAddress(ref this.txtDefaultIPAddress3, ref this.txtDefaultIPAddress4);
        }

        private void txtDefaultIPAddress4_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.txtDefaultIPAddress4_Leave(sender, e);
            }
        }

        private void txtDefaultIPAddress4_Leave(object sender, EventArgs e)
        {
            // After the last default octet is accepted, focus goes to the port number box.
            this.validIPAddress(ref this.txtDefaultIPAddress4, ref this.txtDefaultPortNumber);
        }


        /// <summary>
        /// Overload for octets that may be 0; it passes min 0 to the three-argument version.
        /// </summary>
        public bool validIPAddress(ref TextBox txtbox, ref TextBox nextbox)
        {
            return this.validIPAddress(ref txtbox, ref nextbox, 0);
        }

        /// <summary>
        /// Trims the box's text back into the box, then checks it against a whole-string decimal
        /// 0/1-255 pattern. It accepts no leading zeros, signs or spaces: "01", "256" and "" all
        /// fail. When the text fails, the user sees the range and focus stays on the box. When it
        /// passes, focus moves to nextbox with its text selected, ready to be overwritten.
        /// </summary>
        public bool validIPAddress(ref TextBox txtbox, ref TextBox nextbox, int min)
        {
            txtbox.Text = txtbox.Text.Trim();
            // This default pattern rejects 0, for min == 1. Any other min value swaps in the
            // pattern that also accepts a single 0.
            string pattern = "^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])$";
            if (min != 1)
            {
                pattern = "^([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])$";
            }
            try
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtbox.Text, pattern))
                {
                    if (min == 1)
                    {
                        MessageBox.Show("Please check the value you have entered. It should be in range 1-255");
                    }
                    else
                    {
                        MessageBox.Show("Please check the value you have entered. It should be in range 0-255");
                    }
                    txtbox.Focus();
                    return false;
                }
                nextbox.Focus();
                nextbox.SelectAll();
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                txtbox.Focus();
                return false;
            }
        }


        #region Validation For Interface Details

        /// <summary>
        /// Returns false at the first failed rule, after telling the user. The port text must parse
        /// as an integer, which sets PortNo. At least one count must be non-zero. V1000 and V100
        /// must appear together, and each V1000 may carry at most 32 V100.
        /// </summary>
        public bool validInterfaceDetails()
        {
            try
            {
                PortNo = Int32.Parse(txtDefaultPortNumber.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                txtDefaultPortNumber.Focus();
                return false;
            }


            // Every one of the five counts being zero means nothing was configured.
            if (NoOfV1000 == 0 && NoOfV100 == 0 && NoOfV2000 == 0 && NoOfE400 == 0 && NoOfER40 == 0)
            {
                MessageBox.Show("Please Enter Valid Controllers.");
                return false;
            }
            if (NoOfV100 == 0 && NoOfV1000 != 0)
            {
                MessageBox.Show("You have selected V1000 as one of the controllers. Please choose atleast one  V100.");
                return false;
            }
            else if (NoOfV1000 == 0 && NoOfV100 != 0)
            {
                MessageBox.Show("You chose V100 as one of the Reader Interface. Please Enter atleast one V1000.");
                return false;
            }
            else if (NoOfV1000 < (NoOfV100 / 32f))
            {
                MessageBox.Show("You can add only 32 V100 for one V1000.");
                return false;
            }
            return true;
        }

        #endregion

        #endregion

        #region Holiday and Workday Schedules

        /// <summary>
        /// Holiday schedule, holiday detail and schedule list objects created once with the form.
        /// Their contents last as long as this form instance.
        /// </summary>
        HolidaySchedule hsSchedule = new HolidaySchedule();

        HolidayDetail holidaydetail = new HolidayDetail();
        ArrayList holidayscheduleList = new ArrayList();

        ArrayList workdayscheduleList = new ArrayList();

        #endregion

        #endregion

        #endregion

    }
}
