/*
 * Turns a foreign-key column name and the ID stored in it into a short, readable description of
 * the record that ID points at, by querying the directory database through the global connection
 * object. GetObjectIdDescription filters the column name first,
 * GetTableAndColumnNameForObjectIdColumn maps it to a view name, and GetObjectIdData strips that
 * view's prefix and switches on the bare name to pick a query and the labels to print. Each lookup
 * runs through GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking and reads its
 * answer from the first table of the filled DataSet. Output lines are joined with
 * Environment.NewLine. ID values are quote-doubled by EscapeSqlLiteral before they are spliced
 * into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Calranex.UnityConnectionServer;

namespace Calranex.Unity.Connection.CUDLI
{
    /// <summary>
    /// Static and field-free, so calls share no state of their own; the only shared object is the
    /// global connection used for every query. Results are plain strings, never exceptions for
    /// missing rows or failed queries.
    /// </summary>
    public static class ObjectIdLookup
    {
        /// <summary>
        /// Returns one of four kinds of value: "" when the column name cannot be mapped to a table,
        /// null when pObjectId is empty, an "(error) ..." string when the lookup fails, or the
        /// label text built by GetObjectIdData. pColumnName must not be null, because Equals is
        /// called on it as an instance. pObjectId is touched only after a table has been found, so
        /// it may be null only on the two early-return paths.
        /// </summary>
        internal static string GetObjectIdDescription(string pColumnName, string pObjectId)
        {
            // if the column name is "objectid" or if it doesn't end in "objectid" then we shouldn't be able to lookup anything really...
            if (pColumnName.Equals("objectid", StringComparison.InvariantCultureIgnoreCase) || !pColumnName.EndsWith("objectid", StringComparison.InvariantCultureIgnoreCase))
            {
                // Example: "ObjectID" in any casing hits the first test, because a row's own key
                // has no other table to look in. "DisplayName" fails the suffix test. Both return
                // "" before any database work or logging happens.
                return "";
            }
            // A name such as "OwnerObjectId" passes the suffix test but has no case in the map.
            // The map method then logs the name, breaks into an attached debugger, and returns
            // false, and this method returns "". Only the table name is used, so the column out
            // value is discarded here.
            if (!GetTableAndColumnNameForObjectIdColumn(pColumnName, out var tableName, out _))
            {
                // we don't know about the table/column names here, so bail out.
                return "";
            }
            // Worked trace: "Recipient_SubscriberObjectID" is uppercased to
            // RECIPIENT_SUBSCRIBEROBJECTID and maps to "vw_subscriber". GetObjectIdData strips
            // "vw_" to "subscriber", which matches the SUBSCRIBER case. That case joins tbl_User
            // to tbl_Alias on the escaped ID and returns "Subscriber", then the display name and
            // alias, on three lines.
            return GetObjectIdData(tableName, pObjectId);
        }

        /// <summary>
        /// The whole column name is uppercased before matching, so callers may pass any casing.
        /// Several column names can share one target view; for example, every call action variant
        /// maps to vw_CallAction. When it returns true, pSourceTableName holds a view name with a
        /// prefix before its first underscore, which GetObjectIdData relies on to find the bare
        /// name. When it returns false, pSourceTableName stays "".
        /// </summary>
        private static bool GetTableAndColumnNameForObjectIdColumn(string pColumnName, out string pSourceTableName, out string pSourceColumnName)
        {
            // prepopulate our table/column names for the table the object is found in.
            pSourceTableName = "";
            // No case below changes the column out value, so every caller gets "ObjectID" back
            // whether or not a table was found.
            pSourceColumnName = "ObjectID";
            // The case labels are all uppercase, so they only match because of this ToUpper. A new
            // label written in mixed case would never be hit.
            switch (pColumnName.ToUpper())
            {
                case "AGINGPOLICYOBJECTID":
                    // The bare name "MessageAgingPolicy" reaches the MESSAGEAGINGPOLICY case,
                    // which reads DisplayName from the view of the same name.
                    pSourceTableName = "vw_MessageAgingPolicy";
                    break;
                case "CONTACTOBJECTID":
                case "OBJECT_CONTACTOBJECTID":
                case "RECIPIENT_CONTACTOBJECTID":
                    // Object_ and Recipient_ prefixed contact columns end up at the same view, so
                    // all three are described by the CONTACT case, including its fallback to
                    // contact templates.
                    pSourceTableName = "vw_contact";
                    break;
                case "CALLACTIONOBJECTID":
                case "AFTERMESSAGECALLACTIONOBJECTID":
                case "EXITCALLACTIONOBJECTID":
                case "NOSELECTIONCALLACTIONOBJECTID":
                case "NOINPUTCALLACTIONOBJECTID":
                    pSourceTableName = "vw_CallAction";
                    break;
                case "CALLHANDLEROBJECTID":
                    pSourceTableName = "vw_CallHandler";
                    break;
                case "CALLSEARCHSPACEOBJECTID":
                    pSourceTableName = "vw_CallSearchSpace";
                    break;
                case "COSOBJECTID":
                    pSourceTableName = "vw_COS";
                    break;
                case "CLUSTERMASTEROBJECTID":
                    // This view name starts with "vm_", not "vw_". GetObjectIdData only looks for
                    // the first underscore, so it still gets "vmcluster" and returns the fixed "VM
                    // cluster" label without running a query.
                    pSourceTableName = "vm_vmcluster";
                    break;
                case "CREDENTIALPOLICYOBJECTID":
                    pSourceTableName = "vw_credentialpolicy";
                    break;
                case "DIGNETOBJECTID":
                    // DigNet IDs point into the global user view. That is why the GLOBALUSER case,
                    // after trying ObjectID and user templates, makes a third attempt that matches
                    // on DigNetObjectid.
                    pSourceTableName = "vw_globaluser";
                    break;
                case "DISTRIBUTIONLISTOBJECTID":
                case "OBJECT_DISTRIBUTIONLISTOBJECTID":
                case "RECIPIENT_DISTRIBUTIONLISTOBJECTID":
                case "MEMBERDISTRIBUTIONLISTOBJECTID":
                    pSourceTableName = "vw_DistributionList";
                    break;
                case "ENCRYPTIONKEYOBJECTID":
                    pSourceTableName = "vw_EncryptionKey";
                    break;
                case "FAXRESTRICTIONOBJECTID":
                case "OUTCALLRESTRICTIONOBJECTID":
                case "XFERRESTRICTIONOBJECTID":
                    // Fax, outcall and transfer restriction columns all lead to the
                    // RESTRICTIONTABLE case, so their descriptions are the same apart from the
                    // display name found.
                    pSourceTableName = "vw_RestrictionTable";
                    break;
                case "FOLDEROBJECTID":
                    pSourceTableName = "vw_Folder";
                    break;
                case "GLOBALUSEROBJECTID":
                case "MEMBERGLOBALUSEROBJECTID":
                case "OBJECT_GLOBALUSEROBJECTID":
                case "PARENT_GLOBALUSEROBJECTID":
                case "RECIPIENT_GLOBALUSEROBJECTID":
                    pSourceTableName = "vw_GlobalUser";
                    break;
                case "HANDLEROBJECTID":
                case "TARGETHANDLEROBJECTID":
                case "AFTERMESSAGE_TARGETHANDLEROBJECTID":
                case "EXIT_TARGETHANDLEROBJECTID":
                    // Handler columns map to vw_handler, whose bare name HANDLER shares its case
                    // with CALLHANDLER. That case first tries vw_CallHandler and only then the
                    // generic vw_Handler.
                    pSourceTableName = "vw_handler";
                    break;
                case "LOCATIONOBJECTID":
                    pSourceTableName = "vw_Location";
                    break;
                case "MAILBOXOBJECTID":
                    // MAILBOX in GetObjectIdData matches this value against vw_Mailbox.MailboxID,
                    // not against an ObjectID column, and prints the owning user's alias.
                    pSourceTableName = "vw_Mailbox";
                    break;
                case "MEDIASWITCHOBJECTID":
                    pSourceTableName = "vw_MediaSwitch";
                    break;
                case "MEDIAPORTGROUPTEMPLATEOBJECTID":
                    pSourceTableName = "vw_MediaPortGroupTemplate";
                    break;
                case "MEMBERLOCATIONOBJECTID":
                    // The lowercase spelling does not matter: the bare name is uppercased before
                    // dispatch, so "vw_location" reaches the same LOCATION case as "vw_Location".
                    pSourceTableName = "vw_location";
                    break;
                case "MENUENTRYOBJECTID":
                    pSourceTableName = "vw_menuentry";
                    break;
                case "MESSAGEOBJECTID":
                    // The MESSAGE case looks the value up as MessageObjectID in a table qualified
                    // with a separate mailbox database name, not in the directory views used by
                    // most other cases.
                    pSourceTableName = "vw_Message";
                    break;
                case "PARTITIONOBJECTID":
                    pSourceTableName = "vw_partition";
                    break;
                case "PERSONALCONTACTOBJECTID":
                    pSourceTableName = "vw_personalcontact";
                    break;
                case "POSTGREETINGRECORDINGOBJECTID":
                    pSourceTableName = "vw_PostGreetingRecording";
                    break;
                case "PERSONALGROUPOBJECTID":
                case "OBJECT_PERSONALGROUPOBJECTID":
                    pSourceTableName = "vw_personalgroup";
                    break;
                case "SCHEDULESETOBJECTID":
                case "SYNCHSCHEDULEOBJECTID":
                    // A synch schedule column is treated as a schedule set, so it is described by
                    // the SCHEDULESET case, which labels its output "Schedule".
                    pSourceTableName = "vw_scheduleset";
                    break;
                case "SCHEDULEOBJECTID":
                    pSourceTableName = "vw_schedule";
                    break;
                case "SEARCHSPACEOBJECTID":
                case "SEARCHBYEXTENSIONSEARCHSPACEOBJECTID":
                case "SEARCHBYNAMESEARCHSPACEOBJECTID":
                    pSourceTableName = "vw_SearchSpace";
                    break;
                case "STREAMFILEOBJECTID":
                    pSourceTableName = "vw_StreamFile";
                    break;
                case "SUBSCRIBEROBJECTID":
                case "RECIPIENT_SUBSCRIBEROBJECTID":
                    // SUBSCRIBER joins tbl_User to tbl_Alias rather than reading vw_subscriber, so
                    // the description comes from user and alias data.
                    pSourceTableName = "vw_subscriber";
                    break;
                case "TASKPERIODICOBJECTID":
                    pSourceTableName = "vw_TaskPeriodic";
                    break;
                case "USEROBJECTID":
                case "OBJECT_USEROBJECTID":
                    pSourceTableName = "vw_user";
                    break;
                default:
                    // Debugger.Break fires only when a debugger is attached, so in normal runs
                    // this path just logs and returns false. When adding a column name, also make
                    // sure the bare view name has a case in GetObjectIdData. Without one, that
                    // method's fallback returns the view name itself as the description text.
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        System.Diagnostics.Debugger.Break();
                    }
                    Calranex.Utility.Logger.Log("(error) invalid objectID column name passed to GetTableAndColumnNameForObjectIDColumn on DataDictionary:" + pColumnName);
                    return false;
            }
            // Reached only by the break of a matched case, so true always comes with a non-empty
            // pSourceTableName.
            return true;
        }

        /// <summary>
        /// Doubles every single quote so that the value can sit inside a quoted SQL literal.
        /// Example: "a'b" becomes "a''b". A value with no quotes comes back unchanged, and null
        /// comes back as null instead of throwing. Callers apply it once to each value; applying it
        /// twice would turn "a''b" into "a''''b".
        /// </summary>
        private static string EscapeSqlLiteral(string pValue)
        {
            return pValue == null ? pValue : pValue.Replace("'", "''");
        }
        
        /// <summary>
        /// Builds a short, multi-line description of the record pTableName/pObjectId points at. The
        /// table name is reduced to its bare name, and the switch below picks the query and the
        /// labels. An empty ID returns null, unlike the "" returned for a table name without an
        /// underscore. Any query failure, or a query that finds no row, becomes a "(error) ..."
        /// string, not an exception.
        /// </summary>
        private static string GetObjectIdData(string pTableName, string pObjectId)
        {
            // Stays "" only on the path where the table name has no underscore. After that it is
            // reset to the full table name as the fallback text.
            var returnString = "";
            // Reading Length means a null pObjectId throws NullReferenceException here. That
            // cannot happen through GetObjectIdDescription with a null ID once a table has been
            // found, so callers must pass a non-null value.
            if (pObjectId.Length == 0)
            {
                return null;
            }
            // Escaped once here so that every case below can splice pObjectId straight into its
            // WHERE clause. The GREETING case splits this already-escaped text, so both of its
            // parts carry the doubled quotes.
            pObjectId = EscapeSqlLiteral(pObjectId);
            // Extract the bare table name from the first arg
            var iPos = pTableName.IndexOf('_') + 1;
            // IndexOf returns -1 when there is no underscore, and adding one gives 0. So a value
            // below 1 means no prefix could be stripped. Any name with an underscore gives at
            // least 1, even "_x".
            if (iPos < 1)
            {
                // no _ was found in the name, something is wrong, not sure how this could happen, but lets bail anyway...
                return returnString;
            }
            var bareTableNameLength = pTableName.Length - iPos;
            // Example: "vw_CallHandler" has its underscore at index 2, so iPos is 3, the length is
            // 14 - 3 = 11, and the bare name is "CallHandler". A name ending in its underscore,
            // such as "vw_", gives length 0 and an empty bare name, which falls to the default
            // case.
            var bareTableName = pTableName.Substring(iPos, bareTableNameLength);
            // if we don't understand the table name, lets just return the tablename itself... this isn't normal, but if we don't understand something
            // at least then we'll see some sort of indicator in the results column of data that is odd...
            returnString = pTableName;
            // rData and rResult are shared by every case and are overwritten by nested lookups.
            // After a second FillDataSetBlocking call, rData no longer holds the first row, which
            // is why the branches that run a follow-up query end with break.
            DataSet rData;
            DbFetchResult rResult;
            // The labels below must be uppercase to match. A bare name with no case falls to the
            // default, which leaves the full table name as the result.
            switch (bareTableName.ToUpper())
            {
                // These first two cases and several near the end return fixed text without
                // querying anything, so they succeed even without a database connection.
                case "ACCOUNTLOCKOUT":
                    returnString = "Account lockout policy";
                    break;
                case "APPLICATION":
                    returnString = "Application: Not currently used.";
                    break;
                case "CALLACTION":
                    // Like every lookup below, Rows[0] is read only after the query succeeded with
                    // at least one row. Only the USER case requires exactly one.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT TargetConversation, Action from tbl_CallAction WHERE ObjectID='" + pObjectId + "'", out rData);
                    // With ||, rData.Tables[0] is read only when the query succeeded. A failed
                    // fill never has its DataSet inspected.
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        // Unlike most cases, this message appends rResult.ErrorDetails, so a
                        // failure reason from the fill shows up in the text.
                        returnString = "(error) could not find the call action for this ObjectID:" + rResult.ErrorDetails;
                        break;
                    }
                    // A database NULL comes back as DBNull, whose ToString is "", so a missing
                    // target conversation prints as an empty value rather than failing.
                    var zTargetConversation = rData.Tables[0].Rows[0]["TargetConversation"].ToString();
                    returnString = "Call Action" + Environment.NewLine + "Action=" + rData.Tables[0].Rows[0]["Action"] + Environment.NewLine + "Target Conversation=" + zTargetConversation;
                    break;
                case "CALLHANDLER":
                case "HANDLER":
                    // Ok - here we have some work: Grab the DisplayName from tbl_CallHandler below
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select Recipient_DistributionListObjectID, Recipient_SubscriberObjectID, DisplayName from UnityDirDB:vw_CallHandler WHERE ObjectID='" + pObjectId + "'", out rData);
                    // When vw_CallHandler fails or has no row, the ID is tried in the broader
                    // vw_Handler view. A match there is labeled only "Handler" and shows no owner
                    // lines.
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from UnityDirDB:vw_Handler WHERE ObjectID='" + pObjectId + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            // Returns directly rather than breaking. rResult now holds the second
                            // query's outcome, so the ErrorDetails shown belong to the vw_Handler
                            // lookup.
                            return "(error) could not find call handler for this ObjectID:" + rResult.ErrorDetails;
                        }
                        var zDisplayNameDum = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                        returnString = "Handler" + Environment.NewLine + "Display Name=" + zDisplayNameDum;
                        break;
                    }
                    var zDisplayName = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                    // Ends with a newline so that an owner line can be appended directly. If no
                    // owner is found, the text is returned with that trailing newline.
                    returnString = "Call Handler" + Environment.NewLine + "Display Name=" + zDisplayName + Environment.NewLine;
                    // The distribution list owner is checked before the subscriber owner, so a row
                    // with both set is reported with the list only. IsNullOrEmpty on ToString also
                    // covers a DBNull column, because DBNull prints as "".
                    if (!String.IsNullOrEmpty(rData.Tables[0].Rows[0]["Recipient_DistributionListObjectID"].ToString()))
                    {
                        // The owner ID comes from the database, not from the caller, but it is
                        // still quote-doubled before being placed in the literal.
                        var myQuery = "SELECT DisplayName FROM vw_DistributionList WHERE ObjectID='" + EscapeSqlLiteral(rData.Tables[0].Rows[0]["Recipient_DistributionListObjectID"].ToString()) + "'";
                        // This overwrites rData, so the handler row is gone. The branch must break
                        // afterwards; falling through to the subscriber check would read a column
                        // that the list query did not return.
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking(myQuery, out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0 || String.IsNullOrEmpty(rData.Tables[0].Rows[0]["DisplayName"].ToString()))
                            break;
                        returnString = returnString + "Owner distribution list display name=" + rData.Tables[0].Rows[0]["DisplayName"];
                        break;
                    }
                    // With no subscriber owner either, the call handler text is returned with its
                    // display name only.
                    if (String.IsNullOrEmpty(rData.Tables[0].Rows[0]["Recipient_SubscriberObjectID"].ToString()))
                        break;
                    {
                        var myQuery = "SELECT DisplayName FROM UnityDirDB:vw_Subscriber WHERE ObjectID='" + EscapeSqlLiteral(rData.Tables[0].Rows[0]["Recipient_SubscriberObjectID"].ToString()) + "'";
                        // The subscriber view here carries a database qualifier, while the list
                        // lookup above uses an unqualified view name.
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking(myQuery, out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0 || String.IsNullOrEmpty(rData.Tables[0].Rows[0]["DisplayName"].ToString()))
                            break;
                        returnString = returnString + "Owner subscriber display name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    }
                    break;
                case "COS":
                    // From here on, most cases follow one pattern: one query, a fixed error string
                    // without ErrorDetails on failure or zero rows, and otherwise labeled values
                    // read from the first row.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_COS WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find COS for this ObjectID";
                        break;
                    }
                    returnString = "Class of Service" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "CREDENTIALPOLICY":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT DisplayName from tbl_CredentialPolicy WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find the credential policy for this ObjectID";
                        break;
                    }
                    var credentialPolicyDisplayName = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                    returnString = "Credential Policy" + Environment.NewLine + "Display name=" + credentialPolicyDisplayName;
                    break;
                case "DIRECTORYHANDLER":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT DisplayName from vw_DirectoryHandler WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find the directory handler for this ObjectID";
                        break;
                    }
                    var directoryHandlerDisplayName = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                    returnString = "Directory Handler" + Environment.NewLine + "Display name=" + directoryHandlerDisplayName;
                    break;
                case "DISTRIBUTIONLIST":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select Alias, DisplayName from vw_DistributionList WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find Distribution List for this ObjectID";
                        break;
                    }
                    returnString = "Distribution List" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "DISTRIBUTIONLISTMEMBER":
                    // SELECT * is used because the two member link columns are read below by name.
                    // The first row decides which kind of member this is.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT * from vw_DistributionListMember WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find the Distribution List Member for this ObjectID";
                        break;
                    }
                    // A distribution list member is checked before a user member, so a row with
                    // both links is reported as a list.
                    if (rData.Tables[0].Rows[0]["MemberDistributionListObjectID"].ToString().Length > 0)
                    {
                        var zTempid = rData.Tables[0].Rows[0]["MemberDistributionListObjectID"].ToString();
                        // rData is replaced by the list query here, which is why this branch
                        // breaks instead of going on to the user check.
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT Alias, DisplayName from vw_DistributionList WHERE ObjectID='" + EscapeSqlLiteral(zTempid) + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            returnString = "(error) the distribution list referenced by this distribution list member could not be found.";
                            break;
                        }
                        // zTempid is reused to hold the display name, not an ID, once the lookup
                        // has succeeded.
                        zTempid = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                        returnString = "Distribution List Member" + Environment.NewLine + "Distribution list" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display name=" + zTempid;
                        break;
                    }
                    if (rData.Tables[0].Rows[0]["MemberUserObjectID"].ToString().Length > 0)
                    {

                        var zTempid = rData.Tables[0].Rows[0]["MemberUserObjectID"].ToString();
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT Alias, DisplayName from vw_User WHERE ObjectID='" + EscapeSqlLiteral(zTempid) + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            returnString = "(error) the user referenced by this distribution list member could not be found.";
                            break;
                        }
                        zTempid = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                        returnString = "Distribution list member" + Environment.NewLine + "User" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display name=" + zTempid;
                        break;
                    }
                    // Reached when both link columns are empty or NULL, since DBNull prints as ""
                    // and fails both Length checks.
                    returnString = "(error) Distribution list member contains no valid link to a user or a distribution list";
                    break;
                case "DTMFACCESSID":
                    // Parent links are tried in a fixed order: distribution list, handler,
                    // location, then subscriber. The first non-empty one decides the description,
                    // and each branch replaces rData before it breaks.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT * from vw_DTMFAccessID WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find the DTMFAccessID entry for this ObjectID";
                        break;
                    }
                    if (rData.Tables[0].Rows[0]["Parent_DistributionListObjectID"].ToString().Length > 0)
                    {
                        var zTempid = rData.Tables[0].Rows[0]["Parent_DistributionListObjectID"].ToString();
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT Alias, DisplayName from vw_DistributionList WHERE ObjectID='" + EscapeSqlLiteral(zTempid) + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            returnString = "(error) the distribution list referenced by this DTMFAccessID entry could not be found.";
                            break;
                        }
                        zTempid = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                        returnString = "Distribution list" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display name=" + zTempid;
                        break;
                    }
                    if (rData.Tables[0].Rows[0]["Parent_HandlerObjectID"].ToString().Length > 0)
                    {
                        var zTempid = rData.Tables[0].Rows[0]["Parent_HandlerObjectID"].ToString();
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT DisplayName from vw_Handler WHERE ObjectID='" + EscapeSqlLiteral(zTempid) + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            returnString = "(error) the handler referenced by this DTMFAccessID entry could not be found.";
                            break;
                        }
                        zTempid = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                        returnString = "Call handler" + Environment.NewLine + "Display name=" + zTempid;
                        break;
                    }
                    if (rData.Tables[0].Rows[0]["Parent_LocationObjectID"].ToString().Length > 0)
                    {
                        var zTempid = rData.Tables[0].Rows[0]["Parent_LocationObjectID"].ToString();
                        // The location is read from the base table, not a view, keyed by the
                        // parent ID taken from the DTMF row.
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT DisplayName from tbl_Location WHERE ObjectID='" + EscapeSqlLiteral(zTempid) + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            returnString = "(error) the location referenced by this DTMFAccessID entry could not be found.";
                            break;
                        }
                        zTempid = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                        returnString = "Location" + Environment.NewLine + Environment.NewLine + "Display name=" + zTempid;
                        break;
                    }
                    if (rData.Tables[0].Rows[0]["Parent_SubscriberObjectID"].ToString().Length > 0)
                    {
                        var zTempid = rData.Tables[0].Rows[0]["Parent_SubscriberObjectID"].ToString();
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT Alias, DisplayName from vw_Subscriber WHERE ObjectID='" + EscapeSqlLiteral(zTempid) + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            returnString = "(error) the subscriber referenced by this DTMFAccessID entry could not be found.";
                            break;
                        }
                        zTempid = rData.Tables[0].Rows[0]["DisplayName"].ToString();
                        returnString = "Subscriber" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display name=" + zTempid;
                        break;
                    }
                    returnString = "(error) Distribution list member contains no valid link to a user or a distribution list";
                    break;
                case "EXTERNALSERVICE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_ExternalService WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find external service info for this ObjectID";
                        break;
                    }
                    returnString = "External Service" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "FOLDERINFO":
                    // Keyed on FolderInfoObjectID rather than ObjectID, so the value passed in
                    // must be the folder info key.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select Name from tbl_FolderInfo WHERE FolderInfoObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find folder info for this ObjectID";
                        break;
                    }
                    returnString = "Folder Info" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["Name"];
                    break;
                case "INTERVIEWHANDLER":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_InterviewHandler WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find interview handler for this ObjectID";
                        break;
                    }
                    returnString = "Interview handler" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "LOCATION":
                case "LOCATIONVMS":
                    // Both LOCATION and LOCATIONVMS read the same base table, qualified with the
                    // directory database name.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from unitydirdb:tbl_Location WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find location for this ObjectID";
                        break;
                    }
                    returnString = "Location" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "MAILBOXSTOREMAP":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from tbl_MailboxStoreMap WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find mailbox store map for this ObjectID";
                        break;
                    }
                    returnString = "Mailbox store map" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "MEDIAPORTGROUP":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from tbl_MediaPortGroup WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find the media port group entry for this ObjectID";
                        break;
                    }
                    returnString = "Media port group" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "MEDIASWITCH":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from tbl_MediaSwitch WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find media switch entry for this ObjectID";
                        break;
                    }
                    returnString = "Media switch" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "MEDIASWITCHMANUFACTURER":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from tbl_MediaSwitchManufacturer WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find media switch manufacturer entry for this ObjectID";
                        break;
                    }
                    returnString = "Media switch manufacturer" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "MEDIASWITCHMODEL":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from tbl_MediaSwitchModel WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find media switch model entry for this ObjectID";
                        break;
                    }
                    returnString = "Media switch model" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "MENUENTRY":
                    // The inner join means that a menu entry whose CallHandlerObjectID has no
                    // matching handler returns zero rows and is reported as not found, even if the
                    // entry itself exists.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select vw_MenuEntry.touchtonekey, vw_Handler.DisplayName FROM vw_MenuEntry INNER JOIN vw_Handler ON vw_MenuEntry.CallHandlerObjectID=vw_Handler.ObjectID WHERE vw_MenuEntry.ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find menu entry data for this ObjectID";
                        break;
                    }
                    returnString = "Menu entry key: " + rData.Tables[0].Rows[0]["touchtonekey"] + Environment.NewLine + "Owner Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "MESSAGE":
                    // Matched on MessageObjectID in a mailbox store table rather than on ObjectID
                    // in a directory view.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select Subject, Sender from UnityMbxDb1:tbl_Message WHERE MessageObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find tbl_Message entry for this ObjectID";
                        break;
                    }
                    returnString = "Message" + Environment.NewLine + "Subject=" + rData.Tables[0].Rows[0]["Subject"] + Environment.NewLine + "Sender=" + rData.Tables[0].Rows[0]["Sender"];
                    break;
                case "RESTRICTIONTABLE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_RestrictionTable WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find Restriction Table for this ObjectID";
                        break;
                    }
                    returnString = "Restriction Table" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "NOTIFICATIONDEVICE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from tbl_NotificationDevice WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find notification device for this ObjectID";
                        break;
                    }
                    returnString = "Notification device" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "NOTIFICATIONMWI":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from tbl_NotificationMWI WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find notification MWI for this ObjectID";
                        break;
                    }
                    returnString = "Notification MWI" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "NOTIFICATIONRULE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from tbl_NotificationRule WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find notification rule for this ObjectID";
                        break;
                    }
                    returnString = "Notification rule" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "PERSONALCONTACT":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from tbl_PersonalContact WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find personal contact for this ObjectID";
                        break;
                    }
                    returnString = "Personal contact" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "PHONENUMBER":
                    // Ok - here we have some work: Grab the DisplayName, PhoneNumber from tbl_PhoneNumber below
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName, PhoneNumber from tbl_PhoneNumber WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find phone number entry for this ObjectID";
                        break;
                    }
                    returnString = "Phone number" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Phone number=" + rData.Tables[0].Rows[0]["PhoneNumber"];
                    break;
                case "POSTGREETINGRECORDING":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_PostGreetingRecording WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find post greeting recording entry for this ObjectID";
                        break;
                    }
                    returnString = "Post Greeting Recording" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "PRIVILEGE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select PrivilegeName from tbl_Privilege WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find privilege for this ObjectID";
                        break;
                    }
                    returnString = "Privilege" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["PrivilegeName"];
                    break;
                case "QUOTA":
                    // Keyed on QuotaObjectID. The Receive and Send values are printed as they come
                    // from the row.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select Receive, Send from tbl_Quota WHERE QuotaObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find Quota for this ObjectID";
                        break;
                    }
                    returnString = "Quota" + Environment.NewLine + "Recieve=" + rData.Tables[0].Rows[0]["Receive"] + Environment.NewLine + "Send=" + rData.Tables[0].Rows[0]["Send"];
                    break;
                case "ROLE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select RoleName, RoleDescription from tbl_Role WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find Role for this ObjectID";
                        break;
                    }
                    returnString = "Role" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["RoleName"] + Environment.NewLine + "Description=" + rData.Tables[0].Rows[0]["RoleDescription"];
                    break;
                case "ROUTINGRULE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_RoutingRule WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find rule for this ObjectID";
                        break;
                    }
                    returnString = "RoutingRule" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "SCHEDULESET":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_ScheduleSet WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find schedule set for this ObjectID";
                        break;
                    }
                    returnString = "Schedule" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "SCHEDULE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_Schedule WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find schedule for this ObjectID";
                        break;
                    }
                    returnString = "Schedule" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "STREAMFILE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select FileName from tbl_StreamFile WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find Stream File for this ObjectID";
                        break;
                    }
                    returnString = "Stream file" + Environment.NewLine + "File Name=" + rData.Tables[0].Rows[0]["FileName"];
                    break;
                case "USERSUBSCRIBER":
                case "SUBSCRIBER":
                case "SUBSCRIBERSEARCH":
                    // Joined through Object_GlobalUserObjectID. If a user has more than one alias
                    // row, the first row returned is used; the USER case rejects that situation
                    // instead.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select tbl_user.DisplayName, tbl_alias.alias from tbl_User inner join tbl_Alias ON tbl_alias.Object_GlobalUserObjectID=tbl_user.ObjectID WHERE tbl_user.Objectid='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find subscriber for this ObjectID";
                        break;
                    }
                    returnString = "Subscriber" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"];
                    break;
                case "USER":
                    // The version check only picks which alias column the join uses. Both queries
                    // return the same three columns, so the code after them is shared.
                    if (GlobalItems.oConnectionServer.IsConnectionVersionAtLeast(7, 0, 0, 1, 0))
                    {
                        // 7.x changed the column name to Object_GlobalUserObjectID
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select tbl_User.DisplayName, tbl_User.IsTemplate, tbl_Alias.Alias from tbl_User INNER JOIN tbl_Alias ON tbl_Alias.Object_GlobalUserObjectID=tbl_User.ObjectID WHERE tbl_User.Objectid='" + pObjectId + "'", out rData, false);
                    }
                    else
                    {
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select tbl_User.DisplayName, tbl_User.IsTemplate, tbl_Alias.Alias from tbl_User INNER JOIN tbl_Alias ON tbl_Alias.Object_UserObjectID=tbl_User.ObjectID WHERE tbl_User.Objectid='" + pObjectId + "'", out rData, false);
                    }
                    // Requires exactly one row, so a user joined to several alias rows is reported
                    // as not found. Like the handler fallback, this returns directly instead of
                    // breaking.
                    if (!rResult.Successful || rData.Tables[0].Rows.Count != 1)
                    {
                        return "(error) could not find user for this ObjectID";
                    }
                    // IsTemplate chooses between the two labels; the rest of the output is the
                    // same for both.
                    if (Convert.ToBoolean(rData.Tables[0].Rows[0]["IsTemplate"]))
                    {
                        returnString = "User Template" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"];
                        break;
                    }
                    returnString = "User" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"];
                    break;
                case "USERTEMPLATE":
                    // Queries the template view directly, so a template ID reaching this case
                    // needs no fallback.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select Alias, DisplayName from VW_UserTemplate WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find user template for this ObjectID";
                        break;
                    }
                    returnString = "User template" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "WAVEFORMAT":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select FormatName from VW_WaveFormat WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find WaveFormat for this ObjectID";
                        break;
                    }
                    returnString = "Wave Format" + Environment.NewLine + "FormatName=" + rData.Tables[0].Rows[0]["FormatName"];
                    break;
                case "VMSSERVER":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select ServerName, IPAddress from VW_VMSServer WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find VMSServer for this ObjectID";
                        break;
                    }
                    returnString = "VMS Server" + Environment.NewLine + "Server name=" + rData.Tables[0].Rows[0]["ServerName"] + Environment.NewLine + "IP=" + rData.Tables[0].Rows[0]["IPAddress"];
                    break;
                case "VMSROLE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select RoleName from VW_VMSRole WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find VMSRole for this ObjectID";
                        break;
                    }
                    returnString = "VMS Role" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["RoleName"];
                    break;
                case "VMSTEMPLATE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select TemplateName from VW_VMSTemplate WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find VMSTemplate for this ObjectID";
                        break;
                    }
                    returnString = "VMS Template" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["TemplateName"];
                    break;
                case "MEDIAPORT":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from VW_MediaPort WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find MediaPort for this ObjectID";
                        break;
                    }
                    returnString = "Media Port" + Environment.NewLine + "Display name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "TASKPERIODIC":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select ClassName from VW_TaskPeriodic WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find TaskPeriodic for this ObjectID";
                        break;
                    }
                    returnString = "Task Periodic" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["ClassName"];
                    break;
                case "GREETING":
                    // Ok - here we have some work: Grab the AfterGreeting_Action and AfterGreeting_TargetConversation
                    var mGreetingIndex = pObjectId.IndexOf(':') + 1;
                    // Without a colon there is nothing to split, and the break returns the full
                    // table name as the fallback text.
                    if (mGreetingIndex <= 0)
                        break;
                    var greetingType = pObjectId.Substring(mGreetingIndex, pObjectId.Length - mGreetingIndex);
                    pObjectId = pObjectId.Substring(0, mGreetingIndex - 1);
                    // Both parts were quote-doubled before the split, so they go into the query as
                    // they are.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT AfterGreeting_Action, AfterGreeting_TargetConversation from vw_Greeting WHERE CallHandlerObjectID='" + pObjectId + "' AND GreetingType='" + greetingType + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find Greeting for this ObjectID and Greeting type pair";
                        break;
                    }
                    var zTarget = "";
                    if (rData.Tables[0].Rows[0]["AfterGreeting_TargetConversation"].ToString().Length > 0)
                    {
                        zTarget = rData.Tables[0].Rows[0]["AfterGreeting_TargetConversation"].ToString();
                    }
                    // Only the action is trimmed. The target conversation is printed as stored, or
                    // as "" when the column is empty or NULL.
                    returnString = "Greeting" + Environment.NewLine + "Action=" + rData.Tables[0].Rows[0]["AfterGreeting_Action"].ToString().Trim() + Environment.NewLine + "Target conversation=" + zTarget;
                    break;
                case "GLOBALUSER":
                    // Three lookups are tried in turn: a global user by ObjectID, then a user
                    // template by ObjectID, then a global user by DigNetObjectid. The first one
                    // that returns a row decides both the label and the lines shown.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName, DTMFAccessID, Alias from vw_GlobalUser WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        // Templates are not in vw_GlobalUser, so this second query catches
                        // template IDs. The template view is not asked for DTMFAccessID, and no
                        // extension line is printed.
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName, Alias from vw_UserTemplate WHERE Objectid='" + pObjectId + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            // This catches IDs that arrived through a DigNet column, which the map
                            // sends to vw_globaluser as well.
                            rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName, DTMFAccessID, Alias from vw_GlobalUser WHERE DigNetObjectid='" + pObjectId + "'", out rData);
                            if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                            {
                                returnString = "(error) could not find user for this ObjectID";
                                break;
                            }
                            returnString = "Global User" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Extension=" + rData.Tables[0].Rows[0]["DTMFAccessID"];
                            break;
                        }
                        returnString = "User Template" + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"];
                        break;
                    }
                    returnString = "Global User" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Extension=" + rData.Tables[0].Rows[0]["DTMFAccessID"];
                    break;
                case "CONTACT":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName, DTMFAccessID, Alias from vw_contact WHERE ObjectID='" + pObjectId + "'", out rData);
                    // If the contact view fails or finds nothing, the ID is tried as a contact
                    // template. Templates have no DTMFAccessID, so no extension line is shown for
                    // them.
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName, Alias from vw_contacttemplate WHERE ObjectID='" + pObjectId + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            returnString = "(error) could not find contact for this ObjectID";
                            break;
                        }
                        returnString = "Contact Template" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"];
                        break;
                    }
                    returnString = "Contact" + Environment.NewLine + "Alias=" + rData.Tables[0].Rows[0]["Alias"] + Environment.NewLine + "Display Name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Extension=" + rData.Tables[0].Rows[0]["DTMFAccessID"];
                    break;
                case "SEARCHSPACE":
                case "CALLSEARCHSPACE":
                    // SEARCHSPACE and CALLSEARCHSPACE read the same view, so a call search space
                    // column is shown with the "Search Space" label.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select Description, Name from vw_SearchSpace WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find search space for this ObjectID";
                        break;
                    }
                    returnString = "Search Space" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["Name"] + Environment.NewLine + "Description=" + rData.Tables[0].Rows[0]["Description"];
                    break;
                case "SEARCHSPACEPARTITION":
                    // The partition and search space names come from the member view, so a single
                    // query gives both without a join here.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select PartitionName, SearchSpaceName from vw_SearchSpaceMember WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find search space for this ObjectID";
                        break;
                    }
                    returnString = "Search Space Partition" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["PartitionName"] + Environment.NewLine + "Search Space=" + rData.Tables[0].Rows[0]["SearchSpaceName"];
                    break;
                case "PARTITION":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select Name, Description from vw_Partition WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find partition for this ObjectID";
                        break;
                    }
                    returnString = "Partition" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["Name"] + Environment.NewLine + "Description=" + rData.Tables[0].Rows[0]["Description"];
                    break;
                case "SERVICE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_service WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find service for this ObjectID";
                        break;
                    }
                    returnString = "Service=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "SMTPSERVER":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName, DomainName from vw_smtpserver WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find smtp server for this ObjectID";
                        break;
                    }
                    returnString = "SMTP Server" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Domain=" + rData.Tables[0].Rows[0]["DomainName"];
                    break;
                case "SMTPPROXYADDRESS":
                    // When the proxy address view fails or has no row, the same ID is tried
                    // against vw_SMTPAddress, and the label names the view that matched.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select SMTPAddress from vw_smtpProxyAddress WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("SELECT SMTPAddress FROM vw_SMTPAddress WHERE ObjectID='" + pObjectId + "'", out rData);
                        if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                        {
                            returnString = "(error) could not find smtp proxy address for this ObjectID";
                            break;
                        }
                        // Column 0 is the only column selected, SMTPAddress, so reading by
                        // position returns the same value as reading by name.
                        returnString = "SMTP Address=" + rData.Tables[0].Rows[0][0];
                        break;
                    }
                    returnString = "SMTP Proxy Address=" + rData.Tables[0].Rows[0][0];
                    break;
                case "SMPPPROVIDER":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select TextName from vw_smppprovider WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find SMPPProvider for this ObjectID";
                        break;
                    }
                    returnString = "SMPP Provider Server=" + rData.Tables[0].Rows[0][0];
                    break;
                case "KEYMAPFILE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select FileName, ConversationName from vw_keymapfile WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find key map file for this ObjectID";
                        break;
                    }
                    returnString = "Key map file" + Environment.NewLine + "File name=" + rData.Tables[0].Rows[0]["FileName"] + Environment.NewLine + "Conversation name=" + rData.Tables[0].Rows[0]["ConversationName"];
                    break;
                case "REMOTENETWORK":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName, localidentity from vw_RemoteNetwork WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find remote network for this ObjectID";
                        break;
                    }
                    // DataRow lookups by column name are not case sensitive when the name is
                    // unambiguous, so "LocalIdentity" finds the "localidentity" column selected
                    // above.
                    returnString = "Remote network" + Environment.NewLine + "Display name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Local identity=" + rData.Tables[0].Rows[0]["LocalIdentity"];
                    break;
                case "MEDIAREMOTESERVICE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName, HostorIPAddress from vw_MediaRemoteService WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find media remote service for this ObjectID";
                        break;
                    }
                    // The same case-insensitive lookup lets "HostOrIPAddress" read the
                    // "HostorIPAddress" column selected in the query.
                    returnString = "Media remote service" + Environment.NewLine + "Display name=" + rData.Tables[0].Rows[0]["DisplayName"] + Environment.NewLine + "Host Address=" + rData.Tables[0].Rows[0]["HostOrIPAddress"];
                    break;
                case "MEDIAPORTGROUPTEMPLATE":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select TemplateNameDefault from vw_MediaPortGroupTemplate WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find media port group template for this ObjectID";
                        break;
                    }
                    returnString = "Media port group template" + Environment.NewLine + "Name=" + rData.Tables[0].Rows[0]["TemplateNameDefault"];
                    break;
                case "RTPCODECDEF":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from vw_RTPCodecDef WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find codec definition for this ObjectID";
                        break;
                    }
                    returnString = "RTP Codec definition" + Environment.NewLine + "Display name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "MAILBOX":
                    // The value is matched against MailboxID, and the result is the alias of the
                    // user who owns the mailbox, found through UserObjectId.
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select UnityDirDB:vw_User.Alias FROM UnityDirDB:vw_Mailbox INNER JOIN UnityDirDB:vw_User On UnityDirDB:vw_Mailbox.UserObjectId=UnityDirDB:vw_User.ObjectID WHERE UnityDirDB:vw_Mailbox.MailboxID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find mailbox for this ObjectID";
                        break;
                    }
                    returnString = "Mailbox:" + rData.Tables[0].Rows[0]["Alias"];
                    break;
                case "MESSAGEAGINGPOLICY":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select DisplayName from UnityDirDB:vw_MessageAgingPolicy WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find message aging policy for this ObjectID";
                        break;
                    }
                    returnString = "Message aging policy" + Environment.NewLine + "Display name=" + rData.Tables[0].Rows[0]["DisplayName"];
                    break;
                case "ENCRYPTIONKEY":
                    rResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select Certificate from vw_EncryptionKey WHERE ObjectID='" + pObjectId + "'", out rData);
                    if (!rResult.Successful || rData.Tables[0].Rows.Count == 0)
                    {
                        returnString = "(error) could not find encryption key for this ObjectID";
                        break;
                    }
                    // The certificate value is printed in full on a single labeled line, with no
                    // trimming or shortening.
                    returnString = "Encryption key" + Environment.NewLine + "Certificate=" + rData.Tables[0].Rows[0]["certificate"];
                    break;
                // Fixed labels with no query; these succeed for any ID, even one that matches no
                // row.
                case "POLICY":
                    returnString = "Security policy";
                    break;
                case "VMCLUSTER":
                    returnString = "VM cluster";
                    break;
                case "ALIAS":
                    returnString = "Alias mapping";
                    break;
                case "FEEDEROBJECTCHANGE":
                    returnString = "Feeder object change event";
                    break;
                case "FOLDER":
                    returnString = "Message folder";
                    break;
                // An unknown bare name breaks into an attached debugger. In normal runs it returns
                // the full table name set before the switch, not an error string.
                default:
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        System.Diagnostics.Debugger.Break();
                    }
                    break;
            }
            // Every case that breaks arrives here. Only the empty-ID, no-underscore, handler
            // fallback and USER failure paths return earlier.
            return returnString;
        }
    }
}
