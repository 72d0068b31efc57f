/*
 * Stand-in for the door controllers' native library VertX.DLL, which HIDWorker.cs calls through
 * [DllImport("VertX.DLL")]. No device is contacted and no network connection is opened: calls
 * answer success (0) and record what the program sent in files, so a run can be checked. Errors
 * only for a missing file (GetFile -10017, SendFile -10007), an empty alarm queue (-10009), an
 * out-buffer too small for the answer (-10006) or a call named in <ctl>/fail (-10005).
 * Written from the way HIDWorker.cs calls the library (0 = success; other codes as in
 * HIDWorker.error2str). Build: gcc -shared -fPIC -o libVertX.DLL.so stubs/vertx/vertx.c
 * (Mono finds libVertX.DLL.so beside the exe for DllImport("VertX.DLL")).
 *
 * Folder layout, under $VERTX_STUB_DIR (default /tmp/vertx-stub):
 *   calls.log                 every call, with its arguments (one line each, time-stamped)
 *   <ctl>/                    one folder per controller, named by the mac/serial argument passed
 *                             (the names given to SetValidControllers; '/' becomes '_')
 *   <ctl>/<remote path>       files sent by SendData/SendFile, under their remote name without the
 *                             leading '/', e.g. <ctl>/mnt/data/config/Readers. GetFile serves files
 *                             from here; a missing <ctl>/mnt/flash/InternalID is created holding
 *                             "INTID=0" (the code rewrites the INTID line and sends the file back).
 *   <ctl>/cards.log           ADD / DELETE / UNDELETE card records
 *   <ctl>/commands.log        OUTPUT, EEPROM, SETTZ, SETTIME, RESTART, REBOOT, TERMINATE
 *   <ctl>/alarms.txt          put here by hand: queued alarm lines, one per line (blank lines and
 *                             lines starting with '#' are skipped). NumberUnreadAlarms counts the
 *                             unread lines of all valid controllers; GetNextAlarm hands them out in
 *                             order (controllers in SetValidControllers order).
 *   <ctl>/alarms.read         how many alarm lines have been handed out (delete it to replay)
 *   <ctl>/fail                put here by hand: names of calls (AddModCardRecord2,
 *                             CmdOutputFunction3), one per line, that answer -10005 for this
 *                             controller and record nothing
 * Valid controllers are kept in memory; all of them count as connected.
 *
 * Alarm line format, as CSWorker.splitMessage reads it (fields separated by ';'):
 *   0 message id; 1 message type; 2 class code; 3 task code; 4 event code; 5 priority;
 *   6 time, read by fixed offsets: "HH:MM:SS Ddd MM/DD/YYYY" (hour 0, minute 3, second 6,
 *     month 13, day 16, year 19; at least 23 characters); 7 the controller's MAC address as
 *     stored in controller.macaddress; then by type:
 *   type 1 (card access; task 2 event 20 = Access Granted, also writes transactionlog):
 *     8 reader interface; 9 reader side (0 = Left, else Right); 10 credential id (UInt32)
 *   type 2, task 1, event 22 (Access Denied - card not found, i.e. unknown card):
 *     8 reader interface; 9 reader side; 10 raw card number (hex); 11 number of bits (26/32/35...)
 * Examples (class code and priority are stored only; any integer does):
 *   1001;1;2;2;20;1;14:05:09 Mon 03/15/2010;00:06:8E:00:12:34;1;0;1234
 *   1002;2;2;1;22;1;14:06:30 Mon 03/15/2010;00:06:8E:00:12:34;1;0;0200F1E2;26
 * Functions the program never calls are exported too; they only log their name and return 0.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdarg.h>
#include <time.h>
#include <sys/stat.h>

#define S(x) ((x) ? (x) : "")
#define ERR_PARAM (-10002)
#define ERR_ARRAY_SIZE (-10006)
#define ERR_COMM (-10005)
#define ERR_HOST_FILE (-10007)
#define ERR_QUEUE_EMPTY (-10009)
#define ERR_CONTROLLER_FILE (-10017)

static char valid[4096];        /* the list given to SetValidControllers, e.g. "A,B" */
static char pending[4096];      /* SendData file still open for more chunks (endOfData == 0) */

static const char *root(void)
{
    const char *r = getenv("VERTX_STUB_DIR");
    return (r && *r) ? r : "/tmp/vertx-stub";
}

