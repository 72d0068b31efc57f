-- Schema and lookup rows for spcsdb (central station) and sptodb (employees, time office).
-- Re-runnable: drops and recreates both databases. Needs lower_case_table_names=1 (see setup.sh).

DROP DATABASE IF EXISTS spcsdb;
DROP DATABASE IF EXISTS sptodb;
CREATE DATABASE spcsdb CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE DATABASE sptodb CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;

USE sptodb;

CREATE TABLE department (departmentid BIGINT NOT NULL PRIMARY KEY, name VARCHAR(100));
CREATE TABLE designation (designationid INT NOT NULL PRIMARY KEY, name VARCHAR(100));
CREATE TABLE division (divisionid INT NOT NULL PRIMARY KEY, name VARCHAR(100));
CREATE TABLE employeetype (employeetypeid INT NOT NULL PRIMARY KEY, name VARCHAR(100));
CREATE TABLE establishment (establishmentid INT NOT NULL PRIMARY KEY, name VARCHAR(100));
CREATE TABLE employee (
  employeeid INT NOT NULL PRIMARY KEY,
  name VARCHAR(100),
  employeecode VARCHAR(50),
  departmentid BIGINT,
  divisionid INT,
  establishmentid INT,
  designationid INT,
  employeetypeid INT,
  joiningdate DATETIME,
  leavingdate DATETIME,
  password VARCHAR(100)
);
CREATE TABLE role (roleid INT NOT NULL PRIMARY KEY, name VARCHAR(50));
CREATE TABLE rbac (userid INT NOT NULL, roleid INT NOT NULL, PRIMARY KEY (userid, roleid));
CREATE TABLE holiday (holidaydate DATE NOT NULL PRIMARY KEY);
CREATE TABLE transactionlog (
  employeeid INT,
  locationid INT,
  tdatetime DATETIME,
  timeeventtype INT,
  vstatus INT,
  actualtime DATETIME
);

INSERT INTO role (roleid, name) VALUES (1, 'SA'), (2, 'HRM'), (7, 'Operator');
INSERT INTO employee (employeeid, name, joiningdate, leavingdate)
  VALUES (0, 'Unassigned', '2000-01-01 00:00:00', '2000-01-01 00:02:00');

USE spcsdb;

CREATE TABLE config (spparameter VARCHAR(64) NOT NULL PRIMARY KEY, spvalue VARCHAR(4000));

CREATE TABLE controllermake (controllermakeid INT NOT NULL PRIMARY KEY, name VARCHAR(50));
CREATE TABLE readerinterfacemake (readerinterfacemakeid INT NOT NULL PRIMARY KEY, name VARCHAR(50));
CREATE TABLE readermake (readermakeid INT NOT NULL PRIMARY KEY, name VARCHAR(50));
CREATE TABLE behaviortype (behaviortypeid INT NOT NULL PRIMARY KEY, name VARCHAR(50));
CREATE TABLE antipassbacktype (antipassbacktypeid INT NOT NULL PRIMARY KEY, name VARCHAR(50));
CREATE TABLE antipasspackactiontype (antipasspackactiontypeid INT NOT NULL PRIMARY KEY, name VARCHAR(50));
CREATE TABLE credentialtype (credentialtypeid INT NOT NULL PRIMARY KEY, name VARCHAR(50));
CREATE TABLE cardformat (cardformatid INT NOT NULL PRIMARY KEY, filename VARCHAR(255));
CREATE TABLE cardset (cardsetid INT NOT NULL PRIMARY KEY, cardformatid INT);
CREATE TABLE previlege (previlegetypeid INT NOT NULL PRIMARY KEY, previlegetype VARCHAR(50));

CREATE TABLE task (taskcode INT NOT NULL PRIMARY KEY, name VARCHAR(100));
CREATE TABLE messagetype (messagetypeid INT NOT NULL PRIMARY KEY, name VARCHAR(100));
CREATE TABLE event (
  taskcode INT NOT NULL,
  eventcode INT NOT NULL,
  name VARCHAR(100),
  PRIMARY KEY (taskcode, eventcode)
);
CREATE TABLE taskeventmessagetype (
  eventcode INT NOT NULL,
  messagetypeid INT NOT NULL,
  taskcode INT NOT NULL,
  PRIMARY KEY (taskcode, eventcode, messagetypeid)
);

