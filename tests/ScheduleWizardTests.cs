/*
 * Exercises the schedule form and the quick configuration wizard through their controls, checking
 * the database after each step with W.Rows and the shown messages with W.Said. The assembly
 * attribute installs WipingTestsLast, found by its full type name in assembly Tests. That makes
 * the wizard collection, whose start step empties the configuration tables, run after every other
 * collection. W holds the shared steps: pressing a button with focus first, ticking a check box
 * cell, finding a grid row by value, filling four octet boxes, and setting up two controllers.
 * Times are stored in seconds from midnight, so 08:00 is 28800 and 17:00 is 61200.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("Soltator.CentralStation.Tests.WipingTestsLast", "Tests")]

namespace Soltator.CentralStation.Tests
{
    /// <summary>
    /// Detail configuration › Schedule: schedules, their weekday matrix and holiday schedules.
    /// Uses schedule and holiday group ids 600-699.
    /// </summary>
    public class ScheduleWizardTests
    {
        /// <summary>
        /// Resets ids 600-699 and any schedule named T6 new left by a failed run. It then adds
        /// schedule 600, holiday group 600 and one Sunday row from 3600 to 7200 seconds, which the
        /// form shows as 01:00. The inserts give values by position, so they depend on the tables'
        /// column order.
        /// </summary>
        static void ScheduleRows()
        {
            Ui.Exec("DELETE FROM workdayschedule WHERE scheduleid BETWEEN 600 AND 699");
            Ui.Exec("DELETE FROM holidayschedule WHERE scheduleid BETWEEN 600 AND 699");
            Ui.Exec("DELETE FROM schedule WHERE scheduleid BETWEEN 600 AND 699 OR name='T6 new'");
            Ui.Exec("DELETE FROM holidaygroup WHERE holidaygroupid BETWEEN 600 AND 699");
            Ui.Exec("INSERT INTO schedule VALUES (600, 'T6 office', '2020-01-01 00:00:00')");
            Ui.Exec("INSERT INTO holidaygroup VALUES (600, '2020-01-01 00:00:00')");
            Ui.Exec("INSERT INTO workdayschedule VALUES (600, 'Sunday', 0, 3600, 7200)");
        }

        [Fact]
        public void ScheduleForm_EditsAnExistingSchedule_AddsAndDeletesOne()
        {
            ScheduleRows();
            frmSchedule f = Ui.Show(new frmSchedule());
            DataGridView schedules = Ui.Get<DataGridView>(f, "dgvScheduleList");
            DataGridView matrix = Ui.Get<DataGridView>(f, "dgvWorkScheduleMatrix");
            // Selecting schedule 600 loads its weekday matrix: one row with Sunday ticked.
            Ui.Select(schedules, "scheduleid", "600");
            Assert.Equal(1, matrix.Rows.Count);
            Assert.Equal("01:00", matrix.Rows[0].Cells["fromtime"].Value);
            Assert.Equal(true, matrix.Rows[0].Cells["Sunday"].Value);

            // Weekday matrix: one more row, 08:00-17:00 on Monday and Tuesday.
            Ui.Click(f, "btnWSAddRow");
            matrix.Rows[1].Cells["fromtime"].Value = "08:00";
            matrix.Rows[1].Cells["totime"].Value = "17:00";
            W.Tick(matrix.Rows[1].Cells["Monday"]);
            W.Tick(matrix.Rows[1].Cells["Tuesday"]);
            // Each ticked weekday is stored as its own row, so Sunday plus Monday and Tuesday make
            // 3. Tuesday's 08:00-17:00 is stored as 28800-61200.
            Ui.Click(f, "btnWSSave");
            W.Rows(3, "workdayschedule WHERE scheduleid=600");
            W.Rows(1, "workdayschedule WHERE scheduleid=600 AND workday='Tuesday' AND fromtime=28800 AND totime=61200");

            // Holiday schedule of holiday group 600: add, change, delete.
            Ui.Select(Ui.Get<DataGridView>(f, "dgvHolidayList"), "holidaygroupid", "600");
            Ui.Click(f, "btnHSNew");
            Ui.Get<TextBox>(f, "txtHSId").Text = "1";
            // Only the time of day of the pickers counts: 09:00-12:00 is stored as 32400-43200.
            Ui.Get<DateTimePicker>(f, "dtpHSFromTime").Value = DateTime.Today.AddHours(9);
            Ui.Get<DateTimePicker>(f, "dtpHSToTime").Value = DateTime.Today.AddHours(12);
            Ui.Click(f, "btnHSSave");
            W.Rows(1, "holidayschedule WHERE scheduleid=600 AND holidaygroupid=600 AND holidayscheduleid=1 AND fromtime=32400 AND totime=43200");
            Assert.Equal("09:00", Ui.Get<DataGridView>(f, "dgvHolidayScheduleList").Rows[0].Cells[1].Value);
            // The second save changes holiday schedule 1 to end at 13:00, stored as 46800, instead
            // of adding a row.
            Ui.Get<DateTimePicker>(f, "dtpHSToTime").Value = DateTime.Today.AddHours(13);
            Ui.Click(f, "btnHSSave");
            W.Rows(1, "holidayschedule WHERE scheduleid=600 AND holidayscheduleid=1 AND totime=46800");
            Ui.Click(f, "btnHSDelete");
            W.Rows(0, "holidayschedule WHERE scheduleid=600");

            // A new schedule, then deleted again (after Yes).
            Ui.Get<TextBox>(f, "txtScheduleName").Text = "T6 new";
            Ui.Click(f, "btnAdd");
            // The database assigns the new schedule's id, and the form must have selected that row
            // in the list.
            object id = Ui.Scalar("SELECT scheduleid FROM schedule WHERE name='T6 new'");
            Assert.Equal(id.ToString(), schedules.SelectedRows[0].Cells["scheduleid"].Value.ToString());
            Ui.Click(f, "btnDelete");
            W.Rows(0, "schedule WHERE name='T6 new'");
            // The exact confirmation, including the id, must be the only message shown.
            W.Said("Delete schedule " + id + " with its workday and holiday schedules and its access group assignments?");
            f.Close();
        }

        [Fact]
        public void ScheduleForm_Rules_NameAndHolidayTimes()
        {
            ScheduleRows();
            frmSchedule f = Ui.Show(new frmSchedule());
            // A name containing an apostrophe is refused before anything is saved.
            Ui.Get<TextBox>(f, "txtScheduleName").Text = "T6's";
            Ui.Click(f, "btnAdd");
            W.Said("Please enter valid name for Schedule.");

            Ui.Select(Ui.Get<DataGridView>(f, "dgvScheduleList"), "scheduleid", "600");
            Ui.Select(Ui.Get<DataGridView>(f, "dgvHolidayList"), "holidaygroupid", "600");
            Ui.Click(f, "btnHSNew");
            Ui.Get<TextBox>(f, "txtHSId").Text = "2";
            Ui.Get<DateTimePicker>(f, "dtpHSFromTime").Value = DateTime.Today.AddHours(12);
            Ui.Get<DateTimePicker>(f, "dtpHSToTime").Value = DateTime.Today.AddHours(9);
            Ui.Click(f, "btnHSSave");
            W.Said("FromTime should be less than ToTime.");
            W.Rows(0, "holidayschedule WHERE scheduleid=600");

            // Equal times mean from there to the end of the day: the To time is 23:59.
            Ui.Get<DateTimePicker>(f, "dtpHSToTime").Value = DateTime.Today.AddHours(12);
            Ui.Click(f, "btnHSSave");
            // 12:00 to 12:00 is saved with totime 86340, which is 23×3600 + 59×60.
            W.Rows(1, "holidayschedule WHERE scheduleid=600 AND fromtime=43200 AND totime=86340");
            f.Close();
        }
    }

    /// <summary>
    /// Configurations › Quick Configuration. "Start from scratch" empties the whole configuration
    /// (deleteOldConfigurations: accessgroupdetail, accessgroupemployee, accessgroup,
    /// holidaydetail, holidayschedule, holidaygroup, workdayschedule, schedule, areadoor,
    /// visitarea, employeearea, area except 0, reader, door, readerinterface, outputdetail,
    /// output, outputcontroller, inputdetail, input, inputmonitor, controller; config
    /// autoCreateAccessGroup=2), so these tests run after all others (WipingTestsLast).
    /// </summary>
    [Collection(WipingTestsLast.Name)]
    public class QuickConfigurationWizardTests
    {
        /// <summary>
        /// Start from scratch, two doors on two V2000 controllers, two areas with their own
        /// access groups and Door1 in the first; ends on the schedule step.
        /// </summary>
        static frmQuickConfiguration ToScheduleStep(out string area1, out string area2)
        {
            frmQuickConfiguration f = Ui.Show(new frmQuickConfiguration());
            W.Press(f, "btnStart");
            // Clearing the messages here lets the later W.Said checks cover only the steps below.
            Ui.Messages.Clear();

            // Doors: two CICO doors with Weigand readers.
            Ui.Get<TextBox>(f, "txtNumberOfDoor").Text = "2";
            W.Press(f, "btnOK");
            // Door names are generated, and the second row must be Door2 because the controller
            // step assigns doors by name.
            Assert.Equal("Door2", Ui.Get<DataGridView>(f, "dgvDoorDetails").Rows[1].Cells[1].Value);
            W.Press(f, "btnNext");

            // Controllers: two V2000, one door each, their own serial and address.
            DataGridView controllers = W.TwoV2000Controllers(f);
            Assert.Equal(2, controllers.Rows.Count);
            controllers.Rows[0].Cells[3].Value = "00:00:01";
            controllers.Rows[0].Cells[7].Value = "Door1";
            controllers.Rows[1].Cells[3].Value = "00:00:02";
            controllers.Rows[1].Cells[4].Value = "127.0.0.3";
            controllers.Rows[1].Cells[7].Value = "Door2";
            W.Press(f, "btnDoorSave");
            W.Said("Door, Controller, Reader and ReaderInterface Configurations saved successfully.");
            // Controller ids 1 and 2 follow from the tables being empty after Start. The second
            // row also carries the host address.
            W.Rows(2, "door WHERE name IN ('Door1', 'Door2') AND behaviortypeid=3");
            W.Rows(1, "controller WHERE controllerid=1 AND ipaddress='127.0.0.2' AND portno=4070 AND serialnumber='00:00:01'");
            W.Rows(1, "controller WHERE controllerid=2 AND ipaddress='127.0.0.3' AND serialnumber='00:00:02' AND hostipaddress='127.0.0.1'");
            W.Rows(2, "readerinterface");
            W.Rows(2, "reader AS r JOIN door AS d ON d.doorid=r.doorid WHERE d.name='Door2' AND r.controllerid=2");
            W.Press(f, "btnNext");

            // Areas: two, each with its own access group; Door1 goes into the first.
            Ui.Get<CheckBox>(f, "chbCreateAccessGroup4Area").Checked = true;
            Ui.Get<TextBox>(f, "txtNoOfArea").Text = "2";
            W.Press(f, "btnSetDefault");
            W.Press(f, "btnAreaOk");
            DataGridView areas = Ui.Get<DataGridView>(f, "dgvArea");
            // The two new areas are taken as the last two rows of the grid. The first is made
            // current so the door association below works on it.
            DataGridViewRow first = areas.Rows[areas.Rows.Count - 2];
            area1 = first.Cells[1].Value.ToString();
            area2 = areas.Rows[areas.Rows.Count - 1].Cells[1].Value.ToString();
            areas.CurrentCell = first.Cells[1];
            W.Press(f, "btnAreaSaveConfiguration");
            W.Said("Area Configuration Saved. \r\nPlease make sure that you add corresponding doors in the area.\r\n");
            // An area's own access group has the area's id and schedule 1.
            W.Rows(1, "area AS a JOIN accessgroupdetail AS d ON d.areaid=a.areaid AND d.accessgroupid=a.areaid AND d.scheduleid=1 WHERE a.name='" + area2 + "' AND a.behaviortypeid=2");
            DataGridView unassociated = Ui.Get<DataGridView>(f, "dgvUnAssociatedDoors");
            unassociated.CurrentCell = W.Row(unassociated, "name", "Door1").Cells[0];
            W.Press(f, "btnDoorSelectRight");
            // Door1 is moved across and ticked In, which is stored as doorinout 'In'.
            W.Tick(W.Row(Ui.Get<DataGridView>(f, "dgvAssociatedDoor"), "name", "Door1").Cells["columnIsIn"]);
            W.Press(f, "btnAreaDoorSave");
            W.Said("Doors added to Area with Areaid " + first.Cells[0].Value + ".");
            W.Rows(1, "areadoor AS ad JOIN area AS a ON a.areaid=ad.areaid JOIN door AS d ON d.doorid=ad.doorid WHERE a.name='" + area1 + "' AND d.name='Door1' AND ad.doorinout='In'");
            W.Press(f, "btnNext");
            return f;
        }

        [Fact]
        public void Wizard_FromScratchThroughFinish_SavesWhatWasEntered()
        {
            string area1, area2;
            frmQuickConfiguration f = ToScheduleStep(out area1, out area2);

            // Schedules: a new schedule "Office".
            W.Press(f, "btnScheduleNew");
            DataGridView schedules = Ui.Get<DataGridView>(f, "dgvScheduleList");
            // After New the schedule grid is in edit mode, so the name is typed into its editing
            // control.
            schedules.EditingControl.Text = "Office";
            W.Press(f, "btnScheduleAdd");
            W.Rows(1, "schedule WHERE name='Office'");
            string office = Ui.Scalar("SELECT scheduleid FROM schedule WHERE name='Office'").ToString();
            Ui.Select(schedules, "scheduleid", office);

            // Workday matrix, before the Holiday Schedule box is used: 08:00-17:00 on Monday and
            // Friday, each time chosen on the picker laid over its cell, Save pressed from the picker.
            W.Press(f, "btnWSNew");
            DataGridView matrix = Ui.Get<DataGridView>(f, "dgvWorkScheduleMatrix");
            DateTimePicker picker = Ui.Get<DateTimePicker>(f, "Picker");
            W.Tick(matrix.Rows[0].Cells["Monday"]);
            W.Tick(matrix.Rows[0].Cells["Friday"]);
            for (int i = 0; i < 2; i++)
            {
                // The grid starts the edit on column 0 (from) for i 0 and column 1 (to) for i 1,
                // and the picker then takes focus. The value set on the picker is what ends in the
                // cell: 08:00 for i 0 and 17:00 for i 1.
                matrix.Focus();
                matrix.CurrentCell = matrix.Rows[0].Cells[i];
                matrix.BeginEdit(true);
                picker.Focus();
                picker.Value = DateTime.Today.AddHours(i == 0 ? 8 : 17);
            }
            W.Press(f, "btnWSSave");
            // Two rows, one per ticked weekday, both 28800-61200.
            W.Rows(2, "workdayschedule WHERE scheduleid=" + office + " AND fromtime=28800 AND totime=61200 AND workday IN ('Monday', 'Friday')");

            // A holiday group with one date, and the schedule's holiday time 10:00-12:00.
            W.Press(f, "btnAdd");
            Ui.Get<DateTimePicker>(f, "dtpHolidayGroup").Value = new DateTime(2009, 12, 25);
            W.Press(f, "btnAddDate");
            // Holiday group 1 is the first group created after Start emptied the table.
            W.Rows(1, "holidaydetail WHERE holidaygroupid=1 AND hdate='2009-12-25'");
            W.Press(f, "btnHSNew");
            Ui.Get<TextBox>(f, "txtHSId").Text = "1";
            Ui.Get<DateTimePicker>(f, "dtpHSFromTime").Value = DateTime.Today.AddHours(10);
            Ui.Get<DateTimePicker>(f, "dtpHSToTime").Value = DateTime.Today.AddHours(12);
            W.Press(f, "btnHSSave");
            W.Rows(1, "holidayschedule WHERE scheduleid=" + office + " AND holidaygroupid=1 AND fromtime=36000 AND totime=43200");

            // The time office's holidays are listed ticked; only those still ticked are inserted.
            Ui.Exec("DELETE FROM sptodb.holiday WHERE holidaydate IN ('2009-01-26', '2009-08-15')");
            Ui.Exec("INSERT INTO sptodb.holiday (holidaydate) VALUES ('2009-01-26'), ('2009-08-15')");
            W.Press(f, "btnImport");
            DataGridView dates = Ui.Get<DataGridView>(f, "dgvHolidayDetail");
            // Imported dates start ticked; ticking 2009-08-15 again clears it, so only 2009-01-26
            // is inserted.
            Assert.Equal(true, dates.Rows[0].Cells[0].FormattedValue);
            Ui.Select(dates, "Holidaydate", new DateTime(2009, 8, 15));
            W.Tick(dates.CurrentRow.Cells[0]);
            W.Press(f, "btnInsert");
            Ui.Exec("DELETE FROM sptodb.holiday WHERE holidaydate IN ('2009-01-26', '2009-08-15')");
            W.Rows(1, "holidaydetail WHERE holidaygroupid=1 AND hdate='2009-01-26'");
            W.Rows(0, "holidaydetail WHERE holidaygroupid=1 AND hdate='2009-08-15'");
            W.Said(" These Holidays will be added in Selected HolidayGroup. Are you sure?");
            W.Press(f, "btnNext");

            // Access groups: one named "Staff", allowed into the second area on the Office schedule.
            Ui.Get<TextBox>(f, "txtAccessGroups").Text = "1";
            W.Press(f, "btnAccessGroup");
            Ui.Get<DataGridView>(f, "dgvAccessGroupList").Rows[0].Cells[1].Value = "Staff";
            W.Press(f, "btnSaveAGConfiguration");
            W.Said("AccessGroup Configuration Saved.");
            W.Rows(1, "accessgroup WHERE name='Staff'");
            W.Press(f, "btnASNew");
            DataGridView areaSchedules = Ui.Get<DataGridView>(f, "dgvAreaSchedule");
            areaSchedules.Rows[0].Cells[0].Value = "Staff";
            areaSchedules.Rows[0].Cells[1].Value = area2;
            areaSchedules.Rows[0].Cells[2].Value = "Office";
            W.Press(f, "btnASSave");
            // Two messages in order: the confirmation, then the saved notice.
            W.Said("Are you sure you want to save these Area Schedule combinations. \nOnce saved, you can not Edit combinations from QuickConfiguration.", " Area Schedule Configurations Saved.");
            W.Rows(1, "accessgroupdetail AS d JOIN accessgroup AS g ON g.accessgroupid=d.accessgroupid JOIN area AS a ON a.areaid=d.areaid WHERE g.name='Staff' AND a.name='" + area2 + "' AND d.scheduleid=" + office);
            // Saving the same combination again fails at the insert; the user is told.
            W.Press(f, "btnASNew");
            areaSchedules.Rows[0].Cells[0].Value = "Staff";
            areaSchedules.Rows[0].Cells[1].Value = area2;
            areaSchedules.Rows[0].Cells[2].Value = "Office";
            W.Press(f, "btnASSave");
            // Saving the same combination again makes the insert fail; the user sees the refusal,
            // and the row stays in the grid.
            W.Said("Are you sure you want to save these Area Schedule combinations. \nOnce saved, you can not Edit combinations from QuickConfiguration.", " Please enter valid Area,Access Group,Schedule.");
            Assert.Equal("Staff", areaSchedules.Rows[0].Cells[0].Value);
            W.Press(f, "btnFinish");
            W.Said("Configuration Done Successfully. Exit Quick Configuration?");
            // The finish question is the last message, and afterwards the wizard is disposed, so a
            // new instance is shown below.
            Assert.True(f.IsDisposed);

            // Add to Existing Configuration: an E400 for a new CIFO door takes the next free
            // controller id, 3, and leaves controllers 1 and 2 as they are.
            f = Ui.Show(new frmQuickConfiguration());
            W.Press(f, "btnAdd2ExistingConf");
            Ui.Get<TextBox>(f, "txtNumberOfDoor").Text = "3";
            W.Press(f, "btnOK");
            // Row 2 is the new third door; the first two come from the run above.
            Ui.Get<DataGridView>(f, "dgvDoorDetails").Rows[2].Cells[2].Value = "CIFO";
            W.Press(f, "btnNext");
            DataGridView makes = Ui.Get<DataGridView>(f, "dgvControllerList");
            makes.Focus();
            Application.DoEvents();
            W.Row(makes, "name", "HID-E400").Cells[0].Value = "1";
            W.Press(f, "btnRIOk");
            DataGridView controllers = Ui.Get<DataGridView>(f, "dgvControllerreaderInterface");
            // In this grid row 2 is the new E400, and rows 0 and 1 are the controllers saved
            // above, which must keep their serials. Here the door goes in cell 8.
            controllers.Rows[2].Cells[3].Value = "00:00:03";
            controllers.Rows[2].Cells[8].Value = "Door3";
            W.Press(f, "btnDoorSave");
            W.Said("Door, Controller, Reader and ReaderInterface Configurations saved successfully.");
            Assert.Equal("00:00:01", controllers.Rows[0].Cells[3].Value);
            W.Rows(1, "controller WHERE controllerid=3 AND controllermakeid=3 AND serialnumber='00:00:03'");
            W.Rows(1, "readerinterface WHERE controllerid=3");
            W.Rows(1, "reader AS r JOIN door AS d ON d.doorid=r.doorid WHERE d.name='Door3' AND r.controllerid=3");
            f.Close();
        }

        [Fact]
        public void Wizard_Rules_HolidayDatesAndTimes()
        {
            string area1, area2;
            frmQuickConfiguration f = ToScheduleStep(out area1, out area2);
            W.Press(f, "btnScheduleNew");
            DataGridView schedules = Ui.Get<DataGridView>(f, "dgvScheduleList");
            schedules.EditingControl.Text = "Holidays";
            W.Press(f, "btnScheduleAdd");
            // The schedule is selected by name, and its id is read back for the checks below.
            Ui.Select(schedules, "ScheduleName", "Holidays");
            string sid = Ui.Scalar("SELECT scheduleid FROM schedule WHERE name='Holidays'").ToString();

            // A holiday date after 2009 can be picked.
            W.Press(f, "btnAdd");
            Ui.Get<DateTimePicker>(f, "dtpHolidayGroup").Value = new DateTime(2030, 12, 25);
            W.Press(f, "btnAddDate");
            W.Rows(1, "holidaydetail WHERE holidaygroupid=1 AND hdate='2030-12-25'");

            // An import cancelled gives the holiday group list back.
            W.Press(f, "btnImport");
            W.Press(f, "btnCanceldate");
            // Cancel must enable the holiday group list again. The only message expected is the
            // confirmation that the import showed.
            Assert.True(Ui.Get<DataGridView>(f, "dgvHolidayList").Enabled);
            W.Said(" These Holidays will be added in Selected HolidayGroup. Are you sure?");

            // Equal From and To times run to the end of that day, 23:59.
            W.Press(f, "btnHSNew");
            Ui.Get<TextBox>(f, "txtHSId").Text = "1";
            Ui.Get<DateTimePicker>(f, "dtpHSFromTime").Value = DateTime.Today.AddHours(12);
            Ui.Get<DateTimePicker>(f, "dtpHSToTime").Value = DateTime.Today.AddHours(12);
            W.Press(f, "btnHSSave");
            W.Rows(1, "holidayschedule WHERE scheduleid=" + sid + " AND fromtime=43200 AND totime=86340");

            // After a delete the list shows the holiday times of the schedule then selected (the
            // schedule list is reloaded, as on Refresh), not the whole table.
            W.Press(f, "btnHSNew");
            Ui.Get<TextBox>(f, "txtHSId").Text = "2";
            Ui.Get<DateTimePicker>(f, "dtpHSFromTime").Value = DateTime.Today.AddHours(8);
            Ui.Get<DateTimePicker>(f, "dtpHSToTime").Value = DateTime.Today.AddHours(10);
            W.Press(f, "btnHSSave");
            DataGridView times = Ui.Get<DataGridView>(f, "dgvHolidayScheduleList");
            Ui.Select(times, "HolidayScheduleId", "2");
            W.Press(f, "btnHSDelete");
            W.Rows(0, "holidayschedule WHERE holidayscheduleid=2");
            // The number of rows in the list must equal the table rows for group 1 and the
            // schedule selected now, which here is the one remaining time.
            W.Rows(times.Rows.Count, "holidayschedule WHERE holidaygroupid=1 AND scheduleid=" + schedules.SelectedRows[0].Cells["scheduleid"].Value);
            // With no arguments, no message at all may have been shown since the last check.
            W.Said();
            f.Close();
        }

        [Fact]
        public void Wizard_Rules_AreaScheduleRows()
        {
            string area1, area2;
            frmQuickConfiguration f = ToScheduleStep(out area1, out area2);
            W.Press(f, "btnNext");
            Ui.Get<TextBox>(f, "txtAccessGroups").Text = "1";
            W.Press(f, "btnAccessGroup");
            Ui.Get<DataGridView>(f, "dgvAccessGroupList").Rows[0].Cells[1].Value = "Staff";
            W.Press(f, "btnSaveAGConfiguration");
            W.Said("AccessGroup Configuration Saved.");
            // Schedule 1 is the default 24-hour schedule; its name is read rather than assumed.
            string allDay = Ui.Scalar("SELECT name FROM schedule WHERE scheduleid=1").ToString();
            W.Press(f, "btnASNew");
            // Two presses add two empty rows, and only the first is filled for now.
            W.Press(f, "btnASNew");
            DataGridView areaSchedules = Ui.Get<DataGridView>(f, "dgvAreaSchedule");
            areaSchedules.Rows[0].Cells[0].Value = "Staff";
            areaSchedules.Rows[0].Cells[1].Value = area2;
            areaSchedules.Rows[0].Cells[2].Value = allDay;

            // Leaving the box and coming back keeps the rows entered.
            Ui.Get<Button>(f, "btnFinish").Focus();
            Application.DoEvents();
            areaSchedules.Focus();
            Application.DoEvents();
            Assert.Equal(2, areaSchedules.Rows.Count);
            Assert.Equal("Staff", areaSchedules.Rows[0].Cells[0].Value);

            // A row left incomplete stops the save.
            W.Press(f, "btnASSave");
            // The one incomplete row refuses the whole save: none of the rows is stored.
            W.Said("Are you sure you want to save these Area Schedule combinations. \nOnce saved, you can not Edit combinations from QuickConfiguration.", "Please Enter proper values for AccessGroup, Area,Schedule.");
            W.Rows(0, "accessgroupdetail AS d JOIN accessgroup AS g ON g.accessgroupid=d.accessgroupid WHERE g.name='Staff'");
            areaSchedules.Rows[1].Cells[0].Value = "Staff";
            areaSchedules.Rows[1].Cells[1].Value = area1;
            areaSchedules.Rows[1].Cells[2].Value = allDay;
            W.Press(f, "btnASSave");
            // With both rows complete, both are stored on schedule 1.
            W.Rows(2, "accessgroupdetail AS d JOIN accessgroup AS g ON g.accessgroupid=d.accessgroupid WHERE g.name='Staff' AND d.scheduleid=1");
            f.Close();
        }

        [Fact]
        public void Wizard_Rules_DoorsAndControllers()
        {
            // This starts from scratch again, so the W.Rows(0, "controller") check below counts an
            // emptied table.
            frmQuickConfiguration f = Ui.Show(new frmQuickConfiguration());
            W.Press(f, "btnStart");
            Ui.Messages.Clear();
            Ui.Get<TextBox>(f, "txtNumberOfDoor").Text = "two";
            W.Press(f, "btnOK");
            W.Said("Please Enter Valid No of Doors.");
            Ui.Get<TextBox>(f, "txtNumberOfDoor").Text = "2";
            W.Press(f, "btnOK");

            // An ER40 reader is refused on the Out side and turns the door into CIFO on the In side.
            DataGridView doors = Ui.Get<DataGridView>(f, "dgvDoorDetails");
            // Cell 4 is the Out reader, cell 3 the In reader and cell 2 the door type. The refused
            // value is put back to "-".
            doors.Rows[1].Cells[4].Value = "HID-ER40";
            W.Said("You can not add ER40 at this point.");
            Assert.Equal("-", doors.Rows[1].Cells[4].Value);
            doors.Rows[1].Cells[3].Value = "HID-ER40";
            Assert.Equal("CIFO", doors.Rows[1].Cells[2].Value);

            // The door/reader reference list of the controller step leaves the ER40 door out.
            W.Press(f, "btnNext");
            DataGridView pairs = Ui.Get<DataGridView>(f, "dgvDoorReaderCombination");
            // Door2 has the ER40, so only Door1 is listed.
            Assert.Equal(1, pairs.Rows.Count);
            Assert.Equal("Door1", pairs.Rows[0].Cells[0].Value);

            // The prefill controller address is checked as the host address is.
            TextBox octet = Ui.Get<TextBox>(f, "txtDefaultIPAddress4");
            octet.Focus();
            // 300 lies outside 0-255. Moving the focus and calling DoEvents let the box's leave
            // check run and show the message.
            octet.Text = "300";
            Ui.Get<TextBox>(f, "txtDefaultPortNumber").Focus();
            Application.DoEvents();
            W.Said("Please check the value you have entered. It should be in range 0-255");
            octet.Text = "5";

            // A V1000 needs V100 reader interfaces; a controller needs a serial number HH:HH:HH.
            DataGridView makes = Ui.Get<DataGridView>(f, "dgvControllerList");
            makes.Focus();
            Application.DoEvents();
            // Cell 0 of a make row is the number of controllers of that make, given as text.
            W.Row(makes, "name", "HID-V1000").Cells[0].Value = "1";
            Ui.Get<TextBox>(f, "txtDefaultPortNumber").Text = "4070";
            W.Press(f, "btnRIOk");
            W.Said("You have selected V1000 as one of the controllers. Please choose atleast one  V100.");
            W.Row(makes, "name", "HID-V1000").Cells[0].Value = "0";
            W.Row(makes, "name", "HID-V2000").Cells[0].Value = "1";
            W.Press(f, "btnRIOk");
            DataGridView controllers = Ui.Get<DataGridView>(f, "dgvControllerreaderInterface");
            // '0:1' is not three two-digit hex groups, so the whole save is refused and no
            // controller row is written.
            controllers.Rows[0].Cells[3].Value = "0:1";
            controllers.Rows[0].Cells[7].Value = "Door1";
            W.Press(f, "btnDoorSave");
            W.Said("Invalid Serial Number: It should be in Mac Address format HH:HH:HH");
            W.Rows(0, "controller");
            f.Close();
        }

        [Fact]
        public void Wizard_Rules_NegativeCountsAndIncompleteRows()
        {
            frmQuickConfiguration f = Ui.Show(new frmQuickConfiguration());
            W.Press(f, "btnStart");
            Ui.Messages.Clear();

            // A negative number of doors empties the door list and leaves Next disabled.
            Ui.Get<TextBox>(f, "txtNumberOfDoor").Text = "-1";
            // -1 doors gives an empty list rather than a message, and Next stays off until a valid
            // count is entered.
            W.Press(f, "btnOK");
            Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvDoorDetails").Rows.Count);
            Assert.False(Ui.Get<Button>(f, "btnNext").Enabled);
            Ui.Get<TextBox>(f, "txtNumberOfDoor").Text = "2";
            W.Press(f, "btnOK");
            W.Press(f, "btnNext");

            // A controller row without an IP address is refused and nothing is saved.
            DataGridView controllers = W.TwoV2000Controllers(f);
            controllers.Rows[0].Cells[3].Value = "00:00:01";
            // Row 0 loses its prefilled address. The refusal covers the whole save, so neither a
            // door nor a controller is written.
            controllers.Rows[0].Cells[4].Value = null;
            controllers.Rows[0].Cells[7].Value = "Door1";
            controllers.Rows[1].Cells[3].Value = "00:00:02";
            controllers.Rows[1].Cells[4].Value = "127.0.0.3";
            controllers.Rows[1].Cells[7].Value = "Door2";
            W.Press(f, "btnDoorSave");
            W.Said("Please enter valid combintion if IP Address and Port Number for each controller.");
            W.Rows(0, "door");
            W.Rows(0, "controller");
            controllers.EditingControl.Text = "127.0.0.2";
            W.Press(f, "btnDoorSave");
            W.Said("Door, Controller, Reader and ReaderInterface Configurations saved successfully.");
            W.Rows(1, "controller WHERE controllerid=1 AND ipaddress='127.0.0.2'");
            W.Press(f, "btnNext");

            // A negative number of areas empties the area list; saving doors then, with no area
            // selected, is refused and Next stays disabled.
            Ui.Get<TextBox>(f, "txtNoOfArea").Text = "-100";
            W.Press(f, "btnSetDefault");
            W.Press(f, "btnAreaOk");
            Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvArea").Rows.Count);
            W.Press(f, "btnAreaDoorSave");
            // Exactly one message of any text is expected, and Next stays disabled.
            Assert.Single(Ui.Messages);
            Assert.False(Ui.Get<Button>(f, "btnNext").Enabled);
            f.Close();
        }

        [Fact]
        public void Wizard_Rules_DefaultScheduleAndWeekdayLimit()
        {
            string area1, area2;
            frmQuickConfiguration f = ToScheduleStep(out area1, out area2);

            // Schedule 1 is the 24-hour schedule of the areas' own access groups: locked here and
            // in Detail Configuration › Schedule.
            DataGridView schedules = Ui.Get<DataGridView>(f, "dgvScheduleList");
            // Schedule 1 is refused for workday edits in the wizard and for save and delete in the
            // detail form, and its 7 workday rows stay as they were.
            Ui.Select(schedules, "scheduleid", "1");
            W.Press(f, "btnWSNew");
            W.Said("Cannot update and delete default schedule.");
            frmSchedule detail = Ui.Show(new frmSchedule());
            Ui.Select(Ui.Get<DataGridView>(detail, "dgvScheduleList"), "scheduleid", "1");
            Ui.Click(detail, "btnWSSave");
            Ui.Click(detail, "btnDelete");
            W.Said("Cannot update and delete default schedule.", "You cannot delete this Schedule.");
            W.Rows(7, "workdayschedule WHERE scheduleid=1");
            detail.Close();

            // A weekday may be ticked in at most 6 rows of a schedule.
            W.Press(f, "btnScheduleNew");
            schedules.EditingControl.Text = "Shifts";
            W.Press(f, "btnScheduleAdd");
            Ui.Select(schedules, "ScheduleName", "Shifts");
            // Each pass adds matrix row i with times i+1:00 to i+1:30 (1:00-1:30 for i 0) and
            // ticks Monday. That leaves Monday in 7 rows, one over the limit.
            for (int i = 0; i < 7; i++)
            {
                W.Press(f, "btnWSNew");
                DataGridView matrix = Ui.Get<DataGridView>(f, "dgvWorkScheduleMatrix");
                matrix.Rows[i].Cells[0].Value = (i + 1) + ":00";
                matrix.Rows[i].Cells[1].Value = (i + 1) + ":30";
                W.Tick(matrix.Rows[i].Cells["Monday"]);
            }
            W.Press(f, "btnWSSave");
            W.Said("U can not add Monday more than 6 times.");
            // Nothing of Shifts is stored, because the limit refuses the whole save.
            W.Rows(0, "workdayschedule AS w JOIN schedule AS s ON s.scheduleid=w.scheduleid WHERE s.name='Shifts'");
            f.Close();
        }
    }

    /// <summary>Steps shared by the tests above.</summary>
    static class W
    {
        /// <summary>
        /// The controller step: two V2000 controllers, host 127.0.0.1, first address 127.0.0.2,
        /// port 4070; returns the controller grid it fills.
        /// </summary>
        public static DataGridView TwoV2000Controllers(Form f)
        {
            // The make grid gets focus and DoEvents first so its enter handling runs before the
            // count is typed. Cell 0 of the HID-V2000 row holds the count, 2.
            DataGridView makes = Ui.Get<DataGridView>(f, "dgvControllerList");
            makes.Focus();
            Application.DoEvents();
            Row(makes, "name", "HID-V2000").Cells[0].Value = "2";
            Octets(f, "txtHostIPAddress", "127.0.0.1");
            Octets(f, "txtDefaultIPAddress", "127.0.0.2");
            Ui.Get<TextBox>(f, "txtDefaultPortNumber").Text = "4070";
            Press(f, "btnRIOk");
            return Ui.Get<DataGridView>(f, "dgvControllerreaderInterface");
        }

        /// <summary>Clicks a button as the mouse does: focus first, so the groups' Enter handlers run.</summary>
        public static void Press(Form f, string button)
        {
            Ui.Get<Button>(f, button).Focus();
            // DoEvents delivers the focus change, and with it the Enter events, before the click.
            Application.DoEvents();
            Ui.Click(f, button);
        }

        /// <summary>Ticks a check box cell as the space key does.</summary>
        public static void Tick(DataGridViewCell cell)
        {
            // The cell is made current first, as it is when a user presses Space on it. OnKeyUp is
            // non-public, so it is invoked through reflection with the row index it expects, and
            // EndEdit then commits the toggled value.
            cell.DataGridView.CurrentCell = cell;
            typeof(DataGridViewCell).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(cell, new object[] { new KeyEventArgs(Keys.Space), cell.RowIndex });
            cell.DataGridView.EndEdit();
        }

        /// <summary>
        /// Returns the first row whose cell in the named column reads as the given text;
        /// Convert.ToString turns a null value into an empty string, so an empty cell matches "".
        /// It throws, naming the grid, when no row matches.
        /// </summary>
        public static DataGridViewRow Row(DataGridView dgv, string column, string value)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (Convert.ToString(r.Cells[column].Value) == value)
                {
                    return r;
                }
            }
            throw new Exception(value + " not in " + dgv.Name);
        }

        public static void Octets(Form f, string box, string address)
        {
            string[] parts = address.Split('.');
            for (int i = 0; i < 4; i++)
            {
                Ui.Get<TextBox>(f, box + (i + 1)).Text = parts[i];
            }
        }

        /// <summary>Checks the message boxes shown since the last check.</summary>
        public static void Said(params string[] texts)
        {
            // The messages are joined with ' | ' and cleared before the assertion, so a failure
            // here does not carry into the next check. Called with no texts, it expects no
            // message.
            string shown = string.Join(" | ", Ui.Messages.ToArray());
            Ui.Messages.Clear();
            Assert.True(string.Join(" | ", texts) == shown, "Messages shown: " + shown);
        }

        /// <summary>Checks how many rows of a table match.</summary>
        public static void Rows(long expected, string tableAndCondition)
        {
            // Both sides carry the condition, so a failing count shows which query it was. The
            // comparison is on text, so the numeric type count(*) comes back as does not matter.
            Assert.Equal(expected + " " + tableAndCondition, Ui.Scalar("SELECT count(*) FROM " + tableAndCondition) + " " + tableAndCondition);
        }
    }

    /// <summary>
    /// Runs the collection named <see cref="Name"/> (tests that wipe the shared configuration
    /// tables) after all other test collections, which keep xunit's default order.
    /// </summary>
    public class WipingTestsLast : ITestCollectionOrderer
    {
        /// <summary>
        /// This must equal the name in the Collection attribute, because collections are matched by
        /// DisplayName.
        /// </summary>
        public const string Name = "Wipes the configuration";
        readonly ITestCollectionOrderer defaultOrder = new Xunit.Sdk.DefaultTestCollectionOrderer();

        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            List<ITestCollection> last = new List<ITestCollection>();
            // Every other collection is yielded at once in the default order. The matching one is
            // held back and yielded at the end, also in default order.
            foreach (ITestCollection c in defaultOrder.OrderTestCollections(testCollections))
            {
                if (c.DisplayName == Name)
                {
                    last.Add(c);
                    continue;
                }
                yield return c;
            }
            foreach (ITestCollection c in last)
            {
                yield return c;
            }
        }
    }
}