static void mkdirs(const char *path)
{
    char p[4096], *s;
    snprintf(p, sizeof p, "%s", path);
    for (s = p + 1; *s; s++)
        if (*s == '/') { *s = 0; mkdir(p, 0777); *s = '/'; }
    mkdir(p, 0777);
}

static void now(char *buf, size_t n)
{
    time_t t = time(NULL);
    strftime(buf, n, "%Y-%m-%d %H:%M:%S", localtime(&t));
}

static void vappend(const char *path, const char *fmt, va_list ap)
{
    char ts[32];
    FILE *f = fopen(path, "a");
    if (!f)
        return;
    now(ts, sizeof ts);
    fprintf(f, "%s ", ts);
    vfprintf(f, fmt, ap);
    fputc('\n', f);
    fclose(f);
}

/* Appends "name(args)" to calls.log; returns 0 (success). */
static int logcall(const char *name, const char *fmt, ...)
{
    char path[4096], line[8192];
    va_list ap;
    mkdirs(root());
    va_start(ap, fmt);
    vsnprintf(line, sizeof line, fmt, ap);
    va_end(ap);
    snprintf(path, sizeof path, "%s/calls.log", root());
    FILE *f = fopen(path, "a");
    if (f) {
        char ts[32];
        now(ts, sizeof ts);
        fprintf(f, "%s %s(%s)\n", ts, name, line);
        fclose(f);
    }
    return 0;
}

static int ret(const char *name, int rc)
{
    if (rc != 0)
        logcall(name, "returned %d", rc);
    return rc;
}

/* The controller's folder: root/<mac>, created if missing. */
static void ctldir(const char *mac, char *out, size_t n)
{
    char name[256], *s;
    snprintf(name, sizeof name, "%s", *S(mac) ? mac : "_");
    for (s = name; *s; s++)
        if (*s == '/' || (*s == '.' && s == name))
            *s = '_';
    snprintf(out, n, "%s/%s", root(), name);
    mkdirs(out);
}

static void ctllog(const char *mac, const char *file, const char *fmt, ...)
{
    char dir[4096], path[4200];
    va_list ap;
    ctldir(mac, dir, sizeof dir);
    snprintf(path, sizeof path, "%s/%s", dir, file);
    va_start(ap, fmt);
    vappend(path, fmt, ap);
    va_end(ap);
}

/* ERR_COMM when name is a line of root/<mac>/fail, else 0. */
static int fails(const char *name, const char *mac)
{
    char dir[4096], path[4200], line[256];
    int rc = 0;
    FILE *f;
    ctldir(mac, dir, sizeof dir);
    snprintf(path, sizeof path, "%s/fail", dir);
    f = fopen(path, "r");
    if (!f)
        return 0;
    while (!rc && fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        if (strcmp(line, name) == 0)
            rc = ERR_COMM;
    }
    fclose(f);
    return rc;
}

/* root/<mac>/<remote path without leading '/'>; its parent folders are created. */
static int remotepath(const char *mac, const char *remote, char *out, size_t n)
{
    char dir[4096], *slash;
    const char *r = S(remote);
    while (*r == '/')
        r++;
    if (!*r || strstr(r, ".."))
        return ERR_PARAM;
    ctldir(mac, dir, sizeof dir);
    snprintf(out, n, "%s/%s", dir, r);
    slash = strrchr(out, '/');
    *slash = 0;
    mkdirs(out);
    *slash = '/';
    return 0;
}

static int copyfile(const char *from, const char *to, int tofail)
{
    char buf[65536];
    size_t k;
    FILE *in = fopen(from, "rb"), *out;
    if (!in)
        return -1;
    out = fopen(to, "wb");
    if (!out) {
        fclose(in);
        return tofail;
    }
    while ((k = fread(buf, 1, sizeof buf, in)) > 0)
        fwrite(buf, 1, k, out);
    fclose(in);
    fclose(out);
    return 0;
}

/* Copies s into an out-buffer of size n; only strlen(s)+1 bytes are written. */
static int putstr(char *buf, int n, const char *s)
{
    if (!buf || n <= 0 || (int)strlen(s) >= n)
        return ERR_ARRAY_SIZE;
    memcpy(buf, s, strlen(s) + 1);
    return 0;
}

