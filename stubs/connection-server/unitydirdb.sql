-- Stand-in for the Connection server's directory database UnityDirDB (its Informix data), seed of the
-- SQLite file the IBM.Data.Informix stand-in creates on first open. Small, linked sample data.

CREATE TABLE tbl_Version (Version VARCHAR(32) NOT NULL, InstallTime DATETIME);
INSERT INTO tbl_Version VALUES ('8.6.2.20000.76', '2012-03-14 09:12:44');
create view vw_Version as select Version, InstallTime FROM tbl_Version;

CREATE TABLE tbl_Location (ObjectID CHAR(36) PRIMARY KEY, DisplayName VARCHAR(64), HostAddress VARCHAR(64), SmtpDomain VARCHAR(64), Description VARCHAR(128));
INSERT INTO tbl_Location VALUES ('57454572-0f81-4040-8e0d-3e84c29b8b62', 'vm-main', '10.10.1.20', 'vm-main.example.local', 'Headquarters voice mail server');
INSERT INTO tbl_Location VALUES ('86087fa4-d7d2-47d9-be7e-0faff5b18533', 'vm-branch', '10.20.1.20', 'vm-branch.example.local', 'Branch office server (networked)');
create view vw_Location as select ObjectID, DisplayName, HostAddress, SmtpDomain, Description FROM tbl_Location;

CREATE TABLE tbl_COS (ObjectID CHAR(36) PRIMARY KEY, DisplayName VARCHAR(64), MaxMsgLength INT, CanRecordName SMALLINT, MoveToDeletedFolder SMALLINT);
INSERT INTO tbl_COS VALUES ('e5e0ccf3-b1ec-42bf-afd4-80056390d70a', 'Voice Mail User COS', 300, 1, 1);
INSERT INTO tbl_COS VALUES ('a338c4f7-7e09-46ea-b190-35ddc16af8e8', 'System', 1200, 1, 0);
INSERT INTO tbl_COS VALUES ('bdada890-0cc8-4bc1-a438-6e6fb17ba3bc', 'Restricted Users COS', 60, 0, 1);
create view vw_COS as select ObjectID, DisplayName, MaxMsgLength, CanRecordName, MoveToDeletedFolder FROM tbl_COS;

CREATE TABLE tbl_User (ObjectID CHAR(36) PRIMARY KEY, Alias VARCHAR(64), DisplayName VARCHAR(64), FirstName VARCHAR(64), LastName VARCHAR(64), IsTemplate SMALLINT, CosObjectID CHAR(36), LocationObjectID CHAR(36), CreationTime DATETIME);
INSERT INTO tbl_User VALUES ('bf40f63f-62ea-4278-a1fa-9ff5b34976c8', 'operator', 'Operator', NULL, NULL, 0, 'a338c4f7-7e09-46ea-b190-35ddc16af8e8', '57454572-0f81-4040-8e0d-3e84c29b8b62', '2012-03-14 09:20:01');
INSERT INTO tbl_User VALUES ('5f4203c3-fdb1-440b-b746-fe798cc76dce', 'jsmith', 'John Smith', 'John', 'Smith', 0, 'e5e0ccf3-b1ec-42bf-afd4-80056390d70a', '57454572-0f81-4040-8e0d-3e84c29b8b62', '2012-04-02 14:03:27');
INSERT INTO tbl_User VALUES ('53fa4c8b-fdce-4c14-a0f6-d610dc444474', 'mgarcia', 'Maria Garcia', 'Maria', 'Garcia', 0, 'e5e0ccf3-b1ec-42bf-afd4-80056390d70a', '57454572-0f81-4040-8e0d-3e84c29b8b62', '2012-04-02 14:05:10');
INSERT INTO tbl_User VALUES ('80547885-0db2-4e7a-8b8e-0bf5fa4ed88d', 'undeliverablemessagesmailbox', 'Undeliverable Messages Mailbox', NULL, NULL, 0, 'a338c4f7-7e09-46ea-b190-35ddc16af8e8', '57454572-0f81-4040-8e0d-3e84c29b8b62', '2012-03-14 09:20:02');
INSERT INTO tbl_User VALUES ('6407e61b-a50a-4b26-b710-b87b1215d665', 'voicemailusertemplate', 'Voice Mail User Template', NULL, NULL, 1, 'e5e0ccf3-b1ec-42bf-afd4-80056390d70a', '57454572-0f81-4040-8e0d-3e84c29b8b62', '2012-03-14 09:20:03');
INSERT INTO tbl_User VALUES ('dd7f1b38-dc9e-49d6-b298-921cb7f5abc4', 'administrator', 'Administrator', NULL, NULL, 0, 'bdada890-0cc8-4bc1-a438-6e6fb17ba3bc', '57454572-0f81-4040-8e0d-3e84c29b8b62', '2012-03-14 09:20:04');
create view vw_User as select ObjectID, Alias, DisplayName, FirstName, LastName, IsTemplate, CosObjectID, LocationObjectID, CreationTime FROM tbl_User WHERE IsTemplate=0;
create view vw_UserTemplate as select ObjectID, Alias, DisplayName, CosObjectID, LocationObjectID, CreationTime FROM tbl_User WHERE IsTemplate=1;

