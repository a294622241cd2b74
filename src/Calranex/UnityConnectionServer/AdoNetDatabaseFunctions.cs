using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Calranex.Unity.Connection.CUDLI;
using Calranex.Utility;
using IBM.Data.Informix;

namespace Calranex.UnityConnectionServer
{
	/// <summary>
	/// Queries and stored procedure calls over the ConnectionServer's one connection. Every call
	/// holds the server's ConnectionLock while it runs commands, so a keep-alive and a background
	/// fetch never use the connection at the same time. Failures come back as a failed
	/// DbFetchResult holding the provider's message; nothing is thrown to the caller.
	/// "Blocking" calls run on the calling thread. "Background" calls run the query on a worker
	/// thread while FrmSplashScreen (with its Cancel button) stands over the server's InvokingForm.
	/// The bool pLogError, where present, also writes a failure to the log as "(error) ...".
	/// </summary>
	public class AdoNetDatabaseFunctions
	{
		private const string BusyMessage = "the connection is busy with another command";

		private readonly ConnectionServer _server;

		// The stored procedure command built by StartNewCommand / AddCommandParam.
		private IfxCommand _procCommand;
		private bool _procIsFunction;

		public AdoNetDatabaseFunctions(ConnectionServer pServer)
		{
			_server = pServer;
		}

		#region Fills

		/// <summary>Runs pSql (with `?` parameters taken from pArgs in order) into a new DataSet.</summary>
		public DbFetchResult FillDataSetBlocking(string pSql, out DataSet pDataSet, bool pLogError = false, params object[] pArgs)
		{
			return FillDataSet("FillDataSetBlocking", false, pLogError, pSql, pArgs, out pDataSet);
		}

		/// <summary>Runs pSql (with `?` parameters taken from pArgs in order) into a new DataTable.</summary>
		public DbFetchResult FillDataTableBlocking(string pSql, out DataTable pDataTable, bool pLogError = false, params object[] pArgs)
		{
			var dt = new DataTable();
			var result = Execute("FillDataTableBlocking", false, false, pLogError, newCommand =>
			{
				using (var adapter = new IfxDataAdapter(newCommand(pSql, pArgs)))
					adapter.Fill(dt);
			});
			pDataTable = result.Successful ? dt : null;
			return result;
		}

		/// <summary>Runs pSql into a new DataSet off the UI thread; the splash screen's Cancel abandons it.</summary>
		public DbFetchResult FillDataSetBackground(string pSql, out DataSet pDataSet)
		{
			return FillDataSet("FillDataSetBackground", true, false, pSql, null, out pDataSet);
		}

		private DbFetchResult FillDataSet(string pCaller, bool pBackground, bool pLogError, string pSql, object[] pArgs, out DataSet pDataSet)
		{
			var ds = new DataSet();
			var result = Execute(pCaller, pBackground, false, pLogError, newCommand =>
			{
				using (var adapter = new IfxDataAdapter(newCommand(pSql, pArgs)))
					adapter.Fill(ds);
			});
			pDataSet = result.Successful ? ds : null;
			return result;
		}

		/// <summary>
		/// Fetches the rows of pTableName with its columns in name order (read from syscolumns for
		/// pTableId); at most 100 rows when pLimitTo100Rows. No ORDER BY on the rows.
		/// </summary>
		public DbFetchResult FillDataSetSortedColumnNamesBlocking(string pTableName, string pTableId, out DataSet pDataSet, bool pLimitTo100Rows)
		{
			var ds = new DataSet();
			var result = Execute("FillDataSetSortedColumnNamesBlocking", false, false, false, newCommand => FillSortedColumnNames(newCommand, pTableName, pTableId, pLimitTo100Rows, ds));
			pDataSet = result.Successful ? ds : null;
			return result;
		}

		/// <summary>
		/// All rows of pTableName with its columns in name order, fetched off the UI thread; false
		/// when it failed or was cancelled (the reason is logged).
		/// </summary>
		public bool FillDataSetSortedColumnNamesBackground(string pTableName, string pTableId, out DataSet pDataSet)
		{
			var ds = new DataSet();
			var result = Execute("FillDataSetSortedColumnNamesBackground", true, false, true, newCommand => FillSortedColumnNames(newCommand, pTableName, pTableId, false, ds));
			pDataSet = result.Successful ? ds : null;
			return result.Successful;
		}

		private static void FillSortedColumnNames(Func<string, object[], IfxCommand> pNewCommand, string pTableName, string pTableId, bool pLimitTo100Rows, DataSet pDataSet)
		{
			int tableId;
			object tableIdArg = int.TryParse(pTableId, out tableId) ? (object)tableId : pTableId;
			var columns = new List<string>();
			using (var reader = pNewCommand("SELECT colname FROM syscolumns WHERE tabid=? ORDER BY colname", new[] { tableIdArg }).ExecuteReader())
			{
				while (reader.Read())
					columns.Add(Convert.ToString(reader[0]).Trim());
			}
			if (columns.Count == 0)
				throw new InvalidOperationException("no columns found for table " + pTableName + " (tabid " + pTableId + ")");
			var sql = "SELECT " + (pLimitTo100Rows ? "FIRST 100 " : "") + string.Join(", ", columns) + " FROM " + pTableName;
			using (var adapter = new IfxDataAdapter(pNewCommand(sql, null)))
				adapter.Fill(pDataSet);
		}

