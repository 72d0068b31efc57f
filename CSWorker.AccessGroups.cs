/*
 * Reads and writes the access-group tables over the shared ODBC connection csCon, and turns the
 * reader, area, schedule, holiday and access-group tables into text for controller configuration
 * files. Methods that add group members stamp credential.lastupdated with the current time, and
 * most area, schedule and group writers stamp accessgroup.lastupdated and then call
 * DeProvisionControllers. getCredentials4Controller and getChangedCredentials4Controller select
 * credentials by that stamp. All methods reuse the fields csCom, csDR, csDR1 and csDR2: outer
 * loops keep csDR or csDR2 open while inner queries and helpers open and close csDR1. getSchedule
 * puts a header in front of the lines from getHolidaySchedule and getWorkSchedule, and the other
 * builders start their lists with their own header.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Collections;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;



namespace Soltator.CentralStation
{
    partial class CSWorker
    {
        /// <summary>
        /// Adds each id in the field AccessGroupEmployeeList to group accessgroupid, not the ids in
        /// the parameter, so the field must be filled first, as saveAccessgroupEmployee does or
        /// getAccessGroupEmployees(true) does.
        /// </summary>
        public void addAccessgroupEmployee(ArrayList accessgroupemployeelist, int accessgroupid)
        {

            // First pass: every id gets an employee row before any link to it is inserted. Any
            // exception from an insert is dropped, so one id that can't be inserted doesn't stop
            // the loop.
            foreach(int employeeid in AccessGroupEmployeeList)
            {
                try
                {

                    string s = "INSERT INTO employee VALUES (" + employeeid + ")";
                    csCom = new OdbcCommand(s, csCon);
                    csCom.ExecuteNonQuery();
                }
                catch (Exception)
                { 
                }

            }        

            string q;

            foreach (int employeeid in AccessGroupEmployeeList)
            {
                try
                {
                    // A link insert that throws is ignored, but the credential stamp after it
                    // still runs for that employee.
                    q = "INSERT INTO accessgroupemployee (accessgroupid, employeeid)" +
                        "VALUES ( " + accessgroupid + ", " + employeeid + ")";
                    csCom = new OdbcCommand(q, csCon);
                    csCom.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                // Stamping all of the employee's credentials makes getCredentials4Controller,
                // which picks credentials updated at or after a given time, include them. This
                // statement is outside any try, so a failure here ends the method.
                q = "UPDATE credential SET lastupdated = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                                                    " WHERE credential.employeeid=" + employeeid;
                csCom = new OdbcCommand(q, csCon);
                csCom.ExecuteNonQuery();

            }

            // Update accessgroup
            q = "UPDATE accessgroup SET lastupdated = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                                                " WHERE accessgroupid=" + accessgroupid;
            // The group is stamped once after the loop. Each stamp reads DateTime.Now separately,
            // so the times can differ by a second or more.
            csCom = new OdbcCommand(q, csCon);
            csCom.ExecuteNonQuery();

        }

        /// <summary>
        /// Replaces the group's members with the list. The old members' credentials are stamped
        /// first so controllers drop the group; addAccessgroupEmployee then adds and stamps the
        /// new ones.
        /// </summary>
        public void saveAccessgroupEmployee(ArrayList accessgroupemployeelist, int accessgroupid)
        {
            // This stamp must run before deleteAccessgroupEmployee, because the subquery finds the
            // old members through accessgroupemployee; after the delete it would match nobody and
            // the removed members would never be stamped.
            string q = "UPDATE credential SET lastupdated = ? WHERE employeeid IN (SELECT employeeid FROM accessgroupemployee WHERE accessgroupid = ?)";
            csCom = new OdbcCommand(q, csCon);
            csCom.Parameters.AddWithValue("@lastupdated", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            csCom.Parameters.AddWithValue("@accessgroupid", accessgroupid);
            csCom.ExecuteNonQuery();

            // The group is emptied first, and addAccessgroupEmployee then re-adds every listed id.
            // Members who appear in both the old and the new list end up with a second stamp from
            // the add.
            deleteAccessgroupEmployee(accessgroupid);
            // addAccessgroupEmployee reads the field, not its parameter.
            AccessGroupEmployeeList = accessgroupemployeelist;
            addAccessgroupEmployee(accessgroupemployeelist, accessgroupid);
        }

        /// <summary>
        /// Replaces the employee's access groups with employee.AccessGroups (stored back as int)
        /// and stamps the employee's credentials for the controllers.
        /// </summary>
        public void saveEmployeeAccessGroups(Employee employee)
        {
            try
            {
                // Makes sure the employee row exists before links to it are inserted. Any
                // exception, whatever the reason for it, is dropped.
                csCom = new OdbcCommand("INSERT INTO employee VALUES (?)", csCon);
                csCom.Parameters.AddWithValue("@employeeid", employee.EmployeeId);
                csCom.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }

            // Old links are deleted before the new ones are inserted, so the stored groups end up
            // exactly equal to AccessGroups. An empty list leaves the employee in no group, and
            // the credentials are still stamped below.
            csCom = new OdbcCommand("DELETE FROM accessgroupemployee WHERE employeeid = ?", csCon);
            csCom.Parameters.AddWithValue("@employeeid", employee.EmployeeId);
            csCom.ExecuteNonQuery();
            for (int i = 0; i < employee.AccessGroups.Count; i++)
            {
                // Writes each entry back as an int, so after the call the list holds ints even if
                // it held, for example, the string "4". Convert.ToInt32 throws on text that is not
                // a number, which ends the loop with only the earlier groups inserted.
                employee.AccessGroups[i] = Convert.ToInt32(employee.AccessGroups[i]);
                csCom = new OdbcCommand("INSERT INTO accessgroupemployee (accessgroupid, employeeid) VALUES (?, ?)", csCon);
                csCom.Parameters.AddWithValue("@accessgroupid", employee.AccessGroups[i]);
                csCom.Parameters.AddWithValue("@employeeid", employee.EmployeeId);
                csCom.ExecuteNonQuery();
            }

            csCom = new OdbcCommand("UPDATE credential SET lastupdated = ? WHERE employeeid = ?", csCon);
            csCom.Parameters.AddWithValue("@lastupdated", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            csCom.Parameters.AddWithValue("@employeeid", employee.EmployeeId);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// The demo employee is employee 0, the owner of the unknown cards. It gets every access
        /// group it does not have yet; only when some were added are its cards stamped for the
        /// controllers.
        /// </summary>
        public void addAccessGroup2DemoEmployee()
        {
            try
            {
                // Creates employee 0 if it is missing. The exception from an insert that fails,
                // for whatever reason, is dropped.
                csCom = new OdbcCommand("INSERT INTO employee VALUES (0)", csCon);
                csCom.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }

            // One INSERT … SELECT adds a link for every group that employee 0 is not yet in. For
            // example, with groups 1, 2 and 3 and an existing link to 1, it inserts (2,0) and
            // (3,0) and reports 2 rows.
            string q = "INSERT INTO accessgroupemployee (accessgroupid, employeeid) SELECT accessgroupid, 0 FROM accessgroup" +
                " WHERE accessgroupid NOT IN (SELECT accessgroupid FROM accessgroupemployee WHERE employeeid = 0)";
            csCom = new OdbcCommand(q, csCon);
            // ExecuteNonQuery returns the number of rows inserted. When it is 0 the credentials
            // are not restamped, so calling this repeatedly doesn't keep putting the demo cards
            // into the next changed set.
            if (csCom.ExecuteNonQuery() > 0)
            {
                csCom = new OdbcCommand("UPDATE credential SET lastupdated = ? WHERE employeeid = 0", csCon);
                csCom.Parameters.AddWithValue("@lastupdated", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                csCom.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Links area areaid under schedule scheduleid into group accessgroupid as one
        /// accessgroupdetail row, with columns in that order.
        /// </summary>
        public void addAreaSchedule(int areaid, int scheduleid, int accessgroupid)
        {
            try
            {

                string s = "INSERT INTO accessgroupdetail VALUES (" + accessgroupid + "," + areaid + "," + scheduleid + ")";
                csCom = new OdbcCommand(s, csCon);
                csCom.ExecuteNonQuery();

            }
            catch (Exception)
            {
                // When the insert throws, whether for a repeated combination or any other reason,
                // the user sees this message. The group is still stamped and
                // DeProvisionControllers still runs after it.
                MessageBox.Show(" Can not reapete Combination of AccessGroup, Schedule, Area.");

            }
            string q = "UPDATE accessgroup SET lastupdated = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                                                    " WHERE accessgroupid=" + accessgroupid;
            csCom = new OdbcCommand(q, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();

        }

        /// <summary>
        /// Deletes the one accessgroupdetail row matching all three ids. Unlike addAreaSchedule and
        /// updateAreaSchedule, it doesn't stamp accessgroup.lastupdated before calling
        /// DeProvisionControllers.
        /// </summary>
        public void deleteAreaSchedule(int areaid , int scheduleid , int accessgroupid )
        {
            string s = "DELETE FROM accessgroupdetail WHERE accessgroupid = " + accessgroupid +
                        " AND areaid=" + areaid + " AND scheduleid=" + scheduleid;

            csCom = new OdbcCommand(s, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();

        }

        /// <summary>
        /// Moves one area of the group from scheduleid to newscheduleid. When no row matches,
        /// nothing changes, but the group is stamped and DeProvisionControllers is called anyway.
        /// </summary>
        public void updateAreaSchedule( int areaid , int scheduleid , int newscheduleid , int accessgroupid )
        {
            string s = "UPDATE accessgroupdetail " +
                " SET scheduleid=" + newscheduleid + " WHERE accessgroupid = " +accessgroupid +
                        " AND areaid=" + areaid + " AND scheduleid=" + scheduleid   ;
 
            csCom = new OdbcCommand(s, csCon);
            csCom.ExecuteNonQuery();

            string q = "UPDATE accessgroup SET lastupdated = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                                                    " WHERE accessgroupid=" + accessgroupid;
            csCom = new OdbcCommand(q, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();            
        }

        public void addAccessGroup( int AccessGroupId , string Name )
        {
            
                // The column order is the table's own: id, name, time created. The name goes in as
                // an ODBC positional ? parameter, and a null name is stored as an empty string.
                string s = "INSERT INTO accessgroup VALUES (" + AccessGroupId + ", ?, '"+DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +"')";
                csCom = new OdbcCommand(s, csCon);
                csCom.Parameters.AddWithValue("name", Name ?? "");
                csCom.ExecuteNonQuery();
                DeProvisionControllers();
        }

        /// <summary>
        /// Returns AccessGroup objects in the order the database gives them. A NULL id or name
        /// leaves that property at whatever value a new AccessGroup has.
        /// </summary>
        public ArrayList getAccessGroup()
        {
            csCom = new OdbcCommand("SELECT accessgroupid, name FROM accessgroup", csCon);
            csDR = csCom.ExecuteReader();
            ArrayList AccessGroups = new ArrayList();
            while (csDR.Read())
            {
                AccessGroup ag = new AccessGroup();
                if (csDR["accessgroupid"] != DBNull.Value) ag.AccessGroupId = Convert.ToInt32(csDR["accessgroupid"]);
                if (csDR["name"] != DBNull.Value) ag.Name = csDR["name"].ToString();
                AccessGroups.Add(ag);
            }
            csDR.Close();
            return AccessGroups;
        }

        public bool IsAccessGroupPresent(int areid)
        {
            bool isPresent = false;
            // The parameter is compared with accessgroupid. A count of exactly 1 gives true, and a
            // count of 0 gives false.
            string s = "SELECT count(accessgroupid) FROM accessgroup WHERE accessgroupid=" +areid;
            csCom = new OdbcCommand(s, csCon);
            int count = Convert.ToInt32(csCom.ExecuteScalar());
            if (count == 1)
            {
                isPresent =  true;
            }

            return isPresent;
        }

        /// <summary>
        /// Creates one access group per area that is not already covered. The group takes the
        /// area's id and the name "AG-" plus the area name, and it gets schedule 1 for that area.
        /// </summary>
        public void createAccessgroup4Area(ArrayList ExistingArea)
        {
            string s;
            // Is Schedule 1 present ???
            s = "SELECT scheduleid FROM schedule WHERE scheduleid=1";
            csCom = new OdbcCommand(s, csCon);
            // ExecuteScalar returns null when schedule 1 is missing, and Convert.ToInt32(null) is
            // 0. That is why x == 0 means the schedule is missing.
            int x = Convert.ToInt32(csCom.ExecuteScalar());
            if (x == 0)
            {
                // Create 24hr schedule and set of workdayschedule
                s = "INSERT INTO schedule VALUES( 1,'24HrsSchedule', '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
                csCom = new OdbcCommand(s, csCon);
                csCom.ExecuteNonQuery();
                // After schedule 1 exists, add24hrWorkdaySchedule is called. This runs only when
                // the schedule had to be created.
                add24hrWorkdaySchedule();
            }


            s = "SELECT count(Accessgroupid) FROM accessgroup";
            csCom = new OdbcCommand(s, csCon);
            x = Convert.ToInt32(csCom.ExecuteScalar());


            s = "SELECT areaid,name FROM area";
            csCom = new OdbcCommand(s, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                // Create Accessgroup 
                if (!ExistingArea.Contains(csDR[0].ToString()))
                {

                    // The insert commands replace csCom but leave csDR open, so the area loop goes
                    // on reading while they run. For example, area 5 named "Lobby" becomes group 5
                    // "AG-Lobby" with the detail row (5, 5, 1).
                    s = "INSERT INTO accessgroup VALUES (" + csDR[0] + ", ?,  '" +
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
                    csCom = new OdbcCommand(s, csCon);
                    csCom.Parameters.AddWithValue("name", "AG-" + csDR[1].ToString());
                    csCom.ExecuteNonQuery();

                    s = "INSERT INTO accessgroupdetail VALUES (" + csDR[0] + "," + csDR[0] + "," + 1 + ")";
                    csCom = new OdbcCommand(s, csCon);
                    csCom.ExecuteNonQuery();


                }
            }
            csDR.Close();

            DeProvisionControllers();

        }

        public void deleteAccessgroupEmployee(int accessgroupid)
        {
            // Only removes links. Callers such as saveAccessgroupEmployee do any credential
            // stamping themselves, before calling this.
            string s = "DELETE FROM accessgroupemployee WHERE accessgroupid = " + accessgroupid;
            csCom = new OdbcCommand(s, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// The group's member ids (int). With force the field AccessGroupEmployeeList is refilled
        /// in place and returned, since addAccessgroupEmployee reads that very list.
        /// </summary>
        public ArrayList getAccessGroupEmployees(bool force, int accessgroupid)
        {
            // Without force the field is returned as it is, with no query. With force, Clear then
            // refill keeps the same list object, so anyone holding a reference to it sees the new
            // ids.
            if (force)
            {
                csCom = new OdbcCommand("SELECT employeeid FROM accessgroupemployee WHERE accessgroupid = ?", csCon);
                csCom.Parameters.AddWithValue("@accessgroupid", accessgroupid);
                csDR = csCom.ExecuteReader();
                AccessGroupEmployeeList.Clear();
                while (csDR.Read())
                {
                    AccessGroupEmployeeList.Add(Convert.ToInt32(csDR["employeeid"]));
                }
                csDR.Close();
            }
            return AccessGroupEmployeeList;
        }

        public int deleteAreaSchedule(int accessgroupid)
        {
            int deletedRows;
            // When autoCreateAccessGroup returns 1, the rows with schedule 1, such as those
            // createAccessgroup4Area adds, are kept and only the others are removed. Any other
            // return value removes all of the group's detail rows.
            if (autoCreateAccessGroup() == 1)
            {
                string s = "DELETE FROM accessgroupdetail WHERE accessgroupid = " + accessgroupid +
                            " AND scheduleid <> 1" ;
                csCom = new OdbcCommand(s, csCon);
                deletedRows = csCom.ExecuteNonQuery();
            }

            else
            {
                string s = "DELETE FROM accessgroupdetail WHERE accessgroupid = " + accessgroupid;
                csCom = new OdbcCommand(s, csCon);
                deletedRows = csCom.ExecuteNonQuery();
            }

            DeProvisionControllers();
            // The number of rows deleted is returned, for example 0 when the group had only its
            // schedule-1 row and autoCreateAccessGroup returned 1.
            return deletedRows;


        }

        public int IsScheduleAssigned(int accessgroupid)
        {
            int assignedGroupId=0;
            // The result is the group's own id if it has a detail row with schedule 1, and 0
            // otherwise.
            string s = "SELECT accessgroupid FROM accessgroupdetail WHERE accessgroupid = " + accessgroupid +" AND scheduleid=1";
            csCom = new OdbcCommand(s, csCon);
            try
            {
                // When no row matches, ExecuteScalar returns null, and unboxing null to int
                // throws. The catch turns that into the 0 already in assignedGroupId. For group 0
                // the result is 0 either way.
                assignedGroupId = (int)csCom.ExecuteScalar();
   
            }
            catch (Exception)
            {
            
            }

            return assignedGroupId;
        }

        public void deleteAreaAreaId(int areaid)
        {
            // Removes the area from every access group, not from just one of them.
            string s = "DELETE FROM accessgroupdetail WHERE areaid = " + areaid;
            csCom = new OdbcCommand(s, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();

        }

        public void deleteAccessGroup(int accessgroupid)
        {
            string s = "DELETE FROM accessgroup WHERE accessgroupid = " + accessgroupid;
            csCom = new OdbcCommand(s, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();

        }

        /// <summary>
        /// Maps the reader's side text to the number written in the reader file: "Left" gives 0,
        /// and any other value gives 1. A reader with no row also gives 0.
        /// </summary>
        public int getReaderSide(int ReaderId)
        {
            string s = "SELECT readerside FROM reader WHERE readerid = " + ReaderId;
            csCom = new OdbcCommand(s, csCon);
            csDR1 = csCom.ExecuteReader();
            while (csDR1.Read())
            {
                if (csDR1[0].ToString() == "Left")
                {
                    csDR1.Close();
                    return 0;
                }
                else
                {
                    csDR1.Close();
                    return 1;
                }

            }
            csDR1.Close();
            return 0;

        }

        public int getAntipassback(int ReaderId)
        {
            // Reads the area whose door the reader is on, taking only areadoor rows marked 'In'.
            // If several rows match, the last one read wins, and with no row the result is 0.
            string s = "SELECT antipassbacktypeid FROM area " +
                        "JOIN areadoor on area.areaid = areadoor.areaid " +
                        " JOIN reader on areadoor.doorid = reader.doorid " +
                        "WHERE reader.readerid = " + ReaderId + " AND areadoor.doorinout ='In' ";
            csCom = new OdbcCommand(s, csCon);
            csDR1 = csCom.ExecuteReader();
            int antipassbackType=0;
            while (csDR1.Read())
            {
                antipassbackType = int.Parse(csDR1[0].ToString());
      
            }
            csDR1.Close();
            return antipassbackType;
  
        }

        public int getAntipassbackTimeOut(int ReaderId)
        {
            // Same join and rules as getAntipassback. int.Parse throws on a NULL value, because
            // its ToString is empty.
            string s = "SELECT antipassbacktimeOut FROM area " +
                        "JOIN areadoor on area.areaid = areadoor.areaid " +
                        " JOIN reader on areadoor.doorid = reader.doorid " +
                        "WHERE reader.readerid = " +ReaderId +" AND areadoor.doorinout ='In' ";
            csCom = new OdbcCommand(s, csCon);
            csDR1 = csCom.ExecuteReader();
            int timeOut=0;
            while (csDR1.Read())
            {
                timeOut = int.Parse(csDR1[0].ToString());
  
            }
            csDR1.Close();
            return timeOut;
  
        }

        public int getAntipassbackActionTypeId(int ReaderId)
        {
            // Same join and rules as getAntipassback, reading the action type of the entry-side
            // area.
            string s = "SELECT antipasspackactiontypeid FROM area " +
                        "JOIN areadoor on area.areaid = areadoor.areaid " +
                        " JOIN reader on areadoor.doorid = reader.doorid " +
                        "WHERE reader.readerid =" +ReaderId+" AND areadoor.doorinout ='In' ";
            csCom = new OdbcCommand(s, csCon);
            csDR1 = csCom.ExecuteReader();
            int actionTypeId=0;
            while (csDR1.Read())
            {
                actionTypeId = int.Parse(csDR1[0].ToString());
   
            }
            csDR1.Close();
            return actionTypeId;
  
        }


        public int getEntryAreaId(int ReaderId)
        {
            // getExitAreaId is called before this method's own reader opens, because both use
            // csDR1. Calling it inside the loop would replace and close the reader this loop is
            // reading.
            int exitAreaId = getExitAreaId(ReaderId);
            string s = "SELECT doorside,doorinout, areaid,behaviortypeid FROM reader AS r " +
                        "join door ON r.doorid=door.doorid " +
                        "JOIN areadoor AS a ON a.doorid=door.doorid " +
                        "WHERE r.doorid=a.doorid AND r.readerid=" + ReaderId;
            csCom = new OdbcCommand(s, csCon);
            csDR1 = csCom.ExecuteReader();
            int entryAreaId=0;
            while (csDR1.Read())
            {
                // A row whose doorside equals doorinout gives the area entered. For example, with
                // doorside "In" and rows (In, In, 5) and (In, Out, 7), the entry area is 5 and the
                // exit area is 7.
                if (csDR1[0].ToString() == csDR1[1].ToString())
                {
                    entryAreaId = int.Parse(csDR1[2].ToString());
                    // When that area is also the exit area, the reader side is not "In", and
                    // behaviortypeid is "3", the entry is reported as 0. If several rows qualify,
                    // the last one wins.
                    if (entryAreaId == exitAreaId && csDR1[0].ToString() != "In" && csDR1[3].ToString() == "3")
                    {
                        entryAreaId = 0;
                    }
                }

            }
            csDR1.Close();
            return entryAreaId;
  
        }

        public int getExitAreaId(int ReaderId)
        {
            string s = "SELECT doorside,doorinout, areaid,behaviortypeid FROM reader AS r " +
                        "join door ON r.doorid=door.doorid " +
                        "JOIN areadoor AS a ON a.doorid=door.doorid " +
                        "WHERE r.doorid=a.doorid AND r.readerid=" + ReaderId;
            csCom = new OdbcCommand(s, csCon);
            csDR1 = csCom.ExecuteReader();
            int exitAreaId=0;
            while (csDR1.Read())
            {
                // Any row whose doorside differs from doorinout gives the area being left. The
                // last such row wins, and with none the result is 0.
                if (csDR1[0].ToString() != csDR1[1].ToString() )
                {
                    exitAreaId = int.Parse (csDR1[2].ToString() );
                }

            }
            csDR1.Close();
            return exitAreaId;
  
        }

        /// <summary>
        /// Builds the reader file. After the header, each reader adds a "\n" entry and then one
        /// entry per value, in the header's column order: r, "IID IF" as one entry, a, AM, psup,
        /// pincmd, rdrtyp, elev, apbtyp, tmout, apbact, entryid, exitid, lkup.
        /// </summary>
        public ArrayList getReaderDetails()
        {         
            string s = "SELECT readerid FROM reader";
            csCom = new OdbcCommand(s, csCon);
            csDR = csCom.ExecuteReader();
            ArrayList ar =new ArrayList();
            ar.Add("# Readers configuration file \n" +
            "#r IID IF a AM psup pincmd rdrtyp elev apbtyp tmout apbact entryid exitid lkup ");
            int ReaderId=0;
            // csDR holds the reader list for the whole loop. Every per-reader query and helper
            // uses csDR1 and closes it before the next one opens.
            while (csDR.Read())
            {
                ReaderId = int.Parse(csDR[0].ToString());
                string q = "SELECT controllerid,readerinterfaceid FROM reader WHERE readerid=" + int.Parse(csDR[0].ToString()) ;
                csCom = new OdbcCommand(q, csCon);
                csDR1 = csCom.ExecuteReader();
                ar.Add("\n");
                ar.Add(csDR[0].ToString());
                while (csDR1.Read())
                {                
                    ar.Add(csDR1[0].ToString()+" "+csDR1[1].ToString());                  
                }
                csDR1.Close();
                
                // The helpers open and close csDR1 themselves. Because the controller query above
                // already closed it, they can run here.
                ar.Add(getReaderSide(ReaderId).ToString());

                q = "SELECT AccessMethod FROM reader WHERE readerid=" + int.Parse(csDR[0].ToString());
                csCom = new OdbcCommand(q, csCon);
                csDR1 = csCom.ExecuteReader();
                while (csDR1.Read())
                {
                    ar.Add(csDR1[0].ToString());
                }
                csDR1.Close();


                // psup and pincmd are always written as 0, and elev and lkup below are written as
                // 0 as well.
                ar.Add("0");

                ar.Add("0");
                
                q = "SELECT readertypeid FROM reader WHERE readerid=" + int.Parse(csDR[0].ToString());
                csCom = new OdbcCommand(q, csCon);
                csDR1 = csCom.ExecuteReader();
                while (csDR1.Read())
                {
                    ar.Add(csDR1[0].ToString());
                }
                csDR1.Close();
                ar.Add("0");
                //AntiPassBack
                ar.Add(getAntipassback(ReaderId ).ToString() );
                ar.Add(getAntipassbackTimeOut(ReaderId).ToString());
                ar.Add(getAntipassbackActionTypeId(ReaderId).ToString());
                int entryAreaId = getEntryAreaId(ReaderId);
                ar.Add(entryAreaId .ToString());
                int exitAreaId = getExitAreaId(ReaderId);

                // An exit area equal to the entry area is written as 0. For example, entry 5 with
                // exit 5 gives "5" then "0", and entry 5 with exit 7 gives "5" then "7".
                if (entryAreaId != exitAreaId)
                {
 
                    ar.Add(exitAreaId.ToString());
                }
                else
                {
                    ar.Add("0");
                }
                ar.Add("0");
                
            }
            csDR.Close();

            return ar;
        }

        /// <summary>
        /// Counts the readers in the area whose door side matches the areadoor direction. That is
        /// the same filter getreaderIds uses, so the count equals the number of ids it returns.
        /// </summary>
        public int getDoorCount(int AreaId)
        {
            string s = "SELECT count(reader.doorid) AS c " +
                        " FROM reader " +
                        " JOIN areadoor ON areadoor.doorid = reader.doorid " +
                        " WHERE ((doorside = 'IN' AND doorinout = 'IN') OR (doorside = 'OUT' AND doorinout = 'OUT')) " +
                        "AND areaid = " + AreaId;
            csCom = new OdbcCommand(s, csCon);
            csDR1 = csCom.ExecuteReader();
            int doorCount=0;
            while (csDR1.Read())
            {
                doorCount = int.Parse(csDR1[0].ToString());
 
            }

            csDR1.Close();
            return doorCount;

        }

        /// <summary>
        /// Returns the reader ids as strings, which getDoorGroups needs for its cast to string[].
        /// </summary>
        public  ArrayList getreaderIds(int AreaId)
        {
            string s = "SELECT readerid " +
                        " FROM reader " +
                        " JOIN areadoor ON areadoor.doorid = reader.doorid " +
                        " WHERE ((doorside = 'IN' AND doorinout = 'IN') OR (doorside = 'OUT' AND doorinout = 'OUT')) " +
                        "AND areaid = " + AreaId;
            csCom = new OdbcCommand(s, csCon);
            csDR1 = csCom.ExecuteReader();
            ArrayList readerIds= new ArrayList();
            while (csDR1.Read())
            {
                readerIds.Add(csDR1[0].ToString() );
   
            }
            csDR1.Close();
            return readerIds;
        }

        public ArrayList getDoorGroups()
        {
            string s = "SELECT areaid FROM area";
            csCom = new OdbcCommand(s, csCon);
            csDR = csCom.ExecuteReader();
            ArrayList ar =new ArrayList();
            ar.Add("# Door Groups configuration file\n"+
                    "# dgid NumReaders RdrID1 RdrID2 RdrID3 .......\n");
            while (csDR.Read())
            {

                int AreaId = int.Parse(csDR[0].ToString());

                // One line per area: the area id, the reader count, then the reader ids. For
                // example, area 3 with readers 10 and 12 gives "3 2 10 12". Both helpers use csDR1
                // while csDR stays on the area list.
                ar.Add(csDR[0].ToString() + " " + getDoorCount(AreaId) + " " + string.Join(" ",(string[])getreaderIds(AreaId).ToArray(typeof(string))) );
                ar.Add("\n");

            }
            csDR.Close();
            return ar;

        }

        /// <summary>
        /// Lists the controller's boards in three blocks, one each for readerinterface,
        /// inputmonitor and outputcontroller rows. Each line holds the board id, the type letter a,
        /// i or o, a fixed file path and 38400.
        /// </summary>
        public ArrayList getInterfaceBords(Controller c)
        {
            ArrayList ar = new ArrayList();
            ar.Add("# Interface Boards configuration file\n");
            ar.Add ("# IF Type EEPromName TargetBaudRate\n");
            string q = "SELECT readerinterfaceid FROM readerinterface WHERE controllerid=" + c.ControllerId;
            csCom = new OdbcCommand(q, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                ar.Add(csDR["readerinterfaceid"].ToString() + "   a    /mnt/flash/InterfaceConfig/V100EE_r100.hex  38400 \n");
            }
            csDR.Close();
            //Input Monitor Boards
            q = "SELECT inputmonitorid FROM inputmonitor  WHERE controllerid=" + c.ControllerId;
            csCom = new OdbcCommand(q, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                ar.Add(csDR["inputmonitorid"].ToString() + "   i   /mnt/flash/InterfaceConfig/V200EE_r100.hex  38400 \n");
            }
            csDR.Close();

            q = "SELECT outputcontrollerid FROM outputcontroller  WHERE controllerid=" + c.ControllerId;
            csCom = new OdbcCommand(q, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                ar.Add(csDR["outputcontrollerid"].ToString() + "   o   /mnt/flash/InterfaceConfig/V300EE_r100.hex  38400 \n");
            }
            csDR.Close();
            return ar;
 
        }

        public ArrayList getHolidays()
        {
            // Only holiday dates whose group exists in holidaygroup are listed. Each row becomes
            // "group month day year", followed by its own "\n" entry.
            string s = "SELECT hd.holidaygroupid, month(hdate),day(hdate),year(hdate)" +
                        " FROM holidaydetail AS hd"+
                        " JOIN holidaygroup as hg ON hg.holidaygroupid=hd.holidaygroupid";
            csCom = new OdbcCommand(s, csCon);
            csDR = csCom.ExecuteReader();
            ArrayList ar = new ArrayList();
            ar.Add("# Holidays configuration file\n" +
                "# If no year is entered, it is intended for all years\n" +
                "# HolidayGroup Month Day Year \n");
            while (csDR.Read())
            {
                ar.Add(csDR[0].ToString() + " "+ csDR[1].ToString() + " " + csDR[2].ToString() + " " + csDR[3].ToString() );
                ar.Add("\n");
            }
            csDR.Close();

            return ar;

        }

        public ArrayList getAccessGroupdetails()
        {
            // Only groups that have detail rows and exist in accessgroup are listed. Each group is
            // listed once because of DISTINCT, and its pairs come from the per-group query below.
            string s = "SELECT DISTINCT ad.accessgroupid FROM accessgroupdetail as ad " +
                        "JOIN accessgroup as a ON a.accessgroupid= ad.accessgroupid";
            csCom = new OdbcCommand(s, csCon);
            csDR = csCom.ExecuteReader();
            ArrayList ar = new ArrayList();
            ar.Add("# Access Groups configuration file \n"+
                    "# accgrp d1 s1 d2 s2 d3 s3 d4 s4 d5 s5 d6 s6 d7 s7 d8 s8 d9 s9 ....." );
            while (csDR.Read() )
            {
                string q = "SELECT areaid,scheduleid FROM accessgroupdetail WHERE accessgroupid=" + int.Parse(csDR[0].ToString() );
                csCom = new OdbcCommand(q, csCon);
                // csDR1 reads the group's area and schedule pairs while csDR stays open on the
                // group ids. The entries then follow the header: the group id, then one "area
                // schedule" entry per pair.
                csDR1 = csCom.ExecuteReader();
                ar.Add(" \n");
                ar.Add(csDR[0].ToString() );                
                while (csDR1.Read())
                {
                    ar.Add(csDR1[0].ToString() + " " + csDR1[1].ToString() );
                }
                csDR1.Close();
                
            }
            csDR.Close();

            
            return ar;
 
        }

        public ArrayList getHolidaySchedule()
        {
            ArrayList ar = new ArrayList();
            string s = "SELECT h.scheduleid,h.holidaygroupid,h.holidayscheduleid,fromtime,totime" +
                       " FROM holidayschedule AS h" +
                       " JOIN holidaygroup AS hg ON hg.holidaygroupid=h.holidaygroupid ORDER BY holidaygroupid";
            csCom = new OdbcCommand(s, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                // Same seconds-to-H M S split as the workday intervals, for example 3661 becomes 1
                // 1 1, and a stop of 24 hours or more also ends at 23 59 59. The day field here is
                // the holiday group, not a weekday.
                int from = int.Parse(csDR[3].ToString());
                int fromHour = from / 3600;
                int fromMinute = (from % 3600) / 60;
                int fromSecond = (from % 3600) % 60;

                int to = Math.Min(int.Parse(csDR[4].ToString()), 86399);
                int toHour = to / 3600;
                int toMinute = (to % 3600) / 60;
                int toSecond = (to % 3600) % 60;

                // The fields are S, D, I: schedule id, holiday group, and holiday interval id.
                // Rows come sorted by holiday group.
                ar.Add("h " + csDR[0].ToString() + " "+ csDR[1].ToString() + " " + csDR[2].ToString() + " " 
                    + fromHour + " " + fromMinute + " "+ fromSecond + " "
                    + toHour + " " +toMinute + " " + toSecond
                    );
    
            }
            csDR.Close();
            return ar;
        }

        public ArrayList getWorkSchedule()
        {
            string s = "SELECT w.scheduleid,w.workday,w.workdayscheduleid,fromtime,totime" +
                       " FROM workdayschedule AS w" +
                       " JOIN schedule as s ON s.scheduleid=w.scheduleid ORDER BY workday";
            csCom = new OdbcCommand(s, csCon);
            csDR = csCom.ExecuteReader();
            ArrayList ar = new ArrayList();
            while (csDR.Read())
            {
                // fromtime and totime are seconds since midnight. For example, 25200 gives 7 0 0
                // and 45000 gives 12 30 0.
                int from = int.Parse(csDR[3].ToString());
                int fromHour = from / 3600;
                int fromMinute = (from % 3600) / 60;
                int fromSecond = (from % 3600) % 60;

                int to = int.Parse(csDR[4].ToString());
                int toHour = to / 3600;
                int toMinute;
                // The stop time is split the same way only while it is below 24 hours. At 86400
                // seconds or more it is the end of the day, 23 59 59, the latest stop the file
                // takes.
                int toSecond;
                if (toHour < 24)
                {   toMinute = (to % 3600) / 60;
                    toSecond = (to % 3600) % 60;
                }
                else
                {
                    toHour = 23;
                    toMinute = 59;
                    toSecond = 59;
                }

                string dayName = csDR[1].ToString();
                int day =0;
                // A day name that matches none of the cases leaves day at 0, so it is written as
                // Sunday.
                switch(dayName)
                { 
                    case "Sunday":
                        {
                            day = 0;
                            break;
                        }
                    case "Monday":
                        {
                            day = 1;
                            break;
                        }
                    case "Tuesday":
                        {
                            day = 2;
                            break;
                        }
                    case "Wednesday":
                        {
                            day = 3;
                            break;
                        }
                    case "Thursday":
                        {
                            day =4;
                            break;
                        }
                    case "Friday":
                        {
                            day = 5;
                            break;
                        }
                    case "Saturday":
                        {
                            day=6;
                            break;
                        }
                }


                // The fields are i, schedule id, day code 0 to 6, workday interval id, start,
                // stop. Rows come sorted by the workday text, not by day code.
                ar.Add("i " + csDR[0].ToString() + " " + day + " " + csDR[2].ToString() + " "
                    + fromHour + " " + fromMinute + " " + fromSecond + " "
                    + toHour + " " + toMinute + " " + toSecond
                    );
                
            }
            csDR.Close();
            return ar;
        }

        public ArrayList getSchedule(ArrayList HolidaySchedule, ArrayList  WorkdaySchedule)
        {
            ArrayList ar = new ArrayList();
            ar.Add("# Schedules configuration file \n"+
            "# i=interval definition i S D I H1 M1 S1 H2 M2 S2\n" +
            "# h=holiday interval definition h S D I H1 M1 S1 H2 M2 S2"+
            "# S=schedule id\n" +
            "# D=day code:normal (0=Sun, 1=Mon, 2=Tue, 3=Wed, 4=Thurs, 5=Fri, 6=Sat)\n" +
            "# D=day code:holiday (1=Holiday Group 1, 2=Holiday Group 2, ....)\n" +
            "# I=interval (0 to 5)\n" +
            "# H1 M1 S1 = Start Hour Min Sec (0 0 0 to 23 59 59)\n" +
            "# H2 M2 S2 = Stop Hour Min Sec (0 0 0 to 23 59 59)\n" +
            "## i S D I H1 M1 S1 H2 M2 S2\n" +
            "# (7am-12pm & 12:50-6:30pm Mon-Sat)\n" +
            "# (Holiday Group 1,2,4 - No Access on 1, 8am -12pm & 1pm-5pm on 2 & 4) \n");
            // Both lists must hold only strings, because ToArray(typeof(string)) throws
            // InvalidCastException otherwise. Holiday lines come before workday lines, and an
            // empty list adds just "\n".
            ar.Add("\n"+string.Join("\n",(string[])HolidaySchedule.ToArray(typeof(string))));
            ar.Add("\n" + string.Join("\n", (string[])WorkdaySchedule.ToArray(typeof(string))));
            return ar;
        }

        public ArrayList getCredentials4Controller(DateTime date)
        {
            ArrayList ar =new ArrayList();
            // Picks every credential stamped at or after date, apart from credential 0. The
            // membership writers above set these stamps.
            string q = "SELECT DISTINCT credentialid FROM credential " +
                        "WHERE  credential.lastupdated >= '" + date.ToString("yyyy/MM/dd HH:mm:ss") + "' AND credentialid !=0";
            csCom = new OdbcCommand(q, csCon);
            csDR2 = csCom.ExecuteReader();

            // getCredentials and getEmployees are called with true before any credential is built,
            // while csDR2 stays open on the id list.
            getCredentials(true);
            getEmployees(true);
            while (csDR2.Read() )
            {
                // Each id is turned into a Credential with its Employee attached through
                // getCredentialExt.
                ar.Add(getCredentialExt(Convert.ToUInt32(csDR2["credentialid"])));
            }
            csDR2.Close();
            return ar;
        }

        public ArrayList getChangedCredentials4Controller(DateTime date)
        {
            ArrayList ar = new ArrayList();
            string q = "SELECT DISTINCT credentialid FROM credential " +
                        "WHERE  credential.lastupdated >= '" + date.ToString("yyyy/MM/dd HH:mm:ss") + "' AND credentialid !=0";
            csCom = new OdbcCommand(q, csCon);
            csDR2 = csCom.ExecuteReader();

            // The changed credentials and employees are merged into CredentialList and
            // EmployeeList before the ids are read, so getCredentialExt sees them.
            ChangedCredentialList.Clear();
            ChangedCredentialList = getChangedCredentials(date);
            foreach (Credential cred in ChangedCredentialList)
            {
                foreach (Credential credl in CredentialList)
                {
                    if (credl.CredentialId == cred.CredentialId)
                    {
                        // The break leaves the inner foreach right after Remove, before the
                        // enumerator moves again. An ArrayList changed during a foreach throws on
                        // the next step. A changed credential with no old entry is simply added.
                        CredentialList.Remove(credl);
                        break;
                    }

                }

                CredentialList.Add(cred);
            }
          
            ChangedEmployeeList.Clear();
            ChangedEmployeeList = getChangedEmployees(date);
            foreach (Employee emp in ChangedEmployeeList)
            {
                foreach (Employee empl in EmployeeList)
                {
                    if (empl.EmployeeId == emp.EmployeeId)
                    {
                        EmployeeList.Remove(empl);
                        break;
                    }
                
                }
                // The changed employee replaces any entry with the same id or is appended, so each
                // merged id appears once, provided the list had no duplicates before.
                EmployeeList.Add(emp);
            }



           
            while (csDR2.Read())
            {
                ar.Add(getCredentialExt(Convert.ToUInt32(csDR2["credentialid"])));
            }
            csDR2.Close();
            return ar;
        }




        public ArrayList getAccessGroups4Controller(int ControllerId)
        {
            ArrayList ar = new ArrayList();
            // The joins go from each detail row's area through its doors to the readers on them,
            // so a group counts when any of its areas has a reader on this controller. DISTINCT
            // lists each such group once.
            string q = "SELECT DISTINCT accessgroupid FROM accessgroupdetail" +
                        " JOIN area ON area.areaid=accessgroupdetail.areaid" +
                        " JOIN areadoor ON areadoor.areaid=area.areaid" +
                        " JOIN reader ON reader.doorid=areadoor.doorid" +
                        " WHERE controllerid=" + ControllerId ;
            csCom = new OdbcCommand(q, csCon);
            csDR2 = csCom.ExecuteReader();
            while (csDR2.Read())
            {
                ar.Add((int)csDR2["accessgroupid"]);
            }
            csDR2.Close();
            return ar;
        }

        public Credential getCredentialExt(uint CredentialId)
        {
            Credential c = new Credential();
            c = getCredential(CredentialId);
            Employee em = new Employee();
            em = getEmployee(c.EmployeeId);
            c.employee = em;
            // Employee 0 owns the unknown cards, so its credentials get the placeholder name and
            // both dates set to 2000-01-01.
            if (c.employee.EmployeeId == 0)
            {
                c.employee.Name = "Unknown User * ";
                c.employee.JoiningDate = new DateTime(2000,1,1);
                c.employee.LeavingDate = new DateTime(2000, 1, 1);
            }
            return c;
        }
   }
}
