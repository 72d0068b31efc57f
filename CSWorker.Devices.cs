/*
 * Loads, looks up, inserts, updates and deletes reader interfaces, input monitors, output
 * controllers, doors and readers over the ODBC connection csCon. Each device kind follows one
 * pattern: a private loader reads every row into an ArrayList field that acts as a cache, a public
 * wrapper with a force flag either reloads it or returns it as is, and a lookup scans that list.
 * Insert, update and delete methods write straight to the database and never touch the cached
 * lists, so callers reload with force set to true to see their changes. All methods share the
 * csCom and csDR fields, and each call overwrites them. Delete methods remove detail rows first
 * and then the parent row. checkAvailability decides whether a reader may be placed on an
 * interface or door.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Collections;

namespace Soltator.CentralStation
{
    partial class CSWorker
    {
        /// <summary>
        /// Fills a combo box with one column to show and one column to return as the value, taken
        /// from any table that has a controllerid column, limited to a single controller.
        /// </summary>
        public void FillComboReaderInterface(ComboBox cmb, string table, string display, string val,int controllerid)
        {
            // For example, with display "serialnumber", val "readerinterfaceid", table
            // "readerinterface" and controllerid 4, this yields a select of those two columns
            // where controllerid=4.
            string query = "Select " + display + ", " + val + " from " + table + " WHERE controllerid=" + controllerid;
            csCom = new OdbcCommand(query, csCon);
            csDA = new OdbcDataAdapter(csCom);
            System.Data.DataTable dt = new System.Data.DataTable();

            // The adapter opens and closes the connection itself if it is closed, and leaves an
            // open one open. An empty result still binds, and the combo box is then left with no
            // items.
            csDA.Fill(dt);

            // With the table as DataSource, the box shows the display column and SelectedValue
            // returns the matching val column of the chosen row.
            cmb.DataSource = dt;
            cmb.DisplayMember = display;
            cmb.ValueMember = val;
        }


        /// <summary>
        /// With force true, reloads RIList from every interface in the database. With force false,
        /// returns RIList as last loaded, which may be the filtered list built by the string
        /// overload.
        /// </summary>
        public ArrayList getReaderInterfaces(bool force)
        {
            if (force)
            {
                return getReaderInterfaces();
            }
            else
            {
                // No query is made here, so rows written since the last load are not in this list.
                return RIList;
            }
        }

        /// <summary>
        /// Rebuilds RIList from the database and also returns it. Lookups through
        /// getReaderInterface read this same list.
        /// </summary>
        private ArrayList getReaderInterfaces()
        {
            RIList = new ArrayList();
            // The inner join keeps only interfaces whose controllerid matches a controller row,
            // and brings in that controller's MAC address.
            csCom = new OdbcCommand("SELECT readerinterfaceid,c.controllerid, ri.serialnumber, readerinterfacemakeid, c.macaddress FROM readerinterface as ri join controller as c on ri.controllerid = c.controllerid", csCon);
            csDR = csCom.ExecuteReader();
            RIList.Clear();
            while (csDR.Read())
            {
                ReaderInetrface RI = new ReaderInetrface();
                // Each column is checked for DBNull before it is read. A null column leaves that
                // property at whatever the new object starts with, instead of throwing.
                if (csDR["readerinterfaceid"] != DBNull.Value)
                {
                    // The value is turned into a string and then parsed, so any integer column
                    // type the driver returns gives the same int.
                    RI.ReaderInterfaceID = int.Parse("" + csDR["readerinterfaceid"]);
                }
                if (csDR["controllerid"] != DBNull.Value)
                {
                    RI.ControllerID = int.Parse("" + csDR["controllerid"]);
                }
                if (csDR["serialnumber"] != DBNull.Value)
                {
                    RI.SerialNumber = "" + csDR["serialnumber"];
                }
                if (csDR["readerinterfacemakeid"] != DBNull.Value)
                {
                    RI.ReaderInterfaceMakeID = int.Parse("" + csDR["readerinterfacemakeid"]);
                }
                if (csDR["macaddress"] != DBNull.Value)
                {
                    RI.cMacAddress = "" + csDR["macaddress"];
                }
                RIList.Add(RI);
            }
            // The reader is closed before returning because csDR and csCon are shared, and later
            // commands on this class reuse them.
            csDR.Close();
            return RIList;
           
        }

        /// <summary>
        /// Replaces RIList with only the interfaces of the given controllers. Controllerids is a
        /// comma-separated id list placed inside IN ( ), for example "3,7". This query does not
        /// read macaddress, so cMacAddress stays unset on these objects.
        /// </summary>
        public ArrayList getReaderInterfaces(string Controllerids)
        {
            RIList = new ArrayList();
            csCom = new OdbcCommand("SELECT readerinterfaceid,controllerid, serialnumber, readerinterfacemakeid FROM readerinterface WHERE ControllerId in (" + Controllerids + ")", csCon);
            csDR = csCom.ExecuteReader();
            RIList.Clear();
            while (csDR.Read())
            {
                ReaderInetrface RI = new ReaderInetrface();
                if (csDR["readerinterfaceid"] != DBNull.Value)
                {
                    RI.ReaderInterfaceID = int.Parse("" + csDR["readerinterfaceid"]);
                }
                if (csDR["controllerid"] != DBNull.Value)
                {
                    RI.ControllerID = int.Parse("" + csDR["controllerid"]);
                }
                if (csDR["serialnumber"] != DBNull.Value)
                {
                    RI.SerialNumber = "" + csDR["serialnumber"];
                }
                if (csDR["readerinterfacemakeid"] != DBNull.Value)
                {
                    RI.ReaderInterfaceMakeID = int.Parse("" + csDR["readerinterfacemakeid"]);
                }
                // No join is used here, so interfaces are kept even when their controller row is
                // missing.
                RIList.Add(RI);
            }
            csDR.Close();
            return RIList;

        }

        
        /// <summary>
        /// Matches on both interface id and controller id, because the same interface id can appear
        /// under different controllers. Only the cached RIList is searched, so the result reflects
        /// the last load.
        /// </summary>
        public ReaderInetrface getReaderInterface(int readerInterfaceId,int controllerid)
        {
            foreach (ReaderInetrface RI in RIList)
            {
                if (RI.ReaderInterfaceID == readerInterfaceId &&  RI.ControllerID == controllerid)
                {
                    return RI;
                }
            }
            // On a miss, a new unfilled object is returned rather than null, so callers cannot
            // test for null to detect "not found".
            return new ReaderInetrface();
        }

        /// <summary>
        /// Inserts one interface row using the caller's own ReaderInterfaceID; no id is generated
        /// here.
        /// </summary>
        public void addReaderInterface(ReaderInetrface readerinterface)
        {
            // Only the serial number goes through a ? parameter. The numeric fields are written
            // into the text. The ?? turns a missing serial into an empty string.
            string query = "INSERT INTO readerinterface (ReaderinterfaceID,ControllerId, SerialNumber,ReaderInterfacemakeID)  VALUES(" + readerinterface.ReaderInterfaceID + ", " + readerinterface.ControllerID + ", ? ," + readerinterface.ReaderInterfaceMakeID + ")";
            csCom = new OdbcCommand(query, csCon);
            csCom.Parameters.AddWithValue("?", readerinterface.SerialNumber ?? "");
            csCom.ExecuteNonQuery();
            }

        public void saveReaderInterface(ReaderInetrface readerinterface)
        {
                // The row is picked by ReaderInterfaceID and ControllerID together, as the delete
                // methods do, because interface ids repeat from one controller to the next.
                string query = "UPDATE readerinterface SET  ControllerID=" + readerinterface.ControllerID + ", SerialNumber=?, readerinterfacemakeid=" + readerinterface.ReaderInterfaceMakeID + " WHERE ReaderInterfaceID=" + readerinterface.ReaderInterfaceID + " AND ControllerID=?";
                csCom = new OdbcCommand(query, csCon);
                // ODBC binds ? markers by position, so the serial must be added first and the
                // controller id second. Both the SET value and the WHERE value come from the same
                // ControllerID.
                csCom.Parameters.AddWithValue("?", readerinterface.SerialNumber ?? "");
                csCom.Parameters.AddWithValue("?", readerinterface.ControllerID);
                csCom.ExecuteNonQuery();
            }

        /// <summary>
        /// Removes one interface on one controller, together with its readers. Any failure is shown
        /// in a message box and is not passed on to the caller.
        /// </summary>
        public void deleteReaderInterface(int readerinterfaceid, int ControllerId)
        {
            try
            {
                // This select only finds out whether the interface exists. The loop below runs
                // once per matching row, and when nothing matches no reader rows are touched.
                string query = "SELECT readerinterfaceid FROM readerinterface WHERE ReaderinterfaceId = " + readerinterfaceid + " AND ControllerId = " + ControllerId;
                csCom = new OdbcCommand(query, csCon);
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    // Reader rows are picked by interface id and controller id together. They are
                    // deleted before the interface, so that no reader row is left referring to an
                    // interface that is gone.
                    string query2 = "DELETE FROM reader WHERE  readerinterfaceid = " + csDR["readerinterfaceid"] + " AND ControllerId= " + ControllerId;
                    csCom = new OdbcCommand(query2, csCon);
                    csCom.ExecuteNonQuery();
                }
                csDR.Close();

                // The parent row is deleted after the reader is closed, whether or not any readers
                // were found.
                string query3 = "DELETE FROM readerinterface WHERE readerinterfaceid = " + readerinterfaceid + " AND ControllerId = " + ControllerId;
                csCom = new OdbcCommand(query3, csCon);
                csCom.ExecuteNonQuery();
                            }
            catch (Exception e1) { MessageBox.Show(e1.Message); }
        }

        /// <summary>
        /// Removes every interface on a controller and all of their readers, following the same
        /// two-step order as the single-interface overload.
        /// </summary>
        public void deleteReaderInterface(int ControllerId)
        {
            try
            {
                string query = "SELECT readerinterfaceid FROM readerinterface WHERE ControllerId = " + ControllerId;
                csCom = new OdbcCommand(query, csCon);
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    // Each interface id returned by the select is used to delete that interface's
                    // readers on this controller.
                    string query2 = "DELETE FROM reader WHERE  readerinterfaceid = " + csDR["readerinterfaceid"] + " AND ControllerId=" + ControllerId;
                    csCom = new OdbcCommand(query2, csCon);
                    csCom.ExecuteNonQuery();
                }
                csDR.Close();

                // A single statement then removes every interface row of the controller.
                string query3 = "DELETE FROM readerinterface WHERE  ControllerId = " + ControllerId;
                csCom = new OdbcCommand(query3, csCon);
                csCom.ExecuteNonQuery();
            }
            catch (Exception e1) { MessageBox.Show(e1.Message); }
        }


        /// <summary>
        /// Same cache pattern as the reader interfaces: force true reloads IM, and false returns it
        /// as last loaded.
        /// </summary>
        public ArrayList getValidInputMonitor(bool force)
        {
            if (force)
            {
                return getValidInputMonitor();
            }
            else
            {
                return IM;
            }
        }

        /// <summary>
        /// Loads input monitors for every controller, with no filter. The DBNull checks leave null
        /// columns at their defaults.
        /// </summary>
        private ArrayList getValidInputMonitor()
        {
            IM = new ArrayList();
            csCom = new OdbcCommand("SELECT inputmonitorid,controllerid, serialnumber, inputmonitormakeid FROM inputmonitor", csCon);
            csDR = csCom.ExecuteReader();
            IM.Clear();
            while (csDR.Read())
            {
                InputMonitor inputmon = new InputMonitor();
                if (csDR["inputmonitorid"] != DBNull.Value)
                {
                    inputmon.InputMonitorID = int.Parse("" + csDR["inputmonitorid"]);
                }
                if (csDR["controllerid"] != DBNull.Value)
                {
                    inputmon.ControllerID = int.Parse("" + csDR["controllerid"]);
                }
                if (csDR["serialnumber"] != DBNull.Value)
                {
                    inputmon.SerialNumber = "" + csDR["serialnumber"];
                }
                if (csDR["inputmonitormakeid"] != DBNull.Value)
                {
                    inputmon.InputMonitorMakeID = int.Parse("" + csDR["inputmonitormakeid"]);
                }
                IM.Add(inputmon);
            }
            csDR.Close();
            return IM;
        }

        /// <summary>
        /// Matches on monitor id only. If two controllers hold the same id, the first one loaded
        /// wins.
        /// </summary>
        public InputMonitor getinputmonitor(int inputmonitorid)
        {
            foreach (InputMonitor inputmon in IM)
            {
                if (inputmon.InputMonitorID == inputmonitorid )
                {
                    return inputmon;
                }
            }
            return new InputMonitor();
        }

        /// <summary>
        /// The monitor id comes from the caller. The serial is the only bound parameter, and its ?
        /// sits third in the values list to match the column list.
        /// </summary>
        public void AddInputMonitor(InputMonitor inputmonitor)
        {
            string query = "INSERT INTO inputmonitor (InputmonitorID,ControllerId, SerialNumber,InputMonitorMakeID)  VALUES(" + inputmonitor.InputMonitorID + ", "+inputmonitor.ControllerID+", ? ,"+inputmonitor.InputMonitorMakeID+")";
            csCom = new OdbcCommand(query, csCon);
            csCom.Parameters.AddWithValue("?", inputmonitor.SerialNumber ?? "");
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// The row is chosen by InputMonitorID alone, so a matching id on any controller is
        /// updated, and ControllerID is overwritten with the object's value.
        /// </summary>
        public void saveInputMonitor(InputMonitor inputmonitor)
        {
            string query = "UPDATE inputmonitor SET  ControllerID=" + inputmonitor.ControllerID + ", SerialNumber=?, inputmonitormakeid=" + inputmonitor.InputMonitorMakeID + " WHERE InputmonitorID=" + inputmonitor.InputMonitorID;
            csCom = new OdbcCommand(query, csCon);
            csCom.Parameters.AddWithValue("?", inputmonitor.SerialNumber ?? "");
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the monitor's inputdetail rows first and then the monitor row, which is limited
        /// to the given controller. Errors are shown in a message box.
        /// </summary>
        public void deleteInputMonitor(int inputmonitorid, int ControllerId)
        {
            try
            {
                string query = "SELECT inputmonitorid FROM inputmonitor WHERE InputmonitorId = " + inputmonitorid + " AND ControllerId = " + ControllerId;
                csCom = new OdbcCommand(query, csCon);
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    // Detail rows are chosen by monitor id only, with no controller condition.
                    string query2 = "DELETE FROM inputdetail WHERE  inputmonitorid = " + csDR["inputmonitorid"];
                    csCom = new OdbcCommand(query2, csCon);
                    csCom.ExecuteNonQuery();
                }
                csDR.Close();

                string query3 = "DELETE FROM inputmonitor WHERE inputmonitorid = " + inputmonitorid + " AND ControllerId = " + ControllerId;
                csCom = new OdbcCommand(query3, csCon);
                csCom.ExecuteNonQuery();
            }
            catch (Exception e1) { MessageBox.Show(e1.Message); }
        }
        /// <summary>
        /// Same cascade for every monitor on the controller. This overload has no try block, so any
        /// database error goes up to the caller.
        /// </summary>
        public void deleteInputMonitor(int ControllerId)
        {
            string query = "SELECT inputmonitorid FROM inputmonitor WHERE  ControllerId = " + ControllerId;
            csCom = new OdbcCommand(query, csCon);
            csDR = csCom.ExecuteReader();
            
                while (csDR.Read())
                {
                    string query2 = "DELETE FROM inputdetail WHERE  inputmonitorid = " + csDR["inputmonitorid"] ;
                    csCom = new OdbcCommand(query2, csCon);
                    csCom.ExecuteNonQuery();
                }
                csDR.Close();

                string query3 = "DELETE FROM inputmonitor WHERE  ControllerId = " + ControllerId;
                csCom = new OdbcCommand(query3, csCon);
                csCom.ExecuteNonQuery();
            
           
        }

        /// <summary>
        /// Same cache pattern for output controllers, held in OC.
        /// </summary>
        public ArrayList getValidOutputController(bool force)
        {
            if (force)
            {
                return  getValidOutputController();
            }
            else
            {
                return OC;
            }
        }

        /// <summary>
        /// Loads output controllers for every controller into OC. The DBNull checks leave null
        /// columns at their defaults.
        /// </summary>
        private ArrayList getValidOutputController()
        {
            OC = new ArrayList();
            csCom = new OdbcCommand("SELECT outputcontrollerid,controllerid, serialnumber, outputcontrollermakeid FROM outputcontroller", csCon);
            csDR = csCom.ExecuteReader();
            OC.Clear();
            while (csDR.Read())
            {
                OutputController outputcont = new OutputController();
                if (csDR["outputcontrollerid"] != DBNull.Value)
                {
                    outputcont.OutputControlllerID = int.Parse("" + csDR["outputcontrollerid"]);
                }
                if (csDR["controllerid"] != DBNull.Value)
                {
                    outputcont.ControllerID = int.Parse("" + csDR["controllerid"]);
                }
                if (csDR["serialnumber"] != DBNull.Value)
                {
                    outputcont.SerialNumber = "" + csDR["serialnumber"];
                }
                if (csDR["outputcontrollermakeid"] != DBNull.Value)
                {
                    outputcont.OutputControllerMakeID = int.Parse("" + csDR["outputcontrollermakeid"]);
                }
                OC.Add(outputcont);
            }
            csDR.Close();
            return OC;
        }

        /// <summary>
        /// Matches on output controller id only and returns the first hit, or a new unfilled object
        /// when nothing matches.
        /// </summary>
        public OutputController getOutputController(int outputcontrollerid)
        {
            foreach (OutputController outputcont in OC)
            {
                if (outputcont.OutputControlllerID == outputcontrollerid)
                {
                    return outputcont;
                }
            }
            return new OutputController();
        }

        /// <summary>
        /// Here the column list puts SerialNumber last, so the single ? marker is at the end of the
        /// values.
        /// </summary>
        public void AddOutputController(OutputController outputcontroller)
        {
            string query = "INSERT INTO outputcontroller (OutputControllerID,ControllerId,OutputControllerMakeID, SerialNumber)  VALUES(" + outputcontroller.OutputControlllerID + ", " + outputcontroller.ControllerID + "," + outputcontroller.OutputControllerMakeID + ", ? )";
            csCom = new OdbcCommand(query, csCon);
            csCom.Parameters.AddWithValue("?", outputcontroller.SerialNumber ?? "");
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// The row is chosen by OutputControllerID alone, and ControllerID is rewritten from the
        /// object.
        /// </summary>
        public void saveOutputController(OutputController outputcontroller)
        {
            string query = "UPDATE outputcontroller SET  ControllerID=" + outputcontroller.ControllerID + ", SerialNumber=?, OutputControllerMakeId=" + outputcontroller.OutputControllerMakeID + " WHERE OutputControllerID=" + outputcontroller.OutputControlllerID;
            csCom = new OdbcCommand(query, csCon);
            csCom.Parameters.AddWithValue("?", outputcontroller.SerialNumber ?? "");
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes outputdetail rows for the matching output controller, then the output controller
        /// row itself. There is no try block, so errors go to the caller.
        /// </summary>
        public void deleteOutputController(int OutputControllerId, int ControllerId)
        {
            string query = "SELECT OutputControllerid FROM outputcontroller WHERE OutputControllerid = " + OutputControllerId + " AND ControllerId = "+ControllerId;
            csCom = new OdbcCommand(query, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                string query2 = "DELETE FROM outputdetail WHERE  OutputControllerid = " + csDR["OutputControllerid"];
                csCom = new OdbcCommand(query2, csCon);
                csCom.ExecuteNonQuery();
            }
            csDR.Close();
            string query3 = "DELETE FROM outputcontroller where OutputControllerid = " + OutputControllerId + " AND ControllerId = " + ControllerId;
            csCom = new OdbcCommand(query3, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes outputdetail rows for every output controller on the given controller, then all
        /// of their output controller rows.
        /// </summary>
        public void deleteOutputController(int ControllerId)
        {
            string query = "SELECT OutputControllerid FROM outputcontroller WHERE  ControllerId = " + ControllerId;
            csCom = new OdbcCommand(query, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                string query2 = "DELETE FROM outputdetail WHERE  OutputControllerid = " + csDR["OutputControllerid"];
                csCom = new OdbcCommand(query2, csCon);
                csCom.ExecuteNonQuery();
            }
            csDR.Close();
            string query3 = "DELETE FROM outputcontroller where  ControllerId = " + ControllerId;
            csCom = new OdbcCommand(query3, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Same cache pattern for doors, held in DoorList.
        /// </summary>
        public ArrayList getValidDoor(bool force)
        {
            if (force)
            {
                return getValidDoor();
            }
            else
            {
                return DoorList;
            }
        }
        /// <summary>
        /// Calls init() before the query. DoorList is then cleared, so a reload replaces the
        /// earlier doors instead of adding to them.
        /// </summary>
        private ArrayList getValidDoor()
        {
            init();
            // Every column is read by name below, so the order of columns in the door table does
            // not matter, but each named column must exist.
            csCom = new OdbcCommand("SELECT * FROM door", csCon);
            csDR = csCom.ExecuteReader();
            DoorList.Clear();
            while (csDR.Read())
            {
                Door door = new Door();
                if (csDR["auxminimumtime"] != DBNull.Value)
                {
                    // Convert.ToInt32 on the string gives the same result as the int.Parse used
                    // for the other columns.
                    door.AuxMinimumTime = Convert.ToInt32(csDR["auxminimumtime"].ToString());
                }
                if (csDR["behaviortypeid"] != DBNull.Value)
                {
                    door.BehaviorTypeId = int.Parse("" + csDR["behaviortypeid"]);
                }
                if (csDR["directrelayminimumtime"] != DBNull.Value)
                {
                    door.DirectrelayMinimumTime = int.Parse("" + csDR["directrelayminimumtime"]);
                }
                if (csDR["doorheldtime"] != DBNull.Value)
                {
                    door.DoorHeldTime = int.Parse("" + csDR["doorheldtime"]);
                }
                if (csDR["doorid"] != DBNull.Value)
                {
                    door.DoorId = int.Parse("" + csDR["doorid"]);
                }
                if (csDR["doortypeid"] != DBNull.Value)
                {
                    door.DoorTypeId = int.Parse("" + csDR["doortypeid"]);
                }
                if (csDR["extendedgrantaccesstime"] != DBNull.Value)
                {
                    door.ExtendedGrantAccessTime = int.Parse("" + csDR["extendedgrantaccesstime"]);
                }
                if (csDR["failtypeid"] != DBNull.Value)
                {
                    door.FailTypeId = int.Parse("" + csDR["failtypeid"]);
                }
                if (csDR["locktypeid"] != DBNull.Value)
                {
                    door.LockTypeId = int.Parse("" + csDR["locktypeid"]);
                }
                if (csDR["minimumopentime"] != DBNull.Value)
                {
                    door.MinimumOpenTime = int.Parse("" + csDR["minimumopentime"]);
                }
                if (csDR["normalgrantaccesstime"] != DBNull.Value)
                {
                    door.NormalGrantAccessTime = int.Parse("" + csDR["normalgrantaccesstime"]);
                }
                if (csDR["rexopentime"] != DBNull.Value)
                {
                    door.RexopenTime = int.Parse("" + csDR["rexopentime"]);
                }
                if (csDR["theta"] != DBNull.Value)
                {
                    door.Theta = int.Parse("" + csDR["theta"]);
                }
                if (csDR["x"] != DBNull.Value)
                {
                    door.X = int.Parse("" + csDR["x"]);
                }
                if (csDR["y"] != DBNull.Value)
                {
                    door.Y = int.Parse("" + csDR["y"]);
                }
                if (csDR["z"] != DBNull.Value)
                {
                    door.Z = int.Parse("" + csDR["z"]);
                }
                // Name is the only text column. A null name leaves Name unset.
                if (csDR["name"] != DBNull.Value)
                {
                    door.Name = "" + csDR["name"];
                }
                DoorList.Add(door);
            }
            csDR.Close();
            return DoorList;
        }

        /// <summary>
        /// Searches only the cached DoorList, by door id, and returns a new unfilled Door when no
        /// door matches.
        /// </summary>
        public Door getDoor(int doorid)
        {
            foreach (Door door in DoorList)
            {
                if (doorid == door.DoorId)
                {
                    return door;
                }
            }
            return new Door();
        }

        /// <summary>
        /// The values follow the column list in the same order. The name is the single ? marker,
        /// placed between minimumopentime and normalgrantaccesstime.
        /// </summary>
        public void AddDoor(Door door)
        {
            string query = "INSERT INTO door (auxminimumtime,behaviortypeid,directrelayminimumtime,doorheldtime,doorid,doortypeid,extendedgrantaccesstime,failtypeid,locktypeid,minimumopentime,name,normalgrantaccesstime,rexopentime,theta,x,y,z) VALUES (" + door.AuxMinimumTime + ", " + door.BehaviorTypeId + ", " + door.DirectrelayMinimumTime + ", " + door.DoorHeldTime + ", " + door.DoorId + ", " + door.DoorTypeId + ", " + door.ExtendedGrantAccessTime + ", " + door.FailTypeId + ", " + door.LockTypeId + "," + door.MinimumOpenTime + ",?, " + door.NormalGrantAccessTime + ", " + door.RexopenTime + " ," + door.Theta + ", " + door.X + ", " + door.Y + ", " + door.Z + ")";
            csCom = new OdbcCommand(query, csCon);
            csCom.Parameters.AddWithValue("?", door.Name ?? "");
            csCom.ExecuteNonQuery();
            // Every door insert, update and delete, and every reader insert, is followed by
            // DeProvisionControllers(). The interface, monitor and output controller writes in
            // this class do not call it.
            DeProvisionControllers();

        }
        /// <summary>
        /// doorid is used only in the WHERE clause, so this call cannot change a door's id. All
        /// other columns are overwritten from the object.
        /// </summary>
        public void updateDoor(Door door)
        {
            string query = "UPDATE door SET auxminimumtime= " + door.AuxMinimumTime + ", behaviortypeid=" + door.BehaviorTypeId + ", directrelayminimumtime=" + door.DirectrelayMinimumTime + " , doorheldtime=" + door.DoorHeldTime + ", doortypeid=" + door.DoorTypeId + ",extendedgrantaccesstime=" + door.ExtendedGrantAccessTime + ", failtypeid=" + door.FailTypeId + ", locktypeid=" + door.LockTypeId + ", minimumopentime= " + door.MinimumOpenTime + ", name=?, normalgrantaccesstime=" + door.NormalGrantAccessTime + ", rexopentime=" + door.RexopenTime + ", theta=" + door.Theta + ",x=" + door.X + ", y=" + door.Y + ", z=" + door.Z + " WHERE doorid=" + door.DoorId;
            csCom = new OdbcCommand(query, csCon);
            csCom.Parameters.AddWithValue("?", door.Name ?? "");
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }
        /// <summary>
        /// Only the door row itself is removed. Unlike the device delete methods, no child rows are
        /// deleted first.
        /// </summary>
        public void deleteDoor(int doorid)
        {

            string query = "DELETE FROM door WHERE doorid= " + doorid;
            csCom = new OdbcCommand(query, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }

        /// <summary>
        /// Same cache pattern for readers: force true calls getReaders, and false returns
        /// ReaderList.
        /// </summary>
        public ArrayList getValidReader(bool force)
        {
            if (force)
            {
                return getReaders();
            }
            else
            {
                return ReaderList;
            }
        }

        /// <summary>
        /// Calls init(), clears ReaderList, and refills it from every reader row.
        /// </summary>
        private ArrayList getReaders()
        {
            init();
            csCom = new OdbcCommand("SELECT * FROM reader", csCon);
            csDR = csCom.ExecuteReader();
            ReaderList.Clear();
            while (csDR.Read())
            {
                Reader reader = new Reader();
                if (csDR["accessmethod"] != DBNull.Value)
                {
                    reader.AccessMethod = int.Parse("" + csDR["accessmethod"]);
                }
                if (csDR["controllerid"] != DBNull.Value)
                {
                    reader.ControllerId = int.Parse("" + csDR["controllerid"]);
                }
                if (csDR["doorid"] != DBNull.Value)
                {
                    reader.DoorId = int.Parse("" + csDR["doorid"]);
                }
                if (csDR["elevator"] != DBNull.Value)
                {
                    reader.Elevator = int.Parse("" + csDR["elevator"]);
                }
                if (csDR["hostlookup"] != DBNull.Value)
                {
                    reader.HostLookUp = int.Parse("" + csDR["hostlookup"]);
                }
                if (csDR["readerid"] != DBNull.Value)
                {
                    reader.ReaderId = int.Parse("" + csDR["readerid"]);
                }
                if (csDR["readerinterfaceid"] != DBNull.Value)
                {
                    reader.ReaderInterfaceId = int.Parse("" + csDR["readerinterfaceid"]);
                }
                if (csDR["readermakeid"] != DBNull.Value)
                {
                    reader.ReaderMakeId = int.Parse("" + csDR["readermakeid"]);
                }
                if (csDR["readertypeid"] != DBNull.Value)
                {
                    reader.ReaderTypeId = int.Parse("" + csDR["readertypeid"]);
                }
                if (csDR["serialno"] != DBNull.Value)
                {
                    reader.SerialNumber = "" + csDR["serialno"];
                }
                // The side columns are not checked for DBNull. A null becomes an empty string,
                // which Enum.Parse rejects with an exception. Any stored name must match an enum
                // member, ignoring case, as AddReader writes them.
                reader.DoorSide = (Reader.enDoorSide)System.Enum.Parse(typeof(Reader.enDoorSide), "" + csDR["doorside"], true);
                reader.ReaderSide = (Reader.enReaderSide)System.Enum.Parse(typeof(Reader.enReaderSide), "" + csDR["readerside"], true);
                ReaderList.Add(reader);
            }
            csDR.Close();
            return ReaderList;
        }

        /// <summary>
        /// Matches on reader id only, in the cached ReaderList, and returns a new unfilled Reader
        /// on a miss.
        /// </summary>
        public Reader getReader(int Readerid)
        {
            foreach (Reader reader in ReaderList)
            {
                if (Readerid == reader.ReaderId)
                {
                    return reader;
                    
                }
            }
            return new Reader();
        }

        /// <summary>
        /// The two side enums are written as quoted member names through their ToString, which is
        /// the form getReaders parses back.
        /// </summary>
        public void AddReader(Reader reader)
        {
            string query = "INSERT INTO reader (accessmethod,controllerid,doorid,doorside,elevator,hostlookup,readerid,readerinterfaceid,readermakeid,readerside,readertypeid,serialno) VALUES(" + reader.AccessMethod + ", " + reader.ControllerId + ", " + reader.DoorId + ", '" + reader.DoorSide + "', " + reader.Elevator + ", " + reader.HostLookUp + ", " + reader.ReaderId + ", " + reader.ReaderInterfaceId + ", " + reader.ReaderMakeId + ",'" + reader.ReaderSide + "'," + reader.ReaderTypeId + ",?)";
            csCom = new OdbcCommand(query, csCon);
            // A null serial is saved as an empty string.
            csCom.Parameters.AddWithValue("?", "" + reader.SerialNumber);
            csCom.ExecuteNonQuery();
            // Provisioning is reset after the reader row is written.
            DeProvisionControllers();
        }

        
            /* 
             * This function will check whether a reader can be configured on readerinteface. 
             * There are some constrainst for configure reader on readerinterface. Like, if a readerinterface makeid = 3 or 4 and any reader excluding the current reader
             * is already confiugred on that reader interface then the new reader cant and wont be configured on that interface.
             * Seccondly, if a reader is already on the same door and the behaviortypeid of that door is 2 then also new reader wont be configured.
             * This function checks both the constraints and gives the result.
             */
        
        public bool checkAvailability(Reader reader)
        {
            // Reads the make of the interface the reader is meant for. This requires a matching
            // readerinterface row and an integer make column, because the result is cast straight
            // to int.
            string query = "SELECT readerinterfacemakeid FROM readerinterface WHERE readerinterfaceid=" + reader.ReaderInterfaceId + "  AND controllerid=" + reader.ControllerId;
            csCom = new OdbcCommand(query, csCon);
            int readerinterfacemakeid = (int)csCom.ExecuteScalar();
            // Makes 3 and 4 allow only one reader per interface. Every other make falls to the
            // door-based check below.
            if (readerinterfacemakeid == 3 || readerinterfacemakeid == 4)
            {
                string query1 = "SELECT count(readerid) FROM reader WHERE readerinterfaceid=" + reader.ReaderInterfaceId + "  AND controllerid=" + reader.ControllerId + " AND readerid != " + reader.ReaderId;
                csCom = new OdbcCommand(query1, csCon);
                // Convert.ToInt32 accepts whatever integer type the driver returns for count.
                int res = Convert.ToInt32(csCom.ExecuteScalar());
                // For example, interface 2 on controller 1 already holding reader 9 gives a count
                // of 1 when checking reader 5, so the result is false. Checking reader 9 itself
                // gives a count of 0, so the result is true.
                if (res == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // Lists every reader already on the requested door, together with that door's
                // behavior type. The type is the same for every row, because the join is on a
                // single door.
                string query1 = "SELECT readerid,behaviortypeid FROM reader JOIN door ON reader.doorid=door.doorid WHERE door.doorid=" + reader.DoorId;
                csCom = new OdbcCommand(query1, csCon);
                csDR = csCom.ExecuteReader();
                while (csDR.Read())
                {
                    // Column 0 is readerid and column 1 is behaviortypeid, as in the select order.
                    // Any other reader with a nonzero id on a door whose behavior type is 2 refuses
                    // the new reader. The reader being checked is left out, as in the count above.
                    if (csDR[1].ToString() == "2" && csDR[0].ToString() != "0" && csDR[0].ToString() != reader.ReaderId.ToString())
                    {
                        // The shared reader is closed before the early return, so later commands
                        // on csCon are not blocked by it.
                        csDR.Close();
                        return false;
                    }
                }
                csDR.Close();
                // True when no row refused the reader, including when the door has no readers yet.
                return true;
            }
        }



 

    }
}