CREATE TABLE controller (
  controllerid INT NOT NULL PRIMARY KEY,
  controllermakeid INT,
  hostipaddress VARCHAR(50),
  hostname VARCHAR(100),
  ipaddress VARCHAR(50),
  macaddress VARCHAR(50),
  serialnumber VARCHAR(50),
  portno INT,
  lastupdated DATETIME,
  emergencyalarm TINYINT(1) NOT NULL DEFAULT 0,
  initialprovisioning INT UNSIGNED NOT NULL DEFAULT 0
);
CREATE TABLE readerinterface (
  readerinterfaceid INT NOT NULL,
  controllerid INT NOT NULL,
  serialnumber VARCHAR(50),
  readerinterfacemakeid INT NOT NULL,
  PRIMARY KEY (controllerid, readerinterfaceid)
);
CREATE TABLE inputmonitor (
  inputmonitorid INT NOT NULL,
  controllerid INT NOT NULL,
  serialnumber VARCHAR(50),
  inputmonitormakeid INT,
  PRIMARY KEY (controllerid, inputmonitorid)
);
CREATE TABLE outputcontroller (
  outputcontrollerid INT NOT NULL,
  controllerid INT NOT NULL,
  outputcontrollermakeid INT,
  serialnumber VARCHAR(50),
  PRIMARY KEY (controllerid, outputcontrollerid)
);
CREATE TABLE input (
  inputid INT NOT NULL PRIMARY KEY,
  name VARCHAR(100),
  a2dlimits INT,
  debouncetimer INT,
  defaultstate VARCHAR(50) NOT NULL,
  noofbits INT,
  supervisiontype VARCHAR(50) NOT NULL
);
CREATE TABLE inputdetail (
  inputid INT NOT NULL,
  bitno INT NOT NULL,
  controllerid INT,
  inputmonitorid INT,
  inputmonitorbitno INT,
  PRIMARY KEY (inputid, bitno)
);
CREATE TABLE output (
  outputid INT NOT NULL PRIMARY KEY,
  emergency VARCHAR(50) NOT NULL,
  noofbits INT,
  timer INT
);
CREATE TABLE outputdetail (
  outputid INT NOT NULL,
  bitno INT NOT NULL,
  controllerid INT,
  outputcontrollerid INT,
  outputcontrollerbitno INT,
  PRIMARY KEY (outputid, bitno)
);
CREATE TABLE door (
  doorid INT NOT NULL PRIMARY KEY,
  name VARCHAR(100),
  behaviortypeid INT,
  doortypeid INT,
  failtypeid INT,
  locktypeid INT,
  auxminimumtime INT,
  directrelayminimumtime INT,
  doorheldtime INT,
  extendedgrantaccesstime INT,
  minimumopentime INT,
  normalgrantaccesstime INT,
  rexopentime INT,
  theta INT,
  x INT,
  y INT,
  z INT
);
CREATE TABLE reader (
  readerid INT NOT NULL PRIMARY KEY,
  controllerid INT,
  readerinterfaceid INT,
  doorid INT,
  doorside VARCHAR(10) NOT NULL,
  readerside VARCHAR(10) NOT NULL,
  readermakeid INT,
  readertypeid INT,
  accessmethod INT,
  elevator INT,
  hostlookup INT,
  serialno VARCHAR(50)
);

CREATE TABLE region (regionid INT NOT NULL PRIMARY KEY, name VARCHAR(100));
CREATE TABLE area (
  areaid INT NOT NULL PRIMARY KEY,
  name VARCHAR(100),
  antipassbacktypeid INT NOT NULL DEFAULT 0,
  antipasspackactiontypeid INT NOT NULL DEFAULT 0,
  antipassbacktimeout INT NOT NULL DEFAULT 0,
  behaviortypeid INT NOT NULL DEFAULT 0,
  minimumocupancy INT,
  regionid INT NOT NULL DEFAULT 0,
  UNIQUE KEY (name)
);
CREATE TABLE areadoor (
  areaid INT NOT NULL,
  doorid INT NOT NULL,
  doorinout VARCHAR(10) NOT NULL,
  doorno INT,
  UNIQUE KEY (doorid, doorinout)
);
CREATE TABLE operatordetail (operatorid INT NOT NULL, regionid INT NOT NULL, PRIMARY KEY (operatorid, regionid));