CREATE TABLE tbl_Alias (ObjectID CHAR(36) PRIMARY KEY, Alias VARCHAR(64), Object_GlobalUserObjectID CHAR(36));
INSERT INTO tbl_Alias VALUES ('2325b88a-3e5c-47b5-b9ef-5361f6cd4be9', 'operator', 'bf40f63f-62ea-4278-a1fa-9ff5b34976c8');
INSERT INTO tbl_Alias VALUES ('476e1a38-bff2-4ae0-9260-9562735b26df', 'jsmith', '5f4203c3-fdb1-440b-b746-fe798cc76dce');
INSERT INTO tbl_Alias VALUES ('39cdb874-a282-4533-95d0-449432ab79c1', 'mgarcia', '53fa4c8b-fdce-4c14-a0f6-d610dc444474');
INSERT INTO tbl_Alias VALUES ('a0c55a9e-91b9-47d4-aa91-61547a7346cf', 'undeliverablemessagesmailbox', '80547885-0db2-4e7a-8b8e-0bf5fa4ed88d');
INSERT INTO tbl_Alias VALUES ('6e228151-e78c-40ae-b53d-23ca1c86ed46', 'voicemailusertemplate', '6407e61b-a50a-4b26-b710-b87b1215d665');
INSERT INTO tbl_Alias VALUES ('bd823831-a81b-4750-b82d-89e9a47a5fba', 'administrator', 'dd7f1b38-dc9e-49d6-b298-921cb7f5abc4');
create view vw_Alias as select ObjectID, Alias, Object_GlobalUserObjectID FROM tbl_Alias;

CREATE TABLE tbl_CallAction (ObjectID CHAR(36) PRIMARY KEY, Action INT, TargetConversation VARCHAR(40), TargetHandlerObjectID CHAR(36));
INSERT INTO tbl_CallAction VALUES ('28791a1f-fb4c-4489-8b17-45b80c5385a6', 2, 'PHTransfer', '2a6723df-b42c-48dd-9831-497816c0dfb8');
INSERT INTO tbl_CallAction VALUES ('e2ef390d-1804-4842-89e0-7d65f46b5bd1', 1, NULL, NULL);
INSERT INTO tbl_CallAction VALUES ('fa1939e6-b3af-438e-beaf-086e3c2e6db2', 2, 'PHGreeting', '568ef0db-2200-43d9-8cc5-4eb887c272ec');
create view vw_CallAction as select ObjectID, Action, TargetConversation, TargetHandlerObjectID FROM tbl_CallAction;

CREATE TABLE tbl_DistributionList (ObjectID CHAR(36) PRIMARY KEY, Alias VARCHAR(64), DisplayName VARCHAR(64), LocationObjectID CHAR(36), CreationTime DATETIME);
INSERT INTO tbl_DistributionList VALUES ('df06d68c-fb56-4688-8b75-b7d4a167ab75', 'allvoicemailusers', 'All Voice Mail Users', '57454572-0f81-4040-8e0d-3e84c29b8b62', '2012-03-14 09:20:05');
INSERT INTO tbl_DistributionList VALUES ('e86db9ba-b6af-4c41-9f8a-c17988ef2633', 'undeliverablemessages', 'Undeliverable Messages', '57454572-0f81-4040-8e0d-3e84c29b8b62', '2012-03-14 09:20:06');
create view vw_DistributionList as select ObjectID, Alias, DisplayName, LocationObjectID, CreationTime FROM tbl_DistributionList;