/* ---- alarms: root/<ctl>/alarms.txt, position in root/<ctl>/alarms.read ---- */

static long readcount(const char *dir)
{
    char path[4200];
    long k = 0;
    FILE *f;
    snprintf(path, sizeof path, "%s/alarms.read", dir);
    f = fopen(path, "r");
    if (f) {
        if (fscanf(f, "%ld", &k) != 1)
            k = 0;
        fclose(f);
    }
    return k;
}

/* Reads alarm line number idx (0-based, skipping blanks and comments) into line; returns the
   number of alarm lines in the file. */
static long alarmline(const char *dir, long idx, char *line, size_t n)
{
    char path[4200], buf[4096];
    long k = 0;
    FILE *f;
    snprintf(path, sizeof path, "%s/alarms.txt", dir);
    f = fopen(path, "r");
    if (!f)
        return 0;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        if (!buf[0] || buf[0] == '#')
            continue;
        if (k == idx && line)
            snprintf(line, n, "%s", buf);
        k++;
    }
    fclose(f);
    return k;
}

/* Calls fn for every valid controller's folder until fn returns non-zero. */
static int eachvalid(int (*fn)(const char *dir, void *arg), void *arg)
{
    char list[4096], dir[4096], *tok, *save;
    snprintf(list, sizeof list, "%s", valid);
    for (tok = strtok_r(list, ",", &save); tok; tok = strtok_r(NULL, ",", &save)) {
        ctldir(tok, dir, sizeof dir);
        if (fn(dir, arg))
            return 1;
    }
    return 0;
}

static int countunread(const char *dir, void *arg)
{
    long unread = alarmline(dir, -1, NULL, 0) - readcount(dir);
    if (unread > 0)
        *(int *)arg += (int)unread;
    return 0;
}

struct next { char *buf; int size; int rc; };

static int takenext(const char *dir, void *arg)
{
    struct next *nx = arg;
    char line[4096], path[4200];
    long k = readcount(dir);
    FILE *f;
    if (alarmline(dir, k, line, sizeof line) <= k)
        return 0;
    snprintf(path, sizeof path, "%s/alarms.read", dir);
    f = fopen(path, "w");
    if (f) {
        fprintf(f, "%ld\n", k + 1);
        fclose(f);
    }
    if (nx->buf && nx->size > 0)
        snprintf(nx->buf, nx->size, "%s", line);
    nx->rc = 0;
    return 1;
}

/* ---- the functions HIDWorker calls ---- */

int Initialization(int port, int hWnd, int hInst)
{
    return logcall("Initialization", "port=%d hWnd=%d hInst=%d", port, hWnd, hInst);
}

int SetValidControllers(const char *arr)
{
    int n = 0;
    logcall("SetValidControllers", "arr=\"%s\"", S(arr));
    snprintf(valid, sizeof valid, "%s", S(arr));
    eachvalid(countunread, &n);     /* creates each controller's folder */
    return 0;
}

int GetValidControllers(char *arr, int arrSize)
{
    logcall("GetValidControllers", "arrSize=%d", arrSize);
    return ret("GetValidControllers", putstr(arr, arrSize, valid));
}

int GetConnectedControllers(char *arr, int arrSize)
{
    logcall("GetConnectedControllers", "arrSize=%d", arrSize);
    return ret("GetConnectedControllers", putstr(arr, arrSize, valid));
}

int ContactController(const char *ipaddr, int port)
{
    return logcall("ContactController", "ipaddr=\"%s\" port=%d", S(ipaddr), port);
}

int ControllerInfo(const char *macAddr, char *info, int infoSize)
{
    logcall("ControllerInfo", "macAddr=\"%s\" infoSize=%d", S(macAddr), infoSize);
    return ret("ControllerInfo", putstr(info, infoSize, ""));
}

int Terminate(const char *macAddr)
{
    logcall("Terminate", "macAddr=\"%s\"", S(macAddr));
    ctllog(macAddr, "commands.log", "TERMINATE");
    return 0;
}