		#endregion

		#region Single values

		/// <summary>
		/// The count pSql returns, or -1 when it fails (logged) or when the connection is busy with
		/// another command (a keep-alive has nothing to do then).
		/// </summary>
		public int GetCount(string pSql)
		{
			var count = -1;
			var result = Execute("GetCount", false, true, true, newCommand => count = Convert.ToInt32(newCommand(pSql, null).ExecuteScalar()));
			return result.Successful ? count : -1;
		}

		/// <summary>The database names of the server's mailbox stores (UnityMbxDB1, ...); empty when they can't be read (logged).</summary>
		public List<string> GetMailstoresList()
		{
			var list = new List<string>();
			Execute("GetMailstoresList", false, false, true, newCommand =>
			{
				using (var reader = newCommand("SELECT DatabaseName FROM UnityDirDB:vw_MailboxStore ORDER BY DatabaseName", null).ExecuteReader())
				{
					while (reader.Read())
						list.Add(Convert.ToString(reader[0]).Trim());
				}
			});
			return list;
		}

		#endregion

		#region Stored procedure command

		/// <summary>
		/// Starts a new stored procedure command for pProcName (no parameters yet). pIsFunction only
		/// chooses the words GetProcString writes (EXECUTE FUNCTION instead of EXECUTE PROCEDURE).
		/// </summary>
		public void StartNewCommand(string pProcName, bool pIsFunction)
		{
			_procCommand = new IfxCommand { CommandType = CommandType.StoredProcedure, CommandText = pProcName };
			_procIsFunction = pIsFunction;
		}

		/// <summary>
		/// Adds a named input parameter to the command StartNewCommand began. Numbers (SmallInt,
		/// Integer, BigInt) are sent as numbers, everything else as text. For an empty or null
		/// pValue: pSkipWhenEmpty leaves the parameter out; otherwise pSendNullWhenEmpty sends NULL,
		/// else an empty string.
		/// </summary>
		public void AddCommandParam(string pName, IfxType pType, string pValue, bool pSendNullWhenEmpty, bool pSkipWhenEmpty)
		{
			if (_procCommand == null)
			{
				Logger.Log("(error) adding a parameter with no command started in AddCommandParam on AdoNetDatabaseFunctions:" + pName);
				return;
			}
			object value;
			if (string.IsNullOrEmpty(pValue))
			{
				if (pSkipWhenEmpty)
					return;
				value = pSendNullWhenEmpty ? (object)DBNull.Value : "";
			}
			else
			{
				value = pValue;
				long number;
				if (IsNumberType(pType) && long.TryParse(pValue.Trim(), out number))
					value = pType == IfxType.BigInt ? number : pType == IfxType.Integer ? (object)(int)number : (short)number;
			}
			var parameter = new IfxParameter(pName, pType) { Value = value, Direction = ParameterDirection.Input };
			_procCommand.Parameters.Add(parameter);
		}

		/// <summary>The current command as text a user can paste, e.g. EXECUTE PROCEDURE csp_x(pA='v', pB=2); "" when none.</summary>
		public string GetProcString()
		{
			if (_procCommand == null)
				return "";
			var args = _procCommand.Parameters.Cast<IfxParameter>().Select(p => p.ParameterName + "=" + ToSqlLiteral(p));
			return "EXECUTE " + (_procIsFunction ? "FUNCTION " : "PROCEDURE ") + _procCommand.CommandText + "(" + string.Join(", ", args) + ")";
		}

		/// <summary>Runs the current command as a procedure.</summary>
		public DbFetchResult ExecuteProc()
		{
			return Execute("ExecuteProc", false, false, false, newCommand =>
			{
				PrepareProcCommand();
				_procCommand.ExecuteNonQuery();
			});
		}

		/// <summary>
		/// Runs the current command as a function; pReturned gets its return value as text
		/// (pValueWhenNull when it returns nothing or NULL).
		/// </summary>
		public DbFetchResult ExecuteProc(out string pReturned, string pValueWhenNull, bool pLogError)
		{
			object returned = null;
			var result = Execute("ExecuteProc", false, false, pLogError, newCommand =>
			{
				PrepareProcCommand();
				returned = _procCommand.ExecuteScalar();
			});
			pReturned = returned == null || returned is DBNull ? pValueWhenNull : Convert.ToString(returned);
			return result;
		}

		private void PrepareProcCommand()
		{
			if (_procCommand == null)
				throw new InvalidOperationException("no stored procedure command started");
			_procCommand.Connection = _server.CxnDbConnection;
		}