CREATE TABLE schedule (scheduleid INT NOT NULL PRIMARY KEY, name VARCHAR(100), lastupdated DATETIME);
CREATE TABLE workdayschedule (
  scheduleid INT NOT NULL,
  workday VARCHAR(10) NOT NULL,
  workdayscheduleid INT NOT NULL,
  fromtime INT NOT NULL DEFAULT 0,
  totime INT NOT NULL DEFAULT 0,
  PRIMARY KEY (scheduleid, workday, workdayscheduleid)
);
CREATE TABLE holidaygroup (holidaygroupid INT NOT NULL PRIMARY KEY, lastupdated DATETIME);
CREATE TABLE holidaydetail (hdate DATE NOT NULL, holidaygroupid INT NOT NULL, PRIMARY KEY (holidaygroupid, hdate));
CREATE TABLE holidayschedule (
  holidayscheduleid INT NOT NULL,
  holidaygroupid INT NOT NULL,
  scheduleid INT NOT NULL,
  fromtime INT NOT NULL DEFAULT 0,
  totime INT NOT NULL DEFAULT 0,
  PRIMARY KEY (scheduleid, holidaygroupid, holidayscheduleid)
);

CREATE TABLE accessgroup (accessgroupid INT NOT NULL PRIMARY KEY, name VARCHAR(100), lastupdated DATETIME);
CREATE TABLE accessgroupdetail (
  accessgroupid INT NOT NULL,
  areaid INT NOT NULL,
  scheduleid INT NOT NULL,
  PRIMARY KEY (accessgroupid, areaid, scheduleid)
);
CREATE TABLE accessgroupemployee (accessgroupid INT NOT NULL, employeeid INT NOT NULL, PRIMARY KEY (accessgroupid, employeeid));
CREATE TABLE employee (employeeid INT NOT NULL PRIMARY KEY);
CREATE TABLE employeearea (employeeid INT NOT NULL, areaid INT NOT NULL, PRIMARY KEY (employeeid, areaid));
CREATE TABLE visitarea (employeeid INT NOT NULL, areaid INT NOT NULL, PRIMARY KEY (employeeid, areaid));

CREATE TABLE credential (
  credentialid INT UNSIGNED NOT NULL PRIMARY KEY,
  cardnumber VARCHAR(50),
  noofbits INT,
  cardsetid INT,
  credentialtypeid INT,
  employeeid INT NOT NULL DEFAULT 0,
  escortid INT UNSIGNED NOT NULL DEFAULT 0,
  pin INT NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  extendedaccess INT NOT NULL DEFAULT 0,
  passbackexempt INT NOT NULL DEFAULT 0,
  pincommands INT NOT NULL DEFAULT 0,
  pinexempt INT NOT NULL DEFAULT 0,
  lastupdated DATETIME
);

CREATE TABLE message (
  messageid INT NOT NULL PRIMARY KEY,
  cmessageid INT,
  messagetypeid INT NOT NULL,
  classcode INT,
  taskcode INT NOT NULL,
  eventcode INT NOT NULL,
  priority INT,
  messagetime DATETIME,
  macaddress VARCHAR(50),
  message TEXT NOT NULL,
  FOREIGN KEY (taskcode) REFERENCES task (taskcode),
  FOREIGN KEY (messagetypeid) REFERENCES messagetype (messagetypeid),
  FOREIGN KEY (taskcode, eventcode) REFERENCES event (taskcode, eventcode)
);
CREATE TABLE messagecard (
  messageid INT NOT NULL PRIMARY KEY,
  cmessageid INT,
  controllerid INT NOT NULL,
  readerinterfaceid INT NOT NULL,
  readerside VARCHAR(10),
  credentialid INT UNSIGNED,
  employeeid INT
);
CREATE TABLE messageunknowncard (
  messageid INT NOT NULL PRIMARY KEY,
  cmessageid INT,
  controllerid INT,
  readerinterfaceid INT,
  readerside VARCHAR(10),
  cardnumber VARCHAR(50),
  noofbits INT
);
CREATE TABLE messagers485 (
  messageid INT NOT NULL PRIMARY KEY,
  cmessageid INT,
  controllerid INT,
  interfaceid INT,
  result INT
);
CREATE TABLE messagevisitor (
  messageid INT NOT NULL PRIMARY KEY,
  cmessageid INT,
  controllerid INT,
  readerinterfaceid INT,
  readerside VARCHAR(10),
  visitorid INT,
  escortid INT
);
CREATE TABLE transactionlog (
  employeeid INT,
  tdatetime DATETIME,
  locationid INT,
  timeeventtype INT,
  vstatus INT
);