CREATE TABLE tbl_DistributionListMember (ObjectID CHAR(36) PRIMARY KEY, DistributionListObjectID CHAR(36), MemberGlobalUserObjectID CHAR(36), MemberDistributionListObjectID CHAR(36));
INSERT INTO tbl_DistributionListMember VALUES ('e9a78af9-91b4-4953-8932-783ca056bac1', 'df06d68c-fb56-4688-8b75-b7d4a167ab75', 'bf40f63f-62ea-4278-a1fa-9ff5b34976c8', NULL);
INSERT INTO tbl_DistributionListMember VALUES ('b1aade26-1771-44c6-a365-8b2b508e1000', 'df06d68c-fb56-4688-8b75-b7d4a167ab75', '5f4203c3-fdb1-440b-b746-fe798cc76dce', NULL);
INSERT INTO tbl_DistributionListMember VALUES ('c1721d11-242c-4526-850d-9248837bad31', 'df06d68c-fb56-4688-8b75-b7d4a167ab75', '53fa4c8b-fdce-4c14-a0f6-d610dc444474', NULL);
INSERT INTO tbl_DistributionListMember VALUES ('db098b7e-0dc6-4e95-86c2-2b0b8f81af5c', 'e86db9ba-b6af-4c41-9f8a-c17988ef2633', 'bf40f63f-62ea-4278-a1fa-9ff5b34976c8', NULL);
INSERT INTO tbl_DistributionListMember VALUES ('3fc03dc9-f647-446a-835e-019972b97371', 'e86db9ba-b6af-4c41-9f8a-c17988ef2633', NULL, 'df06d68c-fb56-4688-8b75-b7d4a167ab75');
create view vw_DistributionListMember as select ObjectID, DistributionListObjectID, MemberGlobalUserObjectID, MemberDistributionListObjectID FROM tbl_DistributionListMember;

CREATE TABLE tbl_CallHandler (ObjectID CHAR(36) PRIMARY KEY, DisplayName VARCHAR(64), IsPrimary SMALLINT, LocationObjectID CHAR(36), Recipient_SubscriberObjectID CHAR(36), Recipient_DistributionListObjectID CHAR(36), AfterMessageCallActionObjectID CHAR(36), CreationTime DATETIME);
INSERT INTO tbl_CallHandler VALUES ('419abe75-3278-4b4e-8b18-87096aa84d4f', 'Opening Greeting', 0, '57454572-0f81-4040-8e0d-3e84c29b8b62', 'bf40f63f-62ea-4278-a1fa-9ff5b34976c8', NULL, '28791a1f-fb4c-4489-8b17-45b80c5385a6', '2012-03-14 09:20:07');
INSERT INTO tbl_CallHandler VALUES ('2a6723df-b42c-48dd-9831-497816c0dfb8', 'Operator', 0, '57454572-0f81-4040-8e0d-3e84c29b8b62', 'bf40f63f-62ea-4278-a1fa-9ff5b34976c8', NULL, 'e2ef390d-1804-4842-89e0-7d65f46b5bd1', '2012-03-14 09:20:08');
INSERT INTO tbl_CallHandler VALUES ('568ef0db-2200-43d9-8cc5-4eb887c272ec', 'Goodbye', 0, '57454572-0f81-4040-8e0d-3e84c29b8b62', NULL, 'e86db9ba-b6af-4c41-9f8a-c17988ef2633', 'e2ef390d-1804-4842-89e0-7d65f46b5bd1', '2012-03-14 09:20:09');
INSERT INTO tbl_CallHandler VALUES ('1209a172-9493-46a2-953f-73543223334f', 'John Smith', 1, '57454572-0f81-4040-8e0d-3e84c29b8b62', '5f4203c3-fdb1-440b-b746-fe798cc76dce', NULL, 'fa1939e6-b3af-438e-beaf-086e3c2e6db2', '2012-04-02 14:03:27');
INSERT INTO tbl_CallHandler VALUES ('f2249c80-5371-4770-ab85-a983fc7d3fc5', 'Maria Garcia', 1, '57454572-0f81-4040-8e0d-3e84c29b8b62', '53fa4c8b-fdce-4c14-a0f6-d610dc444474', NULL, 'fa1939e6-b3af-438e-beaf-086e3c2e6db2', '2012-04-02 14:05:10');
INSERT INTO tbl_CallHandler VALUES ('f4c45d54-f8ce-4f11-83cb-3de005daec97', 'Undeliverable Messages Mailbox', 1, '57454572-0f81-4040-8e0d-3e84c29b8b62', '80547885-0db2-4e7a-8b8e-0bf5fa4ed88d', NULL, 'e2ef390d-1804-4842-89e0-7d65f46b5bd1', '2012-03-14 09:20:02');
-- Audio text handlers, numbered, so that tbl_CallHandler holds more than 100 rows (150).
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 144)
INSERT INTO tbl_CallHandler SELECT printf('7e5a1c00-0000-4000-8000-%012d', i), printf('Audio Text %03d', i), 0, '57454572-0f81-4040-8e0d-3e84c29b8b62', NULL, 'e86db9ba-b6af-4c41-9f8a-c17988ef2633', 'e2ef390d-1804-4842-89e0-7d65f46b5bd1', datetime('2012-05-02 08:00:00', '+' || i || ' hours') FROM n;
create view vw_CallHandler as select ObjectID, DisplayName, IsPrimary, LocationObjectID, Recipient_SubscriberObjectID, Recipient_DistributionListObjectID, AfterMessageCallActionObjectID, CreationTime FROM tbl_CallHandler;
create view vw_Handler as select ObjectID, DisplayName, 'Call Handler' AS HandlerType FROM tbl_CallHandler;