int AddModCardRecord2(const char *macAddr, int cardSetID, int noFormat, const char *cardNumber,
    const char *pin, int accessType, unsigned uniqueID, int accessGroup1, int accessGroup2,
    int accessGroup3, int accessGroup4, int accessGroup5, int accessGroup6, int accessGroup7,
    int accessGroup8, int extendedAccess, int passbackExempt, int pinCmds, const char *startDate,
    const char *startTime, const char *EndDate, const char *EndTime, unsigned escortID,
    int inElevGroup, int outElevGroup, int pinExempt)
{
    char rec[2048];
    int rc;
    snprintf(rec, sizeof rec, "card=%s cardSetID=%d noFormat=%d pin=\"%s\" accessType=%d uniqueID=%u "
        "groups=%d,%d,%d,%d,%d,%d,%d,%d extendedAccess=%d passbackExempt=%d pinCmds=%d "
        "start=%s %s end=%s %s escortID=%u inElevGroup=%d outElevGroup=%d pinExempt=%d",
        S(cardNumber), cardSetID, noFormat, S(pin), accessType, uniqueID, accessGroup1,
        accessGroup2, accessGroup3, accessGroup4, accessGroup5, accessGroup6, accessGroup7,
        accessGroup8, extendedAccess, passbackExempt, pinCmds, S(startDate), S(startTime),
        S(EndDate), S(EndTime), escortID, inElevGroup, outElevGroup, pinExempt);
    logcall("AddModCardRecord2", "macAddr=\"%s\" %s", S(macAddr), rec);
    if ((rc = fails("AddModCardRecord2", macAddr)) != 0)
        return ret("AddModCardRecord2", rc);
    ctllog(macAddr, "cards.log", "ADD %s", rec);
    return 0;
}

static int cardop(const char *name, const char *what, const char *macAddr, int cardSetID,
    int noFormat, const char *cardNumber, const char *pin)
{
    logcall(name, "macAddr=\"%s\" cardSetID=%d noFormat=%d cardNumber=\"%s\" pin=\"%s\"",
        S(macAddr), cardSetID, noFormat, S(cardNumber), S(pin));
    ctllog(macAddr, "cards.log", "%s card=%s cardSetID=%d noFormat=%d pin=\"%s\"",
        what, S(cardNumber), cardSetID, noFormat, S(pin));
    return 0;
}

int DeleteCardRecord(const char *macAddr, int cardSetID, int noFormat, const char *cardNumber,
    const char *pin)
{
    return cardop("DeleteCardRecord", "DELETE", macAddr, cardSetID, noFormat, cardNumber, pin);
}

int UndeleteCardRecord(const char *macAddr, int cardSetID, int noFormat, const char *cardNumber,
    const char *pin)
{
    return cardop("UndeleteCardRecord", "UNDELETE", macAddr, cardSetID, noFormat, cardNumber, pin);
}

int SendData(const char *macAddr, const char *controllerPathFile, const char *fileData,
    int fileDataSize, int endOfData)
{
    char path[4096];
    FILE *f;
    int rc;
    logcall("SendData", "macAddr=\"%s\" controllerPathFile=\"%s\" fileDataSize=%d endOfData=%d",
        S(macAddr), S(controllerPathFile), fileDataSize, endOfData);
    if ((rc = remotepath(macAddr, controllerPathFile, path, sizeof path)) != 0)
        return ret("SendData", rc);
    /* chunks sent with endOfData == 0 are appended until the one with endOfData != 0 */
    f = fopen(path, strcmp(path, pending) == 0 ? "ab" : "wb");
    if (!f)
        return ret("SendData", ERR_CONTROLLER_FILE);
    fwrite(S(fileData), 1, strlen(S(fileData)), f);
    fclose(f);
    snprintf(pending, sizeof pending, "%s", endOfData ? "" : path);
    return 0;
}

int SendFile(const char *macAddr, const char *controllerPathFile, const char *pcPathFile)
{
    char path[4096];
    int rc;
    logcall("SendFile", "macAddr=\"%s\" controllerPathFile=\"%s\" pcPathFile=\"%s\"",
        S(macAddr), S(controllerPathFile), S(pcPathFile));
    if ((rc = remotepath(macAddr, controllerPathFile, path, sizeof path)) != 0)
        return ret("SendFile", rc);
    rc = copyfile(S(pcPathFile), path, ERR_CONTROLLER_FILE);
    return ret("SendFile", rc == -1 ? ERR_HOST_FILE : rc);
}

