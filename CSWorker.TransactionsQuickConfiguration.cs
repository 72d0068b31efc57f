/*
 * Turns stored card messages into transaction log rows, and saves grid-based setup for doors,
 * controllers, reader interfaces, readers, areas and access groups through ODBC. The shared fields
 * csCom, csDR, csDR1 and csDR2 are reused across methods. updateTransactions keeps csDR open while
 * getTimeEventType and getMessageTime run, so those two read through csDR2 and csDR1 instead. Each
 * save method first replaces csCom with a new command bound to a fresh transaction on csCon.
 * createCommand copies csCom.Transaction, so it only enlists correctly after that setup. On
 * failure the save methods roll back and show a message box, except updateAccessGroupdetail, which
 * rethrows.
 */
using System;
using System.Collections;
using System.Data.Odbc;
using System.Windows.Forms;
namespace Soltator.CentralStation
{
    partial class CSWorker
    {
        #region process transaction messages
        /// <summary>
        /// Returns a two-element array: [0] is the time event type and [1] is the reader id of the
        /// reader row matching the side, interface and controller. If several rows match, the last
        /// one read wins. If none match, the result stays {0, 0}. The door side gives In=1 and
        /// Out=2. An entry in ReaderTimeEventTypeHT for that reader id then overrides it, with
        /// "InOut" giving 3. For example, reader 5 with doorside "In" and a table entry "InOut"
        /// returns {3, 5}.
        /// </summary>
        public int[] getTimeEventType(int ReaderInterFaceId, string ReaderSide,int ControllerId)
        {
            // Only readerside goes through a positional parameter; the two integer ids are
            // concatenated straight into the text.
            string strSql = " SELECT doorside,readerid FROM reader WHERE readerside=?" + 
                " AND readerinterfaceid=" + ReaderInterFaceId + " AND controllerid="+ControllerId;
            csCom = new OdbcCommand(strSql, csCon);
            // A null side is sent as an empty string, so the single placeholder always has a
            // value.
            csCom.Parameters.AddWithValue("@readerside", ReaderSide ?? "");
            // Declared outside the loop, so a row with a NULL or other doorside keeps the previous
            // row's value. For example, rows "In" then NULL both give 1.
            int timeeventtype = 0;
            int[] ret = new int[2];
            // csDR2 is used because updateTransactions is still reading through csDR when it calls
            // this method.
            csDR2 = csCom.ExecuteReader();
            while (csDR2.Read())
            {
                if (csDR2[0] != System.DBNull.Value)
                {
                    string doorside = csDR2[0].ToString();
                    if (doorside == "In")
                    {
                        timeeventtype = 1;
                    }
                    else if (doorside == "Out")
                    {
                        timeeventtype = 2;
                    }
                }
                ret[0] = timeeventtype;
                // A NULL readerid gives an empty string, and int.Parse throws on it.
                // updateTransactions catches that and skips the message.
                ret[1] = int.Parse(csDR2[1].ToString());
            }
            csDR2.Close();
            csCom.Parameters.Clear();
            try
            {
                // Any exception from this lookup is swallowed, leaving the value taken from the
                // reader table.
                if (ReaderTimeEventTypeHT[ret[1]] == "In")
                    ret[0] = 1;
                else if (ReaderTimeEventTypeHT[ret[1]] == "Out")
                    ret[0] = 2;
                else if (ReaderTimeEventTypeHT[ret[1]] == "InOut")
                    ret[0] = 3;
            }
            catch (Exception)
            {
            }
            return ret;

        }


