-- Stand-in for the Connection server's dynamic database UnityDynDB (its Informix data), seed of the
-- SQLite file the IBM.Data.Informix stand-in creates on first open.

CREATE TABLE tbl_MailboxDynamic (MailboxObjectID CHAR(36) PRIMARY KEY, NewMessageCount INT, MwiOn SMALLINT, LastAccessTime DATETIME);
INSERT INTO tbl_MailboxDynamic VALUES ('2ef9f977-f1ac-48aa-8f51-4a14603b9d2a', 1, 1, '2024-05-06 08:15:00');
INSERT INTO tbl_MailboxDynamic VALUES ('82dadf1c-8dcd-40bf-8d8e-7d82f139805b', 1, 1, '2024-05-03 17:42:10');
INSERT INTO tbl_MailboxDynamic VALUES ('2dad4da5-dce8-443e-ac9b-0695f3c1608c', 2, 1, '2024-05-06 11:02:33');
INSERT INTO tbl_MailboxDynamic VALUES ('eea8d896-a746-4072-ace5-bd4c7bccf609', 0, 0, NULL);
create view vw_MailboxDynamic as select MailboxObjectID, NewMessageCount, MwiOn, LastAccessTime FROM tbl_MailboxDynamic;

CREATE TABLE tbl_PortActivity (PortID INT PRIMARY KEY, Status VARCHAR(32), CallCount INT, LastCallTime DATETIME);
INSERT INTO tbl_PortActivity VALUES (1, 'Idle', 112, '2024-05-06 11:02:01');
INSERT INTO tbl_PortActivity VALUES (2, 'Idle', 87, '2024-05-06 10:47:45');
INSERT INTO tbl_PortActivity VALUES (3, 'Disabled', 0, NULL);
create view vw_PortActivity as select PortID, Status, CallCount, LastCallTime FROM tbl_PortActivity;

-- Procedure catalog: the texts are data (datakey 'T'), split in pieces of 100 characters by seqno.
CREATE TABLE sysprocedures (procname VARCHAR(128) NOT NULL, procid INTEGER PRIMARY KEY, isproc CHAR(1));
CREATE TABLE sysprocbody (procid INTEGER NOT NULL, datakey CHAR(1), seqno INTEGER, data VARCHAR(256));
CREATE TEMP TABLE proctext (procid INTEGER, body TEXT);
INSERT INTO sysprocedures VALUES ('csp_MailboxDynamicReset', 301, 't');
INSERT INTO proctext VALUES (301, '
CREATE PROCEDURE csp_MailboxDynamicReset(
pMailboxObjectID CHAR(36),
pNewMessageCount INT DEFAULT 0
)
UPDATE tbl_MailboxDynamic SET NewMessageCount=pNewMessageCount, MwiOn=(pNewMessageCount > 0) WHERE MailboxObjectID=pMailboxObjectID;
END PROCEDURE;');
WITH RECURSIVE piece(procid, seqno, data, rest) AS (SELECT procid, 1, substr(body, 1, 100), substr(body, 101) FROM proctext UNION ALL SELECT procid, seqno + 1, substr(rest, 1, 100), substr(rest, 101) FROM piece WHERE rest <> '')
INSERT INTO sysprocbody (procid, datakey, seqno, data) SELECT procid, 'T', seqno, data FROM piece ORDER BY procid, seqno;
DROP TABLE proctext;