		private static bool IsNumberType(IfxType pType)
		{
			return pType == IfxType.SmallInt || pType == IfxType.Integer || pType == IfxType.BigInt;
		}

		private static string ToSqlLiteral(IfxParameter pParameter)
		{
			if (pParameter.Value == null || pParameter.Value is DBNull)
				return "NULL";
			var text = Convert.ToString(pParameter.Value);
			if (IsNumberType(pParameter.IfxType) && !(pParameter.Value is string))
				return text;
			return "'" + text.Replace("'", "''") + "'";
		}

		#endregion

		#region Running commands

		/// <summary>
		/// Runs pWork under the connection lock, on this thread or (pBackground) on a worker thread
		/// with the splash screen up. pWork makes its commands with the function it is given (sql,
		/// `?` args), so a Cancel reaches the one running. pSkipWhenBusy fails at once instead of
		/// waiting when another command holds the connection.
		/// </summary>
		private DbFetchResult Execute(string pCaller, bool pBackground, bool pSkipWhenBusy, bool pLogError, Action<Func<string, object[], IfxCommand>> pWork)
		{
			IfxCommand running = null;
			var cancelled = false;
			Func<string, object[], IfxCommand> newCommand = (sql, args) =>
			{
				if (cancelled)
					throw new OperationCanceledException("cancelled by user");
				var cmd = new IfxCommand(sql, _server.CxnDbConnection);
				foreach (var arg in args ?? new object[0])
					cmd.Parameters.Add(new IfxParameter { Value = arg ?? DBNull.Value });
				running = cmd;
				return cmd;
			};
			Func<DbFetchResult> job = () =>
			{
				var taken = false;
				try
				{
					if (pSkipWhenBusy)
						Monitor.TryEnter(_server.ConnectionLock, ref taken);
					else
						Monitor.Enter(_server.ConnectionLock, ref taken);
					if (!taken)
						return new DbFetchResult(false, BusyMessage);
					if (cancelled)
						return new DbFetchResult(false, "cancelled by user");
					if (_server.CxnDbConnection == null || _server.CxnDbConnection.State != ConnectionState.Open)
						return new DbFetchResult(false, "not attached to a Connection server database");
					pWork(newCommand);
					return new DbFetchResult(true);
				}
				catch (Exception ex)
				{
					return new DbFetchResult(false, ex.Message);
				}
				finally
				{
					if (taken)
						Monitor.Exit(_server.ConnectionLock);
				}
			};
			var result = pBackground ? RunWithSplashScreen(job, () =>
			{
				cancelled = true;
				running?.Cancel();
			}) : job();
			if (!result.Successful && pLogError && result.ErrorDetails != BusyMessage)
				Logger.Log("(error) running a command in " + pCaller + " on AdoNetDatabaseFunctions:" + result.ErrorDetails);
			return result;
		}

		// Runs pJob on a worker thread. Unless it is done within a moment, the splash screen with its
		// Cancel button stands over InvokingForm while this thread pumps messages; Cancel calls
		// pCancel (which interrupts the running command) and abandons the fetch.
		private DbFetchResult RunWithSplashScreen(Func<DbFetchResult> pJob, Action pCancel)
		{
			var task = Task.Run(pJob);
			if (task.Wait(100))
				return task.Result;
			ShowSplashScreen();
			try
			{
				while (!task.Wait(20))
				{
					Application.DoEvents();
					if (FrmSplashScreen.Default.CancelRequested)
					{
						try
						{
							pCancel();
						}
						catch (Exception)
						{
						}
						return new DbFetchResult(false, "cancelled by user");
					}
				}
			}
			finally
			{
				HideSplashScreen();
			}
			return task.Result;
		}

		private void ShowSplashScreen()
		{
			try
			{
				var splash = FrmSplashScreen.Default;
				splash.CancelRequested = false;
				splash.CancelButtonVisible = true;
				var owner = _server.InvokingForm;
				if (owner != null && (owner.IsDisposed || !owner.Visible))
					owner = null;
				if (owner != null)
				{
					splash.StartPosition = FormStartPosition.Manual;
					splash.Left = owner.Location.X + owner.Width / 2 - splash.Width / 2;
					splash.Top = owner.Location.Y + owner.Height / 2 - splash.Height / 2;
				}
				if (!splash.Visible)
				{
					if (owner != null)
						splash.Show(owner);
					else
						splash.Show();
				}
				splash.Refresh();
			}
			catch (Exception ex)
			{
				Logger.Log("(warning) showing the splash screen for a background fetch in ShowSplashScreen on AdoNetDatabaseFunctions:" + ex.Message);
			}
		}

		private static void HideSplashScreen()
		{
			try
			{
				var splash = FrmSplashScreen.Default;
				splash.Hide();
				splash.CancelButtonVisible = false;
				// Not left owned: closing the invoking form would otherwise close the splash screen too.
				splash.Owner = null;
			}
			catch (Exception)
			{
			}
		}

		#endregion
	}
}
