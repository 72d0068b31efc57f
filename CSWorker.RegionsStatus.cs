/*
 * Reads and writes configuration, regions, areas, doors, credentials and controller status through
 * ODBC, and builds the list of active alarms from the message table. Every query method replaces
 * the shared csCom command and, for readers, the shared csDR reader, and closes csDR before it
 * returns, so these methods run one at a time on the one csCon connection. Settings live as
 * spparameter/spvalue rows in the config table; most writers try an INSERT and fall back to an
 * UPDATE when it throws. A controller's status is a 32-bit word whose bits are read and written by
 * the bit helpers and printed by GetStatus. getAlarmMessages walks ControllerList and RIList,
 * checks status bit 17 and asks for the newest message for each event number.
 */
using System;
using System.Collections;
using System.Data.Odbc;
using System.Windows.Forms;


namespace Soltator.CentralStation
{
    partial class CSWorker
    {
        public ArrayList EmergancyParameters = new ArrayList();

        #region Lists
        ArrayList InputList = new ArrayList();
        ArrayList InputDetailsList = new ArrayList();
        ArrayList DoorList = new ArrayList();
        ArrayList ReaderList = new ArrayList();
        ArrayList AreaList = new ArrayList();
        ArrayList AreaDoorList = new ArrayList();
        /// <summary>
        /// getAlarmMessages casts every entry to Controller, so only Controller objects may be
        /// stored here.
        /// </summary>
        ArrayList ControllerList = new ArrayList();
        ArrayList OutputList = new ArrayList();
        ArrayList OutputDetailList = new ArrayList();
        /// <summary>
        /// getAlarmMessages casts every entry to ReaderInetrface.
        /// </summary>
        ArrayList RIList = new ArrayList();
        ArrayList IM = new ArrayList();
        ArrayList OC = new ArrayList();
        ArrayList HolidayGroupList = new ArrayList();
        ArrayList HolidayDetailList = new ArrayList();
        ArrayList HolidayScheduleList = new ArrayList();
        ArrayList WorkdayScheduleList = new ArrayList();
        ArrayList EmployeeList = new ArrayList();
        ArrayList CredentialList = new ArrayList();
        ArrayList ChangedEmployeeList = new ArrayList();
        ArrayList ChangedCredentialList = new ArrayList();
        ArrayList AccessGroupEmployeeList = new ArrayList();
        #endregion
        #region Sql
        public string[] addstrsql = new string[2];
        #endregion

        #region Database Identification
        public string[,] events = new string[15, 256];
        /// <summary>
        /// Goes between the database name "sptodb" and a table name, giving three-part names such
        /// as sptodb.dbo.department.
        /// </summary>
        public string Dot = ".dbo.";
        #endregion

