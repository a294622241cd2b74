-- Stand-in for the Connection server's reports database UnityRptDB (its Informix data), seed of the
-- SQLite file the IBM.Data.Informix stand-in creates on first open.

CREATE TABLE tbl_AuditLog (AuditLogID INTEGER PRIMARY KEY, EventTime DATETIME, AuditAlias VARCHAR(255), AuditComponent VARCHAR(64), Action VARCHAR(32), Description VARCHAR(255));
INSERT INTO tbl_AuditLog VALUES (1, '2012-03-14 09:20:01', 'installer', 'Setup', 'Create', 'User operator created');
INSERT INTO tbl_AuditLog VALUES (2, '2012-04-02 14:03:27', 'administrator', 'Admin', 'Create', 'User jsmith created');
INSERT INTO tbl_AuditLog VALUES (3, '2012-04-02 14:05:10', 'administrator', 'Admin', 'Create', 'User mgarcia created');
create view vw_AuditLog as select AuditLogID, EventTime, AuditAlias, AuditComponent, Action, Description FROM tbl_AuditLog;

CREATE TABLE tbl_PortUsage (ReportDate DATETIME, PortID INT, CallCount INT, TotalSeconds INT);
INSERT INTO tbl_PortUsage VALUES ('2024-05-05 00:00:00', 1, 54, 3120);
INSERT INTO tbl_PortUsage VALUES ('2024-05-05 00:00:00', 2, 41, 2288);
INSERT INTO tbl_PortUsage VALUES ('2024-05-06 00:00:00', 1, 58, 3467);
create view vw_PortUsage as select ReportDate, PortID, CallCount, TotalSeconds FROM tbl_PortUsage;

-- Procedure catalog: the texts are data (datakey 'T'), split in pieces of 100 characters by seqno.
CREATE TABLE sysprocedures (procname VARCHAR(128) NOT NULL, procid INTEGER PRIMARY KEY, isproc CHAR(1));
CREATE TABLE sysprocbody (procid INTEGER NOT NULL, datakey CHAR(1), seqno INTEGER, data VARCHAR(256));
CREATE TEMP TABLE proctext (procid INTEGER, body TEXT);
INSERT INTO sysprocedures VALUES ('csp_AuditLogPurge', 301, 't');
INSERT INTO proctext VALUES (301, '
CREATE PROCEDURE csp_AuditLogPurge(
pBeforeTime DATETIME YEAR TO SECOND,
pAuditComponent VARCHAR(64) DEFAULT NULL
)
DELETE FROM tbl_AuditLog WHERE EventTime < pBeforeTime AND (pAuditComponent IS NULL OR AuditComponent=pAuditComponent);
END PROCEDURE;');
WITH RECURSIVE piece(procid, seqno, data, rest) AS (SELECT procid, 1, substr(body, 1, 100), substr(body, 101) FROM proctext UNION ALL SELECT procid, seqno + 1, substr(rest, 1, 100), substr(rest, 101) FROM piece WHERE rest <> '')
INSERT INTO sysprocbody (procid, datakey, seqno, data) SELECT procid, 'T', seqno, data FROM piece ORDER BY procid, seqno;
DROP TABLE proctext;
