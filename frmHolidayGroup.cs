/*
 * Windows form for managing holiday groups and their holiday dates. The selected row of the upper
 * group grid supplies the group id that the detail query, the adds and the deletes all use.
 * Selecting a group reloads the detail grid through showHolidayDetail, and selecting a detail row
 * copies its date into the picker, so Add Holiday and Delete Holiday act on that date. The shared
 * holidaydetail and holidaygroup fields are filled by the validation methods just before each
 * CSWorker call. An import path loads Time Office dates into a check-box grid and adds the ticked
 * ones to the selected group.
 */
using System;
using System.Windows.Forms;

using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;

namespace Soltator.CentralStation
{
    public partial class frmHolidayGroup : Form
    {
        #region Declaration
        ArrayList HolidayGroupList = new ArrayList();
        ArrayList HolidayDetailList = new ArrayList();
        /// <summary>
        /// Scratch object that validHolidayDetail or btnInsert_Click fills just before each
        /// AddHolidayDetail or deleteHolidayDetail call; its values stay set between clicks.
        /// </summary>
        HolidayDetail holidaydetail = new HolidayDetail();
        HolidayGroup holidaygroup = new HolidayGroup();
        /// <summary>
        /// One worker for all database calls: Load calls init before any fill, and the import calls
        /// init1 before its query.
        /// </summary>
        CSWorker cswHoliday = new CSWorker();
        #endregion

        #region Constructor
        public frmHolidayGroup()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Load Event
        private void frmHolidayGroup_Load(object sender, EventArgs e)
        {
            // init runs before the fills, and showHolidayDetail runs after the group grid is
            // filled, so that a selected row can exist.
            cswHoliday.init();
            cswHoliday.FillData(dgvHolidayList, "holidaygroup");
            showHolidayDetail();

            // With the custom format the picker's Text is yyyy-MM-dd, and validHolidayDetail
            // copies that Text into HDate.
            dtpHolidayGroup.CustomFormat = "yyyy-MM-dd";
            dtpHolidayGroup.Format = DateTimePickerFormat.Custom;
        }
        #endregion

        #region Show Data in GridView
        public void showHolidayDetail()
        {
            try
            {
                // The group id 3, for example, gives the query where holidaygroupid=3; with no
                // selected row the indexing throws, the catch swallows it, and the detail grid
                // keeps its old rows.
                cswHoliday.FillDataQ(dgvHolidayDetail, "select * from holidaydetail where holidaygroupid=" + int.Parse(dgvHolidayList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString()));
            }
            catch
            {

            }
        }
        #endregion

        #region Valid Holiday Group

