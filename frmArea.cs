/*
 * Edits area records and the doors linked to each area, with one CSWorker running every query and
 * filling every grid and combo. Load prepares the worker and the door grid, then fills the area
 * grid; rebinding that grid selects a row, and its selection handler copies the stored area into
 * the area field, the text boxes and combos, and both door grids. New with Add, and Edit with
 * Save, use ValidArea to copy the controls into the area field before the worker writes it, and
 * each success refills the area grid, which reloads the selection. The door buttons act on the two
 * door grids and call loadDoors with the area field to show the result. The behaviour and
 * antipassback-type handlers enable, disable or reset the dependent fields according to the
 * combo's display text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    /// <summary>
    /// Most editing controls start disabled in the designer and are unlocked or locked again by the
    /// New, Edit, Save, Add and Cancel handlers. The fields below are the state those handlers
    /// share.
    /// </summary>
    public class frmArea : System.Windows.Forms.Form
    {


        #region Private variable declaration

        /// <summary>
        /// Reassigned from cswArea.getValidArea(true) by InitializeComponents at load and after
        /// each add, save, delete and door add.
        /// </summary>
        ArrayList AreaList = new ArrayList();
        /// <summary>
        /// The single worker behind every query, combo fill and write in this form; frmArea_Load
        /// calls its init before anything else uses it.
        /// </summary>
        CSWorker cswArea = new CSWorker();
        ArrayList AreaDoorList = new ArrayList();
        /// <summary>
        /// Current area. It is replaced on each grid selection and by a new Area when Add starts,
        /// and overwritten in place by ValidArea before Add or Save.
        /// </summary>
        Area area = new Area();
        /// <summary>
        /// Reused door record. ValidateAreaDoor fills it before AddAreaDoor, and the door delete
        /// handler sets its DoorID.
        /// </summary>
        AreaDoor areadoor = new AreaDoor();

        #endregion

        #region Member variables

        /// <summary>
        /// Designer container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox gbBasicDetails;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label1;
        private ComboBox cmbBehaviourTypeID;
        private ComboBox cmbAntipassbackActionTypeID;
        private ComboBox cmbAntipassbackTypeID;
        private TextBox txtAntipassbackTimeout;
        private TextBox txtAreaName;
        private TextBox txtAreaID;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox6;
        private GroupBox gbDoorInformation;
        private Label label10;
        private Button btnAreaCancel;
        private Button btnAreaSave;
        private Button btnAreaAdd;
        private Button btnAreaDelete;
        private Button btnAreaEdit;
        private Button btnAreaNew;
        private Button btnAreaRefresh;
        private DataGridView dgvArea;
        private GroupBox groupBox4;
        private Button btnAreaDoorSave;
        private Button btnAreaDoorRefresh;
        private Button btnDoorSelectRight;
        private Button btnDoorSelectLeft;
        private DataGridView dgvAssociatedDoors;
        private DataGridView dgvUnAssociatedDoors;
        private Button btnAreaDoorDown;
        private Button btnAreaDoorUp;
        private Label lblAreaNameValidator;
        private Label lblAreaValidator;
        private Button btnSetDefaultValues;
        private CheckBox chbCreateAccessGroup4Area;

        #endregion

        #region Constructor
        
        /// <summary>
        /// Builds the controls only. All data loading waits for frmArea_Load, which calls
        /// cswArea.init before any query.
        /// </summary>
        public frmArea()
        {

            InitializeComponent();
        }
        
        #endregion

        #region Member Functions
        
        /// <summary>
        /// Runs once when the form is shown. It initialises the worker, caches the area list, adds
        /// the checkbox column, fills the area grid and the three lookup combos, and then sets the
        /// access-group checkbox from the worker's setting.
        /// </summary>
        private void frmArea_Load(object sender, EventArgs e)
        {
            cswArea.init();
            InitializeComponents();
            // The In column is added before filling dgvArea loads the first area's doors, so
            // their ticks are set from doorinout too.
            AddData();
            // Inner joins drop any area whose three type ids have no matching lookup row, so that
            // area never appears in the grid. The same query text also appears in Add, Save,
            // Delete and Refresh, and dgvArea_SelectionChanged reads Cells[0] as areaid, so areaid
            // must stay the first column.
            cswArea.FillDataQ(dgvArea, "SELECT a.areaid,a.name,aptype.name AS antipassbacktype,apAction.name AS antipassbackactiontype ,btype.name AS behaviortype,a.antipassbacktimeout FROM area as a JOIN antipassbacktype as aptype on aptype.antipassbacktypeid=a.antipassbacktypeid JOIN antipasspackactiontype as apAction ON apAction.antipasspackactiontypeid=a.antipasspackactiontypeid JOIN behaviortype as btype ON btype.behaviortypeid=a.behaviortypeid");
            // The behaviour and antipassback handlers test these combos' Text against names such
            // as "CICO" and "Timed", while ValidArea reads their SelectedValue as an int id.
            cswArea.FillCombo(cmbAntipassbackActionTypeID, "antipasspackactiontype", "Name", "AntipasspackActionTypeId");
            cswArea.FillCombo(cmbAntipassbackTypeID, "antipassbacktype", "Name", "AntipassbackTypeId");
            cswArea.FillCombo(cmbBehaviourTypeID, "behaviortype", "Name", "BehaviorTypeId");
            // These columns exist only once loadDoors has filled dgvAssociatedDoors, which happens
            // when filling dgvArea selects a row. With no areas, the indexer returns null and the
            // exception is swallowed here.
            try
            {
                // This grid is not read-only in the designer, unlike the other two. Locking these
                // two columns leaves the others, including the In checkbox, editable.
                dgvAssociatedDoors.Columns["doorid"].ReadOnly = true;
                dgvAssociatedDoors.Columns["name"].ReadOnly = true;
            }
            catch
            {
            }
            // State 2 makes the checkbox editable. State 1 ticks it but leaves it disabled as set
            // in the designer. Any other value leaves it unticked and disabled.
            int autoCreateState = cswArea.autoCreateAccessGroup();
            if (autoCreateState == 2)
            {
                chbCreateAccessGroup4Area.Enabled = true;
            }
            else if (autoCreateState == 1)
            {
                chbCreateAccessGroup4Area.Checked = true;
            }
            else
            {
                chbCreateAccessGroup4Area.Checked = false;
            }

        }

        /// <summary>
        /// Refreshes AreaList after any change to the area table. It is separate from the
        /// designer's InitializeComponent.
        /// </summary>
        public void InitializeComponents()
        {
            AreaList = cswArea.getValidArea(true);
        }

        /// <summary>
        /// Called once in Load, before any fill of dgvAssociatedDoors, so the checkbox column
        /// exists when the door rows arrive.
        /// </summary>
        public void AddData()
        {
            cswArea.AddCheckBoxColumn(dgvAssociatedDoors);
        }

        /// <summary>
        /// A door stays in the unassociated list until it has both an 'In' and an 'Out' row for
        /// this area. Associated doors come back sorted by doorno, which is the order Up and Down
        /// rearrange.
        /// </summary>
        private void loadDoors(Area a)
        {
            // Because of the OR, a door linked in only one direction is listed in both grids. For
            // example, door 5 with an 'In' row but no 'Out' row for area 3 passes the second NOT
            // IN, so it shows here and also in the associated grid.
            cswArea.FillDataQ(dgvUnAssociatedDoors, "SELECT  name, doorid FROM door WHERE doorid NOT IN (SELECT  doorid FROM areadoor WHERE areaid =" + a.AreaId + " AND doorinout='In') OR doorid NOT IN (SELECT  doorid FROM areadoor WHERE areaid = " + a.AreaId + " AND doorinout='Out')");
            // Each areadoor row becomes one grid row, so a door linked both In and Out appears
            // twice. Other handlers read doorid from this grid by column name, not by position.
            cswArea.FillDataQ(dgvAssociatedDoors, "SELECT  name, d.doorid, doorinout FROM areadoor as a join door as d on a.doorid = d.doorid where a.areaid  = " + a.AreaId + " order by doorno ASC");
        }

        /// <summary>
        /// Setting the behaviour value fires cmbBehaviourTypeID_SelectedIndexChanged, which may
        /// reset the antipassback fields and the timeout.
        /// </summary>
        private void setDefaultAreaValues()
        {
            txtAntipassbackTimeout.Text = "0";
            // The value 2 is chosen by id. The behaviour handler then reacts to whatever display
            // text that id carries.
            cmbBehaviourTypeID.SelectedValue = 2;
        }
        /// <summary>
        /// Combos are cleared by selecting value 0.
        /// </summary>
        private void resetArea()
        {
            // The id box's Enabled state, the checkbox and both door grids are left as they are;
            // callers set or keep those themselves.
            txtAntipassbackTimeout.Text = "";
            txtAreaID.Text = "";
            txtAreaName.Text = "";
            cmbAntipassbackActionTypeID.SelectedValue = 0;
            cmbAntipassbackTypeID.SelectedValue = 0;
            // If this clears the behaviour combo and fires its handler, the non-CICO branch puts
            // "0" back into the timeout that was emptied above.
            cmbBehaviourTypeID.SelectedValue = 0;
        }

        /// <summary>
        /// Doors are loaded last so both door grids match the area just shown.
        /// </summary>
        private void loadArea(Area a1)
        {
            txtAntipassbackTimeout.Text = a1.AntipassBackTimeOut.ToString();
            txtAreaID.Text = a1.AreaId.ToString();
            txtAreaName.Text = a1.Name;
            // The two antipassback combos are set before behaviour. When the behaviour handler
            // fires for a non-CICO area, it zeroes them and the timeout. For a CICO area the
            // stored type stays, because the combo has no focus.
            cmbAntipassbackActionTypeID.SelectedValue = a1.AntipassBackActionTypeId;
            cmbAntipassbackTypeID.SelectedValue = a1.AntipassBackTypeId;
            cmbBehaviourTypeID.SelectedValue = a1.BehaviourTypeId;
            // The check reads the area field, not a1. Both callers have just assigned the area
            // field to a1, so they are the same object. Any result other than 1 unticks the box.
            if (cswArea.PresentAccessGroup(area) == 1)
            {
                chbCreateAccessGroup4Area.Checked = true;
            }
            else
            {
                chbCreateAccessGroup4Area.Checked = false;
            }
            loadDoors(a1);
        }

        /// <summary>
        /// Copies the form into the shared area field one field at a time. On an early return, the
        /// fields already written keep their new values. An empty timeout makes Convert.ToInt32
        /// throw, so it fails validation. A null SelectedValue converts to 0.
        /// </summary>
        private bool ValidArea()
        {
            // The blank check runs first, so int.Parse below never sees an empty id. An id of only
            // spaces is not blank here, so it fails in int.Parse instead.
            if (txtAreaID.Text == "" || txtAreaName.Text == "")
            {
                MessageBox.Show(" Area Id and Area Name are Mandatory Filds.It should not be Blank.");
                return false;
            }
            try
            {
                // Text such as "12a", or a number beyond int range such as "3000000000", throws
                // and lands in the catch. The catch keeps the area field's previous AreaId.
                area.AreaId = int.Parse(txtAreaID.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid Area Id.");
                txtAreaID.Focus();
                return false;
            }
            try
            {
                // Convert.ToInt32 accepts a leading sign, so "-5" passes and is stored as -5. The
                // exception's own message is what the user sees.
                area.AntipassBackTimeOut = Convert.ToInt32(txtAntipassbackTimeout.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtAntipassbackTimeout.Focus();
                return false;
            }

            try
            {
                // Any apostrophe in the name rejects it.
                if (Regex.IsMatch(txtAreaName.Text, "\'"))
                {
                    MessageBox.Show("Please check the Door Name you have entered. It contains invalid text.");
                    txtAreaName.Focus();
                    return false;
                }

                // The name is stored exactly as typed, including any leading or trailing spaces.
                area.Name = txtAreaName.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                txtAreaName.Focus();
                return false;
            }

            area.AntipassBackActionTypeId = Convert.ToInt32(cmbAntipassbackActionTypeID.SelectedValue);
            area.AntipassBackTypeId = Convert.ToInt32(cmbAntipassbackTypeID.SelectedValue);
            area.BehaviourTypeId = Convert.ToInt32(cmbBehaviourTypeID.SelectedValue);
            return true;
        }

        /// <summary>
        /// The door number is the maximum doorno over the whole areadoor table plus one, not per
        /// area. For example, a maximum of 7 gives 8. Enum.Parse ignores case. A missing selection
        /// throws on SelectedRows[0] and is reported through the catch.
        /// </summary>
        private bool ValidateAreaDoor()
        {
            try
            {
                areadoor.DoorNumber = cswArea.SearchMaxPlusOne("areadoor", "doorno");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            try
            {
                // Both the doorid read and the direction read below depend on a row being selected
                // in the unassociated grid. Without one, SelectedRows[0] throws and the catch
                // reports it.
                areadoor.DoorID = int.Parse(dgvUnAssociatedDoors.SelectedRows[0].Cells["doorid"].Value.ToString());
                areadoor.InOut = (AreaDoor.enInOut)Enum.Parse(typeof(AreaDoor.enInOut), dgvUnAssociatedDoors.SelectedRows[0].Cells[0].Value.ToString(), true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            areadoor.AreaID = Convert.ToInt32(txtAreaID.Text);
            return true;
        }

        /// <summary>
        /// Only a single selected row loads an area; zero or several rows clear the fields. This
        /// also fires when FillDataQ rebinds the grid.
        /// </summary>
        private void dgvArea_SelectionChanged(object sender, EventArgs e)
        {
            // SelectedRows counts only whole rows, which the designer's FullRowSelect mode
            // produces for cell clicks.
            if (dgvArea.SelectedRows.Count == 1)
            {
                try
                {
                    // Replaces the shared area object, so the later door handlers read this row's
                    // AreaId.
                    area = cswArea.getArea(int.Parse(dgvArea.SelectedRows[0].Cells[0].Value.ToString()));
                    loadArea(area);
                }
                catch (Exception ex)
                {
                    // If getArea threw, the area field still holds the previous object. If
                    // loadArea threw, the field already holds the new one, but the controls are
                    // only partly updated.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // With nothing selected, for example after the last area is deleted, the fields
                // are cleared but both door grids keep their previous rows.
                resetArea();
            }
        }



        /// <summary>
        /// The Area ID is editable only while creating; Edit leaves it locked.
        /// </summary>
        private void btnAreaNew_Click(object sender, EventArgs e)
        {
            // Clears the same controls resetArea clears and unlocks the id. The door group is not
            // enabled here, so doors can be linked only through Edit after the area exists.
            txtAreaID.Enabled = true;
            gbBasicDetails.Enabled = true;
            txtAntipassbackTimeout.Text = "";
            txtAreaID.Text = "";
            txtAreaName.Text = "";
            cmbAntipassbackActionTypeID.SelectedValue = 0;
            cmbAntipassbackTypeID.SelectedValue = 0;
            cmbBehaviourTypeID.SelectedValue = 0;
            btnAreaAdd.Enabled = true;
            btnAreaCancel.Enabled = true;
            btnAreaNew.Enabled = false;
            btnAreaEdit.Enabled = false;
            btnAreaDelete.Enabled = false;
            btnSetDefaultValues.Enabled = true;
            lblAreaNameValidator.Visible = true;
            lblAreaValidator.Visible = true;
        }

        /// <summary>
        /// An existing access group with this AreaId blocks the add only when the checkbox is
        /// ticked. Any exception from AddArea is reported as a duplicate id or name.
        /// </summary>
        private void btnAreaAdd_Click(object sender, EventArgs e)
        {
            // A new object, so a refused Add leaves the selected area's cached copy as stored.
            area = new Area();
            // ValidArea writes into the fresh object created just above, not into the area loaded
            // from the grid.
            if (ValidArea() == true)
            {
                if (cswArea.IsAccessGroupPresent(area.AreaId) == true)
                {
                    if (chbCreateAccessGroup4Area.Checked == true)
                    {
                        MessageBox.Show("Cannot add area with AreaId" + area.AreaId + ".\nPlease select another AreaId.");
                        return;
                    }
                }
                try
                {
                    // The checkbox reaches AddArea as 1 when ticked and 0 otherwise.
                    int CreateAccessGroup = 0;
                    if (chbCreateAccessGroup4Area.Checked == true)
                    {
                        CreateAccessGroup = 1;
                    }
                    cswArea.AddArea(area, CreateAccessGroup);
                }
                catch
                {
                    MessageBox.Show("AreaId " + area.AreaId + " or Area name " + area.Name + " already present.");
                    return;
                }
                // After a successful add the id is locked, and the access-group choice can no
                // longer be changed.
                txtAreaID.Enabled = false;
                btnAreaNew.Enabled = true;
                btnAreaAdd.Enabled = false;
                btnAreaCancel.Enabled = false;
                btnAreaEdit.Enabled = true;
                btnAreaDelete.Enabled = true;
                InitializeComponents();
                // Rebinding fires dgvArea_SelectionChanged, which replaces the area field with the
                // stored row and reloads the door grids.
                cswArea.FillDataQ(dgvArea, "SELECT a.areaid,a.name,aptype.name AS antipassbacktype,apAction.name AS antipassbackactiontype ,btype.name AS behaviortype,a.antipassbacktimeout FROM area as a JOIN antipassbacktype as aptype on aptype.antipassbacktypeid=a.antipassbacktypeid JOIN antipasspackactiontype as apAction ON apAction.antipasspackactiontypeid=a.antipasspackactiontypeid JOIN behaviortype as btype ON btype.behaviortypeid=a.behaviortypeid");
                btnAreaDelete.Enabled = true;
                chbCreateAccessGroup4Area.Enabled = false;
            }
            else
            {
                // On failed validation the form stays in New mode with Add and Cancel enabled, so
                // the user can correct the fields and press Add again.
                return;
            }
            // Reached only after a successful add. The red asterisks that mark required fields are
            // hidden again.
            btnAreaEdit.Enabled = true;
            lblAreaNameValidator.Visible = false;                            
            lblAreaValidator.Visible = false;   
        }

        /// <summary>
        /// The only handler that enables the door group; Save and Cancel disable it again. The id
        /// box stays as the last New, Add or Cancel left it.
        /// </summary>
        private void btnAreaEdit_Click(object sender, EventArgs e)
        {            
            gbDoorInformation.Enabled = true;
            gbBasicDetails.Enabled = true;
            btnAreaEdit.Enabled = false;
            btnAreaSave.Enabled = true;
            btnAreaCancel.Enabled = true;
            btnAreaNew.Enabled = false;
            btnSetDefaultValues.Enabled = true;
            lblAreaNameValidator.Visible = true;            
            lblAreaValidator.Visible = true;        
        }

        private void btnAreaSave_Click(object sender, EventArgs e)
        {
            // Edit mode is left before updateArea runs, so a failed update shows its message but
            // still refreshes and returns the buttons to idle.
            if (ValidArea() == true)
            {
                btnAreaEdit.Enabled = true;
                btnAreaSave.Enabled = false;
                try
                {
                    int CreateAccessGroup = 0;
                    if (chbCreateAccessGroup4Area.Checked == true)
                    {
                        CreateAccessGroup = 1;
                    }
                    // The object passed is the one getArea returned for the selected row, just
                    // overwritten by ValidArea.
                    cswArea.updateArea(area, CreateAccessGroup);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                InitializeComponents();
                // The refill reselects a row and reloads the fields from storage, so the screen
                // shows what was actually stored.
                cswArea.FillDataQ(dgvArea, "SELECT a.areaid,a.name,aptype.name AS antipassbacktype,apAction.name AS antipassbackactiontype ,btype.name AS behaviortype,a.antipassbacktimeout FROM area as a JOIN antipassbacktype as aptype on aptype.antipassbacktypeid=a.antipassbacktypeid JOIN antipasspackactiontype as apAction ON apAction.antipasspackactiontypeid=a.antipasspackactiontypeid JOIN behaviortype as btype ON btype.behaviortypeid=a.behaviortypeid");
            }
            else
            {
                // Invalid input keeps edit mode, with Save and Cancel still enabled.
                return;
            }
            btnAreaNew.Enabled = true;
            btnAreaCancel.Enabled = false;
            gbDoorInformation.Enabled = false;
            lblAreaNameValidator.Visible = false;                        
            lblAreaValidator.Visible = false; 
        }

        /// <summary>
        /// The grid selection does not change, so the fields stay blank until another row is
        /// selected or the grid is refreshed. The basic details group is left enabled.
        /// </summary>
        private void btnAreaCancel_Click(object sender, EventArgs e)
        {
            resetArea();
            txtAreaID.Enabled = false;
            btnAreaNew.Enabled = true;
            btnAreaEdit.Enabled = true;
            btnAreaAdd.Enabled = false;
            btnAreaDelete.Enabled = true;
            btnAreaSave.Enabled = false;
            gbDoorInformation.Enabled = false;
            btnSetDefaultValues.Enabled = true;
            lblAreaValidator.Visible = false;            
            lblAreaNameValidator.Visible = false;        
        }

        /// <summary>
        /// Dependent rows are deleted first and the area row after them. Access-group rows are
        /// removed only when the current auto-create setting returns 1. An exception stops the
        /// remaining calls and skips the grid refresh.
        /// </summary>
        private void btnAreaDelete_Click(object sender, EventArgs e)
        {
            // The setting is read once, before any deletion, and it decides whether the
            // access-group rows are removed at the end.
            int autoCreateState = cswArea.autoCreateAccessGroup();
            gbBasicDetails.Enabled = true;
            try
            {
                try
                {
                    // The id comes from the text box. After Cancel the box is blank, so the
                    // handler shows "Select valid Area." and deletes nothing.
                    area.AreaId = int.Parse(txtAreaID.Text);
                }
                catch
                {
                    MessageBox.Show("Select valid Area.");
                    return;
                }
                cswArea.deleteEmployeeArea(area.AreaId);
                // Each door is removed by the doorid shown in the grid. That grid holds this
                // area's doors because selecting the area row loaded them.
                foreach (DataGridViewRow dr in dgvAssociatedDoors.Rows)
                {
                    cswArea.deleteFromAssociated(int.Parse(dr.Cells["doorid"].Value.ToString()), area.AreaId);
                }
                cswArea.deleteAreaAreaId(area.AreaId);
                cswArea.deleteArea(area.AreaId);
                if (autoCreateState == 1)
                {
                    cswArea.deleteAccessgroupEmployee(area.AreaId);
                    cswArea.deleteAccessGroup(area.AreaId);
                }
                InitializeComponents();
                // Rebinding reselects a remaining row. With no areas left, the selection handler
                // clears the fields instead.
                cswArea.FillDataQ(dgvArea, "SELECT a.areaid,a.name,aptype.name AS antipassbacktype,apAction.name AS antipassbackactiontype ,btype.name AS behaviortype,a.antipassbacktimeout FROM area as a JOIN antipassbacktype as aptype on aptype.antipassbacktypeid=a.antipassbacktypeid JOIN antipasspackactiontype as apAction ON apAction.antipasspackactiontypeid=a.antipasspackactiontypeid JOIN behaviortype as btype ON btype.behaviortypeid=a.behaviortypeid");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The rebind fires the selection handler, which reloads the fields and door grids for
        /// whichever row ends up selected.
        /// </summary>
        private void btnAreaRefresh_Click(object sender, EventArgs e)
        {
            cswArea.FillDataQ(dgvArea, "SELECT a.areaid,a.name,aptype.name AS antipassbacktype,apAction.name AS antipassbackactiontype ,btype.name AS behaviortype,a.antipassbacktimeout FROM area as a JOIN antipassbacktype as aptype on aptype.antipassbacktypeid=a.antipassbacktypeid JOIN antipasspackactiontype as apAction ON apAction.antipasspackactiontypeid=a.antipasspackactiontypeid JOIN behaviortype as btype ON btype.behaviortypeid=a.behaviortypeid");
        }

        /// <summary>
        /// Builds areadoor from the unassociated grid's selected row and stores it. A failing store
        /// shows its message, and the area list is refreshed either way. The door grids are not
        /// reloaded here.
        /// </summary>
        private void btnAreaDoor_click(object sender, EventArgs e)
        {
            if (ValidateAreaDoor() == true)
            {
                try
                {
                    cswArea.AddAreaDoor(areadoor);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                InitializeComponents();
            }
        }

        private void btnAreaDoorRefresh_click(object sender, EventArgs e)
        {
            // Reloads both grids for the area field's AreaId, which discards any Up or Down moves
            // not yet saved.
            loadDoors(area);
        }

        /// <summary>
        /// Removes the selected associated door from the area shown, then reloads both grids.
        /// </summary>
        private void btnDoorSelectLeft_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    int doorId = int.Parse(dgvAssociatedDoors.SelectedRows[0].Cells["doorid"].Value.ToString());
                    // This id comes from the text box, while loadDoors below uses the area field.
                    // They match whenever the id box has not been edited since the row was
                    // selected, which holds outside New because the box is disabled.
                    int aid = int.Parse(txtAreaID.Text);
                    cswArea.deleteFromAssociated(doorId, aid);
                    loadDoors(area);
                }
                catch
                {
                    MessageBox.Show("you have not selected any row.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Links the selected unassociated door to the area shown, with the next table-wide door
        /// number, then reloads both grids.
        /// </summary>
        private void btnDoorSelectRight_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The doorid is read from Cells[1] because the unassociated query selects name
                    // first and doorid second.
                    int doorId = int.Parse(dgvUnAssociatedDoors.SelectedRows[0].Cells[1].Value.ToString());
                    int aid = int.Parse(txtAreaID.Text);
                    // Same table-wide maximum-plus-one rule as ValidateAreaDoor, so a newly added
                    // door sorts last.
                    int maxvalue = cswArea.SearchMaxPlusOne("areadoor", "doorno");
                    cswArea.addToAssociated(doorId, aid, maxvalue);
                    loadDoors(area);
                }
                catch
                {
                    MessageBox.Show("you have not selected any row.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Up and Down change only the grid, so the door order reaches the database only through
        /// this call. The grids are then reloaded by doorno.
        /// </summary>
        private void btnAreaDoorSave_Click(object sender, EventArgs e)
        {
            cswArea.saveDoor(dgvAssociatedDoors, area.AreaId);
            loadDoors(area);
        }

        /// <summary>
        /// Calls the one-argument deleteFromAssociated with only the door id, unlike &lt;&lt;,
        /// which also passes the area id. It then reloads the door grids and the area list.
        /// </summary>
        private void btnAreaDoorDelete_Click(object sender, EventArgs e)
        {
            areadoor.DoorID = int.Parse(dgvAssociatedDoors.SelectedRows[0].Cells["doorid"].Value.ToString());
            cswArea.deleteFromAssociated(areadoor.DoorID);
            loadDoors(area);
            InitializeComponents();
        }

        /// <summary>
        /// Swaps cell values with the row above, not the rows themselves, so the selection stays on
        /// the same index. On the first row, Index - 1 is -1, so Rows[-1] throws and the catch
        /// shows the message. Every column is swapped, including the checkbox column.
        /// </summary>
        private void btnAreaDoorUp_Click(object sender, EventArgs e)
        {
            if (dgvAssociatedDoors.SelectedRows.Count == 1)
            {
                try
                {
                    // CreateCells gives the temporary row one cell per grid column, which matches
                    // the three loops below.
                    DataGridViewRow tempr = new DataGridViewRow();
                    tempr.CreateCells(dgvAssociatedDoors);
                    for (int i = 0; i < dgvAssociatedDoors.ColumnCount; i++)
                    {
                        tempr.Cells[i].Value = dgvAssociatedDoors.SelectedRows[0].Cells[i].Value;
                    }
                    for (int i = 0; i < dgvAssociatedDoors.ColumnCount; i++)
                    {
                        // The selection does not move during the swap, so each loop uses the same
                        // neighbour. For example, with index 2 selected, rows 2 and 1 exchange
                        // values.
                        dgvAssociatedDoors.SelectedRows[0].Cells[i].Value = dgvAssociatedDoors.Rows[dgvAssociatedDoors.SelectedRows[0].Index - 1].Cells[i].Value;
                    }
                    for (int i = 0; i < dgvAssociatedDoors.ColumnCount; i++)
                    {
                        dgvAssociatedDoors.Rows[dgvAssociatedDoors.SelectedRows[0].Index - 1].Cells[i].Value = tempr.Cells[i].Value;
                    }
                }
                catch
                {
                    MessageBox.Show(" You have selected first row.");
                }
            }
        }

        /// <summary>
        /// Mirror of Up. On the last row, Index + 1 equals the row count, so the lookup throws and
        /// lands in the catch.
        /// </summary>
        private void btnAreaDoorDown_Click(object sender, EventArgs e)
        {
            if (dgvAssociatedDoors.SelectedRows.Count == 1)
            {
                try
                {
                    DataGridViewRow tempr = new DataGridViewRow();
                    tempr.CreateCells(dgvAssociatedDoors);
                    for (int i = 0; i < dgvAssociatedDoors.ColumnCount; i++)
                    {
                        tempr.Cells[i].Value = dgvAssociatedDoors.SelectedRows[0].Cells[i].Value;
                    }
                    for (int i = 0; i < dgvAssociatedDoors.ColumnCount; i++)
                    {
                        // For example, with index 2 selected, rows 2 and 3 exchange values. The
                        // selection stays on index 2.
                        dgvAssociatedDoors.SelectedRows[0].Cells[i].Value = dgvAssociatedDoors.Rows[dgvAssociatedDoors.SelectedRows[0].Index + 1].Cells[i].Value;
                    }
                    for (int i = 0; i < dgvAssociatedDoors.ColumnCount; i++)
                    {
                        dgvAssociatedDoors.Rows[dgvAssociatedDoors.SelectedRows[0].Index + 1].Cells[i].Value = tempr.Cells[i].Value;

                    }
                }
                catch
                {
                    MessageBox.Show(" You have selected last row.");
                }

            }
        }

        /// <summary>
        /// Wired to the door group's Enter event and does nothing.
        /// </summary>
        private void gbDoorInformatiom_Enter(object sender, EventArgs e)
        {
        }
           
        /// <summary>
        /// Applies the default timeout and behaviour.
        /// </summary>
        private void btnSetDefaultValues_Click(object sender, EventArgs e)
        {
            setDefaultAreaValues();
            // Usable once per New, Edit or Cancel, which re-enable it.
            btnSetDefaultValues.Enabled = false;
        }
        
      
        /// <summary>
        /// Wired to both SelectedIndexChanged and TextChanged, and keyed on the display text
        /// "CICO". Only a user's choice of CICO (the combo has the focus) sets
        /// cmbAntipassbackTypeID to 2; loading an area keeps its stored type. Setting it fires that
        /// combo's handler first, which can enable the timeout. The timeout is then disabled again
        /// here, so under CICO it stays disabled. Any other behaviour zeroes the antipassback
        /// fields and sets the timeout to "0", so ValidArea stores 0 for all three.
        /// </summary>
        private void cmbBehaviourTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBehaviourTypeID.Text == "CICO")
            {
                cmbAntipassbackTypeID.Enabled = true;
                if (cmbBehaviourTypeID.Focused)
                {
                    cmbAntipassbackTypeID.SelectedValue = 2;
                }
                txtAntipassbackTimeout.Enabled = false;
            }
            else
            {
                cmbAntipassbackActionTypeID.SelectedValue = 0;
                cmbAntipassbackTypeID.SelectedValue = 0;
                cmbAntipassbackTypeID.Enabled = false;
                cmbAntipassbackActionTypeID.Enabled = false;
                txtAntipassbackTimeout.Text = "0";
                txtAntipassbackTimeout.Enabled = false;
            }
        }
                
        /// <summary>
        /// Only "Timed" or "Real" unlock the action type and the timeout. Other types disable both
        /// but keep whatever values they hold, and ValidArea still saves those values.
        /// </summary>
        private void cmbAntipassbackTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also wired to TextChanged. The combo keeps the default editable drop-down style, so
            // typing exactly "Timed" or "Real" unlocks the fields as well. The comparison is
            // case-sensitive.
            if (cmbAntipassbackTypeID.Text == "Timed" || cmbAntipassbackTypeID.Text == "Real")
            {
                cmbAntipassbackActionTypeID.Enabled = true;
                txtAntipassbackTimeout.Enabled = true;
            }
            else
            {
                cmbAntipassbackActionTypeID.Enabled = false;
                txtAntipassbackTimeout.Enabled = false;
            }
        }

        /// <summary>
        /// Wired to the action combo's SelectedIndexChanged and does nothing, so a change of action
        /// type affects no other control.
        /// </summary>
        private void cmbAntipassbackActionTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the outer group's Enter event and does nothing.
        /// </summary>
        private void groupBox3_Enter(object sender, EventArgs e)
        {
        }
  

        #endregion

        #region Windows Form Member Functions
        
        /// <summary>
        /// Releases the designer container only when disposing from code, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets the starting states the mode handlers build on: the basic
        /// details group, door group, Add, Save, Cancel, Set Default Values, the checkbox, both
        /// antipassback combos and the id box start disabled, and the asterisk labels start hidden.
        /// The behaviour and antipassback-type combos send both SelectedIndexChanged and
        /// TextChanged to one handler each. The area and unassociated grids are read-only; the
        /// associated grid is not.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbBasicDetails = new System.Windows.Forms.GroupBox();
            this.chbCreateAccessGroup4Area = new System.Windows.Forms.CheckBox();
            this.btnSetDefaultValues = new System.Windows.Forms.Button();
            this.lblAreaNameValidator = new System.Windows.Forms.Label();
            this.lblAreaValidator = new System.Windows.Forms.Label();
            this.cmbBehaviourTypeID = new System.Windows.Forms.ComboBox();
            this.cmbAntipassbackActionTypeID = new System.Windows.Forms.ComboBox();
            this.cmbAntipassbackTypeID = new System.Windows.Forms.ComboBox();
            this.txtAntipassbackTimeout = new System.Windows.Forms.TextBox();
            this.txtAreaName = new System.Windows.Forms.TextBox();
            this.txtAreaID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvArea = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnAreaCancel = new System.Windows.Forms.Button();
            this.btnAreaSave = new System.Windows.Forms.Button();
            this.btnAreaAdd = new System.Windows.Forms.Button();
            this.btnAreaDelete = new System.Windows.Forms.Button();
            this.btnAreaEdit = new System.Windows.Forms.Button();
            this.btnAreaNew = new System.Windows.Forms.Button();
            this.btnAreaRefresh = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbDoorInformation = new System.Windows.Forms.GroupBox();
            this.btnAreaDoorDown = new System.Windows.Forms.Button();
            this.btnAreaDoorUp = new System.Windows.Forms.Button();
            this.btnAreaDoorSave = new System.Windows.Forms.Button();
            this.btnAreaDoorRefresh = new System.Windows.Forms.Button();
            this.btnDoorSelectRight = new System.Windows.Forms.Button();
            this.btnDoorSelectLeft = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvUnAssociatedDoors = new System.Windows.Forms.DataGridView();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgvAssociatedDoors = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.gbBasicDetails.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArea)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbDoorInformation.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnAssociatedDoors)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssociatedDoors)).BeginInit();
            this.SuspendLayout();
            // gbBasicDetails
            this.gbBasicDetails.Controls.Add(this.chbCreateAccessGroup4Area);
            this.gbBasicDetails.Controls.Add(this.btnSetDefaultValues);
            this.gbBasicDetails.Controls.Add(this.lblAreaNameValidator);
            this.gbBasicDetails.Controls.Add(this.lblAreaValidator);
            this.gbBasicDetails.Controls.Add(this.cmbBehaviourTypeID);
            this.gbBasicDetails.Controls.Add(this.cmbAntipassbackActionTypeID);
            this.gbBasicDetails.Controls.Add(this.cmbAntipassbackTypeID);
            this.gbBasicDetails.Controls.Add(this.txtAntipassbackTimeout);
            this.gbBasicDetails.Controls.Add(this.txtAreaName);
            this.gbBasicDetails.Controls.Add(this.txtAreaID);
            this.gbBasicDetails.Controls.Add(this.label6);
            this.gbBasicDetails.Controls.Add(this.label5);
            this.gbBasicDetails.Controls.Add(this.label4);
            this.gbBasicDetails.Controls.Add(this.label3);
            this.gbBasicDetails.Controls.Add(this.label2);
            this.gbBasicDetails.Controls.Add(this.label1);
            this.gbBasicDetails.Enabled = false;
            this.gbBasicDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbBasicDetails.Location = new System.Drawing.Point(6, 21);
            this.gbBasicDetails.Name = "gbBasicDetails";
            this.gbBasicDetails.Size = new System.Drawing.Size(313, 244);
            this.gbBasicDetails.TabIndex = 0;
            this.gbBasicDetails.TabStop = false;
            this.gbBasicDetails.Text = "Basic Details";
            // chbCreateAccessGroup4Area
            this.chbCreateAccessGroup4Area.AutoSize = true;
            this.chbCreateAccessGroup4Area.Enabled = false;
            this.chbCreateAccessGroup4Area.Location = new System.Drawing.Point(15, 213);
            this.chbCreateAccessGroup4Area.Name = "chbCreateAccessGroup4Area";
            this.chbCreateAccessGroup4Area.Size = new System.Drawing.Size(178, 17);
            this.chbCreateAccessGroup4Area.TabIndex = 7;
            this.chbCreateAccessGroup4Area.Text = "Create Access Group For  Areas";
            this.chbCreateAccessGroup4Area.UseVisualStyleBackColor = true;
            // btnSetDefaultValues
            this.btnSetDefaultValues.Enabled = false;
            this.btnSetDefaultValues.Location = new System.Drawing.Point(6, 19);
            this.btnSetDefaultValues.Name = "btnSetDefaultValues";
            this.btnSetDefaultValues.Size = new System.Drawing.Size(103, 23);
            this.btnSetDefaultValues.TabIndex = 0;
            this.btnSetDefaultValues.Text = "Set Default Values";
            this.btnSetDefaultValues.UseVisualStyleBackColor = true;
            this.btnSetDefaultValues.Click += new System.EventHandler(this.btnSetDefaultValues_Click);
            // lblAreaNameValidator
            this.lblAreaNameValidator.AutoSize = true;
            this.lblAreaNameValidator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAreaNameValidator.ForeColor = System.Drawing.Color.Red;
            this.lblAreaNameValidator.Location = new System.Drawing.Point(295, 83);
            this.lblAreaNameValidator.Name = "lblAreaNameValidator";
            this.lblAreaNameValidator.Size = new System.Drawing.Size(15, 20);
            this.lblAreaNameValidator.TabIndex = 8;
            this.lblAreaNameValidator.Text = "*";
            this.lblAreaNameValidator.Visible = false;
            // lblAreaValidator
            this.lblAreaValidator.AutoSize = true;
            this.lblAreaValidator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAreaValidator.ForeColor = System.Drawing.Color.Red;
            this.lblAreaValidator.Location = new System.Drawing.Point(295, 52);
            this.lblAreaValidator.Name = "lblAreaValidator";
            this.lblAreaValidator.Size = new System.Drawing.Size(15, 20);
            this.lblAreaValidator.TabIndex = 7;
            this.lblAreaValidator.Text = "*";
            this.lblAreaValidator.Visible = false;
            // cmbBehaviourTypeID
            this.cmbBehaviourTypeID.FormattingEnabled = true;
            this.cmbBehaviourTypeID.Location = new System.Drawing.Point(145, 106);
            this.cmbBehaviourTypeID.Name = "cmbBehaviourTypeID";
            this.cmbBehaviourTypeID.Size = new System.Drawing.Size(144, 21);
            this.cmbBehaviourTypeID.TabIndex = 3;
            this.cmbBehaviourTypeID.SelectedIndexChanged += new System.EventHandler(this.cmbBehaviourTypeID_SelectedIndexChanged);
            this.cmbBehaviourTypeID.TextChanged += new System.EventHandler(this.cmbBehaviourTypeID_SelectedIndexChanged);
            // cmbAntipassbackActionTypeID
            this.cmbAntipassbackActionTypeID.Enabled = false;
            this.cmbAntipassbackActionTypeID.FormattingEnabled = true;
            this.cmbAntipassbackActionTypeID.Location = new System.Drawing.Point(145, 186);
            this.cmbAntipassbackActionTypeID.Name = "cmbAntipassbackActionTypeID";
            this.cmbAntipassbackActionTypeID.Size = new System.Drawing.Size(144, 21);
            this.cmbAntipassbackActionTypeID.TabIndex = 6;
            this.cmbAntipassbackActionTypeID.SelectedIndexChanged += new System.EventHandler(this.cmbAntipassbackActionTypeID_SelectedIndexChanged);
            // cmbAntipassbackTypeID
            this.cmbAntipassbackTypeID.Enabled = false;
            this.cmbAntipassbackTypeID.FormattingEnabled = true;
            this.cmbAntipassbackTypeID.Location = new System.Drawing.Point(145, 133);
            this.cmbAntipassbackTypeID.Name = "cmbAntipassbackTypeID";
            this.cmbAntipassbackTypeID.Size = new System.Drawing.Size(144, 21);
            this.cmbAntipassbackTypeID.TabIndex = 4;
            this.cmbAntipassbackTypeID.SelectedIndexChanged += new System.EventHandler(this.cmbAntipassbackTypeID_SelectedIndexChanged);
            this.cmbAntipassbackTypeID.TextChanged += new System.EventHandler(this.cmbAntipassbackTypeID_SelectedIndexChanged);
            // txtAntipassbackTimeout
            this.txtAntipassbackTimeout.Location = new System.Drawing.Point(145, 160);
            this.txtAntipassbackTimeout.Name = "txtAntipassbackTimeout";
            this.txtAntipassbackTimeout.Size = new System.Drawing.Size(144, 20);
            this.txtAntipassbackTimeout.TabIndex = 5;
            // txtAreaName
            this.txtAreaName.Location = new System.Drawing.Point(145, 80);
            this.txtAreaName.Name = "txtAreaName";
            this.txtAreaName.Size = new System.Drawing.Size(144, 20);
            this.txtAreaName.TabIndex = 2;
            // txtAreaID
            this.txtAreaID.Enabled = false;
            this.txtAreaID.Location = new System.Drawing.Point(145, 52);
            this.txtAreaID.Name = "txtAreaID";
            this.txtAreaID.Size = new System.Drawing.Size(144, 20);
            this.txtAreaID.TabIndex = 1;
            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(15, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Behaviour Type ID";
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Antipassback Action Type \r\n";
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(15, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Antipassback Time Out";
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(15, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Antipassback Type \r\n";
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(15, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Area Name";
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(15, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Area ID";
            // groupBox2
            this.groupBox2.Controls.Add(this.dgvArea);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(6, 413);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(968, 219);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "List of Areas";
            // dgvArea
            this.dgvArea.AllowUserToAddRows = false;
            this.dgvArea.AllowUserToDeleteRows = false;
            this.dgvArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArea.Location = new System.Drawing.Point(6, 21);
            this.dgvArea.Name = "dgvArea";
            this.dgvArea.ReadOnly = true;
            this.dgvArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArea.Size = new System.Drawing.Size(956, 192);
            this.dgvArea.TabIndex = 0;
            this.dgvArea.SelectionChanged += new System.EventHandler(this.dgvArea_SelectionChanged);
            // groupBox3
            this.groupBox3.Controls.Add(this.btnAreaCancel);
            this.groupBox3.Controls.Add(this.btnAreaSave);
            this.groupBox3.Controls.Add(this.btnAreaAdd);
            this.groupBox3.Controls.Add(this.btnAreaDelete);
            this.groupBox3.Controls.Add(this.btnAreaEdit);
            this.groupBox3.Controls.Add(this.btnAreaNew);
            this.groupBox3.Controls.Add(this.btnAreaRefresh);
            this.groupBox3.Controls.Add(this.tabControl1);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.gbBasicDetails);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(980, 638);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Area Details";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // btnAreaCancel
            this.btnAreaCancel.Enabled = false;
            this.btnAreaCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAreaCancel.Location = new System.Drawing.Point(261, 382);
            this.btnAreaCancel.Name = "btnAreaCancel";
            this.btnAreaCancel.Size = new System.Drawing.Size(58, 25);
            this.btnAreaCancel.TabIndex = 4;
            this.btnAreaCancel.Text = "Cancel";
            this.btnAreaCancel.UseVisualStyleBackColor = true;
            this.btnAreaCancel.Click += new System.EventHandler(this.btnAreaCancel_Click);
            // btnAreaSave
            this.btnAreaSave.Enabled = false;
            this.btnAreaSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAreaSave.Location = new System.Drawing.Point(197, 382);
            this.btnAreaSave.Name = "btnAreaSave";
            this.btnAreaSave.Size = new System.Drawing.Size(58, 25);
            this.btnAreaSave.TabIndex = 3;
            this.btnAreaSave.Text = "Save";
            this.btnAreaSave.UseVisualStyleBackColor = true;
            this.btnAreaSave.Click += new System.EventHandler(this.btnAreaSave_Click);
            // btnAreaAdd
            this.btnAreaAdd.Enabled = false;
            this.btnAreaAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAreaAdd.Location = new System.Drawing.Point(70, 382);
            this.btnAreaAdd.Name = "btnAreaAdd";
            this.btnAreaAdd.Size = new System.Drawing.Size(57, 25);
            this.btnAreaAdd.TabIndex = 1;
            this.btnAreaAdd.Text = "Add";
            this.btnAreaAdd.UseVisualStyleBackColor = true;
            this.btnAreaAdd.Click += new System.EventHandler(this.btnAreaAdd_Click);
            // btnAreaDelete
            this.btnAreaDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAreaDelete.Location = new System.Drawing.Point(325, 382);
            this.btnAreaDelete.Name = "btnAreaDelete";
            this.btnAreaDelete.Size = new System.Drawing.Size(58, 25);
            this.btnAreaDelete.TabIndex = 5;
            this.btnAreaDelete.Text = "Delete";
            this.btnAreaDelete.UseVisualStyleBackColor = true;
            this.btnAreaDelete.Click += new System.EventHandler(this.btnAreaDelete_Click);
            // btnAreaEdit
            this.btnAreaEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAreaEdit.Location = new System.Drawing.Point(133, 382);
            this.btnAreaEdit.Name = "btnAreaEdit";
            this.btnAreaEdit.Size = new System.Drawing.Size(58, 25);
            this.btnAreaEdit.TabIndex = 2;
            this.btnAreaEdit.Text = "Edit";
            this.btnAreaEdit.UseVisualStyleBackColor = true;
            this.btnAreaEdit.Click += new System.EventHandler(this.btnAreaEdit_Click);
            // btnAreaNew
            this.btnAreaNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAreaNew.Location = new System.Drawing.Point(6, 382);
            this.btnAreaNew.Name = "btnAreaNew";
            this.btnAreaNew.Size = new System.Drawing.Size(58, 25);
            this.btnAreaNew.TabIndex = 0;
            this.btnAreaNew.Text = "New";
            this.btnAreaNew.UseVisualStyleBackColor = true;
            this.btnAreaNew.Click += new System.EventHandler(this.btnAreaNew_Click);
            // btnAreaRefresh
            this.btnAreaRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAreaRefresh.Location = new System.Drawing.Point(389, 382);
            this.btnAreaRefresh.Name = "btnAreaRefresh";
            this.btnAreaRefresh.Size = new System.Drawing.Size(59, 25);
            this.btnAreaRefresh.TabIndex = 6;
            this.btnAreaRefresh.Text = "Refresh";
            this.btnAreaRefresh.UseVisualStyleBackColor = true;
            this.btnAreaRefresh.Click += new System.EventHandler(this.btnAreaRefresh_Click);
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabControl1.Location = new System.Drawing.Point(325, 21);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(621, 355);
            this.tabControl1.TabIndex = 9;
            // tabPage1
            this.tabPage1.Controls.Add(this.gbDoorInformation);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(613, 329);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Door Interface";
            this.tabPage1.UseVisualStyleBackColor = true;
            // gbDoorInformation
            this.gbDoorInformation.Controls.Add(this.btnAreaDoorDown);
            this.gbDoorInformation.Controls.Add(this.btnAreaDoorUp);
            this.gbDoorInformation.Controls.Add(this.btnAreaDoorSave);
            this.gbDoorInformation.Controls.Add(this.btnAreaDoorRefresh);
            this.gbDoorInformation.Controls.Add(this.btnDoorSelectRight);
            this.gbDoorInformation.Controls.Add(this.btnDoorSelectLeft);
            this.gbDoorInformation.Controls.Add(this.groupBox4);
            this.gbDoorInformation.Controls.Add(this.groupBox6);
            this.gbDoorInformation.Enabled = false;
            this.gbDoorInformation.Location = new System.Drawing.Point(6, 3);
            this.gbDoorInformation.Name = "gbDoorInformation";
            this.gbDoorInformation.Size = new System.Drawing.Size(600, 317);
            this.gbDoorInformation.TabIndex = 0;
            this.gbDoorInformation.TabStop = false;
            this.gbDoorInformation.Text = "Door Information";
            this.gbDoorInformation.Enter += new System.EventHandler(this.gbDoorInformatiom_Enter);
            // btnAreaDoorDown
            this.btnAreaDoorDown.Location = new System.Drawing.Point(538, 142);
            this.btnAreaDoorDown.Name = "btnAreaDoorDown";
            this.btnAreaDoorDown.Size = new System.Drawing.Size(54, 29);
            this.btnAreaDoorDown.TabIndex = 3;
            this.btnAreaDoorDown.Text = "Down";
            this.btnAreaDoorDown.UseVisualStyleBackColor = true;
            this.btnAreaDoorDown.Click += new System.EventHandler(this.btnAreaDoorDown_Click);
            // btnAreaDoorUp
            this.btnAreaDoorUp.Location = new System.Drawing.Point(538, 107);
            this.btnAreaDoorUp.Name = "btnAreaDoorUp";
            this.btnAreaDoorUp.Size = new System.Drawing.Size(54, 29);
            this.btnAreaDoorUp.TabIndex = 2;
            this.btnAreaDoorUp.Text = "Up";
            this.btnAreaDoorUp.UseVisualStyleBackColor = true;
            this.btnAreaDoorUp.Click += new System.EventHandler(this.btnAreaDoorUp_Click);
            // btnAreaDoorSave
            this.btnAreaDoorSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAreaDoorSave.Location = new System.Drawing.Point(475, 267);
            this.btnAreaDoorSave.Name = "btnAreaDoorSave";
            this.btnAreaDoorSave.Size = new System.Drawing.Size(58, 25);
            this.btnAreaDoorSave.TabIndex = 5;
            this.btnAreaDoorSave.Text = "Save";
            this.btnAreaDoorSave.UseVisualStyleBackColor = true;
            this.btnAreaDoorSave.Click += new System.EventHandler(this.btnAreaDoorSave_Click);
            // btnAreaDoorRefresh
            this.btnAreaDoorRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAreaDoorRefresh.Location = new System.Drawing.Point(410, 267);
            this.btnAreaDoorRefresh.Name = "btnAreaDoorRefresh";
            this.btnAreaDoorRefresh.Size = new System.Drawing.Size(59, 25);
            this.btnAreaDoorRefresh.TabIndex = 6;
            this.btnAreaDoorRefresh.Text = "Refresh";
            this.btnAreaDoorRefresh.UseVisualStyleBackColor = true;
            this.btnAreaDoorRefresh.Click += new System.EventHandler(this.btnAreaDoorRefresh_click);
            // btnDoorSelectRight
            this.btnDoorSelectRight.Location = new System.Drawing.Point(249, 142);
            this.btnDoorSelectRight.Name = "btnDoorSelectRight";
            this.btnDoorSelectRight.Size = new System.Drawing.Size(56, 29);
            this.btnDoorSelectRight.TabIndex = 1;
            this.btnDoorSelectRight.Text = ">>";
            this.btnDoorSelectRight.UseVisualStyleBackColor = true;
            this.btnDoorSelectRight.Click += new System.EventHandler(this.btnDoorSelectRight_Click);
            // btnDoorSelectLeft
            this.btnDoorSelectLeft.Location = new System.Drawing.Point(249, 107);
            this.btnDoorSelectLeft.Name = "btnDoorSelectLeft";
            this.btnDoorSelectLeft.Size = new System.Drawing.Size(56, 29);
            this.btnDoorSelectLeft.TabIndex = 4;
            this.btnDoorSelectLeft.Text = "<<";
            this.btnDoorSelectLeft.UseVisualStyleBackColor = true;
            this.btnDoorSelectLeft.Click += new System.EventHandler(this.btnDoorSelectLeft_Click);
            // groupBox4
            this.groupBox4.Controls.Add(this.dgvUnAssociatedDoors);
            this.groupBox4.Location = new System.Drawing.Point(6, 21);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(237, 240);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "List of UnAssociated Doors";
            // dgvUnAssociatedDoors
            this.dgvUnAssociatedDoors.AllowUserToAddRows = false;
            this.dgvUnAssociatedDoors.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUnAssociatedDoors.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUnAssociatedDoors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUnAssociatedDoors.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUnAssociatedDoors.Location = new System.Drawing.Point(7, 41);
            this.dgvUnAssociatedDoors.Name = "dgvUnAssociatedDoors";
            this.dgvUnAssociatedDoors.ReadOnly = true;
            this.dgvUnAssociatedDoors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnAssociatedDoors.Size = new System.Drawing.Size(224, 193);
            this.dgvUnAssociatedDoors.TabIndex = 0;
            // groupBox6
            this.groupBox6.Controls.Add(this.dgvAssociatedDoors);
            this.groupBox6.Location = new System.Drawing.Point(311, 21);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(222, 240);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "List of Associated  Doors";
            // dgvAssociatedDoors
            this.dgvAssociatedDoors.AllowUserToAddRows = false;
            this.dgvAssociatedDoors.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAssociatedDoors.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAssociatedDoors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAssociatedDoors.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAssociatedDoors.Location = new System.Drawing.Point(6, 41);
            this.dgvAssociatedDoors.Name = "dgvAssociatedDoors";
            this.dgvAssociatedDoors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAssociatedDoors.Size = new System.Drawing.Size(209, 193);
            this.dgvAssociatedDoors.TabIndex = 0;
            // label10
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new System.Drawing.Point(41, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 13);
            this.label10.TabIndex = 1;
            // frmArea
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.groupBox3);
            this.Name = "frmArea";
            this.Text = "Area ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmArea_Load);
            this.gbBasicDetails.ResumeLayout(false);
            this.gbBasicDetails.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArea)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gbDoorInformation.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnAssociatedDoors)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssociatedDoors)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
