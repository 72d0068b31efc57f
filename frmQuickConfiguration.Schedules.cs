/*
 * Drives the schedule pages of the quick configuration form: a schedule list, holiday schedules
 * (time spans per schedule and holiday group), a weekly workday matrix and a holiday import into a
 * holiday group. Handlers read ids from the selected grid rows, check them and hand them to
 * cswQuickConfiguration, which loads, stores and fills grids. After a change, the views are
 * rebuilt with initializeComponents, fillSchedules, showHolidaySchedule or FillScheduleMatrix.
 * State shared across handlers includes hsSchedule, which validHolidayschedule fills before a save
 * or delete; AutoConfigSchedule and ExistingSchedules, which gate edits; and currentScheduleId,
 * which picks the matrix. Button Enabled flags also serve as mode flags, and a DateTimePicker is
 * laid over the matrix's time cells.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
namespace Soltator.CentralStation
{
    public partial class frmQuickConfiguration : System.Windows.Forms.Form
    {
        #region HolidaySchedule
        private void dgvHolidayScheduleList_SelectionChanged(object sender, EventArgs e)
        {
            // Only a single selected row identifies one record; with none or several, the editor
            // is cleared instead of loaded.
            if (dgvHolidayScheduleList.SelectedRows.Count == 1)
            {
                try
                {
                    // The record is keyed by three ids read as text from the named cells of the
                    // row. A null cell or non-numeric text throws, and the message is shown
                    // instead of loading.
                    loadHolidaySchedule(cswQuickConfiguration.getHolidaySchedule(Int32.Parse( dgvHolidayScheduleList.SelectedRows[0].Cells["holidayscheduleid"].Value.ToString()), Int32.Parse(dgvHolidayScheduleList.SelectedRows[0].Cells["scheduleid"].Value.ToString()), Int32.Parse(dgvHolidayScheduleList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString())));
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }
            else
                resetHolidaySchedule();
        }

        /// <summary>
        /// Copies the editor controls into the shared hsSchedule field and returns false at the
        /// first bad input, after focusing that control. Save and delete both call it first,
        /// because they work only on hsSchedule. The times are written before the ids are checked,
        /// so on a false result hsSchedule can be partly updated.
        /// </summary>
        public bool validHolidayschedule()
        {
            if (dtpHSFromTime.Value == dtpHSToTime.Value)
            {
                hsSchedule.FromTime = cswQuickConfiguration.convertTime2Int(dtpHSFromTime.Value.ToString("HH:mm"));
                // Stored times are seconds since midnight, as the list query reads them back with
                // sec_to_time / dateadd(s, ...). Equal From and To times are taken as a span to
                // the end of the day. 82800 + 3540 = 86340 s is 23:59, so equal times store
                // ToTime 86340.
                hsSchedule.ToTime = 82800 + 3540;
            }
            else if (dtpHSToTime.Value < dtpHSFromTime.Value)
            {
                // Only a To earlier than From is rejected here. The equal case was handled above,
                // so any later To is accepted as it is.
                MessageBox.Show("FromTime should be less than ToTime.");
                dtpHSFromTime.Focus();
                return false;
            }
            else
            {
                hsSchedule.FromTime = cswQuickConfiguration.convertTime2Int(dtpHSFromTime.Value.ToString("HH:mm"));
                hsSchedule.ToTime = cswQuickConfiguration.convertTime2Int(dtpHSToTime.Value.ToString("HH:mm"));
            }
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text and on values outside the
                // Int32 range; each such case ends up in the catch.
                hsSchedule.HolidayScheduleId = Convert.ToInt32(txtHSId.Text);
            }
            catch
            {
                MessageBox.Show("Please enter Valid Holiday Schedule Id.");
                txtHSId.Focus();
                return false;
            }
            try
            {
                hsSchedule.ScheduleId = Convert.ToInt32(txtHSScheduleid.Text);
            }
            catch
            {
                MessageBox.Show("Please enter Valid  Schedule Id.");
                txtHSScheduleid.Focus();
                return false;
            }
            try
            {
                hsSchedule.HolidayGroupId = Int32.Parse(txtHSHolidayGroupId.Text);
            }
            catch
            {
                MessageBox.Show("Please enter Valid Holiday Group Id.");
                txtHSHolidayGroupId.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validation runs first, so hsSchedule holds the editor's values before the
        /// default-schedule guard and the store call read it.
        /// </summary>
        private void btnHSSave_Click(object sender, EventArgs e)
        {
            if (validHolidayschedule() == true)
            {
                try
                {
                    // Schedule 1 is locked only while AutoConfigSchedule is 1. Here the value is
                    // the one stored by the last handler that refreshed it, since this method does
                    // not refresh it.
                    if (hsSchedule.ScheduleId == 1 && AutoConfigSchedule == 1)
                    {
                        MessageBox.Show("Cannot update and delete default schedule.");
                        return;
                    }
                    // A disabled New button marks new-record mode, so the record is added rather
                    // than updated.
                    if (btnHSNew.Enabled == false) // == this btn of new
                    {
                        cswQuickConfiguration.AddHolidaySchedule(hsSchedule);
                    }
                    else
                        cswQuickConfiguration.saveHolidaySchedule(hsSchedule);
                    // The cached lists and the holiday schedule grid are reloaded so the grid
                    // shows the stored state.
                    this.initializeComponents();
                    this.showHolidaySchedule();
                }
                catch
                {
                    // Every exception from the store calls or the reload is reported with this one
                    // message, whatever its cause.
                    MessageBox.Show("Holiday Schedule Id " + txtHSId.Text + " is already assighned.");
                    txtHSId.Focus();
                    return;
                }
                // The button states are reset only after a successful save; the failure path
                // returns above and leaves them as they were.
                btnHSSave.Enabled = false;
                btnHSNew.Enabled = true;
                btnHSEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the cached holiday schedule and workday schedule lists. Handlers call it before
        /// refilling views so that later lookups see current data.
        /// </summary>
        public void initializeComponents()
        {
            holidayscheduleList = cswQuickConfiguration.getHolidayScedules(true);
            workdayscheduleList = cswQuickConfiguration.getWorkdaySchedules(true);
        }

        /// <summary>
        /// Refills dgvHolidayScheduleList with the spans of the selected schedule and the selected
        /// holiday group. If no holiday row is selected, or its first cell cannot be parsed, hgid
        /// stays 0. If the schedule cell is null, sid stays 1. With no schedule row selected,
        /// SelectedRows[0] throws and the outer catch shows the message.
        /// </summary>
        public void showHolidaySchedule()
        {
            int hgid = 0;
            
            try
            {
                int sid = 1;
                if (dgvScheduleList.SelectedRows[0].Cells["scheduleid"].Value != null)
                {
                    sid = Int32.Parse(dgvScheduleList.SelectedRows[0].Cells["scheduleid"].Value.ToString());
                }
                try
                {
                    hgid = Int32.Parse(dgvHolidayList.SelectedRows[0].Cells[0].Value.ToString());
                }
                catch { }

                // Dot is the separator put between database and table names (see btnImport_Click).
                // When it is ".", the query uses TIME_FORMAT(sec_to_time()); otherwise it uses
                // convert(..., dateadd(s, ...), 108). Both turn seconds into HH:mm, for example
                // 30600 into 08:30. Rows whose fromtime or totime is 0 are left out.
                if (cswQuickConfiguration.Dot == ".")
                    cswQuickConfiguration.FillDataQ(dgvHolidayScheduleList, "SELECT DISTINCT  scheduleid AS ScheduleId , holidaygroupid AS HolidayGroupId, holidayscheduleid AS HolidayScheduleId, TIME_FORMAT(sec_to_time(fromtime), '%H:%i') as FromTime, TIME_FORMAT(sec_to_time(totime), '%H:%i') as ToTime FROM holidayschedule WHERE scheduleid=" + sid + " AND holidaygroupid=" + hgid + " AND (fromtime <> 0 AND totime <> 0) ORDER BY fromtime ASC");
                else
                    cswQuickConfiguration.FillDataQ(dgvHolidayScheduleList, "SELECT DISTINCT  scheduleid AS ScheduleId , holidaygroupid AS HolidayGroupId, holidayscheduleid AS HolidayScheduleId, convert(varchar(5),dateadd(s,fromtime,0),108) as FromTime, convert(varchar(5),dateadd(s,totime,0),108) as ToTime FROM holidayschedule WHERE scheduleid=" + sid + " AND holidaygroupid=" + hgid + " AND (fromtime <> 0 AND totime <> 0) ORDER BY fromtime ASC"); 
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Loads the matrix of currentScheduleId and puts it in read-only mode; Edit or New must be
        /// pressed before cells can be changed.
        /// </summary>
        public void showWorkdaySchedule()
        {
            try
            {
                cswQuickConfiguration.FillScheduleMatrix(currentScheduleId, dgvWorkScheduleMatrix);
    
                dgvWorkScheduleMatrix.Enabled = false;
                btnWSDelete.Enabled = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Runs when the schedule group gains focus. Nothing is reloaded while
        /// focusMovedWithin(groupSchedule) is true.
        /// </summary>
        private void groupBox10_Enter(object sender, EventArgs e)
        {
            if (focusMovedWithin(groupSchedule)) return;
            this.initializeComponents();
            // An enabled Cancel button means btnScheduleNew added an unsaved row. fillSchedules
            // clears all rows, so the refill is skipped in that case to keep that row.
            if (btnScheduleCancel.Enabled == false)
                this.fillSchedules();
            this.dtpHolidayGroup.CustomFormat = "yyyy-MM-dd";
            this.dtpHolidayGroup.Format = DateTimePickerFormat.Custom;
        }

        /// <summary>
        /// The checks at the top are repeated in the delete and workday handlers.
        /// AutoConfigSchedule is refreshed, and the id is read from the first cell of the selected
        /// schedule row. Schedule 1 is refused while AutoConfigSchedule is 1, and so are ids listed
        /// in ExistingSchedules, which are compared as strings.
        /// </summary>
        private void btnHSEdit_Click(object sender, EventArgs e)
        {

            AutoConfigSchedule = cswQuickConfiguration.autoCreateAccessGroup();
            int id = Int32.Parse(dgvScheduleList.SelectedRows[0].Cells[0].Value.ToString());
            if (id == 1 && AutoConfigSchedule == 1)
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            if (ExistingSchedules.Contains((id).ToString()))
            {
                MessageBox.Show("To update this schedule please use detail configuration.");
                return;
            }
            
            // New mode is active, so Cancel has to restore the buttons before editing is allowed.
            if (btnHSNew.Enabled == false) 
            {
                MessageBox.Show(" Clich on Cancel then click Edit.");
                return;
            }

            btnHSSave.Enabled = true;
            btnHSEdit.Enabled = false;

            this.initializeComponents();

            try
            {
                // Reloads the selected record into the editor for editing. Any failure is
                // swallowed, so the editor keeps whatever it showed before.
                loadHolidaySchedule(cswQuickConfiguration.getHolidaySchedule(Int32.Parse(dgvHolidayScheduleList.SelectedRows[0].Cells["holidayscheduleid"].Value.ToString()), Int32.Parse(dgvHolidayScheduleList.SelectedRows[0].Cells["scheduleid"].Value.ToString()), Int32.Parse(dgvHolidayScheduleList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString())));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Passes the same checks as Edit, then uses validHolidayschedule to fill hsSchedule from
        /// the editor fields. The record deleted is therefore the one the editor currently shows,
        /// not necessarily the selected grid row.
        /// </summary>
        private void btnHSDelete_Click(object sender, EventArgs e)
        {
            AutoConfigSchedule = cswQuickConfiguration.autoCreateAccessGroup();
            int id = Int32.Parse(dgvScheduleList.SelectedRows[0].Cells[0].Value.ToString());
            if (id == 1 && AutoConfigSchedule == 1)
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            if (ExistingSchedules.Contains((id).ToString()))
            {
                MessageBox.Show("To update this schedule please use detail configuration.");
                return;
            }
            
            if (this.validHolidayschedule() == true)
            {
                try
                {
                    cswQuickConfiguration.deleteHolidaySchedule(hsSchedule);

                    // After the delete, the lists, the schedule grid and the holiday schedule grid
                    // are all rebuilt.
                    this.initializeComponents();
                    this.fillSchedules();
                    this.showHolidaySchedule();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
        }
        #endregion

        #region workdaySchedule
        /// <summary>
        /// Appends a blank row and unlocks the matrix. The row is only kept in the grid until Save
        /// passes it to updateWorkdaySchedule.
        /// </summary>
        private void btnWSNew_Click(object sender, EventArgs e)
        {
            AutoConfigSchedule = cswQuickConfiguration.autoCreateAccessGroup();
            int id = Int32.Parse(dgvScheduleList.SelectedRows[0].Cells[0].Value.ToString());
            if (id == 1 && AutoConfigSchedule == 1)
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            if (ExistingSchedules.Contains((id).ToString()))
            {
                MessageBox.Show("To update this schedule please use detail configuration.");
                return;
            }

            dgvWorkScheduleMatrix.Rows.Add();
            dgvWorkScheduleMatrix.Enabled = true;
            btnWSDelete.Enabled = true;
            btnWSNew.Enabled = true;
            btnWSSave.Enabled = true;
            lblEditMessage.Visible = true;
        }

        /// <summary>
        /// Unlocks the existing matrix for editing after the same checks. When the method returns,
        /// Delete and Save are enabled and Edit is disabled.
        /// </summary>
        private void btnWSEdit_Click(object sender, EventArgs e)
        {

            AutoConfigSchedule = cswQuickConfiguration.autoCreateAccessGroup();
            int id = Int32.Parse(dgvScheduleList.SelectedRows[0].Cells[0].Value.ToString());
            if (id == 1 && AutoConfigSchedule == 1)
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            if (ExistingSchedules.Contains((id).ToString()))
            {
                MessageBox.Show("To update this schedule please use detail configuration.");
                return;
            }

            btnWSDelete.Enabled = false;
            btnWSEdit.Enabled = false;
            btnWSSave.Enabled = true;
            dgvWorkScheduleMatrix.Enabled = true;

            btnWSDelete.Enabled = true;
            lblEditMessage.Visible = true;
        }

        /// <summary>
        /// Checks every row of the matrix. Columns 2 to 8 are the seven day columns, and a tick
        /// counts when its text is "true" in any letter case or "1". No day column may be ticked in
        /// more than 6 rows.
        /// </summary>
        public bool validWorkdayScheduleMatrrix()
        {
            int i;
            int tickCount;
            for (i = 2; i < 9; i++)
            {
                tickCount = 0;
                foreach (DataGridViewRow r in dgvWorkScheduleMatrix.Rows)
                {
                    if (r.Cells[i].Value != null && (r.Cells[i].Value.ToString().ToLower() == "true" || r.Cells[i].Value.ToString() == "1"))
                    {
                        tickCount++;
                    }
                    // The count is tested row by row, so the error comes at the 7th tick. For
                    // example, if seven rows tick column 3, the message names that column and
                    // selects the cell in the seventh row.
                    if (tickCount > 6)
                    {
                        MessageBox.Show("U can not add " + r.Cells[i].OwningColumn.Name + " more than 6 times.");
                        dgvWorkScheduleMatrix.CurrentCell = r.Cells[i];
                        return false;
                    }
                    try
                    {
                        // Each row's From (cell 0) and To (cell 1) are compared once for every day
                        // column; repeating the test does not change the result. Equal times pass.
                        // An empty time cell, such as one in a row added by New, makes ToString
                        // throw, and that ends in the parse-error branch.
                        if (DateTime.Parse(r.Cells[0].Value.ToString()) > DateTime.Parse(r.Cells[1].Value.ToString()))
                        {
                            MessageBox.Show("FromTime should be less than ToTime.");
                            dgvWorkScheduleMatrix.CurrentCell = r.Cells[1];
                            return false;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error while parsing date.");
                        dgvWorkScheduleMatrix.CurrentCell = r.Cells[i];
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Validation comes before the default-schedule guard, so an invalid matrix is reported
        /// even for schedule 1.
        /// </summary>
        private void btnWSSave_Click(object sender, EventArgs e)
        {
            AutoConfigSchedule = cswQuickConfiguration.autoCreateAccessGroup();
            if (this.validWorkdayScheduleMatrrix() == false)
            {
                return;
            }
            if (currentScheduleId == 1 && AutoConfigSchedule == 1)
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            // The whole grid is stored for currentScheduleId and then read back, so what is shown
            // afterwards is the stored state and not the edited grid.
            cswQuickConfiguration.updateWorkdaySchedule(dgvWorkScheduleMatrix, currentScheduleId);
            cswQuickConfiguration.FillScheduleMatrix(currentScheduleId, dgvWorkScheduleMatrix);
            dgvWorkScheduleMatrix.Enabled = false;

            btnWSDelete.Enabled = false;
            btnWSEdit.Enabled = true;
            btnWSNew.Enabled = true;
            btnWSSave.Enabled = false;
            lblEditMessage.Visible = false;

            // The overlaid time picker is hidden so that it does not stay above the locked grid.
            Picker.Visible = false;
        }

        /// <summary>
        /// Unlike the other handlers, this one uses currentScheduleId and the AutoConfigSchedule
        /// stored earlier, without refreshing it.
        /// </summary>
        private void btnWSDelete_Click(object sender, EventArgs e)
        {
            if (currentScheduleId == 1 && AutoConfigSchedule == 1)
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            if (ExistingSchedules.Contains((currentScheduleId).ToString()))
            {
                MessageBox.Show("To update this schedule please use detail configuration.");
                return;
            }
            // A row is removed only when exactly one cell is selected. The removal stays in the
            // grid alone until Save stores the matrix.
            if (dgvWorkScheduleMatrix.SelectedCells.Count == 1)
            {
                dgvWorkScheduleMatrix.Rows.RemoveAt(dgvWorkScheduleMatrix.SelectedCells[0].RowIndex);
            }
            lblEditMessage.Visible = true;
        }
        #endregion

        #region scheduleList
        /// <summary>
        /// Rebuilds every schedule view from the store, discarding any unsaved edits in the matrix.
        /// </summary>
        private void btnScheduleRefresh_Click(object sender, EventArgs e)
        {
            this.initializeComponents();
            this.fillSchedules();
            this.showHolidaySchedule();
            cswQuickConfiguration.FillScheduleMatrix(currentScheduleId, dgvWorkScheduleMatrix);

        }

        #endregion

        private void groupHolidaySchedule_Enter(object sender, EventArgs e)
        {

            // CustomFormat takes effect only while the picker's Format is Custom.
            this.dtpHSFromTime.CustomFormat = "HH:mm";
            this.dtpHSToTime.CustomFormat = "HH:mm";
        }

        /// <summary>
        /// Leaves new or edit mode: the editor is cleared and New and Edit are enabled again.
        /// </summary>
        private void btnHScancl_Click(object sender, EventArgs e)
        {
            resetHolidaySchedule();
            btnHSNew.Enabled = true;
            btnHSEdit.Enabled = true;
        }

        #region Changes for time column

        private void dgvWSDetails_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A click makes the grid the active control first; under Mono its focus may only
            // come after this event.
            if (this.ActiveControl == this.dgvWorkScheduleMatrix)
            {
                // Columns 0 and 1 hold From and To times. The picker is laid over them instead of
                // using the cell's own editor. It is a child of the matrix grid, so the cell
                // rectangle is in the same coordinates as its Location.
                if (this.dgvWorkScheduleMatrix.CurrentCell.ColumnIndex == 0 || this.dgvWorkScheduleMatrix.CurrentCell.ColumnIndex == 1)
                {
                    // The time picker is placed over the cell by using the cell's display
                    // rectangle.
                    Picker.Location = this.dgvWorkScheduleMatrix.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location;
                    Picker.Visible = true;
                    // The picker starts from the time in the cell, parsed from the text that
                    // Picker_ValueChanged wrote. An empty cell starts at the current time.
                    if (this.dgvWorkScheduleMatrix.CurrentCell.Value != null)
                        Picker.Value = DateTime.Parse(dgvWorkScheduleMatrix.CurrentCell.Value.ToString());
                    else
                        Picker.Value = DateTime.Now;
                    return;
                }
            }
            // For any other column, or when the grid is not the active control, the picker is
            // hidden and the cell's own editor is used.
            Picker.Visible = false;
        }

        private void Picker_ValueChanged(object sender, EventArgs e)
        {
            // Each change writes the picker's displayed text into the current cell, so the cell
            // holds that text rather than a DateTime.
            this.dgvWorkScheduleMatrix.CurrentCell.Value = this.Picker.Text;
        }

        private void dgvWSDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The picker may still hold the focus here (Mono ends the edit before moving it), and
            // Mono commits the editor's own text over the picked time, so it is written again.
            if (this.dgvWorkScheduleMatrix.ContainsFocus)
            {
                if (this.dgvWorkScheduleMatrix.CurrentCell.ColumnIndex == 0 || this.dgvWorkScheduleMatrix.CurrentCell.ColumnIndex == 1)
                {
                    this.dgvWorkScheduleMatrix.CurrentCell.Value = this.Picker.Text;
                    Picker.Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Keeps the columns of an area row consistent with each other; RowIndex -1 (the header) is
        /// skipped. With cell 3 "Off" and cell 2 "5", cells 4 and 2 become "None" and "0". With any
        /// other cell 3, cell 5 becomes "CICO", and a cell 2 of "10" then sets cell 3 to "Timed".
        /// </summary>
        private void dgvArea_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dgvArea.Rows[e.RowIndex].Cells[3].Value != null && dgvArea.Rows[e.RowIndex].Cells[3].Value.ToString() == "Off")
                {
                    dgvArea.Rows[e.RowIndex].Cells[4].Value = "None";
                    dgvArea.Rows[e.RowIndex].Cells[2].Value = "0";
                }
                else
                    dgvArea.Rows[e.RowIndex].Cells[5].Value = "CICO";

                if(dgvArea.Rows[e.RowIndex].Cells[2].Value!=null && dgvArea.Rows[e.RowIndex].Cells[2].Value.ToString() != "0")
                    dgvArea.Rows[e.RowIndex].Cells[3].Value = "Timed";

                // This reset takes effect only when the first branch took the "Off" path, because
                // the other path has just set cell 5 to "CICO".
                if (dgvArea.Rows[e.RowIndex].Cells[5].Value != null && dgvArea.Rows[e.RowIndex].Cells[5].Value.ToString() != "CICO")
                {
                    dgvArea.Rows[e.RowIndex].Cells[4].Value = "None";
                    dgvArea.Rows[e.RowIndex].Cells[2].Value = "0";
                    dgvArea.Rows[e.RowIndex].Cells[3].Value = "Off";
                }
            }
        }

        #region Syncron code
        /// <summary>
        /// The workday group is enabled only while the schedule grid has rows, so the matrix cannot
        /// be edited without a schedule.
        /// </summary>
        private void dgvScheduleList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvScheduleList.RowCount > 0)
            {
                groupWorkdaySchedule.Enabled = true;
            }
            else
            {
                groupWorkdaySchedule.Enabled = false;
            }
        }

        private void dgvScheduleList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvScheduleList.RowCount > 0)
            {
                groupWorkdaySchedule.Enabled = true;
            }
            else
            {
                groupWorkdaySchedule.Enabled = false;
            }
        }

        /// <summary>
        /// Both the holiday list group and the holiday schedule editor depend on there being at
        /// least one holiday group row.
        /// </summary>
        private void dgvHolidayList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvHolidayList.RowCount > 0)
            {
                grpHolidayList.Enabled = true;
                groupHolidaySchedule.Enabled = true;
            }
            else
            {
                grpHolidayList.Enabled = false;
                groupHolidaySchedule.Enabled = false;
            }
        }

        private void dgvHolidayList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvHolidayList.RowCount > 0)
            {
                grpHolidayList.Enabled = true;
                groupHolidaySchedule.Enabled = true;
            }
            else
            {
                grpHolidayList.Enabled = false;
                groupHolidaySchedule.Enabled = false;
            }
        }

        /// <summary>
        /// The dialog result is compared through its name, so "Yes" stands for DialogResult.Yes.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string answer= MessageBox.Show(" These Holidays will be added in Selected HolidayGroup. Are you sure?", "", MessageBoxButtons.YesNo).ToString();
            if (answer == "Yes")
            {
                // Import mode: the holiday list and the add and delete buttons are locked so that
                // the selected group cannot change before Insert. Cancel becomes the way out.
                btnAddDate.Enabled = false;
                btnDeleteDate.Enabled = false;
                btnCanceldate.Visible = true;
                dgvHolidayList.Enabled=false;

                // The check column goes in at index 0, so the holiday date sits in cell 1, as
                // Insert reads it. Every row starts ticked. A bool, since Mono shows a check box
                // cell ticked only for a bool value.
                cswQuickConfiguration.AddCheckBoxColumn(dgvHolidayDetail);
                cswQuickConfiguration.init1();
                // Reads all rows of the holiday table in the sptodb database, with Dot as the
                // separator between database and table name.
                cswQuickConfiguration.FillDataQ(dgvHolidayDetail, "SELECT Holidaydate FROM sptodb" + cswQuickConfiguration.Dot + "holiday");

                foreach (DataGridViewRow dr in dgvHolidayDetail.Rows)
                {
                    dr.Cells[0].Value = true;
                }
                
            }
        }

        /// <summary>
        /// Adds one holiday detail for each ticked row to the holiday group selected in
        /// dgvHolidayList, then shows that group's details. The holidaydetail field is reused and
        /// overwritten for each row.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvHolidayDetail.Rows)
                {
                    // Pre-set and clicked ticks hold a bool, whose text is "True". A null cell
                    // throws, and the catch returns before import mode is ended.
                    if (dr.Cells[0].Value.ToString() == "true" || dr.Cells[0].Value.ToString() == "True")
                    {
                        holidaydetail.HolidayGroupId = Int32.Parse(dgvHolidayList.SelectedRows[0].Cells[0].Value.ToString());
                        // The date is stored as text in "yyyy-MM-dd" form.
                        holidaydetail.HDate = Convert.ToDateTime(dr.Cells[1].Value).ToString("yyyy-MM-dd"); ;
                        cswQuickConfiguration.AddHolidayDetail(holidaydetail);
                    }
                }
                cswQuickConfiguration.FillDataQ(dgvHolidayDetail, "select * from holidaydetail where holidaygroupid=" + Int32.Parse(dgvHolidayList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString()));
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return;
            }
            // Ends import mode: the check column at index 0 is removed and the list and the
            // buttons are restored.
            dgvHolidayList.Enabled = true;
            dgvHolidayDetail.Columns.RemoveAt(0);
            dgvHolidayDetail.Enabled = true;
            btnAddDate.Enabled = true;
            btnDeleteDate.Enabled = true;
            btnCanceldate.Visible = false;

        }

        /// <summary>
        /// Leaves import mode without adding anything, undoing the locks and the column that
        /// btnImport_Click added.
        /// </summary>
        private void btnCanceldate_Click(object sender, EventArgs e)
        {
            dgvHolidayList.Enabled = true;
            dgvHolidayDetail.Columns.RemoveAt(0);
            btnAddDate.Enabled = true;
            btnDeleteDate.Enabled = true;
            btnCanceldate.Visible = false;
            dgvHolidayDetail.Enabled = true;
        }

        #endregion

        private void groupBox16_Enter(object sender, EventArgs e)
        {

        }

        private void btnAddMore_Click(object sender, EventArgs e)
        {
            // Moves the defaults group to a fixed place. The button is disabled, so the move
            // happens only once.
            groupDefaultAGConfigurations.Location = new Point(400, 13);
            btnAddMore.Enabled = false;
        }

        private void dgvControllerreaderInterface_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Switches to the second tab (index 1) and enables Previous and the door list, so that
        /// configuration continues there.
        /// </summary>
        private void btnAdd2ExistingConf_Click(object sender, EventArgs e)
        {
            btnAdd2ExistingConf.Enabled = false;
            btnStart.Enabled = false;
            tabQuickConf.SelectTab(1);
            btnPrevious.Enabled = true;
            groupDoorList.Enabled = true;
            btnStart.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the schedule grid from getSchedules. Cell 0 holds the id that the guards above
        /// parse, cell 1 holds the name, and every row is read-only.
        /// </summary>
        public void fillSchedules()
        {
            ArrayList scList = cswQuickConfiguration.getSchedules();
            dgvScheduleList.Rows.Clear();
            foreach (Schedule s in scList)
            {
                dgvScheduleList.Rows.Add();
                dgvScheduleList.Rows[dgvScheduleList.Rows.Count-1].Cells[0].Value = s.ScheduleId;
                dgvScheduleList.Rows[dgvScheduleList.Rows.Count-1].Cells[1].Value = s.Name;
                dgvScheduleList.Rows[dgvScheduleList.Rows.Count-1].ReadOnly = true;
            }
        }

        /// <summary>
        /// SearchMaxPlusOne supplies the id for a new row. Only the name cell is editable, and
        /// editing starts in it at once. The enabled Cancel button then marks the row as unsaved
        /// for groupBox10_Enter.
        /// </summary>
        private void btnScheduleNew_Click(object sender, EventArgs e)
        {
            int sid = cswQuickConfiguration.SearchMaxPlusOne("schedule", "scheduleid");
            dgvScheduleList.Rows.Add();
            dgvScheduleList.Rows[dgvScheduleList.Rows.Count - 1].Cells[0].Value = sid;
            dgvScheduleList.Rows[dgvScheduleList.Rows.Count - 1].Cells[1].ReadOnly = false;
            dgvScheduleList.CurrentCell = dgvScheduleList.Rows[dgvScheduleList.Rows.Count - 1].Cells[1];
            dgvScheduleList.BeginEdit(true);
            btnScheduleAdd.Enabled = true;
            btnScheduleNew.Enabled = false;
            btnScheduleCancel.Enabled = true;
        }

        private void btnScheduleCancel_Click(object sender, EventArgs e)
        {
            // Removes the first selected row and leaves new-schedule mode.
            dgvScheduleList.Rows.Remove(dgvScheduleList.SelectedRows[0]);
            btnScheduleNew.Enabled = true;
            btnScheduleAdd.Enabled = false;
            btnScheduleCancel.Enabled = false;
        }

        /// <summary>
        /// Frees the components container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
