// Stand-in for the IBM Informix .NET provider's IfxConnection and the Informix server behind it. Own code:
// a host is the folder servers/<Host>/ beside this assembly, each database a SQLite file in it
// (<db>.db), made on first open from the seed script <db>.sql. Informix SQL is rewritten for SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;

namespace IBM.Data.Informix
{
	/// <summary>
	/// Serves each database from a local SQLite file rather than from an Informix server: Open only
	/// checks that the host folder exists and fails with IfxException instead of a network error,
	/// and systables, syscolumns and sysviews are temp views set up on the SQLite connection at
	/// each open, with only the few columns those views define, where the Informix catalog has many
	/// more.
	/// </summary>
	public class IfxConnection : DbConnection
	{
		private static readonly object _createLock = new object();
		private static readonly Regex _literal = new Regex(@"'(?:[^']|'')*'|""(?:[^""]|"""")*""|--[^\n]*", RegexOptions.Compiled);
		private static readonly Regex _masked = new Regex("\u0001(\\d+)\u0002", RegexOptions.Compiled);
		private static readonly Regex _dbRef = new Regex(@"\b([A-Za-z_]\w*)(::?)(?=[A-Za-z_])", RegexOptions.Compiled);
		private static readonly Regex _first = new Regex(@"\bSELECT\s+FIRST\s+(\d+)\s+", RegexOptions.Compiled | RegexOptions.IgnoreCase);

		// The catalog, read from SQLite's own schema each time it is queried (Informix type codes).
		private const string CatalogSql =
			"CREATE TEMP VIEW systables AS SELECT name AS tabname, CAST(rowid + 99 AS INTEGER) AS tabid, CASE type WHEN 'view' THEN 'V' ELSE 'T' END AS tabtype " +
			"FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%';" +
			"CREATE TEMP VIEW syscolumns AS SELECT colname, tabid, colno, " +
			"CASE WHEN t LIKE 'CHAR%' THEN 0 WHEN t = 'SMALLINT' THEN 1 WHEN t LIKE 'INT%' THEN 2 WHEN t = 'DATE' THEN 7 WHEN t LIKE 'DATETIME%' THEN 10 " +
			"WHEN t = 'TEXT' THEN 12 WHEN t LIKE 'VARCHAR%' THEN 13 WHEN t LIKE 'NVARCHAR%' THEN 16 WHEN t LIKE 'LVARCHAR%' THEN 43 WHEN t = 'BIGINT' THEN 52 ELSE 40 END + 256 * nn AS coltype, " +
			"CASE WHEN instr(t, '(') > 0 THEN CAST(substr(t, instr(t, '(') + 1) AS INTEGER) WHEN t = 'SMALLINT' THEN 2 WHEN t LIKE 'INT%' OR t = 'DATE' THEN 4 " +
			"WHEN t = 'BIGINT' THEN 8 WHEN t LIKE 'DATETIME%' THEN 19 ELSE 0 END AS collength " +
			"FROM (SELECT c.name AS colname, CAST(m.rowid + 99 AS INTEGER) AS tabid, CAST(c.cid + 1 AS INTEGER) AS colno, upper(c.type) AS t, c.\"notnull\" AS nn " +
			"FROM main.sqlite_master m JOIN pragma_table_info(m.name, 'main') c WHERE m.type IN ('table', 'view') AND m.name NOT LIKE 'sqlite%');" +
			"CREATE TEMP VIEW sysviews AS WITH RECURSIVE piece(tabid, seqno, viewtext, rest) AS (" +
			"SELECT CAST(rowid + 99 AS INTEGER), 0, substr(sql, 1, 64), substr(sql, 65) FROM main.sqlite_master WHERE type = 'view' " +
			"UNION ALL SELECT tabid, seqno + 1, substr(rest, 1, 64), substr(rest, 65) FROM piece WHERE rest <> '') " +
			"SELECT tabid, CAST(seqno AS INTEGER) AS seqno, viewtext FROM piece;";

		private string _connectionString = "";
		private string _host = "";
		private string _database = "";
		private string _hostFolder;
		private volatile SQLiteConnection _lite;
		private readonly HashSet<string> _attached = new HashSet<string>();

		public IfxConnection(string pConnectionString)
		{
			ConnectionString = pConnectionString;
		}

		public override string ConnectionString
		{
			get { return _connectionString; }
			set
			{
				_connectionString = value ?? "";
				foreach (var part in _connectionString.Split(';'))
				{
					var eq = part.IndexOf('=');
					if (eq < 1) continue;
					var key = part.Substring(0, eq).Trim().ToLowerInvariant();
					var val = part.Substring(eq + 1).Trim();
					// UID, PWD, Server, Service and Protocol are accepted; the stand-in server checks none.
					if (key == "host") _host = val;
					else if (key == "database") _database = val;
				}
			}
		}

		public override string Database => _database;

		public override string DataSource => _host;

		/// <summary>
		/// A fixed text naming SQLite's version, where the provider reports the version of the
		/// Informix server it is connected to.
		/// </summary>
		public override string ServerVersion => "stand-in (SQLite " + SQLiteConnection.SQLiteVersion + ")";

		public override ConnectionState State => _lite == null ? ConnectionState.Closed : ConnectionState.Open;

		internal SQLiteConnection Lite
		{
			get
			{
				var lite = _lite;
				if (lite == null) throw new IfxException("Connection is not open.");
				return lite;
			}
		}

		public override void Open()
		{
			if (_lite != null) return;
			var codeBase = new Uri(typeof(IfxConnection).Assembly.CodeBase).LocalPath;
			var folder = Path.Combine(Path.GetDirectoryName(codeBase), "servers", _host);
			if (_host.Length == 0 || !Directory.Exists(folder))
				throw new IfxException("Unable to connect to server \"" + _host + "\": server not reachable.");
			_hostFolder = folder;
			_lite = OpenDatabase(_database);
		}

		public override void Close()
		{
			var lite = _lite;
			_lite = null;
			lock (_attached) _attached.Clear();
			lite?.Dispose();
		}

		public override void ChangeDatabase(string databaseName)
		{
			if (_lite != null)
			{
				var lite = OpenDatabase(databaseName);
				Close();
				_lite = lite;
			}
			_database = databaseName;
		}

		protected override DbCommand CreateDbCommand()
		{
			return new IfxCommand("", this);
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			// Throws for every isolation level, where the provider starts an IfxTransaction on the
			// server.
			throw new NotSupportedException("Transactions are not part of the stand-in provider.");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Close();
			base.Dispose(disposing);
		}

		// The file of a database of this host, made from its seed script when missing or older than the seed.
		private string DatabaseFile(string databaseName)
		{
			var name = databaseName.Trim().ToLowerInvariant();
			var file = Path.Combine(_hostFolder, name + ".db");
			var seed = Path.Combine(_hostFolder, name + ".sql");
			lock (_createLock)
			{
				if (File.Exists(file) && (!File.Exists(seed) || File.GetLastWriteTimeUtc(file) >= File.GetLastWriteTimeUtc(seed)))
					return file;
				if (name.Length == 0 || !File.Exists(seed))
					throw new IfxException("Database not found or no system permission: " + databaseName);
				var temp = file + ".new";
				File.Delete(temp);
				using (var lite = new SQLiteConnection("Data Source=" + temp + ";Pooling=False"))
				{
					lite.Open();
					using (var cmd = new SQLiteCommand(File.ReadAllText(seed), lite))
						cmd.ExecuteNonQuery();
				}
				File.Delete(file);
				File.Move(temp, file);
				return file;
			}
		}

		private SQLiteConnection OpenDatabase(string databaseName)
		{
			var lite = new SQLiteConnection("Data Source=" + DatabaseFile(databaseName) + ";Pooling=False");
			try
			{
				lite.Open();
				using (var cmd = new SQLiteCommand(CatalogSql, lite))
					cmd.ExecuteNonQuery();
				return lite;
			}
			catch (SQLiteException e)
			{
				lite.Dispose();
				throw new IfxException(e.Message, e);
			}
		}

		// Replaces the string literals of a text by numbered marks (dropping -- comments), so that
		// rewrites see only SQL; Unmask puts the literals back.
		internal static string Mask(string pSql, List<string> pLiterals)
		{
			return _literal.Replace(pSql, m =>
			{
				if (m.Value.StartsWith("--")) return " ";
				pLiterals.Add(m.Value);
				return "\u0001" + (pLiterals.Count - 1) + "\u0002";
			});
		}

		internal static string Unmask(string pText, List<string> pLiterals)
		{
			return _masked.Replace(pText, m => pLiterals[int.Parse(m.Groups[1].Value)]);
		}

		// Rewrites an Informix statement text for SQLite: db:table (and db::table) references and
		// SELECT FIRST n; pOutsideLiterals, when given, changes the text outside literals first.
		internal string Rewrite(string pSql, Func<string, string> pOutsideLiterals = null)
		{
			var literals = new List<string>();
			var text = Mask(pSql, literals);
			if (pOutsideLiterals != null) text = pOutsideLiterals(text);
			text = _dbRef.Replace(text, m =>
			{
				var name = m.Groups[1].Value.ToLowerInvariant();
				if (m.Groups[2].Value == "::" && !File.Exists(Path.Combine(_hostFolder, name + ".sql")) && !File.Exists(Path.Combine(_hostFolder, name + ".db")))
					return m.Value;
				return name == _database.Trim().ToLowerInvariant() ? "" : Attach(name) + ".";
			});
			for (var m = _first.Match(text); m.Success; m = _first.Match(text))
			{
				var end = m.Index + m.Length;
				for (var depth = 0; end < text.Length; end++)
				{
					var c = text[end];
					if (c == '(') depth++;
					else if (c == ')' && depth-- == 0) break;
					else if (c == ';' && depth == 0) break;
				}
				var body = text.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd();
				text = text.Substring(0, m.Index) + "SELECT " + body + " LIMIT " + m.Groups[1].Value + text.Substring(end);
			}
			return Unmask(text, literals);
		}

		private string Attach(string name)
		{
			lock (_attached)
			{
				if (_attached.Contains(name)) return name;
				var file = DatabaseFile(name);
				using (var cmd = new SQLiteCommand("ATTACH DATABASE @file AS \"" + name + "\"", Lite))
				{
					cmd.Parameters.AddWithValue("@file", file);
					cmd.ExecuteNonQuery();
				}
				_attached.Add(name);
				return name;
			}
		}
	}
}
