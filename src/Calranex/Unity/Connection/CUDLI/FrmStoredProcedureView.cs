/*
 * Lists database stored procedures, parses each selected procedure's stored source text into a
 * parameter grid, and shows data-dictionary notes for the procedure and the chosen parameter. Load
 * fills the procedure grid through LoadStoredProcedures. Activating a procedure row calls
 * UpdateParamList, which gets the text from FetchProcBody, scans its parentheses for the parameter
 * list and fills ultraDataSourceParams, the source the parameter grid is bound to. That data
 * source and _isFunction stay on the form until the next parse, and the Execute button hands both
 * to a separate execute form. A static Default property gives callers one shared instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calranex.Utility;
using System.Linq;

namespace Calranex.Unity.Connection.CUDLI
{
    public class FrmStoredProcedureView : Form
    {
        #region Properties and Variables

        /// <summary>
        /// Holds the execute form opened most recently from this view; each Execute click disposes
        /// it and replaces it.
        /// </summary>
        private FrmStoredProcedureExecute _storedProcExecuteForm;
        /// <summary>
        /// Set by UpdateParamList and read only when the execute form is created. An early return
        /// before the RETURNS test keeps the previous value, or true when no CREATE PROCEDURE was
        /// found.
        /// </summary>
        private bool _isFunction;

        #endregion


        #region Windows stuff

        /// <summary>
        /// When the Default getter constructs the form, this check runs first, so _defaultInstance
        /// already points to the new form before the getter assigns it again.
        /// </summary>
        public FrmStoredProcedureView()
        {
            InitializeComponent();
            // Only the first instance constructed becomes the default.
            if (_defaultInstance == null)
            {
                _defaultInstance = this;
            }
        }

        /// <summary>
        /// Static, so every view in the process shares one reference; either the constructor or the
        /// Default getter sets it.
        /// </summary>
        private static FrmStoredProcedureView _defaultInstance;

        /// <summary>
        /// Returns the shared form, building a new one when none exists or after the one built here
        /// was closed.
        /// </summary>
        public static FrmStoredProcedureView Default
        {
            get
            {
                if (_defaultInstance == null)
                {
                    _defaultInstance = new FrmStoredProcedureView();
                    // The reset on close is attached only to instances created here.
                    _defaultInstance.FormClosed += DefaultInstance_FormClosed;
                }

                return _defaultInstance;
            }
        }

        /// <summary>
        /// A modeless form is disposed when it closes, so the reference is dropped and the next
        /// Default call builds a fresh form instead of returning a disposed one.
        /// </summary>
        private static void DefaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            _defaultInstance = null;
        }

        private System.ComponentModel.IContainer components;

        private void FrmStoredProcedureView_Load(object sender, EventArgs e)
        {
            // statusDBName.Text also feeds GetDatabaseTypeFromName in both row-activate handlers,
            // so this label must be set before any row is activated.
            statusDBName.Text = GlobalItems.oConnectionServer.CurrentDatabaseName;
            statusServerName.Text = GlobalItems.oConnectionServer.DatabaseServerName;
            LoadStoredProcedures();
            // The count is read after loading; if the load fails it shows the grid's row count as
            // it stands.
            statusProcCount.Text = "Proc count=" + gridStoredProcedures.Rows.Count;
        }

        /// <summary>
        /// Refreshes the parameter grid and the procedure notes each time a different procedure row
        /// becomes active.
        /// </summary>
        private void GridStoredProcedures_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridStoredProcedures.ActiveRow == null) return;
            // A row without a procname is ignored before any parameter parse or dictionary lookup.
            if (gridStoredProcedures.ActiveRow.Cells["procname"].Value == null) return;
            // procID is passed as text; FetchProcBody parses it back into a number before
            // querying.
            UpdateParamList(gridStoredProcedures.ActiveRow.Cells["procID"].Value.ToString());
            // The database type comes from the name shown in the status label. The notes are
            // looked up by procedure name, not by id.
            txtProcedureInfo.Text = DataDictionary.GetStoredProcInfo(DataDictionary.GetDatabaseTypeFromName(statusDBName.Text), gridStoredProcedures.ActiveRow.Cells["procname"].Value.ToString());
            // Passes the rich text box by ref to the extension, which colours each listed label
            // blue.
            RichTextControlExtensions.ColorizeRichText(ref txtProcedureInfo, System.Drawing.Color.Blue, new[] { "Notes: ", "Description: " });
            // Blocks the UI thread for 5 milliseconds after each refresh.
            System.Threading.Thread.Sleep(5);
        }

        /// <summary>
        /// Up and Down are marked handled so the grid's own key processing does not act on them as
        /// well. Tab moves focus to the parameter grid, and any other key passes through unchanged.
        /// </summary>
        private void GridStoredProcedures_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                gridStoredProcedures.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell, false, false);
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                gridStoredProcedures.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell, false, false);
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                gridStoredProcedureParameters.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Shows dictionary notes for the selected parameter, looked up by procedure name and the
        /// parameter's Name cell.
        /// </summary>
        private void GridStoredProcedureParameters_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridStoredProcedureParameters.ActiveRow == null) return;
            // This reads the procedure grid's active row, so a procedure row must already be
            // active.
            txtParameterInfo.Text = DataDictionary.GetStoredProcParamInfo(DataDictionary.GetDatabaseTypeFromName(statusDBName.Text), gridStoredProcedures.ActiveRow.Cells["procname"].Value.ToString(), gridStoredProcedureParameters.ActiveRow.Cells["name"].Value.ToString());
            RichTextControlExtensions.ColorizeRichText(ref txtParameterInfo, System.Drawing.Color.Blue, new[] { "Notes: ", "Description: ", "Data Type: ", "Length: ", "Type Name: ", "Values: ", "Name: " });
            // The red pass runs after the blue one and covers a label the blue list does not
            // include.
            RichTextControlExtensions.ColorizeRichText(ref txtParameterInfo, System.Drawing.Color.Red, new[] { "Custom Type Information: " });
        }

        /// <summary>
        /// Tab here moves focus on to the tab control, which completes the focus path from the
        /// procedures grid to the parameters grid to the info tabs.
        /// </summary>
        private void GridStoredProcedureParameters_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                gridStoredProcedureParameters.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell, false, false);
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                gridStoredProcedureParameters.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell, false, false);
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                tabDictionaryInfo.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        private void ButtonViewSource_Click(object sender, EventArgs e)
        {
            string procId;
            if (gridStoredProcedures.ActiveRow == null)
            {
                MessageBox.Show("You must select a stored procedure first.");
                return;
            }
            procId = gridStoredProcedures.ActiveRow.Cells["procID"].Value.ToString();
            // The body is fetched again from the database rather than reused from the last parse.
            // A failed fetch gives the viewer an empty string. The using block disposes the modal
            // viewer once it closes.
            using (var form = new FrmStoredProceduresViewCode(gridStoredProcedures.ActiveRow.Cells["procname"].Value.ToString(), FetchProcBody(procId).Trim()))
            {
                form.ShowDialog();
            }
        }

        private void GridStoredProcedures_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Activation is cancelled for every row whose index is not -1, so cells never become
            // active. Both grids share this handler, and the row keys below move the active row
            // instead.
            if (e.Cell.Row.Index != -1)
                e.Cancel = true;
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // buttonClose is also the form's CancelButton, so pressing Escape reaches this handler
            // too.
            Close();
        }

        private void ButtonExecutProc_Click(object sender, EventArgs e)
        {
            if (gridStoredProcedures.ActiveRow == null)
            {
                MessageBox.Show("You must select a stored procedure first.");
                return;
            }
            // The earlier execute form is disposed first, so at most one exists per view.
            if (_storedProcExecuteForm != null)
            {
                _storedProcExecuteForm.Dispose();
                _storedProcExecuteForm = null;
            }
            // The execute form gets the shared parameter source and _isFunction as they were left
            // by the last UpdateParamList call.
            _storedProcExecuteForm = new FrmStoredProcedureExecute(gridStoredProcedures.ActiveRow.Cells["procName"].Value.ToString(), ultraDataSourceParams, _isFunction);
            // Shown modeless, so the view stays usable. A later Execute click disposes this form
            // even if it is still open.
            _storedProcExecuteForm.Show();
        }

        private void LoadStoredProcedures()
        {
            GlobalItems.oConnectionServer.InvokingForm = this;
            DataSet ds;
            // Only procedures whose names match 'csp_%' are listed, sorted by name.
            var result = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBackground("select procname, procid from sysprocedures where procname like 'csp_%' order by procname", out ds);
            if (!result.Successful)
            {
                Logger.Log("(error) fetching stored procedure names in LoadStoredProcedures on frmStoredProcedureView.cs:" + result.ErrorDetails);
                return;
            }
            // The whole DataSet is bound, and its first table appears as band 0.
            gridStoredProcedures.DataSource = ds;
            // With column and group headers hidden, the list shows only procedure names, with no
            // header row.
            gridStoredProcedures.DisplayLayout.Bands[0].ColHeadersVisible = false;
            gridStoredProcedures.DisplayLayout.Bands[0].GroupHeadersVisible = false;
            // Column 1 is procid, given the select order; it is kept for lookups but hidden.
            gridStoredProcedures.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            // An empty result leaves no row selected.
            if (gridStoredProcedures.Rows.Count > 0)
                gridStoredProcedures.Rows[0].Selected = true;
        }

        private void UpdateParamList(string pProcedureId)
        {
            int lParamEnd;
            int lParenthCount = 1;
            int lFunctionEnd;
            string lParamList;

            // FetchProcBody returns an empty string on any failure, and the length check below
            // catches that.
            var procBody = FetchProcBody(pProcedureId);
            // The grid is cleared before any check, so every failure below leaves an empty
            // parameter list rather than the previous procedure's one.
            ultraDataSourceParams.Rows.Clear();
            if (procBody.Length == 0)
            {
                Logger.Log("(error) fetching proc body details in UpdateParamList on frmStoredProcedureView");
                return;
            }
            // find the "create procecure" statement
            var procIndex = procBody.IndexOf("CREATE PROCEDURE ", StringComparison.InvariantCultureIgnoreCase);
            // The procedure search fails first, so a function body always passes through this
            // branch.
            if (procIndex < 0) // try for function instead
            {
                _isFunction = true;
                procIndex = procBody.IndexOf("CREATE FUNCTION ", StringComparison.InvariantCultureIgnoreCase);
            }
            if (procIndex < 0)
            {
                Logger.Log("(error) couldn't find start of function or procedure in proc body UpdateParamList on frmStoredProcedureView:" + procBody);
                return;
            }
            // Find the first instance of "(" after  that
            procIndex = procBody.IndexOf("(", procIndex);
            // A parenthesis found here lies after the keyword, so any value below 1 means IndexOf
            // returned -1.
            if (procIndex < 1)
            {
                Logger.Log("(error) couldn't find start of the param list in proc body UpdateParamList on frmStoredProcedureView:" + procBody);
                return;
            }
            // The count starts at 1 for the opening parenthesis already found, so nested pairs
            // such as "varchar(10)" rise and fall back without ending the list. The loop stops on
            // the parenthesis that brings the count to 0; if the count never reaches 0, lParamEnd
            // ends at Length - 1.
            for (lParamEnd = procIndex + 1; lParamEnd < procBody.Length - 1; lParamEnd++)
            {
                if (procBody[lParamEnd] == '(')
                    lParenthCount += 1;
                else if (procBody[lParamEnd] == ')')
                    lParenthCount -= 1;

                if (lParenthCount == 0)
                    break;
            }

            // Only the 20 characters from the closing parenthesis onward are searched, so RETURNS
            // must follow the list closely to count.
            lFunctionEnd = procBody.IndexOf("RETURNS ", lParamEnd, 20);
            // This replaces the value set during the CREATE search above; from here on, only the
            // RETURNS test decides the flag the execute form receives.
            _isFunction = lFunctionEnd > -1;

            // Takes the text strictly between the outer parentheses. For example, with procIndex
            // 10 and lParamEnd 25 this is Substring(11, 14), which is characters 11 to 24.
            lParamList = procBody.Substring(procIndex + 1, (lParamEnd - procIndex) - 1);
            // Each comma-separated piece is handled as one parameter. For example, "@id int, @name
            // varchar(20) DEFAULT NULL" gives two pieces.
            var paramListArray = lParamList.Split(',');
            // An empty list is logged and the grid stays empty.
            if (paramListArray[0].Trim().Length == 0)
            {
                Logger.Log("(error) invalid param list in UpdatePAramList on frmStoredProcedureView:" + lParamList);
                return;
            }
            foreach (var param in paramListArray)
            {
                // The test is case-sensitive and looks anywhere in the piece, so a parameter is
                // marked optional whenever the text "DEFAULT" appears in it.
                var required = !param.Contains("DEFAULT");
                // The piece is trimmed (a space or line break may follow the comma), then split
                // on single spaces; token 0 is taken as the name and token 1 as the type.
                var tokenArray = param.Trim().Split(' ');
                // A piece without a type ends the parse, but rows already added stay in the grid.
                if (tokenArray.Length < 2)
                {
                    Logger.Log("(error) invalid param construction in UpdateParamList on frmStoredProcedureView:" + lParamList);
                    return;
                }
                // An empty first token ends the whole loop rather than skipping one piece, so no
                // later parameters are added.
                if (tokenArray[0].Trim().Length < 1) break;
                // Rows go straight into the bound data source, so the parameter grid shows them at
                // once. For "@name varchar(20) DEFAULT NULL" the row is Name "@name", Type
                // "varchar(20)", Required false.
                var newRow = ultraDataSourceParams.Rows.Add();
                newRow.SetCellValue("Name", tokenArray[0].Trim());
                newRow.SetCellValue("Type", tokenArray[1].Trim());
                newRow.SetCellValue("Required", required);
            }
        }

        /// <summary>
        /// Returns the procedure's full source text for a numeric id, or an empty string when the
        /// id does not parse, the query fails or no rows come back.
        /// </summary>
        private string FetchProcBody(string strProcId)
        {
            var procedureBody = "";
            DataSet ds;
            long procIdValue;
            // The text is parsed to a number first, and only that number is placed in the query.
            // Any failure returns an empty string, which UpdateParamList treats as an error.
            if (!long.TryParse(strProcId, out procIdValue))
            {
                Logger.Log("(error) invalid procedure id in FetchProcBody on frmStoredProcedureView");
                return "";
            }
            // Besides the id, the query keeps only rows whose datakey is 'T'. The id is a parsed
            // long, so no text from the grid reaches the SQL.
            var strSql = "select * from sysprocbody where procid='" + procIdValue + "' AND datakey='T'";
            var result = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBackground(strSql, out ds);
            if (!result.Successful)
            {
                Logger.Log("(error) fetching stored procedure body in FetchProcBody on frmStoredProcedureView:" + result.ErrorDetails);
                return "";
            }
            // The body is stored across several rows; the pieces are joined in the order the query
            // returns them.
            for (var lRowIdx = 0; lRowIdx < ds.Tables[0].Rows.Count; lRowIdx++)
            {
                // Build the string from the string fragments returned from the query
                procedureBody += ds.Tables[0].Rows[lRowIdx]["data"].ToString();
            }
            // When no rows match, the empty starting string is returned, and UpdateParamList logs
            // it as a fetch error.
            return procedureBody;
        }

        /// <summary>
        /// Sizes each parameter column to fit its visible rows. All columns except Required then
        /// stretch to fill the grid width.
        /// </summary>
        private void GridStoredProcedureParameters_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            foreach (var column in e.Layout.Bands[0].Columns)
            {
                column.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
                // The Required column is locked to its autosized width so ResizeAllColumns
                // stretches only the other columns.
                if (column.Key.Equals("Required", StringComparison.InvariantCultureIgnoreCase))
                {
                    column.MinWidth = column.Width;
                    column.MaxWidth = column.Width;
                }
            }
            // ResizeAllColumns scales columns to the grid width, so the fixed Required width set
            // above is left alone.
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// components owns the parameter data source and the dock manager, since both were created
        /// with it, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Auto Generated windows crap
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl_ProcedureInfoTab;
        internal System.Windows.Forms.StatusStrip statusStrip_frmStoredProcedureView;
        internal System.Windows.Forms.ToolStripStatusLabel statusServerName;
        /// <summary>
        /// Besides showing the database name, this label's text is what the row-activate handlers
        /// use to find the database type.
        /// </summary>
        internal System.Windows.Forms.ToolStripStatusLabel statusDBName;
        /// <summary>
        /// Receives focus when Tab is pressed in the parameter grid.
        /// </summary>
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl tabDictionaryInfo;
        internal System.Windows.Forms.RichTextBox txtProcedureInfo;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl_ParameterInfoTab;
        internal System.Windows.Forms.RichTextBox txtParameterInfo;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinGrid.UltraGrid gridStoredProcedureParameters;
        internal Infragistics.Win.UltraWinGrid.UltraGrid gridStoredProcedures;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager_frmStoredProcedureView;
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmStoredProcedureViewAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmStoredProcedureViewUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmStoredProcedureViewUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmStoredProcedureViewUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmStoredProcedureViewUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        /// <summary>
        /// In-memory Name, Type and Required rows filled by UpdateParamList. The parameter grid
        /// displays them, and the execute form receives the same object.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceParams;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonExecutProc;
        private System.Windows.Forms.Button buttonViewSource;
        /// <summary>
        /// Set once, in Load, to the number of procedure rows.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel statusProcCount;

        /// <summary>
        /// Builds the layout: a dock manager splits the form into three side-by-side panes holding
        /// the procedure grid, the parameter grid and the info tab control. The three buttons are
        /// shared across both tabs. The parameter grid's band declares Name, Type and Required to
        /// match the data source columns, with Required typed bool. This method also wires every
        /// event handler, including the one BeforeCellActivate handler used by both grids.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance24 = new Infragistics.Win.Appearance();
            var band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var column0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            var column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            var column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Required");
            var appearance30 = new Infragistics.Win.Appearance();
            var appearance31 = new Infragistics.Win.Appearance();
            var appearance32 = new Infragistics.Win.Appearance();
            var appearance33 = new Infragistics.Win.Appearance();
            var appearance34 = new Infragistics.Win.Appearance();
            var appearance35 = new Infragistics.Win.Appearance();
            var appearance36 = new Infragistics.Win.Appearance();
            var appearance37 = new Infragistics.Win.Appearance();
            var appearance38 = new Infragistics.Win.Appearance();
            var appearance39 = new Infragistics.Win.Appearance();
            var appearance40 = new Infragistics.Win.Appearance();
            var appearance41 = new Infragistics.Win.Appearance();
            var ultraDataColumn0 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            var ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            var ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Required");
            var ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new Guid("c674e3cd-c388-4623-a881-ce481819c23f"));
            var dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new Guid("1cfc1967-29d4-485d-9b76-8db7704e8b15"), new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("c674e3cd-c388-4623-a881-ce481819c23f"), -1);
            var dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new Guid("0ebadb60-d30f-4ebd-9721-245492fe7f3f"), new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("c674e3cd-c388-4623-a881-ce481819c23f"), -1);
            var dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new Guid("4061d5eb-216e-4cae-8665-72a1c42e0786"), new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("c674e3cd-c388-4623-a881-ce481819c23f"), -1);
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStoredProcedureView));
            UltraTabPageControl_ProcedureInfoTab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            txtProcedureInfo = new System.Windows.Forms.RichTextBox();
            buttonClose = new System.Windows.Forms.Button();
            buttonExecutProc = new System.Windows.Forms.Button();
            buttonViewSource = new System.Windows.Forms.Button();
            UltraTabPageControl_ParameterInfoTab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            txtParameterInfo = new System.Windows.Forms.RichTextBox();
            gridStoredProcedures = new Infragistics.Win.UltraWinGrid.UltraGrid();
            gridStoredProcedureParameters = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraDataSourceParams = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            tabDictionaryInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            statusStrip_frmStoredProcedureView = new System.Windows.Forms.StatusStrip();
            statusServerName = new System.Windows.Forms.ToolStripStatusLabel();
            statusDBName = new System.Windows.Forms.ToolStripStatusLabel();
            ultraDockManager_frmStoredProcedureView = new Infragistics.Win.UltraWinDock.UltraDockManager(components);
            _frmStoredProcedureViewUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _frmStoredProcedureViewUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _frmStoredProcedureViewUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _frmStoredProcedureViewUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _frmStoredProcedureViewAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            statusProcCount = new System.Windows.Forms.ToolStripStatusLabel();
            UltraTabPageControl_ProcedureInfoTab.SuspendLayout();
            UltraTabPageControl_ParameterInfoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridStoredProcedures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStoredProcedureParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSourceParams).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabDictionaryInfo).BeginInit();
            tabDictionaryInfo.SuspendLayout();
            ultraTabSharedControlsPage1.SuspendLayout();
            statusStrip_frmStoredProcedureView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraDockManager_frmStoredProcedureView).BeginInit();
            windowDockingArea1.SuspendLayout();
            dockableWindow3.SuspendLayout();
            dockableWindow2.SuspendLayout();
            dockableWindow1.SuspendLayout();
            SuspendLayout();
            // 
            // UltraTabPageControl_ProcedureInfoTab
            // 
            UltraTabPageControl_ProcedureInfoTab.Controls.Add(txtProcedureInfo);
            UltraTabPageControl_ProcedureInfoTab.Controls.Add(buttonClose);
            UltraTabPageControl_ProcedureInfoTab.Controls.Add(buttonExecutProc);
            UltraTabPageControl_ProcedureInfoTab.Controls.Add(buttonViewSource);
            UltraTabPageControl_ProcedureInfoTab.Location = new System.Drawing.Point(1, 23);
            UltraTabPageControl_ProcedureInfoTab.Name = "UltraTabPageControl_ProcedureInfoTab";
            UltraTabPageControl_ProcedureInfoTab.Size = new System.Drawing.Size(351, 520);
            // 
            // txtProcedureInfo
            // 
            txtProcedureInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            txtProcedureInfo.Location = new System.Drawing.Point(0, 0);
            txtProcedureInfo.Name = "txtProcedureInfo";
            txtProcedureInfo.ReadOnly = true;
            txtProcedureInfo.Size = new System.Drawing.Size(348, 481);
            txtProcedureInfo.TabIndex = 4;
            txtProcedureInfo.Text = "";
            // 
            // buttonClose
            // 
            buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonClose.Image = My.Resources.Resources.x_24;
            buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonClose.Location = new System.Drawing.Point(248, 487);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(100, 30);
            buttonClose.TabIndex = 2;
            buttonClose.Text = "       Close";
            buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += ButtonClose_Click;
            // 
            // buttonExecutProc
            // 
            buttonExecutProc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            buttonExecutProc.Image = My.Resources.Resources.ok_24;
            buttonExecutProc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonExecutProc.Location = new System.Drawing.Point(109, 487);
            buttonExecutProc.Name = "buttonExecutProc";
            buttonExecutProc.Size = new System.Drawing.Size(100, 30);
            buttonExecutProc.TabIndex = 1;
            buttonExecutProc.Text = "     Execute";
            buttonExecutProc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonExecutProc.UseVisualStyleBackColor = true;
            buttonExecutProc.Click += ButtonExecutProc_Click;
            // 
            // buttonViewSource
            // 
            buttonViewSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            buttonViewSource.Image = My.Resources.Resources.binoculars_32;
            buttonViewSource.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonViewSource.Location = new System.Drawing.Point(3, 487);
            buttonViewSource.Name = "buttonViewSource";
            buttonViewSource.Size = new System.Drawing.Size(100, 30);
            buttonViewSource.TabIndex = 0;
            buttonViewSource.Text = "     Source";
            buttonViewSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonViewSource.UseVisualStyleBackColor = true;
            buttonViewSource.Click += ButtonViewSource_Click;
            // 
            // UltraTabPageControl_ParameterInfoTab
            // 
            UltraTabPageControl_ParameterInfoTab.Controls.Add(txtParameterInfo);
            UltraTabPageControl_ParameterInfoTab.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl_ParameterInfoTab.Name = "UltraTabPageControl_ParameterInfoTab";
            UltraTabPageControl_ParameterInfoTab.Size = new System.Drawing.Size(351, 520);
            // 
            // txtParameterInfo
            // 
            txtParameterInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            txtParameterInfo.Location = new System.Drawing.Point(0, 0);
            txtParameterInfo.Name = "txtParameterInfo";
            txtParameterInfo.ReadOnly = true;
            txtParameterInfo.Size = new System.Drawing.Size(348, 481);
            txtParameterInfo.TabIndex = 3;
            txtParameterInfo.Text = "";
            // 
            // gridStoredProcedures
            // 
            gridStoredProcedures.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            gridStoredProcedures.DisplayLayout.Appearance = appearance12;
            gridStoredProcedures.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            gridStoredProcedures.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gridStoredProcedures.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            gridStoredProcedures.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            gridStoredProcedures.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            gridStoredProcedures.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            gridStoredProcedures.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            gridStoredProcedures.DisplayLayout.MaxColScrollRegions = 1;
            gridStoredProcedures.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gridStoredProcedures.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            gridStoredProcedures.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            gridStoredProcedures.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            gridStoredProcedures.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            gridStoredProcedures.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            gridStoredProcedures.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gridStoredProcedures.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            gridStoredProcedures.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            gridStoredProcedures.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gridStoredProcedures.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            gridStoredProcedures.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gridStoredProcedures.DisplayLayout.Override.CellAppearance = appearance7;
            gridStoredProcedures.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gridStoredProcedures.DisplayLayout.Override.CellPadding = 0;
            gridStoredProcedures.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            gridStoredProcedures.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            gridStoredProcedures.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            gridStoredProcedures.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            gridStoredProcedures.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.FontData.BoldAsString = "True";
            appearance9.TextHAlignAsString = "Left";
            gridStoredProcedures.DisplayLayout.Override.HeaderAppearance = appearance9;
            gridStoredProcedures.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gridStoredProcedures.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            gridStoredProcedures.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            gridStoredProcedures.DisplayLayout.Override.RowAppearance = appearance11;
            gridStoredProcedures.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            gridStoredProcedures.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            gridStoredProcedures.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            gridStoredProcedures.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            gridStoredProcedures.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            gridStoredProcedures.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            gridStoredProcedures.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            gridStoredProcedures.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gridStoredProcedures.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gridStoredProcedures.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            gridStoredProcedures.Location = new System.Drawing.Point(0, 20);
            gridStoredProcedures.Name = "gridStoredProcedures";
            gridStoredProcedures.Size = new System.Drawing.Size(310, 546);
            gridStoredProcedures.TabIndex = 0;
            gridStoredProcedures.Text = "UltraGrid5";
            gridStoredProcedures.AfterRowActivate += GridStoredProcedures_AfterRowActivate;
            gridStoredProcedures.BeforeCellActivate += GridStoredProcedures_BeforeCellActivate;
            gridStoredProcedures.KeyDown += GridStoredProcedures_KeyDown;
            // 
            // gridStoredProcedureParameters
            // 
            gridStoredProcedureParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            gridStoredProcedureParameters.DataSource = ultraDataSourceParams;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            gridStoredProcedureParameters.DisplayLayout.Appearance = appearance24;
            column0.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            column0.Header.VisiblePosition = 0;
            column0.Width = 428;
            column1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            column1.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
            column1.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            column1.Header.VisiblePosition = 1;
            column1.Width = 200;
            column2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            column2.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            column2.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            column2.Header.Caption = "Req";
            column2.Header.Fixed = true;
            column2.Header.VisiblePosition = 2;
            column2.LockedWidth = true;
            band0.Columns.AddRange(new object[] { column0, column1, column2 });
            gridStoredProcedureParameters.DisplayLayout.BandsSerializer.Add(band0);
            gridStoredProcedureParameters.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gridStoredProcedureParameters.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            gridStoredProcedureParameters.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            gridStoredProcedureParameters.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            gridStoredProcedureParameters.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            gridStoredProcedureParameters.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            gridStoredProcedureParameters.DisplayLayout.MaxColScrollRegions = 1;
            gridStoredProcedureParameters.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gridStoredProcedureParameters.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            gridStoredProcedureParameters.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            gridStoredProcedureParameters.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            gridStoredProcedureParameters.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            gridStoredProcedureParameters.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            gridStoredProcedureParameters.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gridStoredProcedureParameters.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            gridStoredProcedureParameters.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            gridStoredProcedureParameters.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gridStoredProcedureParameters.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            gridStoredProcedureParameters.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gridStoredProcedureParameters.DisplayLayout.Override.CellAppearance = appearance36;
            gridStoredProcedureParameters.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gridStoredProcedureParameters.DisplayLayout.Override.CellPadding = 0;
            gridStoredProcedureParameters.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            gridStoredProcedureParameters.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.FontData.BoldAsString = "True";
            appearance38.TextHAlignAsString = "Left";
            gridStoredProcedureParameters.DisplayLayout.Override.HeaderAppearance = appearance38;
            gridStoredProcedureParameters.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gridStoredProcedureParameters.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            gridStoredProcedureParameters.DisplayLayout.Override.RowAlternateAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            gridStoredProcedureParameters.DisplayLayout.Override.RowAppearance = appearance40;
            gridStoredProcedureParameters.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            gridStoredProcedureParameters.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            gridStoredProcedureParameters.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            gridStoredProcedureParameters.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLight;
            gridStoredProcedureParameters.DisplayLayout.Override.TemplateAddRowAppearance = appearance41;
            gridStoredProcedureParameters.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gridStoredProcedureParameters.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gridStoredProcedureParameters.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            gridStoredProcedureParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridStoredProcedureParameters.Location = new System.Drawing.Point(0, 20);
            gridStoredProcedureParameters.Name = "gridStoredProcedureParameters";
            gridStoredProcedureParameters.Size = new System.Drawing.Size(403, 546);
            gridStoredProcedureParameters.TabIndex = 1;
            gridStoredProcedureParameters.Text = "UltraGrid5";
            gridStoredProcedureParameters.InitializeLayout += GridStoredProcedureParameters_InitializeLayout;
            gridStoredProcedureParameters.AfterRowActivate += GridStoredProcedureParameters_AfterRowActivate;
            gridStoredProcedureParameters.BeforeCellActivate += GridStoredProcedures_BeforeCellActivate;
            gridStoredProcedureParameters.KeyDown += GridStoredProcedureParameters_KeyDown;
            // 
            // ultraDataSourceParams
            // 
            ultraDataColumn2.DataType = typeof(bool);
            ultraDataSourceParams.Band.Columns.AddRange(new object[] { ultraDataColumn0, ultraDataColumn1, ultraDataColumn2 });
            // 
            // tabDictionaryInfo
            // 
            tabDictionaryInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            tabDictionaryInfo.Controls.Add(UltraTabPageControl_ProcedureInfoTab);
            tabDictionaryInfo.Controls.Add(UltraTabPageControl_ParameterInfoTab);
            tabDictionaryInfo.Controls.Add(ultraTabSharedControlsPage1);
            tabDictionaryInfo.Location = new System.Drawing.Point(0, 20);
            tabDictionaryInfo.Name = "tabDictionaryInfo";
            tabDictionaryInfo.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            buttonClose,
            buttonExecutProc,
            buttonViewSource});
            tabDictionaryInfo.SharedControlsPage = ultraTabSharedControlsPage1;
            tabDictionaryInfo.Size = new System.Drawing.Size(355, 546);
            tabDictionaryInfo.TabIndex = 2;
            ultraTab3.TabPage = UltraTabPageControl_ProcedureInfoTab;
            ultraTab3.Text = "Stored Proc Info";
            ultraTab1.TabPage = UltraTabPageControl_ParameterInfoTab;
            ultraTab1.Text = "Parameter Info";
            tabDictionaryInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Controls.Add(buttonClose);
            ultraTabSharedControlsPage1.Controls.Add(buttonExecutProc);
            ultraTabSharedControlsPage1.Controls.Add(buttonViewSource);
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(351, 520);
            // 
            // statusStrip_frmStoredProcedureView
            // 
            statusStrip_frmStoredProcedureView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            statusServerName,
            statusDBName,
            statusProcCount});
            statusStrip_frmStoredProcedureView.Location = new System.Drawing.Point(0, 566);
            statusStrip_frmStoredProcedureView.Name = "statusStrip_frmStoredProcedureView";
            statusStrip_frmStoredProcedureView.Size = new System.Drawing.Size(1078, 22);
            statusStrip_frmStoredProcedureView.TabIndex = 7;
            statusStrip_frmStoredProcedureView.Text = "StatusStrip1";
            // 
            // statusServerName
            // 
            statusServerName.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statusServerName.Name = "statusServerName";
            statusServerName.Size = new System.Drawing.Size(87, 17);
            statusServerName.Text = "Server name=";
            // 
            // statusDBName
            // 
            statusDBName.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statusDBName.ForeColor = System.Drawing.Color.Blue;
            statusDBName.Name = "statusDBName";
            statusDBName.Size = new System.Drawing.Size(71, 17);
            statusDBName.Text = "UnityDirDB";
            // 
            // ultraDockManager_frmStoredProcedureView
            // 
            ultraDockManager_frmStoredProcedureView.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.None;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            dockableControlPane1.Control = gridStoredProcedures;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(31, 187, 312, 177);
            dockableControlPane1.Size = new System.Drawing.Size(87, 100);
            dockableControlPane1.Text = "Stored Procedures";
            dockableControlPane2.Control = gridStoredProcedureParameters;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(349, 187, 312, 177);
            dockableControlPane2.Size = new System.Drawing.Size(113, 100);
            dockableControlPane2.Text = "Parameters";
            dockableControlPane3.Control = tabDictionaryInfo;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(667, 187, 311, 177);
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            dockableControlPane3.Text = "Data Dictionary ";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3});
            dockAreaPane1.Size = new System.Drawing.Size(1078, 566);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(990, 299);
            ultraDockManager_frmStoredProcedureView.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            ultraDockManager_frmStoredProcedureView.HostControl = this;
            ultraDockManager_frmStoredProcedureView.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            ultraDockManager_frmStoredProcedureView.ShowCloseButton = false;
            ultraDockManager_frmStoredProcedureView.ShowPinButton = false;
            // 
            // _frmStoredProcedureViewUnpinnedTabAreaLeft
            // 
            _frmStoredProcedureViewUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            _frmStoredProcedureViewUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _frmStoredProcedureViewUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            _frmStoredProcedureViewUnpinnedTabAreaLeft.Name = "_frmStoredProcedureViewUnpinnedTabAreaLeft";
            _frmStoredProcedureViewUnpinnedTabAreaLeft.Owner = ultraDockManager_frmStoredProcedureView;
            _frmStoredProcedureViewUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 566);
            _frmStoredProcedureViewUnpinnedTabAreaLeft.TabIndex = 9;
            _frmStoredProcedureViewUnpinnedTabAreaLeft.TabStop = false;
            // 
            // _frmStoredProcedureViewUnpinnedTabAreaRight
            // 
            _frmStoredProcedureViewUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            _frmStoredProcedureViewUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _frmStoredProcedureViewUnpinnedTabAreaRight.Location = new System.Drawing.Point(1078, 0);
            _frmStoredProcedureViewUnpinnedTabAreaRight.Name = "_frmStoredProcedureViewUnpinnedTabAreaRight";
            _frmStoredProcedureViewUnpinnedTabAreaRight.Owner = ultraDockManager_frmStoredProcedureView;
            _frmStoredProcedureViewUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 566);
            _frmStoredProcedureViewUnpinnedTabAreaRight.TabIndex = 10;
            _frmStoredProcedureViewUnpinnedTabAreaRight.TabStop = false;
            // 
            // _frmStoredProcedureViewUnpinnedTabAreaTop
            // 
            _frmStoredProcedureViewUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            _frmStoredProcedureViewUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _frmStoredProcedureViewUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            _frmStoredProcedureViewUnpinnedTabAreaTop.Name = "_frmStoredProcedureViewUnpinnedTabAreaTop";
            _frmStoredProcedureViewUnpinnedTabAreaTop.Owner = ultraDockManager_frmStoredProcedureView;
            _frmStoredProcedureViewUnpinnedTabAreaTop.Size = new System.Drawing.Size(1078, 0);
            _frmStoredProcedureViewUnpinnedTabAreaTop.TabIndex = 6;
            _frmStoredProcedureViewUnpinnedTabAreaTop.TabStop = false;
            // 
            // _frmStoredProcedureViewUnpinnedTabAreaBottom
            // 
            _frmStoredProcedureViewUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            _frmStoredProcedureViewUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _frmStoredProcedureViewUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 566);
            _frmStoredProcedureViewUnpinnedTabAreaBottom.Name = "_frmStoredProcedureViewUnpinnedTabAreaBottom";
            _frmStoredProcedureViewUnpinnedTabAreaBottom.Owner = ultraDockManager_frmStoredProcedureView;
            _frmStoredProcedureViewUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1078, 0);
            _frmStoredProcedureViewUnpinnedTabAreaBottom.TabIndex = 11;
            _frmStoredProcedureViewUnpinnedTabAreaBottom.TabStop = false;
            // 
            // _frmStoredProcedureViewAutoHideControl
            // 
            _frmStoredProcedureViewAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _frmStoredProcedureViewAutoHideControl.Location = new System.Drawing.Point(0, 0);
            _frmStoredProcedureViewAutoHideControl.Name = "_frmStoredProcedureViewAutoHideControl";
            _frmStoredProcedureViewAutoHideControl.Owner = ultraDockManager_frmStoredProcedureView;
            _frmStoredProcedureViewAutoHideControl.Size = new System.Drawing.Size(0, 0);
            _frmStoredProcedureViewAutoHideControl.TabIndex = 5;
            _frmStoredProcedureViewAutoHideControl.TabStop = false;
            // 
            // windowDockingArea1
            // 
            windowDockingArea1.Controls.Add(dockableWindow3);
            windowDockingArea1.Controls.Add(dockableWindow2);
            windowDockingArea1.Controls.Add(dockableWindow1);
            windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            windowDockingArea1.Name = "windowDockingArea1";
            windowDockingArea1.Owner = ultraDockManager_frmStoredProcedureView;
            windowDockingArea1.Size = new System.Drawing.Size(1078, 566);
            windowDockingArea1.TabIndex = 8;
            windowDockingArea1.TabStop = false;
            // 
            // dockableWindow3
            // 
            dockableWindow3.Controls.Add(gridStoredProcedures);
            dockableWindow3.Location = new System.Drawing.Point(0, 0);
            dockableWindow3.Name = "dockableWindow3";
            dockableWindow3.Owner = ultraDockManager_frmStoredProcedureView;
            dockableWindow3.Size = new System.Drawing.Size(310, 566);
            dockableWindow3.TabIndex = 12;
            dockableWindow3.TabStop = false;
            // 
            // dockableWindow2
            // 
            dockableWindow2.Controls.Add(gridStoredProcedureParameters);
            dockableWindow2.Location = new System.Drawing.Point(315, 0);
            dockableWindow2.Name = "dockableWindow2";
            dockableWindow2.Owner = ultraDockManager_frmStoredProcedureView;
            dockableWindow2.Size = new System.Drawing.Size(403, 566);
            dockableWindow2.TabIndex = 13;
            dockableWindow2.TabStop = false;
            // 
            // dockableWindow1
            // 
            dockableWindow1.Controls.Add(tabDictionaryInfo);
            dockableWindow1.Location = new System.Drawing.Point(723, 0);
            dockableWindow1.Name = "dockableWindow1";
            dockableWindow1.Owner = ultraDockManager_frmStoredProcedureView;
            dockableWindow1.Size = new System.Drawing.Size(355, 566);
            dockableWindow1.TabIndex = 14;
            dockableWindow1.TabStop = false;
            // 
            // statusProcCount
            // 
            statusProcCount.Name = "statusProcCount";
            statusProcCount.Size = new System.Drawing.Size(118, 17);
            statusProcCount.Text = "toolStripStatusLabel1";
            // 
            // FrmStoredProcedureView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonClose;
            ClientSize = new System.Drawing.Size(1078, 588);
            Controls.Add(_frmStoredProcedureViewAutoHideControl);
            Controls.Add(_frmStoredProcedureViewUnpinnedTabAreaLeft);
            Controls.Add(_frmStoredProcedureViewUnpinnedTabAreaTop);
            Controls.Add(_frmStoredProcedureViewUnpinnedTabAreaBottom);
            Controls.Add(_frmStoredProcedureViewUnpinnedTabAreaRight);
            Controls.Add(windowDockingArea1);
            Controls.Add(statusStrip_frmStoredProcedureView);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MinimumSize = new System.Drawing.Size(992, 377);
            Name = "FrmStoredProcedureView";
            Text = "Connection Stored Procedures";
            Load += FrmStoredProcedureView_Load;
            UltraTabPageControl_ProcedureInfoTab.ResumeLayout(false);
            UltraTabPageControl_ParameterInfoTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridStoredProcedures).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStoredProcedureParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSourceParams).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabDictionaryInfo).EndInit();
            tabDictionaryInfo.ResumeLayout(false);
            ultraTabSharedControlsPage1.ResumeLayout(false);
            statusStrip_frmStoredProcedureView.ResumeLayout(false);
            statusStrip_frmStoredProcedureView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraDockManager_frmStoredProcedureView).EndInit();
            windowDockingArea1.ResumeLayout(false);
            dockableWindow3.ResumeLayout(false);
            dockableWindow2.ResumeLayout(false);
            dockableWindow1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
