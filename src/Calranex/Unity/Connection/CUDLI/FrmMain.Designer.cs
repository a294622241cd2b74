using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Calranex.Unity.Connection.CUDLI
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose (bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose ();
				}
			} finally {
				base.Dispose (disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		internal StatusStrip StatusStrip_frmMain;
		internal System.Windows.Forms.ToolStripStatusLabel statusServerName;
		internal System.Windows.Forms.ToolStripStatusLabel statusDBName;
		internal System.Windows.Forms.ToolStripStatusLabel statusRowCount;
		private System.Windows.Forms.ToolStripStatusLabel statusVisibleRows;
		internal System.Windows.Forms.ToolStripStatusLabel statusLimitMode;
		internal System.Windows.Forms.Timer TimerBlink_frmMain;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager_frmMain;
		private Infragistics.Win.UltraWinDock.AutoHideControl _frmMainAutoHideControl;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaRight;
		internal Infragistics.Win.UltraWinTabControl.UltraTabControl tabTableInformation;
		internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl_TableInfoTab;
		internal System.Windows.Forms.RichTextBox txtTableInfo;
		internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl_ColumnInfoTab;
		internal System.Windows.Forms.RichTextBox txtColumnInfo;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		internal Infragistics.Win.UltraWinGrid.UltraGrid gridColumns;
		internal Infragistics.Win.UltraWinGrid.UltraGrid gridTables;
		internal Infragistics.Win.UltraWinGrid.UltraGrid gridData;
		internal System.Windows.Forms.ToolStrip toolStrip_frmMain;
		internal System.Windows.Forms.ToolStripSplitButton toolStripMain_File;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_File_DumpEntireGridToCSV;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_File_DumpVisibleRowsToCSV;
		internal System.Windows.Forms.ToolStripSeparator toolStripMain_File_Seperator;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_File_Exit;
		internal System.Windows.Forms.ToolStripDropDownButton toolStripMain_Database;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Database_UnityDirDB;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Database_UnityDynDB;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Database_UnityRptDB;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Database_UnityMBXDB1;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Database_UnityMBXDB2;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Database_UnityMBXDB3;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Database_UnityMBXDB4;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Database_UnityMBXDB5;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Database_UnityMBXDB6;
		internal System.Windows.Forms.ToolStripSplitButton toolStripMain_Options;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Options_LimitDataTo100Rows;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Options_mnuShowAllData;
		internal System.Windows.Forms.ToolStripSplitButton toolStripMain_Help;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Help_Help;
		internal System.Windows.Forms.ToolStripSeparator toolStripMain_Help_Separator;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMain_Help_About;
		private System.Windows.Forms.ToolStripSplitButton toolStripMain_View;
		private System.Windows.Forms.ToolStripMenuItem queryBuilderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem storedProceduresToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem configurationTreeToolStripMenuItem;
		private System.Windows.Forms.Timer TimerKeepAlive;
		private System.Windows.Forms.ToolStripStatusLabel statusVersion;
		internal Infragistics.Win.UltraWinGrid.UltraGrid gridSearch;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow5;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea5;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem searchDatabaseToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
		private System.Windows.Forms.ToolStripMenuItem copyCellValueToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyRowToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem searchForCellValueToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem databaseViewSourceToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem checkForUpdatedVersionToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem viewLogFileFolderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewCurrentLogFileToolStripMenuItem;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent ()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Row");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("8f4145b8-b050-4c95-b0d3-4a22a6036968"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d9a74598-f7a5-4cd6-a90a-e921d57c4deb"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("8f4145b8-b050-4c95-b0d3-4a22a6036968"), 0);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("94f301d1-9a1b-420c-8f3c-8968826a1f0f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("8f4145b8-b050-4c95-b0d3-4a22a6036968"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("44419aa3-beab-4886-9eff-66941edb3705"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("8f4145b8-b050-4c95-b0d3-4a22a6036968"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("68382357-3de5-49ca-9964-ac5b90258c01"), new System.Guid("f51308f7-4737-47af-90f7-ca7ecef524e5"), -1, new System.Guid("8f4145b8-b050-4c95-b0d3-4a22a6036968"), 2);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("b4f08ddf-1804-4ba4-a702-ad012e366a68"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("ac7dcbd0-d8bb-4892-b283-baea4866f4c8"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("b4f08ddf-1804-4ba4-a702-ad012e366a68"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane3 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("f51308f7-4737-47af-90f7-ca7ecef524e5"));
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.UltraTabPageControl_TableInfoTab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtTableInfo = new System.Windows.Forms.RichTextBox();
            this.UltraTabPageControl_ColumnInfoTab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtColumnInfo = new System.Windows.Forms.RichTextBox();
            this.gridSearch = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridTables = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridColumns = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabTableInformation = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.gridData = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.StatusStrip_frmMain = new System.Windows.Forms.StatusStrip();
            this.statusServerName = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusDBName = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusRowCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusVisibleRows = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLimitMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimerBlink_frmMain = new System.Windows.Forms.Timer(this.components);
            this.ultraDockManager_frmMain = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._frmMainUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMainUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMainUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMainUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMainAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.toolStrip_frmMain = new System.Windows.Forms.ToolStrip();
            this.toolStripMain_File = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMain_File_DumpEntireGridToCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_File_DumpVisibleRowsToCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.viewLogFileFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCurrentLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_File_Seperator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMain_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Database = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMain_Database_UnityDirDB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Database_UnityDynDB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Database_UnityRptDB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Database_UnityMBXDB1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Database_UnityMBXDB2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Database_UnityMBXDB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Database_UnityMBXDB4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Database_UnityMBXDB5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Database_UnityMBXDB6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Options = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMain_Options_LimitDataTo100Rows = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Options_mnuShowAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_View = new System.Windows.Forms.ToolStripSplitButton();
            this.queryBuilderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storedProceduresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseViewSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.searchDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Help = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMain_Help_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain_Help_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMain_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatedVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerKeepAlive = new System.Windows.Forms.Timer(this.components);
            this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea5 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyCellValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.searchForCellValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UltraTabPageControl_TableInfoTab.SuspendLayout();
            this.UltraTabPageControl_ColumnInfoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTableInformation)).BeginInit();
            this.tabTableInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.StatusStrip_frmMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager_frmMain)).BeginInit();
            this.toolStrip_frmMain.SuspendLayout();
            this.dockableWindow5.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.windowDockingArea3.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.contextMenuGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl_TableInfoTab
            // 
            this.UltraTabPageControl_TableInfoTab.Controls.Add(this.txtTableInfo);
            this.UltraTabPageControl_TableInfoTab.Location = new System.Drawing.Point(1, 23);
            this.UltraTabPageControl_TableInfoTab.Name = "UltraTabPageControl_TableInfoTab";
            this.UltraTabPageControl_TableInfoTab.Size = new System.Drawing.Size(415, 151);
            // 
            // txtTableInfo
            // 
            this.txtTableInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTableInfo.Location = new System.Drawing.Point(0, 0);
            this.txtTableInfo.Name = "txtTableInfo";
            this.txtTableInfo.ReadOnly = true;
            this.txtTableInfo.Size = new System.Drawing.Size(415, 151);
            this.txtTableInfo.TabIndex = 0;
            this.txtTableInfo.Text = "";
            // 
            // UltraTabPageControl_ColumnInfoTab
            // 
            this.UltraTabPageControl_ColumnInfoTab.Controls.Add(this.txtColumnInfo);
            this.UltraTabPageControl_ColumnInfoTab.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl_ColumnInfoTab.Name = "UltraTabPageControl_ColumnInfoTab";
            this.UltraTabPageControl_ColumnInfoTab.Size = new System.Drawing.Size(415, 151);
            // 
            // txtColumnInfo
            // 
            this.txtColumnInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtColumnInfo.Location = new System.Drawing.Point(0, 0);
            this.txtColumnInfo.Name = "txtColumnInfo";
            this.txtColumnInfo.ReadOnly = true;
            this.txtColumnInfo.Size = new System.Drawing.Size(415, 151);
            this.txtColumnInfo.TabIndex = 1;
            this.txtColumnInfo.Text = "";
            // 
            // gridSearch
            // 
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSearch.DisplayLayout.Appearance = appearance;
            this.gridSearch.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.gridSearch.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridSearch.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSearch.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSearch.DisplayLayout.GroupByBox.Appearance = appearance37;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSearch.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.gridSearch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSearch.DisplayLayout.GroupByBox.Hidden = true;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSearch.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            this.gridSearch.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSearch.DisplayLayout.MaxRowScrollRegions = 1;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSearch.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            appearance38.BackColor = System.Drawing.SystemColors.Highlight;
            appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridSearch.DisplayLayout.Override.ActiveRowAppearance = appearance38;
            this.gridSearch.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridSearch.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.gridSearch.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.gridSearch.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.gridSearch.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridSearch.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridSearch.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridSearch.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSearch.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            this.gridSearch.DisplayLayout.Override.CardAreaAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSearch.DisplayLayout.Override.CellAppearance = appearance40;
            this.gridSearch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridSearch.DisplayLayout.Override.CellPadding = 0;
            this.gridSearch.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.HeadersOnly;
            this.gridSearch.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance41.BackColor = System.Drawing.SystemColors.Control;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSearch.DisplayLayout.Override.GroupByRowAppearance = appearance41;
            appearance42.FontData.BoldAsString = "True";
            appearance42.TextHAlignAsString = "Left";
            this.gridSearch.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.gridSearch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridSearch.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.gridSearch.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            this.gridSearch.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridSearch.DisplayLayout.Override.RowAlternateAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.gridSearch.DisplayLayout.Override.RowAppearance = appearance44;
            this.gridSearch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSearch.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridSearch.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSearch.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSearch.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSearch.DisplayLayout.Override.TemplateAddRowAppearance = appearance45;
            this.gridSearch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSearch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSearch.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridSearch.Location = new System.Drawing.Point(0, 20);
            this.gridSearch.Name = "gridSearch";
            this.gridSearch.Size = new System.Drawing.Size(314, 177);
            this.gridSearch.TabIndex = 19;
            this.gridSearch.Text = "UltraGrid5";
            this.gridSearch.AfterRowActivate += new System.EventHandler(this.GridSearch_AfterRowActivate);
            this.gridSearch.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.GridSearch_AfterRowActivate);
            // 
            // gridTables
            // 
            this.gridTables.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridTables.DisplayLayout.Appearance = appearance46;
            this.gridTables.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridTables.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridTables.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance47.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTables.DisplayLayout.GroupByBox.Appearance = appearance47;
            appearance48.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTables.DisplayLayout.GroupByBox.BandLabelAppearance = appearance48;
            this.gridTables.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance49.BackColor2 = System.Drawing.SystemColors.Control;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTables.DisplayLayout.GroupByBox.PromptAppearance = appearance49;
            this.gridTables.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTables.DisplayLayout.MaxRowScrollRegions = 1;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridTables.DisplayLayout.Override.ActiveCellAppearance = appearance50;
            appearance51.BackColor = System.Drawing.SystemColors.Highlight;
            appearance51.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridTables.DisplayLayout.Override.ActiveRowAppearance = appearance51;
            this.gridTables.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridTables.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.gridTables.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridTables.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridTables.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridTables.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridTables.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridTables.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            this.gridTables.DisplayLayout.Override.CardAreaAppearance = appearance52;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            appearance65.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridTables.DisplayLayout.Override.CellAppearance = appearance65;
            this.gridTables.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridTables.DisplayLayout.Override.CellPadding = 0;
            this.gridTables.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.gridTables.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.gridTables.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.gridTables.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.gridTables.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.gridTables.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance66.BackColor = System.Drawing.SystemColors.Control;
            appearance66.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance66.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance66.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTables.DisplayLayout.Override.GroupByRowAppearance = appearance66;
            appearance67.FontData.BoldAsString = "True";
            appearance67.TextHAlignAsString = "Left";
            this.gridTables.DisplayLayout.Override.HeaderAppearance = appearance67;
            this.gridTables.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridTables.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridTables.DisplayLayout.Override.RowAlternateAppearance = appearance68;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.BorderColor = System.Drawing.Color.Silver;
            this.gridTables.DisplayLayout.Override.RowAppearance = appearance69;
            this.gridTables.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.gridTables.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.gridTables.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTables.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridTables.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridTables.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance70.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridTables.DisplayLayout.Override.TemplateAddRowAppearance = appearance70;
            this.gridTables.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTables.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTables.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridTables.Location = new System.Drawing.Point(0, 20);
            this.gridTables.Name = "gridTables";
            this.gridTables.Size = new System.Drawing.Size(341, 177);
            this.gridTables.TabIndex = 14;
            this.gridTables.Text = "UltraGrid5";
            this.gridTables.AfterRowActivate += new System.EventHandler(this.GridTables_AfterRowActivate);
            this.gridTables.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridTables_KeyDown);
            // 
            // gridColumns
            // 
            this.gridColumns.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            appearance71.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridColumns.DisplayLayout.Appearance = appearance71;
            this.gridColumns.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridColumns.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridColumns.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance72.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance72.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance72.BorderColor = System.Drawing.SystemColors.Window;
            this.gridColumns.DisplayLayout.GroupByBox.Appearance = appearance72;
            appearance73.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridColumns.DisplayLayout.GroupByBox.BandLabelAppearance = appearance73;
            this.gridColumns.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance74.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance74.BackColor2 = System.Drawing.SystemColors.Control;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridColumns.DisplayLayout.GroupByBox.PromptAppearance = appearance74;
            this.gridColumns.DisplayLayout.MaxColScrollRegions = 1;
            this.gridColumns.DisplayLayout.MaxRowScrollRegions = 1;
            appearance75.BorderColor = System.Drawing.Color.Silver;
            appearance75.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridColumns.DisplayLayout.Override.ActiveCellAppearance = appearance75;
            appearance76.BackColor = System.Drawing.SystemColors.Highlight;
            appearance76.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridColumns.DisplayLayout.Override.ActiveRowAppearance = appearance76;
            this.gridColumns.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridColumns.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.gridColumns.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridColumns.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridColumns.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridColumns.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridColumns.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridColumns.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            this.gridColumns.DisplayLayout.Override.CardAreaAppearance = appearance77;
            appearance78.BorderColor = System.Drawing.Color.Silver;
            appearance78.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridColumns.DisplayLayout.Override.CellAppearance = appearance78;
            this.gridColumns.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridColumns.DisplayLayout.Override.CellPadding = 0;
            this.gridColumns.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.gridColumns.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.gridColumns.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.gridColumns.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.gridColumns.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.gridColumns.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance79.BackColor = System.Drawing.SystemColors.Control;
            appearance79.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance79.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance79.BorderColor = System.Drawing.SystemColors.Window;
            this.gridColumns.DisplayLayout.Override.GroupByRowAppearance = appearance79;
            appearance80.TextHAlignAsString = "Left";
            this.gridColumns.DisplayLayout.Override.HeaderAppearance = appearance80;
            this.gridColumns.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridColumns.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridColumns.DisplayLayout.Override.RowAlternateAppearance = appearance81;
            appearance82.BackColor = System.Drawing.SystemColors.Window;
            appearance82.BorderColor = System.Drawing.Color.Silver;
            this.gridColumns.DisplayLayout.Override.RowAppearance = appearance82;
            this.gridColumns.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.gridColumns.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.gridColumns.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridColumns.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridColumns.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridColumns.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance83.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridColumns.DisplayLayout.Override.TemplateAddRowAppearance = appearance83;
            this.gridColumns.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridColumns.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridColumns.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridColumns.Location = new System.Drawing.Point(0, 20);
            this.gridColumns.Name = "gridColumns";
            this.gridColumns.Size = new System.Drawing.Size(362, 177);
            this.gridColumns.TabIndex = 15;
            this.gridColumns.Text = "UltraGrid5";
            this.gridColumns.AfterRowActivate += new System.EventHandler(this.GridColumns_AfterRowActivate);
            this.gridColumns.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridColumns_KeyDown);
            // 
            // tabTableInformation
            // 
            this.tabTableInformation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabTableInformation.Controls.Add(this.UltraTabPageControl_TableInfoTab);
            this.tabTableInformation.Controls.Add(this.UltraTabPageControl_ColumnInfoTab);
            this.tabTableInformation.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabTableInformation.Location = new System.Drawing.Point(0, 20);
            this.tabTableInformation.Name = "tabTableInformation";
            this.tabTableInformation.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabTableInformation.Size = new System.Drawing.Size(419, 177);
            this.tabTableInformation.TabIndex = 16;
            ultraTab9.TabPage = this.UltraTabPageControl_TableInfoTab;
            ultraTab9.Text = "Table Info";
            ultraTab10.TabPage = this.UltraTabPageControl_ColumnInfoTab;
            ultraTab10.Text = "Column Info";
            this.tabTableInformation.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab9,
            ultraTab10});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(415, 151);
            // 
            // gridData
            // 
            this.gridData.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            appearance92.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridData.DisplayLayout.Appearance = appearance92;
            this.gridData.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance93.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance93.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance93.BorderColor = System.Drawing.SystemColors.Window;
            this.gridData.DisplayLayout.GroupByBox.Appearance = appearance93;
            appearance94.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance94;
            this.gridData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance95.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance95.BackColor2 = System.Drawing.SystemColors.Control;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance95.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridData.DisplayLayout.GroupByBox.PromptAppearance = appearance95;
            this.gridData.DisplayLayout.MaxColScrollRegions = 1;
            this.gridData.DisplayLayout.MaxRowScrollRegions = 1;
            appearance96.BorderColor = System.Drawing.Color.Silver;
            appearance96.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridData.DisplayLayout.Override.ActiveCellAppearance = appearance96;
            appearance97.BackColor = System.Drawing.SystemColors.Highlight;
            appearance97.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridData.DisplayLayout.Override.ActiveRowAppearance = appearance97;
            this.gridData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridData.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.gridData.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.gridData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridData.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridData.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridData.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance98.BackColor = System.Drawing.SystemColors.Window;
            this.gridData.DisplayLayout.Override.CardAreaAppearance = appearance98;
            appearance99.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance99.BorderColor = System.Drawing.Color.Silver;
            appearance99.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridData.DisplayLayout.Override.CellAppearance = appearance99;
            this.gridData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridData.DisplayLayout.Override.CellPadding = 0;
            this.gridData.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridData.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            appearance100.BackColor = System.Drawing.Color.Cyan;
            this.gridData.DisplayLayout.Override.FixedCellAppearance = appearance100;
            appearance101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance101.BackColor2 = System.Drawing.Color.White;
            this.gridData.DisplayLayout.Override.FixedRowCellAppearance = appearance101;
            this.gridData.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button;
            this.gridData.DisplayLayout.Override.FixedRowStyle = Infragistics.Win.UltraWinGrid.FixedRowStyle.Top;
            appearance102.BackColor = System.Drawing.SystemColors.Control;
            appearance102.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance102.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance102.BorderColor = System.Drawing.SystemColors.Window;
            this.gridData.DisplayLayout.Override.GroupByRowAppearance = appearance102;
            appearance103.BackColor = System.Drawing.Color.Silver;
            appearance103.FontData.BoldAsString = "True";
            appearance103.ForeColor = System.Drawing.Color.Black;
            appearance103.TextHAlignAsString = "Left";
            this.gridData.DisplayLayout.Override.HeaderAppearance = appearance103;
            this.gridData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridData.DisplayLayout.Override.RowAlternateAppearance = appearance104;
            appearance105.BackColor = System.Drawing.SystemColors.Window;
            appearance105.BorderColor = System.Drawing.Color.Silver;
            this.gridData.DisplayLayout.Override.RowAppearance = appearance105;
            this.gridData.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.gridData.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.gridData.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.None;
            this.gridData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridData.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridData.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridData.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridData.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance106.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridData.DisplayLayout.Override.TemplateAddRowAppearance = appearance106;
            this.gridData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridData.DisplayLayout.UseFixedHeaders = true;
            this.gridData.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridData.Location = new System.Drawing.Point(0, 0);
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(1132, 413);
            this.gridData.TabIndex = 13;
            this.gridData.Text = "UltraGrid1";
            this.gridData.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.GridData_BeforeCellActivate);
            this.gridData.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.GridData_AfterRowFilterChange);
            this.gridData.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.GridData_MouseEnterElement);
            this.gridData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridData_KeyDown);
            this.gridData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridData_MouseDown);
            // 
            // StatusStrip_frmMain
            // 
            this.StatusStrip_frmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusServerName,
            this.statusVersion,
            this.statusDBName,
            this.statusRowCount,
            this.statusVisibleRows,
            this.statusLimitMode});
            this.StatusStrip_frmMain.Location = new System.Drawing.Point(0, 640);
            this.StatusStrip_frmMain.Name = "StatusStrip_frmMain";
            this.StatusStrip_frmMain.Size = new System.Drawing.Size(1132, 22);
            this.StatusStrip_frmMain.TabIndex = 6;
            this.StatusStrip_frmMain.Text = "StatusStrip1";
            // 
            // statusServerName
            // 
            this.statusServerName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.statusServerName.Name = "statusServerName";
            this.statusServerName.Size = new System.Drawing.Size(87, 17);
            this.statusServerName.Text = "Server name=";
            // 
            // statusVersion
            // 
            this.statusVersion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.statusVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.statusVersion.Name = "statusVersion";
            this.statusVersion.Size = new System.Drawing.Size(56, 17);
            this.statusVersion.Text = "[version]";
            // 
            // statusDBName
            // 
            this.statusDBName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.statusDBName.ForeColor = System.Drawing.Color.Blue;
            this.statusDBName.Name = "statusDBName";
            this.statusDBName.Size = new System.Drawing.Size(71, 17);
            this.statusDBName.Text = "UnityDirDB";
            // 
            // statusRowCount
            // 
            this.statusRowCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.statusRowCount.Name = "statusRowCount";
            this.statusRowCount.Size = new System.Drawing.Size(52, 17);
            this.statusRowCount.Text = "Rows=0";
            // 
            // statusVisibleRows
            // 
            this.statusVisibleRows.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.statusVisibleRows.ForeColor = System.Drawing.Color.Blue;
            this.statusVisibleRows.Name = "statusVisibleRows";
            this.statusVisibleRows.Size = new System.Drawing.Size(0, 17);
            // 
            // statusLimitMode
            // 
            this.statusLimitMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusLimitMode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.statusLimitMode.ForeColor = System.Drawing.Color.Red;
            this.statusLimitMode.Name = "statusLimitMode";
            this.statusLimitMode.Size = new System.Drawing.Size(118, 17);
            this.statusLimitMode.Text = "Limited to 100 rows";
            // 
            // TimerBlink_frmMain
            // 
            this.TimerBlink_frmMain.Enabled = true;
            this.TimerBlink_frmMain.Interval = 800;
            this.TimerBlink_frmMain.Tick += new System.EventHandler(this.TimerBlink_Tick);
            // 
            // ultraDockManager_frmMain
            // 
            this.ultraDockManager_frmMain.AllowDrop = false;
            this.ultraDockManager_frmMain.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Hide;
            this.ultraDockManager_frmMain.CompressUnpinnedTabs = false;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            dockAreaPane1.DockedBefore = new System.Guid("b4f08ddf-1804-4ba4-a702-ad012e366a68");
            dockableControlPane1.Closed = true;
            dockableControlPane1.Control = this.gridSearch;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(438, 254, 312, 177);
            dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            dockableControlPane1.Size = new System.Drawing.Size(167, 100);
            dockableControlPane1.Text = "Search Database";
            dockableControlPane2.Control = this.gridTables;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(35, 53, 240, 118);
            dockableControlPane2.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane2.Size = new System.Drawing.Size(130, 100);
            dockableControlPane2.Text = "Tables";
            dockableControlPane2.TextTab = "Tables";
            dockableControlPane3.Control = this.gridColumns;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(281, 53, 203, 117);
            dockableControlPane3.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Size = new System.Drawing.Size(138, 100);
            dockableControlPane3.Text = "Columns";
            dockableControlPane3.TextTab = "Columns";
            dockableControlPane4.Control = this.tabTableInformation;
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(500, 44, 331, 135);
            dockableControlPane4.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Size = new System.Drawing.Size(160, 100);
            dockableControlPane4.Text = "Data Dictionary";
            dockableControlPane4.TextTab = "Data Dictionary";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3,
            dockableControlPane4});
            dockAreaPane1.SelectedTabIndex = 1;
            dockAreaPane1.Size = new System.Drawing.Size(1132, 197);
            dockAreaPane2.DockedBefore = new System.Guid("f51308f7-4737-47af-90f7-ca7ecef524e5");
            dockableControlPane5.Control = this.gridData;
            dockableControlPane5.OriginalControlBounds = new System.Drawing.Rectangle(24, 216, 787, 112);
            dockableControlPane5.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane5.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane5.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane5.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane5.Size = new System.Drawing.Size(100, 100);
            dockableControlPane5.Text = "gridData";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane5});
            dockAreaPane2.Size = new System.Drawing.Size(1132, 389);
            dockAreaPane2.UnfilledSize = new System.Drawing.Size(945, 131);
            dockAreaPane3.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            dockAreaPane3.FloatingLocation = new System.Drawing.Point(699, 212);
            dockAreaPane3.Size = new System.Drawing.Size(311, 197);
            this.ultraDockManager_frmMain.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2,
            dockAreaPane3});
            this.ultraDockManager_frmMain.DragIndicatorStyle = Infragistics.Win.UltraWinDock.DragIndicatorStyle.HighlightDockArea;
            this.ultraDockManager_frmMain.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.DockableWindowWithoutTab;
            this.ultraDockManager_frmMain.HostControl = this;
            this.ultraDockManager_frmMain.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.Normal;
            this.ultraDockManager_frmMain.SettingsKey = "FrmMain.ultraDockManager_frmMain";
            this.ultraDockManager_frmMain.ShowDisabledButtons = false;
            this.ultraDockManager_frmMain.ShowPinButton = false;
            this.ultraDockManager_frmMain.AfterDockChange += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.UltraDockManager_FrmMain_AfterDockChange);
            this.ultraDockManager_frmMain.AfterSplitterDrag += new Infragistics.Win.UltraWinDock.PanesEventHandler(this.UltraDockManager_FrmMain_AfterSplitterDrag);
            this.ultraDockManager_frmMain.BeforePaneButtonClick += new Infragistics.Win.UltraWinDock.CancelablePaneButtonEventHandler(this.UltraDockManager_FrmMain_BeforePaneButtonClick);
            // 
            // _frmMainUnpinnedTabAreaLeft
            // 
            this._frmMainUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmMainUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._frmMainUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 25);
            this._frmMainUnpinnedTabAreaLeft.Name = "_frmMainUnpinnedTabAreaLeft";
            this._frmMainUnpinnedTabAreaLeft.Owner = this.ultraDockManager_frmMain;
            this._frmMainUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 615);
            this._frmMainUnpinnedTabAreaLeft.TabIndex = 7;
            // 
            // _frmMainUnpinnedTabAreaRight
            // 
            this._frmMainUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmMainUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._frmMainUnpinnedTabAreaRight.Location = new System.Drawing.Point(1132, 25);
            this._frmMainUnpinnedTabAreaRight.Name = "_frmMainUnpinnedTabAreaRight";
            this._frmMainUnpinnedTabAreaRight.Owner = this.ultraDockManager_frmMain;
            this._frmMainUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 615);
            this._frmMainUnpinnedTabAreaRight.TabIndex = 8;
            // 
            // _frmMainUnpinnedTabAreaTop
            // 
            this._frmMainUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmMainUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._frmMainUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 25);
            this._frmMainUnpinnedTabAreaTop.Name = "_frmMainUnpinnedTabAreaTop";
            this._frmMainUnpinnedTabAreaTop.Owner = this.ultraDockManager_frmMain;
            this._frmMainUnpinnedTabAreaTop.Size = new System.Drawing.Size(1132, 0);
            this._frmMainUnpinnedTabAreaTop.TabIndex = 9;
            // 
            // _frmMainUnpinnedTabAreaBottom
            // 
            this._frmMainUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmMainUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._frmMainUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 640);
            this._frmMainUnpinnedTabAreaBottom.Name = "_frmMainUnpinnedTabAreaBottom";
            this._frmMainUnpinnedTabAreaBottom.Owner = this.ultraDockManager_frmMain;
            this._frmMainUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1132, 0);
            this._frmMainUnpinnedTabAreaBottom.TabIndex = 10;
            // 
            // _frmMainAutoHideControl
            // 
            this._frmMainAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._frmMainAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._frmMainAutoHideControl.Name = "_frmMainAutoHideControl";
            this._frmMainAutoHideControl.Owner = this.ultraDockManager_frmMain;
            this._frmMainAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._frmMainAutoHideControl.TabIndex = 11;
            // 
            // toolStrip_frmMain
            // 
            this.toolStrip_frmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMain_File,
            this.toolStripMain_Database,
            this.toolStripMain_Options,
            this.toolStripMain_View,
            this.toolStripMain_Help});
            this.toolStrip_frmMain.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_frmMain.Name = "toolStrip_frmMain";
            this.toolStrip_frmMain.Size = new System.Drawing.Size(1132, 25);
            this.toolStrip_frmMain.TabIndex = 12;
            // 
            // toolStripMain_File
            // 
            this.toolStripMain_File.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMain_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMain_File_DumpEntireGridToCSV,
            this.toolStripMain_File_DumpVisibleRowsToCSV,
            this.toolStripMenuItem4,
            this.viewLogFileFolderToolStripMenuItem,
            this.viewCurrentLogFileToolStripMenuItem,
            this.toolStripMain_File_Seperator,
            this.toolStripMain_File_Exit});
            this.toolStripMain_File.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMain_File.Image")));
            this.toolStripMain_File.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMain_File.Name = "toolStripMain_File";
            this.toolStripMain_File.Size = new System.Drawing.Size(41, 22);
            this.toolStripMain_File.Text = "File";
            this.toolStripMain_File.ButtonClick += new System.EventHandler(this.ToolStripMain_File_ButtonClick);
            // 
            // toolStripMain_File_DumpEntireGridToCSV
            // 
            this.toolStripMain_File_DumpEntireGridToCSV.Name = "toolStripMain_File_DumpEntireGridToCSV";
            this.toolStripMain_File_DumpEntireGridToCSV.Size = new System.Drawing.Size(278, 22);
            this.toolStripMain_File_DumpEntireGridToCSV.Text = "Dump Entire Data Grid to CSV";
            this.toolStripMain_File_DumpEntireGridToCSV.Click += new System.EventHandler(this.DumpEntireDataGridToCsvToolStripMenuItem_Click);
            // 
            // toolStripMain_File_DumpVisibleRowsToCSV
            // 
            this.toolStripMain_File_DumpVisibleRowsToCSV.Name = "toolStripMain_File_DumpVisibleRowsToCSV";
            this.toolStripMain_File_DumpVisibleRowsToCSV.Size = new System.Drawing.Size(278, 22);
            this.toolStripMain_File_DumpVisibleRowsToCSV.Text = "Dump Visible Rows in Data Grid to CSV";
            this.toolStripMain_File_DumpVisibleRowsToCSV.Click += new System.EventHandler(this.DumpVisibleRowsInDataGridToCsvToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(275, 6);
            // 
            // viewLogFileFolderToolStripMenuItem
            // 
            this.viewLogFileFolderToolStripMenuItem.Name = "viewLogFileFolderToolStripMenuItem";
            this.viewLogFileFolderToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.viewLogFileFolderToolStripMenuItem.Text = "View Log File Folder";
            this.viewLogFileFolderToolStripMenuItem.Click += new System.EventHandler(this.ViewLogFileFolderToolStripMenuItem_Click);
            // 
            // viewCurrentLogFileToolStripMenuItem
            // 
            this.viewCurrentLogFileToolStripMenuItem.Name = "viewCurrentLogFileToolStripMenuItem";
            this.viewCurrentLogFileToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.viewCurrentLogFileToolStripMenuItem.Text = "View Current Log File";
            this.viewCurrentLogFileToolStripMenuItem.Click += new System.EventHandler(this.ViewCurrentLogFileToolStripMenuItem_Click);
            // 
            // toolStripMain_File_Seperator
            // 
            this.toolStripMain_File_Seperator.Name = "toolStripMain_File_Seperator";
            this.toolStripMain_File_Seperator.Size = new System.Drawing.Size(275, 6);
            // 
            // toolStripMain_File_Exit
            // 
            this.toolStripMain_File_Exit.Image = global::My.Resources.Resources.door_back_24;
            this.toolStripMain_File_Exit.Name = "toolStripMain_File_Exit";
            this.toolStripMain_File_Exit.Size = new System.Drawing.Size(278, 22);
            this.toolStripMain_File_Exit.Text = "Exit";
            this.toolStripMain_File_Exit.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // toolStripMain_Database
            // 
            this.toolStripMain_Database.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMain_Database.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMain_Database_UnityDirDB,
            this.toolStripMain_Database_UnityDynDB,
            this.toolStripMain_Database_UnityRptDB,
            this.toolStripMain_Database_UnityMBXDB1,
            this.toolStripMain_Database_UnityMBXDB2,
            this.toolStripMain_Database_UnityMBXDB3,
            this.toolStripMain_Database_UnityMBXDB4,
            this.toolStripMain_Database_UnityMBXDB5,
            this.toolStripMain_Database_UnityMBXDB6});
            this.toolStripMain_Database.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMain_Database.Image")));
            this.toolStripMain_Database.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMain_Database.Name = "toolStripMain_Database";
            this.toolStripMain_Database.Size = new System.Drawing.Size(68, 22);
            this.toolStripMain_Database.Text = "Database";
            this.toolStripMain_Database.Click += new System.EventHandler(this.ToolStripMain_Database_Click);
            // 
            // toolStripMain_Database_UnityDirDB
            // 
            this.toolStripMain_Database_UnityDirDB.Checked = true;
            this.toolStripMain_Database_UnityDirDB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMain_Database_UnityDirDB.Name = "toolStripMain_Database_UnityDirDB";
            this.toolStripMain_Database_UnityDirDB.Size = new System.Drawing.Size(152, 22);
            this.toolStripMain_Database_UnityDirDB.Text = "UnityDirDB";
            this.toolStripMain_Database_UnityDirDB.Click += new System.EventHandler(this.MnuUnityDirDb_Click);
            // 
            // toolStripMain_Database_UnityDynDB
            // 
            this.toolStripMain_Database_UnityDynDB.Name = "toolStripMain_Database_UnityDynDB";
            this.toolStripMain_Database_UnityDynDB.Size = new System.Drawing.Size(152, 22);
            this.toolStripMain_Database_UnityDynDB.Text = "UnityDynDB";
            this.toolStripMain_Database_UnityDynDB.Click += new System.EventHandler(this.UnityDynDbToolStripMenuItem_Click);
            // 
            // toolStripMain_Database_UnityRptDB
            // 
            this.toolStripMain_Database_UnityRptDB.Name = "toolStripMain_Database_UnityRptDB";
            this.toolStripMain_Database_UnityRptDB.Size = new System.Drawing.Size(152, 22);
            this.toolStripMain_Database_UnityRptDB.Text = "UnityRptDB";
            this.toolStripMain_Database_UnityRptDB.Click += new System.EventHandler(this.UnityRptDbToolStripMenuItem_Click);
            // 
            // toolStripMain_Database_UnityMBXDB1
            // 
            this.toolStripMain_Database_UnityMBXDB1.Name = "toolStripMain_Database_UnityMBXDB1";
            this.toolStripMain_Database_UnityMBXDB1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMain_Database_UnityMBXDB1.Text = "UnityMbxDB1";
            this.toolStripMain_Database_UnityMBXDB1.Click += new System.EventHandler(this.MnuUnityMbxdb1_Click);
            // 
            // toolStripMain_Database_UnityMBXDB2
            // 
            this.toolStripMain_Database_UnityMBXDB2.Name = "toolStripMain_Database_UnityMBXDB2";
            this.toolStripMain_Database_UnityMBXDB2.Size = new System.Drawing.Size(152, 22);
            this.toolStripMain_Database_UnityMBXDB2.Text = "UnityMbxDB2";
            this.toolStripMain_Database_UnityMBXDB2.Visible = false;
            this.toolStripMain_Database_UnityMBXDB2.Click += new System.EventHandler(this.MnuUnityMbxdb2_Click);
            // 
            // toolStripMain_Database_UnityMBXDB3
            // 
            this.toolStripMain_Database_UnityMBXDB3.Name = "toolStripMain_Database_UnityMBXDB3";
            this.toolStripMain_Database_UnityMBXDB3.Size = new System.Drawing.Size(152, 22);
            this.toolStripMain_Database_UnityMBXDB3.Text = "UnityMbxDB3";
            this.toolStripMain_Database_UnityMBXDB3.Visible = false;
            this.toolStripMain_Database_UnityMBXDB3.Click += new System.EventHandler(this.MnuUnityMbxdb3_Click);
            // 
            // toolStripMain_Database_UnityMBXDB4
            // 
            this.toolStripMain_Database_UnityMBXDB4.Name = "toolStripMain_Database_UnityMBXDB4";
            this.toolStripMain_Database_UnityMBXDB4.Size = new System.Drawing.Size(152, 22);
            this.toolStripMain_Database_UnityMBXDB4.Text = "UnityMbxDB4";
            this.toolStripMain_Database_UnityMBXDB4.Visible = false;
            this.toolStripMain_Database_UnityMBXDB4.Click += new System.EventHandler(this.MnuUnityMbxdb4_Click);
            // 
            // toolStripMain_Database_UnityMBXDB5
            // 
            this.toolStripMain_Database_UnityMBXDB5.Name = "toolStripMain_Database_UnityMBXDB5";
            this.toolStripMain_Database_UnityMBXDB5.Size = new System.Drawing.Size(152, 22);
            this.toolStripMain_Database_UnityMBXDB5.Text = "UnityMbxDB5";
            this.toolStripMain_Database_UnityMBXDB5.Visible = false;
            this.toolStripMain_Database_UnityMBXDB5.Click += new System.EventHandler(this.MnuUnityMbxdb5_Click);
            // 
            // toolStripMain_Database_UnityMBXDB6
            // 
            this.toolStripMain_Database_UnityMBXDB6.Name = "toolStripMain_Database_UnityMBXDB6";
            this.toolStripMain_Database_UnityMBXDB6.Size = new System.Drawing.Size(152, 22);
            this.toolStripMain_Database_UnityMBXDB6.Text = "UnityMbxDB6";
            this.toolStripMain_Database_UnityMBXDB6.Visible = false;
            this.toolStripMain_Database_UnityMBXDB6.Click += new System.EventHandler(this.MnuUnityMbxdb6_Click);
            // 
            // toolStripMain_Options
            // 
            this.toolStripMain_Options.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMain_Options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMain_Options_LimitDataTo100Rows,
            this.toolStripMain_Options_mnuShowAllData});
            this.toolStripMain_Options.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMain_Options.Image")));
            this.toolStripMain_Options.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMain_Options.Name = "toolStripMain_Options";
            this.toolStripMain_Options.Size = new System.Drawing.Size(65, 22);
            this.toolStripMain_Options.Text = "Options";
            this.toolStripMain_Options.ButtonClick += new System.EventHandler(this.ToolStripMain_Options_ButtonClick);
            // 
            // toolStripMain_Options_LimitDataTo100Rows
            // 
            this.toolStripMain_Options_LimitDataTo100Rows.Checked = true;
            this.toolStripMain_Options_LimitDataTo100Rows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMain_Options_LimitDataTo100Rows.Name = "toolStripMain_Options_LimitDataTo100Rows";
            this.toolStripMain_Options_LimitDataTo100Rows.Size = new System.Drawing.Size(194, 22);
            this.toolStripMain_Options_LimitDataTo100Rows.Text = "Limit Data to 100 Rows";
            this.toolStripMain_Options_LimitDataTo100Rows.Click += new System.EventHandler(this.MnuLimitDataTo100Rows_Click);
            // 
            // toolStripMain_Options_mnuShowAllData
            // 
            this.toolStripMain_Options_mnuShowAllData.Name = "toolStripMain_Options_mnuShowAllData";
            this.toolStripMain_Options_mnuShowAllData.Size = new System.Drawing.Size(194, 22);
            this.toolStripMain_Options_mnuShowAllData.Text = "Show All Data";
            this.toolStripMain_Options_mnuShowAllData.Click += new System.EventHandler(this.MnuShowAllData_Click);
            // 
            // toolStripMain_View
            // 
            this.toolStripMain_View.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMain_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.queryBuilderToolStripMenuItem,
            this.storedProceduresToolStripMenuItem,
            this.databaseViewSourceToolStripMenuItem,
            this.configurationTreeToolStripMenuItem,
            this.toolStripMenuItem2,
            this.searchDatabaseToolStripMenuItem});
            this.toolStripMain_View.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMain_View.Image")));
            this.toolStripMain_View.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMain_View.Name = "toolStripMain_View";
            this.toolStripMain_View.Size = new System.Drawing.Size(48, 22);
            this.toolStripMain_View.Text = "View";
            this.toolStripMain_View.ButtonClick += new System.EventHandler(this.ToolStripMain_View_ButtonClick);
            // 
            // queryBuilderToolStripMenuItem
            // 
            this.queryBuilderToolStripMenuItem.Name = "queryBuilderToolStripMenuItem";
            this.queryBuilderToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.queryBuilderToolStripMenuItem.Text = "Query Builder";
            this.queryBuilderToolStripMenuItem.Click += new System.EventHandler(this.QueryBuilderToolStripMenuItem_Click);
            // 
            // storedProceduresToolStripMenuItem
            // 
            this.storedProceduresToolStripMenuItem.Name = "storedProceduresToolStripMenuItem";
            this.storedProceduresToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.storedProceduresToolStripMenuItem.Text = "Stored Procedures";
            this.storedProceduresToolStripMenuItem.Click += new System.EventHandler(this.StoredProceduresToolStripMenuItem_Click);
            // 
            // databaseViewSourceToolStripMenuItem
            // 
            this.databaseViewSourceToolStripMenuItem.Name = "databaseViewSourceToolStripMenuItem";
            this.databaseViewSourceToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.databaseViewSourceToolStripMenuItem.Text = "Database View Source";
            this.databaseViewSourceToolStripMenuItem.Click += new System.EventHandler(this.DatabaseViewSourceToolStripMenuItem_Click);
            // 
            // configurationTreeToolStripMenuItem
            // 
            this.configurationTreeToolStripMenuItem.Name = "configurationTreeToolStripMenuItem";
            this.configurationTreeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.configurationTreeToolStripMenuItem.Text = "Configuration Tree";
            this.configurationTreeToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(186, 6);
            // 
            // searchDatabaseToolStripMenuItem
            // 
            this.searchDatabaseToolStripMenuItem.Name = "searchDatabaseToolStripMenuItem";
            this.searchDatabaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.searchDatabaseToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.searchDatabaseToolStripMenuItem.Text = "Search";
            this.searchDatabaseToolStripMenuItem.Click += new System.EventHandler(this.SearchDatabaseToolStripMenuItem_Click_1);
            // 
            // toolStripMain_Help
            // 
            this.toolStripMain_Help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMain_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMain_Help_Help,
            this.toolStripMain_Help_Separator,
            this.toolStripMain_Help_About,
            this.toolStripMenuItem3,
            this.checkForUpdatedVersionToolStripMenuItem});
            this.toolStripMain_Help.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMain_Help.Image")));
            this.toolStripMain_Help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMain_Help.Name = "toolStripMain_Help";
            this.toolStripMain_Help.Size = new System.Drawing.Size(48, 22);
            this.toolStripMain_Help.Text = "Help";
            this.toolStripMain_Help.ButtonClick += new System.EventHandler(this.ToolStripMain_Help_ButtonClick);
            // 
            // toolStripMain_Help_Help
            // 
            this.toolStripMain_Help_Help.Image = global::My.Resources.Resources.help_24;
            this.toolStripMain_Help_Help.Name = "toolStripMain_Help_Help";
            this.toolStripMain_Help_Help.Size = new System.Drawing.Size(215, 22);
            this.toolStripMain_Help_Help.Text = "Help";
            this.toolStripMain_Help_Help.Click += new System.EventHandler(this.ToolStripMain_Help_Help_Click);
            // 
            // toolStripMain_Help_Separator
            // 
            this.toolStripMain_Help_Separator.Name = "toolStripMain_Help_Separator";
            this.toolStripMain_Help_Separator.Size = new System.Drawing.Size(212, 6);
            // 
            // toolStripMain_Help_About
            // 
            this.toolStripMain_Help_About.Name = "toolStripMain_Help_About";
            this.toolStripMain_Help_About.Size = new System.Drawing.Size(215, 22);
            this.toolStripMain_Help_About.Text = "About";
            this.toolStripMain_Help_About.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(212, 6);
            // 
            // checkForUpdatedVersionToolStripMenuItem
            // 
            this.checkForUpdatedVersionToolStripMenuItem.Name = "checkForUpdatedVersionToolStripMenuItem";
            this.checkForUpdatedVersionToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.checkForUpdatedVersionToolStripMenuItem.Text = "Check for Updated Version";
            this.checkForUpdatedVersionToolStripMenuItem.Click += new System.EventHandler(this.CheckForUpdatedVersionToolStripMenuItem_Click);
            // 
            // TimerKeepAlive
            // 
            this.TimerKeepAlive.Enabled = true;
            this.TimerKeepAlive.Interval = 60000;
            this.TimerKeepAlive.Tick += new System.EventHandler(this.TimerKeepAlive_Tick);
            // 
            // dockableWindow5
            // 
            this.dockableWindow5.Controls.Add(this.gridSearch);
            this.dockableWindow5.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow5.Name = "dockableWindow5";
            this.dockableWindow5.Owner = this.ultraDockManager_frmMain;
            this.dockableWindow5.Size = new System.Drawing.Size(314, 197);
            this.dockableWindow5.TabIndex = 19;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.gridTables);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.ultraDockManager_frmMain;
            this.dockableWindow4.Size = new System.Drawing.Size(341, 197);
            this.dockableWindow4.TabIndex = 20;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.gridColumns);
            this.dockableWindow3.Location = new System.Drawing.Point(346, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.ultraDockManager_frmMain;
            this.dockableWindow3.Size = new System.Drawing.Size(362, 197);
            this.dockableWindow3.TabIndex = 21;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.tabTableInformation);
            this.dockableWindow2.Location = new System.Drawing.Point(713, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager_frmMain;
            this.dockableWindow2.Size = new System.Drawing.Size(419, 197);
            this.dockableWindow2.TabIndex = 22;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.Add(this.dockableWindow2);
            this.windowDockingArea3.Controls.Add(this.dockableWindow3);
            this.windowDockingArea3.Controls.Add(this.dockableWindow4);
            this.windowDockingArea3.Controls.Add(this.dockableWindow5);
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.windowDockingArea3.Location = new System.Drawing.Point(0, 25);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.ultraDockManager_frmMain;
            this.windowDockingArea3.Size = new System.Drawing.Size(1132, 202);
            this.windowDockingArea3.TabIndex = 0;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.gridData);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager_frmMain;
            this.dockableWindow1.Size = new System.Drawing.Size(1132, 413);
            this.dockableWindow1.TabIndex = 23;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 227);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager_frmMain;
            this.windowDockingArea2.Size = new System.Drawing.Size(1132, 413);
            this.windowDockingArea2.TabIndex = 18;
            // 
            // windowDockingArea5
            // 
            this.windowDockingArea5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.windowDockingArea5.Location = new System.Drawing.Point(0, 25);
            this.windowDockingArea5.Name = "windowDockingArea5";
            this.windowDockingArea5.Owner = this.ultraDockManager_frmMain;
            this.windowDockingArea5.Size = new System.Drawing.Size(311, 197);
            this.windowDockingArea5.TabIndex = 21;
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyCellValueToolStripMenuItem,
            this.copyRowToolStripMenuItem,
            this.toolStripMenuItem1,
            this.searchForCellValueToolStripMenuItem});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(185, 76);
            // 
            // copyCellValueToolStripMenuItem
            // 
            this.copyCellValueToolStripMenuItem.Name = "copyCellValueToolStripMenuItem";
            this.copyCellValueToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.copyCellValueToolStripMenuItem.Text = "Copy Cell";
            this.copyCellValueToolStripMenuItem.Click += new System.EventHandler(this.CopyCellValueToolStripMenuItem_Click);
            // 
            // copyRowToolStripMenuItem
            // 
            this.copyRowToolStripMenuItem.Name = "copyRowToolStripMenuItem";
            this.copyRowToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.copyRowToolStripMenuItem.Text = "Copy Row";
            this.copyRowToolStripMenuItem.Click += new System.EventHandler(this.CopyRowToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
            // 
            // searchForCellValueToolStripMenuItem
            // 
            this.searchForCellValueToolStripMenuItem.Name = "searchForCellValueToolStripMenuItem";
            this.searchForCellValueToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.searchForCellValueToolStripMenuItem.Text = "Search For Cell Value";
            this.searchForCellValueToolStripMenuItem.Click += new System.EventHandler(this.SearchForCellValueToolStripMenuItem_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 662);
            this.Controls.Add(this._frmMainAutoHideControl);
            this.Controls.Add(this._frmMainUnpinnedTabAreaLeft);
            this.Controls.Add(this._frmMainUnpinnedTabAreaTop);
            this.Controls.Add(this._frmMainUnpinnedTabAreaBottom);
            this.Controls.Add(this._frmMainUnpinnedTabAreaRight);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea3);
            this.Controls.Add(this.toolStrip_frmMain);
            this.Controls.Add(this.StatusStrip_frmMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "Connection Database Explorer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.UltraTabPageControl_TableInfoTab.ResumeLayout(false);
            this.UltraTabPageControl_ColumnInfoTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTableInformation)).EndInit();
            this.tabTableInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.StatusStrip_frmMain.ResumeLayout(false);
            this.StatusStrip_frmMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager_frmMain)).EndInit();
            this.toolStrip_frmMain.ResumeLayout(false);
            this.toolStrip_frmMain.PerformLayout();
            this.dockableWindow5.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.windowDockingArea3.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.contextMenuGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
