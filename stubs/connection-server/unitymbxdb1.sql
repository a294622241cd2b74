-- Stand-in for the Connection server's mailbox store database UnityMbxDB1 (its Informix data), seed of
-- the SQLite file the IBM.Data.Informix stand-in creates on first open.

CREATE TABLE tbl_Message (MessageObjectID CHAR(36) PRIMARY KEY, MailboxObjectID CHAR(36), Subject VARCHAR(128), Sender VARCHAR(64), ArrivalTime DATETIME, Duration INT, IsRead SMALLINT);
INSERT INTO tbl_Message VALUES ('a9fb66d6-46bc-4f18-b5cd-349dad227b51', '2ef9f977-f1ac-48aa-8f51-4a14603b9d2a', 'Message from 4085551234', '4085551234', '2024-05-06 08:01:12', 14, 0);
INSERT INTO tbl_Message VALUES ('69490391-69df-4590-b1a9-f61632fb8f71', '82dadf1c-8dcd-40bf-8d8e-7d82f139805b', 'Message from Maria Garcia', 'mgarcia', '2024-05-03 16:20:45', 32, 1);
INSERT INTO tbl_Message VALUES ('fba7ad2a-f71b-4d48-8bc9-d84b94e1a820', '82dadf1c-8dcd-40bf-8d8e-7d82f139805b', 'Budget meeting moved', 'operator', '2024-05-06 09:33:02', 21, 0);
create view vw_Message as select MessageObjectID, MailboxObjectID, Subject, Sender, ArrivalTime, Duration, IsRead FROM tbl_Message;

-- Procedure catalog: the texts are data (datakey 'T'), split in pieces of 100 characters by seqno.
CREATE TABLE sysprocedures (procname VARCHAR(128) NOT NULL, procid INTEGER PRIMARY KEY, isproc CHAR(1));
CREATE TABLE sysprocbody (procid INTEGER NOT NULL, datakey CHAR(1), seqno INTEGER, data VARCHAR(256));
CREATE TEMP TABLE proctext (procid INTEGER, body TEXT);
INSERT INTO sysprocedures VALUES ('csp_MessageMarkRead', 301, 't');
INSERT INTO proctext VALUES (301, '
CREATE PROCEDURE csp_MessageMarkRead(
pMessageObjectID CHAR(36),
pIsRead SMALLINT DEFAULT 1
)
UPDATE tbl_Message SET IsRead=pIsRead WHERE MessageObjectID=pMessageObjectID;
END PROCEDURE;');
WITH RECURSIVE piece(procid, seqno, data, rest) AS (SELECT procid, 1, substr(body, 1, 100), substr(body, 101) FROM proctext UNION ALL SELECT procid, seqno + 1, substr(rest, 1, 100), substr(rest, 101) FROM piece WHERE rest <> '')
INSERT INTO sysprocbody (procid, datakey, seqno, data) SELECT procid, 'T', seqno, data FROM piece ORDER BY procid, seqno;
DROP TABLE proctext;