int GetFile(const char *macAddr, const char *controllerPathFile, const char *pcPathFile)
{
    char path[4096];
    const char *base;
    struct stat st;
    int rc;
    logcall("GetFile", "macAddr=\"%s\" controllerPathFile=\"%s\" pcPathFile=\"%s\"",
        S(macAddr), S(controllerPathFile), S(pcPathFile));
    if ((rc = remotepath(macAddr, controllerPathFile, path, sizeof path)) != 0)
        return ret("GetFile", rc);
    base = strrchr(path, '/') + 1;
    if (stat(path, &st) != 0 && strcmp(base, "InternalID") == 0) {
        FILE *f = fopen(path, "w");
        if (f) {
            fputs("INTID=0\n", f);
            fclose(f);
        }
    }
    rc = copyfile(path, S(pcPathFile), ERR_HOST_FILE);
    return ret("GetFile", rc == -1 ? ERR_CONTROLLER_FILE : rc);
}

int NumberUnreadAlarms(int *num)
{
    int n = 0;
    eachvalid(countunread, &n);
    if (num)
        *num = n;
    return logcall("NumberUnreadAlarms", "-> num=%d", n);
}

int GetNextAlarm(char *arr, int arrSize)
{
    struct next nx;
    nx.buf = arr;
    nx.size = arrSize;
    nx.rc = ERR_QUEUE_EMPTY;
    eachvalid(takenext, &nx);
    logcall("GetNextAlarm", "arrSize=%d -> \"%s\"", arrSize, nx.rc == 0 ? arr : "");
    return ret("GetNextAlarm", nx.rc);
}

int CmdOutputFunction3(const char *macAddr, int target, int functionCode, int state)
{
    int rc;
    logcall("CmdOutputFunction3", "macAddr=\"%s\" target=%d functionCode=%d state=%d",
        S(macAddr), target, functionCode, state);
    if ((rc = fails("CmdOutputFunction3", macAddr)) != 0)
        return ret("CmdOutputFunction3", rc);
    ctllog(macAddr, "commands.log", "OUTPUT target=%d functionCode=%d state=%d",
        target, functionCode, state);
    return 0;
}

int WriteEEPROM(const char *macAddr, int interfaceNumber, const char *address, int bytes,
    const char *memoryData)
{
    logcall("WriteEEPROM", "macAddr=\"%s\" interfaceNumber=%d address=\"%s\" bytes=%d memoryData=\"%s\"",
        S(macAddr), interfaceNumber, S(address), bytes, S(memoryData));
    ctllog(macAddr, "commands.log", "EEPROM interface=%d address=%s bytes=%d data=%s",
        interfaceNumber, S(address), bytes, S(memoryData));
    return 0;
}

int SetTZ(const char *macAddr, const char *systemTimeZone)
{
    logcall("SetTZ", "macAddr=\"%s\" systemTimeZone=\"%s\"", S(macAddr), S(systemTimeZone));
    ctllog(macAddr, "commands.log", "SETTZ %s", S(systemTimeZone));
    return 0;
}

int SetTimeDate(const char *macAddr, const char *systemDate, const char *systemTime)
{
    logcall("SetTimeDate", "macAddr=\"%s\" systemDate=\"%s\" systemTime=\"%s\"",
        S(macAddr), S(systemDate), S(systemTime));
    ctllog(macAddr, "commands.log", "SETTIME %s %s", S(systemDate), S(systemTime));
    return 0;
}

int RestartTask(const char *macAddr, int task)
{
    logcall("RestartTask", "macAddr=\"%s\" task=%d", S(macAddr), task);
    ctllog(macAddr, "commands.log", "RESTART task=%d", task);
    return 0;
}

int RspRebootBoard2(int ident, const char *macAddr, int target)
{
    logcall("RspRebootBoard2", "ident=%d macAddr=\"%s\" target=%d", ident, S(macAddr), target);
    ctllog(macAddr, "commands.log", "REBOOT target=%d", target);
    return 0;
}

/* ---- declared in HIDWorker.cs but never called by the program: log the name, answer 0 ---- */

#define NOP(name, params) int name params { return logcall(#name, "not used by the program"); }