INSERT INTO config (spparameter, spvalue) VALUES
  ('LastUpdated', '2000-01-01 00:00:00'),
  ('autoCreateAccessGroup', '2'),
  ('TimeSyncInterval', '0'),
  ('LastTimeSyncTime', '2000-01-01 00:00:00'),
  ('synctime', '2000-01-01 00:00:00'),
  ('Emergency', 'Revoked');

INSERT INTO controllermake (controllermakeid, name) VALUES
  (1, 'HID-V1000'), (2, 'HID-V2000'), (3, 'HID-E400'), (4, 'HID-ER40');
INSERT INTO readerinterfacemake (readerinterfacemakeid, name) VALUES
  (1, 'HID-V100'), (2, 'HID-V2000'), (3, 'HID-E400'), (4, 'HID-ER40');
INSERT INTO readermake (readermakeid, name) VALUES
  (0, '-'), (1, 'R10'), (2, 'Weigand1'), (3, 'HID-ER40');
INSERT INTO behaviortype (behaviortypeid, name) VALUES (0, 'None'), (2, 'CIFO'), (3, 'CICO');
INSERT INTO antipassbacktype (antipassbacktypeid, name) VALUES (0, 'Off'), (1, 'Timed'), (2, 'Real');
INSERT INTO antipasspackactiontype (antipasspackactiontypeid, name) VALUES (0, 'None');
INSERT INTO credentialtype (credentialtypeid, name) VALUES (2, 'Card');
INSERT INTO cardformat (cardformatid, filename) VALUES (1, 'Wiegand26');
INSERT INTO cardset (cardsetid, cardformatid) VALUES (1, 1);
INSERT INTO region (regionid, name) VALUES (1, 'Region1');
-- Schedule 1, the 24-hour default of the areas' own access groups, as createAccessgroup4Area writes it.
INSERT INTO schedule (scheduleid, name, lastupdated) VALUES (1, '24HrsSchedule', NOW());
INSERT INTO workdayschedule (scheduleid, workday, workdayscheduleid, fromtime, totime) VALUES
  (1, 'Sunday', 0, 0, 86399), (1, 'Monday', 1, 0, 86399), (1, 'Tuesday', 2, 0, 86399), (1, 'Wednesday', 3, 0, 86399),
  (1, 'Thursday', 4, 0, 86399), (1, 'Friday', 5, 0, 86399), (1, 'Saturday', 6, 0, 86399);

INSERT INTO task (taskcode, name) VALUES (1, 'Identification'), (2, 'Access'), (3, 'RS485'), (4, 'Alarm');
INSERT INTO messagetype (messagetypeid, name) VALUES
  (1, 'Card'), (2, 'Unknown card'), (4, 'Visitor'), (11, 'RS485'), (19, 'Interface alarm'), (20, 'Local alarm');
INSERT INTO event (taskcode, eventcode, name) VALUES
  (1, 1, 'Identification task Started'),
  (1, 22, 'Access Denied - Card/PIN not found'),
  (1, 26, 'Access Denied - Unknown reader'),
  (1, 27, 'Access Denied - Card/PIN deleted'),
  (1, 28, 'Card number found'),
  (1, 40, 'Host lookup'),
  (1, 50, 'Card updated'),
  (1, 55, 'Database changeover'),
  (2, 1, 'Access task Started'),
  (2, 20, 'Access Granted'),
  (2, 21, 'Access Granted - Extended'),
  (2, 23, 'Access Denied - No door access'),
  (2, 24, 'Access Denied - Door schedule'),
  (2, 26, 'Access Denied - Unknown reader'),
  (2, 27, 'Access Denied - Card/PIN deleted'),
  (2, 29, 'Access Denied - Wrong PIN'),
  (2, 30, 'Timed antipassback violation'),
  (2, 31, 'Real antipassback violation'),
  (2, 32, 'Area violation'),
  (2, 33, 'Real antipassback violation exit'),
  (2, 34, 'Area violation exit'),
  (2, 35, 'Access Denied - Door group/schedule not configured'),
  (2, 36, 'Access Denied - Not active'),
  (2, 37, 'Access Granted - In-schedule elevator'),
  (2, 38, 'Access Granted - Out-schedule elevator'),
  (2, 39, 'Visitor message'),
  (2, 40, 'Post access processor Access Granted'),
  (2, 41, 'Post access processor Access Denied'),
  (2, 45, 'Reset card holder status'),
  (2, 60, 'Card updated'),
  (3, 122, 'RS485 result');
