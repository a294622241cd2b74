using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Calranex.Utility;

namespace Calranex.Unity.Connection.CUDLI
{
	/// <summary>
	/// Searches the rows of the current database's tables and views for a piece of text. Each
	/// match gives table, column and the 1-based row number of that row in FrmMain's data grid
	/// when it shows the table with all rows.
	/// </summary>
	public partial class FrmSearch : Form
	{
		private const int MaxHistoryCount = 20;
		private const char HistorySeparator = '\n';

		public FrmSearch()
		{
			InitializeComponent();
			ResultsTable = NewResultsTable();
			LoadSettings();
		}

		public string SearchString
		{
			get { return comboSearchString.Text; }
			set { comboSearchString.Text = value; }
		}

		/// <summary>
		/// Columns "table", "column" and "Row" (1-based); one row per matching cell.
		/// </summary>
		public DataTable ResultsTable { get; private set; }

		private static DataTable NewResultsTable()
		{
			var table = new DataTable("SearchResults");
			table.Columns.Add("table", typeof(string));
			table.Columns.Add("column", typeof(string));
			table.Columns.Add("Row", typeof(int));
			return table;
		}

		private void LoadSettings()
		{
			checkWholeWords.Checked = My.Settings.Default.SearchForWholeWords;
			checkSkipObjectId.Checked = My.Settings.Default.SkipMatchesForObjectId;
			int searchIn = My.Settings.Default.SearchIn;
			comboSearchIn.SelectedIndex = searchIn >= 0 && searchIn < comboSearchIn.Items.Count ? searchIn : 0;
		}

		private void FrmSearch_Load(object sender, EventArgs e)
		{
			// Added after SearchString is set: setting a combo box's text while its list holds the
			// same word in other case would swap in the list's spelling.
			comboSearchString.Items.AddRange(GetSearchHistory().ToArray());
		}

		private static List<string> GetSearchHistory()
		{
			// Newest first, one search string per line.
			return (My.Settings.Default.SearchHistory ?? "").Split(HistorySeparator).Where(s => s.Length > 0).ToList();
		}

		private void SaveSettings(string pSearchText)
		{
			// The search ignores case, so an earlier entry differing only in case is replaced.
			var history = GetSearchHistory();
			history.RemoveAll(h => string.Equals(h, pSearchText, StringComparison.OrdinalIgnoreCase));
			history.Insert(0, pSearchText);
			if (history.Count > MaxHistoryCount)
				history.RemoveRange(MaxHistoryCount, history.Count - MaxHistoryCount);

			My.Settings.Default.SearchHistory = string.Join(HistorySeparator.ToString(), history);
			My.Settings.Default.SearchForWholeWords = checkWholeWords.Checked;
			My.Settings.Default.SkipMatchesForObjectId = checkSkipObjectId.Checked;
			My.Settings.Default.SearchIn = comboSearchIn.SelectedIndex;
			My.Settings.Default.Save();
		}

		/// <summary>
		/// Runs the search for SearchString with the options the dialog shows, saves the options and
		/// the search history, and fills ResultsTable. False when there is no text or the list of
		/// tables could not be read.
		/// </summary>
		private bool RunSearch()
		{
			string searchText = SearchString.Trim();
			if (searchText.Length == 0)
				return false;

			SaveSettings(searchText);

			// Whole words: the text must not have a letter, digit or underscore right before or
			// after it, so a value equal to the text matches and "abc" does not match "abcd".
			// Otherwise any value containing the text matches. Case is ignored either way.
			string pattern = Regex.Escape(searchText);
			if (checkWholeWords.Checked)
				pattern = @"(?<!\w)" + pattern + @"(?!\w)";
			var matcher = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

			// The same list, in the same order, as FrmMain's table grid.
			DataSet tableNames;
			DbFetchResult fetchResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select tabname, tabid from systables where tabname like 'vw_%' or tabname like 'tbl_%' ORDER BY tabname", out tableNames);
			if (!fetchResult.Successful)
			{
				if (Debugger.IsAttached) Debugger.Break();
				Logger.Log("(error) fetching table names in RunSearch on FrmSearch:" + fetchResult.ErrorDetails);
				labelStatus.Text = "Unable to read the list of tables - see the log file";
				return false;
			}

			var results = NewResultsTable();
			var tableRows = tableNames.Tables[0].Rows;
			for (int iTable = 0; iTable < tableRows.Count; iTable++)
			{
				string tableName = tableRows[iTable]["tabname"].ToString().Trim();
				string tableId = tableRows[iTable]["tabid"].ToString();
				bool isView = tableName.StartsWith("vw_", StringComparison.OrdinalIgnoreCase);
				// SearchIn: 0 = views and tables, 1 = views only, 2 = tables only.
				if ((comboSearchIn.SelectedIndex == 1 && !isView) || (comboSearchIn.SelectedIndex == 2 && isView))
					continue;

				labelStatus.Text = string.Format("Searching {0} ({1} of {2}), matches so far: {3}", tableName, iTable + 1, tableRows.Count, results.Rows.Count);
				labelStatus.Refresh();

				// Fetched exactly as FrmMain fetches a table with all rows, so row numbers agree.
				DataSet tableData;
				fetchResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetSortedColumnNamesBlocking(tableName, tableId, out tableData, false);
				if (!fetchResult.Successful)
				{
					Logger.Log("(error) fetching data for table:" + tableName + " in RunSearch on FrmSearch:" + fetchResult.ErrorDetails);
					continue;
				}
				if (tableData == null || tableData.Tables.Count == 0)
					continue;

				SearchTable(tableName, tableData.Tables[0], matcher, checkSkipObjectId.Checked, results);
			}

			ResultsTable = results;
			labelStatus.Text = "Matches=" + results.Rows.Count;
			return true;
		}

		private static void SearchTable(string pTableName, DataTable pTable, Regex pMatcher, bool pSkipObjectIdColumns, DataTable pResults)
		{
			var columns = pTable.Columns.Cast<DataColumn>()
				.Where(c => !(pSkipObjectIdColumns && c.ColumnName.EndsWith("ObjectId", StringComparison.OrdinalIgnoreCase)))
				.ToList();

			for (int iRow = 0; iRow < pTable.Rows.Count; iRow++)
			{
				foreach (DataColumn column in columns)
				{
					object value = pTable.Rows[iRow][column];
					if (value == null || value is DBNull || value is byte[])
						continue;
					// Dates are matched as the data grid shows them.
					string text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
					if (pMatcher.IsMatch(text))
						pResults.Rows.Add(pTableName, column.ColumnName, iRow + 1);
				}
			}
		}

		private void ButtonSearch_Click(object sender, EventArgs e)
		{
			if (SearchString.Trim().Length == 0)
			{
				MessageBox.Show("Enter the text to search for first");
				return;
			}

			buttonSearch.Enabled = false;
			buttonCancel.Enabled = false;
			Cursor = Cursors.WaitCursor;
			bool searchRan = RunSearch();
			Cursor = Cursors.Default;
			buttonSearch.Enabled = true;
			buttonCancel.Enabled = true;

			// On failure the dialog stays open with the reason in the status line.
			if (searchRan)
				DialogResult = DialogResult.OK;
		}
	}
}