NOP(AlarmLogSize, (int mode, int *logSize))
NOP(EventLogSize, (int mode, int *logSize))
NOP(DebugLevel, (int mode, int *level))
NOP(DiscoverInterfaces2, (const char *macAddr, char *interfaces, int interfacesSize))
NOP(DownloadInterfaceEEPROM, (const char *macAddr, int interfaceNumber))
NOP(DownloadInterfaceProgram, (const char *macAddr, int interfaceNumber))
NOP(DriveSavedOutputs, (const char *macAddr, int interfaceNumber))
NOP(ExecuteDBChangeover, (const char *macAddr, int numberCardHolders))
NOP(GetCardholderStatus3, (const char *macAddr, unsigned uniqueID, char *lastDate, int lastDateSize,
    char *lastTime, int lastTimeSize, int *currentArea, int *cardholderStatus, int *violationType,
    int *violationArea, int *violationAction, int *lastReaderGateway, int *lastReaderInterface,
    int *lastReaderAddress))
NOP(GetCardRecord2, (const char *macAddr, int *cardSetID, int *noFormat, char *cardNumber, int cardNumberSize,
    char *pin, int pinSize, int *accessType, unsigned *uniqueID, int *accessGroup1, int *accessGroup2,
    int *accessGroup3, int *accessGroup4, int *accessGroup5, int *accessGroup6, int *accessGroup7,
    int *accessGroup8, int *extendedAccess, int *passbackExempt, int *pinCmds, char *startDate,
    int startDateSize, char *startTime, int startTimeSize, char *endDate, int endDateSize, char *endTime,
    int endTimeSize, unsigned *escortID, int *inElevGroup, int *outElevGroup, int *deleted, int *pinExempt))
NOP(GetCurrentTimeZone, (const char *macAddr, char *timeZone, int timeZoneSize))
NOP(GetData, (const char *macAddr, const char *controllerPathFile, char *fileData, int fileDataSize,
    int *fileDataRead, int *endOfData))
NOP(GetDLLVersion, (char *version, int versionSize))
NOP(GetEncryptionDLLVersion, (char *version, int versionSize))
NOP(GetErrorLog, (const char *macAddr, const char *pcPathFile))
NOP(GetFileStatus, (const char *macAddr, const char *controllerPathFile, char *perm, int permSize))
NOP(GetInputStatus3, (const char *macAddr, int target, int *online, char *status, int statusSize))
NOP(GetLocalA2DLimits, (const char *macAddr, int a2dNumber, char *upperHighLimit, int upperHighLimitSize,
    char *lowerHighLimit, int lowerHighLimitSize, char *upperLowLimit, int upperLowLimitSize,
    char *lowerLowLimit, int lowerLowLimitSize))
NOP(GetLocalDebounce, (const char *macAddr, int a2dNumber, int *iterations))
NOP(GetLocalRelayTimer, (const char *macAddr, int relay, int *timerDuration))
NOP(GetLogicalInput, (const char *macAddr, int logicalNumber, int *value))
NOP(GetNextEvent, (char *arr, int arrSize))
NOP(GetNextCommandKeyData, (char *arr, int arrSize))
NOP(GetNextHereIAm, (char *arr, int arrSize))
NOP(GetNextKeyPadData, (char *arr, int arrSize))
NOP(GetNextLookup, (char *arr, int arrSize))
NOP(GetNextResponse, (int *ident, unsigned char *arr, int arrSize))
NOP(GetNextSmartCardData, (char *smartCardData, int smartCardDataSize))
NOP(GetNumberCommandKeyData, (int *numberCommandKeyData))
NOP(GetNumberHereIAm, (int *numberHereIAm))
NOP(GetNumberKeyPadData, (int *numberKeyPadData))
NOP(GetNumberLookups, (int *numberLookups))
NOP(GetNumberOfCards, (const char *macAddr, int *cardsUsed, int *totalCards))
NOP(GetNumberResponse, (int *numberResponse))
NOP(GetNumberSmartCardData, (int *numberSmartCardData))
NOP(GetSavedOutputs, (const char *macAddr, int interfaceNumber, char *savedOutputs, int savedOutputsSize))
NOP(GetTimeDate, (const char *macAddr, char *systemDate, int systemDateSize, char *systemTime, int systemTimeSize))
NOP(GetTZ, (const char *macAddr, char *systemTimeZone, int systemTimeZoneSize))
NOP(NumberUnreadEvents, (int *num))
NOP(ReadA2D_2, (const char *macAddr, int target, int a2dNumber, char *a2dValue, int a2dValueSize))
NOP(ReadInterfaceMemory, (const char *macAddr, int interfaceNumber, int memoryType, const char *address,
    int bytes, char *memoryData, int memoryDataSize))
