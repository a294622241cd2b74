namespace Calranex.Unity.Connection.CUDLI
{
  partial class FrmQueryBuilder
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.SplitContainer splitContainer1;
    internal System.Windows.Forms.Button buttonCancel;
    internal System.Windows.Forms.Button buttonExecuteQuery;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFavorites;
    internal Infragistics.Win.UltraWinGrid.UltraGrid gridResults;
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemShowTables;
    private System.Windows.Forms.Panel panelScintilla;
    private ScintillaNET.Scintilla scintillaSQL;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuFavoritesAdd;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuFavoritesManage;
    internal System.Windows.Forms.StatusStrip StatusStrip_frmQueryBuilder;
    internal System.Windows.Forms.ToolStripStatusLabel statusServerName;
    internal System.Windows.Forms.ToolStripStatusLabel statusDBName;
    internal System.Windows.Forms.ToolStripStatusLabel statusRowCount;
    private System.Windows.Forms.ToolStripStatusLabel statusVisibleRows;
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemQueryHistory;
    private System.Windows.Forms.ListBox queryHistoryListBox;
    private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemExportData;
    private System.Windows.Forms.ToolStripMenuItem saveAllDataToCSVToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveVisibleRowsToCSVToolStripMenuItem;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQueryBuilder));
      splitContainer1 = new System.Windows.Forms.SplitContainer();
      panelScintilla = new System.Windows.Forms.Panel();
      queryHistoryListBox = new System.Windows.Forms.ListBox();
      scintillaSQL = new ScintillaNET.Scintilla();
      buttonCancel = new System.Windows.Forms.Button();
      buttonExecuteQuery = new System.Windows.Forms.Button();
      gridResults = new Infragistics.Win.UltraWinGrid.UltraGrid();
      menuStrip1 = new System.Windows.Forms.MenuStrip();
      ToolStripMenuItemExportData = new System.Windows.Forms.ToolStripMenuItem();
      saveAllDataToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      saveVisibleRowsToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      ToolStripMenuItemFavorites = new System.Windows.Forms.ToolStripMenuItem();
      toolStripMenuFavoritesAdd = new System.Windows.Forms.ToolStripMenuItem();
      toolStripMenuFavoritesManage = new System.Windows.Forms.ToolStripMenuItem();
      toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      ToolStripMenuItemShowTables = new System.Windows.Forms.ToolStripMenuItem();
      ToolStripMenuItemQueryHistory = new System.Windows.Forms.ToolStripMenuItem();
      StatusStrip_frmQueryBuilder = new System.Windows.Forms.StatusStrip();
      statusServerName = new System.Windows.Forms.ToolStripStatusLabel();
      statusDBName = new System.Windows.Forms.ToolStripStatusLabel();
      statusRowCount = new System.Windows.Forms.ToolStripStatusLabel();
      statusVisibleRows = new System.Windows.Forms.ToolStripStatusLabel();
      ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(components);
      saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      ((System.ComponentModel.ISupportInitialize) splitContainer1).BeginInit();
      splitContainer1.Panel1.SuspendLayout();
      splitContainer1.Panel2.SuspendLayout();
      splitContainer1.SuspendLayout();
      panelScintilla.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) scintillaSQL).BeginInit();
      ((System.ComponentModel.ISupportInitialize) gridResults).BeginInit();
      menuStrip1.SuspendLayout();
      StatusStrip_frmQueryBuilder.SuspendLayout();
      SuspendLayout();
      // 
      // splitContainer1
      // 
      splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                               | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      splitContainer1.Location = new System.Drawing.Point(0, 24);
      splitContainer1.Name = "splitContainer1";
      splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      splitContainer1.Panel1.Controls.Add(panelScintilla);
      splitContainer1.Panel1.Controls.Add(buttonCancel);
      splitContainer1.Panel1.Controls.Add(buttonExecuteQuery);
      splitContainer1.Panel2.Controls.Add(gridResults);
      splitContainer1.Size = new System.Drawing.Size(807, 456);
      splitContainer1.SplitterDistance = 237;
      splitContainer1.TabIndex = 14;
      // 
      // panelScintilla
      // 
      panelScintilla.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                              | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      panelScintilla.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      panelScintilla.Controls.Add(queryHistoryListBox);
      panelScintilla.Controls.Add(scintillaSQL);
      panelScintilla.Location = new System.Drawing.Point(3, 3);
      panelScintilla.Name = "panelScintilla";
      panelScintilla.Size = new System.Drawing.Size(686, 231);
      panelScintilla.TabIndex = 21;
      // 
      // queryHistoryListBox
      // 
      queryHistoryListBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                                   | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      queryHistoryListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
        System.Drawing.GraphicsUnit.Point, 0);
      queryHistoryListBox.FormattingEnabled = true;
      queryHistoryListBox.ItemHeight = 15;
      queryHistoryListBox.Location = new System.Drawing.Point(252, 3);
      queryHistoryListBox.Name = "queryHistoryListBox";
      queryHistoryListBox.Size = new System.Drawing.Size(281, 184);
      queryHistoryListBox.TabIndex = 22;
      queryHistoryListBox.Visible = false;
      queryHistoryListBox.DoubleClick += QueryHistoryListBox_DoubleClick;
      // 
      // scintillaSQL
      // 
      scintillaSQL.AutoComplete.IsCaseSensitive = false;
      scintillaSQL.AutoComplete.ListString = "";
      scintillaSQL.AutoComplete.MaxHeight = 16;
      scintillaSQL.ConfigurationManager.Language = "mssql";
      scintillaSQL.Dock = System.Windows.Forms.DockStyle.Fill;
      scintillaSQL.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      scintillaSQL.IsBraceMatching = true;
      scintillaSQL.Lexing.Lexer = ScintillaNET.Lexer.MsSql;
      scintillaSQL.Lexing.LexerName = "mssql";
      scintillaSQL.Lexing.LineCommentPrefix = "";
      scintillaSQL.Lexing.StreamCommentPrefix = "";
      scintillaSQL.Lexing.StreamCommentSufix = "";
      scintillaSQL.Location = new System.Drawing.Point(0, 0);
      scintillaSQL.Margins.Margin1.Width = 0;
      scintillaSQL.MatchBraces = false;
      scintillaSQL.Name = "scintillaSQL";
      scintillaSQL.Size = new System.Drawing.Size(682, 227);
      scintillaSQL.Styles.BraceBad.ForeColor = System.Drawing.Color.Red;
      scintillaSQL.Styles.Default.BackColor = System.Drawing.SystemColors.Window;
      scintillaSQL.TabIndex = 21;
      scintillaSQL.CharAdded += ScintillaSql_CharAdded;
      scintillaSQL.KeyDown += ScintillaSql_KeyDown;
      // 
      // buttonCancel
      // 
      buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      buttonCancel.Image = global::My.Resources.Resources.x_24;
      buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      buttonCancel.Location = new System.Drawing.Point(695, 39);
      buttonCancel.Name = "buttonCancel";
      buttonCancel.Size = new System.Drawing.Size(100, 30);
      buttonCancel.TabIndex = 15;
      buttonCancel.Text = "E&xit";
      buttonCancel.Click += ButtonCancel_Click;
      // 
      // buttonExecuteQuery
      // 
      buttonExecuteQuery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      buttonExecuteQuery.Image = global::My.Resources.Resources.ok_24;
      buttonExecuteQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      buttonExecuteQuery.Location = new System.Drawing.Point(695, 3);
      buttonExecuteQuery.Name = "buttonExecuteQuery";
      buttonExecuteQuery.Size = new System.Drawing.Size(100, 30);
      buttonExecuteQuery.TabIndex = 14;
      buttonExecuteQuery.Text = "&Execute";
      buttonExecuteQuery.Click += ButtonExecuteQuery_Click;
      // 
      // gridResults
      // 
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      gridResults.DisplayLayout.Appearance = appearance1;
      gridResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      gridResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      gridResults.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      gridResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      gridResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      gridResults.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      gridResults.DisplayLayout.MaxColScrollRegions = 1;
      gridResults.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BorderColor = System.Drawing.Color.Silver;
      appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      gridResults.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      gridResults.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      gridResults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      gridResults.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
      gridResults.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
      gridResults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      gridResults.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
      gridResults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      gridResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      gridResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      gridResults.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      gridResults.DisplayLayout.Override.CellAppearance = appearance8;
      gridResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      gridResults.DisplayLayout.Override.CellPadding = 0;
      gridResults.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
      gridResults.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
      appearance9.BackColor = System.Drawing.Color.Cyan;
      gridResults.DisplayLayout.Override.FixedCellAppearance = appearance9;
      appearance10.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
      appearance10.BackColor2 = System.Drawing.Color.White;
      gridResults.DisplayLayout.Override.FixedRowCellAppearance = appearance10;
      gridResults.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button;
      gridResults.DisplayLayout.Override.FixedRowStyle = Infragistics.Win.UltraWinGrid.FixedRowStyle.Top;
      appearance11.BackColor = System.Drawing.SystemColors.Control;
      appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance11.BorderColor = System.Drawing.SystemColors.Window;
      gridResults.DisplayLayout.Override.GroupByRowAppearance = appearance11;
      appearance12.BackColor = System.Drawing.Color.Silver;
      appearance12.FontData.BoldAsString = "True";
      appearance12.ForeColor = System.Drawing.Color.Black;
      appearance12.TextHAlignAsString = "Left";
      gridResults.DisplayLayout.Override.HeaderAppearance = appearance12;
      gridResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      gridResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance13.BackColor = System.Drawing.SystemColors.Window;
      appearance13.BorderColor = System.Drawing.Color.Silver;
      gridResults.DisplayLayout.Override.RowAppearance = appearance13;
      gridResults.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
      gridResults.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      gridResults.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
      gridResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      gridResults.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      gridResults.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      gridResults.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      gridResults.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
      gridResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
      gridResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      gridResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      gridResults.DisplayLayout.UseFixedHeaders = true;
      gridResults.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      gridResults.Dock = System.Windows.Forms.DockStyle.Fill;
      gridResults.Location = new System.Drawing.Point(0, 0);
      gridResults.Name = "gridResults";
      gridResults.Size = new System.Drawing.Size(807, 215);
      gridResults.TabIndex = 14;
      gridResults.Text = "UltraGrid1";
      gridResults.AfterRowFilterChanged += GridResults_AfterRowFilterChanged;
      gridResults.MouseEnterElement += GridResults_MouseEnterElement;
      // 
      // menuStrip1
      // 
      menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
      {
        ToolStripMenuItemExportData,
        ToolStripMenuItemFavorites,
        ToolStripMenuItemShowTables,
        ToolStripMenuItemQueryHistory
      });
      menuStrip1.Location = new System.Drawing.Point(0, 0);
      menuStrip1.Name = "menuStrip1";
      menuStrip1.Size = new System.Drawing.Size(807, 24);
      menuStrip1.TabIndex = 15;
      menuStrip1.Text = "menuStrip1";
      // 
      // ToolStripMenuItemExportData
      // 
      ToolStripMenuItemExportData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
      {
        saveAllDataToCSVToolStripMenuItem,
        saveVisibleRowsToCSVToolStripMenuItem
      });
      ToolStripMenuItemExportData.Image = global::My.Resources.Resources.disk_24;
      ToolStripMenuItemExportData.Name = "ToolStripMenuItemExportData";
      ToolStripMenuItemExportData.Size = new System.Drawing.Size(86, 20);
      ToolStripMenuItemExportData.Text = "Save Data";
      // 
      // saveAllDataToCSVToolStripMenuItem
      // 
      saveAllDataToCSVToolStripMenuItem.Name = "saveAllDataToCSVToolStripMenuItem";
      saveAllDataToCSVToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      saveAllDataToCSVToolStripMenuItem.Text = "Save all data to CSV";
      saveAllDataToCSVToolStripMenuItem.Click += SaveAllDataToCsvToolStripMenuItem_Click;
      // 
      // saveVisibleRowsToCSVToolStripMenuItem
      // 
      saveVisibleRowsToCSVToolStripMenuItem.Name = "saveVisibleRowsToCSVToolStripMenuItem";
      saveVisibleRowsToCSVToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      saveVisibleRowsToCSVToolStripMenuItem.Text = "Save visible rows to CSV";
      saveVisibleRowsToCSVToolStripMenuItem.Click += SaveVisibleRowsToCsvToolStripMenuItem_Click;
      // 
      // ToolStripMenuItemFavorites
      // 
      ToolStripMenuItemFavorites.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
      {
        toolStripMenuFavoritesAdd,
        toolStripMenuFavoritesManage,
        toolStripMenuItem1
      });
      ToolStripMenuItemFavorites.Image = global::My.Resources.Resources.star_32;
      ToolStripMenuItemFavorites.Name = "ToolStripMenuItemFavorites";
      ToolStripMenuItemFavorites.Size = new System.Drawing.Size(82, 20);
      ToolStripMenuItemFavorites.Text = "Favorites";
      // 
      // toolStripMenuFavoritesAdd
      // 
      toolStripMenuFavoritesAdd.Image = global::My.Resources.Resources.more_24;
      toolStripMenuFavoritesAdd.Name = "toolStripMenuFavoritesAdd";
      toolStripMenuFavoritesAdd.Size = new System.Drawing.Size(190, 22);
      toolStripMenuFavoritesAdd.Text = "Add Query as Favorite";
      toolStripMenuFavoritesAdd.Click += ToolStripMenuFavoritesAdd_Click;
      // 
      // toolStripMenuFavoritesManage
      // 
      toolStripMenuFavoritesManage.Image = global::My.Resources.Resources.adress_book_32;
      toolStripMenuFavoritesManage.Name = "toolStripMenuFavoritesManage";
      toolStripMenuFavoritesManage.Size = new System.Drawing.Size(190, 22);
      toolStripMenuFavoritesManage.Text = "Manage Favorites";
      toolStripMenuFavoritesManage.Click += ToolStripMenuFavoritesManage_Click;
      // 
      // toolStripMenuItem1
      // 
      toolStripMenuItem1.Name = "toolStripMenuItem1";
      toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
      // 
      // ToolStripMenuItemShowTables
      // 
      ToolStripMenuItemShowTables.Image = global::My.Resources.Resources.binoculars_32;
      ToolStripMenuItemShowTables.Name = "ToolStripMenuItemShowTables";
      ToolStripMenuItemShowTables.Size = new System.Drawing.Size(124, 20);
      ToolStripMenuItemShowTables.Text = "Show Tables (F1)";
      ToolStripMenuItemShowTables.Click += ShowTablesToolStripMenuItem_Click;
      // 
      // ToolStripMenuItemQueryHistory
      // 
      ToolStripMenuItemQueryHistory.Image = global::My.Resources.Resources.clock_32;
      ToolStripMenuItemQueryHistory.Name = "ToolStripMenuItemQueryHistory";
      ToolStripMenuItemQueryHistory.Size = new System.Drawing.Size(108, 20);
      ToolStripMenuItemQueryHistory.Text = "Query History";
      ToolStripMenuItemQueryHistory.Click += ToolStripMenuItemQueryHistory_Click;
      // 
      // StatusStrip_frmQueryBuilder
      // 
      StatusStrip_frmQueryBuilder.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
      {
        statusServerName,
        statusDBName,
        statusRowCount,
        statusVisibleRows
      });
      StatusStrip_frmQueryBuilder.Location = new System.Drawing.Point(0, 483);
      StatusStrip_frmQueryBuilder.Name = "StatusStrip_frmQueryBuilder";
      StatusStrip_frmQueryBuilder.Size = new System.Drawing.Size(807, 22);
      StatusStrip_frmQueryBuilder.TabIndex = 17;
      StatusStrip_frmQueryBuilder.Text = "StatusStrip1";
      // 
      // statusServerName
      // 
      statusServerName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point, 0);
      statusServerName.Name = "statusServerName";
      statusServerName.Size = new System.Drawing.Size(87, 17);
      statusServerName.Text = "Server name=";
      // 
      // statusDBName
      // 
      statusDBName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point, 0);
      statusDBName.ForeColor = System.Drawing.Color.Blue;
      statusDBName.Name = "statusDBName";
      statusDBName.Size = new System.Drawing.Size(71, 17);
      statusDBName.Text = "UnityDirDB";
      // 
      // statusRowCount
      // 
      statusRowCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point, 0);
      statusRowCount.Name = "statusRowCount";
      statusRowCount.Size = new System.Drawing.Size(52, 17);
      statusRowCount.Text = "Rows=0";
      // 
      // statusVisibleRows
      // 
      statusVisibleRows.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point, 0);
      statusVisibleRows.ForeColor = System.Drawing.Color.Blue;
      statusVisibleRows.Name = "statusVisibleRows";
      statusVisibleRows.Size = new System.Drawing.Size(0, 17);
      // 
      // ultraPopupControlContainer1
      // 
      ultraPopupControlContainer1.PopupControl = queryHistoryListBox;
      // 
      // FrmQueryBuilder
      // 
      AcceptButton = buttonExecuteQuery;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = buttonCancel;
      ClientSize = new System.Drawing.Size(807, 505);
      Controls.Add(StatusStrip_frmQueryBuilder);
      Controls.Add(splitContainer1);
      Controls.Add(menuStrip1);
      Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
      Name = "FrmQueryBuilder";
      Text = "Query Builder";
      Activated += FrmQueryBuilder_Activated;
      FormClosing += FrmQueryBuilder_FormClosing;
      Load += FrmQueryBuilder_Load;
      splitContainer1.Panel1.ResumeLayout(false);
      splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) splitContainer1).EndInit();
      splitContainer1.ResumeLayout(false);
      panelScintilla.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) scintillaSQL).EndInit();
      ((System.ComponentModel.ISupportInitialize) gridResults).EndInit();
      menuStrip1.ResumeLayout(false);
      menuStrip1.PerformLayout();
      StatusStrip_frmQueryBuilder.ResumeLayout(false);
      StatusStrip_frmQueryBuilder.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
