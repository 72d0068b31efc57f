/*
 * Holds ODBC connections to two data sources. It loads and edits the controller master rows and
 * configuration values, and fills WinForms combo boxes, lists and grids from queries. init opens
 * csCon, picks the table prefix Dot from the driver name, and fills the event text table and the
 * two event code lists. It then loads the masters and config through that connection; init1 does
 * the same connection setup for csCon1. Every method reuses the single csCom, csDR and csDA
 * fields, so each call replaces the command, reader or adapter left by the one before. Controller
 * status lives as bits in the initialprovisioning column, changed by read-modify-write through
 * getControllerStatusFrmDB, SetBit or ResetBit and updateControllerStatusDB, or by SQL arithmetic
 * for the time sync bit.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;

namespace Soltator.CentralStation {
    partial class CSWorker {
        #region Observer Objects

        /// <summary>
        /// Main connection, set up by init and used by almost every query in this class.
        /// </summary>
        public OdbcConnection csCon;

        /// <summary>
        /// Second connection, set up by init1; only FillDataQ4SPTODB and
        /// getAccessGroupEmployeeDetails query through it.
        /// </summary>
        public OdbcConnection csCon1;

        public OdbcConnection csCon2;

        #endregion

        #region private Objects

        /// <summary>
        /// Shared command: each method assigns a new OdbcCommand here, so a command from one call
        /// does not outlive the next call.
        /// </summary>
        private OdbcCommand csCom;

        private OdbcCommand csCom1;

        /// <summary>
        /// Shared reader: methods that open it close it before returning, and
        /// getReaderTimeEventConfig also closes it in its catch blocks.
        /// </summary>
        private OdbcDataReader csDR;

        private OdbcDataReader csDR1;
        private OdbcDataReader csDR2;

        /// <summary>
        /// Shared adapter that the Fill methods use to load a fresh DataTable per call.
        /// </summary>
        private OdbcDataAdapter csDA;

        /// <summary>
        /// Connection string for csCon; init appends MARS_Connection=yes when the driver name
        /// contains SQLNCLI.
        /// </summary>
        private string csConStr;

        private string csConStr1;

        /// <summary>
        /// Read by getConfig and kept within 0 to 604800 seconds (7 × 24 × 3600, one week); values
        /// outside that range become 0.
        /// </summary>
        private int TimeSyncInterval; // in seconds

        #endregion


        /// <summary>
        /// Call order matters: the driver probe must run before the final open, and getMasters and
        /// getConfig need the reopened csCon. RIEventList and LocalEventList are cleared before
        /// filling, so calling init again does not duplicate codes.
        /// </summary>
        public void init() {
            // Open Connection with database and check MARS support
            csConStr = "Dsn=dsnspcsdb;uid=spcsdbu;pwd=<password>";
            // The connection is opened here only to read its Driver name, then closed and reopened
            // with the connection string chosen from it.
            csCon = new OdbcConnection(csConStr);
            csCon.Open();
            // Check MARS supprt
            #region Check MARS Support

            addstrsql[0] = ".";
            addstrsql[1] = ".dbo.";
            // A driver name containing SQLNCLI gives the ".dbo." prefix and turns on multiple
            // active result sets. The myodbc/maodbc names give a plain "." prefix. Any other
            // driver leaves Dot and the connection string as they were.
            if (csCon.Driver.Contains("SQLNCLI")) {
                Dot = addstrsql[1];
                csConStr = "Dsn=dsnspcsdb;uid=spcsdbu;pwd=<password>;MARS_Connection=yes";
            } else if (csCon.Driver.Contains("myodbc") || csCon.Driver.Contains("maodbc")) {
                Dot = addstrsql[0];
            }
            // The probe connection is closed before csCon is replaced, so it is not left open.
            csCon.Close();

            #endregion

            // Open Connection again with MARS support
            csCon = new OdbcConnection(csConStr);
            // This reopened connection is the one every later query on csCon uses.
            csCon.Open();

            #region Display Event Names

            // events is indexed as [taskcode, eventcode], the same pair addReasonColumn reads from
            // each report row; pairs not assigned here keep the array's default value.
            events[1, 1] = "Identification task Started";
            events[1, 22] = "Access Denied – Card/PIN not found ";
            events[1, 26]=	"Access Denied – Unknown reader";
            events[1, 27]=	"Access Denied – Card/PIN deleted";
            events[1, 28]=	"Card number found";
            events[1, 40]=	"1 Identification 40 Host lookup";
            events[1, 50]=	"Card updated ";
            events[1, 55]=	"1 Identification 55 Database changeover";

            events[2, 1] = "Access task Started";
            events[2, 20]= "Access Granted";
            events[2, 21] ="Access Granted – Extended";
            events[2, 23] = "Access Denied – No door access";
            events[2, 24] = "Access Denied – Door schedule";
            events[2, 26]="Access Denied – Unknown reader";
            events[2, 27]=	"Access Denied – Card/PIN deleted";
            events[2, 29]=	"Access Denied – Wrong PIN";
            events[2, 30]=	"Timed antipassback violation";
            events[2, 31]= "Real antipassback violation";
            events[2, 32]=	"Area violation";
            events[2, 33]=	"Real antipassback violation exit";
            events[2, 34]=	"Area violation exit";
            events[2, 35]=	"Access Denied – Door group/schedule not configured";
            events[2, 36]=	"Access Denied – Not active";
            events[2, 37]=	"Access Granted – In-schedule elevator";
            events[2, 38]=	"Access Granted – Out-schedule elevator";
            events[2, 39]=	"Visitor message ";
            events[2, 40]=	"Post access processor Access Granted";
            events[2, 41]=	"Post access processor Access Denied";
            events[2, 45]=	"Reset card holder status";
            events[2, 60]=	"Card updated";

            #endregion

            // Check MARS supprt
            #region Check MARS Support & DOT

            addstrsql[0] = ".";
            addstrsql[1] = ".dbo.";
            // Recomputes Dot from the connection now in use; the driver is the same one probed
            // above, so Dot comes out the same.
            if (csCon.Driver.Contains("SQLNCLI")) {
                Dot = addstrsql[1];
            } else if (csCon.Driver.Contains("myodbc") || csCon.Driver.Contains("maodbc")) {
                Dot = addstrsql[0];
            }

            #endregion

            RIEventList.Clear();
            // The two lists share the Entry, Exit and InOut codes 910–912 and differ only in the
            // manual codes: 901/903 here versus 921/922 in LocalEventList.
            RIEventList.Add(910); // Entry
            RIEventList.Add(911); // Exit
            RIEventList.Add(912); // InOut
            RIEventList.Add(901); // Manual In
            RIEventList.Add(903); // Manual Out

            LocalEventList.Clear();
            LocalEventList.Add(910); // Entry
            LocalEventList.Add(911); // Exit
            LocalEventList.Add(912); // InOut
            LocalEventList.Add(921); // Manual In
            LocalEventList.Add(922); // Manual Out

            // Runs after the connection and lists are ready, because both calls query through
            // csCon.
            getMasters();

            getConfig();
        }


        #region Masters Reading

        /// <summary>
        /// Reloads every master list with force set to true. Exceptions from the first four loads
        /// propagate to the caller. Only a failure in the reader time event configuration is caught
        /// and shown in a message box.
        /// </summary>
        public void getMasters() {
            getControllers(true);
            getEmployees(true);
            getCredentials(true);
            getReaderInterfaces(true); 
            try {
                getReaderTimeEventConfig();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Error while reading Reader Time Event Configuration");
            }
        }

        /// <summary>
        /// Each value is read in its own try block. With no matching row, ExecuteScalar returns
        /// null, and Convert turns that into 0 or DateTime.MinValue. A value that cannot be
        /// converted throws, and the empty catch keeps the field's earlier value.
        /// </summary>
        void getConfig() {
            // Read Time Sync Interval
            try {
                csCom = new OdbcCommand("SELECT spValue FROM config WHERE spParameter = 'TimeSyncInterval'", csCon);
                TimeSyncInterval = Convert.ToInt32(csCom.ExecuteScalar());
                // Example: 86400 is kept; -5 or 700000 becomes 0.
                if (TimeSyncInterval < 0 || TimeSyncInterval > 604800) {
                    TimeSyncInterval = 0;
                }
            } catch {
            }

            // Read LastTimeSyncTime
            try {
                csCom = new OdbcCommand("SELECT spValue FROM config WHERE spParameter = 'LastTimeSyncTime'", csCon);
                LastTimeSyncTime = Convert.ToDateTime(csCom.ExecuteScalar());
            } catch {
            }
        }


        /// <summary>
        /// Same probe-and-reopen sequence as init, for csCon1. It also rewrites Dot from csCon1's
        /// driver, so after both calls Dot follows whichever init ran last.
        /// </summary>
        public void init1() {
            // Open Connection with database and check MARS support
            csConStr1 = "Dsn=dsnsptodb;uid=sptodbu;pwd=<password>";
            csCon1 = new OdbcConnection(csConStr1);
            csCon1.Open();
            // Check MARS supprt
            #region Check MARS Support

            addstrsql[0] = ".";
            addstrsql[1] = ".dbo.";
            if (csCon1.Driver.Contains("SQLNCLI")) {
                Dot = addstrsql[1];
                csConStr1 = "Dsn=dsnsptodb;uid=sptodbu;pwd=<password>;MARS_Connection=yes";
            } else if (csCon1.Driver.Contains("myodbc") || csCon1.Driver.Contains("maodbc")) {
                Dot = addstrsql[0];
            }
            csCon1.Close();

            #endregion

            // Open Connection again with MARS support
            csCon1 = new OdbcConnection(csConStr1);
            csCon1.Open();
        }

        /// <summary>
        /// Reads three comma-separated door id lists from config and records each matching reader
        /// id in ReaderTimeEventTypeHT with "In", "Out" or "InOut". The three lists are read first
        /// and the reader lookups follow, each in its own try block. A failure in one side does not
        /// stop the others.
        /// </summary>
        public void getReaderTimeEventConfig() {
            string strInDoorIds = "";
            string strOutDoorIds = "";
            string strInOutDoorIds = "";

            #region Get IDs

            csCom = new OdbcCommand("SELECT spValue FROM config WHERE spParameter = 'InDoorIds'", csCon);
            csDR = csCom.ExecuteReader();
            // If several config rows match, the last non-null value wins; with no row the list
            // stays empty.
            while (csDR.Read()) {
                if (csDR["spValue"] != DBNull.Value) {
                    strInDoorIds = csDR["spValue"] + "";
                }
            }
            csDR.Close();

            csCom = new OdbcCommand("SELECT spValue FROM config WHERE spParameter = 'OutDoorIds'", csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read()) {
                if (csDR["spValue"] != DBNull.Value) {
                    strOutDoorIds = csDR["spValue"] + "";
                }
            }
            csDR.Close();

            csCom = new OdbcCommand("SELECT spValue FROM config WHERE spParameter = 'InOutDoorIds'", csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read()) {
                if (csDR["spValue"] != DBNull.Value) {
                    strInOutDoorIds = csDR["spValue"] + "";
                }
            }
            csDR.Close();

            #endregion

            #region Store In DoorIds

            // A list containing a quote is skipped entirely. An empty list yields "IN ()", which
            // the database rejects; the catch then closes the reader and no readers are stored for
            // this side. Example: InDoorIds "3,7" produces "IN (3,7)".
            try {
                if (!strInDoorIds.Contains("'")) {
                    csCom = new OdbcCommand("SELECT distinct readerid FROM reader WHERE doorside = 'In' and doorid IN ("
                        + strInDoorIds + ")", csCon);
                    csDR = csCom.ExecuteReader();
                    while (csDR.Read()) {
                        if (csDR["readerid"] != DBNull.Value) {
                            // Hashtable.Add throws on a reader id already present, for example one
                            // reached through two lists. The catch then skips the remaining rows
                            // of this list but keeps the entries already added.
                            ReaderTimeEventTypeHT.Add(int.Parse(csDR["readerid"] + ""), "In");
                        }
                    }
                    csDR.Close();
                }
            } catch (Exception) {
                csDR.Close();
            }

            #endregion

            #region Store Out DoorIds

            try {
                if (!strOutDoorIds.Contains("'")) {
                    csCom = new OdbcCommand("SELECT distinct readerid FROM reader WHERE doorside = 'In' and doorid IN ("
                        + strOutDoorIds + ")", csCon);
                    csDR = csCom.ExecuteReader();
                    while (csDR.Read()) {
                        if (csDR["readerid"] != DBNull.Value) {
                            ReaderTimeEventTypeHT.Add(int.Parse(csDR["readerid"] + ""), "Out");
                        }
                    }
                    csDR.Close();
                }
            } catch (Exception) {
                csDR.Close();
            }

            #endregion

            #region Store InOut DoorIds

            try {
                if (!strInOutDoorIds.Contains("'")) {
                    csCom = new OdbcCommand("SELECT distinct readerid FROM reader WHERE doorside = 'In' and doorid IN ("
                        + strInOutDoorIds + ")", csCon);
                    csDR = csCom.ExecuteReader();
                    while (csDR.Read()) {
                        if (csDR["readerid"] != DBNull.Value) {
                            ReaderTimeEventTypeHT.Add(int.Parse(csDR["readerid"] + ""), "InOut");
                        }
                    }
                    csDR.Close();
                }
            } catch (Exception) {
                csDR.Close();
            }

            #endregion
        }

        /// <summary>
        /// With force false, returns the cached ControllerList without touching the database.
        /// </summary>
        public ArrayList getControllers(bool force) {
            if (force) {
                return getControllers();
            } else {
                return ControllerList;
            }
        }

        /// <summary>
        /// Builds a new ArrayList on each call, so a list returned earlier keeps its old snapshot.
        /// Null columns leave the Controller's default values in place.
        /// </summary>
        private ArrayList getControllers() {
            ControllerList = new ArrayList();
            csCom = new OdbcCommand("SELECT * FROM controller", csCon);
            csDR = csCom.ExecuteReader();
            ControllerList.Clear();
            while (csDR.Read()) {
                Controller objController = new Controller();
                if (csDR["controllerid"] != DBNull.Value) {
                    objController.ControllerId = Int32.Parse(csDR["controllerid"] + "");
                }
                if (csDR["macaddress"] != DBNull.Value) {
                    objController.MacAddress = csDR["macaddress"] + "";
                }
                if (csDR["serialnumber"] != DBNull.Value) {
                    objController.SerialNumber = csDR["serialnumber"] + "";
                }
                if (csDR["hostname"] != DBNull.Value) {
                    objController.HostName = csDR["hostname"] + "";
                }
                if (csDR["hostipaddress"] != DBNull.Value) {
                    objController.HostIPAddress = csDR["hostipaddress"] + "";
                }
                if (csDR["controllermakeid"] != DBNull.Value) {
                    objController.ControllerMakeId = Int32.Parse(csDR["controllermakeid"] + "");
                }
                if (csDR["ipaddress"] != DBNull.Value) {
                    objController.IPAddress = csDR["ipaddress"] + "";
                }
                if (csDR["portno"] != DBNull.Value) {
                    objController.PortNo = Int32.Parse(csDR["portno"] + "");
                }
                if (csDR["lastupdated"] != DBNull.Value) {
                    objController.LastUpdated = DateTime.Parse(csDR["lastupdated"] + "");
                }
                if (csDR["emergencyalarm"] != DBNull.Value) {
                    objController.EmergancyAlarm = Convert.ToBoolean(csDR["emergencyalarm"]);
                }


                if (csDR["initialprovisioning"] != DBNull.Value) {
                    // InitialProvisioning carries the status bits that SetBit and ResetBit change
                    // and that the time sync SQL below rewrites.
                    objController.InitialProvisioning = Convert.ToUInt32(csDR["initialprovisioning"]);
                }

                // Location id is the controller id, which is what getLocationId returns for a
                // matched controller.
                objController.LocationId = objController.ControllerId;

                ControllerList.Add(objController);
            }
            csDR.Close();

            return ControllerList;
        }


        /// <summary>
        /// Numeric fields are concatenated into the SQL, and the text fields and alarm flag are
        /// bound to the ? markers. ODBC binds these by position, not by name, so the AddWithValue
        /// calls must stay in the same order as the markers. lastupdated gets the date only, with
        /// no time.
        /// </summary>
        public void AddController(Controller controller) {
            string strsql = "INSERT INTO controller (ControllerId, ControllerMakeId, HostIPAddress, HostName, IPAddress, MacAddress, SerialNumber,portno,lastupdated,EmergencyAlarm) "
                + " VALUES ( " + controller.ControllerId + ", " + controller.ControllerMakeId + ", ?, ?, ?, ?, ?, " + controller.PortNo + ", '" + DateTime.Now.ToString("yyyy-MM-dd") + "', "
                + "? )";

            csCom = new OdbcCommand(strsql, csCon);
            csCom.Parameters.AddWithValue("@HostIPAddress", controller.HostIPAddress + "");
            csCom.Parameters.AddWithValue("@HostName", controller.HostName + "");
            csCom.Parameters.AddWithValue("@IPAddress", controller.IPAddress + "");
            csCom.Parameters.AddWithValue("@MacAddress", controller.MacAddress + "");
            csCom.Parameters.AddWithValue("@SerialNumber", controller.SerialNumber + "");
            csCom.Parameters.AddWithValue("@EmergencyAlarm", controller.EmergancyAlarm);
            csCom.ExecuteNonQuery();

            // Read-modify-write of the stored status: only bitInitialProvisioning is set, and the
            // other bits keep their values.
            uint initProv = getControllerStatusFrmDB(Convert.ToUInt32(controller.ControllerId));
            initProv = SetBit(initProv, bitInitialProvisioning);
            updateControllerStatusDB(Convert.ToUInt32(controller.ControllerId), initProv);
        }

        public void upadatecontroller(Controller controller) {
            string strsql = "UPDATE controller "
                + " SET ControllerMakeId=" + controller.ControllerMakeId + " , HostIPAddress=?, HostName=?, IPAddress=?"
                + ", MacAddress=?, SerialNumber=?, PortNo=" + controller.PortNo + ", EmergencyAlarm=?"
                + " WHERE ControllerId=" + controller.ControllerId;


            // As in AddController, the parameter order must match the five text markers followed
            // by EmergencyAlarm.
            csCom = new OdbcCommand(strsql, csCon);
            csCom.Parameters.AddWithValue("@HostIPAddress", controller.HostIPAddress + "");
            csCom.Parameters.AddWithValue("@HostName", controller.HostName + "");
            csCom.Parameters.AddWithValue("@IPAddress", controller.IPAddress + "");
            csCom.Parameters.AddWithValue("@MacAddress", controller.MacAddress + "");
            csCom.Parameters.AddWithValue("@SerialNumber", controller.SerialNumber + "");
            csCom.Parameters.AddWithValue("@EmergencyAlarm", controller.EmergancyAlarm);
            csCom.ExecuteNonQuery();

            // Every update sets bitInitialProvisioning again, while keeping the other status bits.
            uint initProv = getControllerStatusFrmDB(Convert.ToUInt32(controller.ControllerId));
            initProv = SetBit(initProv, bitInitialProvisioning);
            updateControllerStatusDB(Convert.ToUInt32(controller.ControllerId), initProv);

        }

        /// <summary>
        /// Stores the current local time to the second, unlike AddController, which stores only the
        /// date.
        /// </summary>
        public void upadatecontrollerLastDate(int controllerId) {
            string strsql = "UPDATE controller "
                + " SET lastupdated='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE ControllerId=" + controllerId;

            csCom = new OdbcCommand(strsql, csCon);
            csCom.ExecuteNonQuery();
        }

        public void deletecontroller(int controllerid) {
            string strsql = "DELETE FROM controller where ControllerId = " + controllerid;
            csCom = new OdbcCommand(strsql, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Linear search of the cached ControllerList. An unknown id returns a new default
        /// Controller rather than null, so callers detect a miss by its default ControllerId.
        /// </summary>
        public Controller getController(int controllerId) {
            foreach (Controller controller in ControllerList) {
                if (controller.ControllerId == controllerId) {
                    return controller;
                }
            }
            return new Controller();
        }

        public void setLastUpdated4Controller(DateTime LastUpdatedDate, int ControllerId) {
            string strsql = "UPDATE controller "
                + " SET lastupdated='" + LastUpdatedDate.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE controllerid=" + ControllerId;
            csCom = new OdbcCommand(strsql, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Clears only bitInitialProvisioning; the other status bits are written back unchanged.
        /// </summary>
        public void ControllerProvisioned(int controllerId) {
            uint initProv = getControllerStatusFrmDB(Convert.ToUInt32(controllerId));
            initProv = ResetBit(initProv, bitInitialProvisioning);

            updateControllerStatusDB(Convert.ToUInt32(controllerId), initProv);
        }

        /// <summary>
        /// Works from the cached ControllerList, making one read and one write per controller. Rows
        /// added to the table since the last getControllers are not touched.
        /// </summary>
        public void DeProvisionControllers() {
            uint initProv;
            foreach (Controller controller in ControllerList) {
                initProv = getControllerStatusFrmDB(Convert.ToUInt32(controller.ControllerId));
                initProv = SetBit(initProv, bitInitialProvisioning);

                updateControllerStatusDB(Convert.ToUInt32(controller.ControllerId), initProv);
            }
        }

        public void ControllerTimeSynced(int controllerId) {
            // Keeps bit 0, sets bit 1 and keeps bits 2 and up. Example: 5 (101) becomes 5 − 1 + 1
            // + 2 = 7 (111); 6 (110) stays 6.
            string strsql = "UPDATE controller "
                            + " SET initialprovisioning = initialprovisioning - (initialprovisioning % 4) + (initialprovisioning % 2) + 2 "
                            + " WHERE ControllerId=" + controllerId;
            csCom = new OdbcCommand(strsql, csCon);
            csCom.ExecuteNonQuery();
        }

        public void TimeSyncControllers() {
            // No WHERE clause, so bit 1 is cleared on every controller row while bit 0 and the
            // higher bits stay. Example: 7 becomes 7 − 3 + 1 = 5; 2 becomes 0.
            string strsql = "UPDATE controller "
                            + " SET initialprovisioning = initialprovisioning - (initialprovisioning % 4) + (initialprovisioning % 2) ";
            csCom = new OdbcCommand(strsql, csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// The credential id is trimmed and bound as a parameter. Returns the first matching row's
        /// employeeid as text: "" if that column is null, or "0" when no row matches. The reader is
        /// closed on both paths.
        /// </summary>
        public string getEmployeeId(string credid) {
            csCom = new OdbcCommand("SELECT employeeid FROM credential where credentialid = ?", csCon);
            csCom.Parameters.AddWithValue("@credentialid", (credid + "").Trim());
            csDR = csCom.ExecuteReader();
            while (csDR.Read()) {
                string employeeid = csDR["employeeid"] + "";
                csDR.Close();
                return employeeid;
            }
            csDR.Close();
            return "0";
        }

        /// <summary>
        /// Splits a semicolon-separated message. The first eight fields form a header: id, version,
        /// type, payload type, heartbeat, an id, a date-time text and a MAC text. Everything after
        /// them is the payload. Only when the header has version 1, payload type 2 and heartbeat 20
        /// is one transactionlog row inserted. A header field that is not a number makes int.Parse
        /// throw out of the method.
        /// </summary>
        public void interpreteAlarm(string rstr, ArrayList rVCs) {
            int cur = 0;
            int curEnd = 0;
            int itemCounter = 0;
            bool lastitem = false;
            string hdr = new string('\0', 20);
            string dtstr = new string('\0', 30);
            string macaddr = new string('\0', 30);
            string savestr = new string('\0', 200);
            int hdrversion = 0;
            int hdrpayloadtype = 0;
            int heartbeatint = 0;
            while (lastitem != true) {
                itemCounter++;
                // The count argument makes the search run from cur to the end of the string.
                curEnd = rstr.IndexOf(";", cur, rstr.Length - cur);
                // The ninth pass, or the first pass that finds no more separators, takes the rest
                // as the payload. Example: "1;1;0;2;20;5;d;m;7;3;42" leaves savestr "7;3;42". With
                // fewer than eight separators the loop ends early, and header fields never reached
                // keep their initial values.
                if (curEnd == -1 || itemCounter > 8) {
                    savestr = rstr.Substring(cur);
                    lastitem = true;
                } else {
                    switch (itemCounter) {
                        case 1: int hdrid = int.Parse(rstr.Substring(cur, curEnd - cur)); break;
                        case 2: hdrversion = int.Parse(rstr.Substring(cur, (curEnd - cur))); break;
                        case 3: int rtype = int.Parse(rstr.Substring(cur, (curEnd - cur))); break;
                        case 4: hdrpayloadtype = int.Parse(rstr.Substring(cur, (curEnd - cur))); break;
                        case 5: heartbeatint = int.Parse(rstr.Substring(cur, (curEnd - cur))); break;
                        case 6: int rid = int.Parse(rstr.Substring(cur, (curEnd - cur))); break;
                        case 7: dtstr = rstr.Substring(cur, (curEnd - cur)); break;
                        case 8: macaddr = rstr.Substring(cur, (curEnd - cur)); break;
                    }
                }
                cur = curEnd + 1;
                // Only true on the final pass, since lastitem is set just before, so at most one
                // row is written per message.
                if (lastitem && hdrpayloadtype == 2 && heartbeatint == 20 && hdrversion == 1) {
                    int credentialid = 0;
                    string employeeid = "";
                    int locid = 0;
                    int TimeEventType = 3;
                    int CurrentStatus = 5;
                    // Reads fixed positions in the date text: hour 0–1, minute 3–4, second 6–7,
                    // month 13–14, day 16–17 and year 19–22. A string shorter than 23 characters
                    // throws.
                    DateTime timeStamp = new DateTime(int.Parse(dtstr.Substring(19, 4)), int.Parse(dtstr.Substring(13, 2)), int.Parse(dtstr.Substring(16, 2)),
                                int.Parse(dtstr.Substring(0, 2)), int.Parse(dtstr.Substring(3, 2)), int.Parse(dtstr.Substring(6, 2)));

                    // Payload fields 0 and 1 are parsed, so they must be numeric, and field 2 is
                    // the credential id used for the employee lookup.
                    string[] payloadFields = savestr.Split(';');
                    int eventtype = Int32.Parse(payloadFields[0]);
                    int accesszoneid = Int32.Parse(payloadFields[1]);
                    credentialid = Int32.Parse(payloadFields[2]);
                    // The leading space is removed again by the Trim in getEmployeeId.
                    employeeid = getEmployeeId(" " + credentialid);
                    locid = getLocationId(macaddr, rVCs);

                    TimeEventType = 3;

                    // TimeEventType 3 and VStatus 5 are fixed for this path; only the employee id
                    // is bound as a parameter.
                    string strsql = "INSERT INTO transactionlog (EmployeeId, Tdatetime, LocationId, TimeEventType, VStatus) " +
                            "VALUES (?, '" + timeStamp.ToString("yyyy-MM-dd HH:mm:ss") + "', " + locid + ", " +
                            TimeEventType + ", " + CurrentStatus + ")";
                    csCom = new OdbcCommand(strsql, csCon);
                    csCom.Parameters.AddWithValue("@EmployeeId", employeeid);
                    csCom.ExecuteNonQuery();

                    MessageBox.Show(strsql);
                    MessageBox.Show("transactionlog updated");
                }
            }
        }

        /// <summary>
        /// Only controllers with ControllerMakeId 3 are compared, and the message's MAC text is
        /// matched against their SerialNumber with an exact, case-sensitive comparison. No match
        /// returns 0.
        /// </summary>
        public int getLocationId(string macaddr, ArrayList rVCs) {
            int locationid = 0;
            foreach (Controller controller in rVCs) {
                if (controller.ControllerMakeId == 3 && macaddr.Equals(controller.SerialNumber)) {
                    return controller.LocationId;
                }
            }
            return locationid;
        }

        #endregion


        /// <summary>
        /// Table and column names are inserted into the SQL exactly as passed. DisplayMember and
        /// ValueMember are set after DataSource, so they must name columns of the query result.
        /// </summary>
        public void FillCombo(ComboBox cmb, string table, string display, string val) {
            string strsql = "Select " + display + ", " + val + " from " + table;
            csCom = new OdbcCommand(strsql, csCon);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            cmb.DataSource = dt;
            cmb.DisplayMember = display;
            cmb.ValueMember = val;
        }

        /// <summary>
        /// Condition is appended after WHERE as raw SQL text.
        /// </summary>
        public void FillComboQ(ComboBox cmb, string table, string display, string val, string Condition) {
            string strsql = "Select " + display + ", " + val + " from " + table + " WHERE " + Condition;
            csCom = new OdbcCommand(strsql, csCon);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            cmb.DataSource = dt;
            cmb.DisplayMember = display;
            cmb.ValueMember = val;
        }

        public void FillComboQuery(ComboBox cmb, string query, string display, string val) {
            csCom = new OdbcCommand(query, csCon);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            cmb.DataSource = dt;
            cmb.DisplayMember = display;
            cmb.ValueMember = val;

        }

        /// <summary>
        /// Appends the first column of each row to the existing items; the list is not cleared
        /// first.
        /// </summary>
        public void FillList(CheckedListBox clb, string table, string display) {
            string strsql = "Select " + display + " from " + table;
            csCom = new OdbcCommand(strsql, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read()) {
                clb.Items.Add(csDR[0]);
            }
            csDR.Close();
        }

        public void FillCombo(ComboBox cmb, string display) {
            // UNION drops duplicate names. The only result column is name, so display must be
            // "name" to show the names.
            csCom = new OdbcCommand("SELECT name FROM controllermake union SELECT name FROM readerinterfacemake", csCon);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            cmb.DataSource = dt;
            cmb.DisplayMember = display;
        }

        /// <summary>
        /// The combo column gets a display list but no ValueMember or DataPropertyName, so it is
        /// not bound to a grid field.
        /// </summary>
        public void addComboxColumns(string strsql, string ColumnName, int columnIndex, string display, DataGridView dgv) {
            csCom = new OdbcCommand(strsql, csCon);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);

            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
            column.HeaderText = ColumnName;
            column.DataSource = dt;
            column.DisplayMember = display;
            column.ReadOnly = false;
            dgv.Columns.Insert(columnIndex, column);
        }

        public void FillComboCardSet(ComboBox cmb, string displaytable, string valuetable, string display, string val) {
            // The join condition names cardformat and cardset, so the two table arguments must be
            // those tables.
            string strsql = "Select " + display + ", " + val + " from " + displaytable + " , " + valuetable + " where cardformat.cardformatid=cardset.cardformatid";
            csCom = new OdbcCommand(strsql, csCon);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            cmb.DataSource = dt;
            cmb.DisplayMember = display;
            cmb.ValueMember = val;

        }

        /// <summary>
        /// Each call binds a new DataTable, replacing whatever the grid showed before.
        /// </summary>
        public void FillData(DataGridView dgrid, string name) {
            string strsql = "SELECT * FROM " + name;
            csCom = new OdbcCommand(strsql, csCon);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            dgrid.DataSource = dt;

        }

        public void FillDataQ(DataGridView dgrid, string query) {
            csCom = new OdbcCommand(query, csCon);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            dgrid.DataSource = dt;

        }

        /// <summary>
        /// Same as FillDataQ but queries through csCon1.
        /// </summary>
        public void FillDataQ4SPTODB(DataGridView dgrid, string query) {
            csCom = new OdbcCommand(query, csCon1);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            dgrid.DataSource = dt;

        }

        /// <summary>
        /// A table (name, employeeid) of the listed employees from sptodb on csCon1, for binding
        /// to a grid. Employee 0 is left out; an empty list gives IN (NULL), which matches nothing.
        /// </summary>
        public DataTable getAccessGroupEmployeeDetails(ArrayList employeeIds) {
            // The command is created first so that parameters can be added while the placeholder
            // list is built. Example: three ids give "IN (?,?,?)" with three positional
            // parameters.
            csCom = new OdbcCommand("", csCon1);
            string ids = "NULL";
            for (int i = 0; i < employeeIds.Count; i++) {
                ids = (i == 0 ? "?" : ids + ",?");
                csCom.Parameters.AddWithValue("@employeeid" + i, employeeIds[i]);
            }
            csCom.CommandText = "SELECT name,employeeid FROM employee WHERE employeeid <>0 AND employeeid IN (" + ids + ") ORDER BY employeeid";
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            return dt;
        }


        /// <summary>
        /// After binding the query result, an editable, unbound text column is inserted at position
        /// 1.
        /// </summary>
        public void FillDataQWithAddColumn(DataGridView dgrid, string query, int ColumnIndex, string HeaderText) {
            csCom = new OdbcCommand(query, csCon);
            csDA = new OdbcDataAdapter(csCom);
            DataTable dt = new DataTable();
            csDA.Fill(dt);
            dgrid.DataSource = dt;

            DataGridViewColumn cc = new DataGridViewColumn();
            cc.HeaderText = HeaderText;
            cc.CellTemplate = new DataGridViewTextBoxCell();
            cc.ReadOnly = false;
            dgrid.Columns.Insert(1, cc);


        }

        public void FillDataQWithAddColumn(DataGridView dgrid, ArrayList DataSource, int ColumnIndex, string HeaderText) {
            // The grid builds its columns from the properties of the list's elements before the
            // extra text column is inserted at ColumnIndex.
            dgrid.DataSource = DataSource;

            DataGridViewColumn cc = new DataGridViewColumn();
            cc.HeaderText = HeaderText;
            cc.CellTemplate = new DataGridViewTextBoxCell();
            dgrid.Columns.Insert(ColumnIndex, cc);
        }

        /// <summary>
        /// Appends a "Reason" column to the bound report grid, filled per row with the event text
        /// events[taskcode, eventcode] read from the row's own taskcode and eventcode cells.
        /// </summary>
        public void addReasonColumn(DataGridView dgv) {
            DataGridViewColumn cc = new DataGridViewColumn();
            cc.HeaderText = "Reason";
            cc.CellTemplate = new DataGridViewTextBoxCell();
            dgv.Columns.Add(cc);
            foreach (DataGridViewRow row in dgv.Rows) {
                // Convert.ToInt32 turns a null cell into 0, so a row without codes gets events[0,
                // 0]. A DBNull cell throws, as does a code pair outside the array bounds. The grid
                // must have columns named taskcode and eventcode.
                row.Cells[cc.Index].Value = events[Convert.ToInt32(row.Cells["taskcode"].Value), Convert.ToInt32(row.Cells["eventcode"].Value)];
            }
        }

        /// <summary>
        /// The grid must already have its columns and must not be data-bound, because rows are
        /// added directly. Grid columns map to query columns by position. A grid column beyond the
        /// query's width throws on the reader index, and the empty catch leaves that cell empty, as
        /// it does for null values.
        /// </summary>
        public void FillDatagridColumns(DataGridView dgrid, string query) {
            dgrid.Rows.Clear();
            csCom = new OdbcCommand(query, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read()) {
                dgrid.Rows.Add();
                foreach (DataGridViewCell cell in dgrid.Rows[dgrid.Rows.Count - 1].Cells) {
                    try {
                        if (csDR[cell.OwningColumn.Index] != DBNull.Value) {
                            cell.Value = csDR[cell.OwningColumn.Index].ToString();
                        }
                    } catch {
                    }
                }
            }
            csDR.Close();
        }



        public string AddColumnData4Door(int DoorId, string DoorSide) {
            string strsql;
            // Returns the reader make name of the first matching reader. With no row,
            // ExecuteScalar returns null, the ToString call throws, and the result is "-".
            strsql = "SELECT rm.name FROM readermake AS rm JOIN reader AS r ON r.readermakeid=rm.readermakeid WHERE doorside=? AND r.doorid=" + DoorId;
            csCom = new OdbcCommand(strsql, csCon);
            csCom.Parameters.AddWithValue("@doorside", DoorSide + "");
            string ColumnValue;
            try {
                ColumnValue = csCom.ExecuteScalar().ToString();
            } catch {
                ColumnValue = "-";
            }
            // The makes R10 and S10 are both shown as "Weigand".
            if (ColumnValue == "R10" || ColumnValue == "S10") {
                ColumnValue = "Weigand";
            }
            return ColumnValue;
        }

        /// <summary>
        /// Lists the door names for one controller, behaviour type and reader interface, ordered by
        /// door side. DISTINCT covers both name and side, so one door can appear twice. The result
        /// is padded with "-" to at least two entries. Example: no doors gives ["-", "-"], one door
        /// gives [name, "-"], and three doors stay three.
        /// </summary>
        public ArrayList AddColumnData4ControllerReaderInterface(int Controllerid, int Behaviortypeid, int ReaderInterfaceId) {
            ArrayList AList = new ArrayList();
            string strsql;
            strsql = "SELECT DISTINCT d.name,r.doorside FROM door AS d "
                   + "JOIN Reader as r on r.doorid=d.doorid "
                   + "JOIN controller As c ON( c.controllerid=r.controllerid) "
                   + "JOIN readerinterface AS ri ON (ri.readerinterfaceid=r.readerinterfaceid AND  c.controllerid=r.controllerid) "
                   + "WHERE c.controllerid =" + Controllerid + " AND d.behaviortypeid=" + Behaviortypeid
                   + " AND r.readerinterfaceid=" + ReaderInterfaceId
                   + " ORDER BY doorside";

            csCom = new OdbcCommand(strsql, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read()) {
                try {
                    AList.Add(csDR[0].ToString());
                } catch {
                    AList.Add("-");
                }
                
            }
            csDR.Close();
            if (AList.Count == 0) {
                AList.Add("-");
            }
            if (AList.Count == 1) {
                AList.Add("-");
            }
                
            return AList;
        }

        /// <summary>
        /// On an empty table MAX returns NULL, so the result is 1; otherwise it is the maximum plus
        /// one, for example 41 gives 42. The query is executed twice.
        /// </summary>
        public int SearchMaxPlusOne(string tablename, string parametername) {
            string strsql;
            strsql = "SELECT max(" + parametername + ") FROM " + tablename;
            csCom = new OdbcCommand(strsql, csCon);
            int i = 0;
            if (csCom.ExecuteScalar() != DBNull.Value) {
                i = Convert.ToInt32(csCom.ExecuteScalar());
            }
            i++;

            return i;

        }

        /// <summary>
        /// Inserts the check box column at position 0, and the handler added here runs after every
        /// later data binding of this grid.
        /// </summary>
        public void AddCheckBoxColumn(DataGridView dgv) {
            DataGridViewCheckBoxColumn cbc = new DataGridViewCheckBoxColumn();
            cbc.HeaderText = "In";
            cbc.Name = "columnIsIn";
            cbc.TrueValue = "In";
            cbc.FalseValue = "Out";
            cbc.Width = 25;
            dgv.Columns.Insert(0, cbc);
            // Mono ticks a check box cell only for a bool value, so the column is left unbound and
            // set from the bound doorinout text, which is hidden, after each load.
            dgv.DataBindingComplete += delegate {
                // Grids without a doorinout column are left unchanged. The match is exact text
                // equality, so "in", "Out" or null all leave the box unticked.
                if (dgv.Columns.Contains("doorinout")) {
                    foreach (DataGridViewRow row in dgv.Rows) {
                        row.Cells[cbc.Index].Value = "In".Equals(row.Cells["doorinout"].Value);
                    }
                    dgv.Columns["doorinout"].Visible = false;
                }
            };
        }

        /// <summary>
        /// Binds the check box straight to doorinout, which must hold 1 or 0 for the box to show
        /// and store those values.
        /// </summary>
        public void AddCheckBoxColumnReturnInt(DataGridView dgv) {
            DataGridViewCheckBoxColumn cbc = new DataGridViewCheckBoxColumn();
            cbc.HeaderText = "In";
            cbc.Name = "columnIsIn";
            cbc.TrueValue = 1;
            cbc.FalseValue = 0;
            cbc.DataPropertyName = "doorinout";
            dgv.Columns.Insert(0, cbc);
        }
    }
}
