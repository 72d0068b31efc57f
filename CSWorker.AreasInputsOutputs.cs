using System;
using System.Collections;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Excel = Microsoft.Office.Interop.Excel;

namespace Soltator.CentralStation
{
    partial class CSWorker
    {
        #region reader

        /// <summary>
        /// Updates the Reader in the database.
        /// </summary>
        /// <param name="reader">The Reader object which contains the Reader to update.</param>
        public void updateReader(Reader reader)
        {
            // The ? markers are positional. The parameters below must be added in the order
            // doorside, readerside, serialno, and their names are not used to match them.
            string command = "UPDATE reader SET "
                + "AccessMethod="+reader.AccessMethod+", "
                + "ControllerId="+reader.ControllerId+", "
                + "doorid="+reader.DoorId+", "
                + "doorside=?, "
                + "elevator=" + reader.Elevator + ", "
                + "hostlookup=" + reader.HostLookUp + ", "
                + "readerinterfaceid=" + reader.ReaderInterfaceId + ", "
                + "readermakeid=" + reader.ReaderMakeId + ", "
                + "readerside=?,"
                + "readertypeid=" + reader.ReaderTypeId + ", "
                + "serialno=? "
                + "WHERE readerid=" + reader.ReaderId + "";
            csCom = new OdbcCommand(command, csCon);
            // Prefixing "" turns the value into a string and a null into an empty string, so a
            // parameter is never null.
            csCom.Parameters.AddWithValue("@doorside", "" + reader.DoorSide);
            csCom.Parameters.AddWithValue("@readerside", "" + reader.ReaderSide);
            csCom.Parameters.AddWithValue("@serialno", "" + reader.SerialNumber);
            csCom.ExecuteNonQuery();
            // Every reader, area and area-door change ends by marking controllers for
            // re-provisioning. The input, output and detail methods in this file do not do this.
            DeProvisionControllers();
        }

        /// <summary>
        /// Deletes the Reader by readerid.
        /// </summary>
        /// <param name="doorid">The readerid of the Reader to delete.</param>
        public void deleteReader(int doorid)
        {
            // The argument is matched against readerid despite its name.
            string command = "DELETE FROM reader WHERE readerid= " + doorid;
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }

        /// <summary>
        /// Deletes the Reader by doorid.
        /// </summary>
        /// <param name="doorid">The doorid of the Reader to delete.</param>
        public void deleteReaderAtDoor(int doorid)
        {
            // This removes every reader on the given door.
            string command = "DELETE FROM reader WHERE doorid= " + doorid + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }

        /// <summary>
        /// Deletes the Reader by ReaderInterfaceId.
        /// </summary>
        /// <param name="rederinterfaceid">The ReaderInterfaceId of the Reader to delete.</param>
        public void deleteReaderReaderInterface(int rederinterfaceid)
        {
            // This removes every reader attached to the given reader interface.
            string command = "DELETE FROM reader WHERE readerinterfaceid= " + rederinterfaceid + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }

        #endregion

        #region area
        #region ArrayList methods

        /// <summary>
        /// Returns the Areas from the database. If the force parameter is true the Areas are queried from the database. 
        /// Otherwise the Areas are returned from an ArrayList which contains all the Areas.
        /// </summary>
        /// <param name="force">Boolean value indicating to force refresh from the database.</param>
        /// <returns>ArrayList containing the Areas.</returns>
        public ArrayList getValidArea(bool force)
        {
            // Without force the cached list is returned, and it stays as it was after the last
            // forced load.
            if (force)
                return getValidArea();
            return AreaList; ;
        }

        /// <summary>
        /// Returns all the Areas from the database.
        /// </summary>
        /// <returns>ArrayList containing the Areas.</returns>
        private ArrayList getValidArea()
        {
            // A new list replaces the cache, so callers that kept the old list will not see the
            // refreshed rows.
            AreaList = new ArrayList();
            csCom = new OdbcCommand("SELECT AntiPassbackTimeout,AntipassBacktypeid,AntiPasspackActionTypeId,AreaId,BehaviorTypeId,MinimumOcupancy,Name FROM area", csCon);
            csDR = csCom.ExecuteReader();
            AreaList.Clear();
            while (csDR.Read())
            {
                Area area = new Area();
                // A NULL column leaves the property at the default of a new Area. Non-numeric text
                // in a numeric column makes int.Parse throw with the reader still open.
                if (csDR["AntiPassbackTimeout"] != System.DBNull.Value)
                    area.AntipassBackTimeOut = int.Parse("" + csDR["AntiPassbackTimeout"]);
                if (csDR["AntiPassbackTypeId"] != System.DBNull.Value)
                    area.AntipassBackTypeId = int.Parse("" + csDR["AntiPassbackTypeId"]);
                if (csDR["AntiPasspackActionTypeId"] != System.DBNull.Value)
                    area.AntipassBackActionTypeId = int.Parse("" + csDR["AntiPasspackActionTypeId"]);
                if (csDR["AreaId"] != System.DBNull.Value)
                    area.AreaId = int.Parse("" + csDR["AreaId"]);
                if (csDR["BehaviortypeId"] != System.DBNull.Value)
                    area.BehaviourTypeId = int.Parse("" + csDR["BehaviortypeId"]);
                if (csDR["MinimumOcupancy"] != System.DBNull.Value)
                    area.MinimumOccupacy = int.Parse("" + csDR["MinimumOcupancy"]);
                if (csDR["Name"] != System.DBNull.Value)
                    area.Name = csDR["Name"] + "";
                AreaList.Add(area);
            }
            // The reader is closed only when every row parses. An exception skips this close.
            csDR.Close();
            return AreaList;
        }