NOP(RebootBoard2, (const char *macAddr, int target))
NOP(RecheckLookupCard, (const char *macAddr, const char *lookupData))
NOP(RecvWaitTime, (int mode, int *wtime))
NOP(ResetAllCardholderStatus, (const char *macAddr))
NOP(ResetDLL, (void))
NOP(ResetDLLTime, (int mode, int *rtime))
NOP(ResetOneCardholderStatus, (const char *macAddr, unsigned uniqueID))
NOP(ResetThread, (const char *macAddr))
NOP(RspAddModCardRecord2, (int ident, const char *macAddr, int cardSetID, int noFormat, const char *cardNumber,
    const char *pin, int accessType, unsigned uniqueID, int accessGroup1, int accessGroup2, int accessGroup3,
    int accessGroup4, int accessGroup5, int accessGroup6, int accessGroup7, int accessGroup8, int extendedAccess,
    int passbackExempt, int pinCmds, const char *startDate, const char *startTime, const char *EndDate,
    const char *EndTime, unsigned escortID, int inElevGroup, int outElevGroup, int pinExempt))
NOP(RspCmdOutputFunction2, (int ident, const char *macAddr, int target, int functionCode, int state))
NOP(RspContactController, (int ident, const char *ipaddr, int port))
NOP(RspControllerInfo, (int ident, const char *macAddr))
NOP(RspDeleteCardRecord, (int ident, const char *macAddr, int cardSetID, int noFormat, const char *cardNumber,
    const char *pin))
NOP(RspDiscoverInterfaces, (int ident, const char *macAddr, int chain))
NOP(RspDownloadInterfaceEEPROM, (int ident, const char *macAddr, int interfaceNumber))
NOP(RspDownloadInterfaceProgram, (int ident, const char *macAddr, int interfaceNumber))
NOP(RspDriveSavedOutputs, (int ident, const char *macAddr, int interfaceNumber))
NOP(RspExecuteDBChangeover, (int ident, const char *macAddr, int numberCardHolders))
NOP(RspGetCardholderStatus, (int ident, const char *macAddr, unsigned uniqueID))
NOP(RspGetCardRecord2, (int ident, const char *macAddr, int cardSetID, int noFormat, const char *cardNumber,
    const char *pin))
NOP(RspGetCurrentTimeZone, (int ident, const char *macAddr))
NOP(RspGetData, (int ident, const char *macAddr, const char *controllerPathFile))
NOP(RspGetDataFilename, (int ident, const char *macAddr, const char *controllerPathFile))
NOP(RspGetErrorLog, (int ident, const char *macAddr))
NOP(RspGetFile, (int ident, const char *macAddr, const char *controllerPathFile, const char *pcPathFile))
NOP(RspGetFileStatus, (int ident, const char *macAddr, const char *controllerPathFile))
NOP(RspGetInputStatus2, (int ident, const char *macAddr, int target))
NOP(RspGetLocalA2DLimits, (int ident, const char *macAddr, int a2dNumber))
NOP(RspGetLocalDebounce, (int ident, const char *macAddr, int a2dNumber))
NOP(RspGetLocalRelayTimer, (int ident, const char *macAddr, int relay))
NOP(RspGetLogicalInput, (int ident, const char *macAddr, int logicalNumber))
NOP(RspGetNumberOfCards, (int ident, const char *macAddr))
NOP(RspGetSavedOutputs, (int ident, const char *macAddr, int interfaceNumber))
NOP(RspGetTimeDate, (int ident, const char *macAddr))
NOP(RspGetTZ, (int ident, const char *macAddr))
NOP(RspReadA2D_2, (int ident, const char *macAddr, int target, int a2dNumber))
NOP(RspReadInterfaceMemory, (int ident, const char *macAddr, int interfaceNumber, int memoryType,
    const char *address, int bytes))
NOP(RspRecheckLookupCard, (int ident, const char *macAddr, const char *lookupData))
NOP(RspResetAllCardholderStatus, (int ident, const char *macAddr))
NOP(RspResetOneCardholderStatus, (int ident, const char *macAddr, unsigned uniqueID))
NOP(RspResetThread, (int ident, const char *macAddr))
NOP(RspRestartTask, (int ident, const char *macAddr, int task))
NOP(RspSendData, (int ident, const char *macAddr, const char *controllerPathFile, const char *fileData,
    int fileDataSize, int endOfData))