        /// <summary>
        /// Reads every messagecard row and writes one transactionlog row per message, with VStatus
        /// fixed at 4. A message that fails in the employee, reader or time lookups, or in the
        /// insert, is skipped silently. Nothing here removes messagecard rows.
        /// </summary>
        public void updateTransactions()
        {
            string strSql = "SELECT credentialid,readerinterfaceid,readerside,messageid,controllerid FROM messagecard";
            csCom = new OdbcCommand(strSql, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                // These parses sit outside the try, so a non-numeric interface or controller id
                // ends the whole method instead of skipping the row.
                int ReaderInterFaceId = int.Parse(csDR["readerinterfaceid"].ToString());
                string ReaderSide = csDR["readerside"].ToString();
                int ControllerId = int.Parse(csDR["controllerid"].ToString());
                try
                {
                    int employeeid = getEmployeeId(uint.Parse(csDR["credentialid"].ToString()));
                    // getTimeEventType is called twice with the same arguments and runs its query
                    // each time. The reader id becomes locationid and the event type becomes
                    // TimeEventType.
                    int locationid = getTimeEventType(ReaderInterFaceId, ReaderSide, ControllerId)[1];
                    int timeeventtype = getTimeEventType(ReaderInterFaceId, ReaderSide, ControllerId)[0];
                    int messageid = int.Parse(csDR["messageid"].ToString());
                    // An empty string comes back when no message row exists, and it is written
                    // into Tdatetime as ''.
                    string messagetime = getMessageTime(messageid);

                    // The insert goes through csCom1 on csCon1, not csCon, whose reader csDR is
                    // still being read. init1 runs before each insert and csCon1 is closed after
                    // it.
                    init1();
                    // Values are concatenated. For example, employee 12, location 5 and event type
                    // 1 give VALUES(12, 5 ,'<time>', 1, 4).
                    strSql = "INSERT INTO transactionlog( employeeid,locationid,Tdatetime,TimeEventType,VStatus)VALUES(" + employeeid + ", "
                        + locationid + " ,'" + messagetime + "', " + timeeventtype + ", 4)";
                    csCom1 = new OdbcCommand(strSql, csCon1);
                    csCom1.ExecuteNonQuery();
                    csCon1.Close();
                }
                catch { }

            }
            csDR.Close();
        }
        /// <summary>
        /// Returns the message time reformatted as yyyy-MM-dd HH:mm:ss, or "" when no row matches.
        /// The stored value is parsed with Convert.ToDateTime under the current culture, so a NULL
        /// or unparsable value throws to the caller.
        /// </summary>
        public string getMessageTime(int messageid)
        {
            string strSql = "SELECT messagetime FROM message WHERE messageid=" + messageid;
            csCom = new OdbcCommand(strSql, csCon);
            // csDR1 keeps this read apart from csDR in updateTransactions and from csDR2 in
            // getTimeEventType.
            csDR1 = csCom.ExecuteReader();
            string messagetime = "";
            while (csDR1.Read())
            {
                messagetime = Convert.ToDateTime(csDR1[0].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
            }
            csDR1.Close();
            return messagetime;
        }


        #endregion

        #region save configurations
        /// <summary>
        /// Builds a command on csCon inside whatever transaction csCom carries at the moment.
        /// Callers must therefore set csCom.Transaction first. ODBC placeholders are positional, so
        /// the values bind to the ? marks in the order given. A null value is sent as an empty
        /// string.
        /// </summary>
        private OdbcCommand createCommand(string strSql, params object[] values)
        {
            OdbcCommand odbcCmd = new OdbcCommand(strSql, csCon, csCom.Transaction);
            foreach (object value in values)
            {
                odbcCmd.Parameters.AddWithValue("?", value ?? "");
            }
            return odbcCmd;
        }

        /// <summary>
        /// Uses csCom as it currently stands, with whatever connection and transaction it was last
        /// given. It returns the schedule ids as strings.
        /// </summary>
        public ArrayList ExistingSchedules()
        {
            ArrayList arAlreadySaved = new ArrayList();
           
            string strSql = "SELECT Scheduleid FROM Schedule";
            csCom.CommandText = strSql;
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                arAlreadySaved.Add(csDR[0].ToString());
            }
            csDR.Close();
            return arAlreadySaved;

        }

