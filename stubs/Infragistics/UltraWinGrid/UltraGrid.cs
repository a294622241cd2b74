// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinGrid): the UltraGrid
// control, built on a DataGridView that it hosts (plus a row of filter boxes above it). Own code,
// written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Shows band 0 of its data source (a DataSet's first table, a DataTable or an UltraDataSource) and
	/// follows later row changes of that table.
	/// </summary>
	public class UltraGrid : Control, ISupportInitialize
	{
		internal readonly GridView View;
		private readonly ToolTip _toolTip = new ToolTip { ShowAlways = true };
		private readonly Panel _filterBar = new Panel { Dock = DockStyle.Top, Visible = false };
		private object _dataSource;
		private DataTable _table;
		private UltraGridRow _activeRow;
		private bool _initializing;
		private bool _quiet;
		private bool _setting;
		private bool _layingOut;
		private bool _clearingFilters;
		private Point _checkedCell = new Point(-1, -1);
		private bool _checkedCancel;

		public UltraGrid()
		{
			View = new GridView(this)
			{
				Dock = DockStyle.Fill,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AllowUserToResizeRows = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				MultiSelect = false,
				BackgroundColor = SystemColors.Window,
				ShowCellToolTips = false
			};
			DisplayLayout = new UltraGridLayout(this);
			Rows = new RowsCollection(this);
			ActiveColScrollRegion = new ColScrollRegion(this);
			Controls.Add(View);
			Controls.Add(_filterBar);
			_filterBar.Height = new TextBox().PreferredHeight;

			View.CurrentCellChanged += View_CurrentCellChanged;
			View.CellBeginEdit += (s, e) => e.Cancel = DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False || IsActivationCancelled(e.RowIndex, e.ColumnIndex);
			View.CellClick += View_CellClick;
			View.CellDoubleClick += (s, e) =>
			{
				if (e.RowIndex >= 0)
					DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(Rows[e.RowIndex]));
			};
			View.CellMouseEnter += (s, e) =>
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0)
					return;
				MouseEnterElement?.Invoke(this, new UIElementEventArgs(CellElement(e.RowIndex, e.ColumnIndex)));
				var text = View[e.ColumnIndex, e.RowIndex].ToolTipText;
				if (string.IsNullOrEmpty(text))
					_toolTip.Hide(View);
				else
				{
					var at = View.PointToClient(Cursor.Position);
					_toolTip.Show(text, View, at.X + 12, at.Y + 20);
				}
			};
			View.CellMouseLeave += (s, e) => _toolTip.Hide(View);
			View.CellFormatting += View_CellFormatting;
			View.DataError += (s, e) => e.ThrowException = false;
			View.ColumnWidthChanged += View_ColumnWidthChanged;
			View.Scroll += (s, e) => LayoutFilterBar();
			View.Paint += (s, e) => LayoutFilterBar();
		}

		public event EventHandler AfterRowActivate;
		public event CancelableCellEventHandler BeforeCellActivate;
		public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;
		public event UIElementEventHandler MouseEnterElement;
		public event InitializeLayoutEventHandler InitializeLayout;
		public event DoubleClickRowEventHandler DoubleClickRow;

		public UltraGridLayout DisplayLayout { get; }
		public RowsCollection Rows { get; }
		public ColScrollRegion ActiveColScrollRegion { get; }

		/// <summary>A DataSet (its first table is shown), a DataTable or an UltraDataSource; null clears.</summary>
		public object DataSource
		{
			get => _dataSource;
			set
			{
				_dataSource = value;
				if (!_initializing)
					DataBind();
			}
		}

		/// <summary>The active row; setting it makes it the current row and raises AfterRowActivate.</summary>
		public UltraGridRow ActiveRow
		{
			get => _activeRow;
			set
			{
				if (value == _activeRow)
					return;
				MakeCurrent(value);
				Activate(value);
			}
		}

		/// <summary>
		/// Shows the data source anew. Like the real grid, which follows the bound list's current position,
		/// a newly bound table with rows gets its first row active (AfterRowActivate); binding the same
		/// table again keeps its active row without raising the event.
		/// </summary>
		public void DataBind()
		{
			_toolTip.Hide(View);
			var wasActive = _activeRow?.DataRow;
			if (_table != null)
				HookTable(_table, false);
			_table = _dataSource is DataSet dataSet ? (dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null)
				: _dataSource as DataTable ?? (_dataSource as UltraDataSource)?.Table;
			if (_table != null)
				HookTable(_table, true);
			Build();
			if (_table != null)
				InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
			var kept = Rows.FirstOrDefault(r => r.DataRow == wasActive);
			if (kept != null)
			{
				_activeRow = kept;
				MakeCurrent(kept);
			}
			else if (Rows.Count > 0)
				ActiveRow = Rows[0];
		}

		/// <summary>AboveCell / BelowCell make the previous / next shown row active.</summary>
		public bool PerformAction(UltraGridAction pAction, bool pShift, bool pControl)
		{
			var step = pAction == UltraGridAction.AboveCell ? -1 : 1;
			var start = _activeRow != null && _activeRow.Index >= 0 ? _activeRow.Index : (step > 0 ? -1 : View.Rows.Count);
			for (var i = start + step; i >= 0 && i < View.Rows.Count; i += step)
			{
				if (View.Rows[i].Visible)
				{
					ActiveRow = Rows[i];
					return true;
				}
			}
			return false;
		}

		public void BeginInit()
		{
			_initializing = true;
		}

		public void EndInit()
		{
			_initializing = false;
			if (_dataSource != null)
				DataBind();
			else
				ApplyLayout();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			View.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _table != null)
			{
				HookTable(_table, false);
				_table = null;
			}
			base.Dispose(disposing);
		}

		internal void RaiseKeyDown(KeyEventArgs e) => OnKeyDown(e);
		internal void RaiseMouseDown(MouseEventArgs e) => OnMouseDown(e);

		/// <summary>Makes a shown row the current and selected one.</summary>
		private void MakeCurrent(UltraGridRow pRow)
		{
			if (pRow == null || pRow.Index < 0 || !pRow.ViewRow.Visible)
				return;
			_setting = true;
			try
			{
				// The current column stays if it is on screen, else the first column fully on screen is
				// taken, so the grid does not scroll sideways.
				var columns = View.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
				int ShownWidth(DataGridViewColumn c) => View.GetColumnDisplayRectangle(c.Index, true).Width;
				var column = View.CurrentCell != null && ShownWidth(View.CurrentCell.OwningColumn) > 0 ? View.CurrentCell.OwningColumn
					: columns.FirstOrDefault(c => ShownWidth(c) >= c.Width) ?? columns.FirstOrDefault(c => ShownWidth(c) > 0) ?? columns.FirstOrDefault();
				if (column != null)
				{
					View.CurrentCell = pRow.ViewRow.Cells[column.Index];
					View.KeepShownRowsInView();
				}
				pRow.Selected = true;
			}
			finally
			{
				_setting = false;
			}
		}

		private void Activate(UltraGridRow pRow)
		{
			if (pRow == _activeRow)
				return;
			_activeRow = pRow;
			AfterRowActivate?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Raises BeforeCellActivate once per activation of a cell and tells whether it was cancelled.</summary>
		private bool IsActivationCancelled(int pRow, int pColumn)
		{
			var cell = new Point(pColumn, pRow);
			if (cell != _checkedCell)
			{
				_checkedCell = cell;
				var args = new CancelableCellEventArgs(new UltraGridCell(Rows[pRow], DisplayLayout.Bands[0].Columns[pColumn]));
				BeforeCellActivate?.Invoke(this, args);
				_checkedCancel = args.Cancel;
				if (!View.ReadOnly)
					View[pColumn, pRow].ReadOnly = args.Cancel;
			}
			return _checkedCancel;
		}

		/// <summary>
		/// A current-cell change made by the user (mouse, keys), by ActiveRow or by binding (DataBind) activates
		/// the row; changes the DataGridView makes by itself (Mono sets a current cell when its handle is
		/// created) do not.
		/// </summary>
		private void View_CurrentCellChanged(object sender, EventArgs e)
		{
			_checkedCell = new Point(-1, -1);
			if (_quiet || View.CurrentCell == null || !(_setting || View.UserInput))
				return;
			if (!_setting)
				IsActivationCancelled(View.CurrentCell.RowIndex, View.CurrentCell.ColumnIndex);
			Activate((UltraGridRow)View.CurrentCell.OwningRow.Tag);
		}

		internal void RestoreCurrent(List<DataGridViewRow> pSelected) => Quietly(() =>
		{
			if (_activeRow != null && _activeRow.Index >= 0 && _activeRow.ViewRow.Visible)
				View.CurrentCell = _activeRow.ViewRow.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
			else
				View.CurrentCell = null;
			View.ClearSelection();
			foreach (var row in pSelected)
				row.Selected = true;
		});

		/// <summary>A left click on a cell activates its row even when the cell already was the current one.</summary>
		internal void ViewClicked(MouseEventArgs e)
		{
			var hit = View.HitTest(e.X, e.Y);
			if (hit.RowIndex < 0 || hit.ColumnIndex < 0 || View.CurrentCell == null
				|| View.CurrentCell.RowIndex != hit.RowIndex)
				return;
			IsActivationCancelled(hit.RowIndex, hit.ColumnIndex);
			Activate(Rows[hit.RowIndex]);
		}

		private void View_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || View.ReadOnly || View.IsCurrentCellInEditMode)
				return;
			if (DisplayLayout.Override.CellClickAction == CellClickAction.EditAndSelectText && View.CurrentCell != null
				&& View.CurrentCell.RowIndex == e.RowIndex && View.CurrentCell.ColumnIndex == e.ColumnIndex)
				View.BeginEdit(true);
		}

		private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var columns = DisplayLayout.Bands[0].Columns;
			if (e.ColumnIndex < 0 || e.ColumnIndex >= columns.Count || string.IsNullOrEmpty(columns[e.ColumnIndex].Format))
				return;
			e.Value = columns[e.ColumnIndex].FormatValue(e.Value);
			e.FormattingApplied = true;
		}

		private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			var columns = DisplayLayout.Bands[0].Columns;
			if (!_layingOut && e.Column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill && e.Column.Index < columns.Count)
				columns[e.Column.Index].SetNaturalWidth(e.Column.Width);
			LayoutFilterBar();
		}

		private void HookTable(DataTable pTable, bool pOn)
		{
			if (pOn)
			{
				pTable.RowChanged += Table_RowChanged;
				pTable.RowDeleted += Table_RowDeleted;
				pTable.TableCleared += Table_TableCleared;
				pTable.Columns.CollectionChanged += Table_ColumnsChanged;
			}
			else
			{
				pTable.RowChanged -= Table_RowChanged;
				pTable.RowDeleted -= Table_RowDeleted;
				pTable.TableCleared -= Table_TableCleared;
				pTable.Columns.CollectionChanged -= Table_ColumnsChanged;
			}
		}

		private void Table_ColumnsChanged(object sender, CollectionChangeEventArgs e) => Build();

		private void Table_TableCleared(object sender, DataTableClearEventArgs e) => Quietly(() =>
		{
			View.Rows.Clear();
			_activeRow = null;
		});

		private void Table_RowDeleted(object sender, DataRowChangeEventArgs e) => Quietly(() =>
		{
			var row = Rows.FirstOrDefault(r => r.DataRow == e.Row);
			if (row == null)
				return;
			View.Rows.Remove(row.ViewRow);
			if (row == _activeRow)
				_activeRow = null;
		});

		private void Table_RowChanged(object sender, DataRowChangeEventArgs e) => Quietly(() =>
		{
			if (e.Action == DataRowAction.Add)
				View.Rows.Add(NewViewRow(e.Row));
			else if (e.Action == DataRowAction.Change)
			{
				var row = Rows.FirstOrDefault(r => r.DataRow == e.Row);
				if (row != null)
					foreach (var column in DisplayLayout.Bands[0].Columns.Where(c => c.DataColumn != null))
						row.ViewRow.Cells[column.ViewColumn.Index].Value = e.Row[column.DataColumn];
			}
			else
				return;
			if (DisplayLayout.Bands[0].Columns.Any(c => c.FilterValue.Length > 0))
				ApplyFilter(null);
		});

		/// <summary>Runs a change of rows without raising activation events; no row is left current by it.</summary>
		private void Quietly(Action pAction)
		{
			if (IsDisposed)
				return;
			var wasQuiet = _quiet;
			_quiet = true;
			try
			{
				var hadCurrent = View.CurrentCell != null;
				pAction();
				if (!hadCurrent && View.CurrentCell != null && _activeRow == null)
					View.CurrentCell = null;
			}
			finally
			{
				_quiet = wasQuiet;
			}
		}

		/// <summary>Rebuilds the columns and rows from the bound table.</summary>
		private void Build()
		{
			Quietly(() =>
			{
				_activeRow = null;
				_checkedCell = new Point(-1, -1);
				View.CurrentCell = null;
				View.Rows.Clear();
				View.Columns.Clear();
				foreach (Control box in _filterBar.Controls.Cast<Control>().ToList())
					box.Dispose();
				var columns = DisplayLayout.Bands[0].Columns;
				columns.Reset();
				if (_table == null)
					return;
				foreach (DataColumn dataColumn in _table.Columns)
					AddViewColumn(columns.AddBound(dataColumn), false);
				View.Rows.AddRange(_table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(NewViewRow).ToArray());
				View.CurrentCell = null;
			});
			ApplyLayout();
		}

		private DataGridViewRow NewViewRow(DataRow pDataRow)
		{
			var viewRow = new DataGridViewRow();
			viewRow.CreateCells(View, DisplayLayout.Bands[0].Columns.Select(c => c.DataColumn != null ? pDataRow[c.DataColumn] : null).ToArray());
			viewRow.Tag = new UltraGridRow(this, viewRow, pDataRow);
			return viewRow;
		}

		internal void AddViewColumn(UltraGridColumn pColumn, bool pLayout = true)
		{
			var viewColumn = pColumn.DataType == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
			viewColumn.Name = pColumn.Key;
			viewColumn.HeaderText = pColumn.Header.Caption;
			viewColumn.ValueType = pColumn.DataType;
			viewColumn.Visible = !pColumn.Hidden;
			viewColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			pColumn.ViewColumn = viewColumn;
			pColumn.SetNaturalWidth(pColumn.Width);
			View.Columns.Add(viewColumn);

			var box = new TextBox { Name = pColumn.Key, BorderStyle = BorderStyle.FixedSingle, Visible = false };
			box.TextChanged += (s, e) =>
			{
				if (_clearingFilters)
					return;
				pColumn.FilterValue = box.Text;
				ApplyFilter(pColumn);
			};
			pColumn.FilterBox = box;
			_filterBar.Controls.Add(box);
			if (pLayout)
				ApplyLayout();
		}

		/// <summary>Applies the layout settings that shape the DataGridView.</summary>
		internal void ApplyLayout()
		{
			var settings = DisplayLayout.Override;
			View.ReadOnly = settings.AllowUpdate == DefaultableBoolean.False;
			View.RowHeadersVisible = settings.RowSelectors != DefaultableBoolean.False;
			View.ColumnHeadersVisible = DisplayLayout.Bands[0].ColHeadersVisible;
			if (settings.RowAlternateAppearance != null && !settings.RowAlternateAppearance.BackColor.IsEmpty)
				View.AlternatingRowsDefaultCellStyle.BackColor = settings.RowAlternateAppearance.BackColor;
			_filterBar.Visible = settings.AllowRowFiltering != DefaultableBoolean.False
				&& (settings.FilterUIType == FilterUIType.FilterRow || settings.FilterUIType == FilterUIType.HeaderIcons);
			ApplyAutoFit();
		}

		/// <summary>Gives each column its own width, then lets AutoFitStyle stretch the last or all columns.</summary>
		internal void ApplyAutoFit()
		{
			if (_quiet)
				return;
			_layingOut = true;
			try
			{
				var columns = DisplayLayout.Bands[0].Columns.Where(c => c.ViewColumn != null).ToList();
				foreach (var column in columns)
				{
					var viewColumn = column.ViewColumn;
					viewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					viewColumn.MinimumWidth = Math.Max(2, column.MinWidth);
					viewColumn.Width = Math.Max(viewColumn.MinimumWidth, column.Width);
				}
				var shown = columns.Where(c => !c.Hidden).OrderBy(c => c.ViewColumn.DisplayIndex).ToList();
				if (DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns)
				{
					foreach (var column in shown.Where(c => !(c.MaxWidth > 0 && c.MaxWidth <= c.MinWidth)))
					{
						column.ViewColumn.FillWeight = Math.Max(1, column.ViewColumn.Width);
						column.ViewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					}
				}
				else if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && shown.Count > 0)
				{
					var last = shown[shown.Count - 1].ViewColumn;
					last.MinimumWidth = last.Width;
					last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				}
			}
			finally
			{
				_layingOut = false;
			}
			LayoutFilterBar();
		}

		internal void AutoResize(UltraGridColumn pColumn, bool pDisplayedRowsOnly)
		{
			var viewColumn = pColumn.ViewColumn;
			_layingOut = true;
			try
			{
				viewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				viewColumn.MinimumWidth = Math.Max(2, pColumn.MinWidth);
				View.AutoResizeColumn(viewColumn.Index, pDisplayedRowsOnly ? DataGridViewAutoSizeColumnMode.DisplayedCells : DataGridViewAutoSizeColumnMode.AllCells);
				pColumn.SetNaturalWidth(viewColumn.Width);
			}
			finally
			{
				_layingOut = false;
			}
			ApplyAutoFit();
		}

		/// <summary>Places each column's filter box over the column.</summary>
		private void LayoutFilterBar()
		{
			if (!_filterBar.Visible)
				return;
			foreach (var column in DisplayLayout.Bands[0].Columns.Where(c => c.FilterBox != null))
			{
				var rect = column.ViewColumn.Visible ? View.GetColumnDisplayRectangle(column.ViewColumn.Index, true) : Rectangle.Empty;
				column.FilterBox.Visible = rect.Width > 4;
				if (rect.Width > 4)
					column.FilterBox.SetBounds(rect.X + View.Left, 0, rect.Width, _filterBar.Height);
			}
		}

		/// <summary>Hides the rows whose cell text does not contain every column's filter (case-insensitive).</summary>
		internal void ApplyFilter(UltraGridColumn pChangedColumn)
		{
			var filtered = DisplayLayout.Bands[0].Columns.Where(c => c.FilterValue.Length > 0).ToList();
			var changed = false;
			Quietly(() =>
			{
				foreach (var row in Rows)
				{
					var show = filtered.All(c => c.FormatValue(row.ViewRow.Cells[c.ViewColumn.Index].Value).IndexOf(c.FilterValue, StringComparison.OrdinalIgnoreCase) >= 0);
					if (row.ViewRow.Visible == show)
						continue;
					if (!show && View.CurrentCell?.OwningRow == row.ViewRow)
						View.CurrentCell = null;
					row.ViewRow.Visible = show;
					changed = true;
				}
			});
			if (changed)
				View.KeepShownRowsInView(true);
			if (pChangedColumn != null)
				AfterRowFilterChanged?.Invoke(this, new AfterRowFilterChangedEventArgs(pChangedColumn));
		}

		internal void ClearFilters()
		{
			_clearingFilters = true;
			try
			{
				foreach (var column in DisplayLayout.Bands[0].Columns)
				{
					column.FilterValue = "";
					if (column.FilterBox != null)
						column.FilterBox.Text = "";
				}
			}
			finally
			{
				_clearingFilters = false;
			}
			ApplyFilter(null);
		}

		internal void ScrollColIntoView(UltraGridColumn pColumn)
		{
			if (pColumn.ViewColumn == null || !pColumn.ViewColumn.Visible)
				return;
			View.ScrollTo(View.Columns.Cast<DataGridViewColumn>()
				.Where(c => c.Visible && c.DisplayIndex < pColumn.ViewColumn.DisplayIndex).Sum(c => c.Width));
		}

		/// <summary>The element of a cell, its Parent the element of the cell's row (grid client coordinates).</summary>
		internal UIElement CellElement(int pRow, int pColumn)
		{
			var rect = View.GetCellDisplayRectangle(pColumn, pRow, true);
			rect.Offset(View.Location);
			var rowElement = RowElement(Rows[pRow]) ?? new RowUIElement(DisplayLayout.UIElement, rect, Rows[pRow]);
			return new UIElement(rowElement, rect, new UltraGridCell(Rows[pRow], DisplayLayout.Bands[0].Columns[pColumn]));
		}

		/// <summary>The element of the row if it is shown on screen, else null.</summary>
		internal RowUIElement RowElement(UltraGridRow pRow)
		{
			if (pRow.Index < 0 || !pRow.ViewRow.Visible)
				return null;
			var rect = View.GetRowDisplayRectangle(pRow.Index, true);
			if (rect.Width <= 0 || rect.Height <= 0)
				return null;
			rect.Offset(View.Location);
			return new RowUIElement(DisplayLayout.UIElement, rect, pRow);
		}
	}

	/// <summary>The DataGridView inside an UltraGrid; it hands its key presses to the grid's KeyDown first.</summary>
	internal class GridView : DataGridView
	{
		internal GridView(UltraGrid pOwner)
		{
			Owner = pOwner;
		}

		internal UltraGrid Owner { get; }

		/// <summary>True while a mouse or key action of the user is being handled.</summary>
		internal bool UserInput { get; private set; }

		/// <summary>Scrolls horizontally to the offset. Mono's grid only follows its scroll bar's Scroll event.</summary>
		internal void ScrollTo(int pOffset)
		{
			var bar = HorizontalScrollBar;
			if (!bar.Visible)
				return;
			var value = Math.Max(bar.Minimum, Math.Min(pOffset, bar.Maximum - bar.LargeChange + 1));
			var monoScroll = typeof(DataGridView).GetMethod("OnHScrollBarScroll", BindingFlags.NonPublic | BindingFlags.Instance);
			if (monoScroll == null)
				HorizontalScrollingOffset = value;
			else
			{
				bar.Value = value;
				monoScroll.Invoke(this, new object[] { bar, new ScrollEventArgs(ScrollEventType.ThumbPosition, value) });
			}
		}

		/// <summary>
		/// With rows hidden (filter), Mono's grid counts them when it scrolls the current row into view and
		/// can leave the shown rows scrolled out of sight. Scrolls again counting shown rows only: the current
		/// row in view, no room left empty below the last row. pVisibilityChanged: also when no row is hidden.
		/// </summary>
		internal void KeepShownRowsInView(bool pVisibilityChanged = false)
		{
			var firstIndex = typeof(DataGridView).GetField("first_row_index", BindingFlags.NonPublic | BindingFlags.Instance);
			var monoScroll = typeof(DataGridView).GetMethod("OnVScrollBarScroll", BindingFlags.NonPublic | BindingFlags.Instance);
			var shown = Rows.Cast<DataGridViewRow>().Where(r => r.Visible).ToList();
			if (firstIndex == null || monoScroll == null || (shown.Count == Rows.Count && !pVisibilityChanged))
				return;
			typeof(DataGridView).GetMethod("RefreshScrollBars", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
			var above = new int[shown.Count + 1];
			for (var i = 0; i < shown.Count; i++)
				above[i + 1] = above[i] + shown[i].Height;
			var room = ClientSize.Height - (ColumnHeadersVisible ? ColumnHeadersHeight : 0) - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0);
			var onScreen = shown.FindIndex(r => r.Index >= (int)firstIndex.GetValue(this));
			var first = onScreen < 0 ? shown.Count : onScreen;
			var current = CurrentCell == null ? -1 : shown.IndexOf(CurrentCell.OwningRow);
			if (current >= 0 && current < first)
				first = current;
			while (first < current && above[current + 1] - above[first] > room)
				first++;
			while (first > 0 && above[shown.Count] - above[first - 1] <= room)
				first--;
			if (first == onScreen && above[first] == VerticalScrollingOffset)
				return;
			var bar = VerticalScrollBar;
			if (bar.Visible)
				bar.Value = Math.Max(bar.Minimum, Math.Min(above[first], bar.Maximum - bar.LargeChange + 1));
			monoScroll.Invoke(this, new object[] { bar, new ScrollEventArgs(ScrollEventType.ThumbPosition, above[first]) });
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			var args = new KeyEventArgs(keyData);
			Owner.RaiseKeyDown(args);
			if (args.Handled)
				return true;
			var was = UserInput;
			UserInput = true;
			try
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			finally
			{
				UserInput = was;
				KeepShownRowsInView();
			}
		}

		/// <summary>Mono moves the current cell and selection when the handle or binding context is made; put back the grid's own.</summary>
		protected override void OnHandleCreated(EventArgs e) => KeepCurrent(() => base.OnHandleCreated(e));

		protected override void OnBindingContextChanged(EventArgs e) => KeepCurrent(() => base.OnBindingContextChanged(e));

		private void KeepCurrent(Action pAction)
		{
			var selected = SelectedRows.Cast<DataGridViewRow>().ToList();
			pAction();
			Owner.RestoreCurrent(selected);
		}

		protected override bool ProcessDialogKey(Keys keyData) => AsUserInput(() => base.ProcessDialogKey(keyData));

		protected override void OnKeyDown(KeyEventArgs e) => AsUserInput(() =>
		{
			base.OnKeyDown(e);
			return true;
		});

		/// <summary>The grid's MouseDown comes first (grid coordinates); only left clicks move the current row.</summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			Owner.RaiseMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + Left, e.Y + Top, e.Delta));
			if (e.Button == MouseButtons.Left)
				AsUserInput(() =>
				{
					base.OnMouseDown(e);
					Owner.ViewClicked(e);
					return true;
				});
		}

		private bool AsUserInput(Func<bool> pAction)
		{
			var was = UserInput;
			UserInput = true;
			try
			{
				return pAction();
			}
			finally
			{
				UserInput = was;
				KeepShownRowsInView();
			}
		}
	}
}
