/*
 * Drives the program's tool windows on the UI thread through TestHelp and checks what they show.
 * Each test runs inside Guarded, opens a window through its menu handler and uses Answer to
 * respond, in order, to the modal dialogs the action raises. Results are read from grids, editor
 * text, message box texts and the clipboard, and compared with rows fetched through Query on the
 * connected database. Tests that change data, such as display names, procedure names, views or
 * inserted procedures, undo it in finally blocks so later tests see the same database. Shared
 * Default windows are hidden or closed when each test ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calranex.Unity.Connection.CUDLI;
using Calranex.Utility;
using Infragistics.Win.UltraWinGrid;
using ScintillaNET;
using Xunit;
using static CUDLI.Tests.TestHelp;

namespace CUDLI.Tests
{
	/// <summary>The tool windows' jobs: search, query builder, stored procedures, view source, help, log.</summary>
	public class ToolWindowTests
	{
		/// <summary>
		/// Object IDs passed as procedure parameters below: JohnSmith is the user whose display
		/// name is changed and read back, and HeadquartersLocation is the location whose users are
		/// counted.
		/// </summary>
		private const string JohnSmith = "5f4203c3-fdb1-440b-b746-fe798cc76dce";
		private const string HeadquartersLocation = "57454572-0f81-4040-8e0d-3e84c29b8b62";

		#region Search

		[Fact]
		public void Search_ListsMatchesInThePane_AndAResultGoesToTableColumnAndRow()
		{
			Guarded(() => ShowingAllData(() =>
			{
				var main = Ui.Main;
				// ShowSearchDialog opens FrmSearch modally, so its options can only be set from
				// inside the answer. Clicking Search must close the dialog, or Answer's watchdog
				// fails the test after two seconds.
				Answer(() => Call(main, "ShowSearchDialog", "Operator"), dialog =>
				{
					var search = (FrmSearch)dialog;
					Field<CheckBox>(search, "checkWholeWords").Checked = true;
					Field<CheckBox>(search, "checkSkipObjectId").Checked = true;
					Field<ComboBox>(search, "comboSearchIn").SelectedIndex = 0;
					Field<Button>(search, "buttonSearch").PerformClick();
				});

				// The matches land in the main window's gridSearch pane, whose caption carries the
				// search string and the match count.
				var pane = Pane(main.gridSearch);
				Assert.True(pane.IsVisible);
				Assert.StartsWith("Database Search [search for:Operator] [matches:", pane.Text);
				var hit = main.gridSearch.Rows.Cast<UltraGridRow>().Single(r => Text(r, "table") == "tbl_User" && Text(r, "column") == "DisplayName");
				Assert.Contains(main.gridSearch.Rows.Cast<UltraGridRow>(), r => Text(r, "table") == "tbl_CallHandler");
				// Making a hit the active row moves the main window to that table, column and data
				// row, which the next three asserts check.
				main.gridSearch.ActiveRow = hit;

				Assert.Equal("tbl_User", Text(main.gridTables.ActiveRow, "tabname"));
				Assert.Equal("DisplayName", Text(main.gridColumns.ActiveRow, "colname"));
				Assert.Equal("Operator", Text(main.gridData.ActiveRow, "DisplayName"));

				// History: the next search dialog offers it first.
				using (var next = new FrmSearch())
				{
					// Load runs on a form that is never shown, so the history is read without a
					// modal dialog that the guard would close.
					Call(next, "FrmSearch_Load", null, EventArgs.Empty);
					Assert.Equal("Operator", Field<ComboBox>(next, "comboSearchString").Items[0]);
				}
			}));
		}

		#endregion

		#region Query builder

		/// <summary>
		/// Pump lets the window messages queued by the menu handler run before the shared Default
		/// instance is handed back.
		/// </summary>
		private static FrmQueryBuilder OpenQueryBuilder()
		{
			Click(Ui.Main, "QueryBuilderToolStripMenuItem_Click");
			Ui.Pump();
			return FrmQueryBuilder.Default;
		}

		private static void TypeInto(Scintilla pEditor, string pChars)
		{
			// Sends each character through the editor's protected OnKeyPress, so its key handling,
			// including the completion triggers, runs as it does for real typing.
			foreach (var ch in pChars)
				Call(pEditor, "OnKeyPress", new KeyPressEventArgs(ch));
		}

		/// <summary>The completion list the editor shows, or null when none is up.</summary>
		private static ListBox CompletionList(Form pForm)
		{
			// SingleOrDefault throws if more than one list box is visible at once.
			return pForm.Controls.OfType<ListBox>().SingleOrDefault(l => l.Visible);
		}

		[Fact]
		public void QueryBuilder_RunsSql_ShowsRows_AndKeepsItInHistory()
		{
			Guarded(() =>
			{
				var builder = OpenQueryBuilder();
				var sql = "select Alias, DisplayName from vw_User";
				Editor(builder).Text = sql;
				builder.buttonExecuteQuery.PerformClick();

				Assert.Equal(5, builder.gridResults.Rows.Count);
				Assert.Equal("Rows=5", builder.statusRowCount.Text);
				Assert.Contains(builder.gridResults.Rows.Cast<UltraGridRow>(), r => Text(r, "Alias") == "jsmith");

				// The editor is emptied first, so the later equality proves that the double click,
				// not leftover text, put the query back.
				Editor(builder).Text = "";
				Click(builder, "ToolStripMenuItemQueryHistory_Click");
				var history = Field<ListBox>(builder, "queryHistoryListBox");
				Assert.Equal(sql, history.Items[0]);
				history.SelectedIndex = 0;
				Click(builder, "QueryHistoryListBox_DoubleClick");
				Assert.Equal(sql, Editor(builder).Text);
				builder.Hide();
			});
		}

		[Fact]
		public void QueryBuilder_ShowsTheServersError_AndKeepsNoRowsOrHistory()
		{
			Guarded(() =>
			{
				var builder = OpenQueryBuilder();
				// The history count is taken before the failing query, so the last assert shows
				// that the failed SQL was not added.
				var history = Field<List<string>>(builder, "_queryHistory").Count;
				Editor(builder).Text = "select * from tbl_NoSuchTable";
				string message = null;
				Answer(() => builder.buttonExecuteQuery.PerformClick(), box => { message = TextOf(box); box.Close(); });

				Assert.StartsWith("Error executing query: ", message);
				Assert.Contains("tbl_NoSuchTable", message);
				Assert.Equal(0, builder.gridResults.Rows.Count);
				// The execute button must be enabled again after the error, or the builder could
				// not run another query.
				Assert.True(builder.buttonExecuteQuery.Enabled);
				Assert.Equal(history, Field<List<string>>(builder, "_queryHistory").Count);
				builder.Hide();
			});
		}

		/// <summary>
		/// In each case pTyped is typed after pText, and the list must offer pOffered but not
		/// pNotOffered. For example, "." after "select * from vw_user" must list DisplayName but
		/// not tbl_User, while "::" after "unitymbxdb1" must list tbl_Message.
		/// </summary>
		[Theory]
		[InlineData("select * from vw_user", ".", "DisplayName", "tbl_User")]
		[InlineData("select * from unitymbxdb1", "::", "tbl_Message", "tbl_User")]
		[InlineData("select * from unityrptdb::tbl_auditlog", ".", "AuditAlias", "DisplayName")]
		public void QueryBuilder_CompletesAfterDotAndDoubleColon(string pText, string pTyped, string pOffered, string pNotOffered)
		{
			Guarded(() =>
			{
				var builder = OpenQueryBuilder();
				var editor = Editor(builder);
				editor.Text = pText;
				// The caret goes to the end so the typed characters are appended to the text.
				editor.CurrentPos = pText.Length;
				TypeInto(editor, pTyped);

				var list = CompletionList(builder);
				Assert.NotNull(list);
				var items = list.Items.Cast<string>().ToList();
				Assert.Contains(pOffered, items);
				Assert.DoesNotContain(pNotOffered, items);
				Assert.Equal(items.OrderBy(i => i, StringComparer.CurrentCulture), items);
				// The caret is back after the typed characters.
				Assert.Equal(pText + pTyped, editor.Text);
				Assert.Equal(editor.Text.Length, editor.CurrentPos);
				// The list is hidden by hand because the builder is a shared instance, and a list
				// left visible would be found by the next test's CompletionList.
				list.Visible = false;
				builder.Hide();
			});
		}

		[Fact]
		public void QueryBuilder_ClosingHidesIt_ButApplicationExitClosesIt()
		{
			Guarded(() =>
			{
				var builder = OpenQueryBuilder();
				builder.Close();
				// Closing the builder only hides it; the instance stays alive for reuse.
				Assert.False(builder.IsDisposed);
				Assert.False(builder.Visible);
				// The handler is called directly with an application exit reason, so the test sees
				// the close is not cancelled without really closing the shared instance.
				var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
				Call(builder, "FrmQueryBuilder_FormClosing", null, exit);
				Assert.False(exit.Cancel);
			});
		}

		[Fact]
		public void QueryBuilder_F1_ShowsTheTablesOfTheMainWindowsDatabase()
		{
			Guarded(() =>
			{
				var builder = OpenQueryBuilder();
				var editor = Editor(builder);
				editor.Text = "select * from ";
				editor.CurrentPos = editor.Text.Length;
				// F1 must list every table of UnityDirDB, the database the main window has
				// selected. Both sides are sorted because only the set of names is checked.
				Call(editor, "OnKeyDown", new KeyEventArgs(Keys.F1));

				var list = CompletionList(builder);
				var items = list.Items.Cast<string>().ToList();
				Assert.Equal(DataDictionary.GetListOfTables(DataDictionary.UniytDatabaseType.UnityDirDB).OrderBy(t => t), items.OrderBy(t => t));
				list.Visible = false;
				builder.Hide();
			});
		}

		[Fact]
		public void QueryBuilder_Favorites_AddPickAndDeleteInManage()
		{
			Guarded(() =>
			{
				var builder = OpenQueryBuilder();
				var editor = Editor(builder);
				// The GUID makes the name unique, so a favorite left over from an earlier run
				// cannot match.
				var name = "fav " + Guid.NewGuid().ToString("N");
				var sql = "select Alias from vw_User where Alias='jsmith'";
				var menu = Field<ToolStripMenuItem>(builder, "ToolStripMenuItemFavorites");
				editor.Text = sql;
				// The add handler asks for the favorite's name in an InputBox. The answer fills it
				// in and presses OK, which must close the box.
				Answer(() => Click(builder, "ToolStripMenuFavoritesAdd_Click"), input =>
				{
					((InputBox)input).DialogValue = name;
					Press(input, "OK");
				});
				// The new favorite shows up as a menu item with that name, and clicking it loads
				// its SQL into the editor.
				var item = menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == name);

				editor.Text = "";
				item.PerformClick();
				Assert.Equal(sql, editor.Text);

				Answer(() => Click(builder, "ToolStripMenuFavoritesManage_Click"), manage =>
				{
					var list = ((FrmManageFavorites)manage).listFavorites;
					list.Items.Cast<ListViewItem>().Single(i => i.Text == name).Checked = true;
					// Deleting must remove the checked entry from the list at once, before Close
					// ends the modal dialog.
					Press(manage, "Delete Checked");
					Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.Text == name);
					Press(manage, "Close");
				});
				Assert.DoesNotContain(menu.DropDownItems.Cast<ToolStripItem>(), i => i.Text == name);
				// Once deleted, the name counts as unused again.
				Assert.True(FrmQueryBuilder.IsQueryNameUnique(name));
				builder.Hide();
			});
		}

		[Fact]
		public void QueryBuilder_SavesItsResultsToCsv()
		{
			Guarded(() =>
			{
				// The stubs/bin folder must be on PATH before the CSV is saved.
				UseStandInShell();
				var builder = OpenQueryBuilder();
				Editor(builder).Text = "select Alias, DisplayName from vw_User where Alias like 'j%' or Alias like 'm%'";
				builder.buttonExecuteQuery.PerformClick();
				var file = TempFile("query.csv");
				try
				{
					// The handler opens a save file dialog; SaveAs types the temp path into it and
					// presses Save.
					Answer(() => Click(builder, "SaveAllDataToCsvToolStripMenuItem_Click"), save => SaveAs(save, file));
					var lines = File.ReadAllLines(file);
					Assert.Equal("Alias,DisplayName", lines[0]);
					// The header comes first, but the row order is not fixed, so the data lines
					// are sorted before comparing.
					Assert.Equal(new[] { "jsmith,John Smith", "mgarcia,Maria Garcia" }, lines.Skip(1).OrderBy(l => l));
				}
				finally
				{
					File.Delete(file);
					builder.Hide();
				}
			});
		}

		#endregion

		#region Stored procedures

		private static FrmStoredProcedureView OpenStoredProcedures()
		{
			Click(Ui.Main, "StoredProceduresToolStripMenuItem_Click");
			Ui.Pump();
			return FrmStoredProcedureView.Default;
		}

		/// <summary>
		/// pNameValues alternates parameter names and values. For example, ("pObjectID", id,
		/// "pDisplayName", "John Q. Smith") sets the Value cell of two rows in the parameter grid.
		/// An odd count throws on the last name, because its value index is out of range. The
		/// execute form is read from the view's _storedProcExecuteForm field.
		/// </summary>
		private static FrmStoredProcedureExecute OpenExecute(FrmStoredProcedureView pView, string pProcedure, params string[] pNameValues)
		{
			pView.gridStoredProcedures.ActiveRow = Row(pView.gridStoredProcedures, "procname", pProcedure);
			Click(pView, "ButtonExecutProc_Click");
			var execute = Field<FrmStoredProcedureExecute>(pView, "_storedProcExecuteForm");
			for (var i = 0; i < pNameValues.Length; i += 2)
				Row(execute.gridParams, "Name", pNameValues[i]).Cells["Value"].Value = pNameValues[i + 1];
			return execute;
		}

		[Fact]
		public void StoredProcedures_ListParsedParametersAndDictionaryInfo_AndViewSourceSaves()
		{
			Guarded(() =>
			{
				var view = OpenStoredProcedures();
				var file = TempFile("proc.sql");
				try
				{
					var names = view.gridStoredProcedures.Rows.Cast<UltraGridRow>().Select(r => Text(r, "procname")).ToList();
					// The list must hold exactly these four procedures, in this order.
					Assert.Equal(new[] { "csp_CallHandlerModify", "csp_DistributionListMemberAdd", "csp_LocationUserCount", "csp_UserModifyDisplayName" }, names);

					view.gridStoredProcedures.ActiveRow = Row(view.gridStoredProcedures, "procname", "csp_CallHandlerModify");
					var parameters = view.gridStoredProcedureParameters.Rows.Cast<UltraGridRow>()
						.Select(r => Text(r, "Name") + " " + Text(r, "Type") + " " + Text(r, "Required")).ToList();
					// Each parameter row is flattened to "Name Type Required", so its type text
					// and required flag are checked together.
					Assert.Equal(new[] { "pObjectID CHAR(36) True", "pDisplayName VARCHAR(64) False", "pAfterMessageCallActionObjectID CHAR(36) False" }, parameters);
					Assert.StartsWith("csp_CallHandlerModify" + Environment.NewLine + "Description: Changes a call handler's display name", view.txtProcedureInfo.Text);

					// Selecting the second parameter row fills txtParameterInfo with that
					// parameter's dictionary text.
					view.gridStoredProcedureParameters.ActiveRow = view.gridStoredProcedureParameters.Rows[1];
					Assert.StartsWith("csp_CallHandlerModify pDisplayName" + Environment.NewLine + "Description: New display name", view.txtParameterInfo.Text);

					string source = null, saved = null;
					// Three dialogs arrive in turn: the source window, the save dialog opened by
					// its save item, and the "File saved." message box, which is answered with No.
					Answer(() => Click(view, "ButtonViewSource_Click"),
						code =>
						{
							source = Editor(code).Text;
							Click(code, "ToolStripMenuItemSaveToFile_Click");
							code.Close();
						},
						save => SaveAs(save, file),
						box => { saved = TextOf(box); Press(box, "No"); });

					Assert.StartsWith("CREATE PROCEDURE csp_CallHandlerModify(", source);
					Assert.EndsWith("END PROCEDURE;", source);
					Assert.StartsWith("File saved.", saved);
					// The saved file must match the editor text exactly, with no added line ends.
					Assert.Equal(source, File.ReadAllText(file));
				}
				finally
				{
					File.Delete(file);
					view.Close();
				}
			});
		}

		[Fact]
		public void StoredProcedures_ExecuteShowsCommand_RunsAProcedure_AndAFunctionsReturnValue()
		{
			Guarded(() =>
			{
				var view = OpenStoredProcedures();
				try
				{
					var execute = OpenExecute(view, "csp_UserModifyDisplayName", "pObjectID", JohnSmith, "pDisplayName", "John Q. Smith");
					string command = null;
					// Show command builds the EXECUTE text, with audit values from the current
					// domain and user, and copies it to the clipboard.
					Answer(() => Click(execute, "ButtonShowCommand_Click"), box => { command = TextOf(box); box.Close(); });
					var expected = "EXECUTE PROCEDURE csp_UserModifyDisplayName(pObjectID='" + JohnSmith + "', pDisplayName='John Q. Smith', pAuditAlias='"
						+ Environment.UserDomainName + "\\" + Environment.UserName + "', pAuditComponent='CUDLI')";
					Assert.Equal("Proc copied to clipboard:" + Environment.NewLine + expected, command);
					Assert.Equal(expected, Clipboard.GetText());

					string executed = null;
					// The name change is undone in finally, so John Smith keeps his display name
					// for other tests even if an assert fails.
					try
					{
						Answer(() => Click(execute, "ButtonExecutProc_Click"), box => { executed = TextOf(box); box.Close(); });
						Assert.Equal("Procedure executed", executed);
						Assert.Equal("John Q. Smith", Query("select DisplayName from vw_User where ObjectID=?", JohnSmith).Rows[0][0]);
					}
					finally
					{
						// OpenExecute is run again with the old name, and this run's message box
						// is simply closed.
						execute = OpenExecute(view, "csp_UserModifyDisplayName", "pObjectID", JohnSmith, "pDisplayName", "John Smith");
						Answer(() => Click(execute, "ButtonExecutProc_Click"), box => box.Close());
					}

					execute = OpenExecute(view, "csp_LocationUserCount", "pLocationObjectID", HeadquartersLocation);
					string returned = null;
					Answer(() => Click(execute, "ButtonExecutProc_Click"), box => { returned = TextOf(box); box.Close(); });
					// The expected return value comes from the same count of non-template users at
					// that location.
					var users = Query("select count(*) from tbl_User where LocationObjectID=? and IsTemplate=0", HeadquartersLocation).Rows[0][0];
					Assert.Equal("Function exectued, return (copied to clipboard)=" + users, returned);

					// A function that returns NULL shows an empty return value.
					view.Close();
					// procid 9003 ties the inserted procedure row to its body row; both are
					// deleted in finally.
					Query("insert into sysprocedures (procname, procid, isproc) values ('csp_TestNull', 9003, 'f')");
					// pB has a default, so only pA needs a value when the function is executed.
					Query("insert into sysprocbody (procid, datakey, seqno, data) values (9003, 'T', 1, ?)", "\nCREATE FUNCTION csp_TestNull(\npA INT,\npB INT DEFAULT 0\n)\nRETURNS INT;\nRETURN NULL;\nEND FUNCTION;");
					view = OpenStoredProcedures();
					execute = OpenExecute(view, "csp_TestNull", "pA", "1");
					Answer(() => Click(execute, "ButtonExecutProc_Click"), box => { returned = TextOf(box); box.Close(); });
					Assert.Equal("Function exectued, return (copied to clipboard)=", returned);
				}
				finally
				{
					Query("delete from sysprocbody where procid = 9003");
					Query("delete from sysprocedures where procid = 9003");
					// The ?. covers a failure before any execute form was created.
					Field<FrmStoredProcedureExecute>(view, "_storedProcExecuteForm")?.Close();
					view.Close();
				}
			});
		}

		#endregion

		#region Database view source

		[Fact]
		public void ViewSource_ListsTheViews_AndShowsEachOnesSource()
		{
			Guarded(() =>
			{
				Click(Ui.Main, "DatabaseViewSourceToolStripMenuItem_Click");
				var form = FrmViewSource.Default;
				try
				{
					var views = form.gridTables.Rows.Cast<UltraGridRow>().ToList();
					Assert.Contains(views, r => Text(r, "tabname") == "vw_User");
					// Every listed object must start with "vw_", and each selection must load that
					// view's create text, compared without regard to case.
					Assert.All(views, r => Assert.StartsWith("vw_", Text(r, "tabname")));
					foreach (var view in views)
					{
						form.gridTables.ActiveRow = view;
						Assert.StartsWith("create view " + Text(view, "tabname") + " ", form.scintillaSQL.Text, StringComparison.OrdinalIgnoreCase);
					}
					form.gridTables.ActiveRow = Row(form.gridTables, "tabname", "vw_COS");
					// One view is compared in full, including the blank line after its name.
					Assert.Equal("create view vw_COS " + Environment.NewLine + Environment.NewLine
						+ "as select ObjectID, DisplayName, MaxMsgLength, CanRecordName, MoveToDeletedFolder FROM tbl_COS", form.scintillaSQL.Text, ignoreCase: true);
				}
				finally
				{
					form.Close();
				}
			});
		}

		[Fact]
		public void ViewSourceAndStoredProcedures_OpenEmptyOnADatabaseWithNone()
		{
			Guarded(() =>
			{
				var main = Ui.Main;
				// Switching to UnityMBXDB2 makes the Query calls below run on that database.
				main.toolStripMain_Database_UnityMBXDB2.PerformClick();
				// A view's text is stored in pieces ordered by seqno. Joining them rebuilds the
				// create statement, which is run again in finally.
				var viewSql = string.Concat(Query("select viewtext from sysviews, systables where sysviews.tabid = systables.tabid and tabname = 'vw_Message' order by seqno").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
				Query("drop view vw_Message");
				// Each procedure name gets the prefix "old_", and the grid below must then be
				// empty. In finally, substr(procname, 5) removes the four prefix characters, so
				// "old_csp_X" becomes "csp_X" again.
				Query("update sysprocedures set procname = 'old_' || procname");
				try
				{
					Click(main, "DatabaseViewSourceToolStripMenuItem_Click");
					Assert.Equal(0, FrmViewSource.Default.gridTables.Rows.Count);
					FrmViewSource.Default.Close();

					var view = OpenStoredProcedures();
					Assert.Equal(0, view.gridStoredProcedures.Rows.Count);
					string message = null;
					Answer(() => Click(view, "ButtonViewSource_Click"), box => { message = TextOf(box); box.Close(); });
					Assert.Equal("You must select a stored procedure first.", message);
					view.Close();
				}
				finally
				{
					Query(viewSql);
					Query("update sysprocedures set procname = substr(procname, 5)");
					// Switching back to UnityDirDB puts the main window on the database the other
					// tests expect.
					main.toolStripMain_Database_UnityDirDB.PerformClick();
				}
			});
		}

		#endregion

		#region Help, about, version check

		[Fact]
		public void Help_FindsTheHelpPage_AndHandsItToTheShell()
		{
			Guarded(() =>
			{
				// The expected message names the help page under the folder that holds the
				// program's assembly.
				var install = Path.GetDirectoryName(typeof(GlobalItems).Assembly.Location);
				string message = null;
				Answer(() => Click(Ui.Main, "ToolStripMain_Help_Help_Click"), box => { message = TextOf(box); box.Close(); });
				// Mono cannot hand a document to the desktop, so the program names the page it found.
				Assert.Equal("Error launching help file: " + install + "\\Help\\CUDLI.htm", message);
			});
		}

		[Fact]
		public void About_ShowsNameAndVersion()
		{
			Guarded(() =>
			{
				Ui.Main.AboutToolStripMenuItem_Click(null, EventArgs.Empty);
				var about = FrmAboutBox.Default;
				Assert.True(about.Visible);
				Assert.Equal("CUDLI", about.labelProductName.Text);
				Assert.Equal("Version " + typeof(FrmMain).Assembly.GetName().Version, about.labelVersion.Text);
				Click(about, "ButtonOk_Click");
				Assert.False(about.Visible);
			});
		}

		[Fact]
		public void CheckForUpdatedVersion_ReadsTheHomePage_AndReportsTheNewerVersion()
		{
			Guarded(() =>
			{
				// AppHomePage points at a local page for the check and is put back in finally,
				// before any assert can fail.
				var saved = My.Settings.Default.AppHomePage;
				var page = new Uri(RepoPath("stubs", "apphome", "CUDLI.html")).AbsoluteUri;
				string message = null;
				My.Settings.Default.AppHomePage = page;
				try
				{
					Answer(() => Click(Ui.Main, "CheckForUpdatedVersionToolStripMenuItem_Click"), box => { message = TextOf(box); box.Close(); });
				}
				finally
				{
					My.Settings.Default.AppHomePage = saved;
				}
				Assert.StartsWith("A newer version is available: 1.2.0.0 (you are running " + typeof(FrmMain).Assembly.GetName().Version + ").", message);
				Assert.Contains(page, message);
			});
		}

		#endregion

		#region Log

		[Fact]
		public void Log_HoldsTheErrorOfAFailedQuery()
		{
			Guarded(() =>
			{
				// Only log text written after this length is searched, so older entries cannot
				// satisfy the assert.
				var start = LogLength();
				var connection = GlobalItems.oConnectionServer.CxnDbConnection;
				// Closing the shared connection makes GetViewNames fail. It is reopened in finally
				// so later tests still have a connection.
				connection.Close();
				try
				{
					FrmViewSource.Default.GetViewNames();
				}
				finally
				{
					connection.Open();
					// The error is also shown to the user in a (non-modal) notice.
					foreach (var notice in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == typeof(Form)).ToList())
						notice.Close();
				}
				Assert.Contains("(error) Unable to fetch table data from database in GetViewNames:", LogSince(start));
			});
		}

		#endregion
	}
}