CREATE TABLE tbl_MailboxStore (ObjectID CHAR(36) PRIMARY KEY, DisplayName VARCHAR(64), DatabaseName VARCHAR(32), Server VARCHAR(64), MaxSizeMB INT);
INSERT INTO tbl_MailboxStore VALUES ('e53ee057-06b0-4ebe-a305-3eeac7c864d7', 'Mailbox Store 1', 'UnityMbxDB1', 'vm-main', 15000);
INSERT INTO tbl_MailboxStore VALUES ('2a70649c-10f6-4dd0-a705-0326b272b925', 'Mailbox Store 2', 'UnityMbxDB2', 'vm-main', 15000);
create view vw_MailboxStore as select ObjectID, DisplayName, DatabaseName, Server, MaxSizeMB FROM tbl_MailboxStore;

CREATE TABLE tbl_Mailbox (MailboxID CHAR(36) PRIMARY KEY, UserObjectId CHAR(36), DisplayName VARCHAR(64), DatabaseName VARCHAR(32), MaxSizeKB INT);
INSERT INTO tbl_Mailbox VALUES ('2ef9f977-f1ac-48aa-8f51-4a14603b9d2a', 'bf40f63f-62ea-4278-a1fa-9ff5b34976c8', 'Operator', 'UnityMbxDB1', 20480);
INSERT INTO tbl_Mailbox VALUES ('82dadf1c-8dcd-40bf-8d8e-7d82f139805b', '5f4203c3-fdb1-440b-b746-fe798cc76dce', 'John Smith', 'UnityMbxDB1', 20480);
INSERT INTO tbl_Mailbox VALUES ('2dad4da5-dce8-443e-ac9b-0695f3c1608c', '53fa4c8b-fdce-4c14-a0f6-d610dc444474', 'Maria Garcia', 'UnityMbxDB2', 20480);
INSERT INTO tbl_Mailbox VALUES ('eea8d896-a746-4072-ace5-bd4c7bccf609', '80547885-0db2-4e7a-8b8e-0bf5fa4ed88d', 'Undeliverable Messages Mailbox', 'UnityMbxDB2', 51200);
create view vw_Mailbox as select MailboxID, UserObjectId, DisplayName, DatabaseName, MaxSizeKB FROM tbl_Mailbox;

CREATE TABLE tbl_Subscriber (ObjectID CHAR(36) PRIMARY KEY, DTMFAccessID VARCHAR(40), CallHandlerObjectID CHAR(36), MailboxObjectID CHAR(36), ListInDirectory SMALLINT);
INSERT INTO tbl_Subscriber VALUES ('bf40f63f-62ea-4278-a1fa-9ff5b34976c8', '0', '2a6723df-b42c-48dd-9831-497816c0dfb8', '2ef9f977-f1ac-48aa-8f51-4a14603b9d2a', 0);
INSERT INTO tbl_Subscriber VALUES ('5f4203c3-fdb1-440b-b746-fe798cc76dce', '1001', '1209a172-9493-46a2-953f-73543223334f', '82dadf1c-8dcd-40bf-8d8e-7d82f139805b', 1);
INSERT INTO tbl_Subscriber VALUES ('53fa4c8b-fdce-4c14-a0f6-d610dc444474', '1002', 'f2249c80-5371-4770-ab85-a983fc7d3fc5', '2dad4da5-dce8-443e-ac9b-0695f3c1608c', 1);
INSERT INTO tbl_Subscriber VALUES ('80547885-0db2-4e7a-8b8e-0bf5fa4ed88d', '1099', 'f4c45d54-f8ce-4f11-83cb-3de005daec97', 'eea8d896-a746-4072-ace5-bd4c7bccf609', 0);
create view vw_Subscriber as select tbl_Subscriber.ObjectID, tbl_User.Alias, tbl_User.DisplayName, tbl_Subscriber.DTMFAccessID, tbl_Subscriber.CallHandlerObjectID, tbl_Subscriber.MailboxObjectID, tbl_User.CosObjectID, tbl_User.LocationObjectID, tbl_Subscriber.ListInDirectory FROM tbl_Subscriber INNER JOIN tbl_User ON tbl_User.ObjectID=tbl_Subscriber.ObjectID;
create view vw_GlobalUser as select tbl_User.ObjectID, tbl_User.Alias, tbl_User.DisplayName, tbl_Subscriber.DTMFAccessID, tbl_User.LocationObjectID FROM tbl_User LEFT OUTER JOIN tbl_Subscriber ON tbl_Subscriber.ObjectID=tbl_User.ObjectID;