        /// <summary>
        /// Returns the Area in the ArrayList with the specified areaid.
        /// </summary>
        /// <param name="AreaId">The areaid of the Area to return.</param>
        /// <returns>Area matching the specified specified areaid.</returns>
        public Area getArea(int AreaId)
        {
            // This searches only the cached list, so an area added after the last forced load is
            // not found.
            foreach (Area area in AreaList)
            {
                if (area.AreaId == AreaId)
                    return area;
            }
            // A miss returns a new, empty Area rather than null. Callers cannot tell it apart from
            // a real area except by its fields.
            return new Area();
        }
        #endregion

        /// <summary>
        /// Returns 2 when the area table is empty or the config table has no AutoCreateAccessGroup
        /// row. Otherwise it returns the stored value parsed as an integer. A stored value that is
        /// not an integer makes int.Parse throw.
        /// </summary>
        public int autoCreateAccessGroup()
        {
            string command = "SELECT count(areaid) FROM Area ";
            csCom = new OdbcCommand(command, csCon);
            int cnt = Convert.ToInt32(csCom.ExecuteScalar());
            if (cnt == 0)
            { return 2; }
            command = "SELECT spvalue FROM config WHERE spparameter='AutoCreateAccessGroup' ";
            csCom = new OdbcCommand(command, csCon);
            csDR = csCom.ExecuteReader();
            int autoCreate = 2;
            // Only the first matching config row is read. Any duplicate rows are ignored.
            while (csDR.Read())
            {
                autoCreate = int.Parse(csDR[0].ToString());
                break;
            }
            csDR.Close();
            return autoCreate;
        }

        public int PresentAccessGroup(Area area)
        {
            // Counts detail rows that tie the access group whose id equals this area's id to
            // schedule 1 for the same area. These are the rows AddArea and updateArea create, so a
            // result above zero means the automatic group for this area exists.
            string command = "SELECT count(accessgroupid) FROM accessgroupdetail WHERE AccessGroupid=" + area.AreaId + " AND Scheduleid=1 AND Areaid=" + area.AreaId + "";
            csCom = new OdbcCommand(command, csCon);
            int cnt = Convert.ToInt32(csCom.ExecuteScalar());
            return cnt;
        }

        public void AddArea(Area area,int CreateAG)
        {
            int autoCreate = autoCreateAccessGroup();
            // A result of 2 means no choice is in effect yet, so the caller's CreateAG value is
            // written to config. Errors from that write are ignored and the area is still
            // inserted.
            if (autoCreate == 2)
            {
                try
                {
                    // The key is written as 'autoCreateAccessGroup', while autoCreateAccessGroup
                    // reads 'AutoCreateAccessGroup'. Whether these match depends on how the
                    // database compares text.
                    string commnd = "UPDATE config SET spvalue=" + CreateAG + " WHERE spparameter='autoCreateAccessGroup'"; csCom = new OdbcCommand(commnd, csCon); csCom.ExecuteNonQuery();
                }
                catch { }

            }
            // The new area always gets regionid 0. MinimumOcupancy is not written here, although
            // getValidArea reads it.
            string command = "INSERT INTO area  (AntipassBackTimeout,AntipassBackTypeId,AntipasspackActionTypeId,AreaId,BehaviorTypeId,Name,regionid)  VALUES (" + area.AntipassBackTimeOut + ", " + area.AntipassBackTypeId + ", " + area.AntipassBackActionTypeId + ", " + area.AreaId + ", " + area.BehaviourTypeId + ", ?,0)";
            csCom = new OdbcCommand(command, csCon);
            csCom.Parameters.AddWithValue("@name", "" + area.Name);
            csCom.ExecuteNonQuery();
            // The automatic access group reuses the area's id as its own id. Its name is the area
            // name with an "AG-" prefix, and the time is stamped as "yyyy-MM-dd HH:mm:ss". For
            // area 7 named "Lobby" this gives group 7 "AG-Lobby", with a detail row of (7, 7, 1).
            if (CreateAG == 1)
            {
                string commnd = "INSERT INTO accessgroup VALUES (" + area.AreaId + ", ?,  '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
                csCom = new OdbcCommand(commnd, csCon);
                csCom.Parameters.AddWithValue("@name", "AG-" + area.Name);
                csCom.ExecuteNonQuery();
                // The values are positional: access group id, area id, then schedule 1. The access
                // group row must be inserted first, because this detail refers to it.
                command = "INSERT INTO accessgroupdetail VALUES (" + area.AreaId + "," + area.AreaId + "," + 1 + ")";
                csCom = new OdbcCommand(command, csCon);
                csCom.ExecuteNonQuery();
            }
            //Created
            DeProvisionControllers();
        }

