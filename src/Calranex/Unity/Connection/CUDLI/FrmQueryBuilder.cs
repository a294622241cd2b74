/*
 * Lets a user type SQL in a Scintilla editor with highlighting and autocomplete, run it on the
 * current server connection, and browse the result in a filterable grid. On the first Load,
 * InitDatabase fills editor keyword sets from the table, column and stored procedure names of four
 * databases. Activated re-reads the current database type, which the '.' autocomplete and the
 * table list use. A successful run fills the grid, pushes the text onto a 25-entry history shown
 * in a popup list, and updates the status strip. Favorites are kept by name in a SQLite settings
 * table and rebuilt as menu items after each add or manage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Calranex.Utility;
using Calranex.Utilities;
using ScintillaNET;

namespace Calranex.Unity.Connection.CUDLI
{
  public partial class FrmQueryBuilder : Form
  {
    /// <summary>
    /// Set on every activation from the main form; until the first Activated event it holds the
    /// enum's default value.
    /// </summary>
    private DataDictionary.UniytDatabaseType _currentDbType;
    /// <summary>
    /// Load resets the status labels each time it runs, but this flag limits the editor and keyword
    /// setup and the favorites load to once per instance.
    /// </summary>
    private bool _formLoaded;
    /// <summary>
    /// Newest-first texts of successfully executed queries, capped at 25 by
    /// ButtonExecuteQuery_Click; repeated queries are stored again rather than merged.
    /// </summary>
    private readonly List<string> _queryHistory = new List<string>();

    #region frmQueryBuilder New / Load / Close

    public FrmQueryBuilder()
    {
      InitializeComponent();

      // The default instance variable is defined as a private static member.  
      // Ensuring that it is instantiated only once, following the standard singleton 
      // pattern used with Visual Basic forms
      if (_defaultInstance == null)
      {
        // An instance created first with new also becomes the default, but only the Default getter
        // subscribes the FormClosed reset.
        _defaultInstance = this;
      }
    }

    private static FrmQueryBuilder _defaultInstance;

    /// <summary>
    /// User closes are cancelled in FrmQueryBuilder_FormClosing, so FormClosed and the reset run
    /// only for other close reasons; the next access then builds a fresh form.
    /// </summary>
    public static FrmQueryBuilder Default
    {
      get
      {
        if (_defaultInstance == null)
        {
          _defaultInstance = new FrmQueryBuilder();
          _defaultInstance.FormClosed += DefaultInstance_FormClosed;
        }

        return _defaultInstance;
      }
    }

    private static void DefaultInstance_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Clearing the reference makes the next Default access create a new form instead of
      // returning the closed one.
      _defaultInstance = null;
    }

    /// <summary>
    /// Adds the database's table names and their column names to the editor's table keyword set, 
    /// and the database's stored procedure names to the stored procedure keyword set.
    /// </summary>
    /// <param name="pDbType">Database to query</param>
    /// <param name="pPreserveExistingKeys">Don't reset existing keywords if true, reset them if false</param>
    private void InitDatabase(DataDictionary.UniytDatabaseType pDbType, bool pPreserveExistingKeys)
    {
      var dbTablesKey = "";

      // With no tables the method returns before touching any keyword set, so even in reset mode
      // sets 0, 2, 5 and 6 keep their previous contents.
      var tableNames = DataDictionary.GetListOfTables(pDbType);
      if (tableNames == null || tableNames.Count == 0)
      {
        if (Debugger.IsAttached)
          Debugger.Break();
        Logger.Log("(error) No tables returned for currently active database in InitDatabase - DB name-" +
                                DataDictionary.GetDatabaseNameFromType(pDbType), true, true, false, false, true, false, false);
        return;
      }

      if (pPreserveExistingKeys)
        dbTablesKey = scintillaSQL.Lexing.Keywords[2];
      else
      {
        // The leading space lets the " name " containment test below match the first entry, e.g.
        // after adding "users" the set is " users " and a second "users" is skipped.
        dbTablesKey = " ";

        // Set 6 is replaced with this fixed list only in reset mode.
        scintillaSQL.Lexing.Keywords[6] =
          "unitydirdb unitydyndb unityrptdb unitymbxdb1 unitymbxdb2 unitymbxdb3 unitymbxdb4 unitymbxdb5 unitymbxdb6 ";

         // These words are appended to whatever set 0 already holds, not assigned.
         scintillaSQL.Lexing.Keywords[0] +=
          " between and or union like first ";
      }

      // Tables and their columns share one set, so a column named like a table, or like a column
      // of an earlier table, is added once: " " becomes " users " then " users id ".
      foreach (string tabName1 in tableNames)
      {
        string tabName = tabName1.Trim().ToLower();
        // Add the table name to the list of tables
        if (!dbTablesKey.Contains(" " + tabName + " "))
          dbTablesKey = dbTablesKey + tabName + " ";

        // The lookup uses the name as returned, while the keyword uses the trimmed lowercase form.
        var colNames = DataDictionary.GetListOfColumns(pDbType, tabName1);
        if (colNames == null || colNames.Count == 0)
        {
          if (Debugger.IsAttached)
            Debugger.Break();
          // A table without columns is only a warning; its name stays in the set and the loop
          // continues.
          Logger.Log("(warning) No columns returned for table=" + tabName1 +
                                  " in InitDatabase - DB name-" + DataDictionary.GetDatabaseNameFromType(pDbType), true, true, false, false, true, false, false);
        }
        else
        {
          foreach (string colName1 in colNames)
          {
            var colName = colName1.ToLower().Trim();

            if (!dbTablesKey.Contains(" " + colName + " "))
            {
              dbTablesKey = dbTablesKey + colName + " ";
            }
          }
        }
      }

      if (pPreserveExistingKeys)
        scintillaSQL.Lexing.Keywords[2] += dbTablesKey;
      else
        scintillaSQL.Lexing.Keywords[2] = dbTablesKey;

      // Add stored procedure names to specifier set
      if (pPreserveExistingKeys)
        dbTablesKey = scintillaSQL.Lexing.Keywords[5];
      else
        dbTablesKey = " ";

      // With no procedures the method returns after set 2 is written but before set 5, so set 5
      // keeps its prior value.
      var spNames = DataDictionary.GetListOfStoredProcedures(pDbType);
      if (spNames == null || spNames.Count == 0)
      {
        if (Debugger.IsAttached)
          Debugger.Break();
        Logger.Log("(warning) No stored procedures returned in InitDatabase - DB name-" +
          DataDictionary.GetDatabaseNameFromType(pDbType), true, true, false, false, true, false, false);
        return;
      }

      // Unlike tables and columns, procedure names are appended without a duplicate check.
      foreach (string spName1 in spNames)
      {
        var spName = spName1.ToLower().Trim();
        dbTablesKey = dbTablesKey + spName + " ";
      }

      if (pPreserveExistingKeys)
        scintillaSQL.Lexing.Keywords[5] += dbTablesKey;
      else
        scintillaSQL.Lexing.Keywords[5] = dbTablesKey;
    }

    private void FrmQueryBuilder_Load(object sender, EventArgs e)
    {
      statusRowCount.Text = "Rows=0";
      statusVisibleRows.Text = "";
      // Requires GlobalItems.oConnectionServer to be set before the form loads.
      statusServerName.Text = "Server=" + GlobalItems.oConnectionServer.DatabaseServerName;

      if (_formLoaded)
        return;
      _formLoaded = true;

      scintillaSQL.Styles.BraceLight.ForeColor = Color.Red;
      scintillaSQL.Styles.BraceLight.BackColor = Color.Black;
      scintillaSQL.Indentation.ShowGuides = true;
      scintillaSQL.IsBraceMatching = true;

      // The first call resets sets 2, 5 and 6 and extends set 0; the other three calls pass true
      // and append to sets 2 and 5.
      InitDatabase(DataDictionary.UniytDatabaseType.UnityDirDB, false);
      InitDatabase(DataDictionary.UniytDatabaseType.UnityDynDB, true);
      InitDatabase(DataDictionary.UniytDatabaseType.UnityMbxDB, true);
      InitDatabase(DataDictionary.UniytDatabaseType.UnityRptDB, true);

      LoadFavoritesFromDb();
    }

    #endregion

    #region frmQueryBuilder Form Activate

    private void FrmQueryBuilder_Activated(object sender, EventArgs e)
    {
      // Hides the splash screen that ButtonExecuteQuery_Click may have shown.
      FrmSplashScreen.Default.Hide();

      scintillaSQL.Focus();

      // Re-read on each activation, so a database switched in the main window takes effect when
      // this form next gets focus.
      _currentDbType = FrmMain.Default.OCurrentDatabaseType;
      statusDBName.Text = "DB=" + DataDictionary.GetDatabaseNameFromType(_currentDbType);
    }

    #endregion

    #region Buttons / Exit / Grid Click

    private void ButtonCancel_Click(System.Object sender, System.EventArgs e)
    {
      // Only hides the form; as the form's CancelButton, Escape does the same.
      Hide();
    }


    #endregion

    #region Results Grid Methods

    private void GridResults_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
    {
      // Counts only rows passing the header filters; UpdateDataGridDisplay clears this label after
      // each new result.
      statusVisibleRows.Text = @"Visible Rows=" + gridResults.Rows.FilteredInNonGroupByRowCount;
    }

    #endregion

    private void FrmQueryBuilder_FormClosing(object sender, FormClosingEventArgs e)
    {
      // A user's close is cancelled and the form hidden, so the instance keeps its query history,
      // editor text and keywords between openings. Application exit or shutdown closes it.
      if (e.CloseReason != CloseReason.UserClosing) return;
      e.Cancel = true;
      Hide();
    }

    private void ToolStripMenuItemQueryHistory_Click(object sender, EventArgs e)
    {
      // With an empty history a message is shown and no popup opens.
      if (_queryHistory.Count == 0)
      {
        MessageBox.Show("No queries in the history.");
        return;
      }

      // Rebuilt from the history on every open, so the list shows the newest query first.
      queryHistoryListBox.Items.Clear();
      foreach (string query in _queryHistory)
      {
        queryHistoryListBox.Items.Add(query);
      }

      var p = new Point();
      // The screen Y of the editor's top-left corner, raised 5 pixels.
      p.Y = scintillaSQL.PointToScreen(p).Y - 5;
      // Adds the menu item's left edge to the form's left edge plus 6; e.g. form at X=100 and item
      // at 250 gives 356.
      p.X = ToolStripMenuItemQueryHistory.Bounds.X + Location.X + 6;
      ultraPopupControlContainer1.Show(this, p);
    }

    private void QueryHistoryListBox_DoubleClick(object sender, EventArgs e)
    {
      if (queryHistoryListBox.SelectedItem == null)
        return;
      // Replaces the whole editor text with the chosen query without running it.
      scintillaSQL.Text = queryHistoryListBox.SelectedItem.ToString();
      scintillaSQL.Focus();
    }

    private void GridResults_MouseEnterElement(object sender, UIElementEventArgs e)
    {
      // Mouse has entered an element
      var tz = TimeZone.CurrentTimeZone;

      // See if the mouse is over the results grid cell. There can be more than one cell in an element. 
      var cell = (UltraGridCell) e.Element.GetContext(typeof(UltraGridCell));
      if (cell == null)
      {
        return;
      }

      // Empty values get no tooltip.
      if (String.IsNullOrEmpty(cell.Value.ToString())) return;

      if (Strings.StrComp(cell.Column.DataType.ToString(), "System.DateTime", CompareMethod.Text) == 0)
      {
        DateTime dt;
        // The value goes through ToString and TryParse, so parsing follows the current culture;
        // the parsed value has unspecified kind, which ToLocalTime treats as UTC.
        if (DateTime.TryParse(cell.Value.ToString(), out dt))
        {
          string s = Strings.Format(tz.ToLocalTime(dt), "yyyy-MM-dd HH:mm:ss");
          cell.ToolTipText = "Local Time=" + s;
        }
      }
      else
      {
        // Only columns whose lowercased name contains "objectid" but is not exactly "objectid",
        // such as "parentobjectid", get a description looked up by header caption and displayed
        // text.
        var s = cell.Column.ToString().ToLower();
        if (s.Contains("objectid") && String.Compare(s, "objectid", false) != 0)
          cell.ToolTipText = ObjectIdLookup.GetObjectIdDescription(cell.Column.Header.Caption, cell.Text);
      }
    }

    private void SaveAllDataToCsvToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // false exports every row; the visible-rows handler below passes true.
      FrmMain.DumpDataGridToCsv(false, gridResults, "CustomQuery");
    }

    private void SaveVisibleRowsToCsvToolStripMenuItem_Click(object sender, EventArgs e)
    {
      FrmMain.DumpDataGridToCsv(true, gridResults, "CustomQuery");
    }

    #region Favorites

    private void LoadFavoritesFromDb()
    {
      DataTable resultTable = null;

      // Clear existing items
      if (ToolStripMenuItemFavorites.DropDownItems.Count > 3)
      {
        // The first three items are the fixed Add, Manage and separator entries; removing from the
        // end keeps the remaining indexes valid.
        for (int i = ToolStripMenuItemFavorites.DropDownItems.Count - 1; i >= 3; i--)
        {
          ToolStripMenuItemFavorites.DropDownItems.RemoveAt(i);
        }
      }

      // Fill grid
      var result = SettingsSqliteDatabaseFunctions.FillDataTable("SELECT Name FROM QueryFavorites", ref resultTable);
      // On failure the menu keeps only the three fixed items.
      if (result.Successful == false)
      {
        Logger.Log("(error) fetching favorites in LoadFavoritesFromDb on FrmQueryBuilder:" + result, true, true, false, false, false, false, false);
        return;
      }

      if (resultTable.Rows.Count == 0) return;
      foreach (DataRow favoriteInfo in resultTable.Rows)
      {
        // The item text is the favorite's Name, which HandleFavoriteClick later uses as the lookup
        // key.
        ToolStripMenuItemFavorites.DropDownItems.Add(favoriteInfo[0].ToString()).Click += HandleFavoriteClick;
      }
    }

    private void ToolStripMenuFavoritesAdd_Click(object sender, EventArgs e)
    {
      // Only an empty editor is refused; whitespace-only text passes.
      if (scintillaSQL.Text.Length == 0)
      {
        MessageBox.Show("You must enter a query first");
        return;
      }

      string name;
      using (var dlg = new InputBox())
      {
        dlg.DialogDescription = "Enter a unique name for the favorite";
        dlg.DialogTitle = "New Favorite";
        // Cancel leaves without saving; any other result continues with the entered value.
        if (dlg.ShowDialog() == DialogResult.Cancel)
        {
          return;
        }

        name = dlg.DialogValue;
      }

      // Uniqueness is checked with a separate count query before the insert.
      if (!IsQueryNameUnique(name))
      {
        MessageBox.Show(@"There is already a favorite item with that name, please select another");
        return;
      }

      AddFavoriteQuery(name);
    }

    /// <summary>
    /// Returns false after logging if the insert throws; the favorites menu is rebuilt only on
    /// success.
    /// </summary>
    private bool AddFavoriteQuery(string pName)
    {
      using (var cmd = new System.Data.SQLite.SQLiteCommand())
      {
        cmd.Connection = SettingsSqliteDatabaseFunctions.SqliteConnection;
        cmd.CommandType = CommandType.Text;
        // Name and query text go in as parameters, so quotes in the SQL need no escaping.
        cmd.Parameters.AddWithValue("@Name", pName);
        cmd.Parameters.AddWithValue("@Sql", scintillaSQL.Text);
        cmd.CommandText = "INSERT INTO QueryFavorites (Name, Sql) VALUES (@Name, @Sql)";
        try
        {
          cmd.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
          if (Debugger.IsAttached)
            Debugger.Break();
          Logger.Log("(error) adding new favorite in SQLite database in AddFavoriteQuery on FrmQueryBuilder.cs:" + ex.Message, true, true, false, false, false, false, false);
          return false;
        }
      }

      // Update display
      LoadFavoritesFromDb();
      return true;
    }

    /// <summary>
    /// Static, so a favorite's SQL can be fetched without a form instance; the name fills the
    /// positional ? parameter.
    /// </summary>
    public static string GetQueryByName(string pName)
    {
      return SettingsSqliteDatabaseFunctions.GetSingleValueFromDb("SELECT Sql FROM QueryFavorites WHERE Name=?", pName);
    }

    public static bool IsQueryNameUnique(string pName)
    {
      int count = SettingsSqliteDatabaseFunctions.GetCount("SELECT COUNT(*) FROM QueryFavorites WHERE Name=?", pName);
      // True only when no stored favorite has exactly this name.
      return (count == 0);
    }

    private void HandleFavoriteClick(object sender, EventArgs e)
    {
      // A menu item's ToString returns its Text, which is the favorite's name; the saved SQL
      // replaces the editor text without being run.
      string qName = sender.ToString();
      scintillaSQL.Text = GetQueryByName(qName);
    }

    private void ToolStripMenuFavoritesManage_Click(object sender, EventArgs e)
    {
      using (var dlg = new FrmManageFavorites())
      {
        dlg.ShowDialog();
        // Rebuilt after the dialog closes so renamed or deleted favorites show in the menu.
        LoadFavoritesFromDb();
      }
    }

    #endregion

    #region Execute Query


    private void ButtonExecuteQuery_Click(object sender, EventArgs e)
    {
      // Texts shorter than five characters are refused before any UI state changes.
      if (scintillaSQL.Text.Length < 5)
      {
        MessageBox.Show("Invalid query");
        return;
      }

      buttonExecuteQuery.Enabled = false;
      Cursor = Cursors.WaitCursor;

      ShowSplashScreen();

      // Repaints the disabled button now, because the query call below holds the UI thread until
      // it returns.
      buttonExecuteQuery.Refresh();
      // Clears old results first, so a failed run leaves the grid empty.
      gridResults.DataSource = null;

      DataSet ds;
      // Called synchronously from the click handler; the form takes no input until it returns.
      var result = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking(scintillaSQL.Text, out ds, false);
      if (result.Successful == false)
      {
        // The failure path restores the splash, cursor and button and adds nothing to the history.
        FrmSplashScreen.Default.Hide();
        Cursor = Cursors.Default;
        buttonExecuteQuery.Enabled = true;
        MessageBox.Show("Error executing query: " + result.ErrorDetails);
        return;
      }

      _queryHistory.Insert(0, scintillaSQL.Text);
      // After the 26th successful query the list holds 26 entries; removing index 25 drops the
      // oldest and keeps 25.
      if (_queryHistory.Count > 25) _queryHistory.RemoveAt(25);

      gridResults.DataSource = ds;
      UpdateDataGridDisplay();

      FrmSplashScreen.Default.Hide();
      Cursor = Cursors.Default;
      buttonExecuteQuery.Enabled = true;
    }

    private void ShowSplashScreen()
    {
      // Show splash screen in center of window
      FrmSplashScreen.Default.StartPosition = FormStartPosition.Manual;
      FrmSplashScreen.Default.CancelButtonVisible = false;
      // Centers the splash on this form: at X=100, width 800 and splash width 300, Left is 100 +
      // 400 - 150 = 350.
      FrmSplashScreen.Default.Left = Location.X + Width/2 - FrmSplashScreen.Default.Width/2;
      FrmSplashScreen.Default.Top = Location.Y + Height/2 - FrmSplashScreen.Default.Height/2;
      FrmSplashScreen.Default.TopMost = true;
      // The splash is owned by the main form, not by this form.
      FrmSplashScreen.Default.Show(FrmMain.Default);

      // Forces the splash to paint before the blocking query starts.
      FrmSplashScreen.Default.Refresh();
    }

    /// <summary>
    /// Auto-sizes each column of band 0 to fit all its rows and gives DateTime columns the same
    /// format the cell tooltips use; an exception ends the layout loop but the row count below
    /// still updates.
    /// </summary>
    private void UpdateDataGridDisplay()
    {
      try
      {
        gridResults.Refresh();

        for (int i = 0; i <= gridResults.DisplayLayout.Bands[0].Columns.Count - 1; i++)
        {
          gridResults.DisplayLayout.Bands[0].Columns[i].AutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
          gridResults.DisplayLayout.Bands[0].Columns[i].PerformAutoResize();

          // Set the date format of date columns
          if (Strings.StrComp(gridResults.DisplayLayout.Bands[0].Columns[i].DataType.ToString(),
              "System.DateTime", CompareMethod.Text) == 0)
          {
            gridResults.DisplayLayout.Bands[0].Columns[i].Format = "yyyy-MM-dd HH:mm:ss";
          }
        }

        // Stretches the last column to fill any remaining width.
        gridResults.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
      }
      catch (Exception)
      {
        if (Debugger.IsAttached)
          Debugger.Break();
      }

      statusRowCount.Text = @"Rows=" + gridResults.Rows.Count;
      statusVisibleRows.Text = "";
    }

    #endregion

    #region Scintilla Control stuff

    /// <summary>
    /// Shows columns after "table.", columns of another database after "db::table.", and tables
    /// after "db::". GetPreviousToken moves the caret, so every branch puts it back to p; for
    /// "db::users." the caret goes back 1 to "users", then 7 more to "::", then 1 more to "db".
    /// </summary>
    private void ScintillaSql_CharAdded(object sender, CharAddedEventArgs e)
    {
      string prevToken;

      int p = scintillaSQL.CurrentPos;

      // Auto complete with column or table name list
      if (e.Ch == '.')
      {
        // Auto complete list with database items ex. xxx:: (required to access non current db)
        string thisToken = GetPreviousToken(1);
        // Nothing before the dot, or caret too near the start: restore the caret and stop.
        if (thisToken.Length == 0)
        {
          scintillaSQL.CurrentPos = p;
          return;
        }

        // See if it's a table name, if so, show the table's columns
        var colList = DataDictionary.GetListOfColumns(_currentDbType, thisToken);
        if (colList != null && colList.Count > 0)
        {
          scintillaSQL.CurrentPos = p;

          // ReSharper disable once PossibleNullReferenceException
          colList.Sort();
          scintillaSQL.AutoComplete.Show(colList);
          return;
        }

        // See if it's preceded by a database name, if so, show the table's columns from that database

        // We have stepped back 1 char from the clicked '.', so check for the '::' by stepping back
        // two more + the length of the previous token
        if (GetPreviousToken(2 + thisToken.Length) == "::")
        {
          // Get database name
          prevToken = GetPreviousToken(1);

          // Done with tokenizing
          scintillaSQL.CurrentPos = p;

          // Get columns of the table in the named database
          if (prevToken.Length == 0)
            return;
          colList = DataDictionary.GetListOfColumns(DataDictionary.GetDatabaseTypeFromName(prevToken), thisToken);
          if (colList == null || colList.Count == 0)
            return;

          // ReSharper disable once PossibleNullReferenceException
          colList.Sort();
          scintillaSQL.AutoComplete.Show(colList);
          return;
        }

        // Done with tokenizing
        scintillaSQL.CurrentPos = p;
        return;
      }

      // Auto complete with table list - auto populate table names list if has a prior :: token
      if (e.Ch == ':')
      {
        // On the second colon of "db::", stepping back 2 lands on the first colon, so the pair
        // reads as "::".
        prevToken = GetPreviousToken(2);
        if (prevToken == "::")
        {
          prevToken = GetPreviousToken(1);

          // Done with tokenizing
          scintillaSQL.CurrentPos = p;

          // Get tables for database name
          var colList = DataDictionary.GetListOfTables(DataDictionary.GetDatabaseTypeFromName(prevToken));
          if (colList != null && colList.Count > 0)
          {
            // ReSharper disable once PossibleNullReferenceException
            colList.Sort();
            scintillaSQL.AutoComplete.Show(colList);
          }
        }
        else
          scintillaSQL.CurrentPos = p;
      }
    }

    /// <summary>
    /// Moves the caret back by the given count as a side effect, and callers depend on the
    /// cumulative moves; returns "" without moving when the caret is at or before that distance.
    /// </summary>
    private string GetPreviousToken(int pCharsToJumpBack)
    {
      if (scintillaSQL.CurrentPos <= pCharsToJumpBack) return "";

      scintillaSQL.CurrentPos -= pCharsToJumpBack;
      // A double colon at the new position is returned as "::", since that pair is not itself a
      // word; otherwise the word around the position is returned.
      if (scintillaSQL.Text.Length >= scintillaSQL.CurrentPos + 2 &&
          scintillaSQL.Text.Substring(scintillaSQL.CurrentPos, 2).Equals("::"))
      {
        return "::";
      }

      return scintillaSQL.GetWordFromPosition(scintillaSQL.CurrentPos);
    }

    #endregion

    private void ScintillaSql_KeyDown(object sender, KeyEventArgs e)
    {
      // Should only get here for editor keypresses
      if (e.KeyCode == Keys.F1)
      {
        // Same action as the Show Tables (F1) menu item.
        ShowTablesForActiveDb();
      }
    }

    private void ShowTablesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ShowTablesForActiveDb();
    }

    private void ShowTablesForActiveDb()
    {
      // Focus first so the autocomplete list opens in the editor.
      scintillaSQL.Focus();
      try
      {
        var tableNames = DataDictionary.GetListOfTables(_currentDbType);
        // If the lookup returns null, Sort throws, and the catch below logs it instead of showing
        // a list.
        tableNames.Sort();
        scintillaSQL.AutoComplete.Show(tableNames);
      }
      catch (Exception ex)
      {
        if (Debugger.IsAttached)
          Debugger.Break();
        Logger.Log("(error) getting list of tables in scintillaSQL_KeyDown on frmQueryBuilder.cs:" + ex.Message, true, true, false, false, false, false, false);
      }
    }
  }
}
