/*
 * Reads and writes holiday groups and dates, holiday and workday schedules, schedules, employees
 * and credentials over the ODBC connection csCon, keeping the rows it reads in list fields of the
 * class. Every query goes through the shared command field csCom and the reader fields csDR or
 * csDR1. A reader must therefore be closed before the next query opens csDR again, and the lookups
 * run per employee use csDR1 so that the outer csDR can stay open. Every write method except
 * addEmployee ends with DeProvisionControllers, and many also stamp lastupdated on the parent
 * holidaygroup or schedule row. Writes never update the cached lists, so the cache only changes
 * when a loader runs again. Times are stored as seconds since midnight, and FillScheduleMatrix and
 * updateWorkdaySchedule move workday schedules between a DataGridView and the workdayschedule
 * table.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Collections;
using Soltator.CentralStation;


namespace Soltator.CentralStation
{
    partial class CSWorker
    {

        /// <summary>
        /// Refills HolidayGroupList in place and returns that same list object, so a caller holding
        /// an earlier reference sees the new rows. Only holidaygroupid is copied. A NULL id leaves
        /// HolidayGroupId at its default, and id text that is not an integer makes int.Parse throw.
        /// </summary>
        ArrayList getHolidayGroups()
        {
            init();
            this.csCom = new OdbcCommand("SELECT * FROM holidaygroup", csCon);
            this.csDR = csCom.ExecuteReader();
            // The list is cleared only after ExecuteReader succeeds, so a failing query leaves the
            // previous cache intact.
            HolidayGroupList.Clear();
            while (this.csDR.Read())
            {
                HolidayGroup hg = new HolidayGroup();

                if (this.csDR["holidaygroupid"] != DBNull.Value)
                {
                    hg.HolidayGroupId = int.Parse(this.csDR["holidaygroupid"].ToString());
                }

                HolidayGroupList.Add(hg);
            }
            this.csDR.Close();
            return HolidayGroupList;
        }

        /// <summary>
        /// Searches only the cache, so it finds nothing until getHolidayGroups has run. The first
        /// match wins, and a miss returns a fresh HolidayGroup rather than null.
        /// </summary>
        public HolidayGroup getHolidayGroup(int id)
        {
            foreach (HolidayGroup hg in HolidayGroupList)
            {
                if (hg.HolidayGroupId == id)
                {
                    return hg;
                }
            }
            HolidayGroup hgnew = new HolidayGroup();
            return hgnew;
        }
        public void AddHolidayGroup(int holidaygroupid)
        {
                // No column list is given, so the id and the timestamp bind to the table's first
                // two columns in declaration order. The timestamp text is local time in
                // "yyyy-MM-dd HH:mm:ss", so a time of 2:05:09 PM ends in "14:05:09".
                this.csCom = new OdbcCommand("INSERT INTO holidaygroup VALUES(" + holidaygroupid + ", '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')", this.csCon);
                this.csCom.ExecuteNonQuery();
		DeProvisionControllers();
        }

        public void deleteHolidayGroup(int HolidayGroupId)
        {
            // Removes only the holidaygroup row; the group's holidaydetail and holidayschedule
            // rows are cleared by deleteHolidayDetail(int) and deleteHolidaySchedule(int).
            this.csCom = new OdbcCommand("DELETE FROM holidaygroup WHERE holidaygroupid = " + HolidayGroupId, this.csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();

        }

        public void deleteHolidayDetail(int HolidayGroupId)
        {
            // Removes every holiday date of the group in one statement. The stamp that follows
            // marks the group as changed even when no date existed.
            this.csCom = new OdbcCommand("DELETE FROM holidaydetail WHERE holidaygroupid = " + HolidayGroupId, this.csCon);
            this.csCom.ExecuteNonQuery();
            this.csCom = new OdbcCommand("UPDATE holidaygroup SET lastupdated='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE holidaygroupid=" + HolidayGroupId, csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();



        }
        public void deleteHolidaySchedule(int HolidayGroupId)
        {
            // Removes all holiday schedule rows of the group across every schedule. The group row,
            // not the schedule rows, receives the new lastupdated.
            this.csCom = new OdbcCommand("DELETE FROM holidayschedule WHERE holidaygroupid = " + HolidayGroupId, this.csCon);
            this.csCom.ExecuteNonQuery();
            this.csCom = new OdbcCommand("UPDATE holidaygroup SET lastupdated='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE holidaygroupid=" + HolidayGroupId, csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();
        }

        public void AddHolidayDetail(HolidayDetail holidaydetail)
        {
           
            try
            {
                // The date travels as the positional ? parameter and the group id is concatenated.
                // ODBC binds parameters by position, so the "@hdate" name plays no part in
                // matching.
                this.csCom = new OdbcCommand("INSERT INTO holidaydetail VALUES(?, " + holidaydetail.HolidayGroupId + " )", this.csCon);
                this.csCom.Parameters.AddWithValue("@hdate", holidaydetail.HDate);
                this.csCom.ExecuteNonQuery();

                this.csCom = new OdbcCommand("UPDATE holidaygroup SET  lastupdated='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE holidaygroupid=" + holidaydetail.HolidayGroupId, this.csCon);
                this.csCom.ExecuteNonQuery();
 
            }
            catch
            {
                // Any exception from either statement lands here, and the message assumes a
                // duplicate date. If the insert fails, the lastupdated stamp is skipped, yet
                // DeProvisionControllers below still runs.
                MessageBox.Show(" This Date is already in Holiday List.");
            }
            DeProvisionControllers();

        }
        public void deleteHolidayDetail(HolidayDetail holidaydetail)
        {
            // Deletes the single row whose group id and date both match. The date is bound to the
            // only ? marker.
            this.csCom = new OdbcCommand("DELETE FROM holidaydetail where holidaygroupid = " + holidaydetail.HolidayGroupId + " AND hdate=? ", this.csCon);
            this.csCom.Parameters.AddWithValue("@hdate", holidaydetail.HDate);
            this.csCom.ExecuteNonQuery();
            this.csCom = new OdbcCommand("UPDATE holidaygroup SET lastupdated='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE holidaygroupid=" + holidaydetail.HolidayGroupId, csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();



        }
        //HOLIDAY SCHEDULE

        public ArrayList getHolidayScedules(bool force)
        {
            // True reloads the cache from the table. False returns HolidayScheduleList as it
            // stands, including any rows left stale by the write methods.
            if (force == true)
            {
                return getHolidaySchedules();
            }
            return HolidayScheduleList;
        }
        /// <summary>
        /// Unlike getHolidayGroups and getWorkdaySchedules, this loader does not call init() first.
        /// fromtime and totime hold seconds since midnight, and any NULL column keeps the
        /// HolidaySchedule default.
        /// </summary>
        ArrayList getHolidaySchedules()
        {
            this.csCom = new OdbcCommand("SELECT * FROM holidayschedule", csCon);
            this.csDR = csCom.ExecuteReader();
            HolidayScheduleList.Clear();
            while (this.csDR.Read())
            {
                HolidaySchedule holidayschedule = new HolidaySchedule();
                {
                    if (this.csDR["holidaygroupid"] != DBNull.Value)
                    {
                        holidayschedule.HolidayGroupId = int.Parse(this.csDR["holidaygroupid"].ToString());
                    }
                    if (this.csDR["fromtime"] != DBNull.Value)
                    {
                        holidayschedule.FromTime = int.Parse(this.csDR["fromtime"].ToString());
                    }
                    if (this.csDR["holidayscheduleid"] != DBNull.Value)
                    {
                        holidayschedule.HolidayScheduleId = int.Parse(this.csDR["holidayscheduleid"].ToString());
                    }
                    if (this.csDR["scheduleid"] != DBNull.Value)
                    {
                        holidayschedule.ScheduleId = int.Parse(this.csDR["scheduleid"].ToString());
                    }
                    if (this.csDR["totime"] != DBNull.Value)
                    {
                        holidayschedule.ToTime = int.Parse(this.csDR["totime"].ToString());
                    }

                }
                HolidayScheduleList.Add(holidayschedule);
            }
            this.csDR.Close();
            return HolidayScheduleList;
        }
        /// <summary>
        /// Matches on all three ids, the same triple that saveHolidaySchedule and
        /// deleteHolidaySchedule use in their WHERE clauses. A miss returns a new HolidaySchedule,
        /// never null.
        /// </summary>
        public HolidaySchedule getHolidaySchedule(int holidayscheduleid, int scheduleid, int holydaygroupid)
        {
            foreach (HolidaySchedule holidayschedule in HolidayScheduleList)
            {
                if (holidayscheduleid == holidayschedule.HolidayScheduleId
                    && scheduleid == holidayschedule.ScheduleId
                    && holydaygroupid == holidayschedule.HolidayGroupId
                    )
                {
                    return holidayschedule;
                }
            }
            HolidaySchedule hsnew = new HolidaySchedule();
            return hsnew;
        }
        public void AddHolidaySchedule(HolidaySchedule holidayschedule)
        {
            // Lists its columns explicitly, so the statement does not depend on column order. The
            // stamp that follows goes to the schedule row, because holiday schedule rows belong to
            // a schedule.
            this.csCom = new OdbcCommand("INSERT INTO holidayschedule(fromtime,holidaygroupid,holidayscheduleid,scheduleid,totime)  VALUES(" + holidayschedule.FromTime +", " + holidayschedule.HolidayGroupId
            + ", " + holidayschedule.HolidayScheduleId + ", " + holidayschedule.ScheduleId + "," + holidayschedule.ToTime + " )", this.csCon);
            this.csCom.ExecuteNonQuery();
            this.csCom = new OdbcCommand("UPDATE  schedule SET lastupdated= '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE scheduleid=" + holidayschedule.ScheduleId, this.csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();
        }
        public void saveHolidaySchedule(HolidaySchedule holidayschedule)
        {
            // Only fromtime and totime change; the three key ids serve only to find the row. If no
            // row matches, nothing is updated, but the schedule is still stamped and controllers
            // are still deprovisioned.
            this.csCom = new OdbcCommand("UPDATE holidayschedule SET  fromtime= " + holidayschedule.FromTime + " , totime=" + holidayschedule.ToTime
            + " WHERE holidayscheduleid=" + holidayschedule.HolidayScheduleId + " AND holidaygroupid=" + holidayschedule.HolidayGroupId + " AND  scheduleid=" + holidayschedule.ScheduleId, this.csCon);
            this.csCom.ExecuteNonQuery();
            this.csCom = new OdbcCommand("UPDATE  schedule SET lastupdated= '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE scheduleid=" + holidayschedule.ScheduleId, this.csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();

        }
        public void deleteHolidaySchedule(HolidaySchedule holidayschedule)
        {

            // Deletes by the full three-id key, so a schedule's other rows for the same group
            // stay.
            this.csCom = new OdbcCommand("DELETE FROM holidayschedule where holidayscheduleid = " + holidayschedule.HolidayScheduleId
            + " AND holidaygroupid=" + holidayschedule.HolidayGroupId + " AND scheduleid=" + holidayschedule.ScheduleId, this.csCon);
            this.csCom.ExecuteNonQuery();
            this.csCom = new OdbcCommand("UPDATE  schedule SET lastupdated= '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE scheduleid=" + holidayschedule.ScheduleId, this.csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();


        }
//Workday Schedule
        public ArrayList getWorkdaySchedules(bool force)
        {
            // True reloads from workdayschedule; false returns the cached WorkdayScheduleList
            // unchanged.
            if (force == true)
            {
                return getWorkdaySchedules();
            }
            return WorkdayScheduleList;
        }
        /// <summary>
        /// Refills WorkdayScheduleList in place. The workday text must be a DayOfWeek name such as
        /// "Monday" or its numeric text, because Enum.Parse (case-sensitive here) throws on
        /// anything else.
        /// </summary>
        ArrayList getWorkdaySchedules()
        {
            init();
            this.csCom = new OdbcCommand("SELECT * FROM workdayschedule", csCon);
            this.csDR = csCom.ExecuteReader();
            WorkdayScheduleList.Clear();
            while (this.csDR.Read())
            {
                WorkdaySchedule workdayschedule = new WorkdaySchedule();
                {
                    if (this.csDR["workday"] != DBNull.Value)
                    {
                        workdayschedule.Workday = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), this.csDR["workday"].ToString());
                    }
                    if (this.csDR["fromtime"] != DBNull.Value)
                    {
                        workdayschedule.FromTime = int.Parse(this.csDR["fromtime"].ToString());
                    }
                    if (this.csDR["workdayscheduleid"] != DBNull.Value)
                    {
                        workdayschedule.WorkdayScheduleId = int.Parse(this.csDR["workdayscheduleid"].ToString());
                    }
                    if (this.csDR["scheduleid"] != DBNull.Value)
                    {
                        workdayschedule.ScheduleId = int.Parse(this.csDR["scheduleid"].ToString());
                    }
                    if (this.csDR["totime"] != DBNull.Value)
                    {
                        workdayschedule.ToTime = int.Parse(this.csDR["totime"].ToString());
                    }

                }
                WorkdayScheduleList.Add(workdayschedule);
            }
            this.csDR.Close();
            return WorkdayScheduleList;
        }

        /// <summary>
        /// Matches on slot id, schedule id and day, the same key the save and delete methods use. A
        /// miss yields a new WorkdaySchedule.
        /// </summary>
        public WorkdaySchedule getWorkdaySchedule(int workdayscheduleid, int scheduleid, DayOfWeek worday)
        {
            foreach (WorkdaySchedule workdayschedule in WorkdayScheduleList)
            {
                if (workdayscheduleid == workdayschedule.WorkdayScheduleId
                    && scheduleid == workdayschedule.ScheduleId
                && worday == workdayschedule.Workday
                    )
                {
                    return workdayschedule;
                }
            }
            WorkdaySchedule wsnew = new WorkdaySchedule();
            return wsnew;
        }

        /// <summary>
        /// Replaces every workday row of one schedule with what the grid shows, in one transaction:
        /// delete all, insert each ticked day cell, then stamp the schedule. The grid must hold the
        /// from time in column 0, the to time in column 1 and one check column per day after that.
        /// Each day column's Name is stored as the workday text, so it must be a DayOfWeek name for
        /// getWorkdaySchedules to parse it back.
        /// </summary>
        public void updateWorkdaySchedule(DataGridView dgv, int ScheduleId)
        {
            OdbcTransaction transaction = csCon.BeginTransaction();
            this.csCom = new OdbcCommand();
            this.csCom.Connection =this.csCon;
            // Every statement runs on this one command, so all of them take part in the
            // transaction and roll back together.
            this.csCom.Transaction = transaction;

            try
            {
                string querystring = "DELETE FROM workdayschedule WHERE scheduleid=" + ScheduleId;
                this.csCom.CommandText = querystring;
                this.csCom.ExecuteNonQuery();
                // For each day column the inner loop walks all rows of the same grid, because
                // col.DataGridView is dgv.
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // Columns 0 and 1 hold the times, not days.
                    if (col.Index > 1)
                    {
                        // day restarts at 0 in each column, so workdayscheduleid numbers the
                        // ticked rows within one day. For example, Monday ticked in rows 0 and 2
                        // gets ids 0 and 1.
                        int day = 0;
                        int FromTime = 0;
                        int ToTime = 0;
                        foreach (DataGridViewRow r in col.DataGridView.Rows)
                        {
                            // A null time cell throws here, and the catch below rolls back the
                            // whole replacement, leaving the previous rows in place.
                            if (r.Cells[0].Value.ToString() != r.Cells[1].Value.ToString())
                            {
                                DateTime fromDateTime = DateTime.Parse(r.Cells[0].Value.ToString());
                                // The time is normalised to "HH:mm" before conversion, so "8:30
                                // AM" becomes "08:30", which converts to 8*3600+30*60 = 30600.
                                FromTime = convertTime2Int(fromDateTime.ToString("HH:mm"));
                                DateTime toDateTime = DateTime.Parse(r.Cells[1].Value.ToString());
                                ToTime = convertTime2Int(toDateTime.ToString("HH:mm"));
                            }
                            else if (r.Cells[0].Value.ToString() == r.Cells[1].Value.ToString())
                            {
                                DateTime fromDateTime = DateTime.Parse(r.Cells[0].Value.ToString());
                                FromTime = convertTime2Int(fromDateTime.ToString("HH:mm"));
                                DateTime toDateTime = DateTime.Parse(r.Cells[1].Value.ToString());
                                // Equal from and to cells mark a full-day slot, so totime is
                                // pushed 23:59 (86340 s) past fromtime. For example, "08:00" in
                                // both cells gives fromtime 28800 and totime 115140, and
                                // FillScheduleMatrix recognises that exact gap when it reads the
                                // slot back.
                                ToTime = (convertTime2Int(toDateTime.ToString("HH:mm"))) + 23 * 3600 + 59 * 60;
                            }

                            // An empty cell is skipped. A tick shows up as "1" or "true", so both
                            // spellings are accepted.
                            if (r.Cells[col.Index].Value != null)
                            {
                                // A ticked cell holds "1" (the column's TrueValue) on .NET, and True on Mono.
                                if (r.Cells[col.Index].Value.ToString().ToLower() == "true" || r.Cells[col.Index].Value.ToString() == "1")
                                {
                                    // Only the day name is a parameter; the schedule id, slot
                                    // number and seconds are concatenated as numbers.
                                    querystring = "INSERT INTO workdayschedule (scheduleid, workday, workdayscheduleid, fromtime, totime) VALUES (" + ScheduleId + ", ?, " + day + ", " +FromTime+", "+ ToTime + ")";
                                    this.csCom.CommandText = querystring;
                                    // The command is reused for every insert, so the previous day
                                    // parameter must be cleared. Otherwise the extra parameters
                                    // would still be bound positionally.
                                    this.csCom.Parameters.Clear();
                                    this.csCom.Parameters.AddWithValue("@workday", col.Name);
                                    this.csCom.ExecuteNonQuery();
                                    // Counts only rows that were actually inserted, so a day's
                                    // slot numbers have no gaps.
                                    day++;
                                }
                            }
                        }

                    }
                }
                querystring="UPDATE  schedule SET lastupdated= '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE scheduleid=" + ScheduleId;
                this.csCom.CommandText = querystring;
                // The stamp statement has no ? marker, so the last insert's parameter has to be
                // cleared first.
                this.csCom.Parameters.Clear();
                this.csCom.ExecuteNonQuery();
          
                // The commit is reached only when every delete, insert and stamp has succeeded.
                transaction.Commit();
            }
            catch (Exception e)
            {
                try
                {
                    transaction.Rollback();

                    MessageBox.Show("Transaction rolled back as \n" + e.Message);
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + e.Message);
                }
            }

            // Runs after both a commit and a rollback.
            DeProvisionControllers();

        }

        //24hr Work day Schedule adding function

        public void add24hrWorkdaySchedule()
        {
            // Inserts one row for each DayOfWeek name into schedule 1, spanning the whole day,
            // inside a transaction. It neither deletes existing rows first nor stamps the
            // schedule's lastupdated.
            OdbcTransaction transaction = csCon.BeginTransaction();
            this.csCom = new OdbcCommand();
            this.csCom.Connection = this.csCon;
            this.csCom.Transaction = transaction;

            try
            {
                int day = 0;
                int FromTime = 0;
                int ToTime = 0;

                // Enum.GetNames returns the names in value order, Sunday through Saturday. Because
                // day is not reset per name, the slot ids run from 0 for Sunday to 6 for Saturday.
                foreach (string name in Enum.GetNames(typeof(DayOfWeek)))
                {
                    FromTime = 0;
                    // 24*3600-1 = 86399 seconds, which is 23:59:59.
                    ToTime = (24 * 3600) - 1;

                    string querystring = "INSERT INTO workdayschedule (scheduleid, workday, workdayscheduleid, fromtime, totime) VALUES (" + 1 + ", '" + name + "', " + day + ", " + FromTime + ", " + ToTime + ")";
                    this.csCom.CommandText = querystring;
                    this.csCom.ExecuteNonQuery();
                    day++;
                }
                transaction.Commit();
            }
            catch (System.Exception e)
            {
                try
                {
                    transaction.Rollback();

                    MessageBox.Show("Transaction rolled back as \n" + e.Message);
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + e.Message);
                }
            }
            DeProvisionControllers();
        }

        /// <summary>
        /// Expects a two-digit hour at positions 0-1 and the minutes at 3-4, and ignores any
        /// seconds. "07:45" gives 7*3600+45*60 = 27900, while "7:45" throws because "7:" is not an
        /// integer.
        /// </summary>
        public int convertTime2Int(string time)
        {
            int hour = int.Parse(time.Substring(0, 2)); // returns hours in integer first 2 chars
            int minute = int.Parse(time.Substring(3, 2)); // returns min
            int fromtimeint = (hour * 3600) + (minute * 60);
            return fromtimeint;
        }
        /// <summary>
        /// Adds the seconds to today's midnight and formats the hour and minute, dropping seconds
        /// and wrapping past a day. 86399 gives "23:59" and 115140 gives "07:59".
        /// </summary>
        public string convertInt2Time(int inttime)
        {
            DateTime dt = System.DateTime.Today;
            dt = dt.AddSeconds(inttime);
            return dt.ToString("HH:mm");
        }
        public void AddWorkdaySchedule(WorkdaySchedule workdayschedule)
        {
            // The DayOfWeek value concatenates as its name, for example "Monday", which is the
            // form getWorkdaySchedules parses. Unlike the holiday schedule writes, this method
            // does not stamp the schedule's lastupdated.
            this.csCom = new OdbcCommand("INSERT INTO workdayschedule(fromtime,workday,workdayscheduleid,scheduleid,totime)  VALUES(" + workdayschedule.FromTime + ", '"
            + workdayschedule.Workday + "', " + workdayschedule.WorkdayScheduleId + ", " + workdayschedule.ScheduleId + "," + workdayschedule.ToTime + " )", this.csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();
        }
        public void saveWorkdaySchedule(WorkdaySchedule workdayschedule)
        {
            // Only the times change. The day name in the WHERE clause comes from the enum's name
            // text, matching how AddWorkdaySchedule stored it.
            this.csCom = new OdbcCommand("UPDATE workdayschedule SET  fromtime= " + workdayschedule.FromTime + ", totime=" + workdayschedule.ToTime
             + "  WHERE workdayscheduleid = " + workdayschedule.WorkdayScheduleId + " AND workday='" + workdayschedule.Workday + "' AND scheduleid=" + workdayschedule.ScheduleId, this.csCon);

            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();

        }
        public void deleteWorkdaySchedule(WorkdaySchedule workdayschedule)
        {
            this.csCom = new OdbcCommand("DELETE FROM workdayschedule where workdayscheduleid = " + workdayschedule.WorkdayScheduleId + " AND workday='"
             + workdayschedule.Workday + "' AND scheduleid=" + workdayschedule.ScheduleId, this.csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();
        }

        //this method is for filling workdayschedule matrix for particular scheduleid
        public void FillScheduleMatrix(int ScheduleId, DataGridView dg)
        {
            // These hold each grid row's raw from and to seconds, one entry per row in row order,
            // for the tick lookups at the end.
            ArrayList fromTimes = new ArrayList();
            ArrayList toTimes = new ArrayList();
            string querystring="";
            // When Dot is "." the query uses MySQL's TIME_FORMAT and sec_to_time; any other value
            // uses SQL Server-style convert with style 108. Both return "HH:mm" text as FromTime
            // and ToTime plus the raw seconds as f and t. DISTINCT collapses a slot shared by
            // several days into one grid row. Rows with totime 0 are left out, and rows are
            // ordered by start time.
            if (Dot == ".")
            {
                querystring = "SELECT DISTINCT TIME_FORMAT(sec_to_time(fromtime), '%H:%i') as FromTime, TIME_FORMAT(sec_to_time(totime), '%H:%i') as ToTime,fromtime AS f,totime AS t FROM workdayschedule WHERE scheduleid = " + ScheduleId +" AND ( totime <> 0)  ORDER BY fromtime ASC";
            }
            else
            {
                querystring = "SELECT DISTINCT convert(varchar(5),dateadd(s,fromtime,0),108) as FromTime, convert(varchar(5),dateadd(s,totime,0),108) as ToTime,fromtime AS f,totime AS t FROM workdayschedule WHERE scheduleid = " + ScheduleId +" AND ( totime <> 0)  ORDER BY fromtime ASC";
            }
            // Empties the grid before refilling it, so repeated calls do not stack rows.
            while (dg.Rows.Count > 0)
            {
                dg.Rows.RemoveAt(0);
            }
            this.csCom = new OdbcCommand(querystring, csCon);
            this.csDR = csCom.ExecuteReader();
            while (this.csDR.Read())
            {
                dg.Rows.Add();
                // Both time cells start as "-", which is what a row shows when its time column is
                // NULL.
                dg.Rows[dg.Rows.Count - 1].Cells[0].Value = "-";
                dg.Rows[dg.Rows.Count - 1].Cells[1].Value = "-";

                int fromtimeint= 0;
                int totimeint= 0;

                // "fromtime" finds the FromTime alias because the reader's name lookup falls back
                // to ignoring case.
                if (this.csDR["fromtime"] != DBNull.Value)
                {
                    if (int.Parse(this.csDR["FromTime"].ToString().Substring(0, 2)) < 24)
                    {
                        dg.Rows[dg.Rows.Count - 1].Cells[0].Value = this.csDR["FromTime"];
                    }
                    else
                    {
                        int fromhour = int.Parse(this.csDR["FromTime"].ToString().Substring(0, 2)) - 24;
                        string fromtime = fromhour.ToString() + this.csDR["ToTime"].ToString().Substring(2, 3);
                        dg.Rows[dg.Rows.Count - 1].Cells[0].Value = fromtime;
                    }
                
                    // Each row must add exactly one entry here and one at 484, or the r.Index
                    // lookups below point at another row's seconds.
                    fromTimes.Add(int.Parse(this.csDR["f"].ToString()));
                     fromtimeint = int.Parse(this.csDR["f"].ToString());
                }
                if (this.csDR["Totime"] != DBNull.Value)
                {
                    // sec_to_time can give hours of 24 or more for full-day slots, for example
                    // "31:59" for 115140. The else branch subtracts 24 and keeps the minutes,
                    // turning that into "7:59".
                    if (int.Parse(this.csDR["ToTime"].ToString().Substring(0, 2)) < 24)
                    {
                        dg.Rows[dg.Rows.Count - 1].Cells[1].Value = this.csDR["ToTime"];
                    }
                    else
                    {
                        string totime = (int.Parse(this.csDR["ToTime"].ToString().Substring(0, 2)) - 24).ToString() + this.csDR["ToTime"].ToString().Substring(2, 3);
                        dg.Rows[dg.Rows.Count - 1].Cells[1].Value = totime;
                    }
                
                    toTimes.Add(int.Parse(this.csDR["t"].ToString()));            
                     totimeint = int.Parse(this.csDR["t"].ToString());
                    // A gap of exactly 86340 seconds is the full-day slot written by
                    // updateWorkdaySchedule. Showing the from time in both cells lets
                    // updateWorkdaySchedule read the slot back as full-day.
                    if (totimeint - fromtimeint == 23 * 3600 + 59 * 60)
                    {
                        dg.Rows[dg.Rows.Count - 1].Cells[1].Value = dg.Rows[dg.Rows.Count - 1].Cells[0].Value;
                    }
                }
            }
            this.csDR.Close();
            // csDR is closed above this loop, which the per-cell query below needs because it
            // reopens csDR. Each row issues seven queries, one per day column, and passes the
            // column's Name as the workday.
            foreach (DataGridViewRow r in dg.Rows)
            {
                for (int i = 2; i < 9; i++) // We use 2 here as we need to skip the indices that are for showing to and from time!
                {              
                    // fromTimes and toTimes hold the raw second values in the same order as the grid rows, so
                    // r.Index picks the from and to seconds of that row.
                    // Bools, since Mono shows a check box cell ticked only for a bool value.
                    if (IsWorkDayInWorkDaySchedule(ScheduleId, (int)fromTimes[r.Index], (int)toTimes[r.Index], r.Cells[i].OwningColumn.Name))
                    {
                        r.Cells[i].Value = true;
                    }
                    else
                    {
                        r.Cells[i].Value = false;
                    }
                }
            }
        }
        /// <summary>
        /// Reports whether a row exists for the schedule, the exact from and to seconds and the
        /// day. It applies the same totime &lt;&gt; 0 filter as the matrix query. The loop returns
        /// on the first row read, so it acts as a single existence check, and a null day name is
        /// sent as an empty string.
        /// </summary>
        public bool IsWorkDayInWorkDaySchedule(int ScheduleId, int FromTime,int ToTime, string WorkdayId)
        {
            string queryString = "SELECT fromtime, totime FROM workdayschedule WHERE scheduleid = "+ScheduleId+" AND fromtime = "+FromTime+" AND totime = "+ ToTime + " AND (totime <> 0)  AND workday = ?";

            this.csCom = new OdbcCommand(queryString, csCon);
            this.csCom.Parameters.AddWithValue("@workday", WorkdayId ?? "");
            this.csDR = csCom.ExecuteReader();
            while (this.csDR.Read())
            {
                this.csDR.Close();
                return (true);
            }
            this.csDR.Close();
            return (false);

        }

        public ArrayList getSchedules()
        {
            // Unlike the other loaders, this one builds a new list on every call and keeps no
            // cache.
            this.csCom = new OdbcCommand("SELECT * FROM schedule", csCon);
            this.csDR = this.csCom.ExecuteReader();
            ArrayList Schedules = new ArrayList();
            while (this.csDR.Read())
            {
                Schedule ms = new Schedule();
                if (this.csDR["scheduleid"] != DBNull.Value)
                {
                    ms.ScheduleId = int.Parse(this.csDR["scheduleid"].ToString());
                }
                if (this.csDR["name"] != DBNull.Value)
                {
                    ms.Name = this.csDR["name"].ToString();
                }
                if (this.csDR["lastupdated"] != DBNull.Value)
                {
                    // Convert.ToDateTime accepts whatever the driver returns for the column, a
                    // DateTime or text it can parse.
                    ms.Lastupdated = Convert.ToDateTime(this.csDR["lastupdated"]);
                }

                Schedules.Add(ms);
            }
            this.csDR.Close();
            return Schedules;

        }
        public void AddScheduleId(int scheduleid, string name)
        {

            // A positional insert of the id, the name as the only ? parameter (null becomes "")
            // and the current time as lastupdated, in the table's column order.
            this.csCom = new OdbcCommand("INSERT INTO schedule VALUES( " + scheduleid + ", ?,  '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')", this.csCon);
            this.csCom.Parameters.AddWithValue("@name", name ?? "");
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();
        }
        public void deleteScheduleId(int scheduleid)
        {

            // Child rows that reference the schedule are removed first, and any failure among them
            // is swallowed. The schedule row itself is deleted regardless, and a failure there
            // goes to the caller.
            try
            {
                this.csCom = new OdbcCommand("DELETE FROM workdayschedule WHERE scheduleid=" + scheduleid, this.csCon);
                this.csCom.ExecuteNonQuery();
                this.csCom = new OdbcCommand("DELETE FROM holidayschedule WHERE scheduleid=" + scheduleid, this.csCon);
                this.csCom.ExecuteNonQuery();
                this.csCom = new OdbcCommand("DELETE FROM accessgroupdetail WHERE scheduleid=" + scheduleid, this.csCon);
                this.csCom.ExecuteNonQuery();
            }
            catch
            {
            }
            this.csCom = new OdbcCommand("DELETE FROM schedule WHERE scheduleid=" + scheduleid, this.csCon);
            this.csCom.ExecuteNonQuery();
	    DeProvisionControllers();

        }
        public ArrayList getEmployees(bool force)
        {
            // True reloads employees together with their access groups and areas; false returns
            // the cached EmployeeList.
            if (force == true)
            {
                return getEmployees();
            }
            return EmployeeList;
        }
        ArrayList getEmployees()
        {

            // The table is addressed as "sptodb" + Dot + "employee", so Dot must suit the
            // connected database.
            this.csCom = new OdbcCommand("SELECT * FROM sptodb"+Dot+"employee", csCon);
            this.csDR = csCom.ExecuteReader();
            EmployeeList.Clear();
            while (this.csDR.Read())
            {
                Employee Employee = new Employee();
                {
                    if (this.csDR["departmentid"] != DBNull.Value)
                    {
                        Employee.DepartmentId = int.Parse(this.csDR["departmentid"].ToString());
                    }
                    if (this.csDR["employeecode"] != DBNull.Value)
                    {
                        Employee.EmployeeCode = this.csDR["employeecode"].ToString();
                    }
                    if (this.csDR["employeeid"] != DBNull.Value)
                    {
                        Employee.EmployeeId = int.Parse(this.csDR["employeeid"].ToString());
                    }
                    if (this.csDR["joiningdate"] != DBNull.Value)
                    {
                        // Employee id 0 ignores the stored date and gets today's month and day
                        // moved to the year 2000: AddYears subtracts (current year - 2000). Its
                        // leaving date below is that same moment plus two minutes.
                        if (Employee.EmployeeId == 0)
                        {
                            Employee.JoiningDate = DateTime.Today.AddYears((DateTime.Today.Year - 2000) * -1);
                        }
                        else
                        {
                            Employee.JoiningDate = DateTime.Parse(this.csDR["joiningdate"].ToString());

                        }
                    }
                    if (this.csDR["leavingDate"] != DBNull.Value)
                    {
                        if (Employee.EmployeeId == 0)
                        {
                            Employee.LeavingDate = DateTime.Today.AddYears((DateTime.Today.Year - 2000) * -1).AddMinutes(2);
                        }
                        else
                        {
                            Employee.LeavingDate = DateTime.Parse(this.csDR["leavingdate"].ToString());

                        }
                    }
                    if (this.csDR["name"] != DBNull.Value)
                    {
                        Employee.Name = this.csDR["name"].ToString();
                    }
                    // Both lookups run while csDR is open, each through csDR1 and a fresh csCom.
                    // The already-executing csDR keeps its own result set, and n employees cost 2n
                    // extra queries.
                    Employee.AccessGroups = getAccessGroups(Employee);
                    Employee.InvitableArea = getInvitableArea(Employee);
                }
                EmployeeList.Add(Employee);
            }
            this.csDR.Close();
            return EmployeeList;
        }

        /// <summary>
        /// Looks the employee up in the cached EmployeeList; a miss gives a new Employee (id 0),
        /// never null.
        /// </summary>
        public Employee getEmployee(int EmployeeId)
        {
            foreach (Employee Employee in EmployeeList)
            {
                if (Employee.EmployeeId == EmployeeId)
                {
                    return Employee;
                }
            }
            return new Employee();
        }

        public void addEmployee(Employee employee)
        {
            // All six values are positional parameters in the order of the column list; null text
            // becomes "", and dates go as "yyyy-MM-dd HH:mm:ss" text. The method neither adds to
            // EmployeeList nor calls DeProvisionControllers.
            this.csCom = new OdbcCommand("INSERT INTO sptodb" + Dot + "employee (employeeid, name, departmentid, employeecode, joiningdate, leavingdate) VALUES (?, ?, ?, ?, ?, ?)", csCon);
            this.csCom.Parameters.AddWithValue("@employeeid", employee.EmployeeId);
            this.csCom.Parameters.AddWithValue("@name", employee.Name ?? "");
            this.csCom.Parameters.AddWithValue("@departmentid", employee.DepartmentId);
            this.csCom.Parameters.AddWithValue("@employeecode", employee.EmployeeCode ?? "");
            this.csCom.Parameters.AddWithValue("@joiningdate", employee.JoiningDate.ToString("yyyy-MM-dd HH:mm:ss"));
            this.csCom.Parameters.AddWithValue("@leavingdate", employee.LeavingDate.ToString("yyyy-MM-dd HH:mm:ss"));
            this.csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// The employee's access group ids as int. getEmployees calls this while csDR is still
        /// open, so it reads through csDR1.
        /// </summary>
        ArrayList getAccessGroups(Employee Employee)
        {
            ArrayList AccessGroups = new ArrayList();
            this.csCom = new OdbcCommand("SELECT accessgroupid FROM accessgroupemployee WHERE employeeid = ?", csCon);
            this.csCom.Parameters.AddWithValue("@employeeid", Employee.EmployeeId);
            this.csDR1 = this.csCom.ExecuteReader();
            while (this.csDR1.Read())
            {
                // Convert.ToInt32 accepts any numeric type the driver returns, but a NULL id
                // throws InvalidCastException.
                AccessGroups.Add(Convert.ToInt32(this.csDR1["accessgroupid"]));
            }
            this.csDR1.Close();
            return AccessGroups;
        }

        /// <summary>
        /// The ids (int) of the areas the employee's visitors may enter. Reads through csDR1, as
        /// getAccessGroups does.
        /// </summary>
        ArrayList getInvitableArea(Employee Employee)
        {
            ArrayList InvitableArea = new ArrayList();
            this.csCom = new OdbcCommand("SELECT areaid FROM employeearea WHERE employeeid = ?", csCon);
            this.csCom.Parameters.AddWithValue("@employeeid", Employee.EmployeeId);
            this.csDR1 = this.csCom.ExecuteReader();
            while (this.csDR1.Read())
            {
                InvitableArea.Add(Convert.ToInt32(this.csDR1["areaid"]));
            }
            this.csDR1.Close();
            return InvitableArea;
        }

        /// <summary>
        /// Joins credential, so an employee appears once for each credential changed strictly after
        /// rdate. An employee with two changed credentials is listed twice, and one with none is
        /// not listed. The rows are read with the same rules as getEmployees, including the fixed
        /// dates for id 0.
        /// </summary>
        ArrayList getChangedEmployees(DateTime rdate)
        {

            this.csCom = new OdbcCommand("SELECT * FROM sptodb"+Dot+"employee as e  join credential as c on c.employeeid = e.employeeid"
            + "  WHERE c.lastupdated > '" + rdate.ToString("yyyy-MM-dd HH:mm:ss") + "'", csCon);
            this.csDR = csCom.ExecuteReader();
            ChangedEmployeeList.Clear();

            while (this.csDR.Read())
            {
                Employee Employee = new Employee();
                {
                    if (this.csDR["departmentid"] != DBNull.Value)
                    {
                        Employee.DepartmentId = int.Parse(this.csDR["departmentid"].ToString());
                    }
                    if (this.csDR["employeecode"] != DBNull.Value)
                    {
                        Employee.EmployeeCode = this.csDR["employeecode"].ToString();
                    }
                    if (this.csDR["employeeid"] != DBNull.Value)
                    {
                        Employee.EmployeeId = int.Parse(this.csDR["employeeid"].ToString());
                    }
                    if (this.csDR["joiningdate"] != DBNull.Value)
                    {
                        if (Employee.EmployeeId == 0)
                        {
                            Employee.JoiningDate = DateTime.Today.AddYears((DateTime.Today.Year - 2000) * -1);
                        }
                        else
                        {
                            Employee.JoiningDate = DateTime.Parse(this.csDR["joiningdate"].ToString());

                        }
                    }
                    if (this.csDR["leavingDate"] != DBNull.Value)
                    {
                        if (Employee.EmployeeId == 0)
                        {
                            Employee.LeavingDate = DateTime.Today.AddYears((DateTime.Today.Year - 2000) * -1).AddMinutes(2);
                        }
                        else
                        {
                            Employee.LeavingDate = DateTime.Parse(this.csDR["leavingdate"].ToString());

                        }
                    }
                    if (this.csDR["name"] != DBNull.Value)
                    {
                        Employee.Name = this.csDR["name"].ToString();
                    }
                    Employee.AccessGroups = getAccessGroups(Employee);
                    Employee.InvitableArea = getInvitableArea(Employee);
                }
                ChangedEmployeeList.Add(Employee);
            }
            this.csDR.Close();
            return ChangedEmployeeList;
        }

        public ArrayList getCredentials(bool force)
        {
            if (force == true)
            {
                return getCredentials();
            }
            return CredentialList;
        }

        ArrayList getCredentials()
        {
            // csCom must be set before readCredentials runs, because readCredentials executes
            // whatever csCom holds.
            this.csCom = new OdbcCommand("SELECT * FROM credential", csCon);
            return readCredentials(CredentialList);
        }

        /// <summary>
        /// Uses >= like the id query of getChangedCredentials4Controller, so every id sent from
        /// there finds fresh data in the merged cache.
        /// </summary>
        ArrayList getChangedCredentials(DateTime rdate)
        {
            this.csCom = new OdbcCommand("SELECT * FROM credential WHERE lastupdated >= ?", csCon);
            // The cutoff is bound as "yyyy-MM-dd HH:mm:ss" text, so the comparison relies on the
            // database converting that text to its datetime type.
            this.csCom.Parameters.AddWithValue("@lastupdated", rdate.ToString("yyyy-MM-dd HH:mm:ss"));
            return readCredentials(ChangedCredentialList);
        }

        /// <summary>
        /// Runs csCom and refills list with one Credential per row; NULL columns keep the
        /// defaults. Reads through csDR, never csDR2, which the 4Controller methods hold open.
        /// </summary>
        ArrayList readCredentials(ArrayList list)
        {
            this.csDR = this.csCom.ExecuteReader();
            list.Clear();
            while (this.csDR.Read())
            {
                Credential c = new Credential();
                // credentialid and escortid become uint; a negative stored value makes
                // Convert.ToUInt32 throw OverflowException and abandons the refill with the list
                // already cleared.
                if (this.csDR["credentialid"] != DBNull.Value) c.CredentialId = Convert.ToUInt32(this.csDR["credentialid"]);
                if (this.csDR["cardnumber"] != DBNull.Value) c.CardNumber = this.csDR["cardnumber"].ToString();
                if (this.csDR["noofbits"] != DBNull.Value) c.NoofBits = Convert.ToInt32(this.csDR["noofbits"]);
                if (this.csDR["cardsetid"] != DBNull.Value) c.CardSetId = Convert.ToInt32(this.csDR["cardsetid"]);
                if (this.csDR["credentialtypeid"] != DBNull.Value) c.CredentialTypeId = Convert.ToInt32(this.csDR["credentialtypeid"]);
                if (this.csDR["deleted"] != DBNull.Value) c.Deleted = Convert.ToInt32(this.csDR["deleted"]);
                if (this.csDR["employeeid"] != DBNull.Value) c.EmployeeId = Convert.ToInt32(this.csDR["employeeid"]);
                if (this.csDR["escortid"] != DBNull.Value) c.EscortId = Convert.ToUInt32(this.csDR["escortid"]);
                if (this.csDR["extendedaccess"] != DBNull.Value) c.ExtendedAccess = Convert.ToInt32(this.csDR["extendedaccess"]);
                if (this.csDR["passbackexempt"] != DBNull.Value) c.PassBackExempt = Convert.ToInt32(this.csDR["passbackexempt"]);
                if (this.csDR["pin"] != DBNull.Value) c.Pin = Convert.ToInt32(this.csDR["pin"]);
                if (this.csDR["pincommands"] != DBNull.Value) c.PinCommands = Convert.ToInt32(this.csDR["pincommands"]);
                if (this.csDR["pinexempt"] != DBNull.Value) c.PinExempt = Convert.ToInt32(this.csDR["pinexempt"]);
                // The list was cleared right after the query opened, so a throw mid-read leaves
                // only the rows added so far.
                list.Add(c);
            }
            this.csDR.Close();
            return list;
        }

        /// <summary>
        /// Looks the credential up in the cached CredentialList; a miss gives a new Credential,
        /// never null.
        /// </summary>
        public Credential getCredential(uint CredentialId)
        {
            foreach (Credential Credential in CredentialList)
            {
                if (Credential.CredentialId == CredentialId)
                {
                    return Credential;
                }
            }
            return new Credential();
        }

    }
}
