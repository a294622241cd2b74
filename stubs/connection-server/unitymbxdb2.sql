-- Stand-in for the Connection server's mailbox store database UnityMbxDB2 (its Informix data), seed of
-- the SQLite file the IBM.Data.Informix stand-in creates on first open.

CREATE TABLE tbl_Message (MessageObjectID CHAR(36) PRIMARY KEY, MailboxObjectID CHAR(36), Subject VARCHAR(128), Sender VARCHAR(64), ArrivalTime DATETIME, Duration INT, IsRead SMALLINT);
INSERT INTO tbl_Message VALUES ('1d4c089f-8578-4260-95f2-ab8a08ecd009', '2dad4da5-dce8-443e-ac9b-0695f3c1608c', 'Message from John Smith', 'jsmith', '2024-05-06 10:12:19', 18, 0);
INSERT INTO tbl_Message VALUES ('52c1cad9-3e7d-4b2b-8518-8750de4311a2', '2dad4da5-dce8-443e-ac9b-0695f3c1608c', 'Message from 4155550199', '4155550199', '2024-05-06 11:02:33', 9, 0);
INSERT INTO tbl_Message VALUES ('c59d6625-da92-453f-a70a-b79a6deef7cd', 'eea8d896-a746-4072-ace5-bd4c7bccf609', 'Undeliverable: Message from John Smith', 'jsmith', '2024-05-01 07:45:00', 18, 1);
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
