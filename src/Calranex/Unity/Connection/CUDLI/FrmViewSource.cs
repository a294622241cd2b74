/*
 * Shows the SQL text of database views in a Windows Forms window. A grid on the left lists views
 * whose names match 'vw_%' in systables, and a read-only Scintilla editor on the right shows the
 * source of the selected one. On Load, GetViewNames fills the grid and LoadTableNamesIntoScintilla
 * loads table and view names as highlight keywords. Activating a grid row then passes that row's
 * tabid to UpdateViewSource.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Calranex.Unity.Connection.CUDLI
{
	public class FrmViewSource : Form
	{
		/// <summary>
		/// The constructor sets this to the first form built, but only instances created through
		/// Default clear it again on FormClosed.
		/// </summary>
		private static FrmViewSource _defaultInstance;
		private IContainer components;
		public ScintillaNET.Scintilla scintillaSQL;
		internal UltraGrid gridTables;
		private SplitContainer splitContainer1;

		public FrmViewSource()
		{
			this.InitializeComponent();
			if (_defaultInstance == null)
			{
				_defaultInstance = this;
			}
		}

		private static void DefaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			_defaultInstance = null;
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (this.components != null))
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void FrmViewSource_Load(object sender, EventArgs e)
		{
			this.GetViewNames();
			this.LoadTableNamesIntoScintilla();
		}

		public void GetViewNames()
		{
			DataSet tableNames;
			// Column 0 is tabname and column 1 is tabid; the code below hides column 1 by index
			// and reads the cell "tabid" by name, so the select order matters.
			DbFetchResult result = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataSetBlocking("select tabname, tabid from systables where tabname like 'vw_%' ORDER BY tabname", out tableNames, false);
			if (!result.Successful)
			{
				if (Debugger.IsAttached)
				{
					// On failure the grid keeps its earlier data source, and with a debugger
					// attached execution pauses before the error is logged.
					Debugger.Break();
				}
				Calranex.Utility.Logger.Log("(error) Unable to fetch table data from database in GetViewNames:" + result.ToString(), true, true, false, false, true, false, false);
			}
			else
			{
				this.gridTables.DataSource = tableNames;
				this.gridTables.DisplayLayout.Bands[0].ColHeadersVisible = false;
				this.gridTables.DisplayLayout.Bands[0].GroupHeadersVisible = false;
				this.gridTables.DisplayLayout.Bands[0].Columns[1].Hidden = true;
				// With no view rows there is nothing to select.
				if (this.gridTables.Rows.Count > 0)
					this.gridTables.Rows[0].Selected = true;
			}
		}

		private void GridTables_AfterRowActivate(object sender, EventArgs e)
		{
			if (this.gridTables.ActiveRow != null)
			{
				// The id is turned into a string and bound as the parameter for sysviews.tabid.
				this.UpdateViewSource(this.gridTables.ActiveRow.Cells["tabid"].Value.ToString());
			}
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmViewSource));
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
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
			this.splitContainer1 = new SplitContainer();
			this.gridTables = new UltraGrid();
			this.scintillaSQL = new ScintillaNET.Scintilla();
			((ISupportInitialize) this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize) this.gridTables).BeginInit();
			((ISupportInitialize) this.scintillaSQL).BeginInit();
			base.SuspendLayout();
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.gridTables);
			this.splitContainer1.Panel2.Controls.Add(this.scintillaSQL);
			this.splitContainer1.Size = new Size(768, 558);
			this.splitContainer1.SplitterDistance = 256;
			this.splitContainer1.TabIndex = 0;
			appearance.BackColor = SystemColors.Window;
			appearance.BorderColor = SystemColors.InactiveCaption;
			this.gridTables.DisplayLayout.Appearance = appearance;
			this.gridTables.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			this.gridTables.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			this.gridTables.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance2.BackColor = SystemColors.ActiveBorder;
			appearance2.BackColor2 = SystemColors.ControlDark;
			appearance2.BackGradientStyle = GradientStyle.Vertical;
			appearance2.BorderColor = SystemColors.Window;
			this.gridTables.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = SystemColors.GrayText;
			this.gridTables.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.gridTables.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance4.BackColor = SystemColors.ControlLightLight;
			appearance4.BackColor2 = SystemColors.Control;
			appearance4.BackGradientStyle = GradientStyle.Elliptical;
			appearance4.ForeColor = SystemColors.GrayText;
			this.gridTables.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.gridTables.DisplayLayout.MaxColScrollRegions = 1;
			this.gridTables.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BorderColor = Color.Silver;
			appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
			this.gridTables.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = SystemColors.Highlight;
			appearance6.ForeColor = SystemColors.HighlightText;
			this.gridTables.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.gridTables.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
			this.gridTables.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			this.gridTables.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
			this.gridTables.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			this.gridTables.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
			this.gridTables.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
			this.gridTables.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			this.gridTables.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance7.BackColor = SystemColors.Window;
			this.gridTables.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = Color.Silver;
			appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
			this.gridTables.DisplayLayout.Override.CellAppearance = appearance8;
			this.gridTables.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.gridTables.DisplayLayout.Override.CellPadding = 0;
			this.gridTables.DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.None;
			appearance9.BackColor = SystemColors.Control;
			appearance9.BackColor2 = SystemColors.ControlDark;
			appearance9.BackGradientAlignment = GradientAlignment.Element;
			appearance9.BackGradientStyle = GradientStyle.Elliptical;
			appearance9.BorderColor = SystemColors.Window;
			this.gridTables.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.FontData.BoldAsString = "True";
			appearance10.TextHAlignAsString = "Left";
			this.gridTables.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.gridTables.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gridTables.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = Color.FromArgb(192, 255, 255);
			this.gridTables.DisplayLayout.Override.RowAlternateAppearance = appearance11;
			appearance12.BackColor = SystemColors.Window;
			appearance12.BorderColor = Color.Silver;
			this.gridTables.DisplayLayout.Override.RowAppearance = appearance12;
			this.gridTables.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			this.gridTables.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
			this.gridTables.DisplayLayout.Override.SelectTypeCell = SelectType.None;
			this.gridTables.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
			appearance13.BackColor = SystemColors.ControlLight;
			this.gridTables.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
			this.gridTables.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.gridTables.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.gridTables.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
			this.gridTables.Dock = DockStyle.Fill;
			this.gridTables.Location = new Point(0, 0);
			this.gridTables.Name = "gridTables";
			this.gridTables.Size = new Size(256, 558);
			this.gridTables.TabIndex = 15;
			this.gridTables.Text = "UltraGrid5";
			this.gridTables.AfterRowActivate += new EventHandler(this.GridTables_AfterRowActivate);
			this.scintillaSQL.AutoComplete.IsCaseSensitive = false;
			this.scintillaSQL.AutoComplete.ListString = "";
			this.scintillaSQL.AutoComplete.MaxHeight = 16;
			this.scintillaSQL.ConfigurationManager.Language = "mssql";
			this.scintillaSQL.Dock = DockStyle.Fill;
			this.scintillaSQL.ForeColor = SystemColors.ActiveCaptionText;
			this.scintillaSQL.IsBraceMatching = true;
			this.scintillaSQL.IsReadOnly = true;
			this.scintillaSQL.Lexing.Lexer = ScintillaNET.Lexer.MsSql;
			this.scintillaSQL.Lexing.LexerName = "mssql";
			this.scintillaSQL.Lexing.LineCommentPrefix = "";
			this.scintillaSQL.Lexing.StreamCommentPrefix = "";
			this.scintillaSQL.Lexing.StreamCommentSufix = "";
			this.scintillaSQL.LineWrapping.Mode = ScintillaNET.LineWrappingMode.Word;
			this.scintillaSQL.Location = new Point(0, 0);
			this.scintillaSQL.Margins.Margin1.Width = 0;
			this.scintillaSQL.MatchBraces = false;
			this.scintillaSQL.Name = "scintillaSQL";
			this.scintillaSQL.Scrolling.ScrollBars = ScrollBars.Vertical;
			this.scintillaSQL.Size = new Size(508, 558);
			this.scintillaSQL.Styles.BraceBad.ForeColor = Color.Red;
			this.scintillaSQL.Styles.Default.BackColor = SystemColors.Window;
			this.scintillaSQL.TabIndex = 25;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(768, 558);
			base.Controls.Add(this.splitContainer1);
			this.Icon = (Icon) resources.GetObject("$this.Icon");
			base.Name = "FrmViewSource";
			this.Text = "Database View Source";
			base.Load += new EventHandler(this.FrmViewSource_Load);
			((ISupportInitialize) this.splitContainer1).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize) this.gridTables).EndInit();
			((ISupportInitialize) this.scintillaSQL).EndInit();
			base.ResumeLayout(false);
		}

		private void LoadTableNamesIntoScintilla()
		{
			DataTable dt;
			DbFetchResult result = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataTableBlocking("select tabname, tabid from systables where tabname like 'tbl_%' OR tabname like 'vw_%' ORDER BY tabname", out dt, false);
			if (!result.Successful)
			{
				if (Debugger.IsAttached)
				{
					Debugger.Break();
				}
				Calranex.Utility.Logger.Log("(error) Unable to fetch table data from database in LoadTableNamesIntoScintilla:" + result.ErrorDetails, true, true, false, false, true, false, false);
			}
			else
			{
				// Each name is trimmed, lowercased and followed by a space, so rows "TBL_A " and
				// "vw_B" give "tbl_a vw_b ".
				string keywords = "";
				foreach (DataRow row in dt.Rows)
				{
					string tableNameScintilla = row[0].ToString().Trim().ToLower();
					keywords = keywords + tableNameScintilla + " ";
				}
				// Stored as lexer keyword set 2, replacing any list already there.
				this.scintillaSQL.Lexing.Keywords[2] = keywords;
			}
		}

		private void UpdateViewSource(string pTableId)
		{
			// The editor ignores Text while read-only, so read-only is lifted to clear it too.
			this.scintillaSQL.IsReadOnly = false;
			this.scintillaSQL.Text = "";
			this.scintillaSQL.IsReadOnly = true;
			DataTable viewData;
			// Clearing first means a failed fetch leaves the editor empty rather than showing the
			// previous view.
			DbFetchResult result = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataTableBlocking("SELECT ViewText from sysviews WHERE sysviews.tabid=? ORDER BY SeqNo", out viewData, false, pTableId);
			if (!result.Successful)
			{
				Calranex.Utility.Logger.Log("(error) fetching view data in UpdateViewSource on FrmViewSource.cs:" + result.ToString(), true, true, false, false, false, false, false);
			}
			else
			{
				string viewText = "";
				foreach (DataRow row in viewData.Rows)
				{
					// Rows are joined with no separator, in SeqNo order.
					viewText = viewText + row[0].ToString();
				}
				viewText = viewText.Trim();
				// A case-sensitive match puts a blank line before each "as select", splitting the
				// view header from its query.
				viewText = viewText.Replace("as select ", Environment.NewLine + Environment.NewLine + "as select ");
				this.scintillaSQL.IsReadOnly = false;
				this.scintillaSQL.Text = viewText;
				this.scintillaSQL.IsReadOnly = true;
			}
		}

		public static FrmViewSource Default
		{
			get
			{
				// Created lazily on first access, and created again after the tracked form closes.
				if (_defaultInstance == null)
				{
					_defaultInstance = new FrmViewSource();
					_defaultInstance.FormClosed += new FormClosedEventHandler(FrmViewSource.DefaultInstance_FormClosed);
				}
				return _defaultInstance;
			}
		}

	}
}