-- Procedure catalog: the texts are data (datakey 'T'), split in pieces of 100 characters by seqno.
CREATE TABLE sysprocedures (procname VARCHAR(128) NOT NULL, procid INTEGER PRIMARY KEY, isproc CHAR(1));
CREATE TABLE sysprocbody (procid INTEGER NOT NULL, datakey CHAR(1), seqno INTEGER, data VARCHAR(256));
CREATE TEMP TABLE proctext (procid INTEGER, body TEXT);
INSERT INTO sysprocedures VALUES ('csp_UserModifyDisplayName', 301, 't');
INSERT INTO proctext VALUES (301, '
CREATE PROCEDURE csp_UserModifyDisplayName(
pObjectID CHAR(36),
pDisplayName VARCHAR(64),
pAuditAlias VARCHAR(255),
pAuditComponent VARCHAR(64)
)
UPDATE tbl_User SET DisplayName=pDisplayName WHERE ObjectID=pObjectID;
UPDATE tbl_CallHandler SET DisplayName=pDisplayName WHERE IsPrimary=1 AND Recipient_SubscriberObjectID=pObjectID;
INSERT INTO UnityRptDB:tbl_AuditLog (EventTime, AuditAlias, AuditComponent, Action, Description) VALUES (datetime(''now''), pAuditAlias, pAuditComponent, ''Modify'', ''User '' || pObjectID || '' display name set to '' || pDisplayName);
END PROCEDURE;');
INSERT INTO sysprocedures VALUES ('csp_CallHandlerModify', 302, 't');
INSERT INTO proctext VALUES (302, '
CREATE PROCEDURE csp_CallHandlerModify(
pObjectID CHAR(36),
pDisplayName VARCHAR(64) DEFAULT NULL,
pAfterMessageCallActionObjectID CHAR(36) DEFAULT NULL
)
UPDATE tbl_CallHandler SET DisplayName=COALESCE(pDisplayName, DisplayName), AfterMessageCallActionObjectID=COALESCE(pAfterMessageCallActionObjectID, AfterMessageCallActionObjectID) WHERE ObjectID=pObjectID;
END PROCEDURE;');
INSERT INTO sysprocedures VALUES ('csp_DistributionListMemberAdd', 303, 't');
INSERT INTO proctext VALUES (303, '
CREATE PROCEDURE csp_DistributionListMemberAdd(
pDistributionListObjectID CHAR(36),
pMemberGlobalUserObjectID CHAR(36)
)
INSERT INTO tbl_DistributionListMember (ObjectID, DistributionListObjectID, MemberGlobalUserObjectID) SELECT lower(hex(randomblob(4)) || ''-'' || hex(randomblob(2)) || ''-4'' || substr(hex(randomblob(2)), 2) || ''-a'' || substr(hex(randomblob(2)), 2) || ''-'' || hex(randomblob(6))), pDistributionListObjectID, pMemberGlobalUserObjectID WHERE NOT EXISTS (SELECT 1 FROM tbl_DistributionListMember WHERE DistributionListObjectID=pDistributionListObjectID AND MemberGlobalUserObjectID=pMemberGlobalUserObjectID);
END PROCEDURE;');
INSERT INTO sysprocedures VALUES ('csp_LocationUserCount', 304, 'f');
INSERT INTO proctext VALUES (304, '
CREATE FUNCTION csp_LocationUserCount(
pLocationObjectID CHAR(36),
pIncludeTemplates SMALLINT DEFAULT 0
)
RETURNS INT;
RETURN (SELECT COUNT(*) FROM tbl_User WHERE LocationObjectID=pLocationObjectID AND (IsTemplate=0 OR pIncludeTemplates=1));
END FUNCTION;');
WITH RECURSIVE piece(procid, seqno, data, rest) AS (SELECT procid, 1, substr(body, 1, 100), substr(body, 101) FROM proctext UNION ALL SELECT procid, seqno + 1, substr(rest, 1, 100), substr(rest, 101) FROM piece WHERE rest <> '')
INSERT INTO sysprocbody (procid, datakey, seqno, data) SELECT procid, 'T', seqno, data FROM piece ORDER BY procid, seqno;
DROP TABLE proctext;
