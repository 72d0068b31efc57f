/*
 * Event handlers for a multi-tab setup form that walks through areas, doors, controllers and
 * readers, access groups, holiday groups and schedules. Most handlers follow one pattern: read ids
 * and values from a DataGridView selection, pass them to cswQuickConfiguration to be stored, then
 * reload a grid through loadDoors, FillData, FillDataQ or fillSchedules. Several form fields carry
 * state from one handler to another. IsDoorSaved is raised by the door save and checked when tab 3
 * opens. ExistingSchedules is refreshed after that save and consulted before a schedule may be
 * deleted or edited. holidaydetail is filled by validHolidayDetail just before the date add and
 * delete calls use it. The Next button is switched on or off by tab changes and saves, according
 * to counters such as NoOfE400, NoOfDoors and IsDoorSaved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    public partial class frmQuickConfiguration : Form
    {
        #region Area

        /// <summary>
        /// Grows dgvArea by appending rows. Ids continue from the current row count, or from the
        /// highest access group id when automatic access groups are on. Example without automatic
        /// groups: NoOfArea = 3 and 2 existing rows give lastAreaId = 5 and startingNumber = 2, so
        /// rows 3, 4 and 5 named Area3 to Area5 are added.
        /// </summary>
        private void btnAreaOk_Click(object sender, EventArgs e)
        {
            #region Valid Area

            if (ValidArea())
            {
                Int32 lastAreaId = 0;
                lastAreaId = NoOfArea + dgvArea.Rows.Count;
                Int32 startingNumber = dgvArea.Rows.Count;
                // maxAGid is one less than the value SearchMaxPlusOne returns for
                // accessgroup.accessgroupid.
                Int32 maxAGid = cswQuickConfiguration.SearchMaxPlusOne("accessgroup", "accessgroupid") - 1;
                // Numbering jumps to maxAGid only when autoCreateAccessGroup returns 1 and maxAGid
                // is not below the row count. Example: 2 rows, maxAGid = 4 and NoOfArea = 3 give
                // startingNumber = 4 and lastAreaId = 7, so the new ids are 5 to 7.
                if (((cswQuickConfiguration.autoCreateAccessGroup() == 1) && ((maxAGid) >= startingNumber)))
                {
                    startingNumber = maxAGid;
                    lastAreaId = startingNumber + NoOfArea;
                }
                #region addAreas
                // When lastAreaId is zero, neither branch runs and the grid stays as it is.
                if (lastAreaId > 0)
                {
                    // Ids start one past startingNumber and end at lastAreaId inclusive, so each new
                    // row gets the next sequential id and a default name built from that id.
                    for (int i = startingNumber + 1; i <= lastAreaId; i++)
                    {
                        dgvArea.Rows.Add();
                        dgvArea.Rows[dgvArea.Rows.Count - 1].Cells[0].Value = i;
                        dgvArea.Rows[dgvArea.Rows.Count - 1].Cells[1].Value = "Area" + i;
                        // Every new row takes the defaults currently shown in the area default
                        // controls. The three combo cells hold each combo's display text, not its
                        // selected value.
                        dgvArea.Rows[dgvArea.Rows.Count - 1].Cells[2].Value = txtAntipassbackTimeout.Text;
                        dgvArea.Rows[dgvArea.Rows.Count - 1].Cells[3].Value = cmbAntipassbackTypeID.GetItemText(cmbAntipassbackTypeID.SelectedItem);
                        dgvArea.Rows[dgvArea.Rows.Count - 1].Cells[4].Value = cmbAntipassbackActionTypeID.GetItemText(cmbAntipassbackActionTypeID.SelectedItem);
                        dgvArea.Rows[dgvArea.Rows.Count - 1].Cells[5].Value = cmbBehaviourTypeID.GetItemText(cmbBehaviourTypeID.SelectedItem);
                    }
                }
                #endregion
                #region RemoveAreas
                // lastAreaId is negative only when NoOfArea is below minus the starting count. In
                // that case the loop removes rows from the end while the count exceeds NoOfArea or
                // until the grid is empty.
                if (lastAreaId < 0)
                {
                    while (dgvArea.Rows.Count > NoOfArea && dgvArea.Rows.Count > 0)
                    {
                        dgvArea.Rows.RemoveAt(dgvArea.Rows.Count - 1);
                    }
                }
                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Links the door selected in dgvUnAssociatedDoors to the area selected in dgvArea, then
        /// reloads both door grids for that area. Any exception lands in the catch and shows the
        /// same "not selected" message, whether the cause is an empty selection, which makes
        /// SelectedRows[0] throw, a parse failure or a failing call.
        /// </summary>
        private void btnDoorSelectRight_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 doorNo = int.Parse(dgvUnAssociatedDoors.SelectedRows[0].Cells[1].Value.ToString());
                Int32 areaId = int.Parse(dgvArea.SelectedRows[0].Cells[0].Value.ToString());
                // The third argument comes from SearchMaxPlusOne on areadoor.doorno, read just
                // before the insert.
                Int32 maxDoorNumber = cswQuickConfiguration.SearchMaxPlusOne("areadoor", "doorno");
                cswQuickConfiguration.addToAssociated(doorNo, areaId, maxDoorNumber);
                    loadDoors(areaId);
            }
            catch
            {
                MessageBox.Show("You have not selected any row.");
            }
        }
        #endregion
        #region DoorConfigurationControls
        /// <summary>
        /// Runs on TabIndexChanged of the group box, not on a tab switch. The door list is disabled
        /// only if tab 4 is selected when that event fires.
        /// </summary>
        private void groupControllerreaderInterface_TabIndexChanged(object sender, EventArgs e)
        {
            if (tabQuickConf.SelectedIndex == 4)
            {
                groupDoorList.Enabled = false;
            }
        }
        /// <summary>
        /// Saving happens only after three checks on dgvControllerreaderInterface all pass. The
        /// checks are the serial format, distinct column 4 and 5 pairs between controllers, and at
        /// least one door per controller. The first failing row gets the cursor, and the handler
        /// returns before anything is stored.
        /// </summary>
        private void btnDoorSave_Click(object sender, EventArgs e)
        {
            #region ValidSerialNumber
            // Column 3 must be three pairs of upper-case hex digits joined by colons. "0A:1B:FF"
            // passes, while "0a:1b:ff" fails because the character class has no lower-case
            // letters. A null cell throws in ToString and gets the same message from the catch.
            foreach (DataGridViewRow dgr in dgvControllerreaderInterface.Rows)
            {
                try
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(dgr.Cells[3].Value.ToString(),
                        "^[0-9A-F]{2}:[0-9A-F]{2}:[0-9A-F]{2}$"))
                    {
                        MessageBox.Show("Invalid Serial Number: It should be in Mac Address format HH:HH:HH");
                        dgvControllerreaderInterface.CurrentCell =
                            dgr.Cells[3];
                        // BeginEdit(true) opens the cell with its text selected, so the user can
                        // retype the serial at once.
                        dgvControllerreaderInterface.BeginEdit(true);
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("Invalid Serial Number: It should be in Mac Address format HH:HH:HH");
                    dgvControllerreaderInterface.CurrentCell =
                        dgr.Cells[3];
                    dgvControllerreaderInterface.BeginEdit(true);
                    return;
                }
            }
            #endregion
            #region ValidControllerID
            // Compares each row with every row, which is quadratic in the row count. The outer
            // test skips a row compared with itself. The inner test reports a clash only when
            // columns 4 and 5 both match and the column 0 ids differ. Two rows that share the same
            // id in column 0 are therefore never reported, even when their pairs match.
            foreach (DataGridViewRow dgr in dgvControllerreaderInterface.Rows)
            {
                try
                {
                    if (dgvControllerreaderInterface.RowCount > 0)
                    {
                        for (Int32 i = 0; i < dgvControllerreaderInterface.RowCount; i++)
                        {
                            if (((dgr.Index != i) ||
                              (dgr.Cells[0].Value.ToString() !=
                              dgvControllerreaderInterface.Rows[i].Cells[0].Value.ToString())))
                            {
                                if (((dgr.Cells[4].Value.ToString() ==
                                    dgvControllerreaderInterface.Rows[i].Cells[4].Value.ToString()) &&
                                    (dgr.Cells[5].Value.ToString() ==
                                    dgvControllerreaderInterface.Rows[i].Cells[5].Value.ToString())) &&
                                  (dgr.Cells[0].Value.ToString() !=
                                  dgvControllerreaderInterface.Rows[i].Cells[0].Value.ToString()))
                                {
                                    MessageBox.Show("Please enter different combintion if IP Address and Port Number for each controller.");
                                    dgvControllerreaderInterface.CurrentCell =
                                        dgr.Cells[4];
                                    dgvControllerreaderInterface.BeginEdit(true);
                                    return;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // A null cell ends up here. The message is shown, editing starts and the save
                    // stops there.
                    MessageBox.Show("Please enter valid combintion if IP Address and Port Number for each controller.");
                    dgvControllerreaderInterface.CurrentCell =
                        dgr.Cells[4];
                    dgvControllerreaderInterface.BeginEdit(true);
                    return;
                }
                // Checked per row, after that row's pair check: a controller whose columns 7, 8
                // and 9 all read "-" has no door, so the save stops here. These cells are read
                // outside the try block.
                if ((dgr.Cells[7].Value.ToString() == "-") && (dgr.Cells[8].Value.ToString() == "-") && (dgr.Cells[9].Value.ToString() == "-"))
                {
                    MessageBox.Show(" Please add atlest one door to Controller.");
                    return;
                }
            }
            string hostIP;
            #endregion
            try
            {
                // The host address is built by joining the four octet boxes with dots. Nothing
                // here checks the octets.
                hostIP = txtHostIPAddress1.Text + "." + txtHostIPAddress2.Text + "." + txtHostIPAddress3.Text + "." + txtHostIPAddress4.Text;
                // The four saves run in this order. If one throws, the ones after it are skipped
                // and only the exception text is shown; the ones before it have already run.
                cswQuickConfiguration.saveDoorConfiguration(dgvDoorDetails);
                cswQuickConfiguration.saveControllerConfiguration(dgvControllerreaderInterface, hostIP);
                cswQuickConfiguration.saveReaderInterfaceConfiguration(dgvControllerreaderInterface);
                cswQuickConfiguration.saveReaderConfiguration(dgvControllerreaderInterface, dgvDoorDetails);
                MessageBox.Show("Door, Controller, Reader and ReaderInterface Configurations saved successfully.");
                // Next is enabled when any of the four reader counters is non-zero, the same test
                // the tab 2 switch uses.
                if ((NoOfE400 != 0) || (NoOfER40 != 0) || (NoOfV1000 != 0) || (NoOfV2000 != 0))
                {
                    btnNext.Enabled = true;
                }
                else
                {
                    btnNext.Enabled = false;
                }
                // After a successful save, null first cells in dgvControllerList are set to 0.
                foreach (DataGridViewRow dgr in dgvControllerList.Rows)
                {
                    if (dgr.Cells[0].Value == null)
                    {
                        dgr.Cells[0].Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion
        #region AreaConfigurationControls
        /// <summary>
        /// Stores the area grid, with 1 or 0 for the access-group checkbox, then loads the doors of
        /// the selected area and unlocks the door and access-group groups. If no area is selected,
        /// SelectedRows[0] throws after the save has run. The exception message is then shown, and
        /// the two groups keep their previous Enabled state.
        /// </summary>
        private void btnAreaSaveConfiguration_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 createAccessGroup = 0;
                if (chbCreateAccessGroup4Area.Checked == true)
                {
                    createAccessGroup = 1;
                }
                cswQuickConfiguration.saveAreaConfiguration(dgvArea, createAccessGroup);

                loadDoors(int.Parse(dgvArea.SelectedRows[0].Cells[0].Value.ToString()));
                gbDoorInformation.Enabled = true;
                groupAccessGroupDetails.Enabled = true;
                // Rows whose id cell is still null after the save get 0, so later int.Parse calls
                // on column 0 get a number.
                foreach (DataGridViewRow dgr in dgvArea.Rows)
                {
                    if (dgr.Cells[0].Value == null)
                    {
                        dgr.Cells[0].Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Removes the association of the door selected in dgvAssociatedDoor, read through the
        /// "doorid" column, with the selected area, then reloads. Any failure shows the "not
        /// selected" message.
        /// </summary>
        private void btnDoorSelectLeft_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 doorId = int.Parse(dgvAssociatedDoor.SelectedRows[0].Cells["doorid"].Value.ToString());
                Int32 areaid = int.Parse(dgvArea.SelectedRows[0].Cells[0].Value.ToString());
                cswQuickConfiguration.deleteFromAssociated(doorId, areaid);
                loadDoors(areaid);
            }
            catch
            {
                MessageBox.Show(" You have not selected any row.");
            }
        }
        /// <summary>
        /// Swaps the cell values of the selected row with those of the row above, using a detached
        /// row as a temporary buffer. Rows stay in place and only their values move, so the
        /// selection stays on the same index and now shows the upper door. On the first row,
        /// Rows[-1] throws while the second loop reads column 0, before any cell is written, so the
        /// grid is left unchanged and the message appears.
        /// </summary>
        private void btnAreaDoorUp_Click(object sender, EventArgs e)
        {
            if (dgvAssociatedDoor.SelectedRows.Count == 1)
            {
                try
                {
                    DataGridViewRow dgr = new DataGridViewRow();
                    dgr.CreateCells(dgvAssociatedDoor);
                    for (Int32 i = 0; i < dgvAssociatedDoor.ColumnCount; i++)
                    {
                        dgr.Cells[i].Value = dgvAssociatedDoor.SelectedRows[0].Cells[i].Value;
                    }
                    for (Int32 i = 0; i < dgvAssociatedDoor.ColumnCount; i++)
                    {
                        dgvAssociatedDoor.SelectedRows[0].Cells[i].Value =
                            dgvAssociatedDoor.Rows[dgvAssociatedDoor.SelectedRows[0].Index - 1].Cells[i].Value;
                    }
                    for (Int32 i = 0; i < dgvAssociatedDoor.ColumnCount; i++)
                    {
                        dgvAssociatedDoor.Rows[dgvAssociatedDoor.SelectedRows[0].Index - 1].Cells[i].Value = dgr.Cells[i].Value;
                    }
                }
                catch
                {
                    MessageBox.Show("You have selected first Door.");
                }

            }
        }
        /// <summary>
        /// This is the mirror of the up handler, swapping with the row at Index + 1. On the last
        /// row that index is out of range and throws on the first read, so nothing is changed.
        /// </summary>
        private void btnAreaDoorDown_Click(object sender, EventArgs e)
        {
            if (dgvAssociatedDoor.SelectedRows.Count == 1)
            {
                try
                {
                    DataGridViewRow dgr = new DataGridViewRow();
                    dgr.CreateCells(dgvAssociatedDoor);
                    for (Int32 i = 0; i < dgvAssociatedDoor.ColumnCount; i++)
                    {
                        dgr.Cells[i].Value = dgvAssociatedDoor.SelectedRows[0].Cells[i].Value;
                    }
                    for (Int32 i = 0; i < dgvAssociatedDoor.ColumnCount; i++)
                    {
                        dgvAssociatedDoor.SelectedRows[0].Cells[i].Value =
                            dgvAssociatedDoor.Rows[dgvAssociatedDoor.SelectedRows[0].Index + 1].Cells[i].Value;
                    }
                    for (Int32 i = 0; i < dgvAssociatedDoor.ColumnCount; i++)
                    {
                        dgvAssociatedDoor.Rows[dgvAssociatedDoor.SelectedRows[0].Index + 1].Cells[i].Value = dgr.Cells[i].Value;
                    }
                }
                catch
                {
                    MessageBox.Show("You have selected Last Door.");
                }

            }
        }

        private void btnAreaDoorRefresh_Click(object sender, EventArgs e)
        {
            // With no area selected there is nothing to reload.
            if (dgvArea.SelectedRows.Count > 0)
                loadDoors(int.Parse(dgvArea.SelectedRows[0].Cells[0].Value.ToString()));
        }

        /// <summary>
        /// Stores the door order for the selected area and counts the save in IsDoorSaved, which
        /// the tab 3 switch checks to enable Next. A failure shows the message and returns before
        /// the reload, the Next change and the refresh.
        /// </summary>
        private void btnAreaDoorSave_Click(object sender, EventArgs e)
        {
            try
            {
                cswQuickConfiguration.saveDoor(dgvAssociatedDoor, int.Parse(dgvArea.SelectedRows[0].Cells[0].Value.ToString()));

                IsDoorSaved++;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // This runs only when the save succeeded, so an area is selected.
            loadDoors(int.Parse(dgvArea.SelectedRows[0].Cells[0].Value.ToString()));
            btnNext.Enabled = true;
            // ExistingSchedules is refreshed here and then checked by btnScheduleDelete_Click and
            // btnHSNew_Click.
            ExistingSchedules = cswQuickConfiguration.ExistingSchedules();
        }
        #endregion
        #region controls
        /// <summary>
        /// Reloads the door grids only when exactly one area row is selected and its id is not
        /// null. A row with no id yet, such as a newly added row, is skipped.
        /// </summary>
        private void dgvArea_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvArea.SelectedRows.Count == 1)
            {
                if (dgvArea.SelectedRows[0].Cells[0].Value != null)
                {
                    loadDoors(int.Parse(dgvArea.SelectedRows[0].Cells[0].Value.ToString()));
                }
            }
        }
        private void dgvControllerreaderInterface_SelectionChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region Schedule
        #region Global
        /// <summary>
        /// Fills dgvAreaSchedule with the accessgroupdetail rows of the access group selected in
        /// dgvAccessGroupList. The id is parsed with int.Parse before it is joined into the query
        /// text. With no selection, or an id that does not parse, the exception message is shown
        /// and the grid is left as it was.
        /// </summary>
        public void ShowAreaSchedule()
        {
            try
            {
                cswQuickConfiguration.FillDataQ(dgvAreaSchedule, "SELECT * FROM accessgroupdetail where AccessgroupID=" + int.Parse(dgvAccessGroupList.SelectedRows[0].Cells["accessgroupid"].Value.ToString()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Controls
        #region Holiday
        /// <summary>
        /// Show opens the holiday group form without blocking, so this handler returns at once and
        /// both forms stay usable.
        /// </summary>
        private void btnHoliday_Click(object sender, EventArgs e)
        {
            frmHolidayGroup frmh = new frmHolidayGroup();
            frmh.Show();
        }
        #endregion
        #region WorkingSchedule
        private void button2_Click(object sender, EventArgs e)
        {

            frmSchedule frms = new frmSchedule();
            frms.Show();
        }

        #endregion
        #region AccessGroup
        /// <summary>
        /// Adds an editable row to dgvAreaSchedule and enables Save so the new row can be stored.
        /// </summary>
        private void btnASNew_Click(object sender, EventArgs e)
        {
            dgvAreaSchedule.Rows.Add();
            // Rows.Add appends at the end, so the last row is the new one made editable.
            dgvAreaSchedule.Rows[dgvAreaSchedule.Rows.Count - 1].ReadOnly = false;
            dgvAreaSchedule.Enabled = true;
            btnASSave.Enabled = true;
        }
        /// <summary>
        /// Returns false on the first problem it finds. A row counts as a problem if one of its
        /// first three cells is null, or if another row holds the same access group, area and
        /// schedule text. Example: if rows 0 and 2 both hold the same three values, the check of
        /// row 0 finds row 2, selects it and returns false.
        /// </summary>
        private Boolean validAccessGroupDetail()
        {
            String accessGroup = "";
            String area = "";
            String schedule = "";
            foreach (DataGridViewRow dgr in dgvAreaSchedule.Rows)
            {
                #region checkForInputs
                try
                {
                    accessGroup = dgr.Cells[0].Value.ToString();
                    area = dgr.Cells[1].Value.ToString();
                    schedule = dgr.Cells[2].Value.ToString();
                }
                catch
                {
                    // When reading a row fails, the message shows and the check fails.
                    MessageBox.Show("Please Enter proper values for AccessGroup, Area,Schedule.");
                    return false;
                }

                #endregion
                foreach (DataGridViewRow dgRow in dgvAreaSchedule.Rows)
                {
                    // Null cells read as empty text here; their own row fails the check above.
                    if ((dgRow.Index != dgr.Index) && (Convert.ToString(dgRow.Cells[0].Value) == accessGroup) && (Convert.ToString(dgRow.Cells[1].Value) == area) && (schedule == Convert.ToString(dgRow.Cells[2].Value)))
                    {
                        MessageBox.Show(" Can not repeat combination of AccessGroup,Area,Schedule.");
                        // The duplicate found by the inner loop is selected, not the row being
                        // checked.
                        dgRow.Selected = true;
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// DialogResult.ToString() gives "Yes" or "No", and the lower-cased text is compared. After
        /// Yes, the grid is validated and stored, the default views are reloaded and the editing
        /// grids cleared. The default group is shown and Add More disabled after Yes, whether or
        /// not validation passed.
        /// </summary>
        private void btnASSave_Click(object sender, EventArgs e)
        {
            String answer = MessageBox.Show("Are you sure you want to save these Area Schedule combinations. \nOnce saved, you can not Edit combinations from QuickConfiguration.", "AreSchedule Configurations", MessageBoxButtons.YesNo).ToString();
            if (answer.ToLower() == "yes")
            {
                if (validAccessGroupDetail())
                {
                    try
                    {
                        cswQuickConfiguration.updateAccessGroupdetail(dgvAreaSchedule);
                    }
                    catch
                    {
                        // Any exception from the update is reported as invalid input, and the
                        // grids are not reloaded or cleared.
                        MessageBox.Show(" Please enter valid Area,Access Group,Schedule.");
                        return;
                    }
                    // Both default grids are reloaded once the update is through, and both editing
                    // grids are cleared.
                    cswQuickConfiguration.FillDataQ(dgvDefalultAreaSchedule, "SELECT DISTINCT ag.name AS AccessGroupName ,a.name AS AreaName,s.name AS ScheduleName FROM accessgroupdetail AS ad JOIN accessgroup AS ag ON ag.accessgroupid=ad.accessgroupid JOIN area AS a ON a.areaid=ad.areaid JOIN schedule AS s ON s.scheduleid=ad.scheduleid");
                    cswQuickConfiguration.FillDataQ(dgvDefaultAccessGroups, "SELECT accessgroupid,name FROm AccessGroup");
                    dgvAccessGroupList.Rows.Clear();
                    dgvAreaSchedule.Rows.Clear();
                }
                groupDefaultAGConfigurations.Visible = true;
                btnAddMore.Enabled = false;
            }
            else
            {
                // After No, focus goes to the New button and nothing is saved.
                btnASNew.Focus();
            }
        }

        private void btnASRefresh_Click(object sender, EventArgs e)
        {
            ShowAreaSchedule();
        }
        /// <summary>
        /// Stores the new access groups when every name cell is non-null, then unlocks the area
        /// schedule group and Finish. An empty-string name passes this check. Any exception in this
        /// part is swallowed with no message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            #region AddingAccessGroups
            try
            {
                foreach (DataGridViewRow dgr in dgvAccessGroupList.Rows)
                {
                    if (dgr.Cells[1].Value == null)
                    {
                        MessageBox.Show("Please enter valid Name for Accessgroup.");
                        dgvAccessGroupList.CurrentCell = dgr.Cells[1];
                        dgvAccessGroupList.BeginEdit(true);
                        return;
                    }
                }
                cswQuickConfiguration.saveAccessGroupConfiguration(dgvAccessGroupList);
                groupAreaSchedule.Enabled = true;
                btnFinish.Enabled = true;
            }
            catch
            {
            }
            #endregion
            #region dgvAreaSchedule_Column
            // With two columns, addComboxColumns runs with a query for the names of access groups
            // that have no accessgroupdetail row with scheduleid 1. With three columns, column 0
            // is removed first and the same call runs again with the same arguments. Any other
            // column count leaves the columns untouched.
            if (dgvAreaSchedule.ColumnCount == 2)
            {
                cswQuickConfiguration.addComboxColumns(@"SELECT ag.name " +
                "FROM accessGroup AS ag  " +
                  "WHERE accessgroupid not in (SELECT accessgroupid FROM accessgroupdetail WHERE scheduleid =1) ", "AccessGroup", 0, "name", dgvAreaSchedule);
            }
            else if (dgvAreaSchedule.ColumnCount == 3)
            {
                dgvAreaSchedule.Columns.RemoveAt(0);
                cswQuickConfiguration.addComboxColumns(@"SELECT ag.name" +
                " FROM accessGroup AS ag  " +
              "WHERE accessgroupid not in (SELECT accessgroupid FROM accessgroupdetail WHERE scheduleid =1) ", "AccessGroup", 0, "name", dgvAreaSchedule);
            }
            #endregion
        }

        /// <summary>
        /// The row removed is the row of the first selected cell, and only when exactly one row is
        /// selected. Save is enabled either way.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvAreaSchedule.SelectedRows.Count == 1)
            {
                dgvAreaSchedule.Rows.RemoveAt(dgvAreaSchedule.SelectedCells[0].RowIndex);
            }
            btnASSave.Enabled = true;
        }
        #endregion
        #region Holiday
        #region HolidayGroup
        /// <summary>
        /// Creates a holiday group using the id from SearchMaxPlusOne, reloads the group list, and
        /// then loads the details of whichever group is selected after the reload.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Int32 maxhgid = cswQuickConfiguration.SearchMaxPlusOne("holidaygroup", "holidaygroupid");
            cswQuickConfiguration.AddHolidayGroup(maxhgid);
            cswQuickConfiguration.FillData(dgvHolidayList, "holidaygroup");
            // Mono raises no RowsAdded for bound rows, so the holiday groups are enabled here.
            dgvHolidayList_RowsAdded(dgvHolidayList, null);
            cswQuickConfiguration.FillDataQ(dgvHolidayDetail, "select * from holidaydetail where holidaygroupid=" + int.Parse(dgvHolidayList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString()));
        }
        /// <summary>
        /// Deletes the selected holiday group's schedules, then its details, then the group row
        /// itself, and reloads the list. Convert.ToInt32 turns a null id cell into 0. If no group
        /// is selected after the reload, the detail query throws, the empty catch swallows it and
        /// dgvHolidayDetail keeps its earlier rows.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Int32 holidaygroupID = Convert.ToInt32(dgvHolidayList.SelectedRows[0].Cells[0].Value);
            cswQuickConfiguration.deleteHolidaySchedule(holidaygroupID);
            cswQuickConfiguration.deleteHolidayDetail(holidaygroupID);
            cswQuickConfiguration.deleteHolidayGroup(holidaygroupID);
            cswQuickConfiguration.FillData(dgvHolidayList, "holidaygroup");
            // Mono raises no RowsAdded for bound rows, so the holiday groups are enabled here.
            dgvHolidayList_RowsAdded(dgvHolidayList, null);
            try
            {
                cswQuickConfiguration.FillDataQ(dgvHolidayDetail, "select * from holidaydetail where holidaygroupid=" + int.Parse(dgvHolidayList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString()));
            }
            catch
            {
            }
        }
        #endregion
        #region HolidayDetail

        /// <summary>
        /// Fills the shared holidaydetail object with the selected group's id from column 0 and the
        /// picker's date text. The add and delete handlers then pass that object on. HDate takes
        /// DateTimePicker.Text, the formatted display string, not a DateTime value.
        /// </summary>
        public Boolean validHolidayDetail()
        {
            try
            {
                // With no holiday group selected, the parse throws and the outer catch returns
                // false, so callers do not go on with whatever holidaydetail already holds.
                holidaydetail.HolidayGroupId = int.Parse(dgvHolidayList.SelectedRows[0].Cells[0].Value.ToString());
                try
                {
                    holidaydetail.HDate = dtpHolidayGroup.Text;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("Add HolidayGroups First.");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies holidaydetail.HDate back into the picker, the reverse of the assignment in
        /// validHolidayDetail.
        /// </summary>
        public void loadHolidayDetail()
        {
            dtpHolidayGroup.Text = holidaydetail.HDate;
        }
        /// <summary>
        /// Adds the date in the picker to the selected group and reloads the detail grid. Any
        /// exception, whatever its cause, is reported as a date already in the list.
        /// </summary>
        private void btnAddDate_Click(object sender, EventArgs e)
        {
            if (validHolidayDetail())
            {
                try
                {
                    cswQuickConfiguration.AddHolidayDetail(holidaydetail);
                    cswQuickConfiguration.FillDataQ(dgvHolidayDetail, "select * from holidaydetail where holidaygroupid=" + int.Parse(dgvHolidayList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString()));
                }
                catch
                {
                    MessageBox.Show(" This Date is already in Holiday List.");
                }
            }
        }

        /// <summary>
        /// Loads the details of the selected group and copies the group id into txtHSHolidayGroupId
        /// for the holiday schedule fields.
        /// </summary>
        private void dgvHolidayList_SelectionChanged_1(object sender, EventArgs e)
        {
            if (dgvHolidayList.SelectedRows.Count == 1)
            {
                try
                {
                    cswQuickConfiguration.FillDataQ(dgvHolidayDetail, "select * from holidaydetail where holidaygroupid=" + int.Parse(dgvHolidayList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString()));
                    txtHSHolidayGroupId.Text = dgvHolidayList.SelectedRows[0].Cells[0].Value.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Deletes the detail that matches the selected group and the date now in the picker.
        /// dgvHolidayDetail_SelectionChanged fills the picker from the chosen detail row.
        /// </summary>
        private void btnDeleteDate_Click(object sender, EventArgs e)
        {
            if (validHolidayDetail())
            {
                try
                {
                    cswQuickConfiguration.deleteHolidayDetail(holidaydetail);
                    cswQuickConfiguration.FillDataQ(dgvHolidayDetail, "select * from holidaydetail where holidaygroupid=" + int.Parse(dgvHolidayList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString()));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Puts the selected detail's date into the picker, trying column 0 first and falling back
        /// to column 1. Example: a null column 0 converts to DateTime.MinValue, which is below the
        /// picker's MinDate, so setting Value throws and column 1 is tried. A text column 0 that is
        /// not a date throws a FormatException and also falls back.
        /// </summary>
        private void dgvHolidayDetail_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvHolidayDetail.SelectedRows.Count == 1)
                {
                    dtpHolidayGroup.Value = Convert.ToDateTime(dgvHolidayDetail.SelectedRows[0].Cells[0].Value);
                }
            }
            catch
            {
                try
                {
                    if (dgvHolidayDetail.SelectedRows.Count == 1)
                    {
                        dtpHolidayGroup.Value = Convert.ToDateTime(dgvHolidayDetail.SelectedRows[0].Cells[1].Value);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
        #endregion
        #region WorkingSchedule
        #region Schedules
        /// <summary>
        /// Stores the selected schedule row. Convert.ToInt32 turns a null id into 0. The name must
        /// be non-null and contain no single quote. On a bad name, the cursor goes to the name cell
        /// of the last row, which may not be the selected row. Afterwards Cancel is disabled, which
        /// lets the tab 5 switch go ahead.
        /// </summary>
        private void btnScheduleAdd_Click(object sender, EventArgs e)
        {
            Int32 scheduleId = Convert.ToInt32(dgvScheduleList.SelectedRows[0].Cells[0].Value);
            String scheduleName;
            if ((dgvScheduleList.SelectedRows[0].Cells[1].Value != null) && (!dgvScheduleList.SelectedRows[0].Cells[1].Value.ToString().Contains("'")))
            {
                scheduleName = dgvScheduleList.SelectedRows[0].Cells[1].Value.ToString();
            }
            else
            {
                MessageBox.Show("Please enter valid name for Schedule.");
                dgvScheduleList.CurrentCell = dgvScheduleList.Rows[dgvScheduleList.Rows.Count - 1].Cells[1];
                dgvScheduleList.BeginEdit(true);
                return;
            }
            cswQuickConfiguration.AddScheduleId(scheduleId, scheduleName);
            fillSchedules();
            btnScheduleAdd.Enabled = false;
            btnScheduleNew.Enabled = true;
            btnScheduleCancel.Enabled = false;
        }
        /// <summary>
        /// Schedule 1 cannot be deleted while autoCreateAccessGroup returns 1. Schedules found by
        /// ExistingSchedules.Contains on the id's text are also refused. Otherwise the schedule is
        /// deleted and the list reloaded.
        /// </summary>
        private void btnScheduleDelete_Click(object sender, EventArgs e)
        {
            AutoConfigSchedule = cswQuickConfiguration.autoCreateAccessGroup();
            int SID = int.Parse(dgvScheduleList.SelectedRows[0].Cells[0].Value.ToString());
            if ((SID == 1) && (AutoConfigSchedule == 1))
            {
                MessageBox.Show("You cannot delete this Schedule.");
                return;
            }
            if (ExistingSchedules.Contains(SID.ToString()))
            {
                MessageBox.Show("To update or delete this schedule please use detail configuration.");
                return;
            }
            cswQuickConfiguration.deleteScheduleId(int.Parse(dgvScheduleList.SelectedRows[0].Cells[0].Value.ToString()));
            fillSchedules();
            btnScheduleAdd.Enabled = false;
            btnScheduleNew.Enabled = true;
        }
        /// <summary>
        /// For a selected row with a null id, both the text box and currentScheduleId fall back to
        /// 1. showHolidaySchedule and showWorkdaySchedule run only after currentScheduleId has been
        /// updated.
        /// </summary>
        private void dgvScheduleList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvScheduleList.SelectedRows.Count == 1)
                {
                    if (dgvScheduleList.SelectedRows[0].Cells[0].Value != null)
                    {
                        txtHSScheduleid.Text = dgvScheduleList.SelectedRows[0].Cells[0].Value.ToString();
                    }
                    else
                    {
                        txtHSScheduleid.Text = "1";
                    }
                    if (dgvScheduleList.SelectedRows[0].Cells[0].Value != null)
                    {
                        currentScheduleId = int.Parse(dgvScheduleList.SelectedRows[0].Cells[0].Value.ToString());
                    }
                    else
                    {
                        currentScheduleId = 1;
                    }
                    showHolidaySchedule();
                    showWorkdaySchedule();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region HolidaySchedule

        /// <summary>
        /// Applies the same two guards as the schedule delete. If they pass, it opens the holiday
        /// schedule fields for a new entry: times and id are cleared, and the holiday group id is
        /// taken from the selected holiday group.
        /// </summary>
        private void btnHSNew_Click(object sender, EventArgs e)
        {
            AutoConfigSchedule = cswQuickConfiguration.autoCreateAccessGroup();
            int SID = int.Parse(dgvScheduleList.SelectedRows[0].Cells[0].Value.ToString());
            if ((SID == 1) && (AutoConfigSchedule == 1))
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            if (ExistingSchedules.Contains(SID.ToString()))
            {
                MessageBox.Show("To update this schedule please use detail configuration.");
                return;
            }
            txtHSId.Enabled = true;
            btnHSSave.Enabled = true;
            btnHSNew.Enabled = false;
            resetHolidaySchedule();
            txtHSHolidayGroupId.Text = dgvHolidayList.SelectedRows[0].Cells[0].Value.ToString();
        }
        /// <summary>
        /// Sets both times to midnight and clears the id, so a new holiday schedule starts blank.
        /// </summary>
        public void resetHolidaySchedule()
        {
            dtpHSFromTime.Text = "00:00";
            txtHSId.Text = "";
            dtpHSToTime.Text = "00:00";
        }
        /// <summary>
        /// convertInt2Time turns the integer from and to times into the picker text.
        /// </summary>
        private void loadHolidaySchedule(HolidaySchedule hsSchedule)
        {
            dtpHSFromTime.Text = cswQuickConfiguration.convertInt2Time(hsSchedule.FromTime);
            txtHSId.Text = hsSchedule.HolidayScheduleId.ToString();
            dtpHSToTime.Text = cswQuickConfiguration.convertInt2Time(hsSchedule.ToTime);
            txtHSScheduleid.Text = hsSchedule.ScheduleId.ToString();
            txtHSHolidayGroupId.Text = hsSchedule.HolidayGroupId.ToString();
        }

        #endregion
        #region WorkdaySchedule

        /// <summary>
        /// Sets the first ten cells of row 0 to 0. The matrix must have a row 0 and at least ten
        /// columns, or the indexer throws.
        /// </summary>
        public void resetWorkdaySchedule()
        {
            for (int i = 0; i < 10; i++)
            {
                dgvWorkScheduleMatrix.Rows[0].Cells[i].Value = 0;
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// The answer is compared with "Yes" exactly. addAccessGroup2DemoEmployee runs before the
        /// form closes, and No leaves the form open.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            String answer = MessageBox.Show("Configuration Done Successfully. Exit Quick Configuration?", "", MessageBoxButtons.YesNo).ToString();
            if (answer == "Yes")
            {
                cswQuickConfiguration.addAccessGroup2DemoEmployee();
                this.Close();
            }
        }

        /// <summary>
        /// Sets Next, Finish and tab-specific data by the newly selected tab index. Tab 2 rebuilds
        /// the door and reader list. Tab 5 depends on the schedule Cancel state and the
        /// access-group checkbox. Tab 4 reloads schedules, tab 1 needs NoOfDoors and tab 3 needs
        /// IsDoorSaved. Tab 0 matches no branch, so Next keeps its state.
        /// </summary>
        private void tabQuickConf_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabQuickConf.SelectedIndex == 2)
            {
                DoorReaderCombination.Clear();
                // Rows whose column 3 reads "HID-ER40" are left out, and each other row adds its
                // columns 1, 3 and 4. A null cell in these columns throws in ToString.
                foreach (DataGridViewRow dgr in dgvDoorDetails.Rows)
                {
                    if (dgr.Cells[3].Value.ToString() != "HID-ER40")
                    {
                        DoorReaderCombination.Add(new DoorRaederCombinations(dgr.Cells[1].Value.ToString(), dgr.Cells[3].Value.ToString(), dgr.Cells[4].Value.ToString()));
                    }
                }
                // Setting DataSource to null first makes the grid bind again to the same list
                // object, so the changes made by the rebuild are shown.
                dgvDoorReaderCombination.DataSource = null;
                dgvDoorReaderCombination.DataSource = DoorReaderCombination;
                if ((NoOfE400 != 0) || (NoOfER40 != 0) || (NoOfV1000 != 0) || (NoOfV2000 != 0))
                {
                    btnNext.Enabled = true;
                }
                else
                {
                    btnNext.Enabled = false;
                }
            }
            // While Cancel is enabled, the user is warned and sent to "tbpschedule". The rest of
            // this block still runs after SelectTab returns.
            if (tabQuickConf.SelectedIndex == 5)
            {
                if (btnScheduleCancel.Enabled)
                {
                    MessageBox.Show("Please add/cancel the schedule before you proceed to Access Group configuration.");
                    tabQuickConf.SelectTab("tbpschedule");
                }
                btnNext.Enabled = false;
                btnFinish.Enabled = true;
                if (chbCreateAccessGroup4Area.Checked == true)
                {
                    groupDefaultAGConfigurations.Visible = true;
                    // The default access group panel is moved to the top left when shown, and to
                    // the side when hidden.
                    groupDefaultAGConfigurations.Location = new System.Drawing.Point(9, 19);
                    cswQuickConfiguration.FillDataQ(dgvDefalultAreaSchedule, "SELECT DISTINCT ag.name AS AccessGroupName ,a.name AS AreaName,s.name AS ScheduleName FROM accessgroupdetail AS ad JOIN accessgroup AS ag ON ag.accessgroupid=ad.accessgroupid JOIN area AS a ON a.areaid=ad.areaid JOIN schedule AS s ON s.scheduleid=ad.scheduleid");
                    cswQuickConfiguration.FillDataQ(dgvDefaultAccessGroups, "SELECT accessgroupid,name FROm AccessGroup");
                }
                else
                {
                    groupDefaultAGConfigurations.Location = new System.Drawing.Point(400, 13);
                    groupDefaultAGConfigurations.Visible = false;
                }
            }
            // The schedule list is reloaded only while btnScheduleCancel is disabled. Next is
            // always enabled for this tab, and the method returns before the tab 1 and tab 3
            // checks.
            if (tabQuickConf.SelectedIndex == 4)
            {
                if (!btnScheduleCancel.Enabled)
                {
                    fillSchedules();
                }
                btnNext.Enabled = true;
                return;
            }
            if (tabQuickConf.SelectedIndex == 1)
            {
                if (NoOfDoors > 0)
                {
                    btnNext.Enabled = true;
                }
                else
                {
                    btnNext.Enabled = false;
                }
                return;
            }
            // IsDoorSaved is raised only by btnAreaDoorSave_Click, so Next stays off on tab 3
            // until an area's doors have been saved.
            if (tabQuickConf.SelectedIndex == 3)
            {
                if (IsDoorSaved > 0)
                {
                    btnNext.Enabled = true;
                }
                else
                {
                    btnNext.Enabled = false;
                }
            }
        }

        /// <summary>
        /// For "CICO", the antipassback type is enabled and set to value 2. Setting SelectedValue
        /// can run cmbAntipassbackTypeID_SelectedIndexChanged, which may enable the timeout. The
        /// timeout is disabled after that change, so it ends disabled. Any other behaviour sets
        /// both antipassback combos to value 0 and disables them.
        /// </summary>
        private void cmbBehaviourTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBehaviourTypeID.Text == "CICO")
            {
                cmbAntipassbackTypeID.Enabled = true;
                cmbAntipassbackTypeID.SelectedValue = 2;
                txtAntipassbackTimeout.Enabled = false;
            }
            else
            {
                cmbAntipassbackActionTypeID.SelectedValue = 0;
                cmbAntipassbackTypeID.SelectedValue = 0;
                cmbAntipassbackTypeID.Enabled = false;
                cmbAntipassbackActionTypeID.Enabled = false;
            }
        }

        /// <summary>
        /// "Timed" enables both the action combo and the timeout, and "Real" enables only the
        /// action combo. Any other text disables both.
        /// </summary>
        private void cmbAntipassbackTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAntipassbackTypeID.Text == "Timed")
            {
                cmbAntipassbackActionTypeID.Enabled = true;
                txtAntipassbackTimeout.Enabled = true;
            }
            else if (cmbAntipassbackTypeID.Text == "Real")
            {
                cmbAntipassbackActionTypeID.Enabled = true;
                txtAntipassbackTimeout.Enabled = false;
            }
            else
            {
                cmbAntipassbackActionTypeID.Enabled = false;
                txtAntipassbackTimeout.Enabled = false;
            }
        }

        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            setDefaultAreaValues();
        }

        /// <summary>
        /// Rebuilds dgvAccessGroupList with as many rows as txtAccessGroups gives, each with a
        /// consecutive id in column 0. When the checkbox is checked, ids start one past the last
        /// row of dgvDefaultAccessGroups; otherwise they start at SearchMaxPlusOne on
        /// accessgroup.accessgroupid. Example: a last default id of 4 and a count of 3 give ids 5,
        /// 6 and 7. Text that does not parse as a number, or an empty default grid, throws into the
        /// silent catch and leaves the list cleared.
        /// </summary>
        private void btnAccessGroup_Click(object sender, EventArgs e)
        {
            try
            {
                dgvAccessGroupList.Rows.Clear();
                int noOfAccessGroups = int.Parse(txtAccessGroups.Text);
                int startingNumber = 0;
                if (chbCreateAccessGroup4Area.Checked == true)
                {
                    startingNumber = ((Convert.ToInt32(dgvDefaultAccessGroups.Rows[dgvDefaultAccessGroups.Rows.Count - 1].Cells[0].Value)) + 1);
                }
                else
                {
                    startingNumber = cswQuickConfiguration.SearchMaxPlusOne("accessgroup", "accessgroupid");
                }

                for (int index = 0; index < noOfAccessGroups; index++)
                {
                    dgvAccessGroupList.Rows.Add();
                    dgvAccessGroupList.Rows[dgvAccessGroupList.Rows.Count - 1].Cells[0].Value = startingNumber;
                    startingNumber = startingNumber + 1;
                }
            }
            catch
            {
            }
        }
    }
}
