/*
 * Tests CSWorker against a live database. Each test first builds a CSWorker and calls init, then
 * reads the cached or stored results. Rows seeded with ids from 2000001 up are deleted again, both
 * before seeding and after checking. The schedule test deletes its rows before asserting, so a
 * failing assertion still leaves the tables clean.
 */
using System.Collections;
using Xunit;

namespace Soltator.CentralStation.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void InitRecognisesTheMariaDbDriverAsMySqlDialect()
        {
            // init runs before init1 and before any other member in every test here.
            CSWorker csw = new CSWorker();
            csw.init();
            csw.init1();
            Assert.Contains("maodbc", csw.csCon.Driver);
            Assert.Equal(".", csw.Dot);
        }

        [Fact]
        public void CredentialCacheIsReloadedAndMissesGiveAnEmptyCredential()
        {
            // Removing any leftover row first makes the lookup below a miss, even after an earlier
            // run stopped halfway.
            Ui.Exec("DELETE FROM credential WHERE credentialid=2000001");
            CSWorker csw = new CSWorker();
            csw.init();
            // A miss yields a credential whose CredentialId is 0, not a null.
            Assert.Equal(0u, csw.getCredential(2000001).CredentialId);
            Ui.Exec("INSERT INTO credential(cardnumber, noofbits, cardsetid, credentialid, credentialtypeid, deleted, employeeid, escortid, extendedaccess, passbackexempt, pin, pincommands, pinexempt, lastupdated) VALUES('1E8481', 26, 1, 2000001, 2, 0, 0, 0, 0, 0, 0, 0, 0, now())");
            // The cache filled by init predates the insert, so without the reload with true the
            // lookup below would still miss.
            csw.getCredentials(true);
            Assert.Equal("1E8481", csw.getCredential(2000001).CardNumber);
            Ui.Exec("DELETE FROM credential WHERE credentialid=2000001");
        }

        [Fact]
        public void UpdateAreaDoorChangesOnlyTheLinkOfItsDoorSide()
        {
            Ui.Exec("DELETE FROM areadoor WHERE doorid=2000001");
            // Door 2000001 gets an In side in area 2000001 and an Out side in area 2000002.
            Ui.Exec("INSERT INTO areadoor (areaid, doorid, doorinout, doorno) VALUES (2000001, 2000001, 'In', 1), (2000002, 2000001, 'Out', 2)");
            CSWorker csw = new CSWorker();
            csw.init();
            AreaDoor ad = new AreaDoor();
            ad.AreaID = 2000003;
            ad.DoorID = 2000001;
            ad.InOut = AreaDoor.enInOut.In;
            ad.DoorNumber = 3;
            // Only the In side is named by ad.InOut, so only that row should take area 2000003 and
            // door number 3.
            csw.updateAreaDoor(ad);
            // GROUP_CONCAT orders by doorinout, and 'In' sorts before 'Out'. The first pair is the
            // updated In side (2000003 3), and the untouched Out side (2000002 2) follows.
            Assert.Equal("2000003 3 2000002 2", Ui.Scalar("SELECT GROUP_CONCAT(areaid, ' ', doorno ORDER BY doorinout SEPARATOR ' ') FROM areadoor WHERE doorid=2000001"));
            Ui.Exec("DELETE FROM areadoor WHERE doorid=2000001");
        }

        [Fact]
        public void SchedulesFileEndsStopTimesOf24HoursOrMoreAt23_59_59()
        {
            // A whole-day row from 08:30 as the schedule form stores it: 30600 to 30600 + 86340.
            Ui.Exec("INSERT INTO schedule VALUES (2000001, 'T whole day', NOW())");
            // The stop time 116940 is past 86399 (23:59:59), so both of these rows test the clamp
            // to 23 59 59.
            Ui.Exec("INSERT INTO workdayschedule VALUES (2000001, 'Monday', 0, 30600, 116940)");
            Ui.Exec("INSERT INTO holidaygroup VALUES (2000001, NOW())");
            Ui.Exec("INSERT INTO holidayschedule VALUES (0, 2000001, 2000001, 30600, 116940)");
            CSWorker csw = new CSWorker();
            csw.init();
            ArrayList work = csw.getWorkSchedule();
            ArrayList holiday = csw.getHolidaySchedule();
            // Cleanup runs before the assertions so a failed assertion leaves no schedule rows
            // behind.
            foreach (string t in new string[] { "workdayschedule", "holidayschedule", "schedule" })
                Ui.Exec("DELETE FROM " + t + " WHERE scheduleid=2000001");
            Ui.Exec("DELETE FROM holidaygroup WHERE holidaygroupid=2000001");
            // The start 30600 seconds appears as 8 30 0, while the stop is written as 23 59 59
            // instead of the raw 116940.
            Assert.Contains("i 2000001 1 0 8 30 0 23 59 59", work.ToArray());
            Assert.Contains("h 2000001 2000001 0 8 30 0 23 59 59", holiday.ToArray());
        }

        [Fact]
        public void The24HourScheduleRowsThatFailToGoInAreRolledBackAndShown()
        {
            // Schedule 1's rows ship with the schema, so inserting them again fails.
            Ui.Start();
            // INSERT IGNORE makes sure Sunday's row of schedule 1 exists without failing if the
            // schema already shipped it.
            Ui.Exec("INSERT IGNORE INTO workdayschedule VALUES (1, 'Sunday', 0, 0, 86399)");
            CSWorker csw = new CSWorker();
            csw.init();
            csw.add24hrWorkdaySchedule();
            // The duplicate Sunday row makes add24hrWorkdaySchedule hit a failing insert, and the
            // rollback text is what the test looks for.
            Assert.Contains(Ui.Messages, m => m.StartsWith("Transaction rolled back as"));
            // No transaction is left pending: the next command on the connection runs.
            csw.IsAccessGroupPresent(1);
        }
    }
}
