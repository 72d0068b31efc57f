using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Soltator.CentralStation
{
    class HIDWorker
    {
        public bool ClearCredential;
        public bool EmergancyInvoked;
        public int ControllerId;
        public int lrno;
        public string ValidControllers2Set = "";
        public string ValidControllersSet = "";
        public string ConnectedControllers = "";
        public string MacAddress = new string('\0',20);
        public string IPAddress = "";
        public int PortNo = 4050;
        DateTime lastupdate = new DateTime(2000, 1, 1);
        ArrayList rVCs = new ArrayList();
        ArrayList lstAlarms = new ArrayList();
        public CSWorker csw = new CSWorker();
        public enum ConfigFileType 
        {
            ident,
            access,
            newident,
            newaccess,
            fmts,
            cardsets,
            readers,
            pinreaders,
            keypads,
            schedules,
            holidays,
            doorgroups,
            accesslvls,
            elevator,
            iolinkerrules,
            outputgroups,
            rs485cfg,
            interfacetypes,
            interfaceboards,
            heartbeat,
            hereiam,
            watchdog,
            eventlog,
            msgpriority,
            doorpriority,
            eventmsg,
            commcfg,
            commhosts,
            ptpgateways,
            ptpadjreaders,
            savedoutputs            
        }
        public void init()
        {
            csw.init();
            csw.getEmergancyInput();
        }
        [DllImport("VertX.DLL")]
        public static extern int AddModCardRecord2(string macAddr, int cardSetID, int noFormat, string cardNumber, string pin, int accessType, uint uniqueID, int accessGroup1, int accessGroup2, int accessGroup3, int accessGroup4, int accessGroup5, int accessGroup6, int accessGroup7, int accessGroup8, int extendedAccess, int passbackExempt, int pinCmds, string startDate, string startTime, string EndDate, string EndTime, uint escortID, int inElevGroup, int outElevGroup, int pinExempt);
        [DllImport("VertX.DLL")]
        public static extern int AlarmLogSize(int mode, ref int logSize);
        [DllImport("VertX.DLL")]
        public static extern int CmdOutputFunction3(string macAddr, int target, int functionCode, int state);
        [DllImport("VertX.DLL")]
        public static extern int ContactController(string ipaddr, int port);
        [DllImport("VertX.DLL")]
        public static extern int ControllerInfo(string macAddr, System.Text.StringBuilder info, int infoSize);
        [DllImport("VertX.DLL")]
        public static extern int EventLogSize(int mode, ref int logSize) ;
        [DllImport("VertX.DLL")]
        public static extern int DebugLevel(int mode, ref int level);
        [DllImport("VertX.DLL")]
        public static extern int DeleteCardRecord(string macAddr, int cardSetID, int noFormat, string cardNumber, string pin);
        [DllImport("VertX.DLL")]
        public static extern int DiscoverInterfaces2(string macAddr, System.Text.StringBuilder interfaces, int interfacesSize);
        [DllImport("VertX.DLL")]
        public static extern int DownloadInterfaceEEPROM(string macAddr, int interfaceNumber);
        [DllImport("VertX.DLL")]
        public static extern int DownloadInterfaceProgram(string macAddr, int interfaceNumber);
        [DllImport("VertX.DLL")]
        public static extern int DriveSavedOutputs(string macAddr, int interfaceNumber);
        [DllImport("VertX.DLL")]
        public static extern int ExecuteDBChangeover(string macAddr, int numberCardHolders);
        [DllImport("VertX.DLL")]
        public static extern int GetCardholderStatus3(string macAddr, uint uniqueID, System.Text.StringBuilder lastDate, int lastDateSize, System.Text.StringBuilder lastTime, int lastTimeSize, ref int currentArea, ref int cardholderStatus, ref int violationType, ref int violationArea, ref int violationAction, ref int lastReaderGateway, ref int lastReaderInterface, ref int lastReaderAddress);
        [DllImport("VertX.DLL")]
        public static extern int GetCardRecord2(string macAddr, ref int cardSetID, ref int noFormat, System.Text.StringBuilder cardNumber, int cardNumberSize, System.Text.StringBuilder pin, int pinSize, ref int accessType, ref uint uniqueID, ref int accessGroup1, ref int accessGroup2, ref int accessGroup3, ref int accessGroup4, ref int accessGroup5, ref int accessGroup6, ref int accessGroup7, ref int accessGroup8, ref int extendedAccess, ref int passbackExempt, ref int pinCmds, System.Text.StringBuilder startDate, int startDateSize, System.Text.StringBuilder startTime, int startTimeSize, System.Text.StringBuilder endDate, int endDateSize, System.Text.StringBuilder endTime, int endTimeSize, ref uint escortID, ref int inElevGroup, ref int outElevGroup, ref int deleted, ref int pinExempt);
        [DllImport("VertX.DLL")]
        public static extern int GetConnectedControllers(System.Text.StringBuilder arr, int arrSize);
        [DllImport("VertX.DLL")]
        public static extern int GetCurrentTimeZone(string macAddr, System.Text.StringBuilder timeZone, int timeZoneSize);
        [DllImport("VertX.DLL")]
        public static extern int GetData(string macAddr, string controllerPathFile, System.Text.StringBuilder fileData, int fileDataSize, ref int fileDataRead, ref int endOfData);
        [DllImport("VertX.DLL")]
        public static extern int GetDLLVersion(System.Text.StringBuilder version, int versionSize);
        [DllImport("VertX.DLL")]
        public static extern int GetEncryptionDLLVersion(System.Text.StringBuilder version, int versionSize);
        [DllImport("VertX.DLL")]
        public static extern int GetErrorLog(string macAddr, string pcPathFile);
        [DllImport("VertX.DLL")]
        public static extern int GetFile(string macAddr, string controllerPathFile, string pcPathFile);
        [DllImport("VertX.DLL")]
        public static extern int GetFileStatus(string macAddr, string controllerPathFile, System.Text.StringBuilder perm, int permSize);
        [DllImport("VertX.DLL")]
        public static extern int GetInputStatus3(string macAddr, int target, ref int online, System.Text.StringBuilder status, int statusSize);
        [DllImport("VertX.DLL")]
        public static extern int GetLocalA2DLimits(string macAddr, int a2dNumber, System.Text.StringBuilder upperHighLimit, int upperHighLimitSize, System.Text.StringBuilder lowerHighLimit, int lowerHighLimitSize, System.Text.StringBuilder upperLowLimit, int upperLowLimitSize, System.Text.StringBuilder lowerLowLimit, int lowerLowLimitSize);
        [DllImport("VertX.DLL")]
        public static extern int GetLocalDebounce(string macAddr, int a2dNumber, ref int iterations);
        [DllImport("VertX.DLL")]
        public static extern int GetLocalRelayTimer(string macAddr, int relay, ref int timerDuration);
        [DllImport("VertX.DLL")]
        public static extern int GetLogicalInput(string macAddr, int logicalNumber, ref int value);
        [DllImport("VertX.DLL")]
        public static extern int GetNextAlarm(System.Text.StringBuilder arr, int arrSize);
        [DllImport("VertX.DLL")]
        public static extern int GetNextEvent(System.Text.StringBuilder arr, int arrSize);
        [DllImport("VertX.DLL")]
        public static extern int GetNextCommandKeyData(System.Text.StringBuilder arr, int arrSize);
        [DllImport("VertX.DLL")]
        public static extern int GetNextHereIAm(System.Text.StringBuilder arr, int arrSize);
        [DllImport("VertX.DLL")]
        public static extern int GetNextKeyPadData(System.Text.StringBuilder arr, int arrSize);
        [DllImport("VertX.DLL")]
        public static extern int GetNextLookup(System.Text.StringBuilder arr, int arrSize);
        [DllImport("VertX.DLL")]
        public static extern int GetNextResponse(ref int ident, byte[] arr, int arrSize);
        [DllImport("VertX.DLL")]
        public static extern int GetNextSmartCardData(System.Text.StringBuilder smartCardData, int smartCardDataSize);
        [DllImport("VertX.DLL")]
        public static extern int GetNumberCommandKeyData(ref int numberCommandKeyData);
        [DllImport("VertX.DLL")]
        public static extern int GetNumberHereIAm(ref int numberHereIAm);
        [DllImport("VertX.DLL")]
        public static extern int GetNumberKeyPadData(ref int numberKeyPadData);
        [DllImport("VertX.DLL")]
        public static extern int GetNumberLookups(ref int numberLookups);
        [DllImport("VertX.DLL")]
        public static extern int GetNumberOfCards(string macAddr, ref int cardsUsed, ref int totalCards);
        [DllImport("VertX.DLL")]
        public static extern int GetNumberResponse(ref int numberResponse);
        [DllImport("VertX.DLL")]
        public static extern int GetNumberSmartCardData(ref int numberSmartCardData);
        [DllImport("VertX.DLL")]
        public static extern int GetSavedOutputs(string macAddr, int interfaceNumber, System.Text.StringBuilder savedOutputs, int savedOutputsSize);
        [DllImport("VertX.DLL")]
        public static extern int GetTimeDate(string macAddr, System.Text.StringBuilder systemDate, int systemDateSize, System.Text.StringBuilder systemTime, int systemTimeSize);
        [DllImport("VertX.DLL")]
        public static extern int GetTZ(string macAddr, System.Text.StringBuilder systemTimeZone, int systemTimeZoneSize);
        [DllImport("VertX.DLL")]
        public static extern int GetValidControllers(System.Text.StringBuilder arr, int arrSize);
        [DllImport("VertX.DLL")]
        public static extern int Initialization(int port, int hWnd, int hInst);
        [DllImport("VertX.DLL")]
        public static extern int NumberUnreadAlarms(ref int num);
        [DllImport("VertX.DLL")]
        public static extern int NumberUnreadEvents(ref int num);
        [DllImport("VertX.DLL")]
        public static extern int ReadA2D_2(string macAddr, int target, int a2dNumber, System.Text.StringBuilder a2dValue, int a2dValueSize);
        [DllImport("VertX.DLL")]
        public static extern int ReadInterfaceMemory(string macAddr, int interfaceNumber, int memoryType, string address, int bytes, System.Text.StringBuilder memoryData, int memoryDataSize);
        [DllImport("VertX.DLL")]
        public static extern int RebootBoard2(string macAddr, int target);
        [DllImport("VertX.DLL")]
        public static extern int RecheckLookupCard(string macAddr, string lookupData);
        [DllImport("VertX.DLL")]
        public static extern int RecvWaitTime(int mode, ref int wtime);
        [DllImport("VertX.DLL")]
        public static extern int ResetAllCardholderStatus(string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int ResetDLL();
        [DllImport("VertX.DLL")]
        public static extern int ResetDLLTime(int mode, ref int rtime);
        [DllImport("VertX.DLL")]
        public static extern int ResetOneCardholderStatus(string macAddr, uint uniqueID);
        [DllImport("VertX.DLL")]
        public static extern int ResetThread(string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RestartTask(string macAddr, int task);
        [DllImport("VertX.DLL")]
        public static extern int RspAddModCardRecord2(int ident, string macAddr, int cardSetID, int noFormat, string cardNumber, string pin, int accessType, uint uniqueID, int accessGroup1, int accessGroup2, int accessGroup3, int accessGroup4, int accessGroup5, int accessGroup6, int accessGroup7, int accessGroup8, int extendedAccess, int passbackExempt, int pinCmds, string startDate, string startTime, string EndDate, string EndTime, uint escortID, int inElevGroup, int outElevGroup, int pinExempt);
        [DllImport("VertX.DLL")]
        public static extern int RspCmdOutputFunction2(int ident, string macAddr, int target, int functionCode, int state);
        [DllImport("VertX.DLL")]
        public static extern int RspContactController(int ident, string ipaddr, int port);
        [DllImport("VertX.DLL")]
        public static extern int RspControllerInfo(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspDeleteCardRecord(int ident, string macAddr, int cardSetID, int noFormat, string cardNumber, string pin);
        [DllImport("VertX.DLL")]
        public static extern int RspDiscoverInterfaces(int ident, string macAddr, int chain);
        [DllImport("VertX.DLL")]
        public static extern int RspDownloadInterfaceEEPROM(int ident, string macAddr, int interfaceNumber);
        [DllImport("VertX.DLL")]
        public static extern int RspDownloadInterfaceProgram(int ident, string macAddr, int interfaceNumber);
        [DllImport("VertX.DLL")]
        public static extern int RspDriveSavedOutputs(int ident, string macAddr, int interfaceNumber);
        [DllImport("VertX.DLL")]
        public static extern int RspExecuteDBChangeover(int ident, string macAddr, int numberCardHolders);
        [DllImport("VertX.DLL")]
        public static extern int RspGetCardholderStatus(int ident, string macAddr, uint uniqueID);
        [DllImport("VertX.DLL")]
        public static extern int RspGetCardRecord2(int ident, string macAddr, int cardSetID, int noFormat, string cardNumber, string pin);
        [DllImport("VertX.DLL")]
        public static extern int RspGetCurrentTimeZone(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspGetData(int ident, string macAddr, string controllerPathFile);
        [DllImport("VertX.DLL")]
        public static extern int RspGetDataFilename(int ident, string macAddr, string controllerPathFile);
        [DllImport("VertX.DLL")]
        public static extern int RspGetErrorLog(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspGetFile(int ident, string macAddr, string controllerPathFile, string pcPathFile);
        [DllImport("VertX.DLL")]
        public static extern int RspGetFileStatus(int ident, string macAddr, string controllerPathFile);
        [DllImport("VertX.DLL")]
        public static extern int RspGetInputStatus2(int ident, string macAddr, int target);
        [DllImport("VertX.DLL")]
        public static extern int RspGetLocalA2DLimits(int ident, string macAddr, int a2dNumber);
        [DllImport("VertX.DLL")]
        public static extern int RspGetLocalDebounce(int ident, string macAddr, int a2dNumber);
        [DllImport("VertX.DLL")]
        public static extern int RspGetLocalRelayTimer(int ident, string macAddr, int relay);
        [DllImport("VertX.DLL")]
        public static extern int RspGetLogicalInput(int ident, string macAddr, int logicalNumber);
        [DllImport("VertX.DLL")]
        public static extern int RspGetNumberOfCards(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspGetSavedOutputs(int ident, string macAddr, int interfaceNumber);
        [DllImport("VertX.DLL")]
        public static extern int RspGetTimeDate(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspGetTZ(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspReadA2D_2(int ident, string macAddr, int target, int a2dNumber);
        [DllImport("VertX.DLL")]
        public static extern int RspReadInterfaceMemory(int ident, string macAddr, int interfaceNumber, int memoryType, string address, int bytes);
        [DllImport("VertX.DLL")]
        public static extern int RspRebootBoard2(int ident, string macAddr, int target);
        [DllImport("VertX.DLL")]
        public static extern int RspRecheckLookupCard(int ident, string macAddr, string lookupData);
        [DllImport("VertX.DLL")]
        public static extern int RspResetAllCardholderStatus(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspResetOneCardholderStatus(int ident, string macAddr, uint uniqueID);
        [DllImport("VertX.DLL")]
        public static extern int RspResetThread(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspRestartTask(int ident, string macAddr, int task);
        [DllImport("VertX.DLL")]
        public static extern int RspSendData(int ident, string macAddr, string controllerPathFile, string fileData, int fileDataSize, int endOfData);
        [DllImport("VertX.DLL")]
        public static extern int RspSendDataFilename(int ident, string macAddr, string controllerPathFile);
        [DllImport("VertX.DLL")]
        public static extern int RspSendFile(int ident, string macAddr, string controllerPathFile, string pcPathFile);
        [DllImport("VertX.DLL")]
        public static extern int RspSetFileStatus(int ident, string macAddr, string controllerPathFile, string perm);
        [DllImport("VertX.DLL")]
        public static extern int RspSetHardwareID(int ident, string macAddr, int interfaceNumber, string id);
        [DllImport("VertX.DLL")]
        public static extern int RspSetLocalA2DLimits(int ident, string macAddr, int a2dNumber, string upperHighLimit, string lowerHighLimit, string upperLowLimit, string lowerLowLimit);
        [DllImport("VertX.DLL")]
        public static extern int RspSetLocalDebounce(int ident, string macAddr, int a2dNumber, int iterations);
        [DllImport("VertX.DLL")]
        public static extern int RspSetLocalRelayTimer(int ident, string macAddr, int relay, int timerDuration);
        [DllImport("VertX.DLL")]
        public static extern int RspSetLogicalInput(int ident, string macAddr, int logicalNumber, int value);
        [DllImport("VertX.DLL")]
        public static extern int RspSetTimeDate(int ident, string macAddr, string systemDate, string systemTime);
        [DllImport("VertX.DLL")]
        public static extern int RspSetTZ(int ident, string macAddr, string systemTimeZone);
        [DllImport("VertX.DLL")]
        public static extern int RspSmartCardRawMode(int ident, string macAddr, int deviceAddress, string cmdString);
        [DllImport("VertX.DLL")]
        public static extern int RspSmartCardCommandMode(int ident, string macAddr, int deviceAddress, string cmdString);
        [DllImport("VertX.DLL")]
        public static extern int RspStopTask(int ident, string macAddr, int task);
        [DllImport("VertX.DLL")]
        public static extern int RspUndeleteCardRecord(int ident, string macAddr, int cardSetID, int noFormat, string cardNumber, string pin);
        [DllImport("VertX.DLL")]
        public static extern int RspUpdateCardRecord(int ident, string macAddr, int mode, int cardSetID, int noFormat, string cardNumber, string pin);
        [DllImport("VertX.DLL")]
        public static extern int RspUploadAllMsgs(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspUploadAllMsgsByClassCode(int ident, string macAddr, int classCode);
        [DllImport("VertX.DLL")]
        public static extern int RspUploadAllMsgsByPriority(int ident, string macAddr, int priority);
        [DllImport("VertX.DLL")]
        public static extern int RspUploadCurrentMsgs(int ident, string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int RspUploadCurrentMsgsByClassCode(int ident, string macAddr, int classCode);
        [DllImport("VertX.DLL")]
        public static extern int RspUploadCurrentMsgsByPriority(int ident, string macAddr, int priority);
        [DllImport("VertX.DLL")]
        public static extern int RspUploadMsgsByMsgID(int ident, string macAddr, int startMsgID, int endMsgID);
        [DllImport("VertX.DLL")]
        public static extern int RspWriteEEPROM(int ident, string macAddr, int interfaceNumber, string address, int bytes, string memoryData);
        [DllImport("VertX.DLL")]
        public static extern int SendData(string macAddr, string controllerPathFile, string fileData, int fileDataSize, int endOfData);
        [DllImport("VertX.DLL")]
        public static extern int SendFile(string macAddr, string controllerPathFile, string pcPathFile);
        [DllImport("VertX.DLL")]
        public static extern int SetFileStatus(string macAddr, string controllerPathFile, string perm);
        [DllImport("VertX.DLL")]
        public static extern int SetHardwareID(string macAddr, int interfaceNumber, string id);
        [DllImport("VertX.DLL")]
        public static extern int SetLocalA2DLimits(string macAddr, int a2dNumber, string upperHighLimit, string lowerHighLimit, string upperLowLimit, string lowerLowLimit);
        [DllImport("VertX.DLL")]
        public static extern int SetLocalDebounce(string macAddr, int a2dNumber, int iterations);
        [DllImport("VertX.DLL")]
        public static extern int SetLocalRelayTimer(string macAddr, int relay, int timerDuration);
        [DllImport("VertX.DLL")]
        public static extern int SetLogicalInput(string macAddr, int logicalNumber, int value);
        [DllImport("VertX.DLL")]
        public static extern int SetTimeDate(string macAddr, string systemDate, string systemTime);
        [DllImport("VertX.DLL")]
        public static extern int SetTZ(string macAddr, string systemTimeZone);
        [DllImport("VertX.DLL")]
        public static extern int SetValidControllers(string arr);
        [DllImport("VertX.DLL")]
        public static extern int Shutdown();
        [DllImport("VertX.DLL")]
        public static extern int StopTask(string macAddr, int task);
        [DllImport("VertX.DLL")]
        public static extern int Terminate(string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int UpdateCardRecord(string macAddr, int mode, int cardSetID, int noFormat, string cardNumber, string pin);
        [DllImport("VertX.DLL")]
        public static extern int UndeleteCardRecord(string macAddr, int cardSetID, int noFormat, string cardNumber, string pin);
        [DllImport("VertX.DLL")]
        public static extern int UploadAllMsgs(string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int UploadAllMsgsByClassCode(string macAddr, int classCode);
        [DllImport("VertX.DLL")]
        public static extern int UploadAllMsgsByPriority(string macAddr, int priority);
        [DllImport("VertX.DLL")]
        public static extern int UploadCurrentMsgs(string macAddr);
        [DllImport("VertX.DLL")]
        public static extern int UploadCurrentMsgsByClassCode(string macAddr, int classCode);
        [DllImport("VertX.DLL")]
        public static extern int UploadCurrentMsgsByPriority(string macAddr, int priority);
        [DllImport("VertX.DLL")]
        public static extern int UploadMsgsByMsgID(string macAddr, int startMsgID, int endMsgID);
        [DllImport("VertX.DLL")]
        public static extern int WriteEEPROM(string macAddr, int interfaceNumber, string address, int bytes, string memoryData);
        public bool ProvideInitialConfigurationController(Controller c, ref TextBox t, int dleval)
        {
            ArrayList arrList;
            bool returnVal = true;
            int result = 0;
            MacAddress = c.MacAddress;
            arrList = csw.getHolidays();
            result = addConfigFile(HIDWorker.ConfigFileType.holidays, string.Join(" ", (string[])arrList.ToArray(typeof(string))), c, ref t, dleval);
            if (result != 0)
            {
                if (returnVal) returnVal = false;
                t.Text = t.Text + "Set Holiday Configuration returned:" + result + " which means: " + error2str(lrno) + "\r\n";
            }
            else
                t.Text = t.Text + "Set Holiday Configuration returned:" + result + " which means: " + error2str(lrno) + "\r\n";


            arrList = csw.getSchedule(csw.getHolidaySchedule(), csw.getWorkSchedule());

            result = addConfigFile(HIDWorker.ConfigFileType.schedules, string.Join(" ", (string[])arrList.ToArray(typeof(string))), c, ref t, dleval);
            if (result != 0)
            {
                if (returnVal) returnVal = false;
                t.Text = t.Text + "Set Schedule Configuration returned:" + result + " which means: " + error2str(lrno) + "\r\n";
            }
            else
                t.Text = t.Text + "Set Schedule Configuration returned:" + result + " which means: " + error2str(lrno) + "\r\n";

            arrList = csw.getAccessGroupdetails();
            result = addConfigFile(HIDWorker.ConfigFileType.accesslvls, string.Join(" ", (string[])arrList.ToArray(typeof(string))), c, ref t, dleval);
            if (result != 0)
            {
                if (returnVal) returnVal = false;
                t.Text = t.Text + "Set AccessGroup Configuration returned:" + result + " which means: " + error2str(lrno) + "\r\n";
            }
            
            else
                t.Text = t.Text + "Set AccessGroup Configuration returned:" + result + " which means: " + error2str(lrno) + "\r\n";

            return returnVal;

        }
        public int provideCredentials(Controller c, TextBox t, int debuglevel)
        {
            MacAddress = c.MacAddress;
            ArrayList arrListCredentials = new ArrayList();
            ArrayList ControllerAccessGroups = new ArrayList();
            int returnVal = 0;
            arrListCredentials = csw.getChangedCredentials4Controller(c.LastUpdated);
            if(arrListCredentials.Count == 0)
                return 1;
            if (debuglevel == 5)
                loginfo("Updating " + arrListCredentials.Count + " credentials for controller with controllerid c" + "\r\n", ref t);
            ControllerAccessGroups = csw.getAccessGroups4Controller(c.ControllerId);
            foreach (Credential cr in arrListCredentials)
            {
                int[] accessGroups = new int[8];
                int accIndex = 0;
                foreach (int a in cr.employee.AccessGroups)
                {
                    foreach (int ag in ControllerAccessGroups)
                    {
                        if (a == ag)
                        {
                            accessGroups[accIndex] = a;
                            accIndex++;
                            if (accIndex > 7)
                                break;
                        }

                    }
                    if (accIndex > 7)
                        break;
                }
                for (int i = accIndex; i < 8; i++)
                    accessGroups[i] = 0;
                if (cr.employee.LeavingDate.Year > 2037)
                    cr.employee.LeavingDate = new DateTime(2037, 12, 31);


                lrno = AddModCardRecord2(c.SerialNumber, 0, 1, cr.CardNumber, "", 1, cr.CredentialId,
                            accessGroups[0], accessGroups[1], accessGroups[2], accessGroups[3],
                            accessGroups[4], accessGroups[5], accessGroups[6], accessGroups[7],
                            cr.ExtendedAccess, cr.PassBackExempt, 0,
                            cr.employee.JoiningDate.ToString("yyyy\\/MM\\/dd"), cr.employee.JoiningDate.ToString("HH:mm:ss"),
                            cr.employee.LeavingDate.ToString("yyyy\\/MM\\/dd"), cr.employee.LeavingDate.ToString("HH:mm:ss"), 0, 0, 0, 0);
                if (lrno != 0)
                    returnVal = lrno;

                if (debuglevel == 5)
                {

                    loginfo("called AddModCardRecord2(\"" + c.SerialNumber + "\", 0, 1, \"" + cr.CardNumber + "\", \"\", 1, " + cr.CredentialId + ", " +
                    accessGroups[0] + ", " + accessGroups[1] + ", " + accessGroups[2] + ", " + accessGroups[3] +
                    ", " + accessGroups[4] + ", " + accessGroups[5] + ", " + accessGroups[6] + ", " + accessGroups[7] +
                    ", " + cr.ExtendedAccess + ", " + cr.PassBackExempt + ", 0, \"" +
                    cr.employee.JoiningDate.ToString( "yyyy\\/MM\\/dd" ) + "\", \"" + cr.employee.JoiningDate.ToString("HH:mm:ss") + "\", \"" +
                    cr.employee.LeavingDate.ToString( "yyyy\\/MM\\/dd" ) + "\", \"" + cr.employee.LeavingDate.ToString("HH:mm:ss") + "\", 0, 0, 0, 0) ;\r\n", ref t);

                    loginfo("It returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);
                    if (cr.Deleted == 1)
                    {
                        lrno = DeleteCardRecord(c.SerialNumber, 0, 1, cr.CardNumber, "0");
                        loginfo("Called DeleteCardRecord(" + c.MacAddress + "," + cr.CardSetId + ", 1," + cr.CardNumber + ", " + "****" + ")" + "\r\n", ref t);
                        loginfo("It returned " + lrno + " \r\n", ref t);
                    }
                    else
                    {
                        lrno = UndeleteCardRecord(c.SerialNumber, 0, 1, cr.CardNumber, "0");
                        loginfo("Called UndeleteCardRecord(" + c.MacAddress + "," + cr.CardSetId + ", 1," + cr.CardNumber + ", " + "****" + ")" + "\r\n", ref t);
                        loginfo("It returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);
                    }
                }
                else if (debuglevel == 1)
                {

                    if (lrno == 0)
                        loginfo("Credential " + cr.CredentialId + " is added successfully to controller " + c.SerialNumber + ".\r\n", ref t);
                    else
                        loginfo("Credential " + cr.CredentialId + " could not be added to controller " + c.SerialNumber + ".Error" + error2str(lrno) + "\r\n", ref t);

                    if (cr.Deleted == 1)
                        lrno = DeleteCardRecord(c.SerialNumber, 0, 1, cr.CardNumber, "0");
                    else
                        lrno = UndeleteCardRecord(c.SerialNumber, 0, 1, cr.CardNumber, "0");



                }

                if (lrno != 0)
                    returnVal = lrno;
            }
            return returnVal;
        }
        public int addConfigFile(ConfigFileType cf, string s, Controller c, ref TextBox t, int debugleval)
        {
            StringBuilder controllerPathFile = new StringBuilder("\0", 128);
          
            if (cf == HIDWorker.ConfigFileType.accesslvls)
                controllerPathFile = new StringBuilder("/mnt/data/config/AccessGroups");
            else if (cf == HIDWorker.ConfigFileType.ident)
                controllerPathFile = new StringBuilder("/mnt/data/config/IdentDB");
            else if (cf == HIDWorker.ConfigFileType.access)
                controllerPathFile = new StringBuilder("/mnt/data/config/AccessDB");
            else if (cf == HIDWorker.ConfigFileType.readers)
                controllerPathFile = new StringBuilder("/mnt/data/config/Readers");
            else if (cf == HIDWorker.ConfigFileType.doorgroups)
                controllerPathFile = new StringBuilder("/mnt/data/config/DoorGroups");
            else if (cf == HIDWorker.ConfigFileType.schedules)
                controllerPathFile = new StringBuilder("/mnt/data/config/Schedules");
            else if (cf == HIDWorker.ConfigFileType.holidays)
                controllerPathFile = new StringBuilder("/mnt/data/config/Holidays");
            else if (cf == HIDWorker.ConfigFileType.interfaceboards)
                controllerPathFile = new StringBuilder("/mnt/data/config/InterfaceBoards");
            else if (cf == HIDWorker.ConfigFileType.interfacetypes)
                controllerPathFile = new StringBuilder("/mnt/data/config/InterfaceTypes");
            else if (cf == HIDWorker.ConfigFileType.iolinkerrules)
                controllerPathFile = new StringBuilder("/mnt/data/config/IOLinkerRules");
            MacAddress = c.SerialNumber;
            if (cf != HIDWorker.ConfigFileType.access && cf != HIDWorker.ConfigFileType.ident)
                s = "# This configuration file is generated by Soltator CentralStation.\n" +
                    "# Please DO NOT Edit this file manually.\n# For more information, contact Soltator Support\n" +
                    "# URL: www.vendor.example\n# Email: support@vendor.example\n#\n" + s;
            if (debugleval == 5)
            {
                loginfo("Calling result = SendData(" + MacAddress + ", " + controllerPathFile + ", " + s + ", " + s.Length + ", 1);\r\n", ref t);
                lrno = SendData(MacAddress, controllerPathFile.ToString(), s, s.Length, 1);
                loginfo("SendData for " + cf + " returned : " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);
            }
            if (debugleval == 1)
                lrno = SendData(MacAddress, controllerPathFile.ToString(), s, s.Length, 1);

            return lrno;

        }
        public int getLogs(TextBox t, int dleval)
        {
            ArrayList arrList = new ArrayList();
            int unreadAlarms = 0, result;
            StringBuilder message = new StringBuilder(800);
            lrno = NumberUnreadAlarms(ref unreadAlarms);
            if (dleval == 5)
                loginfo("\n\n No of Unread Alarms are:" + unreadAlarms + "\r\n", ref t);
            lrno = GetValidControllers(message, 800);
            string[] arrVC = message.ToString().Split(new char[] { ',' });
            foreach (string vc in arrVC)
                rVCs.Add(vc);
            if (lrno == 0)
            {
                for (int i = 0; i < unreadAlarms; i++)
                {
                    if (csw.csCon.State == ConnectionState.Open)
                        result = GetNextAlarm(message, 200);
                    else
                    {
                        loginfo("\r\n Connection to MySql Server is lost.\r\n", ref t);
                        break;
                    }
                    if (dleval == 5)
                        loginfo("\r\n Next Alarm is" + message.ToString() + "\r\n", ref t);

                    if (result != 0)
                        break;
                    arrList = csw.splitMessage(message.ToString());
                    loginfo("\r\n" + string.Join(" ", (string[])arrList.ToArray(typeof(string))) + "\r\n", ref t);
                }

            }
            return lrno;

        }
        public void InitializeDll(ref TextBox t, int PortNo)
        {
            lrno = Initialization(PortNo, 0, 0);
        }
        public void SetValidControllers(ref TextBox t)
        {
            lrno = SetValidControllers(ValidControllers2Set);
        }
        public void GetValidControllers(ref TextBox t)
        {
            StringBuilder result = new StringBuilder(800);
            try
            {
                lrno = GetValidControllers(result, 800);
            }
            catch (System.Exception excep)
            {
                loginfo("Exception occured: " + excep.Message + "\r\n", ref t);
            }
            ValidControllersSet = result.ToString();
        }
        public void GetConnectedControllers(ref TextBox t)
        {
            StringBuilder result = new StringBuilder(800);
            try
            {
                lrno = GetConnectedControllers(result, 800);
              
            }
            catch (System.Exception excep)
            {
                loginfo("Exception occured: " + excep.Message + "\r\n", ref t);
            }
            ConnectedControllers = result.ToString();
        }
        public void CheckConnectedControllers(ref TextBox t)
        {
            StringBuilder result = new StringBuilder(800);
            try
            {
                lrno = GetConnectedControllers(result, 800);
                
            }
            catch (System.Exception excep)
            {
                loginfo("Exception occured: " + excep.Message + "\r\n", ref t);
            }
            ConnectedControllers = result.ToString ();
        }
        public void Connect2Controller(ref TextBox t)
        {
            loginfo("Entered Connect2Controller\r\n", ref t);
            string s;
            loginfo("Contacting Controller with IP" + IPAddress + " at port " + PortNo + ".\r\n", ref t);
            try
            {
                lrno = ContactController(IPAddress, PortNo);
                if (lrno == 10060)
                    s = "Conncetion timed out. Could not connect to controller on said IP and Port No.\r\n";
                else if (lrno == 10061)
                    s = "Conncetion refused. Please correct the Host setting on Controller or possibly, check with the firewall.\r\n";
                else
                    s = lrno.ToString();
                loginfo("lrno = ContactController(" + IPAddress + ", " + PortNo + "); returned " + s + "\r\n", ref t);
            }
            catch (System.Exception excep)
            {
                loginfo("Exception occured when tried to connect" + IPAddress + ", " + PortNo + "; Exception " + excep.Message + "\r\n", ref t);
            }

        }
        public void GetControllerInfo(ref TextBox t)
        {
            loginfo("Entered GetControllerInfo", ref t);
            StringBuilder controllerInfo = new StringBuilder(1024);
            lrno = ControllerInfo(MacAddress, controllerInfo, 1024);

        }
        public void GetTransactionLog(ref TextBox t)
        {

            loginfo("Entered GetTransactionLog\r\n", ref t);
            loginfo("Exiting GetTransactionLog\r\n", ref t);

        }
        public void TerminateController(ref TextBox t)
        {
            loginfo("Entered TerminateController", ref t);
            lrno = Terminate(MacAddress);
            loginfo("lrno = Terminate(" + MacAddress + "); returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);

            loginfo("Exiting Terminate\r\n", ref t);

        }
        public void ShutDown(ref TextBox t)
        {
        }
        // controller config
        public bool PostTime2Controller(ref TextBox t, Controller c, int debugleval)
        {
            bool returnVal = true;
            if (debugleval == 5)
            {
                lrno = SetTZ(c.SerialNumber, "IST-5:30");
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("lrno = SetTZ(" + c.SerialNumber + ", \"IST-5:30\"); returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);

                lrno = SetTimeDate(c.SerialNumber, System.DateTime.Now.ToString("yyyy\\/MM\\/dd"), System.DateTime.Now.ToString("HH:mm:ss"));
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("lrno = SetTimeDate( " + c.SerialNumber + "," + System.DateTime.Now.ToString("yyyy\\/MM\\/dd") + ", " + System.DateTime.Now.ToString("HH:mm:ss") + "); returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);

            }
            else if (debugleval == 1)
            {
                lrno = SetTZ(c.SerialNumber, "IST-5:30");
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                lrno = SetTimeDate(c.SerialNumber, System.DateTime.Now.ToString("yyyy\\/MM\\/dd"), System.DateTime.Now.ToString("HH:mm:ss"));
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("lrno = SetTimeDate( " + c.SerialNumber + "," + System.DateTime.Now.ToString("yyyy\\/MM\\/dd") + ", " + System.DateTime.Now.ToString("HH:mm:ss") + "); returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);

            }
            if (returnVal)
                csw.ControllerTimeSynced(c.ControllerId);
            return returnVal;
        }

        public bool ProvideInitialConfigurations(ref TextBox t, Controller c, int debugleval)
        {
            bool returnVal = true;

            

            csw.getMasters();

            //set the time zone (1st part of configuration) and set the date and time
            
            ArrayList arrList;
            if (debugleval == 5)
            {
                lrno = SetTZ(MacAddress, "IST-5:30");
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("lrno = SetTZ(MacAddress, \"IST-5:30\"); returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);

                lrno = SetTimeDate(MacAddress, System.DateTime.Now.ToString("yyyy\\/MM\\/dd"), System.DateTime.Now.ToString("HH:mm:ss"));
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("lrno = SetTimeDate(MacAddress," + System.DateTime.Now.ToString("yyyy\\/MM\\/dd") + ", " + System.DateTime.Now.ToString("HH:mm:ss") + "); returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);

            }
            else if (debugleval == 1)
            {
                lrno = SetTZ(MacAddress, "IST-5:30");
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                lrno = SetTimeDate(MacAddress, System.DateTime.Now.ToString("yyyy\\/MM\\/dd"), System.DateTime.Now.ToString("HH:mm:ss"));
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;


            }
            if (debugleval == 5)
            {
                loginfo("\r\nEntered ProvideInitialConfigurations\r\n", ref t);
                lrno = GetFile(MacAddress, "/mnt/flash/InternalID", "InternalID");
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("GetFile(" + MacAddress + ", \"/mnt/flash/InternalID\", \"InternalID\"); returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);
                loginfo("Exiting ProvideInitialConfigurations\r\n", ref t);
            }
            else if (debugleval == 1)
            {
                lrno = GetFile(MacAddress, "/mnt/flash/InternalID", "InternalID");
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
            }
            if (lrno == 0)
                ProcessInternalId(ControllerId);

            if (lrno == 0 && debugleval == 5)
            {
                loginfo("\r\nEntered SetInitialConfigurations\r\n", ref t);
                lrno = SendFile(MacAddress, "/mnt/flash/InternalID", "ProcessedInternalID");
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("SendFile(" + MacAddress + ", \"/mnt/flash/InternalID\", \"ProcessedInternalID\"); returned " + lrno + " which means: " + error2str(lrno) + "\r\n", ref t);


                loginfo("Exiting InitialConfigurations\r\n", ref t);
            }
            else if (lrno == 0 && debugleval == 1)
            {
                lrno = SendFile(MacAddress, "/mnt/flash/InternalID", "ProcessedInternalID");
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("Controller with MacAddress" + MacAddress + " returned " + lrno + " which means: " + error2str(lrno) + " while setting ControllerId\r\n", ref t);

            }
            arrList = csw.getReaderDetails();
            if (debugleval == 5)
            {

                loginfo("\r\nEntered AddReaderConfigurations\r\n", ref t);
                lrno = addConfigFile(ConfigFileType.readers, string.Join(" ", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                t.Text = t.Text + "addconfigfile(),returned:" + lrno + " which means: " + error2str(lrno);
                loginfo("Exiting addconfigfile\r\n", ref t);
            }
            else if (debugleval == 1)
            {
                lrno = addConfigFile(ConfigFileType.readers, string.Join(" ", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                t.Text = t.Text + "Set Reader Configuration returned:" + lrno + " which means: " + error2str(lrno) + "\r\n";

            }
            arrList = csw.getDoorGroups();
            if (debugleval == 5)
            {
                loginfo("\r\nEntered AddDoorGroupConfigurations\r\n", ref t);
                lrno = addConfigFile(ConfigFileType.doorgroups, string.Join(" ", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("addconfigfile(),returned:" + lrno + " which means: " + error2str(lrno), ref t);
                loginfo("Exiting addconfigfile\r\n", ref t);
            }
            else if (debugleval == 1)
            {
                lrno = addConfigFile(ConfigFileType.doorgroups, string.Join(" ", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                t.Text = t.Text + "Set Door Configuration returned:" + lrno + " which means: " + error2str(lrno) + "\r\n";
            }
            arrList = csw.getIOLinker(c);
            if (debugleval == 5)
            {
                loginfo("\r\nEntered IOLinker Configurations\r\n", ref t);
                lrno = addConfigFile(ConfigFileType.iolinkerrules, string.Join(" ", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                loginfo("addconfigfile(),returned:" + lrno + " which means: " + error2str(lrno), ref t);
                loginfo("Exiting addconfigfile\r\n", ref t);
            }
            else if (debugleval == 1)
            {
                lrno = addConfigFile(ConfigFileType.iolinkerrules, string.Join(" ", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                if (lrno != 0)
                    if (returnVal)
                        returnVal = false;
                t.Text = t.Text + "Set IOLinker Rules returned:" + lrno + " which means: " + error2str(lrno) + "\r\n";
            }



            if (c.ControllerMakeId == 1 || c.ControllerMakeId == 2)
            {
                arrList = csw.getInterfaceBords(c);

                if (debugleval == 5)
                {
                    loginfo("\r\nEntered InterfaceBord Configurations\r\n", ref t);
                    lrno = addConfigFile(ConfigFileType.interfaceboards, string.Join("", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                    if (lrno != 0)
                        if (returnVal)
                            returnVal = false;
                    loginfo("addconfigfile(),returned:" + lrno + " which means: " + error2str(lrno), ref t);
                    loginfo("Exiting addconfigfile\r\n", ref t);
                }
                else if (debugleval == 1)
                {
                    lrno = addConfigFile(ConfigFileType.interfaceboards, string.Join("", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                    if (lrno != 0)
                        if (returnVal)
                            returnVal = false;
                    t.Text = t.Text + "Set Interfacebord Configuration returned:" + lrno + " which means: " + error2str(lrno) + "\r\n";
                }
            }

            if (ClearCredential)
            {
                if (debugleval == 5)
                {
                    loginfo("\r\nEntered IdentDB Configurations\r\n", ref t);
                    lrno = addConfigFile(ConfigFileType.ident, "", c, ref t, debugleval);
                    if (lrno != 0)
                        if (returnVal)
                            returnVal = false;
                    loginfo("addconfigfile(),returned:" + lrno + " which means: " + error2str(lrno), ref t);
                    loginfo("Exiting addconfigfile\r\n", ref t);
                }
                else if (debugleval == 1)
                {
                    lrno = addConfigFile(ConfigFileType.ident, "", c, ref t, debugleval);
                    if (lrno != 0)
                        if (returnVal)
                            returnVal = false;
                    t.Text = t.Text + "Set IdentDB Configuration returned:" + lrno + " which means: " + error2str(lrno) + "\r\n";
                }
                if (debugleval == 5)
                {
                    loginfo("\r\nEntered AccessDB Configurations\r\n", ref t);
                    lrno = addConfigFile(ConfigFileType.access, "", c, ref t, debugleval);
                    if (lrno != 0)
                        if (returnVal)
                            returnVal = false;
                    loginfo("addconfigfile(),returned:" + lrno + " which means: " + error2str(lrno), ref t);
                    loginfo("Exiting addconfigfile\r\n", ref t);
                }
                else if (debugleval == 1)
                {
                    lrno = addConfigFile(ConfigFileType.access, "", c, ref t, debugleval);
                    if (lrno != 0)
                        if (returnVal)
                            returnVal = false;
                    t.Text = t.Text + "Set AccessDB Configuration returned:" + lrno + " which means: " + error2str(lrno) + "\r\n";
                }

            }
            setDoorBehaviorInController(c, ref t);
            if (c.EmergancyAlarm) {

                if (c.ControllerMakeId == 3 || c.ControllerMakeId == 4)
                {
                    

                    arrList = csw.SetEmergancy();

                   

                    if (debugleval == 5)
                    {
                        loginfo("\r\nEntered SetEmergancyAlarm\r\n", ref t);
                        lrno = addConfigFile(ConfigFileType.iolinkerrules, string.Join("\n", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                        if (lrno != 0)
                            if (returnVal)
                                returnVal = false;
                        loginfo("addconfigfile(),returned:" + lrno + " which means: " + error2str(lrno), ref t);
                        loginfo("Exiting addconfigfile\r\n", ref t);
                    }
                    else if (debugleval == 1)
                    {
                        lrno = addConfigFile(ConfigFileType.iolinkerrules, string.Join("\n", (string[])arrList.ToArray(typeof(string))), c, ref t, debugleval);
                        if (lrno != 0)
                            if (returnVal)
                                returnVal = false;
                        t.Text = t.Text + "Set Emergancy Alarm returned:" + lrno + " which means: " + error2str(lrno) + "\r\n";
                    }
                }

            }
            return returnVal;
        }
        int getAlarms(TextBox t)
        {
            int unreadAlarms = 0, result;
            StringBuilder message = new StringBuilder(800);
            result = GetValidControllers(message, 800);
            string[] arrVC = message.ToString().Split(new char[] { ',' });
            foreach (string vc in arrVC)
                rVCs.Add(vc);
            result = NumberUnreadAlarms(ref unreadAlarms);
            loginfo("\n Received Alarms Are:" + unreadAlarms + "\r\n", ref t);
            if (result == 0)
            {
                for (int i = 0; i < unreadAlarms; i++)
                {
                    result = GetNextAlarm(message, 200);
                    loginfo("\n Next alarm is" + message + "\r\n", ref t);
                    if (result != 0)
                        break;
                    lstAlarms.Add(message.ToString());
                    csw.interpreteAlarm(message.ToString(), rVCs);
                    loginfo("\n Valid Controllers are" + string.Join(" ", (string[])rVCs.ToArray(typeof(string))) + "\r\n", ref t);
                }
            }

            return result;
        }


        public void ProcessInternalId(int NewId)
        {
            TextReader tr = new StreamReader("InternalID");
            TextWriter tw = new StreamWriter("ProcessedInternalID");
            try
            {
                while (true)
                {
                    string line = tr.ReadLine();
                    if (line.StartsWith("INTID")) line = "INTID=" + NewId;
                    tw.WriteLine(line);
                }
            }
            catch (System.Exception) { }// just wanna get ut of loop
            tr.Close();
            tw.Close();
        }
        public bool ProvideRegularConfigurations(ref TextBox t, Controller c, int dleval)
        {
            bool returnVal = true;

            
            csw.getMasters();

            bool result = ProvideInitialConfigurationController(c, ref t, dleval);
            if (!result)
            {
                if (returnVal)
                    returnVal = false;
            }

            int r1 = -1, r2 = -1, r3 = -1, r4 = -1;
            try
            {
                lastupdate = csw.getLastUpdated();
            }
            catch
            {
                lastupdate = new DateTime(2000, 1, 1);
            }
            if (r1 == 0 && r2 == 0 && r3 == 0 && r4 == 0)
            {
                if (returnVal)
                    returnVal = true;
            }





            return returnVal;
        }

        public void ProvideAccessConfigurations(ref TextBox t, Controller c, int dleval)
        {
            ArrayList arrList1 = csw.getAccessGroupdetails();
            addConfigFile(ConfigFileType.accesslvls, string.Join(" ", (string[])arrList1.ToArray(typeof(string))), c, ref t, dleval);
        }
        // UI commands
      
        public void RestartAllTasks(ref TextBox t, Controller c)
        {
            MacAddress = c.SerialNumber;
            loginfo("Trying to restart all the tasks.\r\n", ref t);
            int task = (int)enumTask.AllTasks;
            try
            {
                int retVal = RestartTask(MacAddress, task);
                loginfo("called RestartTask(" + MacAddress + ", " + task + "). Returned:" + retVal + " which means: " + error2str(retVal) + "\r\n", ref t);
            }
            catch (System.Exception excep)
            {
                loginfo("Exception occurred: " + excep.Message + "\r\n", ref t);
            }

        }
        public void RebootController(ref TextBox t, Controller c)
        {
            MacAddress = c.SerialNumber;
            loginfo("Trying to reboot the tasks.\r\n", ref t);
            int task = (int)enumTask.AllTasks;
            try
            {
                int retVal = RspRebootBoard2(1, MacAddress, task);
                loginfo("called RspRebootBoard2(1, " + MacAddress + ", " + task + "). Returned:" + retVal + " which means: " + error2str(retVal) + "\r\n", ref t);
            }
            catch (System.Exception excep)
            {
                loginfo("Exception occurred: " + excep.Message + "\r\n", ref t);
            }

        }
        public void RestartAccessTask(ref TextBox t, Controller c)
        {
            int task = (int)enumTask.Access;
            MacAddress = c.SerialNumber;
            try
            {
                int retVal = RestartTask(MacAddress, task);
                loginfo("called RestartTask(" + MacAddress + ", " + task + "). Returned:" + retVal + " which means: " + error2str(retVal) + "\r\n", ref t);
            }
            catch (System.Exception excep)
            {
                loginfo("Exception occurred: " + excep.Message + "\r\n", ref t);
            }
        }
        public void GetAlarmsNMessages(ref TextBox t, int dlevel)
        {
            lrno = getLogs(t, dlevel);
            loginfo(".", ref t);
        }
        public string error2str(int errno)
        {
            if (errno == 0)
                return "Success";
            else if (errno == -10001)
                return "General failure";
            else if (errno == -10002)
                return " Invalid parameter";
            else if (errno == -10003)
                return " Controller not connected";
            else if (errno == -10004)
                return " Controller not valid";
            else if (errno == (int)enumRESPs.Timeout)
                return " Bad communication with controller – communication error";
            else if (errno == -10006)
                return " Invalid array size";
            else if (errno == -10007)
                return " File read/write/open error on host";
            else if (errno == -10008)
                return " All messages in the log file have been read";
            else if (errno == -10009)
                return " Queue empty";
            else if (errno == -10010)
                return " Invalid message code from controller";
            else if (errno == -10011)
                return " Invalid message from controller";
            else if (errno == -10014)
                return " Error log contains no errors";
            else if (errno == -10015)
                return " Failure creating worker thread";
            else if (errno == -10017)
                return " File read/write/open error on the controller";
            else if (errno == -10018)
                return " Error sending message to a thread";
            else if (errno == -10021)
                return " Entry not found in queue, hashtable, array, etc.";
            else if (errno == -10022)
                return " Encryption DLL error (dll not found, function not found, etc)";
            else if (errno == -10023)
                return " Invalid header size";
            else if (errno == -10024)
                return " Invalid heade";
            else return "unknown error";
        }
        // Display Messages on the text box
        public void loginfo(string tx, ref TextBox t)
        {
            t.Text = t.Text + tx;

            t.Select(t.Text.Length - 1, t.Text.Length - 1);
            t.AppendText("");
            t.ScrollToCaret();
            t.Focus();
            Application.DoEvents();
        }
        public void DumpControllerFromDB(ref TextBox t) 
        {
            csw.getMasters();
            string s;
            ArrayList arrList = new ArrayList();
            
            arrList = csw.getReaderDetails();
           
            s = "\n\n\n ========= ConfigFileType.readers\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));
           
            arrList = csw.getDoorGroups();
            s += "\n\n\n ========= ConfigFileType.doorgroups\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));

            
            arrList = csw.getHolidays();
            s += "\n\n\n ========= ConfigFileType.holidays\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));
            arrList = csw.getSchedule(csw.getHolidaySchedule(), csw.getWorkSchedule());
           
            s += "\n\n\n ========= ConfigFileType.schedules\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));

            
           
          
            arrList = csw.getAccessGroupdetails();
            s += "\n\n\n ========= ConfigFileType.accesslvls\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));

          



            s = s.Replace("\n", "\r\n");
            loginfo(s, ref t);
        
        }
        public void DumpFilesFromController(ref TextBox t) 
        {
            csw.getMasters();
            string s;
            ArrayList arrList = new ArrayList();
           
          
            arrList = csw.getReaderDetails();
            s = "\n\n\n ========= ConfigFileType.readers\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));

            arrList = csw.getDoorGroups();
            s += "\n\n\n ========= ConfigFileType.doorgroups\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));


            arrList = csw.getHolidays();
            s += "\n\n\n ========= ConfigFileType.holidays\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));
            arrList = csw.getSchedule(csw.getHolidaySchedule(), csw.getWorkSchedule());

            s += "\n\n\n ========= ConfigFileType.schedules\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));



       

            arrList = csw.getAccessGroupdetails();
            s += "\n\n\n ========= ConfigFileType.accesslvls\n";
            s += string.Join(" ", (string[])arrList.ToArray(typeof(string)));





            s = s.Replace("\n", "\r\n");
            loginfo(s, ref t);
        
        }

        public int OpenDoor(ref TextBox t, int dleval,string controllers)
        {
            int returnVal = 0;
            ArrayList arr = csw.getReaderInterfaces(controllers);
            loginfo("\n\r", ref t);
            if (dleval == 5)
            {


                foreach (ReaderInetrface ri in arr)
                {
                    if (ri.ReaderInterfaceMakeID == 1 || ri.ReaderInterfaceMakeID == 2)
                    {
                        returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 0, 1);
                        loginfo("\nCalled: CmdOutputFunction3(" + ri.SerialNumber + ", " + ri.ReaderInterfaceID + ", 0, 1); which returned " + returnVal + " \n \r", ref t);
                        returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 16, 1);
                        loginfo("\nCalled: CmdOutputFunction3(" + ri.SerialNumber + ", " + ri.ReaderInterfaceID + ", 0, 1); which returned " + returnVal + " \n \r", ref t);
                    }
                    else if (ri.ReaderInterfaceMakeID == 3 || ri.ReaderInterfaceMakeID == 4)
                    {
                        returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 0, 1);
                        loginfo("\nCalled: CmdOutputFunction3(" + ri.SerialNumber + ", " + ri.ReaderInterfaceID + ", 0, 1); which returned " + returnVal + " \n \r", ref t);
                    }
                }

            }
            else
            {
                foreach (ReaderInetrface ri in arr)
                {
                    if (ri.ReaderInterfaceMakeID == 1 || ri.ReaderInterfaceMakeID == 2)
                    {
                        returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 0, 1);
                        if (returnVal == 0)
                        {
                            loginfo("\r\nDoor attached to ReaderInterface " + ri.ReaderInterfaceID + " of Controller " + ri.SerialNumber + " is opened successfully.\r\n", ref t);
                           
                        }
                        else
                            loginfo("\nTried to open first Door of(controller " + ri.SerialNumber + ",ReaderInterface " + ri.ReaderInterfaceID + "); which returned " + error2str(returnVal) + "\r", ref t);
                        returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 16, 1);
                        if (returnVal == 0)
                        {
                            loginfo("\r\nDoor attached to ReaderInterface " + ri.ReaderInterfaceID + " of Controller " + ri.SerialNumber + " is opened successfully.\r\n", ref t);
                           
                        }
                        else
                            loginfo("\nTried to open first Door of(controller " + ri.SerialNumber + ",ReaderInterface " + ri.ReaderInterfaceID + "); which returned " + error2str(returnVal) + "\r", ref t);
                    }
                    else if (ri.ReaderInterfaceMakeID == 3 || ri.ReaderInterfaceMakeID == 4)
                    {
                        returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 0, 1);
                        if (returnVal == 0)
                        {
                            loginfo("\r\nDoor attached to ReaderInterface " + ri.ReaderInterfaceID + " of Controller " + ri.SerialNumber + " is opened successfully.\r\n", ref t);
                           
                        }
                        else
                            loginfo("\nTried to open Door of(controller " + ri.SerialNumber + ",ReaderInterface " + ri.ReaderInterfaceID + "); which returned " + error2str(returnVal) + "\r", ref t);

                    }
                }

            }
            EmergancyInvoked = true;
            return returnVal;
        }

        public int CloseDoor(ref TextBox t, int dlevel,string Controllers)
        {
            int returnVal = 0;
            if (!EmergancyInvoked)
                return returnVal;
            ArrayList arr = csw.getReaderInterfaces(Controllers);
             loginfo("\n\r", ref t);
             if (dlevel == 5)
             {


                 foreach (ReaderInetrface ri in arr)
                 {
                     if (ri.ReaderInterfaceMakeID == 1 || ri.ReaderInterfaceMakeID == 2)
                     {
                         returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 0, 0);
                         loginfo("\nCalled: CmdOutputFunction3(" + ri.SerialNumber + ", " + ri.ReaderInterfaceID + ", 0, 0); which returned " + returnVal + "\r", ref t);
                         returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 16, 0);
                         loginfo("\nCalled: CmdOutputFunction3(" + ri.SerialNumber + ", " + ri.ReaderInterfaceID + ", 16, 0); which returned " + returnVal + "\r", ref t);
                     }
                     else if (ri.ReaderInterfaceMakeID == 3 || ri.ReaderInterfaceMakeID == 4)
                     {
                         returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 0, 0);
                         loginfo("\nCalled: CmdOutputFunction3(" + ri.SerialNumber + ", " + ri.ReaderInterfaceID + ", 0, 0); which returned " + returnVal + "\r", ref t);
                     }
                 }

             }
             else
             {
                 foreach (ReaderInetrface ri in arr)
                 {
                     if (ri.ReaderInterfaceMakeID == 1 || ri.ReaderInterfaceMakeID == 2)
                     {
                         returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 0, 0);
                         if (returnVal == 0)
                             loginfo("\r\nDoor attached to ReaderInterface " + ri.ReaderInterfaceID + " of Controller " + ri.SerialNumber + " is closed successfully.\r\n", ref t);
                         else
                             loginfo("\nTried to close Door of(controller " + ri.SerialNumber + ",ReaderInterface " + ri.ReaderInterfaceID + "); which returned " + error2str(returnVal) + "\r", ref t);

                         returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 16, 0);
                         if (returnVal == 0)
                             loginfo("\r\nDoor attached to ReaderInterface " + ri.ReaderInterfaceID + " of Controller " + ri.SerialNumber + " is closed successfully.\r\n", ref t);
                         else
                             loginfo("\nTried to close Door of(controller " + ri.SerialNumber + ",ReaderInterface " + ri.ReaderInterfaceID + "); which returned " + error2str(returnVal) + "\r", ref t);

                     }
                     else if (ri.ReaderInterfaceMakeID == 3 || ri.ReaderInterfaceMakeID == 4)
                     {
                         returnVal = CmdOutputFunction3(ri.SerialNumber, ri.ReaderInterfaceID, 0, 0);
                         if (returnVal == 0)
                             loginfo("\r\nDoor attached to ReaderInterface " + ri.ReaderInterfaceID + " of Controller " + ri.SerialNumber + " is closed successfully.\r\n", ref t);
                         else
                             loginfo("\nTried to close Door of(controller " + ri.SerialNumber + ",ReaderInterface " + ri.ReaderInterfaceID + "); which returned " + error2str(returnVal) + "\r", ref t);
                     }
                 }

             }
             EmergancyInvoked = false;
             return returnVal;
        }



        public bool setDoorBehaviorInController(Controller c, ref TextBox t)
        {
            int r = -1;
            bool returnval = true;
            string val="";
            ArrayList DoorData = csw.getDoorBehaviours(c);
            foreach (Door d in DoorData)
            {
                if (d.BehaviorTypeId == 2)
                    val = "01";
                else if (d.BehaviorTypeId == 3)
                    val = "00";
                r = WriteEEPROM(c.SerialNumber, d.ReaderInterfaceId, "7E02", 1,val);
                loginfo("WriteEEPROM for Door: " + d.Name + " Door Behaviour type returned :" + r + " which means: " + error2str(r) + "\r\n", ref t);
                if (r == (int)enumRESPs.Timeout)
                {
                    r = WriteEEPROM(c.SerialNumber, d.ReaderInterfaceId, "7E02", 1, val);
                    loginfo("WriteEEPROM for Door: " + d.Name + " Door Behaviour type returned :" + r + " which means: " + error2str(r) + "\r\n", ref t);
                }
                if (r == (int)enumRESPs.Timeout)
                {
                    r = WriteEEPROM(c.SerialNumber, d.ReaderInterfaceId, "7E02", 1, val);
                    loginfo("WriteEEPROM for Door: " + d.Name + " Door Behaviour type returned :" + r + " which means: " + error2str(r) + "\r\n", ref t);

                }
                if (r != 0)
                    returnval = false;

            }
            return returnval;
        }
        public uint ResetDoorAlarm(Controller c, uint InterfaceId,uint ReaderSide,ref TextBox txt)
        {
            int RetVal = 111;
            if (ReaderSide == 0)
            {
                RetVal = CmdOutputFunction3(c.SerialNumber, Convert.ToInt32(InterfaceId), 11, 0);
                RetVal = CmdOutputFunction3(c.SerialNumber, Convert.ToInt32(InterfaceId), 11, 1);
                loginfo("Reset Door Held Alarm for Controller : " + c.ControllerId + " ReaderInterface" + InterfaceId + " Readerside:" + ReaderSide + " returned :" + RetVal + " which means: " + error2str(RetVal) + "\r\n", ref txt);
            }
            else if (ReaderSide == 1)
            {
                RetVal = CmdOutputFunction3(c.SerialNumber, Convert.ToInt32(InterfaceId), 27, 0);
                RetVal = CmdOutputFunction3(c.SerialNumber, Convert.ToInt32(InterfaceId), 27, 1);
                loginfo("Reset Door Held Alarm for Controller : " + c.ControllerId + " ReaderInterface" + InterfaceId + " Readerside:" + ReaderSide + " returned :" + RetVal + " which means: " + error2str(RetVal) + "\r\n", ref txt);
            }
            if (RetVal == 0)
                return 0;
            return 111;
        }
    }
}