NOP(RspSendDataFilename, (int ident, const char *macAddr, const char *controllerPathFile))
NOP(RspSendFile, (int ident, const char *macAddr, const char *controllerPathFile, const char *pcPathFile))
NOP(RspSetFileStatus, (int ident, const char *macAddr, const char *controllerPathFile, const char *perm))
NOP(RspSetHardwareID, (int ident, const char *macAddr, int interfaceNumber, const char *id))
NOP(RspSetLocalA2DLimits, (int ident, const char *macAddr, int a2dNumber, const char *upperHighLimit,
    const char *lowerHighLimit, const char *upperLowLimit, const char *lowerLowLimit))
NOP(RspSetLocalDebounce, (int ident, const char *macAddr, int a2dNumber, int iterations))
NOP(RspSetLocalRelayTimer, (int ident, const char *macAddr, int relay, int timerDuration))
NOP(RspSetLogicalInput, (int ident, const char *macAddr, int logicalNumber, int value))
NOP(RspSetTimeDate, (int ident, const char *macAddr, const char *systemDate, const char *systemTime))
NOP(RspSetTZ, (int ident, const char *macAddr, const char *systemTimeZone))
NOP(RspSmartCardRawMode, (int ident, const char *macAddr, int deviceAddress, const char *cmdString))
NOP(RspSmartCardCommandMode, (int ident, const char *macAddr, int deviceAddress, const char *cmdString))
NOP(RspStopTask, (int ident, const char *macAddr, int task))
NOP(RspUndeleteCardRecord, (int ident, const char *macAddr, int cardSetID, int noFormat, const char *cardNumber,
    const char *pin))
NOP(RspUpdateCardRecord, (int ident, const char *macAddr, int mode, int cardSetID, int noFormat,
    const char *cardNumber, const char *pin))
NOP(RspUploadAllMsgs, (int ident, const char *macAddr))
NOP(RspUploadAllMsgsByClassCode, (int ident, const char *macAddr, int classCode))
NOP(RspUploadAllMsgsByPriority, (int ident, const char *macAddr, int priority))
NOP(RspUploadCurrentMsgs, (int ident, const char *macAddr))
NOP(RspUploadCurrentMsgsByClassCode, (int ident, const char *macAddr, int classCode))
NOP(RspUploadCurrentMsgsByPriority, (int ident, const char *macAddr, int priority))
NOP(RspUploadMsgsByMsgID, (int ident, const char *macAddr, int startMsgID, int endMsgID))
NOP(RspWriteEEPROM, (int ident, const char *macAddr, int interfaceNumber, const char *address, int bytes,
    const char *memoryData))
NOP(SetFileStatus, (const char *macAddr, const char *controllerPathFile, const char *perm))
NOP(SetHardwareID, (const char *macAddr, int interfaceNumber, const char *id))
NOP(SetLocalA2DLimits, (const char *macAddr, int a2dNumber, const char *upperHighLimit,
    const char *lowerHighLimit, const char *upperLowLimit, const char *lowerLowLimit))
NOP(SetLocalDebounce, (const char *macAddr, int a2dNumber, int iterations))
NOP(SetLocalRelayTimer, (const char *macAddr, int relay, int timerDuration))
NOP(SetLogicalInput, (const char *macAddr, int logicalNumber, int value))
NOP(Shutdown, (void))
NOP(StopTask, (const char *macAddr, int task))
NOP(UpdateCardRecord, (const char *macAddr, int mode, int cardSetID, int noFormat, const char *cardNumber,
    const char *pin))
NOP(UploadAllMsgs, (const char *macAddr))
NOP(UploadAllMsgsByClassCode, (const char *macAddr, int classCode))
NOP(UploadAllMsgsByPriority, (const char *macAddr, int priority))
NOP(UploadCurrentMsgs, (const char *macAddr))
NOP(UploadCurrentMsgsByClassCode, (const char *macAddr, int classCode))
NOP(UploadCurrentMsgsByPriority, (const char *macAddr, int priority))
NOP(UploadMsgsByMsgID, (const char *macAddr, int startMsgID, int endMsgID))