        public bool validHolidayGroup()
        {

            try
            {
                // Reads the group id from the first cell of the row, not from the named column;
                // with no selection or a non-numeric value the catch shows the message and the
                // delete is blocked.
                holidaygroup.HolidayGroupId = int.Parse(dgvHolidayList.SelectedRows[0].Cells[0].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select Valid Holiday Group Id.");
                return false;
            }

            return true;
        }
        #endregion

        #region Valid Holiday Detail
        public bool validHolidayDetail()
        {

            try
            {
                holidaydetail.HolidayGroupId = int.Parse(dgvHolidayList.SelectedRows[0].Cells[0].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select valid Holiday GroupId.");
                return false;
            }

            try
            {
                // Uses the picker's Text rather than its Value, so HDate gets the yyyy-MM-dd
                // string set up in Load.
                holidaydetail.HDate = dtpHolidayGroup.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            


            return true;

         
        }

        #endregion

        #region Load Holiday Detail
        public void loadHolidayDetail()
        {

            // Does the reverse of validHolidayDetail and writes the stored HDate string back into
            // the picker.
            dtpHolidayGroup.Text = holidaydetail.HDate;
        }
        #endregion

        #region Selection Change Event
        private void dgvHolidayList_SelectionChanged(object sender, EventArgs e)
        {
            // Skips the in-between moments with no selected row, such as while the grid is being
            // refilled.
            if (dgvHolidayList.SelectedRows.Count != 1)
                return;
            // Mono raises no RowsAdded for bound rows, so a selected group also enables the dates.
            grpHolidayList.Enabled = true;
            try
            {
                showHolidayDetail();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Add Button Event
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int newHolidayGroupId;
            // After the refill, the detail query below uses whichever row the refreshed grid
            // selects, which may not be the new group.
            newHolidayGroupId = cswHoliday.SearchMaxPlusOne("holidaygroup", "holidaygroupid");
            cswHoliday.AddHolidayGroup(newHolidayGroupId);
            cswHoliday.FillData(dgvHolidayList, "holidaygroup");
            cswHoliday.FillDataQ(dgvHolidayDetail, "select * from holidaydetail where holidaygroupid=" + int.Parse(dgvHolidayList.SelectedRows[0].Cells["holidaygroupid"].Value.ToString()));
            
        }
        #endregion

        #region Add Delete Event


        private void btnDelete_Click(object sender, EventArgs e)
        {
            if(validHolidayGroup())
            {
                try
                {
                    // The holiday schedule is deleted first, then the holiday details, then the
                    // group. If a call fails, the message is shown, and the later deletes and the
                    // detail reload do not run.
                    cswHoliday.deleteHolidaySchedule(holidaygroup.HolidayGroupId);
                    cswHoliday.deleteHolidayDetail(holidaygroup.HolidayGroupId);
                    cswHoliday.deleteHolidayGroup(holidaygroup.HolidayGroupId);
                    showHolidayDetail();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            
            }
            // Runs outside the if, so the group list is reloaded even when validation failed.
            cswHoliday.FillData(dgvHolidayList, "holidaygroup");
            
        }
        #endregion

        #region Refresh

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The details are reloaded before the groups, so they follow the selection made before
            // the refresh.
            showHolidayDetail();
            cswHoliday.FillData(dgvHolidayList, "holidaygroup");
        }
        #endregion

        #region Add Holiday Detail

        private void btnAddDate_Click(object sender, EventArgs e)
        {
            if(validHolidayDetail())
            {
                try
                {
                       // holidaydetail holds the selected group id and the picker's date string,
                       // both set by validHolidayDetail.
                       cswHoliday.AddHolidayDetail(holidaydetail);
                       showHolidayDetail();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                
            }
        }
        #endregion

        #region dgvHoliday Detail Selection Change
        private void dgvHolidayDetail_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvHolidayDetail.SelectedRows.Count != 1)
                    return;

                // Setting Value also updates the picker's Text, so a following Delete Holiday acts
                // on this date.
                dtpHolidayGroup.Value = Convert.ToDateTime(dgvHolidayDetail.SelectedRows[0].Cells["hdate"].Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Delete Holiday Detail

        private void btnDeleteDate_Click(object sender, EventArgs e)
        {
            if(validHolidayDetail())
            {
                try
                {
                    // Passes the whole holidaydetail, just filled by validHolidayDetail with the
                    // group id and the picker date.
                    cswHoliday.deleteHolidayDetail(holidaydetail);
                    showHolidayDetail();
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        private void dgvHolidayList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The date controls are enabled only while at least one group row exists; RowsRemoved
            // applies the same rule.
            if (dgvHolidayList.RowCount > 0)
            {
                grpHolidayList.Enabled = true;
            }
            else
            {
                grpHolidayList.Enabled = false;

            }
        }

        private void dgvHolidayList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvHolidayList.RowCount > 0)
            {
                grpHolidayList.Enabled = true;
            }
            else
            {
                grpHolidayList.Enabled = false;

            }
        }

        private void btnImprt_Click(object sender, EventArgs e)
        {
            groupTOHolidays.Visible = true;
            btnInsert.Visible = true;
            btnCancel.Visible = true;
            cswHoliday.init1();
            // Only Holidaydate is selected, so it comes after the designer's Select column and is
            // read as Cells[1] in btnInsert_Click.
            cswHoliday.FillDataQ(dgvTO, "SELECT Holidaydate FROM sptodb" + cswHoliday.Dot + "holiday");

            // Every imported row starts ticked, so Insert adds all of them unless the user unticks
            // some. A bool, since Mono shows a check box cell ticked only for a bool value.
            foreach (DataGridViewRow dgvrow in dgvTO.Rows)
            {
                dgvrow.Cells[0].Value = true;
            }

        }

        

        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvrow in dgvTO.Rows)
                {
                    // Pre-checked rows and rows the user ticks hold a bool, which matches here
                    // because Convert.ToString(true) gives "True" and the comparison ignores case.
                    if (string.Equals(Convert.ToString(dgvrow.Cells[0].Value), "true", StringComparison.OrdinalIgnoreCase))
                    {
                        // The group id is read again for each ticked row; with no group selected
                        // the indexing throws, and the catch turns that into the
                        // create-a-group-first message.
                        holidaydetail.HolidayGroupId = int.Parse(dgvHolidayList.SelectedRows[0].Cells[0].Value.ToString());
                        // Converted to yyyy-MM-dd, the same form that the picker's Text gives in
                        // validHolidayDetail.
                        holidaydetail.HDate = Convert.ToDateTime(dgvrow.Cells[1].Value).ToString("yyyy-MM-dd");
                        cswHoliday.AddHolidayDetail(holidaydetail);
                    }
                }
                showHolidayDetail();
            }
            catch(Exception ex)
            {
                if (ex.Message.Contains("Index"))
                {
                    MessageBox.Show("First create HolidayGroup and then import holidays from TimeOffice.");
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
                // Returning leaves the import panel open; any rows added before the failure stay
                // added.
                return ;
            }

            // The import panel is hidden only after every ticked row was added without an error.
            groupTOHolidays.Visible = false;
            btnInsert.Visible = false;
            btnCancel.Visible = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hides the import panel without adding anything; dgvTO keeps its rows until the next
            // import refills it.
            groupTOHolidays.Visible = false;
            btnInsert.Visible = false;
            btnCancel.Visible = false;
        }



    }
}