        public void updateArea(Area area, int CreateAG)
        {
            string command = "UPDATE area SET  AntipassBackTimeout=" + area.AntipassBackTimeOut + ", AntipassBackTypeId=" + area.AntipassBackTypeId + ", AntipasspackActionTypeId=" + area.AntipassBackActionTypeId + ", behaviorTypeId=" + area.BehaviourTypeId + ", Name=? WHERE AreaId=" + area.AreaId + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.Parameters.AddWithValue("@name", "" + area.Name);
            csCom.ExecuteNonQuery();
            // CreateAG 1 adds the automatic group, and any other value removes it. Errors in
            // either branch are ignored, so inserting a group that already exists leaves the area
            // update in place.
            if (CreateAG == 1)
            {
                try
                {
                    string commnd = "INSERT INTO accessgroup VALUES (" + area.AreaId + ", ?, '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";

                    csCom = new OdbcCommand(commnd, csCon);
                    csCom.Parameters.AddWithValue("@name", "AG-" + area.Name);
                    csCom.ExecuteNonQuery();
                    command = "INSERT INTO accessgroupdetail VALUES (" + area.AreaId + "," + area.AreaId + "," + 1 + ")";
                    csCom = new OdbcCommand(command, csCon);
                    csCom.ExecuteNonQuery();

                }
                catch { }
            }
            else
            {
                try
                {
                    // The detail rows are deleted before the access group row they belong to. This
                    // removes every schedule-1 detail of the group whose id equals the area id,
                    // whatever area those rows point to.
                    command = "DELETE FROM accessgroupdetail WHERE accessgroupid=" + area.AreaId + " AND Scheduleid=1";
                    csCom = new OdbcCommand(command, csCon);
                    csCom.ExecuteNonQuery();
                    command = "DELETE FROM accessgroup WHERE accessgroupid=" + area.AreaId;
                    csCom = new OdbcCommand(command, csCon);
                    csCom.ExecuteNonQuery();
                }
                catch { }

            }
            //Updated
            DeProvisionControllers();
        }

