/*
 * Drives the area, holiday group, access group, region and general configuration forms through
 * their named controls, then checks the database rows and config values each action leaves behind.
 * Each nested class is an xUnit test class. xUnit builds a fresh instance for every fact, so each
 * constructor clears its own id band, seeds fixture rows, and saves any shared config it will
 * change. Dispose clears the band again and writes those config values back. The static helpers
 * read values as text, so ids compare the same whatever numeric type the driver returns.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using Xunit;

namespace Soltator.CentralStation.Tests
{
    /// <summary>
    /// Jobs of the area, holiday group, access group, region and general configuration forms,
    /// driven through the forms' own controls against the database. Test rows use ids 800-899
    /// (areas 850-859, holiday groups 850-859, access groups 860-879, regions 880-889,
    /// general configuration 890-899); each test deletes them first and last. Config rows shared
    /// with others are put back as they were.
    /// </summary>
    public class ConfigurationFormsTests
    {
        /// <summary>
        /// Returns the first value of a query as a string. Both a missing result and a database
        /// NULL become null, so tests can assert null directly.
        /// </summary>
        static string Q(string sql)
        {
            object o = Ui.Scalar(sql);
            // ToString lets numeric columns be compared with the string literals the tests use, so
            // areaid 850 reads back as "850".
            return o == null || o is DBNull ? null : o.ToString();
        }

        /// <summary>
        /// Callers pass a table plus its WHERE clause, as in Count("area WHERE areaid=851").
        /// Convert.ToInt32 accepts whatever numeric type the driver returns for count(*).
        /// </summary>
        static int Count(string sql)
        {
            return Convert.ToInt32(Ui.Scalar("SELECT count(*) FROM " + sql));
        }

        /// <summary>Makes the row whose cell equals value the current row, as clicking it does.</summary>
        static void Pick(DataGridView g, string column, object value)
        {
            // Rows are scanned in display order and the first match wins, so if a column holds
            // duplicates the topmost row is picked.
            foreach (DataGridViewRow r in g.Rows)
            {
                // Both sides go through Convert.ToString, so an int argument matches a cell
                // holding a long, a decimal or a string with the same text. A DateTime argument
                // matches a date cell whose converted text is equal.
                if (Convert.ToString(r.Cells[column].Value) != Convert.ToString(value)) continue;
                // DataGridView refuses a hidden cell as CurrentCell, so hidden id columns are
                // skipped and the row's first visible cell is made current. That moves the current
                // row and fires the form's selection handlers.
                foreach (DataGridViewCell c in r.Cells)
                {
                    if (c.Visible) { g.CurrentCell = c; break; }
                }
                // Pumps pending window messages, so work queued by the row change is done before
                // the caller reads the form's controls.
                Application.DoEvents();
                return;
            }
            // A missing value fails the test here, instead of leaving the previous row current and
            // letting later steps act on the wrong record.
            throw new Exception(value + " is not listed in " + g.Name);
        }

        /// <summary>
        /// Uses the same text comparison as Pick but leaves the selection alone, so presence or
        /// absence can be checked after a reload without firing handlers.
        /// </summary>
        static bool Listed(DataGridView g, string column, object value)
        {
            foreach (DataGridViewRow r in g.Rows)
            {
                if (Convert.ToString(r.Cells[column].Value) == Convert.ToString(value)) return true;
            }
            return false;
        }

        /// <summary>Types text into the current cell of a grid that New left in edit mode.</summary>
        static void Type(DataGridView g, string text)
        {
            // While the grid is in edit mode, the text goes into the editing control so the grid
            // parses it as a keyed entry. Otherwise it is written straight into the current cell.
            if (g.EditingControl != null) g.EditingControl.Text = text; else g.CurrentCell.Value = text;
            // EndEdit commits the value and raises the grid's end-of-edit events before the caller
            // presses the form's Add button.
            g.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Returns null when the key has no row. SetConfig treats null as a delete, so a key absent
        /// before a test is absent again after it.
        /// </summary>
        static string Config(string key)
        {
            return Q("SELECT spvalue FROM config WHERE spparameter='" + key + "'");
        }

        /// <summary>Writes a config row back (null deletes it).</summary>
        static void SetConfig(string key, string value)
        {
            // Uses its own ODBC connection, closed when the using block ends, so the delete and
            // insert run as two plain commands.
            using (OdbcConnection con = new OdbcConnection("Dsn=dsnspcsdb;uid=spcsdbu;pwd=<password>"))
            {
                con.Open();
                // Deleting first turns the write into a replace that needs no unique key on
                // spparameter. Any duplicate rows for the key are removed too.
                OdbcCommand del = new OdbcCommand("DELETE FROM config WHERE spparameter=?", con);
                del.Parameters.AddWithValue("@k", key);
                del.ExecuteNonQuery();
                // A null value stops after the delete, leaving the key absent.
                if (value == null) return;
                // ODBC binds the ? markers by position, so the order of the AddWithValue calls
                // (key, then value) is what matters, not the parameter names.
                OdbcCommand ins = new OdbcCommand("INSERT INTO config (spparameter, spvalue) VALUES (?, ?)", con);
                ins.Parameters.AddWithValue("@k", key);
                ins.Parameters.AddWithValue("@v", value);
                ins.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Splits the list on commas and looks for an exact item, so "890" is found in "12,890" but
        /// not in "1890". A null list is treated as having no items.
        /// </summary>
        static bool InList(string list, string id)
        {
            return Array.IndexOf((list ?? "").Split(','), id) >= 0;
        }

        /// <summary>
        /// Tests for frmArea using ids 850-859 for doors, areas and access groups. Areas 851 and
        /// 852 and doors 850-852 are the fixtures every test starts from.
        /// </summary>
        public class AreaForm : IDisposable
        {
            /// <summary>
            /// Field initialisers run before the constructor body, so this captures the key before
            /// the constructor overwrites it. Dispose can then put the old value back, or delete
            /// the key if it had none.
            /// </summary>
            readonly string autoCreate = Config("autoCreateAccessGroup");

            public AreaForm()
            {
                // Clean runs first, so rows left by an aborted earlier run cannot collide with the
                // inserts below.
                Clean();
                // State 2: the user chooses whether an area gets its own access group.
                SetConfig("autoCreateAccessGroup", "2");
                // Doors 850 and 852 are the ones MovesDoorsInAndOut moves. Door 851 is linked to
                // area 852 in the delete test.
                Ui.Exec("INSERT INTO door (doorid, name) VALUES (850, 'T850 Door'), (851, 'T851 Door'), (852, 'T852 Door')");
                // Behaviour type 2 is the same value the defaults button selects, as
                // SetsDefaultValues checks.
                Ui.Exec("INSERT INTO area (areaid, name, behaviortypeid) VALUES (851, 'T851', 2), (852, 'T852', 2)");
            }

            public void Dispose()
            {
                // Removes the fixture rows and any area or access group a test added inside the
                // band, before the config key is restored.
                Clean();
                SetConfig("autoCreateAccessGroup", autoCreate);
            }

            static void Clean()
            {
                // Rows that refer to areas, doors or access groups are deleted before the rows
                // they refer to. The OR also clears links between a test door and any area, or a
                // test area and any door.
                Ui.Exec("DELETE FROM areadoor WHERE areaid BETWEEN 850 AND 859 OR doorid BETWEEN 850 AND 859");
                // Access group 853, made by AddsAnAreaWithItsAccessGroup, lies in this band, so
                // its detail and group rows are removed here.
                Ui.Exec("DELETE FROM accessgroupdetail WHERE accessgroupid BETWEEN 850 AND 859");
                Ui.Exec("DELETE FROM accessgroup WHERE accessgroupid BETWEEN 850 AND 859");
                Ui.Exec("DELETE FROM area WHERE areaid BETWEEN 850 AND 859");
                Ui.Exec("DELETE FROM door WHERE doorid BETWEEN 850 AND 859");
            }

            /// <summary>
            /// Types the id and name, then presses Add. The caller must have pressed New and Set
            /// Default Values first, so the other fields already hold values.
            /// RefusesBadAreasAndDuplicates calls it five times after a single New.
            /// </summary>
            static void Fill(frmArea f, string id, string name)
            {
                Ui.Get<TextBox>(f, "txtAreaID").Text = id;
                Ui.Get<TextBox>(f, "txtAreaName").Text = name;
                Ui.Click(f, "btnAreaAdd");
            }

            [Fact]
            public void AddsAnAreaWithoutItsAccessGroup()
            {
                using (frmArea f = Ui.Show(new frmArea()))
                {
                    // New clears the fields and the defaults button fills the rest, so Fill only
                    // needs the id and name.
                    Ui.Click(f, "btnAreaNew");
                    Ui.Click(f, "btnSetDefaultValues");
                    // With autoCreateAccessGroup at 2 the checkbox decides. Unticked, no access
                    // group with the area's id may appear.
                    Ui.Get<CheckBox>(f, "chbCreateAccessGroup4Area").Checked = false;
                    Fill(f, "850", "T850");
                    Assert.Equal("T850", Q("SELECT name FROM area WHERE areaid=850"));
                    // The behaviour type comes from the defaults, not from Fill, so "2" here shows
                    // the default value was saved with the area.
                    Assert.Equal("2", Q("SELECT behaviortypeid FROM area WHERE areaid=850"));
                    Assert.Equal(0, Count("accessgroup WHERE accessgroupid=850"));
                    Assert.True(Listed(Ui.Get<DataGridView>(f, "dgvArea"), "areaid", 850));
                    // No message text was recorded, so the add went through without any warning.
                    Assert.Empty(Ui.Messages);
                }
            }

            [Fact]
            public void AddsAnAreaWithItsAccessGroup()
            {
                using (frmArea f = Ui.Show(new frmArea()))
                {
                    Ui.Click(f, "btnAreaNew");
                    Ui.Click(f, "btnSetDefaultValues");
                    // Ticked, the add must also create a group with the same id as the area.
                    Ui.Get<CheckBox>(f, "chbCreateAccessGroup4Area").Checked = true;
                    Fill(f, "853", "T853");
                    Assert.Equal("T853", Q("SELECT name FROM area WHERE areaid=853"));
                    // The group takes the area's id, 853, and is named with "AG-" in front of the
                    // area name.
                    Assert.Equal("AG-T853", Q("SELECT name FROM accessgroup WHERE accessgroupid=853"));
                    // Its single detail row links the new area to schedule 1, so the area is open
                    // at all hours to members of the group.
                    Assert.Equal(1, Count("accessgroupdetail WHERE accessgroupid=853 AND areaid=853 AND scheduleid=1"));
                    // Schedule 1 ships with the schema: 24 hours on each of the seven days.
                    Assert.Equal(7, Count("workdayschedule AS w JOIN schedule AS s ON s.scheduleid=w.scheduleid WHERE s.scheduleid=1 AND s.name='24HrsSchedule' AND w.fromtime=0 AND w.totime=86399"));
                }
            }

            [Fact]
            public void EditsAndSavesAnArea()
            {
                using (frmArea f = Ui.Show(new frmArea()))
                {
                    // Picking the row loads its values into the text boxes, which the next line
                    // checks before editing.
                    Pick(Ui.Get<DataGridView>(f, "dgvArea"), "areaid", 851);
                    Assert.Equal("T851", Ui.Get<TextBox>(f, "txtAreaName").Text);
                    // Edit comes before the name change. Save then writes the box's text to the
                    // picked area's row.
                    Ui.Click(f, "btnAreaEdit");
                    Ui.Get<TextBox>(f, "txtAreaName").Text = "T851 Lobby";
                    Ui.Click(f, "btnAreaSave");
                    Assert.Equal("T851 Lobby", Q("SELECT name FROM area WHERE areaid=851"));
                }
            }

            [Fact]
            public void DeletesAnAreaAndOnlyItsOwnDoorLinks()
            {
                // Area 851 holds door 850; door 851 (same number as the area) belongs to area 852.
                Ui.Exec("INSERT INTO areadoor (areaid, doorid, doorinout, doorno) VALUES (851, 850, 'Out', 1), (852, 851, 'Out', 2)");
                // Door 851 shares its number with area 851, so the delete must match door links by
                // area id only.
                using (frmArea f = Ui.Show(new frmArea()))
                {
                    Pick(Ui.Get<DataGridView>(f, "dgvArea"), "areaid", 851);
                    Ui.Click(f, "btnAreaDelete");
                    // The area row and all its own door links must be gone after a single Delete
                    // press.
                    Assert.Equal(0, Count("area WHERE areaid=851"));
                    Assert.Equal(0, Count("areadoor WHERE areaid=851"));
                    // Area 852's link to door 851 must survive, even though the door's id equals
                    // the deleted area's id.
                    Assert.Equal(1, Count("areadoor WHERE areaid=852 AND doorid=851"));
                    // The grid is reloaded without the deleted area.
                    Assert.False(Listed(Ui.Get<DataGridView>(f, "dgvArea"), "areaid", 851));
                }
            }

            [Fact]
            public void SetsDefaultValues()
            {
                using (frmArea f = Ui.Show(new frmArea()))
                {
                    Ui.Click(f, "btnAreaNew");
                    Ui.Click(f, "btnSetDefaultValues");
                    // The defaults are an antipassback timeout of 0 and behaviour type 2, the
                    // value selected in the combo box.
                    Assert.Equal("0", Ui.Get<TextBox>(f, "txtAntipassbackTimeout").Text);
                    Assert.Equal("2", Convert.ToString(Ui.Get<ComboBox>(f, "cmbBehaviourTypeID").SelectedValue));
                    // The defaults button disables itself once used.
                    Assert.False(Ui.Get<Button>(f, "btnSetDefaultValues").Enabled);
                }
            }

            [Fact]
            public void MovesDoorsInAndOutAndSavesTheirOrder()
            {
                using (frmArea f = Ui.Show(new frmArea()))
                {
                    // These are the two sides of the move: doors not associated with the picked
                    // area, and the area's own doors in their stored order.
                    DataGridView free = Ui.Get<DataGridView>(f, "dgvUnAssociatedDoors");
                    DataGridView own = Ui.Get<DataGridView>(f, "dgvAssociatedDoors");
                    Pick(Ui.Get<DataGridView>(f, "dgvArea"), "areaid", 851);
                    Ui.Click(f, "btnAreaEdit");
                    Pick(free, "doorid", 850);
                    // Moving right writes the link straight away, before any Save, as the count
                    // below shows. A new link starts as 'Out'.
                    Ui.Click(f, "btnDoorSelectRight");
                    Pick(free, "doorid", 852);
                    Ui.Click(f, "btnDoorSelectRight");
                    Assert.Equal(2, Count("areadoor WHERE areaid=851 AND doorid IN (850, 852) AND doorinout='Out'"));
                    // Door 850 was moved first, so it is listed first.
                    Assert.Equal("850", Convert.ToString(own.Rows[0].Cells["doorid"].Value));

                    Pick(own, "doorid", 852);
                    own.CurrentRow.Cells["columnIsIn"].Value = true; // ticked "In", as Mono stores a tick
                    // Moving 852 up makes it first. Save then numbers the doors from 1 in grid
                    // order and stores each tick as 'In' or 'Out', so 852 becomes 1In and 850
                    // becomes 2Out.
                    Ui.Click(f, "btnAreaDoorUp");
                    Ui.Click(f, "btnAreaDoorSave");
                    Assert.Equal("1In", Q("SELECT concat(doorno, doorinout) FROM areadoor WHERE areaid=851 AND doorid=852"));
                    Assert.Equal("2Out", Q("SELECT concat(doorno, doorinout) FROM areadoor WHERE areaid=851 AND doorid=850"));
                    // Reloaded: the 'In' door shows ticked.
                    Assert.Equal(true, own.Rows[0].Cells["columnIsIn"].Value);
                    // A successful save reports itself with a message naming the area id.
                    Assert.Contains("Doors added to Area with Areaid 851.", Ui.Messages);

                    Pick(own, "doorid", 850);
                    // Moving left deletes the link at once, and door 852's link stays.
                    Ui.Click(f, "btnDoorSelectLeft");
                    Assert.Equal(0, Count("areadoor WHERE areaid=851 AND doorid=850"));
                    Assert.Equal(1, Count("areadoor WHERE areaid=851 AND doorid=852"));
                }
            }

            [Fact]
            public void RefusesBadAreasAndDuplicates()
            {
                using (frmArea f = Ui.Show(new frmArea()))
                {
                    DataGridView areas = Ui.Get<DataGridView>(f, "dgvArea");
                    // Area 851 is picked before New, so the end of the test can show the failed
                    // adds left its stored values alone.
                    Pick(areas, "areaid", 851);
                    Ui.Click(f, "btnAreaNew");
                    Ui.Click(f, "btnSetDefaultValues");
                    // Each call is refused for one reason, in order: blank name, a name with a
                    // quote, a non-numeric id, an id already used, and a name already used. Each
                    // refusal adds one message.
                    Fill(f, "854", "");
                    Fill(f, "854", "T'854");
                    Fill(f, "85x", "T854");
                    Fill(f, "851", "T854");
                    Fill(f, "854", "T851");
                    // The message texts are matched exactly, leading spaces included, and in the
                    // order the five calls were made.
                    Assert.Equal(new string[] {
                        " Area Id and Area Name are Mandatory Filds.It should not be Blank.",
                        "Please check the Door Name you have entered. It contains invalid text.",
                        " Please Enter Valid Area Id.",
                        "AreaId 851 or Area name T854 already present.",
                        "AreaId 854 or Area name T851 already present." }, Ui.Messages.ToArray());
                    // None of the refused adds left a row with id 854 or name T854.
                    Assert.Equal(0, Count("area WHERE areaid=854 OR name='T854'"));
                    // The area selected before New still shows as stored.
                    Pick(areas, "areaid", 852);
                    Pick(areas, "areaid", 851);
                    Assert.Equal("851", Ui.Get<TextBox>(f, "txtAreaID").Text);
                    Assert.Equal("T851", Ui.Get<TextBox>(f, "txtAreaName").Text);
                }
            }

            [Fact]
            public void KeepsTheAreaIdLockedForEditAfterACancelledNew()
            {
                using (frmArea f = Ui.Show(new frmArea()))
                {
                    Ui.Click(f, "btnAreaNew");
                    // After New, the id box is open for typing. The test checks that Cancel
                    // followed by Edit on a stored area leaves it disabled, so an existing id
                    // cannot be changed.
                    Ui.Click(f, "btnAreaCancel");
                    Pick(Ui.Get<DataGridView>(f, "dgvArea"), "areaid", 851);
                    Ui.Click(f, "btnAreaEdit");
                    Assert.False(Ui.Get<TextBox>(f, "txtAreaID").Enabled);
                }
            }
        }

        /// <summary>
        /// Tests for frmHolidayGroup, using groups 850 and 851 that each hold one holiday date,
        /// plus time office holidays in sptodb.holiday for the import test.
        /// </summary>
        public class HolidayGroupForm : IDisposable
        {
            public HolidayGroupForm()
            {
                Clean();
                Ui.Exec("INSERT INTO holidaygroup (holidaygroupid, lastupdated) VALUES (850, NOW()), (851, NOW())");
                // Each group gets one date, so the delete and duplicate tests start from a known
                // row.
                Ui.Exec("INSERT INTO holidaydetail (hdate, holidaygroupid) VALUES ('2034-12-24', 850), ('2034-05-01', 851)");
            }

            public void Dispose()
            {
                Clean();
            }

            static void Clean()
            {
                Ui.Exec("DELETE FROM holidaydetail WHERE holidaygroupid BETWEEN 850 AND 859");
                Ui.Exec("DELETE FROM holidaygroup WHERE holidaygroupid BETWEEN 850 AND 859");
                // sptodb.holiday has no test id band, so only the two dates the import test
                // inserts are removed.
                Ui.Exec("DELETE FROM sptodb.holiday WHERE holidaydate IN ('2097-01-26', '2097-08-15')");
            }

            [Fact]
            public void AddsAHolidayGroup()
            {
                // next stays 0 until the new id is read, so the finally block skips the delete
                // when the form failed to open.
                int next = 0;
                try
                {
                    using (frmHolidayGroup f = Ui.Show(new frmHolidayGroup()))
                    {
                        // The expected id is one past the highest existing group. For example,
                        // with 851 the highest, Add must create 852.
                        next = Convert.ToInt32(Ui.Scalar("SELECT max(holidaygroupid) FROM holidaygroup")) + 1;
                        Ui.Click(f, "btnAdd");
                        Assert.Equal(1, Count("holidaygroup WHERE holidaygroupid=" + next));
                        Assert.True(Listed(Ui.Get<DataGridView>(f, "dgvHolidayList"), "holidaygroupid", next));
                    }
                }
                finally
                {
                    // Deleted by id, because the new group can lie outside the band Clean covers.
                    if (next != 0) Ui.Exec("DELETE FROM holidaygroup WHERE holidaygroupid=" + next);
                }
            }

            [Fact]
            public void DeletesAHolidayGroupWithItsDates()
            {
                using (frmHolidayGroup f = Ui.Show(new frmHolidayGroup()))
                {
                    Pick(Ui.Get<DataGridView>(f, "dgvHolidayList"), "holidaygroupid", 851);
                    Ui.Click(f, "btnDelete");
                    Assert.Equal(0, Count("holidaygroup WHERE holidaygroupid=851"));
                    // Deleting the group must also remove its holiday dates.
                    Assert.Equal(0, Count("holidaydetail WHERE holidaygroupid=851"));
                    Assert.False(Listed(Ui.Get<DataGridView>(f, "dgvHolidayList"), "holidaygroupid", 851));
                }
            }

            [Fact]
            public void AddsAndDeletesAHolidayDate()
            {
                using (frmHolidayGroup f = Ui.Show(new frmHolidayGroup()))
                {
                    Pick(Ui.Get<DataGridView>(f, "dgvHolidayList"), "holidaygroupid", 850);
                    // The picker's value is the date Add Date stores for the picked group.
                    Ui.Get<DateTimePicker>(f, "dtpHolidayGroup").Value = new DateTime(2034, 12, 25);
                    Ui.Click(f, "btnAddDate");
                    Assert.Equal(1, Count("holidaydetail WHERE holidaygroupid=850 AND hdate='2034-12-25'"));

                    // Pick compares through Convert.ToString, so this DateTime matches a date cell
                    // holding the same day at midnight.
                    Pick(Ui.Get<DataGridView>(f, "dgvHolidayDetail"), "hdate", new DateTime(2034, 12, 24));
                    // Clicking button1 deletes the picked date, as the counts below show.
                    Ui.Click(f, "button1");
                    Assert.Equal(0, Count("holidaydetail WHERE holidaygroupid=850 AND hdate='2034-12-24'"));
                    // One date is left: the one just added.
                    Assert.Equal(1, Count("holidaydetail WHERE holidaygroupid=850"));
                    Assert.Empty(Ui.Messages);
                }
            }

            [Fact]
            public void RefusesADateTwice()
            {
                using (frmHolidayGroup f = Ui.Show(new frmHolidayGroup()))
                {
                    Pick(Ui.Get<DataGridView>(f, "dgvHolidayList"), "holidaygroupid", 850);
                    Ui.Get<DateTimePicker>(f, "dtpHolidayGroup").Value = new DateTime(2034, 12, 24);
                    Ui.Click(f, "btnAddDate");
                    // The duplicate is refused with one message and no second row is written.
                    Assert.Equal(new string[] { " This Date is already in Holiday List." }, Ui.Messages.ToArray());
                    Assert.Equal(1, Count("holidaydetail WHERE holidaygroupid=850"));
                }
            }

            [Fact]
            public void ImportsTheTickedHolidaysOfTheTimeOffice()
            {
                // Two time office holidays are available to import. The second is unticked below,
                // so only the first is copied.
                Ui.Exec("INSERT INTO sptodb.holiday (holidaydate) VALUES ('2097-01-26'), ('2097-08-15')");
                using (frmHolidayGroup f = Ui.Show(new frmHolidayGroup()))
                {
                    Pick(Ui.Get<DataGridView>(f, "dgvHolidayList"), "holidaygroupid", 850);
                    // Import shows the time office grid with every row ticked, as the check on the
                    // first row's formatted value shows.
                    Ui.Click(f, "btnImprt");
                    DataGridView office = Ui.Get<DataGridView>(f, "dgvTO");
                    Assert.True(office.Visible);
                    Assert.Equal(true, office.Rows[0].Cells[0].FormattedValue);
                    Pick(office, "Holidaydate", new DateTime(2097, 8, 15));
                    // Unticking column 0 of a row keeps that holiday out of the insert.
                    office.CurrentRow.Cells[0].Value = false;
                    Ui.Click(f, "btnInsert");
                    Assert.Equal(1, Count("holidaydetail WHERE holidaygroupid=850 AND hdate='2097-01-26'"));
                    Assert.Equal(0, Count("holidaydetail WHERE holidaygroupid=850 AND hdate='2097-08-15'"));
                    // Insert copies only ticked rows into the picked group and hides the grid
                    // again.
                    Assert.False(office.Visible);
                }
            }
        }

        /// <summary>
        /// Tests for frmAccessGroup. The fixtures are employees 860-863 in time office departments
        /// 860 and 861, areas and schedules 860 and 861, and access groups 870 and 871, each
        /// starting with one area schedule and one member.
        /// </summary>
        public class AccessGroupForm : IDisposable
        {
            /// <summary>
            /// Holds the id New proposed, so Dispose can remove a group the test created. It stays
            /// 0 in tests that never press New.
            /// </summary>
            int added;

            public AccessGroupForm()
            {
                Clean();
                Ui.Exec("INSERT INTO sptodb.department (departmentid, name) VALUES (860, 'T860 Dept'), (861, 'T861 Dept')");
                // Employee 863 is the only one in department 861, which
                // AddsMembersThroughTheFilters relies on.
                Ui.Exec("INSERT INTO sptodb.employee (employeeid, name, employeecode, departmentid, joiningdate, leavingdate) VALUES " +
                    "(860, 'T860 Emp', '860', 860, '2020-01-01', '2030-12-31'), (861, 'T861 Emp', '861', 860, '2020-01-01', '2030-12-31'), " +
                    "(862, 'T862 Emp', '862', 860, '2020-01-01', '2030-12-31'), (863, 'T863 Emp', '863', 861, '2020-01-01', '2030-12-31')");
                Ui.Exec("INSERT INTO area (areaid, name) VALUES (860, 'T860'), (861, 'T861')");
                Ui.Exec("INSERT INTO schedule (scheduleid, name, lastupdated) VALUES (860, 'T860 Sched', NOW()), (861, 'T861 Sched', NOW())");
                Ui.Exec("INSERT INTO accessgroup (accessgroupid, name, lastupdated) VALUES (870, 'T870 AG', NOW()), (871, 'T871 AG', NOW())");
                // Both groups give area 860 schedule 860, so each starts with exactly one detail
                // row.
                Ui.Exec("INSERT INTO accessgroupdetail (accessgroupid, areaid, scheduleid) VALUES (870, 860, 860), (871, 860, 860)");
                // Group 870 starts with member 860, and group 871 with member 861.
                Ui.Exec("INSERT INTO accessgroupemployee (accessgroupid, employeeid) VALUES (870, 860), (871, 861)");
            }

            public void Dispose()
            {
                Clean();
                // The proposed id can lie outside 860-879, so that group is deleted by id.
                if (added != 0)
                {
                    Ui.Exec("DELETE FROM accessgroup WHERE accessgroupid=" + added);
                }
            }

            static void Clean()
            {
                // The OR clauses also remove rows that link test employees or areas to groups
                // outside the band.
                Ui.Exec("DELETE FROM accessgroupemployee WHERE accessgroupid BETWEEN 860 AND 879 OR employeeid BETWEEN 860 AND 869");
                Ui.Exec("DELETE FROM accessgroupdetail WHERE accessgroupid BETWEEN 860 AND 879 OR areaid BETWEEN 860 AND 869");
                Ui.Exec("DELETE FROM accessgroup WHERE accessgroupid BETWEEN 860 AND 879");
                Ui.Exec("DELETE FROM schedule WHERE scheduleid BETWEEN 860 AND 869");
                Ui.Exec("DELETE FROM area WHERE areaid BETWEEN 860 AND 869");
                // Both this database's employee table and sptodb.employee are cleared, since
                // saving members can add a row to the former, as AddsMembersThroughTheFilters
                // checks.
                Ui.Exec("DELETE FROM employee WHERE employeeid BETWEEN 860 AND 869");
                Ui.Exec("DELETE FROM sptodb.employee WHERE employeeid BETWEEN 860 AND 869");
                Ui.Exec("DELETE FROM sptodb.department WHERE departmentid BETWEEN 860 AND 869");
            }

            /// <summary>
            /// Shows the form and picks the group, which loads its area schedules and members. The
            /// caller owns the returned form and must dispose it.
            /// </summary>
            static frmAccessGroup Open(int accessgroupid)
            {
                frmAccessGroup f = Ui.Show(new frmAccessGroup());
                Pick(Ui.Get<DataGridView>(f, "dgvAccessGroup"), "accessgroupid", accessgroupid);
                return f;
            }

            /// <summary>
            /// Returns the member ids sorted and comma-joined, such as "861,862", or null when the
            /// group has no such members.
            /// </summary>
            static string Members(int accessgroupid)
            {
                // Employee 0 (the unknown cards' owner) is added to every group by the employee form.
                return Q("SELECT group_concat(employeeid ORDER BY employeeid) FROM accessgroupemployee WHERE employeeid<>0 AND accessgroupid=" + accessgroupid);
            }

            /// <summary>
            /// The value is an object, so tests can store true, false or "1" in the tick column,
            /// the forms a tick may take.
            /// </summary>
            static void Tick(DataGridView g, int employeeid, object value)
            {
                foreach (DataGridViewRow r in g.Rows)
                {
                    if (Convert.ToString(r.Cells["employeeid"].Value) == employeeid.ToString()) r.Cells[0].Value = value;
                }
            }

            [Fact]
            public void AddsAnAccessGroup()
            {
                using (frmAccessGroup f = Ui.Show(new frmAccessGroup()))
                {
                    DataGridView groups = Ui.Get<DataGridView>(f, "dgvAccessGroup");
                    Ui.Click(f, "btnAccessGroupNew");
                    // New adds a grid row with a proposed id in column 0 and starts editing its
                    // name. The id is kept in added before any step can fail.
                    added = Convert.ToInt32(groups.CurrentRow.Cells[0].Value);
                    // The typed name goes into the edited cell. Add then writes the row using that
                    // id.
                    Type(groups, "T8 New AG");
                    Ui.Click(f, "btnAccessGroupAdd");
                    Assert.Equal("T8 New AG", Q("SELECT name FROM accessgroup WHERE accessgroupid=" + added));
                    Assert.True(Listed(groups, "accessgroupid", added));
                }
            }

            [Fact]
            public void RefusesAnEmptyOrQuotedName()
            {
                using (frmAccessGroup f = Ui.Show(new frmAccessGroup()))
                {
                    DataGridView groups = Ui.Get<DataGridView>(f, "dgvAccessGroup");
                    Ui.Click(f, "btnAccessGroupNew");
                    added = Convert.ToInt32(groups.CurrentRow.Cells[0].Value);
                    // Add is pressed once with no name and once with a quoted name. Both are
                    // refused with the same text, and no row is written.
                    Ui.Click(f, "btnAccessGroupAdd");
                    Type(groups, "T8 'AG");
                    Ui.Click(f, "btnAccessGroupAdd");
                    Assert.Equal(new string[] { "Please enter valid name for Accessgroup.", "Please enter valid name for Accessgroup." }, Ui.Messages.ToArray());
                    Assert.Equal(0, Count("accessgroup WHERE accessgroupid=" + added));
                }
            }

            [Fact]
            public void DeletesAnAccessGroupWithItsSchedulesAndMembers()
            {
                using (frmAccessGroup f = Open(871))
                {
                    Ui.Click(f, "btnAccessGroupDelete");
                    // The confirmation naming group 871 was shown, and the deletion still went
                    // through, as the counts below show.
                    Assert.Contains("Are you sure you want to delete Access Group No. 871 ? ", Ui.Messages);
                    Assert.Equal(0, Count("accessgroup WHERE accessgroupid=871"));
                    // The group's area schedules and members go with it.
                    Assert.Equal(0, Count("accessgroupdetail WHERE accessgroupid=871"));
                    Assert.Equal(0, Count("accessgroupemployee WHERE accessgroupid=871"));
                    Assert.False(Listed(Ui.Get<DataGridView>(f, "dgvAccessGroup"), "accessgroupid", 871));
                }
            }

            [Fact]
            public void AddsEditsAndDeletesAnAreaSchedule()
            {
                using (frmAccessGroup f = Open(870))
                {
                    DataGridView rows = Ui.Get<DataGridView>(f, "dgvAreaSchedule");
                    // Selecting by value chooses area 861 and schedule 861 in the combo boxes
                    // before Add.
                    Ui.Get<ComboBox>(f, "cmbArea").SelectedValue = 861;
                    Ui.Get<ComboBox>(f, "cmbSchedule").SelectedValue = 861;
                    Ui.Click(f, "btnASAdd");
                    Assert.Equal(1, Count("accessgroupdetail WHERE accessgroupid=870 AND areaid=861 AND scheduleid=861"));
                    Assert.True(Listed(rows, "areaid", 861));

                    Pick(rows, "areaid", 860);
                    // Edit on the 860 row, then a new schedule, then Save: the row keeps area 860
                    // and takes schedule 861.
                    Ui.Click(f, "btnASEdit");
                    Ui.Get<ComboBox>(f, "cmbSchedule").SelectedValue = 861;
                    Ui.Click(f, "btnASSave");
                    Assert.Equal("861", Q("SELECT scheduleid FROM accessgroupdetail WHERE accessgroupid=870 AND areaid=860"));

                    Pick(rows, "areaid", 861);
                    // Deleting the picked row removes only the area 861 schedule added above.
                    Ui.Click(f, "btnASDelete");
                    Assert.Equal(0, Count("accessgroupdetail WHERE accessgroupid=870 AND areaid=861"));
                    Assert.Empty(Ui.Messages);
                }
            }

            [Fact]
            public void CancelEndsAnAreaScheduleEdit()
            {
                using (frmAccessGroup f = Open(870))
                {
                    Pick(Ui.Get<DataGridView>(f, "dgvAreaSchedule"), "areaid", 860);
                    Ui.Click(f, "btnASEdit");
                    // The cancel handler is run through Ui.Call instead of a click. The asserts
                    // check that the buttons and combo boxes are back in their non-editing state.
                    Ui.Call(f, "btnASCancel_Click");
                    Assert.True(Ui.Get<Button>(f, "btnASEdit").Enabled);
                    Assert.False(Ui.Get<Button>(f, "btnASSave").Enabled);
                    Assert.True(Ui.Get<Button>(f, "btnASAdd").Enabled);
                    Assert.True(Ui.Get<ComboBox>(f, "cmbArea").Enabled && Ui.Get<ComboBox>(f, "cmbSchedule").Enabled);
                }
            }

            [Fact]
            public void RefusesARepeatedAreaSchedule()
            {
                using (frmAccessGroup f = Open(870))
                {
                    Ui.Get<ComboBox>(f, "cmbArea").SelectedValue = 860;
                    Ui.Get<ComboBox>(f, "cmbSchedule").SelectedValue = 860;
                    Ui.Click(f, "btnASAdd");
                    // Area 860 with schedule 860 already exists for group 870, so Add is refused
                    // and the count stays at one.
                    Assert.Equal(new string[] { " Can not reapete Combination of AccessGroup, Schedule, Area." }, Ui.Messages.ToArray());
                    Assert.Equal(1, Count("accessgroupdetail WHERE accessgroupid=870"));
                }
            }

            [Fact]
            public void ReplacesTheMembers()
            {
                using (frmAccessGroup f = Open(870))
                {
                    DataGridView people = Ui.Get<DataGridView>(f, "dgvEmployee");
                    // Edit shows the tick column. On Save, the ticks decide the whole member list,
                    // replacing the old one rather than adding to it.
                    Ui.Click(f, "btnEmployeeEdit");
                    Tick(people, 860, false);
                    Tick(people, 861, true);
                    // "1" counts as ticked just like true, so 862 becomes a member.
                    Tick(people, 862, "1");
                    Ui.Click(f, "btnEmployeeSave");
                    // 860 was unticked and leaves, while 861 and 862 join, giving "861,862".
                    // Employee 0 is not part of the count.
                    Assert.Equal("861,862", Members(870));
                    // The grid is reloaded with the new members.
                    Assert.True(Listed(people, "employeeid", 862));
                }
            }

            [Fact]
            public void ReportsAFailedMemberSaveAndKeepsTheTicks()
            {
                using (frmAccessGroup f = Open(870))
                {
                    DataGridView people = Ui.Get<DataGridView>(f, "dgvEmployee");
                    Ui.Click(f, "btnEmployeeEdit");
                    Tick(people, 861, true);
                    // No access group row selected: the save cannot tell which group.
                    Ui.Get<DataGridView>(f, "dgvAccessGroup").ClearSelection();
                    // The failed save shows exactly one message. The stored members stay "860",
                    // and the tick column and Save button stay available, so the ticks are not
                    // lost.
                    Ui.Click(f, "btnEmployeeSave");
                    Assert.Single(Ui.Messages);
                    Assert.Equal("860", Members(870));
                    Assert.True(people.Columns[0].Visible);
                    Assert.True(Ui.Get<Button>(f, "btnEmployeeSave").Enabled);
                }
            }

            [Fact]
            public void RefreshDropsUnsavedMemberChanges()
            {
                using (frmAccessGroup f = Open(870))
                {
                    Ui.Click(f, "btnEmployeeEdit");
                    Tick(Ui.Get<DataGridView>(f, "dgvEmployee"), 860, false);
                    Tick(Ui.Get<DataGridView>(f, "dgvEmployee"), 861, true);
                    // Refresh reloads the members from the database, dropping both unsaved tick
                    // changes.
                    Ui.Click(f, "btnEmployeeRefresh");
                    Assert.Equal("860", Members(870));
                }
            }

            [Fact]
            public void AddsMembersThroughTheFilters()
            {
                using (frmAccessGroup f = Open(870))
                {
                    // Add opens the filter panel, where departments and employees can each be
                    // ticked.
                    Ui.Click(f, "btnEmployeeAdd");
                    Ui.Get<CheckBox>(f, "chkDepartment").Checked = true;
                    DataGridView departments = Ui.Get<DataGridView>(f, "dgvDepartment");
                    foreach (DataGridViewRow r in departments.Rows)
                    {
                        // The department tick is stored as the int 1, another form a tick may
                        // take.
                        if (Convert.ToString(r.Cells["departmentid"].Value) == "861") r.Cells[0].Value = 1;
                    }
                    // Employee 862 ticked and unticked again: its cell holds false.
                    Ui.Get<CheckBox>(f, "chkEmployee").Checked = true;
                    Tick(Ui.Get<DataGridView>(f, "dgvFilterEmployee"), 862, false);
                    Tick(Ui.Get<DataGridView>(f, "dgvFilterEmployee"), 863, true);
                    // The filter lists only employee 863: ticked and in the ticked department. It
                    // leaves out 862, whose cell holds false.
                    Ui.Click(f, "btnFilterInfo");
                    DataGridView people = Ui.Get<DataGridView>(f, "dgvEmployee");
                    Assert.Equal(1, people.Rows.Count);
                    Assert.Equal("863", Convert.ToString(people.Rows[0].Cells["employeeid"].Value));
                    // The listed employee arrives already ticked.
                    Assert.Equal(true, people.Rows[0].Cells[0].FormattedValue);
                    // Saving keeps existing member 860 and adds 863.
                    Ui.Click(f, "btnEmployeeSave");
                    Assert.Equal("860,863", Members(870));
                    // The save also puts 863 into this database's employee table.
                    Assert.Equal(1, Count("employee WHERE employeeid=863"));
                }
            }
        }

        /// <summary>
        /// Tests for FrmRegion, using regions 880 and 881 and areas in the 880-889 band.
        /// </summary>
        public class RegionForm : IDisposable
        {
            /// <summary>
            /// Holds the id New proposed, so Dispose can remove a region the test created.
            /// </summary>
            int added;

            public RegionForm()
            {
                Clean();
                Ui.Exec("INSERT INTO region (regionid, name) VALUES (880, 'T880 Region'), (881, 'T881 Region')");
                // Area 880 has region 0 and area 881 belongs to region 880, so region 880 starts
                // with one area of its own and one free area to take.
                Ui.Exec("INSERT INTO area (areaid, name, regionid) VALUES (880, 'T880', 0), (881, 'T881', 880)");
            }

            public void Dispose()
            {
                Clean();
                if (added != 0)
                {
                    Ui.Exec("DELETE FROM region WHERE regionid=" + added);
                }
            }

            static void Clean()
            {
                Ui.Exec("DELETE FROM area WHERE areaid BETWEEN 880 AND 889");
                // Areas are deleted before the regions they refer to.
                Ui.Exec("DELETE FROM region WHERE regionid BETWEEN 880 AND 889");
            }

            [Fact]
            public void AddsARegion()
            {
                using (FrmRegion f = Ui.Show(new FrmRegion()))
                {
                    DataGridView regions = Ui.Get<DataGridView>(f, "dgvRegionList");
                    Ui.Click(f, "btnRegionNew");
                    // New puts a proposed id in column 0 and opens the name cell for editing, as
                    // in the access group form.
                    added = Convert.ToInt32(regions.CurrentRow.Cells[0].Value);
                    Type(regions, "T8 New Region");
                    Ui.Click(f, "btnRegionAdd");
                    Assert.Equal("T8 New Region", Q("SELECT name FROM region WHERE regionid=" + added));
                    // clmRegion is the region grid's id column.
                    Assert.True(Listed(regions, "clmRegion", added));
                }
            }

            [Fact]
            public void RefusesAddWithoutNameAndDeleteWithoutSelection()
            {
                using (FrmRegion f = Ui.Show(new FrmRegion()))
                {
                    DataGridView regions = Ui.Get<DataGridView>(f, "dgvRegionList");
                    Ui.Click(f, "btnRegionNew");
                    added = Convert.ToInt32(regions.CurrentRow.Cells[0].Value);
                    // Add with no name is refused. Cancel then ends the new row, and Delete with
                    // no selected row is refused with the same text as Add.
                    Ui.Click(f, "btnRegionAdd");
                    Ui.Click(f, "btnRegionCancel");
                    regions.ClearSelection();
                    Ui.Click(f, "btnRegionDelete");
                    Assert.Equal(new string[] { "Please select valid Region to add.", "Please select valid Region to add." }, Ui.Messages.ToArray());
                    // The refused add wrote no region under the proposed id.
                    Assert.Equal(0, Count("region WHERE regionid=" + added));
                    // Both seeded regions survive the refused delete.
                    Assert.Equal(2, Count("region WHERE regionid IN (880, 881)"));
                }
            }

            [Fact]
            public void DeletesARegion()
            {
                using (FrmRegion f = Ui.Show(new FrmRegion()))
                {
                    Pick(Ui.Get<DataGridView>(f, "dgvRegionList"), "clmRegion", 881);
                    Ui.Click(f, "btnRegionDelete");
                    Assert.Equal(0, Count("region WHERE regionid=881"));
                    Assert.False(Listed(Ui.Get<DataGridView>(f, "dgvRegionList"), "clmRegion", 881));
                }
            }

            [Fact]
            public void MovesAreasInAndOutAndSaves()
            {
                using (FrmRegion f = Ui.Show(new FrmRegion()))
                {
                    Pick(Ui.Get<DataGridView>(f, "dgvRegionList"), "clmRegion", 880);
                    Pick(Ui.Get<DataGridView>(f, "dgvUnAssociatedArea"), "areaid", 880);
                    Ui.Click(f, "btnRegionSelectRight");
                    // The associated grid's id column is named assoceatedareaid.
                    Pick(Ui.Get<DataGridView>(f, "dgvAssociatedArea"), "assoceatedareaid", 881);
                    Ui.Click(f, "btnRegionSelectLeft");
                    Ui.Click(f, "btnRegionSave");
                    // After Save, area 880 has region 880 and area 881 has region 0, the value for
                    // no region.
                    Assert.Equal("880", Q("SELECT regionid FROM area WHERE areaid=880"));
                    Assert.Equal("0", Q("SELECT regionid FROM area WHERE areaid=881"));
                    // The save of the two moved areas finishes without any message.
                    Assert.Empty(Ui.Messages);
                }
            }

            [Fact]
            public void ShowsNoOtherRegionsAreasWhenALoadFails()
            {
                // Area 882 sits in region 1, not in 880 or 881.
                Ui.Exec("INSERT INTO area (areaid, name, regionid) VALUES (882, 'T882', 1)");
                using (FrmRegion f = Ui.Show(new FrmRegion()))
                {
                    DataGridView regions = Ui.Get<DataGridView>(f, "dgvRegionList");
                    // Loading the unassigned areas of region 881 fails once, as on a database error.
                    bool fail = true;
                    // The handler throws on the first row added to the unassociated grid while
                    // region 881 is selected, so that load fails once.
                    Ui.Get<DataGridView>(f, "dgvUnAssociatedArea").RowsAdded += delegate
                    {
                        if (fail && Convert.ToString(regions.SelectedRows[0].Cells[0].Value) == "881") { fail = false; throw new Exception("load failed"); }
                    };
                    Pick(regions, "clmRegion", 881);
                    // fail is false only if the handler ran and threw.
                    Assert.False(fail);
                    // After the failed load, the associated grid must not show area 882, which
                    // belongs to another region.
                    Assert.False(Listed(Ui.Get<DataGridView>(f, "dgvAssociatedArea"), "assoceatedareaid", 882));
                    // The save that follows must not move area 882 into region 881, so its region
                    // stays 1.
                    Ui.Click(f, "btnRegionSave");
                    Assert.Equal("1", Q("SELECT regionid FROM area WHERE areaid=882"));
                }
            }

            [Fact]
            public void LoadsAndRefreshesWithNoRegions()
            {
                // Saves every region except 0 as SQL tuples joined by "),(", for example
                // 1,'A'),(2,'B'. The finally block wraps this in parentheses to reinsert them in
                // one statement. quote() escapes each name.
                string kept = Q("SELECT group_concat(regionid, ',', quote(name) SEPARATOR '),(') FROM region WHERE regionid <> 0");
                // Region 0 is left in place.
                Ui.Exec("DELETE FROM region WHERE regionid <> 0");
                try
                {
                    using (FrmRegion f = Ui.Show(new FrmRegion()))
                    {
                        Ui.Click(f, "btnRegionRefresh");
                        // Loading and refreshing with only region 0 left must leave the list
                        // empty.
                        Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvRegionList").Rows.Count);
                    }
                }
                finally
                {
                    // kept is null when there were no regions to save, so nothing is reinserted.
                    if (kept != null) Ui.Exec("INSERT INTO region (regionid, name) VALUES (" + kept + ")");
                }
            }
        }

        /// <summary>
        /// Tests for frmGeneralConfiguration, which keeps door roles, the emergency input and the
        /// sync time as config rows. Doors 890-899 and controller 890 are the fixtures.
        /// </summary>
        public class GeneralConfigurationForm : IDisposable
        {
            /// <summary>
            /// The config keys these tests change. kept holds their values at the same index.
            /// </summary>
            static readonly string[] Keys = { "InDoorIds", "OutDoorIds", "InOutDoorIds", "EmergencyInput", "synctime" };
            readonly string[] kept = new string[Keys.Length];

            public GeneralConfigurationForm()
            {
                // Read before Clean and the inserts, so the saved values are those from before the
                // test.
                for (int i = 0; i < Keys.Length; i++) kept[i] = Config(Keys[i]);
                Clean();
                Ui.Exec("INSERT INTO door (doorid, name) VALUES (890, 'T890 Door'), (891, 'T891 Door')");
                // Controller 890 is the one the emergency input test selects.
                Ui.Exec("INSERT INTO controller (controllerid, controllermakeid, ipaddress, portno, serialnumber) VALUES (890, 1, '127.0.0.1', 4070, '08:90:00')");
            }

            public void Dispose()
            {
                Clean();
                for (int i = 0; i < Keys.Length; i++) SetConfig(Keys[i], kept[i]);
            }

            static void Clean()
            {
                Ui.Exec("DELETE FROM door WHERE doorid BETWEEN 890 AND 899");
                Ui.Exec("DELETE FROM controller WHERE controllerid BETWEEN 890 AND 899");
            }

            [Fact]
            public void MovesDoorsBetweenEntryExitAndEntryExitAndSaves()
            {
                using (frmGeneralConfiguration f = Ui.Show(new frmGeneralConfiguration()))
                {
                    Pick(Ui.Get<DataGridView>(f, "dgvEntryDoors"), "doorid", 890);
                    // btnExitIn moves the picked entry door to the exit grid, and btnEntrExitIn
                    // moves one to the entry-exit grid.
                    Ui.Click(f, "btnExitIn");
                    Pick(Ui.Get<DataGridView>(f, "dgvEntryDoors"), "doorid", 891);
                    Ui.Click(f, "btnEntrExitIn");
                    // Save writes each grid as a comma list: OutDoorIds gets 890, InOutDoorIds
                    // gets 891, and InDoorIds holds neither.
                    Ui.Click(f, "btnDoorsSave");
                    Assert.True(InList(Config("OutDoorIds"), "890"));
                    Assert.True(InList(Config("InOutDoorIds"), "891"));
                    Assert.False(InList(Config("InDoorIds"), "890") || InList(Config("InDoorIds"), "891"));

                    Pick(Ui.Get<DataGridView>(f, "dgvExitDoors"), "exitdoorid", 890);
                    // The two Out buttons move the doors back to the entry grid. A second save
                    // then lists both in InDoorIds and takes them out of the other lists.
                    Ui.Click(f, "btnExitOut");
                    Pick(Ui.Get<DataGridView>(f, "dgvEntryExitDoor"), "entryexitdoorid", 891);
                    Ui.Click(f, "btnEntryExitOut");
                    Ui.Click(f, "btnDoorsSave");
                    Assert.True(InList(Config("InDoorIds"), "890") && InList(Config("InDoorIds"), "891"));
                    Assert.False(InList(Config("OutDoorIds"), "890") || InList(Config("InOutDoorIds"), "891"));
                    Assert.Empty(Ui.Messages);
                }
            }

            [Fact]
            public void MovesNothingWithoutASelection()
            {
                // Door 892 is never moved, so it must be saved as an entry door.
                Ui.Exec("INSERT INTO door (doorid, name) VALUES (892, 'T892 Door')");
                using (frmGeneralConfiguration f = Ui.Show(new frmGeneralConfiguration()))
                {
                    DataGridView entry = Ui.Get<DataGridView>(f, "dgvEntryDoors");
                    DataGridView exit = Ui.Get<DataGridView>(f, "dgvExitDoors");
                    DataGridView both = Ui.Get<DataGridView>(f, "dgvEntryExitDoor");
                    Pick(entry, "doorid", 890);
                    Ui.Click(f, "btnExitIn");
                    Pick(entry, "doorid", 891);
                    Ui.Click(f, "btnEntrExitIn");
                    // Row counts of the three grids after the two moves.
                    int[] rows = { entry.Rows.Count, exit.Rows.Count, both.Rows.Count };
                    entry.ClearSelection();
                    exit.ClearSelection();
                    both.ClearSelection();
                    // With no grid row selected, all four move buttons must leave the counts as
                    // they were.
                    Ui.Click(f, "btnExitIn");
                    Ui.Click(f, "btnEntrExitIn");
                    Ui.Click(f, "btnExitOut");
                    Ui.Click(f, "btnEntryExitOut");
                    Assert.Equal(rows, new int[] { entry.Rows.Count, exit.Rows.Count, both.Rows.Count });
                    Ui.Click(f, "btnDoorsSave");
                    // The save still writes the roles set by the two earlier moves.
                    Assert.True(InList(Config("InDoorIds"), "892") && InList(Config("OutDoorIds"), "890") && InList(Config("InOutDoorIds"), "891"));
                    Assert.Empty(Ui.Messages);
                }
            }

            [Fact]
            public void SavesTheEmergencyInput()
            {
                using (frmGeneralConfiguration f = Ui.Show(new frmGeneralConfiguration()))
                {
                    // Choosing controller 890 by value and saving stores a comma list that begins
                    // with the controller's id.
                    Ui.Get<ComboBox>(f, "cmbControllers").SelectedValue = 890;
                    Ui.Click(f, "btnEmergencySave");
                    Assert.Equal("890,32,0,921,0,0", Config("EmergencyInput"));
                }
            }

            [Fact]
            public void ResetsTheSyncTime()
            {
                // A known sync time that the reset must replace.
                SetConfig("synctime", "2010-06-01 12:00:00");
                using (frmGeneralConfiguration f = Ui.Show(new frmGeneralConfiguration()))
                {
                    Ui.Click(f, "btnResetSyncTime");
                    // Reset writes a fixed value, not the current time.
                    Assert.Equal("2000-01-01 00:00:00", Config("synctime"));
                }
            }
        }
    }
}
