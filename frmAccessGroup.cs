/*
 * Manages access groups through one CSWorker. Each group has area and schedule pairs and a list of
 * member employees. Load fills every grid and combo, and builds three lists that share an index in
 * tab order, from 0 Division to 5 Employee. Selecting a group row runs ShowAreaSchedule and
 * ShowEmployee. Membership changes run in one mode at a time: Edit or New enters it, FillArrayList
 * and ShowFilterdEmployee narrow the employee grid by filters, and Save writes the ticked ids. The
 * Enabled flags on buttons act as the mode state that the handlers check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

namespace Soltator.CentralStation
{
    public partial class frmAccessGroup : Form
    {
        /// <summary>
        /// All database reads and writes on this form go through this one worker. The code calls
        /// init1 before each batch of FillDataQ4SPTODB calls, and Load calls init before the
        /// remaining calls.
        /// </summary>
        CSWorker cswAccessGroup = new CSWorker();
        /// <summary>
        /// Holds employee ids. Edit and New fill it from the group's stored members, Save rebuilds
        /// it from the ticked rows before writing, and Cancel empties it.
        /// </summary>
        ArrayList AccessGroupEmployeeList = new ArrayList();
        /// <summary>
        /// Holds display pieces for rtxtFilterString, such as " Division(", each ticked name, then
        /// ")", in filter order.
        /// </summary>
        ArrayList FilterData = new ArrayList();
        /// <summary>
        /// Holds condition fragments that are joined with spaces into the employee query. An
        /// example is "division.divisionid IN (3", ",5", ")", "AND", then the next filter.
        /// </summary>
        ArrayList Add2StrSql = new ArrayList();
        /// <summary>
        /// Holds one JOIN clause for each checked filter except Employee. ShowFilterdEmployee picks
        /// its query form by whether this list is empty.
        /// </summary>
        ArrayList AddTable2Strsql = new ArrayList();
        /// <summary>
        /// Read once in Load from autoCreateAccessGroup. When it is 1, Add, Edit, Delete and Save
        /// on the area schedule refuse a row whose area id equals the group id.
        /// </summary>
        int AutoConfigSchedule;
        /// <summary>
        /// Holds the AccessGroup objects from getAccessGroup. Only fillAccessGroups replaces it and
        /// copies it into dgvAccessGroup.
        /// </summary>
        ArrayList AccessGroupList = new ArrayList();
        AccessGroupEmployee AGemployee = new AccessGroupEmployee();
        Employee emp = new Employee();
        AccessGroup accessgroup = new AccessGroup();
        String add2strsql;
        /// <summary>
        /// Holds the filter grids in tab order. The item at index i belongs with filterinfo[i] and
        /// filtercheckboxes[i].
        /// </summary>
        ArrayList filtergrids = new ArrayList();
        /// <summary>
        /// Holds tab captions in tab order. EmployeeFilterCheckedChanged finds a tab by comparing a
        /// check box's Text with these strings, so each must equal its box's Text exactly,
        /// including "Employee type".
        /// </summary>
        ArrayList filterinfo = new ArrayList();
        /// <summary>
        /// Holds the filter check boxes in tab order. Save and Cancel uncheck them all through this
        /// list.
        /// </summary>
        ArrayList filtercheckboxes = new ArrayList();

        /// <summary>
        /// Only builds the controls here. All data loading waits for the Load event.
        /// </summary>
        public frmAccessGroup()
        {
            // Builds the controls and wires the event handlers, including Load, which does the
            // data work.
            InitializeComponent();
        }

        //------------- Form load -------------------------------------------

        private void frmAccessGroup_Load(object sender, EventArgs e)
        {
            // Runs before the FillDataQ4SPTODB calls that follow, as it does in the other methods
            // that call FillDataQ4SPTODB.
            cswAccessGroup.init1();
            // Loads every employee except id 0 into the member grid. The designer's tick column is
            // column 0 here and is hidden at the end of Load.
            cswAccessGroup.FillDataQ4SPTODB(dgvEmployee, "SELECT name,employeeid FROM employee WHERE employeeid <>0 ORDER BY employeeid");
            cswAccessGroup.FillDataQ4SPTODB(dgvDepartment, "SELECT name,departmentid FROM department WHERE name != 'Visitor'");
            // Each filter grid except Department gets its tick column before its data.
            cswAccessGroup.AddCheckBoxColumnReturnInt(dgvDesignation);
            cswAccessGroup.FillDataQ4SPTODB(dgvDesignation, "SELECT name,designationid FROM designation");
            cswAccessGroup.AddCheckBoxColumnReturnInt(dgvDivision);
            cswAccessGroup.FillDataQ4SPTODB(dgvDivision, "SELECT name,divisionid FROM division");
            cswAccessGroup.AddCheckBoxColumnReturnInt(dgvEmployeeType);
            cswAccessGroup.FillDataQ4SPTODB(dgvEmployeeType, "SELECT name,employeetypeid FROM employeetype");
            cswAccessGroup.AddCheckBoxColumnReturnInt(dgvFilterEmployee);
            cswAccessGroup.FillDataQ4SPTODB(dgvFilterEmployee, "SELECT employee.name,employeeid FROM employee JOIN department AS d  ON d.departmentid=employee.departmentid WHERE employeeid<>0 AND d.name !='Visitor'");
            cswAccessGroup.AddCheckBoxColumnReturnInt(dgvEstablishment);
            cswAccessGroup.FillDataQ4SPTODB(dgvEstablishment, "SELECT name,establishmentid FROM establishment");
            // Runs before autoCreateAccessGroup, the combo fills and the member and group loads.
            cswAccessGroup.init();
            AutoConfigSchedule = cswAccessGroup.autoCreateAccessGroup();
            ShowEmployee();
            // Adding rows here fires dgvAccessGroup_RowsAdded, which enables the Employee and Area
            // Schedule groups once a row exists.
            fillAccessGroups();
            // Arguments are the table, the display column and the value column. The handlers later
            // parse SelectedValue as the area or schedule id.
            cswAccessGroup.FillCombo(cmbArea, "area", "name", "areaid");
            cswAccessGroup.FillCombo(cmbSchedule, "schedule", "name", "scheduleid");
            // Hides the tick column so the member grid shows a plain list until Edit or New makes
            // the ticks visible.
            dgvEmployee.Columns[0].Visible = false;
            // Gives dgvDepartment its tick column after its data, unlike the other filter grids.
            cswAccessGroup.AddCheckBoxColumnReturnInt(dgvDepartment);
            // These three lists must stay in the same order as the tabs in tabControlFilter. The
            // filter handlers index all three with one tab index.
            filtergrids.Add(dgvDivision);
            filtergrids.Add(dgvEstablishment);
            filtergrids.Add(dgvDepartment);
            filtergrids.Add(dgvDesignation);
            filtergrids.Add(dgvEmployeeType);
            filtergrids.Add(dgvFilterEmployee);
            filterinfo.Add("Division");
            filterinfo.Add("Establishment");
            filterinfo.Add("Department");
            filterinfo.Add("Designation");
            filterinfo.Add("Employee type");
            filterinfo.Add("Employee");
            filtercheckboxes.Add(chkDivision);
            filtercheckboxes.Add(chkEstablishment);
            filtercheckboxes.Add(chkDepartment);
            filtercheckboxes.Add(chkDesignation);
            filtercheckboxes.Add(chkEmployeeType);
            filtercheckboxes.Add(chkEmployee);
        }
        
        //------------- Show Area Schedule ----------------------------------

        public void ShowAreaSchedule()
        {
            // Any failure, such as no selected row while rows exist, becomes a message box instead
            // of an exception.
            try
            {
                // Falls back to group 1 when the selected row has no id.
                int Accessgroupid = 1;
                // With no groups the area schedule grid keeps its previous contents.
                if (dgvAccessGroup.Rows.Count > 0)
                {
                    if (dgvAccessGroup.SelectedRows[0].Cells[0].Value != null)
                    {
                        Accessgroupid = int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString());
                    }
                    // Aliases the id columns so the hidden cells can be read by name later. Only
                    // pairs of the selected group are listed.
                    cswAccessGroup.FillDataQ(dgvAreaSchedule, " SELECT a.accessgroupid AS AccessgroupId,ag.name AS AccessgroupName,ar.areaid AS AreaId,ar.name as AreaName,a.scheduleid AS ScheduleId,s.name AS ScheduleName FROM accessgroupdetail AS a JOIN area AS ar ON a.areaid=ar.areaid JOIN accessgroup AS ag ON ag.accessgroupid=a.accessgroupid JOIN schedule AS s ON a.scheduleid=s.scheduleid WHERE a.AccessgroupID=" + Accessgroupid);
                    // The id columns stay in the grid, hidden, because loadAreaSchedule and the
                    // Edit, Save and Delete handlers read them by name. Cell lookup by name ignores
                    // case, but Mono's Columns[name] does not, so these use the aliases' own case.
                    dgvAreaSchedule.Columns["AccessgroupId"].Visible = false;
                    dgvAreaSchedule.Columns["AreaId"].Visible = false;
                    dgvAreaSchedule.Columns["ScheduleId"].Visible = false;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        //------------- Show Employee ---------------------------------------
        public void ShowEmployee()
        {
            // MultiSelect is off on dgvAccessGroup, so this holds exactly when one group row is
            // selected. Otherwise the grid is left as it is.
            if (dgvAccessGroup.SelectedRows.Count == 1)
            {
                // Falls back to group 1 when the selected row has no id, as ShowAreaSchedule does.
                int accessgroupid = 1;
                if (dgvAccessGroup.SelectedRows[0].Cells[0].Value != null)
                {
                    accessgroupid = int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString());
                }
                // Clearing DataSource first makes the grid rebind even if the new list is the same
                // object as the old one.
                dgvEmployee.DataSource = null;
                // getAccessGroupEmployees returns the group's member ids, which Edit iterates as
                // ints. getAccessGroupEmployeeDetails turns those ids into the rows that are
                // bound.
                dgvEmployee.DataSource = cswAccessGroup.getAccessGroupEmployeeDetails(cswAccessGroup.getAccessGroupEmployees(true, accessgroupid));
            }
        }

        //------------- Show Access Groups ----------------------------------
        public void fillAccessGroups()
        {
            // Rebuilds the group grid from the database. Rows.Clear also drops a row that New
            // added and Add never saved.
            AccessGroupList = cswAccessGroup.getAccessGroup();
            dgvAccessGroup.Rows.Clear();
            foreach (AccessGroup ac in AccessGroupList)
            {
                // Rows are written one by one at the last index, so each Add fires RowsAdded with
                // the grid already non-empty.
                dgvAccessGroup.Rows.Add();
                dgvAccessGroup.Rows[dgvAccessGroup.Rows.Count - 1].Cells[0].Value = ac.AccessGroupId;
                dgvAccessGroup.Rows[dgvAccessGroup.Rows.Count - 1].Cells[1].Value = ac.Name;
                // Makes saved groups read-only in the grid. Only a row made by New gets an
                // editable name cell.
                dgvAccessGroup.Rows[dgvAccessGroup.Rows.Count - 1].ReadOnly = true;
            }
        }

        //------------- Show Filter employee --------------------------------
        public void ShowFilterdEmployee()
        {
            // Replaces dgvEmployee with the employees that match the filter. btnFilterInfo then
            // ticks them all, so Save adds every match.
            cswAccessGroup.init1();
            if (dgvAccessGroup.SelectedRows.Count == 1)
            {
                // Used when at least one JOIN filter is checked. The joined conditions follow the
                // last JOIN's ON clause after "AND". With Division 3 and Employee 4 this reads
                // "JOIN division ON division.divisionid=employee.divisionid AND
                // division.divisionid IN (3 ) AND employee.employeeid IN(4 ) AND employeeid<>0".
                if (AddTable2Strsql.Count != 0 && Add2StrSql.Count != 0)
                {
                    try
                    {
                        cswAccessGroup.FillDataQ4SPTODB(dgvEmployee, "SELECT DISTINCT employee.name,employee.employeeid  FROM employee " + string.Join(" ", (string[])AddTable2Strsql.ToArray(typeof(string))) + " AND " + string.Join(" ", (string[])Add2StrSql.ToArray(typeof(string))) + " AND employeeid<>0 ");
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                }
                else
                {
                    // Both lists are empty when no filter check box is checked.
                    if (AddTable2Strsql.Count == 0 && Add2StrSql.Count == 0)
                    {
                        MessageBox.Show(" Select parameter for filter.");
                        return;
                    }
                    // Reached when only the Employee filter is checked, because it adds no JOIN.
                    // Ids 4 and 9 give "where employee.employeeid IN(4 ,9 ) AND employeeid<>0".
                    cswAccessGroup.FillDataQ4SPTODB(dgvEmployee, "SELECT DISTINCT employee.name,employee.employeeid  FROM employee where " + string.Join(" ", (string[])Add2StrSql.ToArray(typeof(string))) + " AND employeeid<>0 ");
                }
            }
        }

        //------------- Load Area and Schedule ------------------------------
        private void loadAreaSchedule()
        {
            // Copies the selected row's area and schedule into the combos. It throws when no row
            // is selected, and dgvAreaSchedule_SelectionChanged catches that.
            cmbArea.SelectedValue = int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["areaid"].Value.ToString());
            cmbSchedule.SelectedValue = int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["scheduleid"].Value.ToString());
        }

        //------------- Reset Area and Schedule -----------------------------
        private void resetAreaSchedule()
        {
            // Runs whenever the area schedule selection is not exactly one row.
            cmbSchedule.SelectedValue = 0;
            cmbArea.SelectedValue = 0;
        }

        //------------- Acess Group selection Changed -----------------------

        private void dgvAccessGroup_SelectionChanged(object sender, EventArgs e)
        {
            // Returns when the selection count is 0, as during Rows.Clear or while rows are
            // removed. The handler then leaves the other panels alone.
            if (dgvAccessGroup.SelectedRows.Count != 1)
            {
                return;
            }
            try
            {
                // Both panels are reloaded for the newly selected group, and one message box
                // reports the first failure.
                ShowAreaSchedule();
                ShowEmployee();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        //------------- Employee Edit click ---------------------------------
        private void btnEmployeeEdit_Click(object sender, EventArgs e)
        {
            // The box starts unchecked for the editing session. Unchecking runs
            // cbSelectAll_CheckedChanged on the rows the grid holds before the reload below.
            cbSelectAll.Checked = false;
            // A disabled New button means Add mode is running. The two modes share
            // AccessGroupEmployeeList and the tick column, so only one may run at a time.
            if (btnEmployeeAdd.Enabled == false)
            {
                MessageBox.Show(" You can choose only one oparation at a time ADD/Edit.");
                return;
            }
            cswAccessGroup.init1();
            // Lists every non-Visitor employee, which is the same set dgvFilterEmployee shows.
            // Members and non-members can then both be ticked.
            cswAccessGroup.FillDataQ4SPTODB(dgvEmployee, "SELECT employee.name,employeeid FROM employee JOIN department AS d  ON d.departmentid=employee.departmentid WHERE employeeid<>0 AND d.name !='Visitor'");
            dgvEmployee.Columns[0].Visible = true;
            // Reads the selected group's id, so this needs a selected group row.
            AccessGroupEmployeeList = cswAccessGroup.getAccessGroupEmployees(true, int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString()));
            foreach (DataGridViewRow drDgv in dgvEmployee.Rows)
            {
                // Every row starts unticked, so only stored members end up ticked. The loop below
                // compares each member id with each row.
                drDgv.Cells[0].Value = false;
            }
            foreach (int employeeId in AccessGroupEmployeeList)
            {
                foreach (DataGridViewRow drDgv in dgvEmployee.Rows)
                {
                    if (int.Parse(drDgv.Cells["employeeid"].Value.ToString()) == employeeId)
                    {
                        drDgv.Cells[0].Value = true;
                    }
                }
            }
            dgvEmployee.Columns[0].Visible = true;
            // Disabling Edit is the flag Save reads to call saveAccessgroupEmployee.
            btnEmployeeEdit.Enabled = false;
            btnEmployeeSave.Enabled = true;
        }

        //------------- Employee Save click ---------------------------------
        private void btnEmployeeSave_Click(object sender, EventArgs e)
        {
            // The ticks are hidden again whether the save succeeds or fails. The catch below shows
            // them again on failure.
            dgvEmployee.Columns[0].Visible = false;
            AccessGroupEmployeeList.Clear();
            foreach (DataGridViewRow drDgv in dgvEmployee.Rows)
            {
                try
                {
                    // A tick reads "True" when set from a bool (by Edit, Add or cbSelectAll) and
                    // "1" when set through columnChkBox's TrueValue. A null tick throws here and is
                    // skipped by the empty catch, so that row counts as unticked.
                    if (drDgv.Cells[0].Value.ToString() == "True" || drDgv.Cells[0].Value.ToString() == "1")
                    {
                        // Ids come from the employeeid column of the ticked rows. In Edit mode
                        // this is the full new member list, and in Add mode it is the list that
                        // addAccessgroupEmployee receives.
                        AccessGroupEmployeeList.Add(int.Parse(drDgv.Cells["employeeid"].Value.ToString()));
                    }
                }
                catch
                {
                }
            }
            try
            {
                // Only one of these two branches runs, because Edit refuses to start while New is
                // disabled and New refuses while Edit is disabled.
                if (btnEmployeeEdit.Enabled == false)
                {
                    cswAccessGroup.saveAccessgroupEmployee(AccessGroupEmployeeList, int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString()));
                }
                if (btnEmployeeAdd.Enabled == false)
                {
                    cswAccessGroup.addAccessgroupEmployee(AccessGroupEmployeeList, int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString()));
                }
                // Reloads the stored members so the grid shows what the database now holds.
                ShowEmployee();
            }
            catch (Exception exc)
            {
                // The ticks stay, shown, and Save stays open so the user can retry or cancel.
                dgvEmployee.Columns[0].Visible = true;
                MessageBox.Show(exc.Message);
                return;
            }
            // Clears the ticks in all six filter grids so the next session starts with no filter.
            foreach (DataGridViewRow dr in dgvDepartment.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvDesignation.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvEmployeeType.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvEstablishment.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvFilterEmployee.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvDivision.Rows)
            {
                dr.Cells[0].Value = false;
            }
            // Each uncheck fires EmployeeFilterCheckedChanged. That handler selects the box's tab,
            // makes its grid's tick column read-only and sets its ticks to 0.
            for (int i = 0; i < filtercheckboxes.Count; i++)
            {
                CheckBox chkboxreset = (CheckBox)filtercheckboxes[i];
                chkboxreset.CheckState = CheckState.Unchecked;
            }
            // Returns to view mode. Both mode buttons are enabled, Save is disabled and the filter
            // panel is closed.
            groupFilter.Enabled = false;
            btnEmployeeEdit.Enabled = true;
            btnEmployeeAdd.Enabled = true;
            btnEmployeeSave.Enabled = false;
        }

        //------------- Area Schedule Add click -----------------------------
        private void btnASAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the selected group and both combo values. A missing selection or combo
                // value throws to the outer catch.
                int accessgroupid = int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString());
                int areaid = int.Parse(cmbArea.SelectedValue.ToString());
                int scheduleid = int.Parse(cmbSchedule.SelectedValue.ToString());
                try
                {
                    // The parsed value is discarded. When no area schedule row is selected, the
                    // parse throws and the empty catch skips the check below.
                    int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["scheduleid"].Value.ToString());
                    int rowAreaId = int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["AreaId"].Value.ToString());
                    // Compares the group id with the selected row's area id, not with the combo's
                    // area. For example, with AutoConfigSchedule 1, group 3 and a selected row
                    // with area 3, the add is refused.
                    if (AutoConfigSchedule == 1 && accessgroupid == rowAreaId)
                    {
                        MessageBox.Show("Cannot add or Update this AccessGroup.");
                        return;
                    }
                }
                catch
                {

                }
                try
                {
                    accessgroupid = int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString());
                }
                catch
                {
                    MessageBox.Show("Please Select at least One Aceess Group.");
                    return;
                }
                // Arguments are area, schedule and group, in that order. The grid is then reloaded
                // and the buttons return to the non-editing state.
                cswAccessGroup.addAreaSchedule(areaid, scheduleid, accessgroupid);
                ShowAreaSchedule();
                btnASDelete.Enabled = true;
                btnASEdit.Enabled = true;
                btnASSave.Enabled = false;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        //------------- Area Schedule Delete click --------------------------
        private void btnASDelete_Click(object sender, EventArgs e)
        {
            // Reads all three ids from the selected area schedule row. The lowercase names find
            // the aliased columns because cell lookup by name ignores case. A row must be
            // selected.
            int areaid = int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["areaid"].Value.ToString());
            int scheduleid = int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["scheduleid"].Value.ToString());
            int accessgroupid = int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["accessgroupid"].Value.ToString());
            // With AutoConfigSchedule 1, a row such as group 2 with area 2 cannot be deleted.
            if ((areaid == accessgroupid) && (AutoConfigSchedule == 1))
            {
                MessageBox.Show("Cannot add or Update default AccessGroup.");
                return;
            }
            try
            {
                // Deletes the one pair the three ids name, then reloads the grid.
                cswAccessGroup.deleteAreaSchedule(areaid, scheduleid, accessgroupid);
                ShowAreaSchedule();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        //------------- Area Schedule Cancel click --------------------------
        private void btnASCancel_Click(object sender, EventArgs e)
        {
            // Returns the area schedule buttons and both combos to the state they have outside
            // Edit.
            btnASAdd.Enabled = true;
            btnASEdit.Enabled = true;
            btnASSave.Enabled = false;
            btnASDelete.Enabled = true;
            cmbArea.Enabled = true;
            cmbSchedule.Enabled = true;
        }

        //------------- Area Schedule Refresh click -------------------------
        private void btnASRefresh_Click(object sender, EventArgs e)
        {
            // Reloads only the area schedule grid for the selected group.
            ShowAreaSchedule();
        }

        //------------- Access Group Add click ------------------------------
        private void btnAccessGroupAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the id that New put in the row from SearchMaxPlusOne. The selected row is
                // that new row, because New made its name cell current.
                int ageid = int.Parse(dgvAccessGroup.SelectedRows[0].Cells[0].Value.ToString());
                string agName;
                // The name must be set and contain no apostrophe. "Main Gate" passes, and a name
                // with ' goes back to editing.
                if (dgvAccessGroup.SelectedRows[0].Cells[1].Value != null && !dgvAccessGroup.SelectedRows[0].Cells[1].Value.ToString().Contains("'"))
                {
                    agName = dgvAccessGroup.SelectedRows[0].Cells[1].Value.ToString();
                }
                else
                {
                    MessageBox.Show("Please enter valid name for Accessgroup.");
                    // Moves focus to the last row, which is where New appended the unsaved group.
                    dgvAccessGroup.CurrentCell = dgvAccessGroup.Rows[dgvAccessGroup.Rows.Count - 1].Cells[1];
                    dgvAccessGroup.BeginEdit(true);
                    return;
                }
                cswAccessGroup.addAccessGroup(ageid, agName);
                // Reloads from the database, so the typed row is replaced by the stored group.
                fillAccessGroups();
                ShowAreaSchedule();
                // Leaves the New state: Add and Cancel turn off and New turns back on.
                btnAccessGroupDelete.Enabled = true;
                btnAccessGroupAdd.Enabled = false;
                btnAccessGroupNew.Enabled = true;
                btnAccessGroupCancel.Enabled = false;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        //------------- Access Group Delete Click ---------------------------
        private void btnAccessGroupDelete_Click(object sender, EventArgs e)
        {
            int ageid = 0;
            try
            {
                try
                {
                    // Reads the selected group's id, and an empty selection is reported with its
                    // own message.
                    ageid = int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString());
                }
                catch
                {
                    MessageBox.Show("Plese select an AccessGroup to delete.");
                    return;
                }
                // Reads the flag fresh here, unlike the other handlers, which use
                // AutoConfigSchedule from Load.
                int autoConfigSchedule = cswAccessGroup.autoCreateAccessGroup();
                if (autoConfigSchedule == 1)
                {
                    // Refuses when IsScheduleAssigned returns the same id as the group being
                    // deleted.
                    if (ageid == cswAccessGroup.IsScheduleAssigned(ageid))
                    {
                        MessageBox.Show("Cannot delete this accessgroup.");
                        return;
                    }
                }
                // MessageBox.Show returns a DialogResult, which is compared by its name, "Yes".
                String res = MessageBox.Show("Are you sure you want to delete Access Group No. " + ageid + " ? ", "", MessageBoxButtons.YesNo).ToString();
                if (res == "Yes")
                {
                    // Removes the group's area schedule rows first, then its member rows, and last
                    // the group row itself.
                    cswAccessGroup.deleteAreaSchedule(ageid);
                    cswAccessGroup.deleteAccessgroupEmployee(ageid);
                    cswAccessGroup.deleteAccessGroup(ageid);
                }
                // These resets and reloads run whether the user answered Yes or No.
                btnAccessGroupAdd.Enabled = false;
                btnAccessGroupNew.Enabled = true;
                ShowAreaSchedule();
                fillAccessGroups();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        //------------- Access Group Refresh click --------------------------
        private void btnAccessGroupRefresh_Click(object sender, EventArgs e)
        {
            // ShowAreaSchedule runs on the current selection before fillAccessGroups clears and
            // reloads the group rows. The combos are refilled last so that newly added areas and
            // schedules appear.
            ShowAreaSchedule();
            fillAccessGroups();
            ShowEmployee();
            cswAccessGroup.FillCombo(cmbArea, "area", "name", "areaid");
            cswAccessGroup.FillCombo(cmbSchedule, "schedule", "name", "scheduleid");
        }

        //------------- Employee Refresh click ------------------------------
        private void btnEmployeeRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the members and leaves Edit mode. Only Edit, Save and the filter panel are
            // reset here.
            ShowEmployee();
            groupFilter.Enabled = false;
            btnEmployeeEdit.Enabled = true;
            btnEmployeeSave.Enabled = false;
        }

        //------------- Area Schedule Edit click-----------------------------
        private void btnASrEdit_Click(object sender, EventArgs e)
        {
            int agid = 0;
            int rowAreaId = 0;
            try
            {
                // Needs a selected group and a selected area schedule row. The schedule id is
                // parsed only so that a missing selection throws.
                agid = int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString());
                int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["scheduleid"].Value.ToString());
                rowAreaId = int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["AreaId"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Plese select a valid combination to Edit.");
                return;
            }
            // With AutoConfigSchedule 1, a group whose id equals the row's area id cannot be
            // edited. Group 5 with area 5 is one such case.
            if (AutoConfigSchedule == 1)
            {
                if (agid == rowAreaId)
                {
                    MessageBox.Show("Cannot add or Update this AccessGroup.");
                    return;
                }
            }
            // Locks the area combo so that only the schedule can change. Save takes the area from
            // the row, not from the combo.
            btnASEdit.Enabled = false;
            btnASDelete.Enabled = false;
            btnASSave.Enabled = true;
            cmbArea.Enabled = false;
        }

        //------------- Area Schedule Save click ----------------------------
        private void btnASSave_Click(object sender, EventArgs e)
        {
            // Unlocks the area combo first so it is open again on every exit path below.
            cmbArea.Enabled = true;
            int accessgroupid = 0;
            int scheduleid = 0;
            int areaid;
            try
            {
                // The old schedule and the area come from the selected row, and the group comes
                // from the group grid.
                scheduleid = int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["scheduleid"].Value.ToString());
                accessgroupid = int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString());
                areaid = int.Parse(dgvAreaSchedule.SelectedRows[0].Cells["areaid"].Value.ToString());
                // This check needs schedule 1 as well. With AutoConfigSchedule 1, group 2, area 2
                // and schedule 1 is refused, while the same row with schedule 4 passes.
                if ((scheduleid == 1) && (AutoConfigSchedule == 1) && (areaid == accessgroupid))
                {
                    MessageBox.Show("Cannot add or update Areas,Schedules to this Accessgroup.");
                    btnASEdit.Enabled = true;
                    btnASDelete.Enabled = true;
                    btnASSave.Enabled = false;
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Please Select at least One Aceess Group.");
                return;
            }
            // The new schedule is the one picked in the combo after Edit.
            int newscedule = int.Parse(cmbSchedule.SelectedValue.ToString());
            try
            {

                // Replaces the row's old schedule with newscedule for the same area and group.
                cswAccessGroup.updateAreaSchedule(areaid, scheduleid, newscedule, accessgroupid);
                btnASEdit.Enabled = true;
                btnASDelete.Enabled = true;
                btnASSave.Enabled = false;
                ShowAreaSchedule();
            }
            catch
            {
                // Every failure of the update is reported as a duplicate combination.
                MessageBox.Show("Cannot repeat same combination of AccessGroup,Area,Schedule.");
            }
        }

        //------------- Area Schedule selection changed ---------------------
        private void dgvAreaSchedule_SelectionChanged(object sender, EventArgs e)
        {
            // When no row or more than one row is selected, the combos are reset instead of
            // loaded.
            if (dgvAreaSchedule.SelectedRows.Count != 1)
            {
                resetAreaSchedule();
                return;
            }
            try
            {
                loadAreaSchedule();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //------------- Fill Array List -------------------------------------

        private bool FillArrayList()
        {
            // Rebuilds all three lists from scratch on every call, so an earlier or partly built
            // filter leaves nothing behind.
            FilterData.Clear();
            Add2StrSql.Clear();
            AddTable2Strsql.Clear();
            // Filters are handled in the fixed order Division, Establishment, Department,
            // Designation, Employee type and Employee. Each later filter is joined with "AND".
            if (chkDivision.Checked)
            {
                FilterData.Add(" Division(");
                AddTable2Strsql.Add("JOIN division ON  division.divisionid=employee.divisionid");
                foreach (DataGridViewRow dr in dgvDivision.Rows)
                {
                    // In every filter grid, column 0 is the tick column, 1 the name and 2 the id.
                    // A null tick cell counts as unticked, and so does any value but "True" or "1",
                    // such as the False an untick leaves.
                    if (dr.Cells[0].Value != null)
                    {
                        if (dr.Cells[0].Value.ToString() == "True" || dr.Cells[0].Value.ToString() == "1")
                        {
                            FilterData.Add(dr.Cells[1].Value.ToString());
                            // Division is the first filter, so an empty Add2StrSql means this is
                            // its first tick. The later filters count their own ticks, because the
                            // list already holds earlier filters.
                            if (Add2StrSql.Count == 0)
                            {
                                Add2StrSql.Add("division.divisionid IN (" + dr.Cells[2].Value.ToString());
                            }
                            else
                            {
                                Add2StrSql.Add("," + dr.Cells[2].Value.ToString());
                            }
                        }
                    }
                }
                // Divisions 3 and 5 give "division.divisionid IN (3", ",5", ")". Joined with
                // spaces this reads "division.divisionid IN (3 ,5 )".
                if (Add2StrSql.Count != 0)
                {
                    Add2StrSql.Add(")");
                }
                FilterData.Add(")");
                if (Add2StrSql.Count == 0)
                {
                    // Yes unchecks Division and restarts the whole build from empty lists. No
                    // returns false, so btnFilterInfo does nothing. Each Yes unchecks one more
                    // box, so the recursion goes at most six levels deep.
                    String res = MessageBox.Show(" U have not selected any Division.Are you sure?", "", MessageBoxButtons.YesNo).ToString();
                    if (res == "Yes")
                    {
                        chkDivision.Checked = false;
                        return FillArrayList();
                    }
                    return false;
                }
            }
            if (chkEstablishment.Checked)
            {
                FilterData.Add(" Establishment(");
                AddTable2Strsql.Add("JOIN Establishment ON Establishment.Establishmentid=employee.Establishmentid");
                // Counts this filter's ticks only. The first tick opens "IN (" and the later ones
                // add ",id".
                int ticked = 0;
                // The "AND" goes in before the loop, so it sits between the earlier filter's ")"
                // and this filter's "IN (".
                if (Add2StrSql.Count != 0)
                {
                    Add2StrSql.Add("AND");
                }
                foreach (DataGridViewRow dr in dgvEstablishment.Rows)
                {
                    if (dr.Cells[0].Value != null)
                    {
                        if (dr.Cells[0].Value.ToString() == "True" || dr.Cells[0].Value.ToString() == "1")
                        {
                            FilterData.Add(dr.Cells[1].Value.ToString());
                            if (ticked == 0)
                            {
                                Add2StrSql.Add("establishment.establishmentid IN (" + dr.Cells[2].Value.ToString());
                                ticked++;
                            }
                            else
                            {
                                Add2StrSql.Add("," + dr.Cells[2].Value.ToString());
                                ticked++;
                            }
                        }
                    }
                }
                if (ticked != 0)
                {
                    Add2StrSql.Add(")");
                }
                FilterData.Add(")");
                if (ticked == 0)
                {
                    String res = MessageBox.Show(" U have not selected any Establishment.Are you sure?", "", MessageBoxButtons.YesNo).ToString();
                    if (res == "Yes")
                    {
                        chkEstablishment.Checked = false;
                        return FillArrayList();
                    }
                    return false;
                }
            }
            if (chkDepartment.Checked)
            {
                FilterData.Add(" Department(");
                AddTable2Strsql.Add("JOIN Department ON Department.Departmentid=employee.Departmentid");
                int ticked = 0;
                if (Add2StrSql.Count != 0)
                {
                    Add2StrSql.Add("AND");
                }
                foreach (DataGridViewRow dr in dgvDepartment.Rows)
                {
                    if (dr.Cells[0].Value != null)
                    {
                        // Here a tick may also be any integer. "1" counts, "0" parses but does not
                        // count, and "False" makes int.Parse throw, so the empty catch skips that
                        // row.
                        try
                        {
                            if (dr.Cells[0].Value.ToString() == "True" || int.Parse(dr.Cells[0].Value.ToString()) == 1)
                            {
                                FilterData.Add(dr.Cells[1].Value.ToString());
                                if (ticked == 0)
                                {
                                    Add2StrSql.Add("department.departmentid IN(" + dr.Cells[2].Value.ToString());
                                    ticked++;
                                }
                                else
                                {
                                    Add2StrSql.Add("," + dr.Cells[2].Value.ToString());
                                    ticked++;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                if (ticked != 0)
                {
                    Add2StrSql.Add(")");
                }
                FilterData.Add(")");
                if (ticked == 0)
                {
                    String res = MessageBox.Show(" U have not selected any Department.Are you sure?", "", MessageBoxButtons.YesNo).ToString();
                    if (res == "Yes")
                    {
                        chkDepartment.Checked = false;
                        return FillArrayList();
                    }
                    return false;
                }
            }
            if (chkDesignation.Checked)
            {
                FilterData.Add(" Designation(");
                AddTable2Strsql.Add("JOIN Designation ON Designation.Designationid=employee.Designationid");
                int ticked = 0;
                if (Add2StrSql.Count != 0)
                {
                    Add2StrSql.Add("AND");
                }
                foreach (DataGridViewRow dr in dgvDesignation.Rows)
                {
                    if (dr.Cells[0].Value != null)
                    {
                        if (dr.Cells[0].Value.ToString() == "True" || dr.Cells[0].Value.ToString() == "1")
                        {
                            FilterData.Add(dr.Cells[1].Value.ToString());
                            if (ticked == 0)
                            {
                                Add2StrSql.Add("designation.designationid IN(" + dr.Cells[2].Value.ToString());
                                ticked++;
                            }
                            else
                            {
                                Add2StrSql.Add("," + dr.Cells[2].Value.ToString());
                                ticked++;
                            }
                        }
                    }
                }
                if (ticked != 0)
                {
                    Add2StrSql.Add(")");
                }
                FilterData.Add(")");
                if (ticked == 0)
                {
                    String res = MessageBox.Show(" U have not selected any Designation.Are you sure?", "", MessageBoxButtons.YesNo).ToString();
                    if (res == "Yes")
                    {
                        chkDesignation.Checked = false;
                        return FillArrayList();
                    }
                    return false;
                }
            }
            if (chkEmployeeType.Checked)
            {
                FilterData.Add(" EmployeeType(");
                // Qualifies each table name by joining the prefix sptodb, cswAccessGroup.Dot and
                // the table name. The condition built below uses the bare employeetype name.
                AddTable2Strsql.Add("JOIN sptodb" + cswAccessGroup.Dot + "employeetype ON  sptodb" + cswAccessGroup.Dot + "employeetype.employeetypeid=sptodb" + cswAccessGroup.Dot + "employee.employeetypeid");
                int ticked = 0;
                if (Add2StrSql.Count != 0)
                {
                    Add2StrSql.Add("AND");
                }
                foreach (DataGridViewRow dr in dgvEmployeeType.Rows)
                {
                    if (dr.Cells[0].Value != null)
                    {
                        if (dr.Cells[0].Value.ToString() == "True" || dr.Cells[0].Value.ToString() == "1")
                        {
                            FilterData.Add(dr.Cells[1].Value.ToString());
                            if (ticked == 0)
                            {
                                Add2StrSql.Add("employeetype.employeetypeid IN(" + dr.Cells[2].Value.ToString());
                                ticked++;
                            }
                            else
                            {
                                Add2StrSql.Add("," + dr.Cells[2].Value.ToString());
                                ticked++;
                            }
                        }
                    }
                }
                if (ticked != 0)
                {
                    Add2StrSql.Add(")");
                }
                FilterData.Add(")");
                if (ticked == 0)
                {
                    String res = MessageBox.Show(" U have not selected any Employee Type.Are you sure?", "", MessageBoxButtons.YesNo).ToString();
                    if (res == "Yes")
                    {
                        chkEmployeeType.Checked = false;
                        return FillArrayList();
                    }
                    return false;
                }
            }
            if (chkEmployee.Checked)
            {
                // Adds no JOIN, because the condition is on the employee table itself. When
                // Employee is the only checked filter, AddTable2Strsql stays empty and
                // ShowFilterdEmployee uses its WHERE form.
                FilterData.Add(" Employee(");
                if (Add2StrSql.Count != 0)
                {
                    Add2StrSql.Add("AND");
                }
                int ticked = 0;
                foreach (DataGridViewRow dr in dgvFilterEmployee.Rows)
                {
                    if (dr.Cells[0].Value != null)
                    {
                        if (dr.Cells[0].Value.ToString() == "True" || dr.Cells[0].Value.ToString() == "1")
                        {
                            FilterData.Add(dr.Cells[1].Value.ToString());
                            if (ticked == 0)
                            {
                                Add2StrSql.Add("employee.employeeid IN(" + dr.Cells[2].Value.ToString());
                                ticked++;
                            }
                            else
                            {
                                Add2StrSql.Add("," + dr.Cells[2].Value.ToString());
                                ticked++;
                            }
                        }
                    }
                }
                FilterData.Add(")");
                if (ticked != 0)
                {
                    Add2StrSql.Add(")");
                }
                if (ticked == 0)
                {
                    String res = MessageBox.Show(" U have not selected any Employee.Are you sure?", "", MessageBoxButtons.YesNo).ToString();
                    if (res == "Yes")
                    {
                        chkEmployee.Checked = false;
                        return FillArrayList();
                    }
                    return false;
                }
            }
            // True means every checked filter has at least one ticked row, or that no filter is
            // checked at all.
            return true;
        }

        //------------- Filter based on Combo -------------------------------

        private void btnFilterInfo_Click(object sender, EventArgs e)
        {
            // Shows nothing and queries nothing when FillArrayList returns false.
            if (FillArrayList() == true)
            {
                // Unchecking first means the set to true below changes Checked and fires the
                // handler, even if the box was already checked.
                cbSelectAll.Checked = false;
                // Divisions A and B give " FILTER BY Division(,A,B,)", because every piece is
                // joined with a comma.
                rtxtFilterString.Text = " FILTER BY" + String.Join(",", (string[])FilterData.ToArray(typeof(string)));
                // Rebinds dgvEmployee to only the matching employees. The tick set to true that
                // follows marks them all for Save.
                ShowFilterdEmployee();
                cbSelectAll.Checked = true;
            }
        }

        /// <summary>
        /// The designer wires this handler to both Click and CheckedChanged of cbSelectAll, so one
        /// click runs it twice with the same Checked state. Ticked rows get true, since Mono shows a
        /// check box cell ticked only for a bool value.
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSelectAll.Checked)
            {
                foreach (DataGridViewRow dr in dgvEmployee.Rows)
                {
                    dr.Cells[0].Value = true;
                }
            }
            else
            {
                // Unchecking clears ticks only when every row is ticked. When
                // dgvEmployee_SelectionChanged unchecks this box because some row is unticked, the
                // user's partial selection therefore stays. A row counts as ticked only when its
                // value reads "true" (any case) or "1".
                bool allTicked = true;
                foreach (DataGridViewRow dr in dgvEmployee.Rows)
                {
                    if (dr.Cells[0].Value == null || (!(dr.Cells[0].Value.ToString().ToLower() == "true")) && !(dr.Cells[0].Value.ToString() == "1"))
                    {
                        allTicked = false;
                        break;
                    }
                }
                if (allTicked)
                {
                    foreach (DataGridViewRow dr in dgvEmployee.Rows)
                    {
                        // Sets 0, not false. It reads as "0", which Save and FillArrayList treat
                        // as unticked.
                        dr.Cells[0].Value = 0;
                    }
                }
            }
        }

        private void chListBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enters Add mode. It loads and ticks the list like Edit, and it also opens the filter
        /// panel.
        /// </summary>
        private void btnEmployeeAdd_Click(object sender, EventArgs e)
        {
            // A disabled Edit button means Edit mode is running, so Add refuses to start.
            if (btnEmployeeEdit.Enabled == false)
            {
                MessageBox.Show(" You can choose only one oparation at a time ADD/Edit.");
                return;
            }
            cswAccessGroup.init1();
            cswAccessGroup.FillDataQ4SPTODB(dgvEmployee, "SELECT employee.name,employeeid FROM employee JOIN department AS d  ON d.departmentid=employee.departmentid WHERE employeeid<>0 AND d.name !='Visitor'");
            dgvEmployee.Columns[0].Visible = true;
            // Reads the selected group's id, so this needs a selected group row.
            AccessGroupEmployeeList = cswAccessGroup.getAccessGroupEmployees(true, int.Parse(dgvAccessGroup.SelectedRows[0].Cells["accessgroupid"].Value.ToString()));
            foreach (DataGridViewRow drDgv in dgvEmployee.Rows)
            {
                // Stored members start ticked, so ShowFilterdEmployee replacing the grid is the
                // only way the list narrows to filter matches.
                drDgv.Cells[0].Value = false;
            }
            foreach (int employeeId in AccessGroupEmployeeList)
            {
                foreach (DataGridViewRow drDgv in dgvEmployee.Rows)
                {
                    if (int.Parse(drDgv.Cells["employeeid"].Value.ToString()) == employeeId)
                    {
                        drDgv.Cells[0].Value = true;
                    }
                }
            }
            dgvEmployee.Columns[0].Visible = true;
            // Opens the filter panel. Disabling New marks Add mode, and Edit stays enabled, so
            // Save calls only addAccessgroupEmployee.
            groupFilter.Enabled = true;
            btnEmployeeAdd.Enabled = false;
            btnEmployeeEdit.Enabled = true;
            btnEmployeeSave.Enabled = true;
        }

        /// <summary>
        /// The Employee and Area Schedule panels are enabled only while at least one group row
        /// exists. groupEmployee starts disabled in the designer.
        /// </summary>
        private void dgvAccessGroup_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvAccessGroup.RowCount > 0)
            {
                groupEmployee.Enabled = true;
                groupAreaSchedule.Enabled = true;
            }
            else
            {
                groupEmployee.Enabled = false;
                groupAreaSchedule.Enabled = false;
            }
        }

        /// <summary>
        /// Fires on Rows.Clear in fillAccessGroups and on the row removal in the Cancel handler.
        /// Removing the last row disables both panels again.
        /// </summary>
        private void dgvAccessGroup_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvAccessGroup.RowCount > 0)
            {
                groupEmployee.Enabled = true;
                groupAreaSchedule.Enabled = true;
            }
            else
            {
                groupEmployee.Enabled = false;
                groupAreaSchedule.Enabled = false;
            }
        }

        private void chbFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The tab index selects the grid: 0 Division through 5 Employee, the same order as
            // filtergrids. Every tick cell gets chbFilter's bool.
            int tabindex = tabControlFilter.SelectedIndex;
            switch (tabindex)
            {
                case 0://Division
                    for (int i = 0; i < dgvDivision.RowCount; i++)
                    {
                        dgvDivision[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 1://Establishment
                    for (int i = 0; i < dgvEstablishment.RowCount; i++)
                    {
                        dgvEstablishment[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 2://Department
                    for (int i = 0; i < dgvDepartment.RowCount; i++)
                    {
                        dgvDepartment[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 3://Designation
                    for (int i = 0; i < dgvDesignation.RowCount; i++)
                    {
                        dgvDesignation[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 4://EmployeeType
                    for (int i = 0; i < dgvEmployeeType.RowCount; i++)
                    {
                        dgvEmployeeType[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 5://Employee
                    for (int i = 0; i < dgvFilterEmployee.RowCount; i++)
                    {
                        dgvFilterEmployee[0, i].Value = chbFilter.Checked;
                    }
                    break;
                default :
                    break;
            }
        }

        private void btnEmployeeCancel_Click(object sender, EventArgs e)
        {
            // Drops the unsaved ticks. It reloads the stored members and resets the buttons and
            // filters the same way a successful Save does.
            dgvEmployee.Columns[0].Visible = false;
            AccessGroupEmployeeList.Clear();
            ShowEmployee();
            groupFilter.Enabled = false;
            btnEmployeeEdit.Enabled = true;
            btnEmployeeAdd.Enabled = true;
            btnEmployeeSave.Enabled = false;
            foreach (DataGridViewRow dr in dgvDepartment.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvDesignation.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvEmployeeType.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvEstablishment.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvFilterEmployee.Rows)
            {
                dr.Cells[0].Value = false;
            }
            foreach (DataGridViewRow dr in dgvDivision.Rows)
            {
                dr.Cells[0].Value = false;
            }
            // Each uncheck fires EmployeeFilterCheckedChanged, which selects that box's tab and
            // sets its grid's ticks to 0.
            for (int i = 0; i < filtercheckboxes.Count; i++)
            {
                CheckBox chkboxreset = (CheckBox)filtercheckboxes[i];
                chkboxreset.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Shared by all six filter check boxes. It shows the tab of the box that changed and makes
        /// each grid's ticks editable only while its box is checked.
        /// </summary>
        private void EmployeeFilterCheckedChanged(object sender, EventArgs e)
        {
            int tabindex = 0;
            CheckBox checkedbox = (CheckBox)sender;
            // Finds the index by matching the box's Text to filterinfo. If nothing matches,
            // tabindex stays 0, which is Division.
            foreach (String filter in filterinfo)
            {
                if (checkedbox.Text == filter)
                {
                    tabindex = filterinfo.IndexOf(filter);
                    break;
                }
            }
            // A change of tab also fires tabControlFilter_SelectedIndexChanged, which runs the
            // same state update for the new tab.
            tabControlFilter.SelectTab(tabindex);

            CheckBox chkbox = (CheckBox)filtercheckboxes[tabindex];
            if (chkbox.CheckState == CheckState.Checked)
            {
                chbFilter.CheckState = CheckState.Unchecked;
                chbFilter.Enabled = true;
                // For Department this gives "Select all \nDepartments", and for "Employee type" it
                // gives "Employee types".
                chbFilter.Text = "Select all \n" + filterinfo[tabindex].ToString() + "s";
            } 
            else
            {
            chbFilter.CheckState = CheckState.Unchecked;
            chbFilter.Enabled = false;
            }


            // Depends on every filter grid having a column named columnIsIn, because Columns[...]
            // returns null for a missing name. A grid whose box is unchecked also has all its
            // ticks set to 0, which FillArrayList reads as unticked.
            foreach (CheckBox chkAll in filtercheckboxes)
            {
                DataGridView datagrid = (DataGridView)filtergrids[filtercheckboxes.IndexOf(chkAll)];
                if (chkAll.CheckState == CheckState.Checked)
                    datagrid.Columns["columnIsIn"].ReadOnly = false;
                else
                {
                    datagrid.Columns["columnIsIn"].ReadOnly = true;
                    foreach (DataGridViewRow dr in datagrid.Rows)
                    {
                        dr.Cells[0].Value = 0;
                    }       
                }
            }
        }

        private void tabControlFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables chbFilter only when the selected tab's filter box is checked, and sets its
            // caption for that tab.
            int tabindex = tabControlFilter.SelectedIndex;

            CheckBox chkbox = (CheckBox)filtercheckboxes[tabindex];
            if (chkbox.CheckState == CheckState.Checked)
            {
                chbFilter.CheckState = CheckState.Unchecked;
                chbFilter.Enabled = true;
                // This caption has no line break, unlike the one set in
                // EmployeeFilterCheckedChanged.
                chbFilter.Text = "Select all " + filterinfo[tabindex].ToString() + "s";
            }
            
            else
            {
            chbFilter.CheckState = CheckState.Unchecked;
            chbFilter.Enabled = false;
            }
            // Applies the same rule as EmployeeFilterCheckedChanged. A grid is editable while its
            // box is checked, and otherwise it is read-only with its ticks reset to 0.
            foreach (CheckBox chkAll in filtercheckboxes)
            {
                DataGridView datagrid = (DataGridView)filtergrids[filtercheckboxes.IndexOf(chkAll)];
                if (chkAll.CheckState == CheckState.Checked)
                    datagrid.Columns["columnIsIn"].ReadOnly = false;
                else
                {
                    datagrid.Columns["columnIsIn"].ReadOnly = true;
                    foreach (DataGridViewRow dr in datagrid.Rows)
                    {
                        dr.Cells[0].Value = 0;
                    }
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Bound to chbFilter in the designer. It sets every tick in the selected tab's grid to
            // chbFilter's bool, and an untick leaves false, which FillArrayList treats as
            // unticked.
            int tabindex = tabControlFilter.SelectedIndex;
            switch (tabindex)
            {
                case 0://Division
                    for (int i = 0; i < dgvDivision.RowCount; i++)
                    {
                        dgvDivision[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 1://Establishment
                    for (int i = 0; i < dgvEstablishment.RowCount; i++)
                    {
                        dgvEstablishment[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 2://Department
                    for (int i = 0; i < dgvDepartment.RowCount; i++)
                    {
                        dgvDepartment[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 3://Designation
                    for (int i = 0; i < dgvDesignation.RowCount; i++)
                    {
                        dgvDesignation[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 4://EmployeeType
                    for (int i = 0; i < dgvEmployeeType.RowCount; i++)
                    {
                        dgvEmployeeType[0, i].Value = chbFilter.Checked;
                    }
                    break;
                case 5://Employee
                    for (int i = 0; i < dgvFilterEmployee.RowCount; i++)
                    {
                        dgvFilterEmployee[0, i].Value = chbFilter.Checked;
                    }
                    break;
                default :
                    break;
            }
        }

        private void dgvEmployee_SelectionChanged(object sender, EventArgs e)
        {
            // Runs on selection changes only. The first row that is not ticked, whether null,
            // "False" or "0", unchecks cbSelectAll, and cbSelectAll then keeps the remaining
            // ticks.
            foreach (DataGridViewRow dr in dgvEmployee.Rows)
            {
                if ((dr.Cells[0].Value == null) || (dr.Cells[0].Value.ToString().ToLower() != "true") && (!(dr.Cells[0].Value.ToString() == "1")))
                {
                    cbSelectAll.Checked = false;
                    break;
                }
            }
        }

        private void btnAccessGroupNew_Click(object sender, EventArgs e)
        {
            // The new id comes from SearchMaxPlusOne on the Accessgroupid column. The row lives
            // only in the grid until Add saves it.
            int ageid = cswAccessGroup.SearchMaxPlusOne("AccessGroup", "Accessgroupid");
            dgvAccessGroup.Rows.Add();
            dgvAccessGroup.Rows[dgvAccessGroup.Rows.Count - 1].Cells[0].Value = ageid;
            // Opens only the new row's name cell for typing, because the Name column is read-only.
            dgvAccessGroup.Rows[dgvAccessGroup.Rows.Count - 1].Cells[1].ReadOnly = false;
            dgvAccessGroup.CurrentCell = dgvAccessGroup.Rows[dgvAccessGroup.Rows.Count - 1].Cells[1];
            dgvAccessGroup.BeginEdit(true);
            // Enters the New state: Add and Cancel turn on, and New turns off until Add or Cancel
            // runs.
            btnAccessGroupAdd.Enabled = true;
            btnAccessGroupNew.Enabled = false;
            btnAccessGroupCancel.Enabled = true;
        }

        private void btnScheduleCancel_Click(object sender, EventArgs e)
        {
            // Bound to the access group Cancel button. It removes the selected row, which New made
            // current, and the removal fires dgvAccessGroup_RowsRemoved.
            dgvAccessGroup.Rows.Remove(dgvAccessGroup.SelectedRows[0]);
            btnAccessGroupNew.Enabled = true;
            btnAccessGroupAdd.Enabled = false;
            btnAccessGroupCancel.Enabled = false;
        }

        private void dgvEmployee_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
