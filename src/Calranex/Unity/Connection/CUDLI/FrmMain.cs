/*
 * Drives the main explorer window over a remote database server. On load it checks the connection,
 * lists the tables and views of the active database in gridTables, and shows one mailbox menu item
 * per configured store. Activating a table row fills gridColumns, reloads gridData (either limited
 * or fully in the background) and shows data-dictionary text; activating a column shows its
 * dictionary entry and scrolls gridData to it. The Database menu handlers switch the server's
 * active database, leave one menu item checked and refetch the tables, and
 * GetDatabaseTypeFromSelectedMenuItem reads that check state back for dictionary lookups. Search
 * results, right-click copy, CSV export, dock-layout persistence and two timers hang off the same
 * grids.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;

using System.Data.Odbc;

using IBM.Data.Informix;
using Infragistics.Win;
using Calranex.Utility;

namespace Calranex.Unity.Connection.CUDLI
{

	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Dataset bound to gridData. UpdateDataGrid replaces it through the out parameter of each
		/// fetch and then rebinds the grid to the new instance.
		/// </summary>
		DataSet _dsMain = new DataSet();
        #region Form Objects

		/// <summary>
		/// Set by every database handler together with the status text. The dictionary lookups in
		/// this file read the menu check state through GetDatabaseTypeFromSelectedMenuItem instead
		/// of this field.
		/// </summary>
		public DataDictionary.UniytDatabaseType OCurrentDatabaseType;

		/// <summary>
		/// Shared slot behind Default. The constructor fills it with the first form built, so a
		/// form created with new and the one returned by Default are the same while it is open.
		/// </summary>
		private static FrmMain _defaultInstance;

		/// <summary>
		/// Text of the gridData cell last right-clicked. GridData_MouseDown sets it before the
		/// context menu opens, and the Copy Cell and Search For Cell Value items read it.
		/// </summary>
		private string _currentCellString;

		/// <summary>
		/// Counts blink-timer ticks. It is static and only ever incremented here, so the limit
		/// label blinks just once per process.
		/// </summary>
		private static int _blinkCount;

		/// <summary>
		/// Ticks 1 through 13 toggle the label. On tick 14 the count exceeds 13, so the label is
		/// shown and the 800 ms timer stops, roughly 11 seconds after start.
		/// </summary>
		private const int MaxBlinkCount = 13;

        #endregion

        #region Form Main
        /// <summary>
        /// InitializeComponent must run first because everything below touches the designer-built
        /// controls.
        /// </summary>
        public FrmMain()
            : base()
		{
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            if (_defaultInstance == null)
			_defaultInstance = this;

        }

        /// <summary>
        /// Lazily builds the form when none is registered. Only forms built here get the FormClosed
        /// hook that clears the slot.
        /// </summary>
        public static FrmMain Default
		{
			get
			{
				if (_defaultInstance == null)
				{
					_defaultInstance = new FrmMain();
					// Clearing the static on close lets the next read of Default build a fresh
					// form instead of handing back a closed one.
					_defaultInstance.FormClosed += new System.Windows.Forms.FormClosedEventHandler(DefaultInstance_FormClosed);
				}
				return _defaultInstance;
			}
		}

		private static void DefaultInstance_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			_defaultInstance = null;
		}

        /// <summary>
        /// Order matters here: the connection check comes first, and the dictionaries are
        /// initialised before any table row can ask for dictionary text. The saved window bounds
        /// and the dock layout are applied last.
        /// </summary>
        public void FrmMain_Load(object sender, System.EventArgs e)
        {
            // Without an attached ODBC connection none of the queries below can run, so the user
            // is told and the application exit is requested.
            if (GlobalItems.oConnectionServer.DatabaseConnectionStatus != ConnectionStatus.Attached)
            {
                MessageBox.Show("Not attached via ODBC to remote Connection server - exiting");
                GlobalItems.FinalExit();
            }


            // GetTableInfo and GetColumnInfo, called from the row-activation handlers, depend on
            // this setup having run.
            DataDictionary.initDictionaries();

            // Repeats the designer's read-only setting for gridData, so cell edits stay disabled.
            gridData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;

            statusServerName.Text = "Server=" + GlobalItems.oConnectionServer.DatabaseServerName;
            statusVersion.Text = GlobalItems.oConnectionServer.UnityVersionString;
            
            // These two lines match the designer, where the UnityDirDB menu item starts checked.
            statusDBName.Text = "DB=UnityDirDB";
            OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityDirDB;
            GetTableNames();

			// check if more than 1 mailstore is configured and if so then set corresponding enabled state on drop-downs
			List<string> mailstores = GlobalItems.oConnectionServer.DatabaseFunctions.GetMailstoresList();
			// A server with zero mailstores is treated as misconfigured: the problem is logged and
			// exit is requested.
			if (mailstores.Count < 1)
			{
				Logger.Log("(error) no mailstores found configured on this Connection server which is an invalid confiuration.  Exiting CUDLI.");
				GlobalItems.FinalExit();
			}
			// Each extra store reveals the next menu item. With 3 stores, Count > 1 and Count > 2
			// are true, so items 2 and 3 appear while items 4 to 6 stay hidden. Stores beyond the
			// sixth get no item.
			if (mailstores.Count > 1)
			{
				this.toolStripMain_Database_UnityMBXDB2.Visible = true;
			}
			if (mailstores.Count > 2)
			{
				this.toolStripMain_Database_UnityMBXDB3.Visible = true;
			}
			if (mailstores.Count > 3)
			{
				this.toolStripMain_Database_UnityMBXDB4.Visible = true;
			}
			if (mailstores.Count > 4)
			{
				this.toolStripMain_Database_UnityMBXDB5.Visible = true;
			}
			if (mailstores.Count > 5)
			{
				this.toolStripMain_Database_UnityMBXDB6.Visible = true;
			}

            // A stored value below 1 is taken as unset, so the designer value is kept. For
            // example, PosX = 0 keeps the current Left. This also ignores a genuine position of 0
            // or a negative one.
            this.Left = My.Settings.Default.PosX < 1 ? this.Left : My.Settings.Default.PosX;
            this.Top = My.Settings.Default.PosY < 1 ? this.Top : My.Settings.Default.PosY;
            this.Width = My.Settings.Default.SizeW < 1 ? this.Width : My.Settings.Default.SizeW;
            this.Height = My.Settings.Default.SizeH < 1 ? this.Height : My.Settings.Default.SizeH;
            // Applied after the grids are bound and the bounds are restored. The saved layout
            // overrides the designer's pane arrangement.
            this.LoadDocManagerSettings();
        }

        /// <summary>
        /// Settings are saved before FinalExit(true) is asked. If FinalExit returns false, the
        /// close is cancelled and the form stays open with its settings already written.
        /// </summary>
        private void FrmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            SaveSettings();

            if (!GlobalItems.FinalExit(true))
            {
                e.Cancel = true;
            }
		}
        #endregion

        #region Dock Control Code

        /// <summary>
        /// Writes the whole dock layout to a binary file next to the executable.
        /// LoadDocManagerSettings reads the same path on the next start.
        /// </summary>
        private void SaveDockControlSettings()
        {
            this.ultraDockManager_frmMain.SaveAsBinary(AppDomain.CurrentDomain.BaseDirectory + "CUDLI.ultraDockManager_frmMain.bin");
        }

        /// <summary>
        /// If the file is missing, the designer layout is kept. After loading, the search pane is
        /// closed, so it starts hidden even when it was saved open.
        /// </summary>
        private void LoadDocManagerSettings()
        {
            var strSettingsFile = AppDomain.CurrentDomain.BaseDirectory + "CUDLI.ultraDockManager_frmMain.bin";
            if (!File.Exists(strSettingsFile))
            {
                return;
            }

            using (var objFileStream = new FileStream(strSettingsFile, FileMode.Open, FileAccess.Read))
            {
            	this.ultraDockManager_frmMain.LoadFromBinary(objFileStream); 
            }

            var objDockPane = ultraDockManager_frmMain.PaneFromControl(gridSearch);
            if (objDockPane != null)
            {
                if (objDockPane.IsVisible == true)
                {
                    objDockPane.Close();
                }
            }

        }

		/// <summary>
		/// Each splitter drag rewrites the layout file, so the file tracks every resize.
		/// </summary>
		private void UltraDockManager_FrmMain_AfterSplitterDrag(object sender, Infragistics.Win.UltraWinDock.PanesEventArgs e)
		{
			SaveDockControlSettings();
		}

		/// <summary>
		/// Rewrites the layout whenever a pane is docked somewhere else.
		/// </summary>
		private void UltraDockManager_FrmMain_AfterDockChange(object sender, Infragistics.Win.UltraWinDock.PaneEventArgs e)
		{
			SaveDockControlSettings();
		}

		/// <summary>
		/// This runs before the button acts, so the layout saved here is the state just before that
		/// click takes effect.
		/// </summary>
		private void UltraDockManager_FrmMain_BeforePaneButtonClick(object sender, Infragistics.Win.UltraWinDock.CancelablePaneButtonEventArgs e)
		{
			SaveDockControlSettings();
		}
        #endregion

        #region GET Functions
        /// <summary>
        /// Queries the server's system catalog for tables named like vw_% or tbl_%, sorted by name.
        /// In LIKE, an underscore matches any single character, so 'vw_%' also matches names such
        /// as 'vwx...'.
        /// </summary>
        public void GetTableNames()
        {
            DataSet dataSet;
            DbFetchResult fetchResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select tabname, tabid from systables where tabname like 'vw_%' or tabname like 'tbl_%' ORDER BY tabname", out dataSet);

            if (!fetchResult.Successful)
            {
                if (Debugger.IsAttached) Debugger.Break();
                Logger.Log("(error) Unable to fetch table data from database:" + fetchResult.ErrorDetails + Environment.NewLine + "Exiting application.");
                GlobalItems.FinalExit();
                
            }

            // The first column shows tabname. Column 1, tabid, is hidden but is still read by name
            // in the row handlers. The first row is then selected.
            gridTables.DataSource = dataSet;
            gridTables.DisplayLayout.Bands[0].ColHeadersVisible = false;
            gridTables.DisplayLayout.Bands[0].GroupHeadersVisible = false;
            gridTables.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            gridTables.Rows[0].Selected = true;
        }

        /// <summary>
        /// Checks run in the order DirDB, DynDB, RptDB, and the first checked item wins.
        /// </summary>
        public DataDictionary.UniytDatabaseType GetDatabaseTypeFromSelectedMenuItem()
        {
            if (toolStripMain_Database_UnityDirDB.Checked == true) return DataDictionary.UniytDatabaseType.UnityDirDB;
            if (toolStripMain_Database_UnityDynDB.Checked == true) return DataDictionary.UniytDatabaseType.UnityDynDB;
            if (toolStripMain_Database_UnityRptDB.Checked == true) return DataDictionary.UniytDatabaseType.UnityRptDB;
            // Any state not matched above falls through to UnityMbxDB, the mailbox type. That
            // includes no item checked at all.
            return DataDictionary.UniytDatabaseType.UnityMbxDB;
        }
        #endregion

        #region Update Display Functions
        /// <summary>
        /// No active table row means nothing to load. gridData keeps whatever it showed before,
        /// because the grid is only cleared after this guard.
        /// </summary>
        private void UpdateDataGrid()
        {
            if (null == gridTables.ActiveRow || 0 > gridTables.ActiveRow.Index)
                return;

            //get current settings
            var strTableName = gridTables.ActiveRow.Cells["tabname"].Value.ToString();
            // Both values come from the active row of gridTables, read by column key. The data
            // grid is cleared before validation, so invalid input leaves it empty.
            var strTableId = gridTables.ActiveRow.Cells["tabid"].Value.ToString();

            //clear existing grid
            gridData.DataSource = null;

            //validate required params
            if (0 == strTableName.Length || 0 == strTableId.Length)
            {
                if (Debugger.IsAttached) Debugger.Break();
                Logger.Log("(error) empty tableName or tableID passed to UpdateDataGrid on frmMain");
                return;
            }

            // The limit menu item picks the path. When it is checked, the row-limited fetch
            // (trailing true) blocks the caller. Otherwise the full table is fetched through the
            // background variant. A failed fetch leaves gridData unbound and only logs the error.
            if (toolStripMain_Options_LimitDataTo100Rows.Checked)
            {
                DbFetchResult fetchResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetSortedColumnNamesBlocking(strTableName, strTableId, out _dsMain, true);
                if (fetchResult.Successful)
                {
                    // bind dataset
                    gridData.DataSource = _dsMain;
                }
                else
                {
                    if (Debugger.IsAttached) Debugger.Break();
                    Logger.Log("(error) fetching data for current table:" + strTableName + " in UpdateDataGrid on frmMain:" + fetchResult.ErrorDetails);
                }
            }
            else //load data in background
            {
                //go ahead and fetch the whole set
                if (GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetSortedColumnNamesBackground(strTableName, strTableId, out _dsMain))
                {
                    //bind dataset
                    gridData.DataSource = _dsMain;
                }
                else
                {
                    if (Debugger.IsAttached) Debugger.Break();
                    Logger.Log("(error) fetching data for current table:" + strTableName + " in UpdateDataGrid on frmMain");
                }
            }

            // Runs on success and on failure alike, so the row-count label is refreshed even when
            // the grid stays empty.
            UpdateDataGridDisplay();
        }

        /// <summary>
        /// Sizes every column to fit all rows in the band and formats DateTime columns as
        /// yyyy-MM-dd HH:mm:ss. Any exception only breaks in an attached debugger, so the status
        /// labels below are still updated.
        /// </summary>
        private void UpdateDataGridDisplay()
        {
            try
            {
                gridData.Refresh();

                //this line should automagically adjust all cols to fit
                for (var iCtr = 0; iCtr <= gridData.DisplayLayout.Bands[0].Columns.Count - 1; iCtr++)
                {
                    gridData.DisplayLayout.Bands[0].Columns[iCtr].AutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                    gridData.DisplayLayout.Bands[0].Columns[iCtr].PerformAutoResize();
                    // Matches the column's CLR type name without regard to case, so only
                    // System.DateTime columns get the fixed format.
                    if (0 == string.Compare(gridData.DisplayLayout.Bands[0].Columns[iCtr].DataType.ToString(), "System.DateTime", true))
                        gridData.DisplayLayout.Bands[0].Columns[iCtr].Format =  "yyyy-MM-dd HH:mm:ss";
                }
                //this IS required or else the autofitstyle is overwritten to fitheader
                gridData.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            }
            catch (Exception)
            {
                if (Debugger.IsAttached) Debugger.Break();
            }

            // Counts all bound rows. The visible-rows label is blanked until the next filter
            // change sets it again.
            statusRowCount.Text = "Rows=" + gridData.Rows.Count;
            statusVisibleRows.Text = "";
        }

        /// <summary>
        /// Loads the column names of one table into gridColumns, sorted by name. The grid is
        /// cleared first, so any failure leaves it empty.
        /// </summary>
        private void UpdateColumnGrid(string strTableName, string strTableId)
        {
            //clear existing grid
            gridColumns.DataSource = null;

            //validate required params
            if (0 == strTableName.Length || 0 == strTableId.Length)
            {
                if (Debugger.IsAttached) Debugger.Break();
                Logger.Log("(error) empty tableName or tableID passed to UpdateColumnGrid on frmMain");
                return;
            }

            int iTableId;
            // Only a parsed integer is spliced into the query text. For example, "42" gives
            // "SELECT ColName from SysColumns WHERE TabID=42 ORDER BY ColName", while "42x" is
            // logged and the method returns.
            if (!int.TryParse(strTableId, out iTableId))
            {
                Logger.Log("(error) invalid tableID passed to UpdateColumnGrid on frmMain");
                return;
            }

            DataSet columnNameSet;
            var qry = "SELECT ColName from SysColumns WHERE TabID=" + iTableId + " ORDER BY ColName";
            DbFetchResult fetchResult = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking(qry, out columnNameSet);

            if (fetchResult.Successful)
            {
                // bind dataset
                gridColumns.DataSource = columnNameSet;
                // Headers are hidden, leaving a bare list of names. SetColumnTableToName and
                // GridColumns_AfterRowActivate read the cell by the key colname.
                gridColumns.DisplayLayout.Bands[0].ColHeadersVisible = false;
                gridColumns.DisplayLayout.Bands[0].GroupHeadersVisible = false;
            }
            else
            {
                if (Debugger.IsAttached) Debugger.Break();
                Logger.Log("(error) fetching columns for table=" + strTableName + " in UpdateColumnGrid on frmMain:" + fetchResult.ErrorDetails);
            }
        }
        #endregion

        /// <summary>
        /// Persists the window bounds read back in FrmMain_Load. A stored value below 1 counts as
        /// unset there.
        /// </summary>
        private void SaveSettings()
        {
            My.Settings.Default.PosX = this.Left;
            My.Settings.Default.PosY = this.Top;
            My.Settings.Default.SizeH = this.Height;
            My.Settings.Default.SizeW = this.Width;
            My.Settings.Default.Save();
        }

        #region Menu/Toolbar Click Event Handlers

        /// <summary>
        /// Saves the window bounds, then requests the application exit.
        /// </summary>
        public void ExitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.SaveSettings();
            GlobalItems.FinalExit(true);
        }

        /// <summary>
        /// Opens the folder holding the current log through the shell.
        /// </summary>
        private void ViewLogFileFolderToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Process.Start(Path.GetDirectoryName(Calranex.Utility.Logger.CurrentLogFileName));
        }

        /// <summary>
        /// Flushing first makes buffered entries appear in the file before it is opened.
        /// </summary>
        private void ViewCurrentLogFileToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Logger.FlushLogging();
            Process.Start(Calranex.Utility.Logger.CurrentLogFileName);
        }

        /// <summary>
        /// Every database handler follows the same steps: wait cursor, clear all checks, check one
        /// item, switch the server's active database, refetch the table list, then update the
        /// status label and OCurrentDatabaseType.
        /// </summary>
        public void MnuUnityDirDb_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.UncheckAllDbItems();
            this.toolStripMain_Database_UnityDirDB.Checked = true;
            // The string passed here selects the database on the server side. The menu check and
            // the status text are set separately, so all three must be kept in step by hand.
            GlobalItems.oConnectionServer.ChangeActiveDatabase("UnityDirDB");
            this.GetTableNames();
            this.statusDBName.Text = "DB=UnityDirDB";
            this.OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityDirDB;
            this.Cursor = Cursors.Default;
        }

        public void UnityDynDbToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.UncheckAllDbItems();
            this.toolStripMain_Database_UnityDynDB.Checked = true;
            GlobalItems.oConnectionServer.ChangeActiveDatabase("UnitydynDB");
            this.GetTableNames();
            this.statusDBName.Text = "DB=UnityDynDB";
            this.OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityDynDB;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handler for the first mailbox store. Its menu item is also the one checked for stores 2
        /// to 6.
        /// </summary>
        public void MnuUnityMbxdb1_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.UncheckAllDbItems();
            this.toolStripMain_Database_UnityMBXDB1.Checked = true;
            GlobalItems.oConnectionServer.ChangeActiveDatabase("UnityMbxDB1");
            this.GetTableNames();
            this.statusDBName.Text = "DB=UnityMbxDB1";
            this.OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityMbxDB;
            this.Cursor = Cursors.Default;
        }

		public void MnuUnityMbxdb2_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
            this.UncheckAllDbItems();
            // Every mailbox store after the first marks the first mailbox item as checked.
            // GetDatabaseTypeFromSelectedMenuItem then returns UnityMbxDB for all of them, and the
            // data dictionary is looked up as a mailbox database.
            this.toolStripMain_Database_UnityMBXDB1.Checked = true;//minor hack
			// The server switches to store 2 while the menu shows item 1 checked. The status label
			// is the only place that names the actual store.
			GlobalItems.oConnectionServer.ChangeActiveDatabase("UnityMbxDB2");
			this.GetTableNames();
			this.statusDBName.Text = "DB=UnityMbxDB2";
			this.OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityMbxDB;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same steps as the store 2 handler, with UnityMbxDB3 as the target database.
		/// </summary>
		public void MnuUnityMbxdb3_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.UncheckAllDbItems();
			this.toolStripMain_Database_UnityMBXDB1.Checked = true;//minor hack
			GlobalItems.oConnectionServer.ChangeActiveDatabase("UnityMbxDB3");
			this.GetTableNames();
			this.statusDBName.Text = "DB=UnityMbxDB3";
			this.OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityMbxDB;
			this.Cursor = Cursors.Default;
		}

		public void MnuUnityMbxdb4_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.UncheckAllDbItems();
			this.toolStripMain_Database_UnityMBXDB1.Checked = true;//minor hack
			GlobalItems.oConnectionServer.ChangeActiveDatabase("UnityMbxDB4");
			this.GetTableNames();
			this.statusDBName.Text = "DB=UnityMbxDB4";
			this.OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityMbxDB;
			this.Cursor = Cursors.Default;
		}

		public void MnuUnityMbxdb5_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.UncheckAllDbItems();
			this.toolStripMain_Database_UnityMBXDB1.Checked = true;//minor hack
			GlobalItems.oConnectionServer.ChangeActiveDatabase("UnityMbxDB5");
			this.GetTableNames();
			this.statusDBName.Text = "DB=UnityMbxDB5";
			this.OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityMbxDB;
			this.Cursor = Cursors.Default;
		}

		public void MnuUnityMbxdb6_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.UncheckAllDbItems();
			this.toolStripMain_Database_UnityMBXDB1.Checked = true;//minor hack
			GlobalItems.oConnectionServer.ChangeActiveDatabase("UnityMbxDB6");
			this.GetTableNames();
			this.statusDBName.Text = "DB=UnityMbxDB6";
			this.OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityMbxDB;
			this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Same steps as the other database handlers, with the report database as the target.
        /// </summary>
        public void UnityRptDbToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.UncheckAllDbItems();
            this.toolStripMain_Database_UnityRptDB.Checked = true;
            GlobalItems.oConnectionServer.ChangeActiveDatabase("UnityRptDB");
            this.GetTableNames();
            this.statusDBName.Text = "DB=UnityRptDB";
            this.OCurrentDatabaseType = DataDictionary.UniytDatabaseType.UnityRptDB;
            this.Cursor = Cursors.Default;
        }


		/// <summary>
		/// Opens the About form without blocking, owned by this form so it stays above it.
		/// </summary>
		public void AboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FrmAboutBox.Default.Show(this);
		}

        /// <summary>
        /// The two Options items act as a radio pair. Choosing limited mode refetches the current
        /// table with the row limit.
        /// </summary>
        public void MnuLimitDataTo100Rows_Click(object sender, System.EventArgs e)
        {
            this.toolStripMain_Options_LimitDataTo100Rows.Checked = true;
            this.toolStripMain_Options_mnuShowAllData.Checked = false;
            this.statusLimitMode.Text = "Data Limited To 100 Rows";
            this.UpdateDataGrid();
        }

        /// <summary>
        /// Switches to unlimited mode and refetches the whole table. ShowSearchDialog refuses to
        /// run unless this item is checked.
        /// </summary>
        public void MnuShowAllData_Click(object sender, System.EventArgs e)
        {
            this.toolStripMain_Options_LimitDataTo100Rows.Checked = false;
            this.toolStripMain_Options_mnuShowAllData.Checked = true;
            this.statusLimitMode.Text = "Showing All Data";
            this.UpdateDataGrid();
        }

		/// <summary>
		/// An already visible builder is only brought to the front. Otherwise a splash is centered
		/// over this form before the builder opens.
		/// </summary>
		private void QueryBuilderToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (FrmQueryBuilder.Default.Visible)
			{
				FrmQueryBuilder.Default.BringToFront();
				return;
			}
			FrmSplashScreen.Default.StartPosition = FormStartPosition.Manual; //added specifically for FrmQueryBuilder.Default
			FrmSplashScreen.Default.CancelButtonVisible = false;
			// Centering example: with Left = 100, Width = 1132 and a splash 400 wide, the splash
			// Left is 100 + 566 − 200 = 466.
			FrmSplashScreen.Default.Left = this.Location.X + this.Width / 2 - FrmSplashScreen.Default.Width / 2;
			FrmSplashScreen.Default.Top = this.Location.Y + this.Height / 2 - FrmSplashScreen.Default.Height / 2;
			FrmSplashScreen.Default.Show(null);
			// Forces the splash to paint now, before the builder form is created and shown on the
			// same thread.
			FrmSplashScreen.Default.Refresh();

			FrmQueryBuilder.Default.Show();
		}

		/// <summary>
		/// Runs a blocking version check against the home page stored in the application settings.
		/// </summary>
		private void CheckForUpdatedVersionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ApplicationVersionCheck.CheckForUpdatedVersionBlocking(My.Settings.Default.AppHomePage);
		}
        #endregion

        /// <summary>
        /// Clears all nine database items, hidden ones included, so the handler that follows leaves
        /// a single checked item.
        /// </summary>
        private void UncheckAllDbItems()
        {
            toolStripMain_Database_UnityDirDB.Checked = false;
            toolStripMain_Database_UnityDynDB.Checked = false;
            toolStripMain_Database_UnityRptDB.Checked = false;
            toolStripMain_Database_UnityMBXDB1.Checked = false;
			toolStripMain_Database_UnityMBXDB2.Checked = false;
			toolStripMain_Database_UnityMBXDB3.Checked = false;
			toolStripMain_Database_UnityMBXDB4.Checked = false;
			toolStripMain_Database_UnityMBXDB5.Checked = false;
			toolStripMain_Database_UnityMBXDB6.Checked = false;
        }


		/// <summary>
		/// Clicking the body of a split button normally does nothing. These handlers open the
		/// dropdown, so the text acts like the arrow.
		/// </summary>
		private void ToolStripMain_View_ButtonClick(object sender, System.EventArgs e)
		{
            toolStripMain_View.ShowDropDown();
		}

		private void ToolStripMain_Help_ButtonClick(object sender, System.EventArgs e)
		{
            toolStripMain_Help.ShowDropDown();
		}

        private void ToolStripMain_Options_ButtonClick(object sender, EventArgs e)
        {
            toolStripMain_Options.ShowDropDown();
        }

		/// <summary>
		/// The Database button is a plain dropdown button, so it uses Click rather than
		/// ButtonClick.
		/// </summary>
		private void ToolStripMain_Database_Click(object sender, EventArgs e)
		{
			toolStripMain_Database.ShowDropDown();
		}

		private void ToolStripMain_File_ButtonClick(object sender, EventArgs e)
		{
			toolStripMain_File.ShowDropDown();
		}

		private void ToolStripMain_Help_Help_Click(object sender, EventArgs e)
		{
			GlobalItems.OpenHelpFile();
		}

		private void StoredProceduresToolStripMenuItem_Click(Object sender, System.EventArgs e)
		{
			FrmStoredProcedureView.Default.Show();
		}

		private void SearchDatabaseToolStripMenuItem_Click_1(Object sender, System.EventArgs e)
		{
			ShowSearchDialog();
		}

		/// <summary>
		/// Searching needs the unlimited mode. The keep-alive timer is paused while the dialog runs
		/// and is re-enabled in finally, even on an early return or an exception.
		/// </summary>
		private void ShowSearchDialog(string pSearchString ="")
		{
			if (toolStripMain_Options_mnuShowAllData.Checked == false) {
				MessageBox.Show("You currently have limited data being shown - for search to work you must be showing all data first.");
				return;
			}
			TimerKeepAlive.Enabled = false; //disable timer so data fetch doesn't take too long

			try
			{
				using (FrmSearch dlg = new FrmSearch()) {
					dlg.SearchString = pSearchString;
					if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
						//update grid
						gridSearch.DataSource = dlg.ResultsTable;
						gridSearch.DataBind();
						UpdateSearchGridDisplay();

						//turn on pane and see
						var objDockPane = ultraDockManager_frmMain.PaneFromControl(gridSearch);
						if (objDockPane == null) 
	                    {
	                        if (Debugger.IsAttached) Debugger.Break();
	                        return;
	                    }
	                    // Argument {1} is the search string and {0} the match count. A search for
	                    // abc with 12 matches gives "Database Search [search for:abc]
	                    // [matches:12]".
	                    objDockPane.Text = string.Format("Database Search [search for:{1}] [matches:{0}]", dlg.ResultsTable.Rows.Count, dlg.SearchString);

						// A pane that is already open keeps its place and only gets the new
						// caption and data.
						if (objDockPane.IsVisible == true) return;//already visible

	                    // Docking before showing makes a closed pane reappear at the bottom of the
	                    // form rather than where it last was.
	                    objDockPane.Dock(DockedSide.Bottom);
	                    objDockPane.Show();
					}
				}
			}
			finally
			{
				TimerKeepAlive.Enabled = true; //re-enable timer
			}
		}

		private void DatabaseViewSourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmViewSource.Default.Show();
        }

		#region Timer Events
		/// <summary>
		/// In show-all mode the blinking stops and the label stays visible. Otherwise each tick
		/// toggles the label until MaxBlinkCount is passed.
		/// </summary>
		public void TimerBlink_Tick(object sender, System.EventArgs e)
		{
			if (toolStripMain_Options_mnuShowAllData.Checked)
			{
				this.TimerBlink_frmMain.Enabled = false;
				this.statusLimitMode.Visible = true;
				return;
			}

			_blinkCount += 1;

			if (_blinkCount > MaxBlinkCount)
			{
				statusLimitMode.Visible = true;
				TimerBlink_frmMain.Enabled = false;
				return;
			}

			statusLimitMode.Visible = !statusLimitMode.Visible;
		}

        /// <summary>
        /// Runs every 60 seconds by the designer interval. It is skipped when no connection is
        /// attached.
        /// </summary>
        private void TimerKeepAlive_Tick(System.Object sender, System.EventArgs e)
        {
            //-keep connection alive
            if (GlobalItems.oConnectionServer.DatabaseConnectionStatus == ConnectionStatus.Attached)
            {
                // The query names the database explicitly as database:table, so it targets
                // UnityDirDB whichever database is currently active.
                GlobalItems.oConnectionServer.DatabaseFunctions.GetCount("SELECT COUNT(*) FROM UnityDirDB:vw_Location");
            }
        }
		#endregion

		#region Table Grid Control Logic
		/// <summary>
		/// Loads columns, then data, then the dictionary text for the table. Notes and Description
		/// labels are colored blue in the dictionary text.
		/// </summary>
		public void GridTables_AfterRowActivate(object sender, System.EventArgs e)
		{
			if (gridTables.ActiveRow == null || gridTables.ActiveRow.Index < 0)
			{
				return;
			}

			UpdateColumnGrid(gridTables.ActiveRow.Cells["tabname"].Value.ToString(), gridTables.ActiveRow.Cells["tabid"].Value.ToString());
			UpdateDataGrid();

			txtTableInfo.Text = DataDictionary.GetTableInfo(GetDatabaseTypeFromSelectedMenuItem(), gridTables.ActiveRow.Cells["tabname"].Value.ToString());
			RichTextControlExtensions.ColorizeRichText(ref txtTableInfo, Color.Blue, new[] { "Notes: ", "Description: " });
		}

		private void GridTables_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Up and Down move the active row without selecting. Tab moves focus on to the next
			// panel in the cycle tables, columns, data dictionary.
			if (e.KeyCode == Keys.Up)
			{
				// Moves the active cell without shift or ctrl. The new active row raises
				// AfterRowActivate, so each keypress reloads the columns and data.
				gridTables.PerformAction(UltraGridAction.AboveCell, false, false);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Down)
			{
				gridTables.PerformAction(UltraGridAction.BelowCell, false, false);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Tab)
			{
				e.Handled = true;
				gridColumns.Focus();
			}
			else
			{
				e.Handled = false;
			}


		}

		/// <summary>
		/// Compares names without regard to case. The loop does not stop at a match, so with
		/// duplicates the last match wins, and with no match the active row is unchanged. Setting
		/// ActiveRow raises the activation handler, which reloads columns and data.
		/// </summary>
		private void SetGridTablesRowToName(string strTableName)
		{
			//search for name and set row accordingly
			foreach (UltraGridRow row in gridTables.Rows)
			{
				if (row.Cells["tabname"].Value.ToString().Equals(strTableName, StringComparison.InvariantCultureIgnoreCase))
				{
					gridTables.ActiveRow = row;
				}

			}
		}

		#endregion

		#region Data Grid Control Logic
		/// <summary>
		/// Writes one header line of captions, then each row. The rows are either all of them or
		/// only those on screen. The file name defaults to the server address, the first cell of
		/// the active row and _CSVDump.CSV. For server S with a first cell of 42, the name is
		/// S_42_CSVDump.CSV. Without an active row the middle part is empty.
		/// </summary>
		public static void DumpDataGridToCsv(bool bOnlyVisibleRows, UltraGrid pGrid, string pFileSubName="")
		{
			int iCtr;
			int iRow;

			SaveFileDialog objSavDlg = new SaveFileDialog();

			if (0 == pGrid.Rows.Count)
			{
				MessageBox.Show("No data is currently loaded in the grid to export");
                return;
			}

			objSavDlg.Title = "Select CSV File location";
			objSavDlg.CheckPathExists = true;
            if (string.IsNullOrEmpty(pFileSubName)) objSavDlg.FileName = GlobalItems.oConnectionServer.DatabaseServerIpAddress + "_" + (pGrid.ActiveRow == null ? "" : pGrid.ActiveRow.Cells[0].Value) + "_CSVDump.CSV";
            else objSavDlg.FileName = GlobalItems.oConnectionServer.DatabaseServerIpAddress + "_" + pFileSubName + "_CSVDump.CSV";
			
			if (System.Windows.Forms.DialogResult.OK != objSavDlg.ShowDialog())
				return;
			
			var objFSO = new StreamWriter(objSavDlg.FileName);
			// Header captions are written as they are, with commas between them and none after the
			// last.
			for (iCtr = 0; iCtr <= pGrid.DisplayLayout.Bands[0].Columns.Count - 1; iCtr++)
			{
				objFSO.Write(pGrid.DisplayLayout.Bands[0].Columns[iCtr].Header.Caption);
				if (iCtr < pGrid.DisplayLayout.Bands[0].Columns.Count - 1)
					objFSO.Write(",");
			}
			objFSO.WriteLine();

			for (iRow = 0; iRow <= pGrid.Rows.Count - 1; iRow++)
			{
				// The visible-only test checks on-screen position, so rows scrolled out of view
				// are left out.
				if (!bOnlyVisibleRows || IsRowVisible(pGrid.Rows[iRow], pGrid))
				{
					for (iCtr = 0; iCtr <= pGrid.Rows[iRow].Cells.Count - 1; iCtr++)
					{
						// Values that contain a comma, a quote or a line break are quoted, with
						// embedded quotes doubled.
						string strTempValue = pGrid.Rows[iRow].Cells[iCtr].Value.ToString();
						// Example: the value a,"b" is written as "a,""b""".
						if (strTempValue.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
							strTempValue = "\"" + strTempValue.Replace("\"", "\"\"") + "\"";
						objFSO.Write(strTempValue);
						if (iCtr < pGrid.Rows[iRow].Cells.Count - 1)
							objFSO.Write(",");
					}
					objFSO.WriteLine();
				}
			}
			objFSO.Close();
			objFSO.Dispose();


			// After writing, Explorer opens on the folder that holds the file.
			Process.Start("explorer.exe", Directory.GetParent(objSavDlg.FileName).ToString());

		}

		/// <summary>
		/// Rows without a UI element (not currently laid out on screen) count as hidden. A row only
		/// partly inside the client area still counts as visible, because any non-empty
		/// intersection does.
		/// </summary>
		private static bool IsRowVisible(UltraGridRow row, UltraGrid pUltraGrid)
		{
			UIElement rowElement = pUltraGrid.DisplayLayout.UIElement.GetDescendant(typeof(RowUIElement), row);
			if (rowElement != null) {
				System.Drawing.Rectangle intersection;
				System.Drawing.Rectangle clientArea = pUltraGrid.ClientRectangle;
				intersection = System.Drawing.Rectangle.Intersect(clientArea, rowElement.Rect);
				return !intersection.IsEmpty;
			}
			return false;
		}


		public void DumpEntireDataGridToCsvToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            DumpDataGridToCsv(false, gridData);
        }

        public void DumpVisibleRowsInDataGridToCsvToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            DumpDataGridToCsv(true, gridData);
        }

		/// <summary>
		/// Sets hover tooltips on gridData cells. Empty cells get none.
		/// </summary>
		private void GridData_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			TimeZone curTimeZone = TimeZone.CurrentTimeZone;

			UltraGridCell aCell = (UltraGridCell)e.Element.GetContext(typeof(UltraGridCell));

			if (null == aCell)
				return;
			if (string.IsNullOrEmpty(aCell.Value.ToString()))
				return;

			// The parsed value has an unspecified kind, so ToLocalTime treats it as UTC. For
			// example, 12:00 shows as 14:00 on a machine two hours ahead of UTC.
			if (0 == string.Compare(aCell.Column.DataType.ToString(), "System.DateTime", true))
			{
				DateTime tempDate;
				if (DateTime.TryParse(aCell.Value.ToString(), out tempDate))
				{
					var tempFormatedDate = Strings.Format(curTimeZone.ToLocalTime(tempDate), "yyyy-MM-dd HH:mm:ss");
					aCell.ToolTipText = "Local Time=" + tempFormatedDate;
				}
				return;
			}

            var tempString = aCell.Column.ToString().ToLower();
            // Covers column names that contain objectid but are not exactly objectid, such as
            // locationobjectid. The lookup gets the header caption and the cell text. A column
            // named just objectid gets no tooltip.
            if (tempString.Contains("objectid"))
            {
                if (string.Compare(tempString, "objectid", false) != 0)
                {
                    aCell.ToolTipText = ObjectIdLookup.GetObjectIdDescription(aCell.Column.Header.Caption, aCell.Text);
                }
            }

		}

		/// <summary>
		/// Tab from the data grid returns focus to the tables. This completes the cycle tables,
		/// columns, dictionary, data.
		/// </summary>
		private void GridData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				gridData.PerformAction(UltraGridAction.AboveCell, false, false);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Down)
			{
				gridData.PerformAction(UltraGridAction.BelowCell, false, false);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Tab)
			{
				e.Handled = true;
				gridTables.Focus();
			}
			else
			{
				e.Handled = false;
			}

		}

		/// <summary>
		/// Row numbers are one-based. iRow 1 selects Rows[0]. With 50 rows, 0 and 51 are rejected
		/// and nothing changes.
		/// </summary>
		private void SetDataTableToRow(int iRow)
		{
			if (gridData.Rows.Count < iRow || iRow < 1)
			{
				if (Debugger.IsAttached) Debugger.Break();
				return;
			}

			gridData.ActiveRow = gridData.Rows[iRow - 1];
		}

		#endregion

		#region Column Grid Control Logic
		/// <summary>
		/// Case-insensitive, and the last match wins, as in SetGridTablesRowToName. Activating the
		/// row scrolls gridData to that column through GridColumns_AfterRowActivate.
		/// </summary>
		private void SetColumnTableToName(string strColName)
		{
			//search for name and set row accordingly
			foreach (UltraGridRow row in gridColumns.Rows)
			{
				if (row.Cells["colname"].Value.ToString().Equals(strColName, StringComparison.InvariantCultureIgnoreCase))
				{
					gridColumns.ActiveRow = row;
				}

			}
		}

		/// <summary>
		/// Tab moves focus on to the dictionary tabs.
		/// </summary>
		private void GridColumns_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				gridColumns.PerformAction(UltraGridAction.AboveCell, false, false);
				
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Down)
			{
				gridColumns.PerformAction(UltraGridAction.BelowCell, false, false);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Tab)
			{
				e.Handled = true;
				tabTableInformation.Focus();
			}
			else
			{
				e.Handled = false;
			}

		}
		/// <summary>
		/// Builds the column's dictionary text from the active table name and the active column
		/// name. Field labels are colored blue and custom type information red.
		/// </summary>
		public void GridColumns_AfterRowActivate(object sender, System.EventArgs e)
		{

			if (0 > gridTables.ActiveRow.Index)
				return;

			txtColumnInfo.Text = DataDictionary.GetColumnInfo(GetDatabaseTypeFromSelectedMenuItem(), gridTables.ActiveRow.Cells["tabname"].Value.ToString(), gridColumns.ActiveRow.Cells["colname"].Value.ToString());
			RichTextControlExtensions.ColorizeRichText(ref txtColumnInfo, Color.Blue, new[] { "Notes: ", "Description: ", "Value: ", "Data Type: ", "Length: ", "Type Name: ", "Values: ", "Name: " });
			RichTextControlExtensions.ColorizeRichText(ref txtColumnInfo, Color.Red, new[] { "Custom Type Information: " });

			try
			{
				// Scrolls gridData to the column whose key matches the first cell of the active
				// column row. Any failure, such as a column missing from the data grid, is
				// ignored.
				gridData.ActiveColScrollRegion.ScrollColIntoView(gridData.DisplayLayout.Bands[0].Columns[gridColumns.ActiveRow.Cells[0].Value.ToString()]);
			}
			catch
			{
			}
		}
		#endregion
		private void GridData_AfterRowFilterChange(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
		{
			// Counts rows that pass the filter. With the designer's AppearancesOnly filter action,
			// failing rows stay listed but are left out of this count.
			statusVisibleRows.Text = "Visible Rows=" + this.gridData.Rows.FilteredInNonGroupByRowCount;
		}
        #region Search Results Grid Control

        /// <summary>
        /// Same sizing pass as UpdateDataGridDisplay, without date formatting or status updates.
        /// </summary>
        private void UpdateSearchGridDisplay()
        {
            try
            {
                gridSearch.Refresh();

                //this line should automagically adjust all cols to fit
                for (int iCtr = 0; iCtr <= gridSearch.DisplayLayout.Bands[0].Columns.Count - 1; iCtr++)
                {
                    gridSearch.DisplayLayout.Bands[0].Columns[iCtr].AutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                    gridSearch.DisplayLayout.Bands[0].Columns[iCtr].PerformAutoResize();

                }
                //this IS required or else the autofitstyle is overwritten to fitheader
                gridSearch.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;

            }
            catch (Exception)
            {
                if (Debugger.IsAttached) Debugger.Break();
            }
        }

        /// <summary>
        /// Also wired to DoubleClickRow, so a double-click re-runs the navigation. The order
        /// matters: selecting the table reloads columns and data before the column and row are set.
        /// </summary>
        private void GridSearch_AfterRowActivate(object sender, EventArgs e)
        {
            if (null == gridSearch.ActiveRow) return;

            //reset any filtering that might be going on
            gridTables.Rows.Band.ColumnFilters.ClearAllFilters();

            var strTableName = gridSearch.ActiveRow.Cells["table"].Value.ToString();
            var strColName = gridSearch.ActiveRow.Cells["column"].Value.ToString();
            int iRowNumber;
            // A Row value that does not parse is logged, and the navigation stops before anything
            // moves.
            if (false == Int32.TryParse(gridSearch.ActiveRow.Cells["Row"].Value.ToString(), out iRowNumber))
            {
                Logger.Log("(error) parsing row number in GridSearch_AfterRowActivate");
                return;
            }

            //go to table, column, set row to row
            this.SetGridTablesRowToName(strTableName);
            this.SetColumnTableToName(strColName);
            this.SetDataTableToRow(iRowNumber);
        }

        #endregion

        /// <summary>
        /// Right-clicks on a cell only. The hit-tested cell's row becomes active and is remembered
        /// with the cell text, then the menu opens 10 pixels below the cursor.
        /// </summary>
        private void GridData_MouseDown(object sender, MouseEventArgs e)
        {
        	if (e.Button != MouseButtons.Right) return;

        	UIElement aUIElement = this.gridData.DisplayLayout.UIElement.ElementFromPoint(new Point(e.Location.X, e.Location.Y));
            if (aUIElement == null || aUIElement.Parent == null) return;

        	var oSelectableItem = aUIElement.SelectableItem as UltraGridCell;
            if (oSelectableItem != null) {
                gridData.ActiveRow = oSelectableItem.Row;
                _currentRow = gridData.ActiveRow;
            }
            else
            {
 			    return;
            }

            _currentCellString = oSelectableItem.Value.ToString();
            this.contextMenuGrid.Show(Cursor.Position.X,Cursor.Position.Y + 10);
        }

        private void CopyCellValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(_currentCellString);
        }

        private void SearchForCellValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowSearchDialog(_currentCellString);
        }

        /// <summary>
        /// Row last right-clicked in gridData. It stays null until the first right-click on a cell.
        /// </summary>
        private UltraGridRow _currentRow;

        private void GridData_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Cancelling every cell activation keeps gridData without an active cell. Rows are
            // still activated directly, as GridData_MouseDown does.
            e.Cancel = true;
        }

        /// <summary>
        /// Copies two lines: the column captions, then the remembered row's values. Values are
        /// quoted when they contain a comma, and trailing commas are trimmed from each line.
        /// </summary>
        private void CopyRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (null == _currentRow) return;

            var sColumnNamesForCsv = "";
            var sRowForCsv = "";

            foreach (UltraGridColumn column in gridData.DisplayLayout.Bands[0].Columns)
            {
                sColumnNamesForCsv += column.Header.Caption + ",";
            }
            if (sColumnNamesForCsv.Length > 0) sColumnNamesForCsv = sColumnNamesForCsv.TrimEnd(new[] {','});

            foreach (UltraGridCell cell in _currentRow.Cells)
            {
                sRowForCsv += cell.Value.ToString().WrapWithQuotesIfContainsComman() + ",";
            }
            if (sRowForCsv.Length > 0) sRowForCsv = sRowForCsv.TrimEnd(new[] { ',' });

            Clipboard.SetText(sColumnNamesForCsv + Environment.NewLine + sRowForCsv);

        }
    }
}
