// Stand-in for the IBM Informix .NET provider's IfxCommand. Own code: runs Informix SQL through the
// connection's SQLite file (text rewritten, ? parameters in order), and runs a stored procedure or
// function from its text in sysprocbody: the statements of its body, parameters bound by name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace IBM.Data.Informix
{
	public class IfxCommand : DbCommand
	{
		private static readonly Regex _routineHead = new Regex(@"CREATE\s+(?:PROCEDURE|FUNCTION)\s+\w+\s*\(", RegexOptions.IgnoreCase);
		private static readonly Regex _returns = new Regex(@"^\s*RETURN(?:S|ING)\b[^;]*;", RegexOptions.IgnoreCase);
		private static readonly Regex _routineEnd = new Regex(@"\bEND\s+(?:PROCEDURE|FUNCTION)\b", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
		private static readonly Regex _declaration = new Regex(@"^\s*(\w+)\s+(\w+).*?(?:\bDEFAULT\s+(.+?))?\s*$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
		private static readonly Regex _return = new Regex(@"^\s*RETURN\b", RegexOptions.IgnoreCase);

		private IfxConnection _connection;
		private readonly IfxParameterCollection _parameters = new IfxParameterCollection();
		private volatile SQLiteConnection _running;

		public IfxCommand()
		{
		}

		public IfxCommand(string pSql, IfxConnection pConnection)
		{
			CommandText = pSql;
			_connection = pConnection;
		}

		public override string CommandText { get; set; } = "";

		public override int CommandTimeout { get; set; } = 30;

		public override CommandType CommandType { get; set; } = CommandType.Text;

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource { get; set; }

		public new IfxConnection Connection
		{
			get { return _connection; }
			set { _connection = value; }
		}

		public new IfxParameterCollection Parameters => _parameters;

		protected override DbConnection DbConnection
		{
			get { return _connection; }
			set { _connection = (IfxConnection)value; }
		}

		protected override DbParameterCollection DbParameterCollection => _parameters;

		protected override DbTransaction DbTransaction { get; set; }

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new IfxParameter();
		}

		// Interrupts the statement this command is running; the interrupted call throws IfxException.
		public override void Cancel()
		{
			var lite = _running;
			if (lite != null) lite.Cancel();
		}

		public override int ExecuteNonQuery()
		{
			var changed = 0;
			Run(pStatements =>
			{
				foreach (var statement in pStatements) changed += statement.ExecuteNonQuery();
			});
			return changed;
		}

		public override object ExecuteScalar()
		{
			object value = null;
			Run(pStatements =>
			{
				for (var i = 0; i < pStatements.Count - 1; i++) pStatements[i].ExecuteNonQuery();
				value = pStatements[pStatements.Count - 1].ExecuteScalar();
			});
			return value;
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			IfxDataReader reader = null;
			Run(pStatements =>
			{
				for (var i = 0; i < pStatements.Count - 1; i++) pStatements[i].ExecuteNonQuery();
				var last = pStatements[pStatements.Count - 1];
				reader = new IfxDataReader(last.ExecuteReader(behavior), last, this);
			}, true);
			return reader;
		}

		// Called by the reader when it closes: the statement has finished.
		internal void Finished()
		{
			_running = null;
		}

		// Builds the SQLite statements of this command and runs pAction on them; SQLite's errors come
		// out as IfxException. For a reader the last statement stays open (and the command running)
		// until the reader closes.
		private void Run(Action<List<SQLiteCommand>> pAction, bool pReading = false)
		{
			if (_connection == null) throw new IfxException("The command has no connection.");
			var lite = _connection.Lite;
			var statements = new List<SQLiteCommand>();
			var done = false;
			_running = lite;
			try
			{
				if (CommandType == CommandType.StoredProcedure)
					statements = Routine(lite, CommandText.Trim(), _parameters.Cast<IfxParameter>().Select(p => new KeyValuePair<string, object>(p.ParameterName, p.Value)).ToList());
				else
					statements.Add(Statement(lite));
				pAction(statements);
				done = true;
			}
			catch (SQLiteException e)
			{
				throw new IfxException(e.Message, e);
			}
			finally
			{
				var keep = done && pReading ? 1 : 0;
				for (var i = 0; i < statements.Count - keep; i++) statements[i].Dispose();
				if (keep == 0) _running = null;
			}
		}

		// A text command: ? marks become positional parameters, bound from Parameters in order.
		private SQLiteCommand Statement(SQLiteConnection pLite)
		{
			var marks = 0;
			var sql = _connection.Rewrite(CommandText, pText => Regex.Replace(pText, @"\?", m => "@__q" + marks++));
			var statement = new SQLiteCommand(sql, pLite);
			for (var i = 0; i < _parameters.Count; i++)
			{
				var parameter = (IfxParameter)_parameters[i];
				statement.Parameters.AddWithValue("@__q" + i, Coerce(parameter.Value, parameter.IfxType.ToString()));
			}
			return statement;
		}

		// The statements of a stored procedure or function, from its text in sysprocbody. Its parameters
		// become @name in the body, bound from pArguments by name, else from their DEFAULT, else NULL.
		// A function's RETURN expr runs as SELECT expr.
		private List<SQLiteCommand> Routine(SQLiteConnection pLite, string pName, List<KeyValuePair<string, object>> pArguments)
		{
			var text = new StringBuilder();
			using (var cmd = new SQLiteCommand("SELECT b.data FROM sysprocbody b JOIN sysprocedures p ON p.procid = b.procid WHERE lower(p.procname) = lower(@name) AND b.datakey = 'T' ORDER BY b.seqno", pLite))
			{
				cmd.Parameters.AddWithValue("@name", pName);
				using (var reader = cmd.ExecuteReader())
					while (reader.Read()) text.Append(reader.GetString(0));
			}
			var source = text.ToString();
			var head = _routineHead.Match(source);
			if (!head.Success) throw new IfxException("Routine (" + pName + ") can not be resolved.");

			var declarations = new List<string>();
			var index = head.Index + head.Length;
			var start = index;
			for (var depth = 0; index < source.Length; index++)
			{
				if (source[index] == '(') depth++;
				else if (source[index] == ')' && depth-- == 0) break;
				else if (source[index] == ',' && depth == 0)
				{
					declarations.Add(source.Substring(start, index - start));
					start = index + 1;
				}
			}
			declarations.Add(source.Substring(start, Math.Min(index, source.Length) - start));
			var body = _returns.Replace(source.Substring(Math.Min(index + 1, source.Length)), "");
			var end = _routineEnd.Match(body);
			if (end.Success) body = body.Substring(0, end.Index);

			var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (var declaration in declarations)
			{
				var m = _declaration.Match(declaration);
				if (!m.Success) continue;
				var name = m.Groups[1].Value;
				object value = m.Groups[3].Success ? Literal(m.Groups[3].Value) : DBNull.Value;
				var given = pArguments.Where(a => a.Key.TrimStart('@', ':', '$').Equals(name, StringComparison.OrdinalIgnoreCase)).ToList();
				if (given.Count > 0) value = given[0].Value;
				values[name] = Coerce(value, m.Groups[2].Value);
			}
			foreach (var argument in pArguments)
			{
				if (!values.ContainsKey(argument.Key.TrimStart('@', ':', '$')))
					throw new IfxException("Routine (" + pName + ") can not be resolved: it has no parameter " + argument.Key + ".");
			}

			var statements = new List<SQLiteCommand>();
			var literals = new List<string>();
			var masked = IfxConnection.Mask(body, literals);
			if (values.Count > 0)
				masked = Regex.Replace(masked, @"(?<![\w@.])\b(" + string.Join("|", values.Keys) + @")\b", m => "@" + m.Value.ToLowerInvariant(), RegexOptions.IgnoreCase);
			foreach (var piece in masked.Split(';'))
			{
				if (piece.Trim().Length == 0) continue;
				var sql = _connection.Rewrite(_return.Replace(IfxConnection.Unmask(piece, literals), "SELECT"));
				var statement = new SQLiteCommand(sql, pLite);
				foreach (var value in values) statement.Parameters.AddWithValue("@" + value.Key.ToLowerInvariant(), value.Value);
				statements.Add(statement);
			}
			if (statements.Count == 0) throw new IfxException("Routine (" + pName + ") has no statements.");
			return statements;
		}

		// An SQL literal as a value: 'text' or "text", NULL, or the text itself (a number).
		private static object Literal(string pText)
		{
			var text = pText.Trim();
			if (text.Length > 1 && (text[0] == '\'' || text[0] == '"') && text[text.Length - 1] == text[0])
				return text.Substring(1, text.Length - 2).Replace(new string(text[0], 2), text.Substring(0, 1));
			if (text.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
			return text;
		}

		// A value as SQLite should compare it for an Informix type: numbers for integer types, dates as
		// 'YYYY-MM-DD HH:MM:SS' text like the stored ones.
		private static object Coerce(object pValue, string pType)
		{
			if (pValue == null || pValue is DBNull) return DBNull.Value;
			var type = pType.ToUpperInvariant();
			DateTime date;
			long number;
			if (pValue is DateTime) date = (DateTime)pValue;
			else if (type.Contains("INT") || type == "SERIAL")
				return long.TryParse(pValue.ToString(), out number) ? number : pValue;
			else if (!type.StartsWith("DATE") || !DateTime.TryParse(pValue.ToString(), out date))
				return pValue;
			return date.ToString(type == "DATE" ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
		}
	}
}
