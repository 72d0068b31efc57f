/*
 * Reads and writes the access-control database over ODBC for the central station, and builds the
 * text configuration files that are sent to controllers. Incoming controller messages are parsed
 * by splitMessage. It stores each one as a message row, adds a detail row that depends on the
 * message type, and updates controller alarm bits. The methods share command and reader fields
 * (csCom, csCom1, csDR, csDR1, csDR2) on two connections (csCon and csCon1). Each method builds a
 * new command and closes its reader before it returns normally. They also share cached
 * ControllerList and CredentialList and the messagelog and EmergancyParameters lists.
 * getEmergancyInput must fill EmergancyParameters with at least six entries before splitMessage
 * handles alarm messages, because those messages index entries 0 to 5.
 */
using System;
using System.Collections;
using System.Data.Odbc;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace Soltator.CentralStation
{
    partial class CSWorker
    {

        #region For Excecute query Code

        /// <summary>
        /// Returns four strings for each matching employee row: the joining date as yyyy/MM/dd, the
        /// joining time as read, the leaving date, and the leaving time. One employee yields four
        /// entries, and no row yields an empty list. Both date columns must hold a parseable date,
        /// because Convert.ToDateTime has to read each of them.
        /// </summary>
        public ArrayList getCredentialDateTimeDetail(int EmployeeId)
        {
            // EmployeeId is an int, so the concatenation can only add a number. The employee table
            // is reached through the sptodb prefix followed by Dot.
            string MyQuery = "SELECT DATE(joiningdate), TIME(joiningdate),DATE(leavingdate),TIME(leavingdate) FROM sptodb" + Dot + "employee WHERE employeeid=" + EmployeeId;
            csCom = new OdbcCommand(MyQuery, csCon);

            csDR1 = csCom.ExecuteReader();
            ArrayList credetialdetail = new ArrayList();
            while (csDR1.Read())
            {
                // In a .NET custom format the '/' is the culture's date separator, so on a culture
                // that uses '-' the text reads yyyy-MM-dd.
                credetialdetail.Add(Convert.ToDateTime(csDR1[0].ToString()).ToString("yyyy/MM/dd"));
                credetialdetail.Add(csDR1[1].ToString());
                credetialdetail.Add(Convert.ToDateTime(csDR1[2].ToString()).ToString("yyyy/MM/dd"));
                credetialdetail.Add(csDR1[3].ToString());
            }
            csDR1.Close();

            return credetialdetail;
        }


        
        /// <summary>
        /// Lists the employee's access group ids as strings, padded with "0" to at least eight
        /// entries. For example, groups 5, 7 and 9 give "5","7","9","0","0","0","0","0". A tenth
        /// group is kept, because the loop only pads and never trims.
        /// </summary>
        public ArrayList selectAccessGroup(int EmployeeId)
        {
            string MyQuery = "SELECT accessgroupid FROM accessgroupemployee WHERE employeeid=" + EmployeeId;
            csCom = new OdbcCommand(MyQuery, csCon);

            csDR1 = csCom.ExecuteReader();
            ArrayList credetialdetail = new ArrayList();
            while (csDR1.Read())
            {
                credetialdetail.Add(csDR1[0].ToString());
            }
            csDR1.Close();
            while (credetialdetail.Count < 8)
            {
                credetialdetail.Add("0");
            }

            return credetialdetail;
        }

        /// <summary>
        /// The credential ids (as strings) of the employees that match the report filter: the
        /// JOIN texts and condition pieces built by FrmAccessReport.FillArrayList. They name
        /// sptodb tables, so the employees are read on csCon1. No condition means every employee;
        /// employee 0 and credential 0 are left out.
        /// </summary>
        public ArrayList selectCredentialId(ArrayList AddTable2Strsql, ArrayList Add2StrSql)
        {
            // The join texts are separated by spaces, and the condition pieces are joined the same
            // way, ending in " AND ". With no conditions the text reads "... FROM employee  WHERE
            // employee.employeeid <> 0". With one condition "x = 1" it reads "... WHERE x = 1 AND
            // employee.employeeid <> 0". ToArray(typeof(string)) needs every element of both lists
            // to be a string.
            string MyQuery = "SELECT DISTINCT employee.employeeid FROM employee " + string.Join(" ", (string[])AddTable2Strsql.ToArray(typeof(string)))
                + " WHERE " + (Add2StrSql.Count == 0 ? "" : string.Join(" ", (string[])Add2StrSql.ToArray(typeof(string))) + " AND ") + "employee.employeeid <> 0";
            csCom1 = new OdbcCommand(MyQuery, csCon1);
            csDR1 = csCom1.ExecuteReader();
            ArrayList Employees = new ArrayList();
            while (csDR1.Read())
            {
                // Stored as int, so ArrayList.Contains below compares by value against the int
                // EmployeeId of each credential.
                Employees.Add(Convert.ToInt32(csDR1[0]));
            }
            csDR1.Close();

            ArrayList CredentialIds = new ArrayList();
            // Scans every credential returned by getCredentials and does a linear Contains on the
            // employee list for each one.
            foreach (Credential c in getCredentials(true))
            {
                if (c.CredentialId != 0 && Employees.Contains(c.EmployeeId))
                {
                    CredentialIds.Add(c.CredentialId.ToString());
                }
            }
            return CredentialIds;
        }

        /// <summary>
        /// The method returns as soon as the first row is read. The reader is closed on both
        /// paths.
        /// </summary>
        public bool IsAccessGroupAssociate(Controller c, int iag)
        {
            // The joins go from the group's areas to their doors (areadoor) and then to the
            // readers on those doors. A row exists only when some reader on this controller opens
            // a door of an area in group iag.
            string MyQuery = "SELECT accessgroupid FROM accessgroupdetail as ag  JOIN areadoor as ad ON ag.areaid = ad.areaid  JOIN reader as r ON ad.doorid = r.doorid  WHERE r.controllerid = " + c.ControllerId + " AND ag.accessgroupid = " + iag;
            csCom = new OdbcCommand(MyQuery, csCon);

            csDR1 = csCom.ExecuteReader();
            while (csDR1.Read())
            {
                csDR1.Close();
                return true;
            }
            csDR1.Close();
            return false;
        }
        
        /// <summary>
        /// Returns "0" when the controller has no row. If several rows match, the last one read
        /// wins.
        /// </summary>
        public string getMacAddress(int ControllerId)
        {
            string MyQuery = "SELECT macaddress FROM controller WHERE controllerid=" + ControllerId;
            csCom = new OdbcCommand(MyQuery, csCon);

            csDR1 = csCom.ExecuteReader();
            string macaddress = "0";
            while (csDR1.Read())
            {
                macaddress = csDR1[0].ToString();
            }
            csDR1.Close();

            return macaddress;
        }
        #endregion

        #region     Excepcuting Commands on controller

        /// <summary>
        /// Builds the interface-boards file. After the header come one line per reader interface
        /// (type a), then input monitors (type i), then output controllers (type o). Each line has
        /// the form "id type hexfile 38400", for example "1 a
        /// /mnt/flash/InterfaceConfig/V100EE_r100.hex 38400". The order of the three queries fixes
        /// the order of the lines.
        /// </summary>
        public ArrayList getInterfacePanal(int controllerid)
        {
            string MyQuery = "SELECT readerinterfaceid FROM readerinterface WHERE controllerid=" + controllerid;
            csCom = new OdbcCommand(MyQuery, csCon);

            ArrayList acr = new ArrayList();
            // The header holds an embedded "\n", so this one entry becomes two lines in the file.
            acr.Add("# Interface Boards configuration file\n# IF Type EEPromName TargetBaudRate");
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                acr.Add(csDR[0].ToString() + " a /mnt/flash/InterfaceConfig/V100EE_r100.hex 38400");
            }
            csDR.Close();

            MyQuery = "SELECT inputmonitorid FROM inputmonitor WHERE controllerid=" + controllerid;
            csCom = new OdbcCommand(MyQuery, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                acr.Add(csDR[0].ToString() + " i /mnt/flash/InterfaceConfig/V100EE_r200.hex 38400");
            }
            csDR.Close();

            MyQuery = "SELECT outputcontrollerid FROM outputcontroller WHERE controllerid=" + controllerid;
            csCom = new OdbcCommand(MyQuery, csCon);
            csDR = csCom.ExecuteReader();
            while (csDR.Read())
            {
                acr.Add(csDR[0].ToString() + " o /mnt/flash/InterfaceConfig/V100EE_r300.hex 38400");
            }
            csDR.Close();
            return acr;
        }


        /// <summary>
        /// Fixed interface-types file. The letters a, i and o are the type codes that
        /// getInterfacePanal writes, and each is paired here with a program and a locations file.
        /// </summary>
        public ArrayList getInterfaceType()
        {


            ArrayList acr = new ArrayList();
            acr.Add("# Interface Types configuration file\n # Type ProgramName LocationsFile");
            acr.Add("a  /mnt/flash/InterfaceConfig/V100_r100.hex  /mnt/flash/InterfaceConfig/AccessLocs");
            acr.Add("i  /mnt/flash/InterfaceConfig/V200_r100.hex  /mnt/flash/InterfaceConfig/InputLocs");
            acr.Add("o  /mnt/flash/InterfaceConfig/V300_r100.hex  /mnt/flash/InterfaceConfig/OutputLocs");
            
            return acr;
        }

        
        /// <summary>
        /// Chooses the IOLinker text by ControllerMakeId. Make 2 maps door forced (901) and door
        /// held (903) for reader sides 0 and 1. Makes 3 and 4 map only side 0. eMAKE.Matrix maps
        /// interface 32 and then adds one block for each reader interface. Any other make returns
        /// an empty list. The event numbers 901, 903, 910, 911, 912, 921 and 922 are the site ids
        /// that splitMessage turns into status bits.
        /// </summary>
        public ArrayList getIOLinker(Controller c)
        {
            ArrayList acr = new ArrayList();
            if (c.ControllerMakeId == 2)
            {

                acr.Add("# IOLinker configuration file\n# for V100 and V2000\n" +
                    "# Tamper \nE(910,0,20) = I(0,19)\n# AC Failure \nE(911,0,20) = I(0,21)\n# Battery \nE(912,0,20) = I(0,23)\n#\n" +
                    "# for V100 and V2000\n# door forced\nER(901,0,0,20) = I(0,25)\nER(901,0,1,20) = I(0,27)\n" +
                    "#door held\nER(903,0,0,20) = I(0,24)\nER(903,0,1,20) = I(0,26)\n" +
                    "# for UL Compliance for V2000\nO(00,01)=I(00,19)\n");
            }

            if (c.ControllerMakeId == 3 || c.ControllerMakeId == 4)
            {
                acr.Add("# IOLinker configuration file\n# for V100 and V2000\n" +
                   "# Tamper \nE(910,0,20) = I(0,19)\n# AC Failure \nE(911,0,20) = I(0,21)\n# Battery \nE(912,0,20) = I(0,23)\n#\n" +
                   "# for V100 and V2000\n# door forced\nER(901,0,0,20) = I(0,25)\n" +
                   "#door held\nER(903,0,0,20) = I(0,24)\n" +
                   "# for UL Compliance for V2000\nO(00,01)=I(00,19)\n");
            }

            // The Matrix block uses interface 32, the same interface that splitMessage assumes for
            // type 20 alarm messages.
            if (c.ControllerMakeId == (int)eMAKE.Matrix)
            {
                acr.Add("# IOLinker configuration file\n# for V1000\n" +
                  "# Tamper \nE(910,32,20) = I(32,9)\n# AC Failure \nE(911,32,20) = I(32,11)\n" +
                  "# Battery \nE(912,32,20) = I(32,13)\n#\n" +
                  "#Inputs 1 and 2\nE(921,32,20) = I(32,0)\nE(922,32,20) = I(32,2)\n" +
                  "# for UL Compliance for V2000\nO(32,00)=I(32,9)\n");
                // getReaderInterfaces takes the controller id as a string.
                ArrayList ril = getReaderInterfaces(c.ControllerId.ToString());
                foreach (ReaderInetrface ri in ril)
                {
                    // Each block repeats the make-2 mappings, with the reader interface id in
                    // place of interface 0 on both the event side and the input side.
                    acr.Add("# IOLinker configuration file\n# for V100 with Reader Interface Id "
                        + ri.ReaderInterfaceID + "" +
                    "# Tamper \nE(910," + ri.ReaderInterfaceID + ",20) = I(" + ri.ReaderInterfaceID +
                        ",19)\n# AC Failure \nE(911," + ri.ReaderInterfaceID + ",20) = I(" +
                        ri.ReaderInterfaceID + ",21)\n# Battery \nE(912," + ri.ReaderInterfaceID + ",20) = I("
                        + ri.ReaderInterfaceID + ",23)\n#\n# for V100 and V2000\n# door forced\n" +
                    "ER(901," + ri.ReaderInterfaceID + ",0,20) = I(" + ri.ReaderInterfaceID + ",25)\n" +
                    "ER(901," + ri.ReaderInterfaceID + ",1,20) = I(" + ri.ReaderInterfaceID + ",27)\n" +
                    "#door held\nER(903," + ri.ReaderInterfaceID + ",0,20) = I(" + ri.ReaderInterfaceID + ",24)\n" +
                    "ER(903," + ri.ReaderInterfaceID + ",1,20) = I(" + ri.ReaderInterfaceID + ",26)\n" +
                    "# for UL Compliance for V2000\nO(" + ri.ReaderInterfaceID + ",01)=I(" + ri.ReaderInterfaceID + ",19)\n");
                }
            }

            return acr;
        }
        /// <summary>
        /// Fixed emergency settings. Event 940 and the aux relay O(00,01) are both tied to input
        /// I(00,21). getIOLinker ties AC failure event 911 to that same input.
        /// </summary>
        public ArrayList SetEmergancy()
        {

            ArrayList acr = new ArrayList();
            acr.Add("set peer_notification_interval 300");
            acr.Add("set schedule_poll_interval 60");
            acr.Add("# evene message 940 corresponds to emergency.");
            acr.Add("E(940,00,20)=I(00,21)");
            acr.Add("# Aux relay triggered on AC failure which is set for emergency.");
            acr.Add("O(00,01)=I(00,21)");
            return acr;
        }
        #endregion

        #region Event and Message Management

        /// <summary>
        /// Parses one controller message of fields separated by ';' and stores it as a message row.
        /// It then branches on messagetypeid, taskcode and eventcode to write one detail row or
        /// update controller status, and returns log lines for display. A message with fewer than
        /// eight fields, or with bad numbers or time text, throws before anything is written.
        /// </summary>
        public ArrayList splitMessage(string Message)
        {
            // messagelog is a shared field, and the list returned is that same object. Clearing it
            // here means the caller sees only this message's lines, and a list kept from an
            // earlier call changes as well.
            messagelog.Clear();

            int cmessageid, messagetypeid, classcode, taskcode, eventcode, priority;
            string messagetime, macaddress;
            string[] MsgArray;
            DateTime currentTime;
            string strMessageTime, MessageInsert, TaskInsert, MessagetypeInsert, EventInsert, TTMInsert;

            int readerInterfaceId = 0, readerside = 0;
            UInt32 cardnumber = 0;
            int iMessageId;

            // Fields 0 to 7 are, in order: controller message id, message type, class, task,
            // event, priority, time and MAC address. Fields from 8 on depend on the message type.
            MsgArray = Message.Split(Convert.ToChar(";"));
            cmessageid = int.Parse(MsgArray[0]);
            messagetypeid = int.Parse(MsgArray[1]);
            classcode = int.Parse(MsgArray[2]);
            taskcode = int.Parse(MsgArray[3]);
            eventcode = int.Parse(MsgArray[4]);
            priority = int.Parse(MsgArray[5]);
            messagetime = MsgArray[6];

            // iMessageId becomes messageid both in the message row and in every detail row written
            // below, which is what links them.
            iMessageId = SearchMaxPlusOne("message", "messageid");

            // The time text is read by position: hour at 0–1, minute at 3–4, second at 6–7, month
            // at 13–14, day at 16–17 and year at 19–22. It must be at least 23 characters long.
            currentTime = new DateTime(Int32.Parse(messagetime.Substring(19, 4)), Int32.Parse(messagetime.Substring(13, 2)), Int32.Parse(messagetime.Substring(16, 2)), Int32.Parse(messagetime.Substring(0, 2)), Int32.Parse(messagetime.Substring(3, 2)), Int32.Parse(messagetime.Substring(6, 2)));
            strMessageTime = currentTime.ToString("yyyy-MM-dd HH:mm:ss");

            macaddress = MsgArray[7];

            try
            {
                // The returned controller id is not used here. An unknown MAC gives 0 and does not
                // throw.
                getControllerId(macaddress);
      
                // The MAC and the raw message are bound to the two '?' markers in the order the
                // parameters are added. The numbers and the formatted time are placed into the
                // text directly.
                MessageInsert = "INSERT INTO message(classcode,eventcode,macaddress,message,cmessageid,messagetime,messagetypeid,priority,taskcode,messageid) " +
                     "VALUES(" + classcode + ", " + eventcode + ", ?, ?, " + cmessageid + ", '" + strMessageTime + "', " + messagetypeid + ", " + priority + ", " + taskcode + "," + iMessageId + ")";
                csCom = new OdbcCommand(MessageInsert, csCon);
                csCom.Parameters.AddWithValue("@macaddress", macaddress);
                csCom.Parameters.AddWithValue("@message", Message);
                csCom.ExecuteNonQuery();
                messagelog.Add(currentTime.ToString("dd-MMM-yy HH:mm:ss") + " (Msgno " + cmessageid + " from Controller " + macaddress + ")");
            }
            catch 
            {

                // A failed first insert is handled as if a lookup row were missing. Task, message
                // type, event and task/event/type rows are added with generated names such as
                // "Task5", "Message3" and "Task5Event20". Each error, for example a row that
                // already exists, is ignored before the message insert is retried.
                try
                {
                    TaskInsert = "INSERT INTO task (taskcode, name) VALUES  (" + taskcode + ", 'Task" + taskcode + "')";
                    csCom = new OdbcCommand(TaskInsert, csCon);
                    csCom.ExecuteNonQuery();

                }
                catch 
                {
                }


                try
                {
                    MessagetypeInsert = "INSERT INTO messagetype (messagetypeid, name) VALUES  (" + messagetypeid + ", 'Message" + messagetypeid + "')";
                    csCom = new OdbcCommand(MessagetypeInsert, csCon);
                    csCom.ExecuteNonQuery();
                }
                catch 
                {

                }

                try
                {
                    EventInsert = "INSERT INTO event (taskcode, eventcode, name) VALUES  (" + taskcode + ", " + eventcode + ", 'Task" + taskcode + "Event" + eventcode + "')";
                    csCom = new OdbcCommand(EventInsert, csCon);
                    csCom.ExecuteNonQuery();
                }
                catch 
                {
                }


                try
                {
                    TTMInsert = "INSERT INTO taskeventmessagetype (eventcode,messagetypeid,taskcode) VALUES  (" + eventcode + ", " + messagetypeid + " ," + taskcode + ")";
                    csCom = new OdbcCommand(TTMInsert, csCon);
                    csCom.ExecuteNonQuery();

                }
                catch 
                { }

                try
                {
                    getControllerId(macaddress);

                    MessageInsert = "INSERT INTO message(classcode,eventcode,macaddress,message,cmessageid,messagetime,messagetypeid,priority,taskcode,messageid) " +
                        "VALUES(" + classcode + ", " + eventcode + ", ?, ?, " + cmessageid + ", '" + strMessageTime + "', " + messagetypeid + ", " + priority + ", " + taskcode + "," + iMessageId + ")";
                    csCom = new OdbcCommand(MessageInsert, csCon);
                    csCom.Parameters.AddWithValue("@macaddress", macaddress);
                    csCom.Parameters.AddWithValue("@message", Message);
                    csCom.ExecuteNonQuery();
                    messagelog.Add(currentTime.ToString("dd-MMM-yy HH:mm:ss")+"(Msgno " + cmessageid + " from Controller " + macaddress + ")");
                }
                catch 
                {
                    // If the retry also fails, no detail branch runs, and only what was logged so
                    // far is returned.
                    return messagelog;
                }
            }


            // Access message. Field 8 is the reader interface, field 9 the reader side (0 Left,
            // any other value Right) and field 10 the card number. The card number must parse as
            // UInt32.
            if (messagetypeid == 1)
            {

                #region Transaction Logging For Access Class
                readerInterfaceId = int.Parse(MsgArray[8]);
                readerside = int.Parse(MsgArray[9]);
                cardnumber = UInt32.Parse(MsgArray[10]);
                // 0 when the MAC is not in ControllerList. The rows below are then written with
                // controller 0.
                int controllerid = getControllerId(macaddress);
                int eid = 0;
                Employee e = new Employee();
                int locationid = 0;
                int TimeEventType = 0;
                try
                {
                    // When no employee matches the card, getEmployeeFromDB returns a default
                    // Employee, so eid stays at that default.
                    e = getEmployeeFromDB(cardnumber);
                    eid = e.EmployeeId;

                    // The card number is written to the credentialid column, so card number and
                    // credential id are treated as the same value.
                    String MessageClassCodeInsert = "INSERT INTO messagecard(controllerid,credentialid,cmessageid,readerinterfaceid,readerside,employeeid,messageid)" +
                        "VALUES (" + controllerid + ", " + cardnumber + ", " + cmessageid + ", " + readerInterfaceId + ", '" + getStringReaderSide(readerside) + "'," + eid + ", " + iMessageId + " )";
                    csCom = new OdbcCommand(MessageClassCodeInsert, csCon);
                    csCom.ExecuteNonQuery();

                    // Finds the door and area that this reader side leads into. With several rows
                    // the last one wins, and with none the names stay empty.
                    string mqDoorAlert = "SELECT d.name,a.name,ad.doorinout FROM door AS d JOIN reader AS r ON r.doorid=d.doorid JOIN areadoor AS ad ON ad.doorid=d.doorid " +
                      "AND r.doorside=ad.doorinout JOIN area AS a ON a.areaid=ad.areaid WHERE readerinterfaceid=" + readerInterfaceId +
                      " AND Controllerid=" + controllerid + " AND readerside='" + getStringReaderSide(readerside) + "'";

                    csCom = new OdbcCommand(mqDoorAlert, csCon);
                    csDR = csCom.ExecuteReader();
                    string doorname = "", areaname = "", inout = "";
                    while (csDR.Read())
                    {
                        doorname = csDR[0].ToString();
                        areaname = csDR[1].ToString();
                        inout = csDR[2].ToString();
                    }
                    csDR.Close();


                    // An exception anywhere in this try skips the rest of it, including this log
                    // line and the credential update. The transaction-log step below still runs.
                    messagelog.Add(events[taskcode, eventcode] + " for credential " + cardnumber + " of " + e.Name + " (EmployeeId: " + e.EmployeeId + ") from door " + doorname + " to get " + inout + "side area " + areaname + " . \r\n");

                    // Clears the deleted flag only when the card is unassigned (employee 0). A
                    // card assigned to an employee is left alone.
                    MessageClassCodeInsert = "UPDATE credential SET deleted= 0 WHERE credentialid=" + cardnumber + " AND employeeid = 0";
                    csCom = new OdbcCommand(MessageClassCodeInsert, csCon);
                    csCom.ExecuteNonQuery();

                }

                catch
                {}

                // mind left & right
                if (taskcode == (int)enumTask.Access && eventcode == 20)
                {
                    try
                    {

                        string name = e.Name;
                        string lr;
                        if (readerside == 0)
                            lr = "Left";
                        else
                            lr = "Right";
                        // getTimeEventType returns the time event type in slot 0 and the location
                        // id in slot 1, looked up by reader interface, side text and controller.
                        int[] time = getTimeEventType(readerInterfaceId, lr, controllerid);
                        locationid = time[1];
                        TimeEventType = time[0];

                        init1();
                        // Tdatetime is the controller's message time and actualtime is the local
                        // time of processing. The row is written on csCon1, which is closed right
                        // after.
                        string strTransactionLog = "INSERT INTO transactionlog(" +
                        " employeeid,locationid,Tdatetime,TimeEventType,VStatus,actualtime) " +
                        "VALUES (" + eid + ", " + locationid + " ,'" + strMessageTime + "', " + TimeEventType + ", 4 ,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";

                        csCom1 = new OdbcCommand(strTransactionLog, csCon1);
                        csCom1.ExecuteNonQuery();
                        csCon1.Close();
                        string s = "";
                        // Type 1 logs "TimeIn", 2 "TimeOut" and 3 "TimeInOut". Any other value
                        // logs just "Time".
                        if (TimeEventType == 1)
                            s = "In";
                        else if (TimeEventType == 2)
                            s = "Out";
                        else if (TimeEventType == 3)
                            s = "InOut";


                        messagelog.Add("Transaction logged for " + name + " (EmployeeId: " + eid + ") at location " + locationid + " with event type as Time" + s + ".\r\n");
                    }
                    catch (Exception ex)
                    {
                        // MessageBox.Show is modal, so message processing on this thread waits
                        // until the box is dismissed.
                        MessageBox.Show(ex.Message);
                        if (csCon1 != null) csCon1.Close();
                    }
                }

                #endregion

            }

            #region         Unknow card access alert Update

            else if (taskcode == 1 && eventcode == 22 && messagetypeid == 2)
            {

                // Unknown card. The card number stays a string (field 10) and field 11 gives its
                // bit count. Because the branches form an else-if chain, this one runs only when
                // the message type is not 1.
                readerInterfaceId = int.Parse(MsgArray[8]);
                readerside = int.Parse(MsgArray[9]);
                string cardnumberunkown = MsgArray[10];
                int controllerid = getControllerId(macaddress);
                int noofbits = int.Parse(MsgArray[11]);
                try
                {
                    MessagetypeInsert = "INSERT INTO messageunknowncard (controllerid, cardnumber, cmessageid, readerinterfaceid, readerside, noofbits,messageid) " +
                        "VALUES (" + controllerid + ", ?, " + cmessageid + ", " + readerInterfaceId + ", '" + getStringReaderSide(readerside) +
                        "', " + noofbits + "," + iMessageId + ")";
                    csCom = new OdbcCommand(MessagetypeInsert, csCon);
                    csCom.Parameters.AddWithValue("@cardnumber", cardnumberunkown);
                    csCom.ExecuteNonQuery();

                    // GetCredentialId derives the credential id from the card text and bit count.
                    // That id keys both the new credential row and the undelete below.
                    UInt32 CredentialId = GetCredentialId(cardnumberunkown, noofbits);
              
                    messagelog.Add(", messageunknowncard CredentialId=" + CredentialId);

                    try
                    {

                        // The new card is stored unassigned (employee 0), with card set 1, type 2
                        // and all flags 0.
                        MessagetypeInsert = "INSERT INTO credential(cardnumber, noofbits, cardsetid, credentialid, credentialtypeid, deleted, " +
                          " employeeid, escortid, extendedaccess, passbackexempt, pin, pincommands, pinexempt, lastupdated) " +
                          "VALUES(?," + noofbits + ", 1, " + CredentialId + ",2,0,0,0,0,0,0,0,0, '" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
                        csCom = new OdbcCommand(MessagetypeInsert, csCon);
                        csCom.Parameters.AddWithValue("@cardnumber", cardnumberunkown);
                        csCom.ExecuteNonQuery();

                    }
                    catch 
                    {
                        // The insert usually fails because the credential already exists. In that
                        // case an unassigned row with that id is undeleted, and a card held by an
                        // employee is not touched.
                        MessagetypeInsert = "UPDATE credential SET deleted = 0  WHERE credentialid = " + CredentialId + " AND employeeid = 0";
                        csCom = new OdbcCommand(MessagetypeInsert, csCon);
                        csCom.ExecuteNonQuery();

                    }

                }
                catch 
                {
                }

            }

            #endregion
            


            else if (taskcode == 3 && eventcode == 122 && messagetypeid == 11)
            {
                // Field 8 is the interface id and field 9 the result, both stored as they arrive
                // in messagers485.
                int interfaceId = int.Parse(MsgArray[8]);
                int result = int.Parse(MsgArray[9]);
                int controllerid = getControllerId(macaddress);
                try
                {
                    MessagetypeInsert = "INSERT INTO messagers485( controllerid,interfaceid,result,cmessageid,messageid)" +
                        "VALUES (" + controllerid + ", " + interfaceId + ", " + result + ", " + cmessageid + "," + iMessageId + ")";
                    csCom = new OdbcCommand(MessagetypeInsert, csCon);
                    csCom.ExecuteNonQuery();
                    messagelog.Add(", messagers485");
                }
                catch 
                { }
            }

            else if (taskcode == (int)enumTask.Access && eventcode == 39 && messagetypeid == 4)
            {
                // Fields 8 to 11 are the reader interface, reader side, visitor id and escort id,
                // in that order.
                int readerInterfaceID = int.Parse(MsgArray[8]);
                int readerSide = int.Parse(MsgArray[9]);
                int visitorId = int.Parse(MsgArray[10]);
                int escortId = int.Parse(MsgArray[11]);
                int controllerid = getControllerId(macaddress);

                try
                {
                    MessagetypeInsert = "INSERT INTO messagevisitor( controllerid,readerinterfaceid,escortid,cmessageid,readerside,visitorid,messageid)" +
                        "VALUES (" + controllerid + ", " + readerInterfaceID + ", " + escortId + ", " + cmessageid + ", '" + getStringReaderSide(readerSide) +
                        "', " + visitorId + "," + iMessageId + ")";
                    csCom = new OdbcCommand(MessagetypeInsert, csCon);
                    csCom.ExecuteNonQuery();
                    messagelog.Add(", messagevisitor");
                }
                catch 
                { }
            }



            else if (taskcode == 4)
            {
                // Alarm-state message. Type 19 carries the interface, reader side, site id and
                // state in fields 8 to 11. Type 20 carries only the site id and state, and
                // interface 32 with side 0 is assumed.
                if (messagetypeid == 19 || messagetypeid == 20)
                {
                    int intfceid = 32;
                    int readerSide = 0;
                    int siteid = 0;
                    int interfType = 0;
                    int controllerid = 0;

                    if (messagetypeid == 19)
                    {
                        intfceid = int.Parse(MsgArray[8]);
                        readerSide = int.Parse(MsgArray[9]);
                        siteid = int.Parse(MsgArray[10]);
                        interfType = int.Parse(MsgArray[11]);
                    }
                    else
                    {
                        siteid = int.Parse(MsgArray[8]);
                        interfType = int.Parse(MsgArray[9]);
                        intfceid = 32;
                        readerSide = 0;
                    }
                    controllerid = getControllerId(macaddress);
                    // EmergancyParameters entries 0 to 3 hold the controller id, interface, side
                    // and site id as text, and all four must match. Either branch leaves entry 5
                    // equal to the reported state's text. For example, "5,32,0,7,1,0" with state 1
                    // becomes "5,32,0,7,1,1", which is written back under the EmergencyInput key
                    // that getEmergancyInput reads.
                    if (controllerid.ToString() == EmergancyParameters[0].ToString() && intfceid.ToString() == EmergancyParameters[1].ToString() && readerSide.ToString() == EmergancyParameters[2].ToString() && siteid.ToString() == EmergancyParameters[3].ToString())
                    {
                        if (interfType.ToString() != EmergancyParameters[4].ToString())
                        {
                            EmergancyParameters[5] = Convert.ToString(interfType);
                        }
                        else
                        {
                            EmergancyParameters[5] = EmergancyParameters[4];
                        }
                        UpdateConfig("EmergencyInput", string.Join(",", (string[])EmergancyParameters.ToArray(typeof(string))));

                    }

                    UInt32 controllerstatusfrmmessage = 0;


                    // State 1 sets an alarm bit and state 0 clears it. Any other state leaves the
                    // stored status untouched. The status word is read from the database and then
                    // passed through SetInterfaceId and SetReaderSide before the bit change.
                    if (interfType == 1)
                    {
                        controllerstatusfrmmessage = getControllerStatusFrmDB(Convert.ToUInt32(controllerid));

                        controllerstatusfrmmessage = SetInterfaceId(controllerstatusfrmmessage, (UInt32)intfceid);
                        controllerstatusfrmmessage = SetReaderSide(controllerstatusfrmmessage, (UInt32)readerSide);
                        // Site ids 901 and 902 both map to door forced, and 903 and 904 both map
                        // to door held. The other ids map as follows: 921 is input 1, 922 input 2,
                        // 910 tamper, 911 AC failure and 912 battery.
                        if (siteid == 901)
                        {
                            controllerstatusfrmmessage = SetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitDoorForced);
                           messagelog.Add(", Door Forced Alarm.\r\n.");

                        }
                        else if (siteid == 902)
                        {
                            controllerstatusfrmmessage = SetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitDoorForced);
                            messagelog.Add(", Door Forced Alarm\r\n.");

                        }
                        else if (siteid == 903)
                        {
                            controllerstatusfrmmessage = SetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitDoorHeld);
                            messagelog.Add(", Door Held Alarm.\r\n.");

                        }
                        else if (siteid == 904)
                        {
                            controllerstatusfrmmessage = SetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitDoorHeld);
                            messagelog.Add(", Door Held Alarm.\r\n.");
                        }
                        else if (siteid == 921)
                        {
                            controllerstatusfrmmessage = SetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitAlarm1);
                            messagelog.Add(", Alarm at Input 1.\r\n.");
                        }
                        else if (siteid == 922)
                        {
                            controllerstatusfrmmessage = SetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitAlarm2);
                            messagelog.Add(", Alarm at Input 2.\r\n.");
                        }
                        else if (siteid == 910)
                        {
                            controllerstatusfrmmessage = SetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitTamper);
                            messagelog.Add(",Tamper.\r\n.");
                        }
                        else if (siteid == 911)
                        {
                            controllerstatusfrmmessage = SetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitACFailure);
                            messagelog.Add(",AC Failure.\r\n.");
                        }
                        else if (siteid == 912)
                        {
                            controllerstatusfrmmessage = SetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitBatteryFailure);
                            messagelog.Add(",Battary Failure.\r\n.");
                        }
                        // A site id that matches none of the cases is still written back, with
                        // only the interface and side changed.
                        updateControllerStatusDB(Convert.ToUInt32(controllerid), controllerstatusfrmmessage);
                    }
                    else if (interfType == 0)
                    {
                        // Mirrors the state-1 branch, but each bit is cleared with ResetBit
                        // instead of set.
                        controllerstatusfrmmessage = getControllerStatusFrmDB(Convert.ToUInt32(controllerid));

                        controllerstatusfrmmessage = SetInterfaceId(controllerstatusfrmmessage, (UInt32)intfceid);
                        controllerstatusfrmmessage = SetReaderSide(controllerstatusfrmmessage, (UInt32)readerSide);
                        if (siteid == 901)
                        {
                            controllerstatusfrmmessage = ResetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitDoorForced);
                            messagelog.Add(", Door Forced Alarm reseted.\r\n.");

                        }
                        else if (siteid == 902)
                        {
                            controllerstatusfrmmessage = ResetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitDoorForced);
                            messagelog.Add(", Door Forced Alarm reseted\r\n.");

                        }
                        else if (siteid == 903)
                        {
                            controllerstatusfrmmessage = ResetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitDoorHeld);
                            messagelog.Add(", Door Held Alarm reseted.\r\n.");

                        }
                        else if (siteid == 904)
                        {
                            controllerstatusfrmmessage = ResetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitDoorHeld);
                            messagelog.Add(", Door Held Alarm reseted.\r\n.");
                        }
                        else if (siteid == 921)
                        {
                            controllerstatusfrmmessage = ResetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitAlarm1);
                            messagelog.Add(", Alarm at Input 1 reseted.\r\n.");
                        }
                        else if (siteid == 922)
                        {
                            controllerstatusfrmmessage = ResetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitAlarm2);
                            messagelog.Add(", Alarm at Input 2 reseted.\r\n.");
                        }
                        else if (siteid == 910)
                        {
                            controllerstatusfrmmessage = ResetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitTamper);
                            messagelog.Add(",Tamper reseted.\r\n.");
                        }
                        else if (siteid == 911)
                        {
                            controllerstatusfrmmessage = ResetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitACFailure);
                            messagelog.Add(",AC Failure reseted.\r\n.");
                        }
                        else if (siteid == 912)
                        {
                            controllerstatusfrmmessage = ResetBit(controllerstatusfrmmessage, Soltator.CentralStation.CSWorker.bitBatteryFailure);
                            messagelog.Add(",Battary Failure reseted.\r\n.");
                        }
                        updateControllerStatusDB(Convert.ToUInt32(controllerid), controllerstatusfrmmessage);
                    }
                }

            }
            return messagelog;

        }

        #endregion

        #region " Emergency Query "

        /// <summary>
        /// Loads the comma-separated EmergencyInput config value into the shared
        /// EmergancyParameters list and returns that same list. With no config row, ExecuteScalar
        /// returns null and the ToString call throws. The catch then leaves the text empty, so the
        /// list holds a single empty string.
        /// </summary>
        public ArrayList getEmergancyInput()
        {
            string MyQuery = " SELECT spvalue FROM config WHERE spparameter= 'EmergencyInput'";
            csCom = new OdbcCommand(MyQuery, csCon);

            string EmerInput = "";
            try
            {
                EmerInput = csCom.ExecuteScalar().ToString();
            }
            catch
            {
                EmerInput = "";
            }

            string[] st = EmerInput.Split(',');
            EmergancyParameters.Clear();
            foreach (string s in st)
            {
                EmergancyParameters.Add(s);
            }
            return EmergancyParameters;
        }
        #endregion

        /// <summary>
        /// Linear search of the cached ControllerList with an exact, case-sensitive string
        /// comparison. The first match wins, and 0 means not found.
        /// </summary>
        public int getControllerId(string macAdd)
        {
            foreach (Controller c in ControllerList)
            {
                if (c.MacAddress == macAdd)
                {
                    return c.ControllerId;
                }
            }
            return 0;
        }

        /// <summary>
        /// Only 0 gives "Left"; every other value gives "Right". This text is what the messages
        /// tables and the door lookup store for reader side.
        /// </summary>
        public string getStringReaderSide(int Rside)
        {
            if (Rside == 0)
                return "Left";
            else
                return "Right";
        }

        /// <summary>
        /// Looks up the employee in the cached CredentialList, not the database. Returns 0 for an
        /// unknown credential.
        /// </summary>
        public int getEmployeeId(UInt32 CredentialId)
        {
            foreach (Credential c in CredentialList)
            {
                if (c.CredentialId == CredentialId)
                {
                    return c.EmployeeId;
                }
            }
            return 0;
        }

        /// <summary>
        /// Resolves the credential to its employee through a subquery on credential. With no row,
        /// the default Employee is returned. A NULL column keeps that field's default, and with
        /// several rows the last one wins. It uses its own reader field, csDR2.
        /// </summary>
        public Employee getEmployeeFromDB(UInt32 CredentialId)
        {
            Employee e = new Employee();

            string MyQuery = " SELECT EmployeeId, Name from sptodb" + Dot + "employee " +
                " WHERE employeeid IN ( " +
                "  SELECT employeeid from credential where credentialid = " + CredentialId + ")";
            csCom = new OdbcCommand(MyQuery, csCon);

            csDR2 = csCom.ExecuteReader();
            while (csDR2.Read())
            {
                if (csDR2[0] != DBNull.Value)
                {
                    e.EmployeeId = int.Parse(csDR2[0].ToString());
                }
                if (csDR2[1] != DBNull.Value)
                {
                    e.Name = csDR2[1].ToString();
                }
            }
            csDR2.Close();
            return e;

        }

        /// <summary>
        /// Makes sure the dummy unknown card exists: credential 0 of employee 0, with the defaults
        /// splitMessage gives a newly seen unknown card. When the row is already there the insert
        /// throws, which is ignored.
        /// </summary>
        public void addUnknownCards()
        {
            try
            {
                string MyQuery = "INSERT INTO credential(cardnumber, noofbits, cardsetid, credentialid, credentialtypeid, deleted, " +
                    " employeeid, escortid, extendedaccess, passbackexempt, pin, pincommands, pinexempt, lastupdated) " +
                    "VALUES('00000000', 26, 1, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, ?)";
                csCom = new OdbcCommand(MyQuery, csCon);
                csCom.Parameters.AddWithValue("@lastupdated", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                csCom.ExecuteNonQuery();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Despite the name only the unassigned cards (employee 0) are deleted, the dummy card 0
        /// among them; cards of employees stay.
        /// </summary>
        public void CleareAllCredentials()
        {
            csCom = new OdbcCommand("DELETE FROM credential WHERE employeeid = 0", csCon);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Used by AddCredential and saveCredential; the values are bound by
        /// addCredentialParameters.
        /// </summary>
        const string CredentialUpdate = "UPDATE credential SET cardnumber = ?, noofbits = ?, cardsetid = ?, credentialtypeid = ?, deleted = ?, employeeid = ?, escortid = ?, " +
            "extendedaccess = ?, passbackexempt = ?, pin = ?, pincommands = ?, pinexempt = ?, lastupdated = ? WHERE credentialid = ?";

        /// <summary>
        /// Binds the credential in the order of CredentialUpdate, lastupdated being now.
        /// </summary>
        void addCredentialParameters(Credential credential)
        {
            // ODBC binds '?' markers by position, so the order of these Add calls must follow
            // CredentialUpdate, and the names are not used. A null card number is bound as an
            // empty string.
            csCom.Parameters.AddWithValue("@cardnumber", credential.CardNumber ?? "");
            csCom.Parameters.AddWithValue("@noofbits", credential.NoofBits);
            csCom.Parameters.AddWithValue("@cardsetid", credential.CardSetId);
            csCom.Parameters.AddWithValue("@credentialtypeid", credential.CredentialTypeId);
            csCom.Parameters.AddWithValue("@deleted", credential.Deleted);
            csCom.Parameters.AddWithValue("@employeeid", credential.EmployeeId);
            // The cast to long carries the full unsigned range. For example, an id of 3000000000
            // stays positive, where int would overflow.
            csCom.Parameters.AddWithValue("@escortid", (long)credential.EscortId);
            csCom.Parameters.AddWithValue("@extendedaccess", credential.ExtendedAccess);
            csCom.Parameters.AddWithValue("@passbackexempt", credential.PassBackExempt);
            csCom.Parameters.AddWithValue("@pin", credential.Pin);
            csCom.Parameters.AddWithValue("@pincommands", credential.PinCommands);
            csCom.Parameters.AddWithValue("@pinexempt", credential.PinExempt);
            csCom.Parameters.AddWithValue("@lastupdated", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            csCom.Parameters.AddWithValue("@credentialid", (long)credential.CredentialId);
        }

        /// <summary>
        /// Inserts the credential. If its row exists as an unassigned card (taken over with "&lt;&lt;"),
        /// that row is updated instead; a card of another employee is not taken and the insert
        /// error is passed on.
        /// </summary>
        public void AddCredential(Credential credential)
        {
            try
            {
                // The columns are listed in the same order as CredentialUpdate, with credentialid
                // last, so addCredentialParameters binds both commands.
                csCom = new OdbcCommand("INSERT INTO credential(cardnumber, noofbits, cardsetid, credentialtypeid, deleted, employeeid, escortid, " +
                    "extendedaccess, passbackexempt, pin, pincommands, pinexempt, lastupdated, credentialid) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", csCon);
                addCredentialParameters(credential);
                csCom.ExecuteNonQuery();
            }
            catch
            {
                // The extra condition follows "credentialid = ?", so the parameter list is
                // unchanged and only an unassigned row can be updated.
                csCom = new OdbcCommand(CredentialUpdate + " AND employeeid = 0", csCon);
                addCredentialParameters(credential);
                if (csCom.ExecuteNonQuery() == 0)
                {
                    // Rethrows the original insert error. If the update itself throws, that
                    // exception propagates instead.
                    throw;
                }
            }
        }

        /// <summary>
        /// Overwrites every column whatever the current employee is. If no row has this id, nothing
        /// changes and no error is raised.
        /// </summary>
        public void saveCredential(Credential credential)
        {
            csCom = new OdbcCommand(CredentialUpdate, csCon);
            addCredentialParameters(credential);
            csCom.ExecuteNonQuery();
        }

        /// <summary>
        /// "Deletes" the credential from its employee: it goes back to the unassigned cards
        /// (employee 0) and is stamped so controllers get the change.
        /// </summary>
        public void transferCredential(Credential credential)
        {
            // Only the employee and the timestamp change. The card number and flags stay as they
            // were.
            csCom = new OdbcCommand("UPDATE credential SET employeeid = 0, lastupdated = ? WHERE credentialid = ?", csCon);
            csCom.Parameters.AddWithValue("@lastupdated", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            csCom.Parameters.AddWithValue("@credentialid", (long)credential.CredentialId);
            csCom.ExecuteNonQuery();
        }


    }
}