        Hashtable ReaderTimeEventTypeHT = new Hashtable();
        /// <summary>
        /// Starts at 2000-01-01, the same date getSyncTime returns when no sync time can be read.
        /// </summary>
        DateTime LastTimeSyncTime = new DateTime(2000, 1, 1, 0, 0, 0);
        #region Status related
        /// <summary>
        /// Holds int event numbers; getAlarmMessages checks each one on every reader interface, at
        /// reader addresses 0 and 1.
        /// </summary>
        ArrayList RIEventList = new ArrayList();
        /// <summary>
        /// Holds int event numbers that getAlarmMessages checks only on controllers of the Matrix
        /// make.
        /// </summary>
        ArrayList LocalEventList = new ArrayList();
        ArrayList messagelog = new ArrayList();
        ArrayList ExistingControllers = new ArrayList();
        /// <summary>
        /// Indexed by bit number: GetStatus prints the letter for each set bit and skips bits whose
        /// entry is a space. Bits 2 to 7 are spaces, so the reader side and interface id are never
        /// printed.
        /// </summary>
        public char[] StatusChars = { 'I', 'R', ' ', ' ', ' ', ' ', ' ', ' ', 'T', 'A', 'B', 'F', 'H', '1', '2', '3', 'T', 'C', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ' };
        /// <summary>
        /// OneBit[n] equals 1u &lt;&lt; n for n from 0 to 31. Any bit number above 31 makes the bit
        /// helpers throw IndexOutOfRangeException.
        /// </summary>
        public uint[] OneBit = { 0x1, 0x2, 0x4, 0x8, 0x10, 0x20, 0x40, 0x80, 0x100, 0x200, 0x400, 0x800, 0x1000, 0x2000, 0x4000, 0x8000, 0x10000, 0x20000, 0x40000, 0x80000, 0x100000, 0x200000, 0x400000, 0x800000, 0x1000000, 0x2000000, 0x4000000, 0x8000000, 0x10000000, 0x20000000, 0x40000000, 0x80000000 };

        //For Controller Status Bit
        public static uint bitInitialProvisioning = 0;
        /// <summary>
        /// SetReaderSide uses bit 2 of the same word, and SetInterfaceId packs a five-bit value
        /// into bits 3 to 7.
        /// </summary>
        public static uint bitResetAlarm = 1;
        //reserved = 2-7
        public static uint bitTamper = 8;
        public static uint bitACFailure = 9;
        public static uint bitBatteryFailure = 10;
        public static uint bitDoorForced = 11;
        public static uint bitDoorHeld = 12;
        public static uint bitAlarm1 = 13;
        public static uint bitAlarm2 = 14;
        public static uint bitAlarmV200 = 15;
        public static uint bitTimeSync = 16;
        /// <summary>
        /// getControllerStatatusAlarmMsg tests this bit in a controller's InitialProvisioning word.
        /// </summary>
        public static uint bitControllerStatus = 17;
        #endregion

        /// <summary>
        /// Returns default(DateTime), 0001-01-01, when no row matches. If several rows match, the
        /// last one read wins. Convert.ToDateTime throws when the stored text is not a date.
        /// </summary>
        public DateTime getLastUpdated()
        {
            string strsql = "SELECT spvalue FROM config WHERE spparameter = 'lastupdated'";
            csCom = new OdbcCommand(strsql, csCon);
            csDR = csCom.ExecuteReader();
            DateTime lastUpdated;
            lastUpdated = new DateTime();
            while (csDR.Read())
            {
                lastUpdated = Convert.ToDateTime(csDR[0]);
            }
            csDR.Close();
            return lastUpdated;
        }

        /// <summary>
        /// Stores the time to the second in 24-hour form. Because this is only an UPDATE, nothing
        /// is written when the config row does not exist yet.
        /// </summary>
        public void setLastUpdated(DateTime LastUpdatedDate)
        {
            string strsql = "UPDATE config  SET spValue='" + LastUpdatedDate.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE spParameter='LastUpdated'";
            csCom = new OdbcCommand(strsql, csCon);
            csCom.ExecuteNonQuery();
        }

        public ArrayList getDepartments()
        {
            ArrayList Departments = new ArrayList();
            string strsql = "SELECT name FROM  sptodb" + Dot + "department";
            csCom = new OdbcCommand(strsql, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                Departments.Add(csDR[0].ToString());
            }
            csDR.Close();
            return Departments;
        }

        public Int32 GetDepartmentId(string name)
        {
            string strsql = "SELECT departmentid FROM  sptodb" + Dot + "department WHERE name=?";
            csCom = new OdbcCommand(strsql, csCon);
            csCom.Parameters.AddWithValue("@name", name);
            Int64 departmentId = 0;
            departmentId = (Int64)csCom.ExecuteScalar();
            return Convert.ToInt32(departmentId);
        }

        /// <summary>
        /// Region 0 is left out because areas with regionid 0 count as unassigned (see
        /// getUnAssociatedAreas and updateRegion). Null columns leave the Region's default values.
        /// </summary>
        public ArrayList getRegion()
        {
            csCom = new OdbcCommand("SELECT * FROM region where regionid <>0", csCon);
            csDR = csCom.ExecuteReader();
            ArrayList Regions = new ArrayList();
            while (csDR.Read())
            {
                Region R = new Region();
                if (csDR["regionid"] != DBNull.Value)
                {
                    R.RegionId = Int32.Parse("" + csDR["regionid"]);
                }
                if (csDR["name"] != DBNull.Value)
                {
                    R.Name = "" + csDR["name"];
                }
                Regions.Add(R);
            }//while ends
            csDR.Close();
            return Regions;
        }

        /// <summary>
        /// The id is put into the SQL text, while the name is bound as a parameter.
        /// </summary>
        public void AddRegion(int Regionid, string name)
        {
            string strsql = "INSERT INTO region (regionid,name) VALUES  (" + Regionid + ", ?)";
            csCom = new OdbcCommand(strsql, csCon);
            csCom.Parameters.AddWithValue("@name", name);
            csCom.ExecuteNonQuery();

        }

        /// <summary>
        /// Deletes only the region row. Area rows that still carry this regionid are left as they
        /// are.
        /// </summary>
        public void DeleteRegion(int regionid)
        {
            string strsql = "DELETE FROM region WHERE regionid=" + regionid;
            csCom = new OdbcCommand(strsql, csCon);
            csCom.ExecuteNonQuery();
        }

        public ArrayList getAssociatedAreas(int regionid)
        {
            csCom = new OdbcCommand("SELECT * FROM area where regionid =" + regionid, csCon);
            csDR = csCom.ExecuteReader();
            ArrayList Areas = new ArrayList();
            while (csDR.Read())
            {
                Area A = new Area();
                if (csDR["areaid"] != DBNull.Value)
                {
                    A.AreaId = Int32.Parse("" + csDR["areaid"]);
                }
                if (csDR["name"] != DBNull.Value)
                {
                    A.Name = "" + csDR["name"];
                }
                Areas.Add(A);
            }//while ends
            csDR.Close();
            return Areas;
        }

        /// <summary>
        /// Returns areas whose regionid is 0, the value updateRegion writes when an area leaves a
        /// region.
        /// </summary>
        public ArrayList getUnAssociatedAreas()
        {
            csCom = new OdbcCommand("SELECT * FROM area where regionid = 0", csCon);
            csDR = csCom.ExecuteReader();
            ArrayList Areas = new ArrayList();
            while (csDR.Read())
            {
                Area A = new Area();
                if (csDR["areaid"] != DBNull.Value)
                {
                    A.AreaId = Int32.Parse("" + csDR["areaid"]);
                }
                if (csDR["name"] != DBNull.Value)
                {
                    A.Name = "" + csDR["name"];
                }
                Areas.Add(A);
            }//while ends
            csDR.Close();
            return Areas;
        }

        /// <summary>
        /// Takes the first cell of each row as an areaid. Rows in dgvAssociated get RegionId and
        /// rows in dgvUnAssociated get 0. Each row is its own statement with no transaction. An
        /// exception, such as a null first cell, stops the remaining updates and is shown in a
        /// message box without being rethrown, and rows already written stay written.
        /// </summary>
        public void updateRegion(DataGridView dgvAssociated, DataGridView dgvUnAssociated, int RegionId)
        {
            try
            {
                foreach (DataGridViewRow dgr in dgvAssociated.Rows)
                {
                    String strsql = "UPDATE area SET regionid=" + RegionId + " WHERE areaid =" + dgr.Cells[0].Value.ToString();
                    csCom = new OdbcCommand(strsql, csCon);
                    csCom.ExecuteNonQuery();
                }
                foreach (DataGridViewRow dgr in dgvUnAssociated.Rows)
                {
                    String strsql = "UPDATE area SET regionid= 0 WHERE areaid =" + dgr.Cells[0].Value.ToString();
                    csCom = new OdbcCommand(strsql, csCon);
                    csCom.ExecuteNonQuery();
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }

        public ArrayList getOperators4Region(int RegionId)
        {
            ArrayList OL = new ArrayList();
            csCom = new OdbcCommand("SELECT operatorid FROM operatordetail WHERE regionid=" + RegionId, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                OL.Add(Convert.ToInt32(csDR["operatorid"]));
            }
            csDR.Close();
            return OL;
        }

        /// <summary>
        /// Reads the card number from the leading hex digits of str. Lengths other than 26, 32 and
        /// 35 return 0, and bad hex also gives 0. A str shorter than the needed prefix throws
        /// ArgumentOutOfRangeException, because Substring is called outside the try.
        /// </summary>
        public uint GetCredentialId(string str, int noofbits)
        {
            uint Credentialid = 0x00000000;
            if (noofbits == 26)//'26Bit credential
            {
                str = str.Substring(0, 8);
                try
                {
                    Credentialid = Convert.ToUInt32(str, 16);
                }
                catch
                {
                    Credentialid = 0;
                }
                // Drops the low parity bit. Example: "03000004" is 50331652; halving gives
                // 25165826, and because that is above 16777216 it becomes 8388610. A value of
                // exactly 16777216 is kept, because the test is strictly greater than.
                Credentialid = Credentialid / 2;
                if (Credentialid > (256 * 256 * 256))
                {
                    Credentialid = Credentialid - (256 * 256 * 256);
                }
                return Credentialid;
            }
            if (noofbits == 32)//'32Bit credential
            {
                str = str.Substring(0, 8);
                try
                {
                    Credentialid = Convert.ToUInt32(str, 16);
                }
                catch
                {
                    Credentialid = 0;
                }
                return Credentialid;
            }
            if (noofbits == 35)//'35bit credential
            {
                str = str.Substring(0, 10);
                try
                {
                    string strFront = "", strRear = "";
                    strFront = str.Substring(0, 4);
                    strRear = str.Substring(4, 6);

                    uint f, r;
                    f = Convert.ToUInt32(strFront, 16);
                    r = Convert.ToUInt32(strRear, 16);

                    // Keeps the low 9 bits of the first four hex digits as the high part and half
                    // of the last six digits as the low 24 bits. Example: "0201000006" gives f =
                    // 513, so f % 512 is 1, and r = 6, so r / 2 is 3; the id is 16777216 + 3 =
                    // 16777219.
                    Credentialid = (f % 512) * (256 * 256 * 256) + ((r - (r % 2)) / 2);
                }
                catch
                {
                    Credentialid = 0;
                }
                return Credentialid;
            }
            return 0;
        }

        /// <summary>
        /// Looks up the employee's password only when that employee holds the named role through
        /// rbac. Convert.ToString turns a missing row into an empty string.
        /// </summary>
        public string getDBpassword(int UserId, string role)
        {
            string strsql, retPassword;
            strsql = "SELECT password FROM sptodb" + Dot + "employee AS e JOIN sptodb" + Dot + "rbac AS r ON e.employeeid=r.userid " +
            " JOIN sptodb" + Dot + "role AS ro ON ro.roleid=r.roleid WHERE e.employeeid=" + UserId + " AND ro.name=?";
            csCom = new OdbcCommand(strsql, csCon);
            csCom.Parameters.AddWithValue("@role", role);
            retPassword = Convert.ToString(csCom.ExecuteScalar());
            return retPassword;
        }

        /// <summary>
        /// Returns the last matching value, or "" when there is no row or any exception is thrown.
        /// </summary>
        public string getEmergencyParam()
        {
            string emergency = "";
            try
            {
                string strsql = "SELECT spvalue FROM config WHERE spparameter = 'Emergency'";
                csCom = new OdbcCommand(strsql, csCon);
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    emergency = csDR[0].ToString();
                }
                csDR.Close();
                return emergency;
            }
            catch (Exception)
            {

            }
            return emergency;
        }

        /// <summary>
        /// Single quotes are removed before the value is bound, so "it's" is stored as "its". This
        /// is only an UPDATE: if no Emergency row exists, nothing changes, and errors are
        /// swallowed.
        /// </summary>
        public void setEmergencyParam(string rEmergency)
        {
            rEmergency = rEmergency.Replace("'", "");
            try
            {
                string strsql = "UPDATE config SET spvalue = ? WHERE spparameter = 'Emergency'";
                csCom = new OdbcCommand(strsql, csCon);
                csCom.Parameters.AddWithValue("@spvalue", rEmergency);
                csCom.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Creates the Emergency row as "Revoked". If the INSERT throws, the existing row is set to
        /// "Revoked" instead. This upsert counts on the INSERT failing when the key already exists;
        /// otherwise a second row is added. A failure of both statements is ignored.
        /// </summary>
        public void resetEmergencyParam()
        {
            try
            {
                string strsql = "INSERT INTO config (spParameter, spValue) VALUES ('Emergency','Revoked')";
                csCom = new OdbcCommand(strsql, csCon);
                csCom.ExecuteNonQuery();
            }
            catch (Exception)
            {
                try
                {
                    string strsql = "UPDATE config SET spvalue = 'Revoked' WHERE spparameter = 'Emergency'";
                    csCom = new OdbcCommand(strsql, csCon);
                    csCom.ExecuteNonQuery();
                }
                catch (Exception)
                {

                }
            }
        }


        /// <summary>
        /// DISTINCT yields one Door for each distinct door, interface and behaviour combination. A
        /// door whose readers sit on two interfaces of the controller therefore comes back twice,
        /// once per ReaderInterfaceId.
        /// </summary>
        public ArrayList getDoorBehaviours(Controller c)
        {
            string strsql = "select DISTINCT door.doorid, readerinterfaceid, behaviortypeid from door join reader on reader.doorid = door.doorid where controllerid = " + c.ControllerId;
            ArrayList dl = new ArrayList();
            csCom = new OdbcCommand(strsql, csCon);
            csDR = csCom.ExecuteReader();
            dl.Clear();
            while (csDR.Read())
            {
                Door d = new Door();
                if (csDR["doorid"] != DBNull.Value)
                {
                    d.DoorId = int.Parse("" + csDR["doorid"]);
                }
                if (csDR["readerinterfaceid"] != DBNull.Value)
                {
                    d.ReaderInterfaceId = int.Parse("" + csDR["readerinterfaceid"]);
                }
                if (csDR["behaviortypeid"] != DBNull.Value)
                {
                    d.BehaviorTypeId = int.Parse("" + csDR["behaviortypeid"]);
                }
                dl.Add(d);
            }

            csDR.Close();
            return dl;
        }

        public uint SetBit(uint Status, uint bitNo)
        {
            return Status | OneBit[bitNo];
        }

        public uint ResetBit(uint Status, uint bitNo)
        {
            return Status & ~(OneBit[bitNo]);
        }

        /// <summary>
        /// Returns 0 or 1 by dividing the masked value by the mask. Example: Status 0x100 and bit 8
        /// give 0x100 / 0x100 = 1.
        /// </summary>
        public uint GetBit(uint Status, uint bitNo)
        {
            return (Status & OneBit[bitNo]) / (OneBit[bitNo]);
        }

        /// <summary>
        /// Ids above 31 return Status unchanged. Otherwise 0xFFFFFF07 clears bits 3 to 7 and id * 8
        /// shifts the id into them. Example: Status 0 and id 5 give 0x28, and GetInterfaceId(0x28)
        /// = (0x28 &amp; 0xF8) / 8 = 5.
        /// </summary>
        public uint SetInterfaceId(uint Status, uint InterfaceId)
        {
            if (InterfaceId < 0 || InterfaceId > 31)
            {
                return Status;
            }
            Status = Status & 0xFFFFFF07;
            Status = Status | (InterfaceId * 8);
            return Status;
        }

        public uint GetInterfaceId(uint Status)
        {
            return (Status & 0xF8) / 8;
        }

        /// <summary>
        /// Any nonzero ReaderSide sets bit 2; only 0 clears it.
        /// </summary>
        public uint SetReaderSide(uint Status, uint ReaderSide)
        {
            if (ReaderSide == 0)
            {
                return ResetBit(Status, 2);
            }
            else
            {
                return SetBit(Status, 2);
            }
        }

        public uint GetReaderSide(uint Status)
        {
            return GetBit(Status, 2);
        }

        /// <summary>
        /// Builds the letters from bit 0 up to bit 31. Example: 0x20101 has bits 0, 8 and 17 set,
        /// giving "ITC".
        /// </summary>
        public string GetStatus(uint Status)
        {
            string StatusText = "";
            for (uint i = 0; i < 32; i++)
            {
                if ((GetBit(Status, i) == 1) && (StatusChars[i] != ' '))
                {
                    StatusText = StatusText + StatusChars[i];
                }
            }
            return StatusText;
        }

        /// <summary>
        /// The status word is kept in the controller table's initialprovisioning column. A missing
        /// row gives 0, because Convert.ToUInt32 maps null to 0.
        /// </summary>
        public uint getControllerStatusFrmDB(uint ControllerId)
        {
            string strsql = "SELECT initialprovisioning FROM controller WHERE controllerid=" + ControllerId;
            csCom = new OdbcCommand(strsql, csCon);
            uint currentstatus = Convert.ToUInt32(csCom.ExecuteScalar());
            return currentstatus;
        }

        /// <summary>
        /// Writes the whole word. To change one bit, read the word with getControllerStatusFrmDB,
        /// apply SetBit or ResetBit, then write it back here.
        /// </summary>
        public void updateControllerStatusDB(uint ControllerId, uint currentstatus)
        {
            string strsql = "UPDATE controller SET initialprovisioning=" + currentstatus + "  WHERE controllerid=" + ControllerId;
            csCom = new OdbcCommand(strsql, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// A missing row makes ExecuteScalar return null, and ToString on it throws. That
        /// exception, like any text DateTime.Parse rejects under the current culture, ends in the
        /// 2000-01-01 default.
        /// </summary>
        public DateTime getSyncTime()
        {
            DateTime tdateTime = new System.DateTime(2000, 1, 1);
            string strsql = "SELECT spvalue FROM config WHERE spparameter= 'synctime'";
            csCom = new OdbcCommand(strsql, csCon);
            try
            {
                tdateTime = DateTime.Parse(csCom.ExecuteScalar().ToString());
            }
            catch
            {
                tdateTime = new DateTime(2000, 1, 1);
            }
            return tdateTime;
        }

        /// <summary>
        /// Inserts the current local time, or updates the existing row when the INSERT throws. The
        /// stored text keeps whole seconds, but the returned DateTime keeps its sub-second ticks.
        /// The fallback reads the clock again, so it returns the time of the UPDATE. An UPDATE
        /// failure is not caught.
        /// </summary>
        public DateTime setSyncTime()
        {
            try
            {
                DateTime datetime = System.DateTime.Now;
                string strsql = "INSERT INTO config (spparameter, spvalue) VALUES ('synctime','" + datetime.ToString("yyyy-MM-dd HH:mm:ss") + "')";
                csCom = new OdbcCommand(strsql, csCon);
                csCom.ExecuteNonQuery();
                return datetime;
            }
            catch
            {
                DateTime datetime = System.DateTime.Now;
                string strsql = "Update config SET spvalue='" + datetime.ToString("yyyy-MM-dd HH:mm:ss") + "'  WHERE spparameter= 'synctime'";
                csCom = new OdbcCommand(strsql, csCon);
                csCom.ExecuteNonQuery();
                return datetime; ;
            }
        }

        /// <summary>
        /// Collects three kinds of alarms. A controller with status bit 17 set gives a synthetic
        /// alarm marked by IOEventno 999. For Matrix-make controllers, each event in LocalEventList
        /// whose newest message carries logical value 1 is added. For each reader interface, each
        /// event in RIEventList is checked at reader addresses 0 and 1 and added when its logical
        /// value is 1. A lookup that finds nothing returns an object whose values are 0, so it is
        /// filtered out.
        /// </summary>
        public ArrayList getAlarmMessages()
        {
            ArrayList cAlarmMesaage = new ArrayList();

            AlarmMesaage m = new AlarmMesaage();
            foreach (Controller c in ControllerList)
            {
                m = new AlarmMesaage();
                m = getControllerStatatusAlarmMsg(c);
                if (m.IOEventno == 999) cAlarmMesaage.Add(m);

                if (c.ControllerMakeId == (int)eMAKE.Matrix)//D1
                {
                    foreach (int iteventid in LocalEventList)
                    {
                        m = getLocalAlarmMsg(c, iteventid);
                        if (m.LogicalValue == 1) cAlarmMesaage.Add(m);
                    }
                }
            }//controller for loop

            foreach (ReaderInetrface ri in RIList)
            {
                foreach (int iteventid in RIEventList)
                {
                    Controller ct = getController(ri.ControllerID);
                    m = getInterfaceAlarmMsg(ri, iteventid, 0);
                    if (m.LogicalValue == 1) cAlarmMesaage.Add(m);

                    m = new AlarmMesaage();
                    m = getInterfaceAlarmMsg(ri, iteventid, 1);
                    if (m.LogicalValue == 1) cAlarmMesaage.Add(m);
                }
            }

            return cAlarmMesaage;
        }

        /// <summary>
        /// The inner substring_index keeps the first 11 semicolon-separated fields, and the outer
        /// one keeps the last 3 of those. The logical value is read from index 11, the field right
        /// after the event number. Example: "...;3;0;17;1;..." at indexes 8 to 11 matches interface
        /// 3, address 0, event 17 and gives LogicalValue 1. When no row matches, the object stays
        /// at its defaults with LogicalValue 0.
        /// </summary>
        public AlarmMesaage getInterfaceAlarmMsg(ReaderInetrface ri, int EventNo, int ReaderAddress)
        {
            // Fields 8 to 10 of the message ("interface;address;event") must equal these values
            // exactly. Only the newest matching row is read.
            string strsql = "select message, priority,messagetime,messageid from message where messagetypeid = 19 and taskcode = 4 and substring_index(substring_index(message, ';', 11), ';', -3) = ? and macaddress = ? order by messagetime desc limit 1";
            csCom = new OdbcCommand(strsql, csCon);
            // The parameter has to be built in the same "interface;address;event" form with no
            // padding, because the comparison is exact text equality.
            csCom.Parameters.AddWithValue("@message", ri.ReaderInterfaceID + ";" + ReaderAddress + ";" + EventNo);
            csCom.Parameters.AddWithValue("@macaddress", "" + ri.cMacAddress);
            csDR = csCom.ExecuteReader();
            AlarmMesaage ReaderTimeEvent = new AlarmMesaage();
            while (csDR.Read())
            {
                if (csDR["priority"] != DBNull.Value)
                {
                    ReaderTimeEvent.Priority = Convert.ToInt32(csDR["priority"]);
                }
                if (csDR["messagetime"] != DBNull.Value)
                {
                    ReaderTimeEvent.MessageTime = Convert.ToDateTime(csDR["messagetime"]);
                }
                if (csDR["messageid"] != DBNull.Value)
                {
                    ReaderTimeEvent.messageid = Convert.ToInt32(csDR["messageid"]);
                }
                if (csDR["message"] != DBNull.Value)
                {
                    ReaderTimeEvent.Msg = csDR["message"].ToString();
                }

                ReaderTimeEvent.IOEventno = EventNo;
                ReaderTimeEvent.ControllerId = ri.ControllerID;
                ReaderTimeEvent.ReaderinterfaceId = ri.ReaderInterfaceID;
                ReaderTimeEvent.ReaderAddress = ReaderAddress;
                ReaderTimeEvent.MacAddress = ri.cMacAddress;

                string[] sMsg = ReaderTimeEvent.Msg.Split(';');
                // The stored message must have at least 12 fields with an integer at index 11, or
                // int.Parse throws.
                ReaderTimeEvent.LogicalValue = int.Parse(sMsg[11]);
            }

            csDR.Close();
            return ReaderTimeEvent;
        }

        /// <summary>
        /// LogicalValue comes from index 9, the field after the event number at index 8.
        /// ReaderinterfaceId is set to 32, one above the 0 to 31 range SetInterfaceId accepts, and
        /// ReaderAddress is set to 0.
        /// </summary>
        public AlarmMesaage getLocalAlarmMsg(Controller c, int EventNo)
        {
            // Field 8 of the message, the event number, must equal EventNo exactly. Only the newest
            // row with message type 20 for this controller's MAC address is used.
            string strsql = "select message, priority,messagetime,messageid from message where " +
                "messagetypeid = 20 and taskcode = 4 and substring_index(substring_index(message, ';', 9), ';', -1) = ? " +
                "and macaddress = ? " +
                "order by messagetime desc limit 1";
            csCom = new OdbcCommand(strsql, csCon);
            csCom.Parameters.AddWithValue("@message", "" + EventNo);
            csCom.Parameters.AddWithValue("@macaddress", "" + c.MacAddress);
            csDR = csCom.ExecuteReader();
            AlarmMesaage ReaderTimeEvent = new AlarmMesaage();
            while (csDR.Read())
            {
                if (csDR["priority"] != DBNull.Value)
                {
                    ReaderTimeEvent.Priority = Convert.ToInt32(csDR["priority"]);
                }
                if (csDR["messagetime"] != DBNull.Value)
                {
                    ReaderTimeEvent.MessageTime = Convert.ToDateTime(csDR["messagetime"]);
                }
                if (csDR["messageid"] != DBNull.Value)
                {
                    ReaderTimeEvent.messageid = Convert.ToInt32(csDR["messageid"]);
                }
                if (csDR["message"] != DBNull.Value)
                {
                    ReaderTimeEvent.Msg = csDR["message"].ToString();
                }

                ReaderTimeEvent.IOEventno = EventNo;
                ReaderTimeEvent.ControllerId = c.ControllerId;
                ReaderTimeEvent.ReaderinterfaceId = 32;
                ReaderTimeEvent.ReaderAddress = 0;
                ReaderTimeEvent.MacAddress = c.MacAddress;

                string[] sMsg = ReaderTimeEvent.Msg.Split(';');
                // The message must have at least 10 fields with an integer at index 9, or the
                // parse throws.
                ReaderTimeEvent.LogicalValue = int.Parse(sMsg[9]);

            }

            csDR.Close();
            return ReaderTimeEvent;
        }

        /// <summary>
        /// Builds the message from the controller's in-memory InitialProvisioning word, with no
        /// database query. When bit 17 is clear, the returned object keeps IOEventno 0, which
        /// getAlarmMessages skips. LogicalValue is never set here.
        /// </summary>
        public AlarmMesaage getControllerStatatusAlarmMsg(Controller c)
        {
            AlarmMesaage m = new AlarmMesaage();
            uint iControllerStatus = GetBit(c.InitialProvisioning, bitControllerStatus);
            if (iControllerStatus == 1)
            {
                m.messageid = 0;
                m.Priority = 255;
                m.ReaderinterfaceId = 0;
                m.MacAddress = c.MacAddress;
                m.ControllerId = c.ControllerId;
                m.IOEventno = 999;
            }
            return m;
        }



        /// <summary>
        /// A missing parameter makes ExecuteScalar return null, and ToString on it throws. That
        /// exception, like any database error, becomes "".
        /// </summary>
        public string getConfigDetail(string spParameter)
        {
            string strsql = "SELECT spvalue FROM config WHERE spparameter=?";
            string spValue = "";
            try
            {
                csCom = new OdbcCommand(strsql, csCon);
                csCom.Parameters.AddWithValue("@spparameter", spParameter);
                spValue = csCom.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
                spValue = "";

            }
            return spValue;
        }

        /// <summary>
        /// Returns the doors that appear in neither the OutDoorIds nor the InOutDoorIds setting.
        /// Example: OutDoorIds "4,5" and InOutDoorIds "7" combine to "4,5,7", giving NOT IN
        /// (?,?,?). The command is created before the SQL is known because AddIdListParameters
        /// binds the ids to it; CommandText is set afterwards.
        /// </summary>
        public ArrayList UpdateInDoors()
        {

            ArrayList DoorsList = new ArrayList();
            string exceptalldoors = getConfigDetail("InOutDoorIds");
            string exceptoutdoors = getConfigDetail("OutDoorIds");
            string strsql = "";
            csCom = new OdbcCommand(strsql, csCon);
            if (exceptalldoors == "" && exceptoutdoors == "")
            {
                strsql = "SELECT DoorId AS Id,Name FROM Door ";
            }
            else
            {
                string exceptdoors = exceptoutdoors == "" ? exceptalldoors : (exceptalldoors == "" ? exceptoutdoors : exceptoutdoors + "," + exceptalldoors);
                strsql = "SELECT DoorId AS Id,Name FROM Door WHERE Doorid not in (" + AddIdListParameters(csCom, exceptdoors) + ")";
            }
            csCom.CommandText = strsql;
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                Door D = new Door();
                if (csDR["id"] != DBNull.Value) D.DoorId = int.Parse(csDR["id"].ToString());
                if (csDR["name"] != DBNull.Value) D.Name = csDR["name"].ToString();
                DoorsList.Add(D);
            }
            csDR.Close();
            return DoorsList;
        }

        /// <summary>
        /// An empty or missing setting returns an empty list without running a query.
        /// </summary>
        public ArrayList getDoors4Config(string configparameter)
        {
            ArrayList DoorsList = new ArrayList();
            string doors = getConfigDetail(configparameter);
            if (doors != "")
            {
                csCom = new OdbcCommand("", csCon);
                string strsql = "SELECT DoorId AS Id,Name FROM Door WHERE Doorid in (" + AddIdListParameters(csCom, doors) + ")";
                csCom.CommandText = strsql;
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    Door D = new Door();
                    if (csDR["id"] != DBNull.Value) D.DoorId = int.Parse(csDR["id"].ToString());
                    if (csDR["name"] != DBNull.Value) D.Name = csDR["name"].ToString();
                    DoorsList.Add(D);
                }
                csDR.Close();
            }
            return DoorsList;
        }

        /// <summary>
        /// Adds one "?" and one trimmed string parameter for each comma-separated value. Example:
        /// "4, 5" gives "?,?" bound to "4" and "5". An empty item, as in "4,,5", becomes a ""
        /// parameter. Parameters are positional, so any parameter added to the command before this
        /// call would be matched to an earlier "?".
        /// </summary>
        private static string AddIdListParameters(OdbcCommand command, string ids)
        {
            string[] values = ids.Split(',');
            string[] markers = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                markers[i] = "?";
                command.Parameters.AddWithValue("@id" + i, values[i].Trim());
            }
            return string.Join(",", markers);
        }

        /// <summary>
        /// Every item of DList must be a string, or ToArray(typeof(string)) throws
        /// InvalidCastException. The comma-joined value is the format AddIdListParameters reads
        /// back. The UPDATE binds spvalue first, matching the order of its placeholders. An UPDATE
        /// failure is not caught.
        /// </summary>
        public void DoorInOutConfig(ArrayList DList, string spParameter)
        {
            try
            {
                string strsql = "INSERT INTO  config(spparameter,spvalue)  VALUES(?,?) ";
                csCom = new OdbcCommand(strsql, csCon);
                csCom.Parameters.AddWithValue("@spparameter", spParameter);
                csCom.Parameters.AddWithValue("@spvalue", string.Join(",", (string[])DList.ToArray(typeof(string))));
                csCom.ExecuteNonQuery();
            }
            catch
            {
                string strsql = "UPDATE config SET spvalue =? WHERE spparameter= ?";
                csCom = new OdbcCommand(strsql, csCon);
                csCom.Parameters.AddWithValue("@spvalue", string.Join(",", (string[])DList.ToArray(typeof(string))));
                csCom.Parameters.AddWithValue("@spparameter", spParameter);
                csCom.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Works like DoorInOutConfig, but with a ready-made value. It relies on the INSERT failing
        /// when the parameter already exists.
        /// </summary>
        public void UpdateConfig(string spParameter, string spValue)
        {
            try
            {
                string strsql = "INSERT INTO  config(spparameter,spvalue)  VALUES(?,?) ";
                csCom = new OdbcCommand(strsql, csCon);
                csCom.Parameters.AddWithValue("@spparameter", spParameter);
                csCom.Parameters.AddWithValue("@spvalue", spValue);
                csCom.ExecuteNonQuery();
            }
            catch
            {
                string strsql = "UPDATE config SET spvalue =? WHERE spparameter= ?";
                csCom = new OdbcCommand(strsql, csCon);
                csCom.Parameters.AddWithValue("@spvalue", spValue);
                csCom.Parameters.AddWithValue("@spparameter", spParameter);
                csCom.ExecuteNonQuery();
            }
        }
    }//CSWORKER class ends here

    /// <summary>
    /// Holds one alarm filled by the get*AlarmMsg methods. The defaults of 0, with Msg null, are
    /// what getAlarmMessages reads as "nothing found".
    /// </summary>
    class AlarmMesaage
    {
        int controllerid;
        int logicalvalue;
        int msgid;
        int readerinterfaceid;
        int readerside;
        int priority;
        int eventno;
        DateTime tdatetime;
        public string Msg;
        string macadd;

        public int ControllerId
        {
            get { return controllerid; }
            set { controllerid = value; }
        }
        public int LogicalValue
        {
            get { return logicalvalue; }
            set { logicalvalue = value; }
        }
        public int messageid
        {
            get { return msgid; }
            set { msgid = value; }
        }
        public int ReaderinterfaceId
        {
            get { return readerinterfaceid; }
            set { readerinterfaceid = value; }
        }
        /// <summary>
        /// Stored in the readerside field. getInterfaceAlarmMsg sets it to 0 or 1, and
        /// getLocalAlarmMsg always sets it to 0.
        /// </summary>
        public int ReaderAddress
        {
            get { return readerside; }
            set { readerside = value; }
        }
        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }
        public int IOEventno
        {
            get { return eventno; }
            set { eventno = value; }
        }
        public DateTime MessageTime
        {
            get { return tdatetime; }
            set { tdatetime = value; }
        }

        public string MacAddress
        {
            get { return macadd; }
            set { macadd = value; }
        }


    }//AlarmMesaage clss ends

    class HolidayGroup
    {
        public int HolidayGroupId;
    }//HolidayGroup clss ends

    class AccessGroupEmployee
    {
        public int EmployeeId;
    }//AccessGroupEmployee clss ends
}