        /// <summary>
        /// Inserts each grid row whose door id (column 0) is not yet in the door table. Column 1 is
        /// the name and column 2 the behaviour. Existing doors are left unchanged. Door type, fail
        /// type and lock type are set to 1, and the other numeric columns to 0.
        /// </summary>
        public void saveDoorConfiguration(DataGridView dgrid)
        {
            // The new csCom carries this transaction, so every createCommand call below enlists in
            // it.
            OdbcTransaction odbcT = csCon.BeginTransaction();
            csCom = new OdbcCommand();
            csCom.Connection = csCon;
            csCom.Transaction = odbcT;
            try
            {
                ArrayList arAlreadySaved = new ArrayList();
                string strSql = "SELECT doorid FROM door";
                csCom.CommandText = strSql;
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    arAlreadySaved.Add(csDR[0].ToString());
                }
                csDR.Close();

                foreach (DataGridViewRow dgrw in dgrid.Rows)
                {
                    // Ids are compared as strings, so "7" and "07" count as different. A null cell
                    // throws, and the whole save is rolled back.
                    if (!arAlreadySaved.Contains(dgrw.Cells[0].Value.ToString()))
                    {
                        // For example, behaviour "CIFO" puts 2 into behaviortypeid. The two ?
                        // marks take the door id and then the name.
                        strSql = "INSERT INTO door (auxminimumtime,behaviortypeid,directrelayminimumtime,doorheldtime,doorid,doortypeid,"
                        + "extendedgrantaccesstime,failtypeid,locktypeid,minimumopentime,name,normalgrantaccesstime,rexopentime,theta,x,y,z) VALUES("
                        + 0 + ", " + getBehaviourType(dgrw.Cells[2].Value.ToString())
                        + ", " + 0 + ", " + 0 + ", ?, " + 1
                        + ", " + 0 + ", " + 1 + ", " + 1 + "," + 0 + ",?, "
                        + 0 + ", " + 0 + " ," + 0 + ", " + 0 + ", " + 0 + ", " + 0 + ")";
                        createCommand(strSql, dgrw.Cells[0].Value.ToString(), dgrw.Cells[1].Value.ToString()).ExecuteNonQuery();
                    }
                }
                // Reached only if every row's insert succeeded, so the save is all or nothing.
                odbcT.Commit();
            }
            catch (Exception ex)
            {
                // If the rollback itself fails, the second message still shows the original error
                // text.
                try
                {
                    odbcT.Rollback();
                    MessageBox.Show("Transaction rolled back as \n" + ex.Message);
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + ex.Message);
                }

            }

        }
        /// <summary>
        /// The match is exact and case-sensitive: only "CIFO" gives 2, and anything else, including
        /// "cifo" or an empty string, gives 3.
        /// </summary>
        public int getBehaviourType(string behaviour)
        {
            if (behaviour == "CIFO")
            { return 2; }
            else
            {
                return 3;
            }
        }


        /// <summary>
        /// Grid columns used: 0 controller id, 2 make name, 3 serial number (also used as the MAC
        /// suffix), 4 IP address, 5 port, and 10 emergency alarm.
        /// </summary>
        public void saveControllerConfiguration(DataGridView dgv, string HostIP)
        {
            OdbcTransaction odbcT = csCon.BeginTransaction();
            csCom = new OdbcCommand();
            csCom.Connection = csCon;
            csCom.Transaction = odbcT;

            try
            {
                string strSql = "SELECT controllerid FROM controller";
                csCom.CommandText = strSql;
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    // ExistingControllers is a shared field that this method only adds to, so ids
                    // gather across calls. saveReaderInterfaceConfiguration reads it.
                    ExistingControllers.Add(csDR[0].ToString());
                }
                csDR.Close();

                int lastControllerId = 0;
                foreach (DataGridViewRow dgrw in dgv.Rows)
                {
                    strSql = "SELECT controllermakeid FROM controllermake WHERE name=?";
                    // Runs for every row, even those skipped below. An unknown make name makes
                    // ExecuteScalar return null, the int cast then throws, and the whole save is
                    // rolled back.
                    int makeid = (int)createCommand(strSql, dgrw.Cells[2].Value.ToString()).ExecuteScalar();
                    bool emergencyalarm = false;
                        // An empty cell means false. Otherwise Convert.ToBoolean accepts a bool or
                        // the strings "True" and "False".
                        if (dgrw.Cells[10].Value == null)
                        {
                            emergencyalarm = false;
                        }
                        else
                        {
                            if (!Convert.ToBoolean(dgrw.Cells[10].Value))
                            {
                                emergencyalarm = false;
                            }
                            else 
                            { 
                                emergencyalarm = true; 
                            }
                        }
                    // lastControllerId holds the last inserted id, so only consecutive duplicate rows are
                    // skipped. Duplicates that are not next to each other rely on the database to
                    // reject them.
                    if ((int.Parse(dgrw.Cells[0].Value.ToString()) != lastControllerId) && !ExistingControllers.Contains(dgrw.Cells[0].Value.ToString()))
                    {
                        // The emergency alarm bool is a parameter, and the host name is always '0'.
                        strSql = "INSERT INTO controller (controllerid,controllermakeid,hostipaddress,hostname,ipaddress,macaddress,serialnumber, "
                        + "portno,lastupdated,emergencyalarm) VALUES("
                        + "?, " + makeid + ", ?, '" + 0 + "', ?, ?, ?, ?,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                        + "',?)";
                        // Parameters bind in order: id, host IP, IP address, MAC, serial, port,
                        // alarm. For example, serial "12:34:56" gives the MAC "00:06:8E:12:34:56".
                        createCommand(strSql, dgrw.Cells[0].Value, HostIP, dgrw.Cells[4].Value.ToString(),
                            "00:06:8E:" + dgrw.Cells[3].Value.ToString(), dgrw.Cells[3].Value.ToString(), dgrw.Cells[5].Value.ToString(), emergencyalarm).ExecuteNonQuery();
                        // Records the id just inserted. The duplicate check above and the status
                        // update after the commit both use it.
                        lastControllerId = int.Parse(dgrw.Cells[0].Value.ToString());
                    }
                }
                odbcT.Commit();
                {
                    // This runs after the commit, outside the transaction. When nothing was
                    // inserted, lastControllerId is 0 and controller 0 is the one whose status gets updated.
                    uint u;
                    // Reads the stored status, sets bitInitialProvisioning with SetBit and writes
                    // it back. An exception here lands in the catch after the commit, where
                    // Rollback on the finished transaction throws, so the second message box
                    // appears.
                    u = getControllerStatusFrmDB(System.Convert.ToUInt32(lastControllerId));
                    u = SetBit(u, bitInitialProvisioning);
                    updateControllerStatusDB(System.Convert.ToUInt32(lastControllerId), u);
                    
                }
            }
            catch (Exception ex)
            {
                try
                {
                    odbcT.Rollback();
                    MessageBox.Show("Transaction rolled back as \n" + ex.Message);
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + ex.Message);
                }

            }
        }
        /// <summary>
        /// Grid columns used: 0 controller id, 1 interface id, 3 serial number, 6 make name. A row
        /// is inserted only when its column 0 value is not in ExistingControllers, the list
        /// saveControllerConfiguration fills.
        /// </summary>
        public void saveReaderInterfaceConfiguration(DataGridView dgv)
        {
            OdbcTransaction odbcT = csCon.BeginTransaction();
            csCom = new OdbcCommand();
            csCom.Connection = csCon;
            csCom.Transaction = odbcT;

            try
            {
                foreach (DataGridViewRow dgrw in dgv.Rows)
                {
                    if (!ExistingControllers.Contains(dgrw.Cells[0].Value.ToString()))
                    {
                        string strSql = "SELECT readerinterfacemakeid FROM readerinterfacemake WHERE name=?";
                        // The cell value is passed as an object, not a string. An unknown make
                        // name makes ExecuteScalar return null, and the cast throws.
                        int InterfaceMakeId = (int)createCommand(strSql, dgrw.Cells[6].Value).ExecuteScalar();

                        strSql = "INSERT INTO readerinterface (controllerid,readerinterfaceid,readerinterfacemakeid,serialnumber) VALUES("
                        + "?, ? ," + InterfaceMakeId + ", ?)";
                        createCommand(strSql, dgrw.Cells[0].Value, dgrw.Cells[1].Value, dgrw.Cells[3].Value.ToString()).ExecuteNonQuery();
                    }
                }
                odbcT.Commit();
            }
            catch (Exception ex)
            {
                try
                {
                    odbcT.Rollback();
                    MessageBox.Show("Transaction rolled back as \n" + ex.Message);
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + ex.Message);
                }

            }
        }

        /// <summary>
        /// Rebuilds the reader table from scratch. dgv1 gives, per row, the controller (column 0),
        /// the interface (column 1) and either a two-sided door (column 7) or single-reader doors
        /// on the left (column 8) and right (column 9). dgv2 maps door ids (column 0) to In and Out
        /// device names (columns 3 and 4).
        /// </summary>
        public void saveReaderConfiguration(DataGridView dgv1, DataGridView dgv2)
        {
            OdbcTransaction odbcT = csCon.BeginTransaction();
            csCom = new OdbcCommand();
            csCom.Connection = csCon;
            csCom.Transaction = odbcT;

            try
            {
                // The delete runs inside the transaction, so a failure later in the save rolls it
                // back and restores the old readers.
                string strSql = "DELETE FROM reader";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                // Reader ids are numbered 1, 2, 3 and so on within each call. For example, a first
                // row with a column 7 door gives In reader 1 and Out reader 2, and a later single
                // reader gets 3.
                int ReaderId = 0;
                string strDevice = "-";

                foreach (DataGridViewRow dgrw in dgv1.Rows)
                {
                    if (dgrw.Cells[7].Value != null && dgrw.Cells[7].Value.ToString() != "-")
                    {
                        ReaderId++;
                        strSql = "SELECT doorid FROM door WHERE name=?";
                        int doorid = (int)createCommand(strSql, dgrw.Cells[7].Value.ToString()).ExecuteScalar();

                        int InMakeId = 0;
                        int OutMakeId = 0;
                        int InAccessMethod = 0;
                        int OutAccessMethod = 0;

                        foreach (DataGridViewRow dg in dgv2.Rows)
                        {
                            // If several dgv2 rows name this door, the last one's devices are
                            // used. With no match, both make ids stay 0 and the access method
                            // stays 0.
                            if (doorid == int.Parse(dg.Cells[0].Value.ToString()))
                            {
                                // The grid label "Weigand" is looked up in readermake under the
                                // name "R10". Other labels are looked up as they stand.
                                if (dg.Cells[3].Value.ToString() == "Weigand")
                                    strDevice = "R10";
                                else
                                    strDevice = dg.Cells[3].Value.ToString();
                                strSql = "SELECT readermakeid FROM readermake WHERE name=?";
                                InMakeId = (int)createCommand(strSql, strDevice).ExecuteScalar();

                                if (dg.Cells[4].Value.ToString() == "Weigand")
                                    strDevice = "R10";
                                else
                                    strDevice = dg.Cells[4].Value.ToString();
                                strSql = "SELECT readermakeid FROM readermake WHERE name=?";
                                OutMakeId = (int)createCommand(strSql, strDevice).ExecuteScalar();
                            }
                        }
                        // Make ids 1, 2 and 3 get access method 2; every other id, including 0
                        // when no device matched, gets 0.
                        if (InMakeId == 1 || InMakeId == 2 || InMakeId == 3)
                        {
                            InAccessMethod = 2;
                        }
                        if (OutMakeId == 1 || OutMakeId == 2 || OutMakeId == 3)
                        {
                            OutAccessMethod = 2;
                        }

                        // The In reader of a two-sided door is placed on the Left, and the Out
                        // reader below on the Right.
                        strSql = "INSERT INTO reader (controllerid,doorid,doorside,elevator,hostlookup,readerid,readerinterfaceid,readermakeid,readerside,readertypeid,serialno,accessmethod) VALUES("
                            + "?, " + doorid + " ,'In' ,0,0," + ReaderId + ", ?, " + InMakeId + ", 'Left' ,1,0, "
                            + InAccessMethod + ")";
                        createCommand(strSql, dgrw.Cells[0].Value, dgrw.Cells[1].Value.ToString()).ExecuteNonQuery();
                        ReaderId++;
                        strSql = "INSERT INTO reader (controllerid,doorid,doorside,elevator,hostlookup,readerid,readerinterfaceid,readermakeid,readerside,readertypeid,serialno,accessmethod) VALUES("
                            + "?, " + doorid + " ,'Out' ,0,0," + ReaderId + ", ?, " + OutMakeId + ", 'Right' ,1,0, "
                            + OutAccessMethod + ")";
                        createCommand(strSql, dgrw.Cells[0].Value, dgrw.Cells[1].Value.ToString()).ExecuteNonQuery();
                    }
                    else
                    {
                        // A row without a column 7 door can still add one reader for column 8 and
                        // one for column 9, so both blocks may run for the same row.
                        if (dgrw.Cells[8].Value != null && dgrw.Cells[8].Value.ToString() != "-")
                        {
                            strSql = "SELECT doorid FROM door WHERE name=?";
                            int OutDoorId = (int)createCommand(strSql, dgrw.Cells[8].Value.ToString()).ExecuteScalar();
                            int OutDeviceId = 0;
                            string strDeviceHeader = "";
                            foreach (DataGridViewRow dg in dgv2.Rows)
                            {
                                if (OutDoorId == int.Parse(dg.Cells[0].Value.ToString()))
                                {
                                    // The In device column is used unless it holds "-". In that
                                    // case the Out device column supplies both the make and the
                                    // header.
                                    if (dg.Cells[3].Value.ToString() != "-")
                                    {
                                        if (dg.Cells[3].Value.ToString() == "Weigand")
                                            strDevice = "R10";
                                        else
                                            strDevice = dg.Cells[3].Value.ToString();
                                        strSql = "SELECT readermakeid FROM readermake WHERE name=?";
                                        OutDeviceId = (int)createCommand(strSql, strDevice).ExecuteScalar();

                                        // The column header text is stored as doorside.
                                        // getTimeEventType maps "In" to 1 and "Out" to 2, so this
                                        // header decides the event type unless
                                        // ReaderTimeEventTypeHT overrides it.
                                        strDeviceHeader = dg.Cells[3].OwningColumn.HeaderText;
                                    }
                                    else
                                    {
                                        if (dg.Cells[4].Value.ToString() == "Weigand")
                                            strDevice = "R10";
                                        else
                                            strDevice = dg.Cells[4].Value.ToString();
                                        strSql = "SELECT readermakeid FROM readermake WHERE name=?";
                                        OutDeviceId = (int)createCommand(strSql, strDevice).ExecuteScalar();

                                        strDeviceHeader = dg.Cells[4].OwningColumn.HeaderText;
                                    }
                                }
                            }
                            int AccessMethod = 0;
                            if (OutDeviceId == 1 || OutDeviceId == 2 || OutDeviceId == 3)
                            {
                                AccessMethod = 2;
                            }
                            ReaderId++;
                            strSql = "INSERT INTO reader (controllerid,doorid,doorside,elevator,hostlookup,readerid,readerinterfaceid,readermakeid,readerside,readertypeid,serialno,accessmethod) VALUES("
                                + "?, " + OutDoorId + " ,? ,0,0," + ReaderId + ", ?, " + OutDeviceId + ", 'Left' ,1,0,"
                                + AccessMethod + ")";
                            // Parameters bind in order: controller, doorside from the header,
                            // interface.
                            createCommand(strSql, dgrw.Cells[0].Value, strDeviceHeader, dgrw.Cells[1].Value.ToString()).ExecuteNonQuery();

                        }


                        // Mirrors the column 8 block, but for column 9 and with readerside
                        // 'Right'.
                        if (dgrw.Cells[9].Value != null && dgrw.Cells[9].Value.ToString() != "-")
                        {
                            strSql = "SELECT doorid FROM door WHERE name=?";
                            int OutDoorId = (int)createCommand(strSql, dgrw.Cells[9].Value.ToString()).ExecuteScalar();
                            int OutDeviceId = 0;
                            string strDeviceHeader = "";
                            foreach (DataGridViewRow dg in dgv2.Rows)
                            {
                                if (OutDoorId == int.Parse(dg.Cells[0].Value.ToString()))
                                {
                                    if (dg.Cells[3].Value.ToString() != "-")
                                    {
                                        if (dg.Cells[3].Value.ToString() == "Weigand")
                                            strDevice = "R10";
                                        else
                                            strDevice = dg.Cells[3].Value.ToString();
                                        strSql = "SELECT readermakeid FROM readermake WHERE name=?";
                                        OutDeviceId = (int)createCommand(strSql, strDevice).ExecuteScalar();

                                        strDeviceHeader = dg.Cells[3].OwningColumn.HeaderText;
                                    }
                                    else
                                    {
                                        if (dg.Cells[4].Value.ToString() == "Weigand")
                                            strDevice = "R10";
                                        else
                                            strDevice = dg.Cells[4].Value.ToString();
                                        strSql = "SELECT readermakeid FROM readermake WHERE name=?";
                                        OutDeviceId = (int)createCommand(strSql, strDevice).ExecuteScalar();

                                        strDeviceHeader = dg.Cells[4].OwningColumn.HeaderText;
                                    }
                                }
                            }
                            int AccessMethod = 0;
                            if (OutDeviceId == 1 || OutDeviceId == 2 || OutDeviceId == 3)
                            {
                                AccessMethod = 2;
                            }
                            ReaderId++;
                            strSql = "INSERT INTO reader (controllerid,doorid,doorside,elevator,hostlookup,readerid,readerinterfaceid,readermakeid,readerside,readertypeid,serialno,accessmethod) VALUES("
                                + "?, " + OutDoorId + " ,? ,0,0," + ReaderId + ", ?, " + OutDeviceId + ", 'Right' ,1,0,"
                                + AccessMethod + ")";
                            createCommand(strSql, dgrw.Cells[0].Value, strDeviceHeader, dgrw.Cells[1].Value.ToString()).ExecuteNonQuery();
                        }
                    }
                }
                // All readers are committed together with the earlier delete.
                odbcT.Commit();
            }
            catch (Exception ex)
            {
                try
                {
                    odbcT.Rollback();
                    MessageBox.Show("Transaction rolled back as \n" + ex.Message);
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + ex.Message);
                }

            }
        }

        /// <summary>
        /// Resets the autoCreateAccessGroup and LastUpdated config values, then empties the access
        /// group, schedule, area, reader, door, interface, output, input and controller tables in
        /// one transaction. Rows that refer to others are deleted before the rows they refer to.
        /// For example, accessgroupdetail goes before accessgroup, reader before door, and
        /// controller last.
        /// </summary>
        public void deleteOldConfigurations()
        {
            OdbcTransaction odbcT = csCon.BeginTransaction();
            csCom = new OdbcCommand();
            csCom.Connection = csCon;
            csCom.Transaction = odbcT;

            try
            {
                string strSql = "UPDATE config  SET spValue=2 WHERE spParameter='autoCreateAccessGroup'";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "UPDATE config  SET spValue='2000/01/01' WHERE spParameter='LastUpdated'";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM accessgroupdetail";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM accessgroupemployee";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM accessgroup";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM holidaydetail";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM holidayschedule";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM holidaygroup";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM workdayschedule";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM schedule";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM areadoor";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                // Errors from the visitarea and employeearea deletes are ignored, and the
                // remaining deletes continue.
                try
                {
                    strSql = "DELETE FROM visitarea";
                    csCom.CommandText = strSql;
                    csCom.ExecuteNonQuery();
                }
                catch { }
                try
                {
                    strSql = "DELETE FROM employeearea";
                    csCom.CommandText = strSql;
                    csCom.ExecuteNonQuery();
                }
                catch { }
                // Area 0 is kept; every other area is removed.
                strSql = "DELETE FROM area WHERE areaid !=0 ";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM reader";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM door";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM readerinterface";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM outputdetail";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM output";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM outputcontroller";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM inputdetail";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM input";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM inputmonitor";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();
                strSql = "DELETE FROM controller";
                csCom.CommandText = strSql;
                csCom.ExecuteNonQuery();


                odbcT.Commit();
            }
            catch (Exception ex)
            {
                try
                {
                    odbcT.Rollback();
                    MessageBox.Show("Transaction rolled back as \n" + ex.Message);
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + ex.Message);
                }

            }
        }


        /// <summary>
        /// Grid columns used: 0 area id, 1 name, 2 antipassback timeout, 3 antipassback type name,
        /// 4 action name, 5 behaviour name. Only areas not already stored are inserted. CreateAG is
        /// written to the autoCreateAccessGroup config value after the commit.
        /// </summary>
        public void saveAreaConfiguration(DataGridView dgv, int CreateAG)
        {
            OdbcTransaction odbcT = csCon.BeginTransaction();
            csCom = new OdbcCommand();
            csCom.Connection = csCon;
            csCom.Transaction = odbcT;

            try
            {
                // Holds the area ids stored before this save. After the commit, this same list is
                // passed to createAccessgroup4Area.
                ArrayList existing = new ArrayList();
                string strSql = "SELECT areaid FROM area";
                csCom.CommandText = strSql;
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    existing.Add(csDR[0].ToString());
                }
                csDR.Close();
                int atbt = 0;
                int apat = 0;
                int bt = 0;
                foreach (DataGridViewRow dgrw in dgv.Rows)
                {
                    strSql = "SELECT antipassbacktypeid FROM antipassbacktype WHERE name = ?";
                    // The three name lookups run for every row, including areas that already
                    // exist. One unknown name therefore fails and rolls back the whole save.
                    atbt = (int)createCommand(strSql, dgrw.Cells[3].Value.ToString()).ExecuteScalar();
                    strSql = "SELECT antipasspackactiontypeid FROM antipasspackactiontype WHERE name = ?";
                    apat = (int)createCommand(strSql, dgrw.Cells[4].Value.ToString()).ExecuteScalar();
                    strSql = "SELECT behaviortypeid FROM behaviortype WHERE name = ?";
                    bt = (int)createCommand(strSql, dgrw.Cells[5].Value.ToString()).ExecuteScalar();
                    if (!existing.Contains(dgrw.Cells[0].Value.ToString()))
                    {
                        strSql = "INSERT INTO area (AntipassBackTimeout,AntipassBackTypeId,AntipasspackActionTypeId,AreaId,BehaviorTypeId,Name,regionid) "
                            + " VALUES(?, " + atbt + ", " + apat + ", ?, "
                            + bt + ", ?,0)";
                        // Parameters bind in order: timeout, area id, name.
                        createCommand(strSql, dgrw.Cells[2].Value.ToString(), dgrw.Cells[0].Value.ToString(), dgrw.Cells[1].Value.ToString()).ExecuteNonQuery();

                    }
                }
                odbcT.Commit();
                // This and the config update run after the commit, outside the transaction. An
                // error here reaches the catch, where Rollback on the finished transaction throws
                // and the second message box appears.
                if (CreateAG == 1)
                {
                    createAccessgroup4Area(existing);
                }
                    string strSQL = "UPDATE config SET spvalue=" + CreateAG + " WHERE spparameter='autoCreateAccessGroup'";
                    // This command has no transaction because the one above is already committed.
                    csCom = new OdbcCommand(strSQL, csCon);
                    csCom.ExecuteNonQuery();
                    MessageBox.Show("Area Configuration Saved. \r\nPlease make sure that you add corresponding doors in the area.\r\n");

            }
            catch (Exception ex)
            {
                try
                {
                    odbcT.Rollback();
                    MessageBox.Show("Transaction rolled back as \n" + ex.Message);
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + ex.Message);
                }

            }
        }

        /// <summary>
        /// Deletes access groups that no employee or detail row refers to, then inserts one group
        /// per grid row (column 0 id, column 1 name) with the current time.
        /// </summary>
        public void saveAccessGroupConfiguration(DataGridView dgv)
        {
            OdbcTransaction odbcT = csCon.BeginTransaction();
            csCom = new OdbcCommand();
            csCom.Connection = csCon;
            csCom.Transaction = odbcT;
            // Ids referenced by accessgroupemployee or accessgroupdetail. Duplicates may appear
            // and do no harm inside the IN list.
            ArrayList agToRetain = new ArrayList();

            try
            {
                string strSql = "SELECT accessgroupid FROm accessgroupemployee";
                csCom.CommandText = strSql;
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    if (csDR[0] != System.DBNull.Value)
                    {
                        agToRetain.Add(csDR[0].ToString());
                    }
                }
                csDR.Close();
                strSql = "SELECT accessgroupid FROm accessgroupdetail";
                csCom.CommandText = strSql;
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    if (csDR[0] != System.DBNull.Value)
                    {
                        agToRetain.Add(csDR[0].ToString());
                    }
                }
                csDR.Close();
                // With no referenced ids, the delete is skipped and every existing group is kept.
                if (agToRetain.Count > 0)
                {
                    // The ids are joined as text. For example, referenced ids 3 and 7 give "not in
                    // (3,7)".
                    strSql = "DELETE FROM accessgroup WHERE accessgroupid not in (" + string.Join(",", (string[])agToRetain.ToArray(typeof(String))) + ")";
                    csCom.CommandText = strSql;
                    csCom.ExecuteNonQuery();
                }


                foreach (DataGridViewRow dgrw in dgv.Rows)
                {
                    // A row whose insert fails is skipped and the rest still run, so the commit
                    // can succeed with some rows missing.
                    try
                    {
                        // Values go in table column order: id, name, timestamp. Convert.ToInt32
                        // turns an empty cell into 0.
                        strSql = "INSERT INTO accessgroup VALUES (" + Convert.ToInt32(dgrw.Cells[0].Value) + ", ?" +
                            ",  '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
                        createCommand(strSql, dgrw.Cells[1].Value).ExecuteNonQuery();

                    }
                    catch { }
                }
                odbcT.Commit();
                MessageBox.Show("AccessGroup Configuration Saved.");

            }
            catch (Exception ex)
            {
                try
                {
                    odbcT.Rollback();
                    MessageBox.Show("Transaction rolled back as \n" + ex.Message);
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + ex.Message);
                }

            }
        }

        /// <summary>
        /// Runs autoCreateAccessGroup first, outside the transaction. Then, for each row, it
        /// resolves the access group (column 0), area (column 1) and schedule (column 2) by name,
        /// inserts the link and stamps that group's lastupdated. An unknown name returns null from
        /// ExecuteScalar, and the cast throws.
        /// </summary>
        public void updateAccessGroupdetail(DataGridView dgv)
        {

            autoCreateAccessGroup();
            OdbcTransaction odbcT = csCon.BeginTransaction();
            csCom = new OdbcCommand();
            csCom.Connection = csCon;
            csCom.Transaction = odbcT;

            try
            {
                string strSql = "";
                foreach (DataGridViewRow dgrw in dgv.Rows)
                {
                    strSql = "SELECT areaid FROM area WHERE name= ?";
                    int AreaId = (int)createCommand(strSql, dgrw.Cells[1].Value.ToString()).ExecuteScalar();

                    strSql = "SELECT accessgroupid FROM accessgroup WHERE name= ?";
                    int AccessgroupId = (int)createCommand(strSql, dgrw.Cells[0].Value.ToString()).ExecuteScalar();

                    strSql = "SELECT scheduleid FROM schedule WHERE name= ?";
                    int ScheduleId = (int)createCommand(strSql, dgrw.Cells[2].Value.ToString()).ExecuteScalar();

                    // The three ids are integers, concatenated directly. The statement goes
                    // through csCom itself, which already carries the transaction.
                    strSql = "INSERT INTO accessgroupdetail (accessgroupid,areaid,scheduleid) VALUES (" + AccessgroupId + ", "
                    + AreaId + ", " + ScheduleId + ")";
                    csCom.CommandText = strSql;
                    csCom.ExecuteNonQuery();

                    // The same group is stamped once for each of its rows; the last stamp written
                    // is what remains.
                    strSql = "UPDATE  accessgroup SET lastupdated= '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE accessgroupid=" + AccessgroupId;
                    csCom.CommandText = strSql;
                    csCom.ExecuteNonQuery();

                }
                odbcT.Commit();
                MessageBox.Show(" Area Schedule Configurations Saved.");
            }
            catch (Exception ex)
            {
                // The error is passed on to the caller, which shows its own message. Only a failed
                // rollback is reported here.
                try
                {
                    odbcT.Rollback();
                }
                catch
                {
                    MessageBox.Show("Error while transaction rollback as \n" + ex.Message);
                }
                // The exception propagates with its original stack trace after the rollback
                // attempt.
                throw;
            }
        }

        #endregion
    }
}
