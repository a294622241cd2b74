/*
 * Drives the main window through its user jobs (browsing, filtering, exporting, menus, timers,
 * exit) and checks the rules beneath them, such as CSV quoting, the 100-row limit and
 * ObjectIdLookup's descriptions. Tests that change filters, the limit mode, the current database,
 * the window bounds or the connection put them back in finally blocks, so later tests find them as
 * before. Row visibility, cell positions and mouse events go through each UltraGrid's inner
 * DataGridView, and private members are reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calranex.Unity.Connection.CUDLI;
using Calranex.Utility;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static CUDLI.Tests.TestHelp;

namespace CUDLI.Tests
{
	/// <summary>The main window's jobs and the rules they rest on (CSV, 100-row limit, ObjectIdLookup).</summary>
	public class MainWindowTests
	{
		/// <summary>
		/// Used to build expected multi-line strings with the platform's line break, such as the
		/// lookup results whose lines are separated by "|" in the test data.
		/// </summary>
		private static readonly string NL = Environment.NewLine;

		#region helpers

		/// <summary>Answers a message box (only) with the button of the given text.</summary>
		private static Action<Form> MessageBoxButton(string pButton) => box =>
		{
			// Checking the type name first fails the test when some other form opened in place of
			// a message box, instead of pressing a button on it.
			Assert.Contains("MessageBox", box.GetType().Name);
			Press(box, pButton);
		};

		/// <summary>
		/// Single needs exactly one DataGridView among the grid's direct child controls and throws
		/// otherwise, which fails the calling test.
		/// </summary>
		private static DataGridView View(UltraGrid pGrid) => pGrid.Controls.OfType<DataGridView>().Single();

		/// <summary>Types pText into the filter box the grid shows above column pKey, as a user would.</summary>
		private static void TypeFilter(UltraGrid pGrid, string pKey, string pText) => pGrid.Controls.Find(pKey, true).OfType<TextBox>().Single().Text = pText;

		/// <summary>
		/// Reads one column's cells as strings in row order, and Convert.ToString turns a null cell
		/// into "". With pVisibleOnly it keeps only rows whose inner view row at the same index is
		/// visible, so it relies on the UltraGrid rows and view rows lining up by index.
		/// </summary>
		private static List<string> Values(UltraGrid pGrid, string pColumn, bool pVisibleOnly = false) =>
			pGrid.Rows.Where(r => !pVisibleOnly || View(pGrid).Rows[r.Index].Visible).Select(r => Convert.ToString(r.Cells[pColumn].Value)).ToList();

		/// <summary>Chooses a table in the table list as a click would (its data freshly fetched).</summary>
		private static void ChooseTable(string pName)
		{
			// Clearing ActiveRow first makes the next assignment a change even when pName is
			// already the active row, so its data is fetched again.
			Ui.Main.gridTables.ActiveRow = null;
			Ui.Main.gridTables.ActiveRow = Row(Ui.Main.gridTables, "tabname", pName);
		}

		/// <summary>The center of a data grid cell, in the coordinates of the grid's inner view.</summary>
		private static Point CellCenter(string pColumn, int pRow)
		{
			var view = View(Ui.Main.gridData);
			// With cutOverflow true, a cell scrolled out of view gives an empty rectangle, and the
			// assert turns that into a readable failure.
			var rect = view.GetCellDisplayRectangle(view.Columns[pColumn].Index, pRow, true);
			Assert.False(rect.IsEmpty, pColumn + " is not on screen");
			// Integer halves: a cell at X=200, width 101, Y=44, height 22 gives the point (250,
			// 55).
			return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
		}

		private static void Hover(string pColumn, int pRow)
		{
			var at = CellCenter(pColumn, pRow);
			// A mouse move with no button pressed, sent to the inner view at the cell's center;
			// the tooltip tests read the result back from the cell's ToolTipText.
			Call(View(Ui.Main.gridData), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, at.X, at.Y, 0));
		}

		/// <summary>Makes the process's local time zone pTz (a TZ value; null for the system's).</summary>
		private static void UseTimeZone(string pTz)
		{
			// TimeZoneInfo caches the local zone, so ClearCachedData is needed after TZ changes
			// for the new zone to be read.
			Environment.SetEnvironmentVariable("TZ", pTz);
			TimeZoneInfo.ClearCachedData();
			// The older TimeZone class caches its current zone in its own private static field,
			// and nulling it makes that zone be built again. The ?. skips this step on runtimes
			// where the field does not exist.
			typeof(TimeZone).GetField("currentTimeZone", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, null);
		}

		#endregion

		#region jobs

		[Fact]
		public void Browse_ChoosingATableFillsColumnsDataAndInfo_FilterRowArrowKeysAndTab()
		{
			Ui.Run(() =>
			{
				var main = Ui.Main;
				ChooseTable("tbl_User");
				// The names are sorted ordinally so the check does not depend on the order in
				// which the column grid lists them.
				Assert.Equal(new[] { "Alias", "CosObjectID", "CreationTime", "DisplayName", "FirstName", "IsTemplate", "LastName", "LocationObjectID", "ObjectID" },
					Values(main.gridColumns, "colname").OrderBy(n => n, StringComparer.Ordinal));
				Assert.Contains("Maria Garcia", Values(main.gridData, "DisplayName"));
				// Six rows, well under 100, so the limit does not cap the count; the CSV export
				// test expects the same six rows plus a header.
				Assert.Equal("Rows=6", main.statusRowCount.Text);
				Assert.Contains("Users and user templates of this server.", main.txtTableInfo.Text);

				// Down from tbl_User lands on tbl_Version, and the data grid reloads with that
				// table's single row.
				Call(main.gridTables, "OnKeyDown", new KeyEventArgs(Keys.Down));
				Assert.Equal("tbl_Version", main.gridTables.ActiveRow.Cells["tabname"].Value);
				Assert.Equal(new[] { "8.6.2.20000.76" }, Values(main.gridData, "Version"));
				Call(main.gridTables, "OnKeyDown", new KeyEventArgs(Keys.Up));
				Assert.Equal("tbl_User", main.gridTables.ActiveRow.Cells["tabname"].Value);

				try
				{
					// Filtering ignores case and matches inside names: "callh" keeps both
					// tbl_CallHandler and vw_CallHandler.
					TypeFilter(main.gridTables, "tabname", "callh");
					Assert.Equal(new[] { "tbl_CallHandler", "vw_CallHandler" }, Values(main.gridTables, "tabname", true));
					// With no active row, the first Down activates the first visible row and the
					// second moves to the next visible one, passing over hidden rows, so two
					// presses reach vw_CallHandler.
					main.gridTables.ActiveRow = null;
					Call(main.gridTables, "OnKeyDown", new KeyEventArgs(Keys.Down));
					Call(main.gridTables, "OnKeyDown", new KeyEventArgs(Keys.Down));
					Assert.Equal("vw_CallHandler", main.gridTables.ActiveRow.Cells["tabname"].Value);
					Assert.Contains("Opening Greeting", Values(main.gridData, "DisplayName"));
				}
				finally
				{
					// Clearing the filter in finally keeps a failed assert from leaving the table
					// list filtered for later tests.
					main.gridTables.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
				}

				// Tab moves focus from the table list to the column grid, then to the table
				// information tab, and the Tab sent to gridData returns it to the table list.
				// ContainsFocus is true when a child has focus too.
				Call(main.gridTables, "OnKeyDown", new KeyEventArgs(Keys.Tab));
				Ui.Pump();
				Assert.True(main.gridColumns.ContainsFocus);
				Call(main.gridColumns, "OnKeyDown", new KeyEventArgs(Keys.Tab));
				Ui.Pump();
				Assert.True(main.tabTableInformation.ContainsFocus);
				Call(main.gridData, "OnKeyDown", new KeyEventArgs(Keys.Tab));
				Ui.Pump();
				Assert.True(main.gridTables.ContainsFocus);
			});
		}

		[Fact]
		public void ColumnInfo_ChoosingAColumnShowsItsDictionaryTextAndScrollsTheDataGridToIt()
		{
			Ui.Run(() =>
			{
				var main = Ui.Main;
				ChooseTable("tbl_User");
				Ui.Pump();
				var view = View(main.gridData);
				// The columns must be wider than the pane, or no horizontal scrolling could happen
				// and the offset checks below would prove nothing.
				Assert.True(view.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width) > view.ClientSize.Width, "tbl_User should be wider than the data pane");

				main.gridColumns.ActiveRow = Row(main.gridColumns, "colname", "ObjectID");
				Assert.StartsWith("tbl_User.ObjectID", main.txtColumnInfo.Text);
				Assert.Contains("Unique identifier of the user.", main.txtColumnInfo.Text);
				// Choosing ObjectID scrolls the data grid right to show that column, and choosing
				// Alias brings the offset back to 0, the left edge.
				Assert.True(view.HorizontalScrollingOffset > 0);

				main.gridColumns.ActiveRow = Row(main.gridColumns, "colname", "Alias");
				Assert.Contains("Unique short name", main.txtColumnInfo.Text);
				Assert.Equal(0, view.HorizontalScrollingOffset);
			});
		}

		[Fact]
		public void SwitchDatabase_MenuReloadsTableListAndStatus_SecondMailboxStoreHasItsItem()
		{
			Ui.Run(() =>
			{
				var main = Ui.Main;
				// Only the existing second mailbox store has a visible menu item; the item for a
				// third store is not available.
				Assert.True(main.toolStripMain_Database_UnityMBXDB2.Available);
				Assert.False(main.toolStripMain_Database_UnityMBXDB3.Available);
				try
				{
					main.toolStripMain_Database_UnityMBXDB2.PerformClick();
					Assert.Equal("DB=UnityMbxDB2", main.statusDBName.Text);
					Assert.Equal("UnityMbxDB2", GlobalItems.oConnectionServer.CurrentDatabaseName);
					// The second mailbox store lists exactly tbl_Message and vw_Message, in that
					// order.
					Assert.Equal(new[] { "tbl_Message", "vw_Message" }, Values(main.gridTables, "tabname"));
					Assert.Contains("Subject", Values(main.gridColumns, "colname"));
					// Right after the switch the column grid already lists tbl_Message's columns,
					// and column info names the table as its prefix.
					main.gridColumns.ActiveRow = Row(main.gridColumns, "colname", "Duration");
					Assert.StartsWith("tbl_Message.Duration", main.txtColumnInfo.Text);
					ChooseTable("tbl_Message");
					Assert.Contains("Undeliverable: Message from John Smith", Values(main.gridData, "Subject"));
					Assert.Contains("Voice messages held in this mailbox store.", main.txtTableInfo.Text);

					main.toolStripMain_Database_UnityDynDB.PerformClick();
					Assert.Equal("DB=UnityDynDB", main.statusDBName.Text);
					Assert.Contains("tbl_PortActivity", Values(main.gridTables, "tabname"));
				}
				finally
				{
					// Switching back to UnityDirDB in finally keeps later tests on it even when an
					// assert above fails.
					main.toolStripMain_Database_UnityDirDB.PerformClick();
				}
				Assert.Equal("DB=UnityDirDB", main.statusDBName.Text);
				Assert.Contains("tbl_User", Values(main.gridTables, "tabname"));
			});
		}

		[Fact]
		public void LimitAndShowAll_OptionsMenuSetsStatusText_LimitLabelBlinksThenStays()
		{
			Ui.Run(() =>
			{
				var main = Ui.Main;
				// _blinkCount is private and static on FrmMain, so it is reached by reflection to
				// start the blink sequence from 0 below.
				var blinkCount = typeof(FrmMain).GetField("_blinkCount", BindingFlags.Static | BindingFlags.NonPublic);
				ChooseTable("tbl_User");
				try
				{
					main.toolStripMain_Options_mnuShowAllData.PerformClick();
					Assert.Equal("Showing All Data", main.statusLimitMode.Text);
					Assert.True(main.toolStripMain_Options_mnuShowAllData.Checked);
					Assert.False(main.toolStripMain_Options_LimitDataTo100Rows.Checked);
					Assert.Equal("Rows=6", main.statusRowCount.Text);
					// A tick in show-all mode while the label is hidden must show the label and
					// stop the timer, so a blink can never leave the label hidden.
					main.TimerBlink_frmMain.Enabled = true;
					main.statusLimitMode.Visible = false;
					Call(main.TimerBlink_frmMain, "OnTick", EventArgs.Empty);
					Assert.True(main.statusLimitMode.Available);
					Assert.False(main.TimerBlink_frmMain.Enabled);
				}
				finally
				{
					// Restores the limited mode that the other tests expect, even after a failed
					// assert.
					main.toolStripMain_Options_LimitDataTo100Rows.PerformClick();
				}
				Assert.Equal("Data Limited To 100 Rows", main.statusLimitMode.Text);
				Assert.True(main.toolStripMain_Options_LimitDataTo100Rows.Checked);
				Assert.False(main.toolStripMain_Options_mnuShowAllData.Checked);

				// Starting from count 0 with the label shown, the first four ticks give hidden,
				// shown, hidden, shown. Ticks 14 and 15 find the label shown and the timer already
				// stopped by itself.
				blinkCount.SetValue(null, 0);
				main.TimerBlink_frmMain.Enabled = true;
				main.statusLimitMode.Visible = true;
				var shown = new List<bool>();
				for (var tick = 0; tick < 15; tick++)
				{
					Call(main.TimerBlink_frmMain, "OnTick", EventArgs.Empty);
					shown.Add(main.statusLimitMode.Available);
				}
				Assert.Equal(new[] { false, true, false, true }, shown.Take(4));
				Assert.True(shown.Skip(13).All(v => v));
				Assert.False(main.TimerBlink_frmMain.Enabled);
			});
		}

		[Fact]
		public void DataGridFilter_HeaderFilterHidesRowsAndStatusShowsVisibleRows()
		{
			Ui.Run(() =>
			{
				var main = Ui.Main;
				ChooseTable("tbl_User");
				// statusVisibleRows is private and read by reflection; it stays empty while no
				// filter is set.
				Assert.Equal("", Field<ToolStripStatusLabel>(main, "statusVisibleRows").Text);
				try
				{
					// "SMITH" matches "John Smith", so the data grid's filter ignores case as
					// well.
					TypeFilter(main.gridData, "DisplayName", "SMITH");
					Assert.Equal(new[] { "John Smith" }, Values(main.gridData, "DisplayName", true));
					Assert.Equal("Visible Rows=1", Field<ToolStripStatusLabel>(main, "statusVisibleRows").Text);
					// An Alias filter that matches no row sets the count to 0 rather than clearing
					// the label.
					TypeFilter(main.gridData, "Alias", "nobody");
					Assert.Equal("Visible Rows=0", Field<ToolStripStatusLabel>(main, "statusVisibleRows").Text);
				}
				finally
				{
					main.gridData.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
				}
			});
		}

		[Fact]
		public void CsvExport_EntireGridAndVisibleRowsOnly_HandsTheFolderToTheShell()
		{
			UseStandInShell();
			Ui.Run(() =>
			{
				var main = Ui.Main;
				ChooseTable("tbl_User");
				// Row 1 is made active because the suggested file name uses the active row's first
				// cell, as the assert on the offered name shows.
				main.gridData.ActiveRow = main.gridData.Rows[1];
				var header = string.Join(",", main.gridData.DisplayLayout.Bands[0].Columns.Select(c => c.Header.Caption));
				var offered = "";

				var entire = TempFile("entire.csv");
				Answer(() => main.toolStripMain_File_DumpEntireGridToCSV.PerformClick(), save => offered = SaveAs(save, entire));
				// The suggested name joins the server's IP address, the active row's first cell
				// value and CSVDump with underscores, and adds the .CSV extension.
				Assert.Equal(GlobalItems.oConnectionServer.DatabaseServerIpAddress + "_" + main.gridData.Rows[1].Cells[0].Value + "_CSVDump.CSV", Path.GetFileName(offered));
				var lines = File.ReadAllLines(entire);
				Assert.Equal(header, lines[0]);
				// Seven lines: the header plus the six rows of tbl_User.
				Assert.Equal(7, lines.Length);
				Assert.Contains(lines, l => l.StartsWith("mgarcia,e5e0ccf3-b1ec-42bf-afd4-80056390d70a,"));

				var visible = TempFile("visible.csv");
				try
				{
					// Only rows left visible by the filter are written, and the single match gives
					// one header line and one data line.
					TypeFilter(main.gridData, "Alias", "smith");
					Answer(() => main.toolStripMain_File_DumpVisibleRowsToCSV.PerformClick(), save => Assert.EndsWith("_CSVDump.CSV", SaveAs(save, visible)));
				}
				finally
				{
					main.gridData.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
				}
				lines = File.ReadAllLines(visible);
				Assert.Equal(2, lines.Length);
				Assert.StartsWith("jsmith,", lines[1]);
			});
		}

		[Fact]
		public void GridContextMenu_RightClickThenCopyCellCopyRowAndSearchForCellValue()
		{
			Ui.Run(() =>
			{
				var main = Ui.Main;
				ChooseTable("tbl_User");
				Ui.Pump();
				var row = Row(main.gridData, "Alias", "jsmith");
				// Putting a comma into FirstName makes the copied row show the CSV quoting.
				row.Cells["FirstName"].Value = "John, Jr.";
				var at = CellCenter("DisplayName", row.Index);
				// A right click on a cell both makes its row active and opens the context menu, as
				// the next two asserts check.
				Call(View(main.gridData), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, at.X, at.Y, 0));
				var menu = Field<ContextMenuStrip>(main, "contextMenuGrid");
				try
				{
					Assert.True(menu.Visible);
					Assert.Same(row, main.gridData.ActiveRow);

					// Copy cell takes the clicked cell, DisplayName here, not the row's first
					// cell.
					Field<ToolStripMenuItem>(main, "copyCellValueToolStripMenuItem").PerformClick();
					Assert.Equal("John Smith", Clipboard.GetText());

					Field<ToolStripMenuItem>(main, "copyRowToolStripMenuItem").PerformClick();
					var columns = main.gridData.DisplayLayout.Bands[0].Columns.ToList();
					// The expected text is a header line and a value line joined with commas, and
					// only the value holding a comma is wrapped in double quotes.
					var expected = string.Join(",", columns.Select(c => c.Header.Caption)) + NL
						+ string.Join(",", columns.Select(c => c.Key == "FirstName" ? "\"John, Jr.\"" : Convert.ToString(row.Cells[c.Key].Value)));
					Assert.Equal(expected, Clipboard.GetText());

					// Show-all mode is switched on before the search and switched back to limited
					// in finally.
					main.toolStripMain_Options_mnuShowAllData.PerformClick();
					var searched = "";
					// The search form is only read for the string it was opened with and then
					// cancelled.
					Answer(() => Field<ToolStripMenuItem>(main, "searchForCellValueToolStripMenuItem").PerformClick(), f =>
					{
						var search = (FrmSearch)f;
						searched = search.SearchString;
						search.DialogResult = DialogResult.Cancel;
					});
					Assert.Equal("John Smith", searched);
				}
				finally
				{
					// Closing the menu in finally keeps an open context menu from carrying over
					// into later tests.
					menu.Close();
					main.toolStripMain_Options_LimitDataTo100Rows.PerformClick();
				}
			});
		}

		[Fact]
		public void Tooltips_DateTimeCellShowsLocalTime_ObjectIdCellShowsWhatItPointsAt()
		{
			Ui.Run(() =>
			{
				var main = Ui.Main;
				ChooseTable("tbl_User");
				Ui.Pump();
				var row = Row(main.gridData, "Alias", "operator");

				// The stored time is UTC (2012-03-14 09:20:01); shown in a +05:30 zone.
				var zone = Environment.GetEnvironmentVariable("TZ");
				try
				{
					// The hover must happen while Asia/Kolkata (+05:30) is the local zone. The
					// text is read after the zone is restored and holds 09:20:01 plus 5 h 30 min,
					// which is 14:50:01.
					UseTimeZone("Asia/Kolkata");
					Hover("CreationTime", row.Index);
				}
				finally
				{
					// Puts back the earlier TZ value; if it was null, SetEnvironmentVariable
					// removes the variable again.
					UseTimeZone(zone);
				}
				Assert.Equal("Local Time=2012-03-14 14:50:01", row.Cells["CreationTime"].ToolTipText);

				// The ID cell's tooltip names the kind of object and, on the next line, its
				// display name.
				Hover("CosObjectID", row.Index);
				Assert.Equal("Class of Service" + NL + "Display Name=System", row.Cells["CosObjectID"].ToolTipText);

				// A plain text cell gets no tooltip; both null and "" pass through the ?? check.
				Hover("DisplayName", row.Index);
				Assert.Equal("", row.Cells["DisplayName"].ToolTipText ?? "");
			});
		}

		[Fact]
		public void KeepAlive_TimerTickRunsTheCountQueryOnlyWhileAttached()
		{
			Ui.Run(() =>
			{
				var timer = Field<Timer>(Ui.Main, "TimerKeepAlive");
				var server = GlobalItems.oConnectionServer;
				// The status is written through reflection to force the Detached state that the
				// timer must respect.
				var status = server.GetType().GetProperty("DatabaseConnectionStatus");
				// With the connection closed under it, the count query fails and says so in the log.
				server.CxnDbConnection.Close();
				try
				{
					var start = LogLength();
					Call(timer, "OnTick", EventArgs.Empty);
					// The tick runs a GetCount query and logs its failure with an (error) prefix;
					// it does not throw, or the test would fail here.
					Assert.Matches(@"\(error\) .*GetCount on AdoNetDatabaseFunctions:", LogSince(start));
					start = LogLength();
					status.SetValue(server, ConnectionStatus.Detached);
					Call(timer, "OnTick", EventArgs.Empty);
					// While detached, the tick writes nothing to the log, so the count query is
					// not attempted.
					Assert.Equal("", LogSince(start));
				}
				finally
				{
					// Both steps are needed so later tests find the status Attached and the
					// connection open again.
					status.SetValue(server, ConnectionStatus.Attached);
					server.CxnDbConnection.Open();
				}
			});
		}

		[Fact]
		public void Exit_AnsweringNoKeepsTheWindow_PositionSizeAndDockLayoutAreSavedAndRestored()
		{
			Ui.Run(() =>
			{
				var main = Ui.Main;
				// The dock layout is kept in a file beside the running binaries, named after the
				// main form's dock manager.
				var layoutFile = AppDomain.CurrentDomain.BaseDirectory + "CUDLI.ultraDockManager_frmMain.bin";
				var pane = Pane(main.gridColumns);
				var settings = global::My.Settings.Default;
				// Reload rereads the stored settings, so the rectangle shows what the form wrote
				// and not values already held in memory.
				Func<Rectangle> saved = () =>
				{
					settings.Reload();
					return new Rectangle(settings.PosX, settings.PosY, settings.SizeW, settings.SizeH);
				};
				var original = main.Bounds;
				main.Bounds = new Rectangle(120, 80, 1000, 650);
				// Answering No to the exit question keeps the window open, yet its position and
				// size have already been saved.
				Answer(() => main.toolStripMain_File_Exit.PerformClick(), MessageBoxButton("No"));
				Assert.Equal(main.Bounds, saved());
				main.Bounds = new Rectangle(140, 90, 1100, 700);
				// Closing the form directly asks the same question, and No cancels the close, so
				// the form stays undisposed and visible.
				Answer(() => main.Close(), MessageBoxButton("No"));
				Ui.Pump();
				Assert.False(main.IsDisposed);
				Assert.True(main.Visible);
				Assert.Equal(new Rectangle(140, 90, 1100, 700), saved());

				try
				{
					// Deleting the file first proves that closing the pane writes a fresh layout,
					// since ReadAllBytes would throw otherwise; those bytes are the closed-pane
					// layout.
					File.Delete(layoutFile);
					pane.Close();
					var closedLayout = File.ReadAllBytes(layoutFile);
					pane.Show();
					// The pane is shown again and the closed layout written back, so only loading
					// can hide the pane again.
					File.WriteAllBytes(layoutFile, closedLayout);
					main.Bounds = new Rectangle(30, 30, 900, 600);

					// Running the load handler again restores the saved bounds (140, 90, 1100,
					// 700) over the current 900x600 ones and applies the layout with the pane
					// closed.
					main.FrmMain_Load(main, EventArgs.Empty);
					Assert.Equal(new Rectangle(140, 90, 1100, 700), main.Bounds);
					Assert.False(pane.IsVisible);
				}
				finally
				{
					pane.Show();
					main.Bounds = original;
				}
			});
		}

		#endregion

		#region rules

		[Fact]
		public void CsvRule_QuotesValuesWithACommaOrQuote_EmptyGridExportsNothing()
		{
			UseStandInShell();
			Guarded(() =>
			{
				var main = Ui.Main;
				ChooseTable("tbl_User");
				var row = Row(main.gridData, "Alias", "jsmith");
				row.Cells["FirstName"].Value = "John, Jr.";
				row.Cells["LastName"].Value = "say \"hi\"";
				var file = TempFile("rules.csv");
				Answer(() => main.toolStripMain_File_DumpEntireGridToCSV.PerformClick(), save => SaveAs(save, file));
				// Reads the one exported line for jsmith, the row whose values were edited above.
				var line = File.ReadAllLines(file).Single(l => l.StartsWith("jsmith,"));
				Assert.Contains(",\"John, Jr.\",", line);
				// A value holding a quote is wrapped in quotes, with each inner quote doubled: say
				// "hi" becomes "say ""hi""".
				Assert.Contains(",\"say \"\"hi\"\"\",", line);

				// A query with no rows leaves the Query Builder's grid empty: nothing to export.
				var builder = FrmQueryBuilder.Default;
				Click(main, "QueryBuilderToolStripMenuItem_Click");
				Editor(builder).Text = "select Alias from vw_User where 1=0";
				builder.buttonExecuteQuery.PerformClick();
				string message = null;
				// With nothing to export, the command shows a message box in place of a save
				// dialog; its text is read and the box closed.
				Answer(() => Click(builder, "SaveAllDataToCsvToolStripMenuItem_Click"), box => { message = TextOf(box); box.Close(); });
				Assert.Equal("No data is currently loaded in the grid to export", message);
				builder.Hide();
			});
		}

		[Fact]
		public void LimitRule_LimitedModeFetchesTheFirst100Rows_ShowAllFetchesThemAll()
		{
			Ui.Run(() =>
			{
				var main = Ui.Main;
				try
				{
					main.toolStripMain_Options_LimitDataTo100Rows.PerformClick();
					ChooseTable("tbl_CallHandler");
					// tbl_CallHandler has 150 rows, so limited mode fetches 100 and show-all
					// fetches all 150. Switching back to limited fetches 100 again.
					Assert.Equal("Rows=100", main.statusRowCount.Text);
					Assert.Equal(100, main.gridData.Rows.Count);
					main.toolStripMain_Options_mnuShowAllData.PerformClick();
					Assert.Equal("Rows=150", main.statusRowCount.Text);
					main.toolStripMain_Options_LimitDataTo100Rows.PerformClick();
					Assert.Equal("Rows=100", main.statusRowCount.Text);
				}
				finally
				{
					main.toolStripMain_Options_LimitDataTo100Rows.PerformClick();
				}
			});
		}

		/// <summary>
		/// Column names ignore case, as the lowercase callhandlerobjectid case shows. Some kinds
		/// give a fixed text whatever the ID, plain ObjectID and unknown kinds give "", an empty ID
		/// gives null, and unfound IDs give an (error) text. Each | in the expected text stands for
		/// a line break.
		/// </summary>
		[Theory]
		[InlineData("CallHandlerObjectID", "568ef0db-2200-43d9-8cc5-4eb887c272ec", "Call Handler|Display Name=Goodbye|Owner distribution list display name=Undeliverable Messages")]
		[InlineData("callhandlerobjectid", "2a6723df-b42c-48dd-9831-497816c0dfb8", "Call Handler|Display Name=Operator|Owner subscriber display name=Operator")]
		[InlineData("UserObjectID", "6407e61b-a50a-4b26-b710-b87b1215d665", "User Template|Display Name=Voice Mail User Template|Alias=voicemailusertemplate")]
		[InlineData("MailboxObjectID", "82dadf1c-8dcd-40bf-8d8e-7d82f139805b", "Mailbox:jsmith")]
		[InlineData("MessageObjectID", "a9fb66d6-46bc-4f18-b5cd-349dad227b51", "Message|Subject=Message from 4085551234|Sender=4085551234")]
		[InlineData("ClusterMasterObjectID", "any", "VM cluster")]
		[InlineData("PersonalGroupObjectID", "any", "vw_personalgroup")]
		[InlineData("ObjectID", "a338c4f7-7e09-46ea-b190-35ddc16af8e8", "")]
		[InlineData("UnknownThingObjectID", "a338c4f7-7e09-46ea-b190-35ddc16af8e8", "")]
		[InlineData("CosObjectID", "", null)]
		[InlineData("UserObjectID", "00000000-0000-0000-0000-000000000000", "(error) could not find user for this ObjectID")]
		[InlineData("MediaSwitchObjectID", "any", "(error) could not find media switch entry for this ObjectID")]
		[InlineData("MessageObjectID", "00000000-0000-0000-0000-000000000000", "(error) could not find tbl_Message entry for this ObjectID")]
		[InlineData("HandlerObjectID", "00000000-0000-0000-0000-000000000000", "(error) could not find call handler for this ObjectID:")]
		[InlineData("GlobalUserObjectID", "00000000-0000-0000-0000-000000000000", "(error) could not find user for this ObjectID")]
		public void ObjectIdLookupRule_DescribesWhatTheIdPointsAt_OrEmptyNullOrError(string pColumn, string pObjectId, string pExpected)
		{
			// The ?. keeps the null case null, so the assert compares null with null.
			var description = Ui.Run(() => ObjectIdLookup.GetObjectIdDescription(pColumn, pObjectId));
			Assert.Equal(pExpected?.Replace("|", NL), description);
		}

		#endregion
	}
}
