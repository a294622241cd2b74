using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Calranex.Utility
{
    /// <summary>
    /// Descriptions of the tables, views, columns and stored procedures of each database, read from the
    /// files DataDictionary\UnityDirDB.xml, UnityDynDB.xml, UnityRptDB.xml and UnityMbxDB.xml in the
    /// program folder. The mailbox store databases UnityMbxDB1..6 share the one UnityMbxDB dictionary.
    /// Names are matched without regard to case. A view vw_X listed without columns of its own has the
    /// columns of its table tbl_X.
    /// </summary>
    public static class DataDictionary
    {
        public enum UniytDatabaseType
        {
            UnityDirDB = 0,
            UnityDynDB = 1,
            UnityRptDB = 2,
            UnityMbxDB = 3
        }

        // The <database> element of each dictionary file that loaded; null until the first load.
        private static Dictionary<UniytDatabaseType, XElement> _dictionaries;

        /// <summary>
        /// (Re)reads the dictionary file of every database type. Safe to call more than once; a file that
        /// is missing or unreadable is logged and its database then has no dictionary information.
        /// </summary>
        public static void initDictionaries()
        {
            var dictionaries = new Dictionary<UniytDatabaseType, XElement>();
            foreach (UniytDatabaseType dbType in Enum.GetValues(typeof(UniytDatabaseType)))
            {
                var fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataDictionary", GetDatabaseNameFromType(dbType) + ".xml");
                try
                {
                    dictionaries[dbType] = XElement.Load(fileName);
                }
                catch (Exception ex)
                {
                    Logger.Log("(error) loading data dictionary file " + fileName + " in initDictionaries on DataDictionary:" + ex.Message);
                }
            }
            _dictionaries = dictionaries;
        }

        public static string GetTableInfo(UniytDatabaseType pDbType, string pTableName)
        {
            var table = FindTable(pDbType, pTableName);
            if (table == null)
                return "No data dictionary information found for table " + pTableName;

            var info = new StringBuilder(Attr(table, "name"));
            AddLine(info, "Description: ", Attr(table, "description"));
            AddLine(info, "Notes: ", Attr(table, "notes"));
            return info.ToString();
        }

        public static string GetColumnInfo(UniytDatabaseType pDbType, string pTableName, string pColumnName)
        {
            var table = FindTable(pDbType, pTableName);
            var column = FindNamed(ColumnsOf(pDbType, table), "column", pColumnName);
            if (column == null)
                return "No data dictionary information found for column " + pColumnName + " of table " + pTableName;

            var info = new StringBuilder(Attr(table, "name") + "." + Attr(column, "name"));
            AddLine(info, "Description: ", Attr(column, "description"));
            AddLine(info, "Data Type: ", Attr(column, "dataType"));
            AddLine(info, "Length: ", Attr(column, "length"));
            AddLine(info, "Type Name: ", Attr(column, "typeName"));
            var values = column.Elements("value").ToList();
            if (values.Count > 0)
            {
                AddLine(info, "Values: ", values.Count.ToString());
                foreach (var value in values)
                    AddLine(info, "Value: ", Attr(value, "value") + "    Name: " + Attr(value, "name"));
            }
            AddLine(info, "Notes: ", Attr(column, "notes"));
            AddLine(info, "Custom Type Information: ", Attr(column, "customType"));
            return info.ToString();
        }

        public static string GetStoredProcInfo(UniytDatabaseType pDbType, string pProcName)
        {
            var proc = FindNamed(Database(pDbType), "procedure", pProcName);
            if (proc == null)
                return "No data dictionary information found for stored procedure " + pProcName;

            var info = new StringBuilder(Attr(proc, "name"));
            AddLine(info, "Description: ", Attr(proc, "description"));
            AddLine(info, "Notes: ", Attr(proc, "notes"));
            return info.ToString();
        }

        public static string GetStoredProcParamInfo(UniytDatabaseType pDbType, string pProcName, string pParamName)
        {
            var proc = FindNamed(Database(pDbType), "procedure", pProcName);
            var param = FindNamed(proc, "parameter", pParamName);
            if (param == null)
                return "No data dictionary information found for parameter " + pParamName + " of stored procedure " + pProcName;

            var info = new StringBuilder(Attr(proc, "name") + " " + Attr(param, "name"));
            AddLine(info, "Description: ", Attr(param, "description"));
            AddLine(info, "Data Type: ", Attr(param, "dataType"));
            AddLine(info, "Notes: ", Attr(param, "notes"));
            return info.ToString();
        }

        /// <summary>Names of the tables and views of the database; empty when it has no dictionary.</summary>
        public static List<string> GetListOfTables(UniytDatabaseType pDbType)
        {
            return Names(Database(pDbType), "table");
        }

        /// <summary>Names of the columns of the table or view; empty when the table is not in the dictionary.</summary>
        public static List<string> GetListOfColumns(UniytDatabaseType pDbType, string pTableName)
        {
            return Names(ColumnsOf(pDbType, FindTable(pDbType, pTableName)), "column");
        }

        /// <summary>Names of the stored procedures of the database; empty when it has no dictionary.</summary>
        public static List<string> GetListOfStoredProcedures(UniytDatabaseType pDbType)
        {
            return Names(Database(pDbType), "procedure");
        }

        /// <summary>UnityDirDB, UnityDynDB, UnityRptDB or UnityMbxDB (the mailbox stores' common dictionary).</summary>
        public static string GetDatabaseNameFromType(UniytDatabaseType pDbType)
        {
            return pDbType.ToString();
        }

        /// <summary>
        /// The type of a database name such as "UnityDirDB" or "unitymbxdb2", without regard to case; every
        /// mailbox store UnityMbxDB1..6 is UnityMbxDB. A name that is none of these gives UnityDirDB, the
        /// directory database the program opens with.
        /// </summary>
        public static UniytDatabaseType GetDatabaseTypeFromName(string pDatabaseName)
        {
            var name = (pDatabaseName ?? "").Trim().ToLowerInvariant();
            if (name == "unitydyndb")
                return UniytDatabaseType.UnityDynDB;
            if (name == "unityrptdb")
                return UniytDatabaseType.UnityRptDB;
            if (name.StartsWith("unitymbxdb"))
                return UniytDatabaseType.UnityMbxDB;
            return UniytDatabaseType.UnityDirDB;
        }

        private static XElement Database(UniytDatabaseType pDbType)
        {
            if (_dictionaries == null)
                initDictionaries();
            XElement database;
            _dictionaries.TryGetValue(pDbType, out database);
            return database;
        }

        private static XElement FindTable(UniytDatabaseType pDbType, string pTableName)
        {
            return FindNamed(Database(pDbType), "table", pTableName);
        }

        // The entry that holds the table's columns: a view's own, or its table's when it lists none.
        private static XElement ColumnsOf(UniytDatabaseType pDbType, XElement pTable)
        {
            var name = pTable == null ? "" : Attr(pTable, "name");
            if (name.StartsWith("vw_", StringComparison.OrdinalIgnoreCase) && !pTable.Elements("column").Any())
                return FindTable(pDbType, "tbl_" + name.Substring(3));
            return pTable;
        }

        private static XElement FindNamed(XElement pParent, string pElementName, string pName)
        {
            if (pParent == null || pName == null)
                return null;
            var name = pName.Trim();
            return pParent.Elements(pElementName).FirstOrDefault(e => string.Equals(Attr(e, "name"), name, StringComparison.OrdinalIgnoreCase));
        }

        private static List<string> Names(XElement pParent, string pElementName)
        {
            if (pParent == null)
                return new List<string>();
            return pParent.Elements(pElementName).Select(e => Attr(e, "name")).ToList();
        }

        private static string Attr(XElement pElement, string pAttributeName)
        {
            return (string)pElement.Attribute(pAttributeName) ?? "";
        }

        // The first line of each text is the object's name; each label starts a line of its own.
        private static void AddLine(StringBuilder pInfo, string pLabel, string pText)
        {
            if (pText.Length > 0)
                pInfo.Append(Environment.NewLine).Append(pLabel).Append(pText);
        }
    }
}
