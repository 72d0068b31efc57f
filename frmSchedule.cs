/*
 * Lets the user keep schedules through one CSWorker: Load fills the holiday group and schedule
 * grids, and selecting a schedule row stores its id in currentScheduleId, loads its weekday matrix
 * and lists its holiday schedules for the selected holiday group. Every edit handler reads
 * currentScheduleId and the selected holiday group at click time. Workday rows are edited in the
 * grid and written as a whole by Save, then reloaded. Holiday schedules are edited one at a time
 * in the side fields, with New switching those fields into add mode. Saves and deletes are refused
 * for schedule 1 while automatic access groups are on.
 */
using System;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    /// <summary>
    /// Detail configuration of schedules: the schedule list, the weekday matrix of the selected
    /// schedule and its holiday schedules per holiday group. The quick configuration sends the
    /// user here to change a schedule it has already saved.
    /// </summary>
    public partial class frmSchedule : Form
    {
        #region Declaration
        /// <summary>
        /// The one worker for all data access; init is called on it in Load before any FillData.
        /// </summary>
        CSWorker cswSchedule = new CSWorker();
        /// <summary>
        /// The holiday schedule last loaded from the list selection; the Delete button removes this
        /// object.
        /// </summary>
        HolidaySchedule hsSchedule = new HolidaySchedule();
        /// <summary>
        /// Stays 0 until a schedule row is selected, so edits made before that carry schedule id 0.
        /// </summary>
        int currentScheduleId = 0;
        #endregion

        public frmSchedule()
        {
            InitializeComponent();
        }

        private void frmSchedule_Load(object sender, EventArgs e)
        {
            // Holiday groups are filled before schedules because the schedule selection handler
            // reads the selected holiday group.
            cswSchedule.init();
            cswSchedule.FillData(dgvHolidayList, "holidaygroup");
            cswSchedule.FillData(dgvScheduleList, "schedule");
        }

        #region Schedules
        private void dgvScheduleList_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so this is false only when nothing is selected, as while a grid
            // is cleared or refilled.
            if (dgvScheduleList.SelectedRows.Count == 1)
            {
                // Reads the cell named "scheduleid", so the schedule data must have a column of
                // that name.
                currentScheduleId = Convert.ToInt32(dgvScheduleList.SelectedRows[0].Cells["scheduleid"].Value);
                cswSchedule.FillScheduleMatrix(currentScheduleId, dgvWorkScheduleMatrix);
                showHolidaySchedule();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Blank names and names containing an apostrophe are rejected before anything is
            // stored.
            if (txtScheduleName.Text.Trim() == "" || txtScheduleName.Text.Contains("'"))
            {
                MessageBox.Show("Please enter valid name for Schedule.");
                txtScheduleName.Focus();
                return;
            }
            cswSchedule.AddScheduleId(cswSchedule.SearchMaxPlusOne("schedule", "scheduleid"), txtScheduleName.Text.Trim());
            txtScheduleName.Text = "";
            cswSchedule.FillData(dgvScheduleList, "schedule");
            // The new schedule has the highest id, so it is the last row; selecting it opens its
            // (empty) matrix for editing.
            dgvScheduleList.CurrentCell = dgvScheduleList.Rows[dgvScheduleList.Rows.Count - 1].Cells[0];
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvScheduleList.SelectedRows.Count != 1)
            {
                return;
            }
            // currentScheduleId matches the selected row here because the selection handler set
            // it.
            if (isDefaultSchedule())
            {
                MessageBox.Show("You cannot delete this Schedule.");
                return;
            }
            // deleteScheduleId also removes the schedule's access group rows.
            if (MessageBox.Show("Delete schedule " + currentScheduleId + " with its workday and holiday schedules and its access group assignments?", "Schedule", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The grid is refilled afterwards so the deleted row disappears.
            cswSchedule.deleteScheduleId(currentScheduleId);
            cswSchedule.FillData(dgvScheduleList, "schedule");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            cswSchedule.FillData(dgvHolidayList, "holidaygroup");
            cswSchedule.FillData(dgvScheduleList, "schedule");
        }

        /// <summary>
        /// Schedule 1 is the 24-hour schedule of the automatic area access groups; it is locked
        /// while those are on, as in the quick configuration.
        /// </summary>
        bool isDefaultSchedule()
        {
            // Example: id 1 with autoCreateAccessGroup() returning 1 is locked; id 1 with any
            // other return value, or any other id, stays editable.
            return currentScheduleId == 1 && cswSchedule.autoCreateAccessGroup() == 1;
        }
        #endregion

        #region Workday Schedule
        private void btnWSAddRow_Click(object sender, EventArgs e)
        {
            // The new row is only in the grid; nothing is stored until Save.
            dgvWorkScheduleMatrix.Rows.Add();
        }

        private void btnWSDeleteRow_Click(object sender, EventArgs e)
        {
            if (dgvWorkScheduleMatrix.CurrentCell != null)
            {
                // Removes the row holding the current cell from the grid only; storage changes
                // when Save writes the grid.
                dgvWorkScheduleMatrix.Rows.RemoveAt(dgvWorkScheduleMatrix.CurrentCell.RowIndex);
            }
        }

        private void btnWSSave_Click(object sender, EventArgs e)
        {
            if (isDefaultSchedule())
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            // EndEdit commits the cell still being edited, so a typed time or ticked box that has
            // not been left is part of what updateWorkdaySchedule reads.
            dgvWorkScheduleMatrix.EndEdit();
            cswSchedule.updateWorkdaySchedule(dgvWorkScheduleMatrix, currentScheduleId);
            // Reloading shows what was actually stored rather than what was typed.
            cswSchedule.FillScheduleMatrix(currentScheduleId, dgvWorkScheduleMatrix);
        }
        #endregion

        #region Holiday Schedule
        private void dgvHolidayList_SelectionChanged(object sender, EventArgs e)
        {
            showHolidaySchedule();
        }

        int selectedHolidayGroupId()
        {
            if (dgvHolidayList.SelectedRows.Count == 1)
            {
                // Reads the cell named "holidaygroupid"; with no selection the result is 0.
                return Convert.ToInt32(dgvHolidayList.SelectedRows[0].Cells["holidaygroupid"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Lists the holiday schedules of the selected schedule and holiday group, times as HH:mm.
        /// </summary>
        public void showHolidaySchedule()
        {
            int hgid = selectedHolidayGroupId();
            dgvHolidayScheduleList.Rows.Clear();
            // All holiday schedules are fetched and filtered here by both schedule and holiday
            // group.
            foreach (HolidaySchedule hs in cswSchedule.getHolidayScedules(true))
            {
                if (hs.ScheduleId == currentScheduleId && hs.HolidayGroupId == hgid)
                {
                    // Stored integer times are shown as text through convertInt2Time.
                    dgvHolidayScheduleList.Rows.Add(hs.HolidayScheduleId, cswSchedule.convertInt2Time(hs.FromTime), cswSchedule.convertInt2Time(hs.ToTime));
                }
            }
            btnHSNew.Enabled = true;
            txtHSId.Enabled = false;
            // Rows.Add selects the first row before its cells are set, so it is loaded again here.
            dgvHolidayScheduleList_SelectionChanged(dgvHolidayScheduleList, EventArgs.Empty);
        }

        private void dgvHolidayScheduleList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvHolidayScheduleList.SelectedRows.Count == 1)
            {
                // The row is read again by its id together with the current schedule and holiday
                // group.
                hsSchedule = cswSchedule.getHolidaySchedule(Convert.ToInt32(dgvHolidayScheduleList.SelectedRows[0].Cells[0].Value), currentScheduleId, selectedHolidayGroupId());
                txtHSId.Text = hsSchedule.HolidayScheduleId.ToString();
                dtpHSFromTime.Text = cswSchedule.convertInt2Time(hsSchedule.FromTime);
                dtpHSToTime.Text = cswSchedule.convertInt2Time(hsSchedule.ToTime);
            }
        }

        private void btnHSNew_Click(object sender, EventArgs e)
        {
            // Disabling New below is the add-mode flag that btnHSSave_Click checks;
            // showHolidaySchedule turns it back on.
            txtHSId.Text = "";
            dtpHSFromTime.Text = "00:00";
            dtpHSToTime.Text = "00:00";
            txtHSId.Enabled = true;
            btnHSNew.Enabled = false;
            txtHSId.Focus();
        }

        private void btnHSSave_Click(object sender, EventArgs e)
        {
            if (isDefaultSchedule())
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            HolidaySchedule hs = new HolidaySchedule();
            try
            {
                // Empty or non-numeric text fails the conversion and shows the message.
                hs.HolidayScheduleId = Convert.ToInt32(txtHSId.Text);
            }
            catch
            {
                MessageBox.Show("Please enter Valid Holiday Schedule Id.");
                txtHSId.Focus();
                return;
            }
            hs.ScheduleId = currentScheduleId;
            hs.HolidayGroupId = selectedHolidayGroupId();
            // Picker values are formatted as HH:mm and converted to the stored integer form.
            hs.FromTime = cswSchedule.convertTime2Int(dtpHSFromTime.Value.ToString("HH:mm"));
            hs.ToTime = cswSchedule.convertTime2Int(dtpHSToTime.Value.ToString("HH:mm"));
            // Same rule as the quick configuration: equal times mean from there to the end of the
            // day, 23:59.
            if (hs.ToTime == hs.FromTime)
            {
                // 82800 + 3540 is 23 hours plus 59 minutes counted in seconds; from 08:00 to 08:00
                // thus becomes 08:00 to 23:59.
                hs.ToTime = 82800 + 3540;
            }
            else if (hs.ToTime < hs.FromTime)
            {
                // A To time before the From time, such as 18:00 to 06:00, is refused, so a span
                // cannot cross midnight.
                MessageBox.Show("FromTime should be less than ToTime.");
                dtpHSFromTime.Focus();
                return;
            }
            try
            {
                // New disabled means a new holiday schedule is being added.
                if (btnHSNew.Enabled == false)
                {
                    // Any exception from either call is reported as the id already being assigned.
                    cswSchedule.AddHolidaySchedule(hs);
                }
                else
                {
                    cswSchedule.saveHolidaySchedule(hs);
                }
            }
            catch
            {
                MessageBox.Show("Holiday Schedule Id " + txtHSId.Text + " is already assighned.");
                txtHSId.Focus();
                return;
            }
            // Reloading the list also re-enables New and locks the id box, ending add mode.
            showHolidaySchedule();
        }

        private void btnHSDelete_Click(object sender, EventArgs e)
        {
            if (dgvHolidayScheduleList.SelectedRows.Count != 1)
            {
                return;
            }
            if (isDefaultSchedule())
            {
                MessageBox.Show("Cannot update and delete default schedule.");
                return;
            }
            // Deletes the holiday schedule last loaded by the list selection.
            cswSchedule.deleteHolidaySchedule(hsSchedule);
            showHolidaySchedule();
        }
        #endregion
    }
}