        public void deleteEmployeeArea(int areaid)
        {
            string command = "DELETE FROM employeearea where areaid = " + areaid + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces the employee's invitable areas with employee.InvitableArea (stored back as
        /// int).
        /// </summary>
        public void saveEmployeeArea(Employee employee)
        {
            csCom = new OdbcCommand("DELETE FROM employeearea WHERE employeeid = ?", csCon);
            csCom.Parameters.AddWithValue("@employeeid", employee.EmployeeId);
            csCom.ExecuteNonQuery();
            for (int i = 0; i < employee.InvitableArea.Count; i++)
            {
                employee.InvitableArea[i] = Convert.ToInt32(employee.InvitableArea[i]);
                csCom = new OdbcCommand("INSERT INTO employeearea (employeeid, areaid) VALUES (?, ?)", csCon);
                csCom.Parameters.AddWithValue("@employeeid", employee.EmployeeId);
                csCom.Parameters.AddWithValue("@areaid", employee.InvitableArea[i]);
                csCom.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes the Area by areaid.
        /// </summary>
        /// <param name="areaid">The areaid of the Area to delete.</param>
        public void deleteArea(int areaid)
        {
            string command = "DELETE FROM area where AreaId = " + areaid + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }
        #endregion

        #region areaDoor
        public void saveAreaDoor(AreaDoor areadoor)
        {
            // InOut is placed into the SQL without quotes, so its text must already be valid SQL
            // for the doorinout column.
            string command = "INSERT INTO areadoor(areaid,doorid,doorinout,doorno)VALUES(" + areadoor.AreaID + ", " + areadoor.DoorID + "," + areadoor.InOut + "," + areadoor.DoorNumber + ")";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }

        /// <summary>
        /// Returns the AreaDoor in the ArrayList with the specified door id.
        /// </summary>
        /// <param name="doorId">The door id of the AreaDoor to return.</param>
        /// <returns>AreaDoor matching the specified door id.</returns>
        public AreaDoor getAreaDoor(int doorId)
        {
            // This searches the cached AreaDoorList, and only the first row for the door is
            // returned even if the door belongs to several areas.
            foreach (AreaDoor areaDoor in AreaDoorList)
            {
                if (areaDoor.DoorID == doorId)
                    return areaDoor;
            }
            return new AreaDoor();
        }

        public void addToAssociated(int doorid, int areaid, int doorno)
        {
            try
            {
                // The door is first added as 'Out'. If that insert fails for any reason, the same
                // row is tried as 'In'. Only a failure of the second insert is shown to the user,
                // and the controllers are de-provisioned in every case.
                string command = "INSERT INTO areadoor (AreaId,Doorid,doorno,doorinout) VALUES (" + areaid + "," + doorid + "," + doorno + ", 'Out')";
                csCom = new OdbcCommand(command, csCon);
                csCom.ExecuteNonQuery();

            }
            catch
            {
                try
                {
                    string command = "INSERT INTO areadoor (AreaId,Doorid,doorno,doorinout) VALUES (" + areaid + "," + doorid + "," + doorno + ", 'In')";
                    csCom = new OdbcCommand(command, csCon);
                    csCom.ExecuteNonQuery();

                }
                catch (Exception err) { MessageBox.Show(err.Message); }
            }
            DeProvisionControllers();
        }

        /// <summary>
        /// Updates the AreaDoor in the database.
        /// </summary>
        /// <param name="areadoor">The AreaDoor object which contains the AreaDoor to update.</param>
        public void updateAreaDoor(AreaDoor areadoor)
        {
            // A door has one areadoor row per side, so the row is found by DoorId and DoorInout;
            // the door's link on its other side, to another area, is left as it is.
            string command = "UPDATE areadoor SET  AreaId=" + areadoor.AreaID + ", doorno='" + areadoor.DoorNumber + "', DoorInout=? WHERE DoorId=" + areadoor.DoorID + " AND DoorInout=?";
            csCom = new OdbcCommand(command, csCon);
            csCom.Parameters.AddWithValue("@doorinout", "" + areadoor.InOut);
            csCom.Parameters.AddWithValue("@doorinout2", "" + areadoor.InOut);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }

        /// <summary>
        /// Deletes the AreaDoor by DoorId and AreaId.
        /// </summary>
        /// <param name="doorid">The DoorId od the AreaDoor to delete.</param>
        /// <param name="areaid">The AreaId od the AreaDoor to delete.</param>
        public void deleteFromAssociated(int doorid, int areaid)
        {
            string command = "DELETE FROM areadoor where DoorId = " + doorid + " AND AreaId=" + areaid + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }

        /// <summary>
        /// Deletes the AreaDoor where the doorid is matching the specified value.
        /// </summary>
        /// <param name="doorid">The DoorId value to match for the AreaDoor to delete.</param>
        public void deleteFromAssociated(int doorid)
        {
            // This removes the door from all areas it belongs to.
            string command = "DELETE FROM areadoor where  DoorId=" + doorid + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }

        /// <summary>
        /// Adds the AreaDoor to the database.
        /// </summary>
        /// <param name="areadoor">The AreaDoor object which contains the AreaDoor to add.</param>
        public void AddAreaDoor(AreaDoor areadoor)
        {
            // InOut and DoorNumber are inserted without quotes, so their text must be valid SQL
            // literals for those columns.
            string command = "INSERT INTO areadoor (AreaId,DoorId, DoorNo,DoorInout)  VALUES(" + areadoor.AreaID + ", " + areadoor.DoorID + ", " + areadoor.DoorNumber + " ," + areadoor.InOut + ")";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
            DeProvisionControllers();
        }

        /// <summary>
        /// Updates the DataGridView in the database.
        /// </summary>
        /// <param name="dgrid">The DataGridView with the Areadoors to update.</param>
        /// <param name="areaId">The AreaId value to match for the AreaDoors to update.</param>
        public void saveDoor(DataGridView dgrid, int areaId)
        {
            // All deletes and inserts share one transaction, so the area's door list is replaced
            // completely or not at all.
            OdbcTransaction trns = csCon.BeginTransaction();
            csCom = new OdbcCommand();
            csCom.Connection = csCon;
            csCom.Transaction = trns;
            string name = "";
            try
            {
                // Every existing door row of this area is removed first, and the grid then becomes
                // the full new list.
                string command = "DELETE FROM areadoor WHERE AreaId =  " + areaId;
                csCom.CommandText = command;
                csCom.ExecuteNonQuery();
                foreach (DataGridViewRow dr in dgrid.Rows)
                {
                    // This drops the door's placeholder row in area 0 on the 'out' side, so the
                    // door does not stay linked there as well as to this area.
                    command = "DELETE FROM areadoor WHERE AreaId = 0 AND doorinout='out' AND doorid=" + dr.Cells["doorid"].Value.ToString();
                    csCom.CommandText = command;
                    csCom.ExecuteNonQuery();

                    name = dr.Cells["name"].Value.ToString();
                    // The door number comes from the grid order and starts at 1. With three grid
                    // rows, the doors get numbers 1, 2 and 3.
                    command = "INSERT INTO areadoor (AreaId,DoorId, DoorNo,DoorInout)  VALUES(" + areaId + ", " + dr.Cells["doorid"].Value.ToString() + ", " + (dr.Index + 1) + ", ?)";
                    csCom.CommandText = command;
                    // The command object is reused for each row, so its parameters are cleared
                    // before and after. Otherwise the single ? would see values left over from
                    // earlier rows.
                    csCom.Parameters.Clear();
                    // A tick holds true under Mono and the TrueValue "In" under .NET; anything
                    // else is stored as 'Out'. A null doorid or name cell throws earlier, and the
                    // whole save is rolled back.
                    object tick = dr.Cells["ColumnIsIn"].Value;
                    csCom.Parameters.AddWithValue("@doorinout", true.Equals(tick) || "In".Equals(tick) ? "In" : "Out");
                    csCom.ExecuteNonQuery();
                    csCom.Parameters.Clear();
                }
                //Update
                trns.Commit();
                MessageBox.Show("Doors added to Area with Areaid " + areaId + ".");
            }
            catch (Exception er)
            {try{
                trns.Rollback();
                // This message is shown for any failure in the transaction, not only when a door
                // is linked to more than two areas.
                MessageBox.Show("Transaction rolled back as \n Door " + name + " Cannot Associate with more than Two Areas.");
            }
            catch { MessageBox.Show("Error while transaction rollback as \n" + er.Message); }
            }
            // This runs after a rollback as well as after a commit.
            DeProvisionControllers();
        }
        #endregion

        #region Input

        #region ArrayList method
        
        /// <summary>
        /// Returns the Inputs from the database. If the force parameter is true the Inputs are queried 
        /// from the database. Otherwise the Inputs are returned from an ArrayList which contains all the Inputs.
        /// </summary>
        /// <param name="force">Boolean value to indicate to force refresh from the database.</param>
        /// <returns>ArrayList containing the Inputs.</returns>
        public ArrayList getInputs(bool force)
        {
            if (force)
                return getInputs();
            return InputList;
        }

        /// <summary>
        /// Returns all the Inputs from the database.
        /// </summary>
        /// <returns>ArrayList containing the Inputs.</returns>
        private ArrayList getInputs()
        {
            // init() runs before each reload of this list.
            init();
            csCom = new OdbcCommand("SELECT * FROM input", csCon);
            csDR = csCom.ExecuteReader();
            InputList.Clear();
            while (csDR.Read())
            {
                Input input = new Input();

                if (csDR["a2dlimits"] != System.DBNull.Value)
                    input.AtoDLimits = int.Parse("" + csDR["a2dlimits"]);
                if (csDR["debouncetimer"] != System.DBNull.Value)
                    input.DebounceTimer = int.Parse("" + csDR["debouncetimer"]);
                if (csDR["inputid"] != System.DBNull.Value)
                    input.InputId = int.Parse("" + csDR["inputid"]);
                if (csDR["noofbits"] != System.DBNull.Value)
                    input.NumberOfBits = int.Parse("" + csDR["noofbits"]);
                if (csDR["name"] != System.DBNull.Value)
                    input.Name = "" + csDR["name"];

                // A NULL column becomes "" here, and Enum.Parse throws on it. The match is
                // case-insensitive, so stored text such as "open" or "OPEN" both parse. AddInput
                // and updateInput store the enum name, and this parse reads it back.
                input.DefaultState = (Input.enDefaultState)Enum.Parse(typeof(Input.enDefaultState), "" + csDR["defaultstate"], true);
                input.SupervisionType = (Input.enSupervisionType)Enum.Parse(typeof(Input.enSupervisionType), "" + csDR["supervisiontype"], true);
                InputList.Add(input);
            }
            csDR.Close();
            return InputList;
        }

        /// <summary>
        /// Returns the Input in the ArrayList with the specified Input id.
        /// </summary>
        /// <param name="inputid">The inputId of the Input to return.</param>
        /// <returns>Input matching the specified Input id.</returns>
        public Input getInut(int inputid)
        {
            // A miss returns a new Input, not null.
            foreach (Input input in InputList)
            {
                if (inputid == input.InputId)
                    return input;
            }
            return new Input();
        }
        #endregion

        /// <summary>
        /// Adds the Input to the database.
        /// </summary>
        /// <param name="input">The Input object which contains the Input to add.</param>
        public void AddInput(Input input)
        {
            // Enum values are written as their names inside quotes, which is the form getInputs
            // can parse back.
            string command = "INSERT INTO input (a2dlimits,debouncetimer,defaultstate,inputid,name,noofbits,supervisiontype) "
                + "VALUES(" + input.AtoDLimits + ", " + input.DebounceTimer + ",'" + input.DefaultState + "', " + input.InputId + ", ?, " + input.NumberOfBits + ", '" + input.SupervisionType + "')";
            csCom = new OdbcCommand(command, csCon);
            csCom.Parameters.AddWithValue("@name", "" + input.Name);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates the Input in the database.
        /// </summary>
        /// <param name="input">The Input object which contains the Input to update.</param>
        public void updateInput(Input input)
        {
            // InputId selects the row and is never changed by this update.
            string command = "UPDATE input SET a2dlimits=" + input.AtoDLimits + ", debouncetimer=" + input.DebounceTimer + ",defaultstate='" + input.DefaultState + "', name=?, noofbits=" + input.NumberOfBits + ", supervisiontype='" + input.SupervisionType + "'  WHERE inputid=" + input.InputId + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.Parameters.AddWithValue("@name", "" + input.Name);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the Input by inputid.
        /// </summary>
        /// <param name="inputid">The inputid of the Input to delete.</param>
        public void deleteInput(int inputid)
        {
            string command = "DELETE FROM input WHERE inputid= " + inputid;
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        #endregion

        #region InputDetail

        #region ArrayList methods

        /// <summary>
        /// Returns the InputDetails from the database. If the force parameter is true the InputDetails are queried 
        /// from the database. Otherwise the InputDetails are returned from an ArrayList which 
        /// contains all the InputDetails.
        /// </summary>
        /// <param name="force">Boolean value to indicate to force refresh from the database.</param>
        /// <returns>ArrayList containing the InputDetails.</returns>
        public ArrayList getInputDetails(bool force)
        {
            if (force)
                return getInputDetails();
            return InputDetailsList;
        }

        /// <summary>
        /// Returns all the InputDetails from the database.
        /// </summary>
        /// <returns>ArrayList containing the InputDetails.</returns>
        private ArrayList getInputDetails()
        {
            init();
            csCom = new OdbcCommand("SELECT * FROM inputdetail", csCon);
            csDR = csCom.ExecuteReader();
            InputDetailsList.Clear();
            while (csDR.Read())
            {
                InputDetail inputdetail = new InputDetail();

                // Input detail rows are identified by inputid together with bitno. getInputDetail,
                // saveInputDetail and deleteInputDetail all use that pair.
                if (csDR["bitno"] != System.DBNull.Value)
                    inputdetail.BitNumber = int.Parse("" + csDR["bitno"]);
                if (csDR["controllerid"] != System.DBNull.Value)
                    inputdetail.ControllerId = int.Parse("" + csDR["controllerid"]);
                if (csDR["inputid"] != System.DBNull.Value)
                    inputdetail.InputId = int.Parse("" + csDR["inputid"]);
                if (csDR["inputmonitorbitno"] != System.DBNull.Value)
                    inputdetail.InputMonitorBitNumber = int.Parse("" + csDR["inputmonitorbitno"]);
                if (csDR["inputmonitorid"] != System.DBNull.Value)
                    inputdetail.InputMonitorId = int.Parse("" + csDR["inputmonitorid"]);

                InputDetailsList.Add(inputdetail);
            }
            csDR.Close();
            return InputDetailsList;
        }

        /// <summary>
        /// Returns the InputDetail in the ArrayList with the specified inputid and bitno.
        /// </summary>
        /// <param name="inputid">The inputid of the InputDetail to return.</param>
        /// <param name="bitno">The bitno of the InputDetail to return.</param>
        /// <returns>InputDetail matching the specified inputid and bitno.</returns>
        public InputDetail getInputDetail(int inputid, int bitno)
        {
            foreach (InputDetail inputDetail in InputDetailsList)
            {
                if (inputid == inputDetail.InputId && bitno == inputDetail.BitNumber)
                    return inputDetail;
            }
            return new InputDetail();
        }
        #endregion

        /// <summary>
        /// Adds the InputDetail to the database.
        /// </summary>
        /// <param name="inputdetail">The InputDetail object which contains the InputDetail to add.</param>
        public void AddInputDetail(InputDetail inputdetail)
        {
            string command = "INSERT INTO inputdetail (bitno,controllerid,inputid,inputmonitorbitno,inputmonitorid) VALUES(" + inputdetail.BitNumber + ", " + inputdetail.ControllerId + "," + inputdetail.InputId + ", " + inputdetail.InputMonitorBitNumber + ",  " + inputdetail.InputMonitorId + ")";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }


        /// <summary>
        /// Updates the InputDetail in the database.
        /// </summary>
        /// <param name="inputdetail">The InputDetail object which contains the InputDetail to update.</param>
        public void saveInputDetail(InputDetail inputdetail)
        {
            // InputId and BitNumber only select the row, so moving a detail to another bit means
            // deleting and adding it again.
            string command = "UPDATE inputdetail SET  controllerid= " + inputdetail.ControllerId + ", inputmonitorbitno=" + inputdetail.InputMonitorBitNumber + ", inputmonitorid=" + inputdetail.InputMonitorId + "  WHERE inputid=" + inputdetail.InputId + " AND bitno=" + inputdetail.BitNumber + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the InputDetail by inputid and bitno.
        /// </summary>
        /// <param name="inputdetailid">The inputid of the InputDetail to delete.</param>
        /// <param name="bitno">The bitno of the InputDetail to delete.</param>
        public void deleteInputDetail(int inputdetailid,int bitno)
        {
            string command = "DELETE FROM inputdetail WHERE inputid= " + inputdetailid + " AND bitno=" + bitno + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the InputDetail where the inputid is equal to the specified value.
        /// </summary>
        /// <param name="inputdetailid">The inputid of the InputDetail to delete.</param>
        public void deleteInputDetail(int inputdetailid)
        {
            // This removes every bit of the input at once.
            string command = "DELETE FROM inputdetail WHERE inputid= " + inputdetailid + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }
        #endregion

        #region Output

        #region ArrayList methods

        /// <summary>
        /// Returns the Outputs from the database. If the force parameter is true the Outputs are queried 
        /// from the database. Otherwise the Outputs are returned from an ArrayList which 
        /// contains all the Outputs.
        /// </summary>
        /// <param name="force">Boolean value to indicate to force refresh from the database.</param>
        /// <returns>ArrayList containing the Outputs.</returns>
        public ArrayList getOutputs(bool force)
        {
            if (force)
                return getOutputs();
            return OutputList;
        }

        /// <summary>
        /// Returns all the Outputs from the database.
        /// </summary>
        /// <returns>ArrayList containing the Outputs.</returns>
        private ArrayList getOutputs()
        {
            init();
            csCom = new OdbcCommand("SELECT * FROM output", csCon);
            csDR = csCom.ExecuteReader();
            OutputList.Clear();
            while (csDR.Read())
            {
                Output output = new Output();

                if (csDR["noofbits"] != System.DBNull.Value)
                    output.NoOfBits = int.Parse("" + csDR["noofbits"]);
                if (csDR["outputid"] != System.DBNull.Value)
                    output.OutputId = int.Parse("" + csDR["outputid"]);
                if (csDR["timer"] != System.DBNull.Value)
                    output.Timer = int.Parse("" + csDR["timer"]);

                // This is the same parse as for inputs: NULL or unknown text throws, and case is
                // ignored.
                output.Emergancy = (Output.enEmergancy)Enum.Parse(typeof(Output.enEmergancy), "" + csDR["emergency"]+"", true);
                OutputList.Add(output);
            }
            csDR.Close();
            return OutputList;
        }

        /// <summary>
        /// Returns the Output in the ArrayList with the specified outputid.
        /// </summary>
        /// <param name="outputid">The outputid of the Output to return.</param>
        /// <returns>Output matching the specified outputid.</returns>
        public Output getOutput(int outputid)
        {
            foreach (Output output in OutputList)
            {
                if (output.OutputId == outputid)
                    return output;
            }
            // A miss returns a new Output, not null.
            return new Output();
        }

        #endregion

        /// <summary>
        /// Adds the Output to the database.
        /// </summary>
        /// <param name="output">The Output object which contains the Output to add.</param>
        public void AddOutput(Output output)
        {
            // Emergancy is stored as the enum name, which getOutputs parses back.
            string command = "INSERT INTO output(emergency,noofbits,outputid,timer)  VALUES('" + output.Emergancy + "', " + output.NoOfBits + ", " + output.OutputId + ", " + output.Timer + " )";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates the Output in the database.
        /// </summary>
        /// <param name="output">The Output object which contains the Output to update.</param>
        public void saveOutput(Output output)
        {
            string command = "UPDATE output SET emergency= '" + output.Emergancy + "', noofbits=" + output.NoOfBits + ", timer=" + output.Timer + " WHERE outputid=" + output.OutputId + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the Output by Outputid.
        /// </summary>
        /// <param name="Outputid">The Outputid of the Output to delete.</param>
        public void deleteOutput(int Outputid)
        {
            string command = "DELETE FROM output where Outputid = " + Outputid + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        #endregion

        #region OutputDetail

        #region ArrayList methods

        /// <summary>
        /// Returns the OutputDetails from the database. If the force parameter is true the OutputDetails are queried 
        /// from the database. Otherwise the OutputDetails are returned from an ArrayList which 
        /// contains all the OutputDetails.
        /// </summary>
        /// <param name="force">Boolean value to indicate to force refresh from the database.</param>
        /// <returns>ArrayList containing the OutputDetails.</returns>
        public ArrayList getOutputDetails(bool force)
        {
            if (force)
                return getOutputDetails();
            return OutputDetailList;
        }

        /// <summary>
        /// Returns all the OutputDetails from the database.
        /// </summary>
        /// <returns>ArrayList containing the OutputDetails.</returns>
        private ArrayList getOutputDetails()
        {
            init();
            csCom = new OdbcCommand("SELECT * FROM outputdetail", csCon);
            csDR = csCom.ExecuteReader();
            OutputDetailList.Clear();
            while (csDR.Read())
            {
                OutputDetail outputdetail = new OutputDetail();

                if (csDR["bitno"] != System.DBNull.Value)
                    outputdetail.BitNumber = int.Parse("" + csDR["bitno"]);
                if (csDR["controllerid"] != System.DBNull.Value)
                    outputdetail.ControllerId = int.Parse("" + csDR["controllerid"]);
                if (csDR["outputcontrollerbitno"] != System.DBNull.Value)
                    outputdetail.OutputControllerBitNo = int.Parse("" + csDR["outputcontrollerbitno"]);
                if (csDR["outputcontrollerid"] != System.DBNull.Value)
                    outputdetail.OutputControllerId = int.Parse("" + csDR["outputcontrollerid"]);
                if (csDR["outputid"] != System.DBNull.Value)
                    outputdetail.OutputId = int.Parse("" + csDR["outputid"]);
               

                OutputDetailList.Add(outputdetail);
            }
            csDR.Close();
            return OutputDetailList;
        }

        /// <summary>
        /// Returns the OutputDetail in the ArrayList with the specified outputid and bitno.
        /// </summary>
        /// <param name="outputid">The outputid of the OutputDetail to return.</param>
        /// <param name="bitno">The bitno of the OutputDetail to return.</param>
        /// <returns>OutputDetail matching the specified outputid and bitno.</returns>
        public OutputDetail getOutputDetail(int outputid, int bitno)
        {
            foreach (OutputDetail outputDetail in OutputDetailList)
            {
                // Both the output id and the bit number must match.
                if (outputDetail.OutputId == outputid && outputDetail.BitNumber == bitno)
                    return outputDetail;
            }
            return new OutputDetail();
        }

        #endregion

        /// <summary>
        /// Adds the OutputDetail to the database.
        /// </summary>
        /// <param name="outputdetail">The OutputDetail object which contains the OutputDetail to add.</param>
        public void AddOutputDetail(OutputDetail outputdetail)
        {
            string command = "INSERT INTO outputdetail(bitno,controllerid,outputcontrollerbitno,outputcontrollerid,outputid)  VALUES(" + outputdetail.BitNumber + ", " + outputdetail.ControllerId + ", " + outputdetail.OutputControllerBitNo + ", " + outputdetail.OutputControllerId + "," + outputdetail.OutputId + " )";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates the OutputDetail in the database.
        /// </summary>
        /// <param name="outputdetail">The OutputDetail object which contains the OutputDetail to update.</param>
        public void saveOutputDetail(OutputDetail outputdetail)
        {
            // OutputId and BitNumber only select the row and are not changed.
            string command = "UPDATE outputdetail SET  controllerid= " + outputdetail.ControllerId + " ,outputcontrollerbitno=" + outputdetail.OutputControllerBitNo + ", outputcontrollerid=" + outputdetail.OutputControllerId + " WHERE outputid=" + outputdetail.OutputId + " AND bitno= " + outputdetail.BitNumber + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the OutputDetail by Outputid and bitno.
        /// </summary>
        /// <param name="Outputid">The Outputid of the OutputDetail to delete.</param>
        /// <param name="bitno">The bitno of the OutputDetail to delete.</param>
        public void deleteOutputDetail(int Outputid, int bitno)
        {
            string command = "DELETE FROM outputdetail WHERE Outputid = " + Outputid + " AND bitno= " + bitno + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the OutputDetail where the outputid is equal to the specified value.
        /// </summary>
        /// <param name="Outputid">The outputid of the OutputDetail to delete.</param>
        public void deleteOutputDetail(int Outputid)
        {
            // This removes every bit of the output at once.
            string command = "DELETE FROM outputdetail WHERE Outputid = " + Outputid + "";
            csCom = new OdbcCommand(command, csCon);
            csCom.ExecuteNonQuery();
        }

        #endregion
              

        #region HolidayGroup

        #region ArrayList metodds

        /// <summary>
        /// Returns the HolidayGroups from the database. If the force parameter is true the HolidayGroups are queried 
        /// from the database. Otherwise the HolidayGroups are returned from an ArrayList which contains all the HolidayGroups.
        /// </summary>
        /// <param name="force">Boolean value to indicate to force refresh from the database.</param>
        /// <returns>ArrayList containing the HolidayGroups.</returns>
        public ArrayList getHolidayGroups(bool force)
        {
            // Without force the cached HolidayGroupList is returned as it is.
            if (force)
                return getHolidayGroups();
            return HolidayGroupList;
        }
        #endregion

        #endregion
}
    }
