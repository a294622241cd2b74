using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Calranex.Unity.Connection.CUDLI;
using Calranex.Utility;

namespace Calranex.Utilities
{
	/// <summary>
	/// The program's own settings database (%APPDATA%/CUDLI/CUDLISettings.db, SQLite), which keeps
	/// the Query Builder's favourite queries in QueryFavorites (Name, Sql). SQL takes its values
	/// as `?` parameters, filled from the args in order.
	/// </summary>
	public static class SettingsSqliteDatabaseFunctions
	{
		private static readonly object _lock = new object();
		private static SQLiteConnection _sqliteConnection;

		// Full path of the settings database file.
		private static string SettingsDatabaseFileName
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CUDLI", "CUDLISettings.db"); }
		}

		/// <summary>
		/// The open connection to the settings database; the file and its table are created when
		/// missing. Null when it can't be opened (the reason is logged).
		/// </summary>
		public static SQLiteConnection SqliteConnection
		{
			get
			{
				lock (_lock)
				{
					if (_sqliteConnection != null && _sqliteConnection.State == ConnectionState.Open)
						return _sqliteConnection;
					try
					{
						Directory.CreateDirectory(Path.GetDirectoryName(SettingsDatabaseFileName));
						var connection = new SQLiteConnection("Data Source=" + SettingsDatabaseFileName);
						connection.Open();
						using (var cmd = new SQLiteCommand("CREATE TABLE IF NOT EXISTS QueryFavorites (Name TEXT, Sql TEXT)", connection))
							cmd.ExecuteNonQuery();
						_sqliteConnection = connection;
					}
					catch (Exception ex)
					{
						Logger.Log("(error) opening the settings database " + SettingsDatabaseFileName + " in SqliteConnection on SettingsSqliteDatabaseFunctions:" + ex.Message);
						_sqliteConnection = null;
					}
					return _sqliteConnection;
				}
			}
		}

		/// <summary>Fills pTable (a new one when null) with what pSql returns.</summary>
		public static DbFetchResult FillDataTable(string pSql, ref DataTable pTable)
		{
			try
			{
				lock (_lock)
				{
					var table = pTable ?? new DataTable();
					using (var cmd = NewCommand(pSql, new object[0]))
					using (var adapter = new SQLiteDataAdapter(cmd))
						adapter.Fill(table);
					pTable = table;
				}
				return new DbFetchResult(true);
			}
			catch (Exception ex)
			{
				return new DbFetchResult(false, ex.Message);
			}
		}

		/// <summary>The first column of the first row pSql returns as text; "" when none or on failure (logged).</summary>
		public static string GetSingleValueFromDb(string pSql, params object[] pArgs)
		{
			try
			{
				lock (_lock)
				{
					using (var cmd = NewCommand(pSql, pArgs))
					{
						var value = cmd.ExecuteScalar();
						return value == null || value is DBNull ? "" : Convert.ToString(value);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Log("(error) reading a value from the settings database in GetSingleValueFromDb on SettingsSqliteDatabaseFunctions:" + ex.Message);
				return "";
			}
		}

		/// <summary>The count pSql returns; -1 on failure (logged).</summary>
		public static int GetCount(string pSql, params object[] pArgs)
		{
			try
			{
				lock (_lock)
				{
					using (var cmd = NewCommand(pSql, pArgs))
						return Convert.ToInt32(cmd.ExecuteScalar());
				}
			}
			catch (Exception ex)
			{
				Logger.Log("(error) counting in the settings database in GetCount on SettingsSqliteDatabaseFunctions:" + ex.Message);
				return -1;
			}
		}

		private static SQLiteCommand NewCommand(string pSql, object[] pArgs)
		{
			var connection = SqliteConnection;
			if (connection == null)
				throw new InvalidOperationException("the settings database could not be opened");
			var cmd = new SQLiteCommand(pSql, connection);
			foreach (var arg in pArgs)
				cmd.Parameters.Add(new SQLiteParameter { Value = arg ?? DBNull.Value });
			return cmd;
		}
	}
}
