// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinGrid): the grid's layout,
// band, column, row and cell objects. Own code, written from the program's callers; the objects are
// views onto the DataGridView that UltraGrid hosts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The display settings of a grid; designer-only settings are plain properties.</summary>
	public class UltraGridLayout
	{
		private readonly UltraGrid _grid;
		private AutoFitStyle _autoFitStyle;

		internal UltraGridLayout(UltraGrid pGrid)
		{
			_grid = pGrid;
			Bands = new BandsCollection(pGrid);
			UIElement = new UltraGridUIElement(pGrid);
		}

		public Appearance Appearance { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public GroupByBox GroupByBox { get; } = new GroupByBox();
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public bool UseFixedHeaders { get; set; }
		public ViewStyle ViewStyle { get; set; }
		public BandsCollection Bands { get; }
		/// <summary>The designer adds its declared band here.</summary>
		public BandsCollection BandsSerializer => Bands;
		public UltraGridUIElement UIElement { get; }

		/// <summary>ExtendLastColumn stretches the last visible column, ResizeAllColumns fits all of them.</summary>
		public AutoFitStyle AutoFitStyle
		{
			get => _autoFitStyle;
			set
			{
				_autoFitStyle = value;
				_grid.ApplyAutoFit();
			}
		}
	}

	public class UltraGridOverride
	{
		public Appearance ActiveCellAppearance { get; set; }
		public Appearance ActiveRowAppearance { get; set; }
		public Appearance CardAreaAppearance { get; set; }
		public Appearance CellAppearance { get; set; }
		public Appearance FixedCellAppearance { get; set; }
		public Appearance FixedRowCellAppearance { get; set; }
		public Appearance GroupByRowAppearance { get; set; }
		public Appearance HeaderAppearance { get; set; }
		public Appearance RowAlternateAppearance { get; set; }
		public Appearance RowAppearance { get; set; }
		public Appearance TemplateAddRowAppearance { get; set; }
		public AllowAddNew AllowAddNew { get; set; }
		public AllowColMoving AllowColMoving { get; set; }
		public AllowColSizing AllowColSizing { get; set; }
		public AllowColSwapping AllowColSwapping { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		/// <summary>False hides the filter row.</summary>
		public DefaultableBoolean AllowRowFiltering { get; set; }
		/// <summary>False makes the grid read-only.</summary>
		public DefaultableBoolean AllowUpdate { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		/// <summary>EditAndSelectText starts editing an editable cell on a click.</summary>
		public CellClickAction CellClickAction { get; set; }
		public int CellPadding { get; set; }
		public ColumnSizingArea ColumnSizingArea { get; set; }
		public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
		public FilterEvaluationTrigger FilterEvaluationTrigger { get; set; }
		public FilterOperandStyle FilterOperandStyle { get; set; }
		public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
		/// <summary>FilterRow or HeaderIcons show a row of filter boxes above the data.</summary>
		public FilterUIType FilterUIType { get; set; }
		public FixedRowIndicator FixedRowIndicator { get; set; }
		public FixedRowStyle FixedRowStyle { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public MergedCellContentArea MergedCellContentArea { get; set; }
		public MergedCellStyle MergedCellStyle { get; set; }
		public RowFilterAction RowFilterAction { get; set; }
		public RowFilterMode RowFilterMode { get; set; }
		public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
		/// <summary>False hides the row headers.</summary>
		public DefaultableBoolean RowSelectors { get; set; }
		public RowSizing RowSizing { get; set; }
		public SelectType SelectTypeCell { get; set; }
		public SelectType SelectTypeCol { get; set; }
		public SelectType SelectTypeRow { get; set; }
	}

	public class GroupByBox
	{
		public Appearance Appearance { get; set; }
		public Appearance BandLabelAppearance { get; set; }
		public Appearance PromptAppearance { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public bool Hidden { get; set; }
	}

	/// <summary>The grid's bands; only band 0 (the first table) is shown.</summary>
	public class BandsCollection
	{
		private readonly UltraGrid _grid;
		private UltraGridBand _band;

		internal BandsCollection(UltraGrid pGrid)
		{
			_grid = pGrid;
			Add(new UltraGridBand("Band 0", -1));
		}

		public UltraGridBand this[int pIndex] => pIndex == 0 ? _band : throw new ArgumentOutOfRangeException(nameof(pIndex));

		/// <summary>Takes the designer's band (with its declared columns) as band 0.</summary>
		public void Add(UltraGridBand pBand)
		{
			_band = pBand;
			pBand.Grid = _grid;
		}
	}

	public class UltraGridBand
	{
		private bool _colHeadersVisible = true;

		public UltraGridBand(string pKey, int pParentIndex)
		{
			Key = pKey;
			Columns = new ColumnsCollection(this);
			ColumnFilters = new ColumnFiltersCollection(this);
		}

		internal UltraGrid Grid { get; set; }
		public string Key { get; }
		public ColumnsCollection Columns { get; }
		public ColumnFiltersCollection ColumnFilters { get; }
		public bool GroupHeadersVisible { get; set; }

		public bool ColHeadersVisible
		{
			get => _colHeadersVisible;
			set
			{
				_colHeadersVisible = value;
				Grid?.ApplyLayout();
			}
		}
	}

	public class ColumnFiltersCollection
	{
		private readonly UltraGridBand _band;

		internal ColumnFiltersCollection(UltraGridBand pBand)
		{
			_band = pBand;
		}

		/// <summary>Empties every column's filter and shows all rows again.</summary>
		public void ClearAllFilters() => _band.Grid?.ClearFilters();
	}

	/// <summary>The band's columns: the bound data's columns, then unbound ones added by code.</summary>
	public class ColumnsCollection : IEnumerable<UltraGridColumn>
	{
		private readonly UltraGridBand _band;
		private readonly List<UltraGridColumn> _declared = new List<UltraGridColumn>();
		internal readonly List<UltraGridColumn> Items = new List<UltraGridColumn>();

		internal ColumnsCollection(UltraGridBand pBand)
		{
			_band = pBand;
		}

		public int Count => Items.Count;
		public UltraGridColumn this[int pIndex] => Items[pIndex];

		/// <summary>The column with this key, without regard to case.</summary>
		public UltraGridColumn this[string pKey] =>
			Items.FirstOrDefault(c => string.Equals(c.Key, pKey, StringComparison.OrdinalIgnoreCase))
			?? throw new ArgumentException("Key not found: " + pKey, nameof(pKey));

		/// <summary>Designer-declared columns: their settings are used when the data has a column of that key.</summary>
		public void AddRange(object[] pColumns)
		{
			foreach (UltraGridColumn column in pColumns)
			{
				_declared.Add(column);
				Items.Add(column);
			}
		}

		/// <summary>Adds an unbound, editable column to this grid only (the data source is not changed).</summary>
		public UltraGridColumn Add(string pKey, string pCaption)
		{
			var column = new UltraGridColumn(pKey) { DataType = typeof(string) };
			column.Header.Caption = pCaption;
			column.Header.VisiblePosition = Items.Count;
			Items.Add(column);
			_band.Grid?.AddViewColumn(column);
			return column;
		}

		/// <summary>Drops the bound columns before a new data source is shown.</summary>
		internal void Reset()
		{
			foreach (var column in Items)
			{
				column.ViewColumn = null;
				column.FilterBox = null;
				column.FilterValue = "";
			}
			Items.Clear();
		}

		/// <summary>Adds the column for a data column, reusing the declared column of the same key.</summary>
		internal UltraGridColumn AddBound(DataColumn pDataColumn)
		{
			var column = _declared.FirstOrDefault(c => string.Equals(c.Key, pDataColumn.ColumnName, StringComparison.OrdinalIgnoreCase))
				?? new UltraGridColumn(pDataColumn.ColumnName);
			column.DataColumn = pDataColumn;
			column.DataType = pDataColumn.DataType;
			if (column.Header.VisiblePosition < 0)
				column.Header.VisiblePosition = Items.Count;
			Items.Add(column);
			return column;
		}

		public IEnumerator<UltraGridColumn> GetEnumerator() => Items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class ColumnHeader
	{
		private readonly UltraGridColumn _column;
		private string _caption;

		internal ColumnHeader(UltraGridColumn pColumn)
		{
			_column = pColumn;
		}

		public int VisiblePosition { get; set; } = -1;
		public bool Fixed { get; set; }

		/// <summary>The header text; the column key unless set.</summary>
		public string Caption
		{
			get => _caption ?? _column.Key;
			set
			{
				_caption = value;
				if (_column.ViewColumn != null)
					_column.ViewColumn.HeaderText = Caption;
			}
		}
	}

	public class UltraGridColumn
	{
		private bool _hidden;
		private string _format;
		private int _width;

		public UltraGridColumn(string pKey)
		{
			Key = pKey;
			Header = new ColumnHeader(this);
		}

		public UltraGridColumn(string pKey, int pIndex, object pValueList, int pSortPosition, SortIndicator pSortIndicator, bool pHidden)
			: this(pKey)
		{
			_hidden = pHidden;
		}

		internal DataGridViewColumn ViewColumn { get; set; }
		internal DataColumn DataColumn { get; set; }
		internal TextBox FilterBox { get; set; }
		internal string FilterValue { get; set; } = "";
		internal UltraGrid Grid => ViewColumn?.DataGridView is GridView view ? view.Owner : null;

		public string Key { get; }
		public ColumnHeader Header { get; }
		/// <summary>The type of the bound data column (string for an unbound column).</summary>
		public Type DataType { get; internal set; } = typeof(string);
		public ColumnAutoSizeMode AutoSizeMode { get; set; }
		public DefaultableBoolean AutoSizeEdit { get; set; }
		public AutoCompleteMode AutoCompleteMode { get; set; }
		public bool LockedWidth { get; set; }
		public int MinWidth { get; set; }
		/// <summary>With MaxWidth equal to MinWidth the column keeps that width when the grid fits columns.</summary>
		public int MaxWidth { get; set; }

		public bool Hidden
		{
			get => _hidden;
			set
			{
				_hidden = value;
				if (ViewColumn != null)
				{
					ViewColumn.Visible = !value;
					Grid.ApplyAutoFit();
				}
			}
		}

		/// <summary>A .NET format string applied to the displayed text (cell Text).</summary>
		public string Format
		{
			get => _format;
			set
			{
				_format = value;
				ViewColumn?.DataGridView?.InvalidateColumn(ViewColumn.Index);
			}
		}

		public int Width
		{
			get => _width > 0 ? _width : ViewColumn?.Width ?? 0;
			set
			{
				_width = value;
				Grid?.ApplyAutoFit();
			}
		}

		internal void SetNaturalWidth(int pWidth) => _width = pWidth;

		/// <summary>Sizes the column to its header and cells (AllRowsInBand) or the displayed ones.</summary>
		public void PerformAutoResize() =>
			PerformAutoResize(AutoSizeMode == ColumnAutoSizeMode.VisibleRows ? PerformAutoSizeType.VisibleRows : PerformAutoSizeType.AllRowsInBand);

		public void PerformAutoResize(PerformAutoSizeType pType) => Grid?.AutoResize(this, pType == PerformAutoSizeType.VisibleRows);

		/// <summary>The text shown for a value: Format applied, empty for null.</summary>
		internal string FormatValue(object pValue)
		{
			if (pValue == null || pValue is DBNull)
				return "";
			if (!string.IsNullOrEmpty(_format) && pValue is IFormattable formattable)
				return formattable.ToString(_format, null);
			return Convert.ToString(pValue);
		}

		public override string ToString() => Key;
	}

	/// <summary>The grid's rows in display order (band 0).</summary>
	public class RowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly UltraGrid _grid;

		internal RowsCollection(UltraGrid pGrid)
		{
			_grid = pGrid;
		}

		public int Count => _grid.View.Rows.Count;
		public UltraGridRow this[int pIndex] => (UltraGridRow)_grid.View.Rows[pIndex].Tag;
		public UltraGridBand Band => _grid.DisplayLayout.Bands[0];

		/// <summary>The number of rows that pass the column filters.</summary>
		public int FilteredInNonGroupByRowCount => this.Count(r => r.ViewRow.Visible);

		public IEnumerator<UltraGridRow> GetEnumerator()
		{
			for (var i = 0; i < Count; i++)
				yield return this[i];
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class UltraGridRow
	{
		private readonly UltraGrid _grid;

		internal UltraGridRow(UltraGrid pGrid, DataGridViewRow pViewRow, DataRow pDataRow)
		{
			_grid = pGrid;
			ViewRow = pViewRow;
			DataRow = pDataRow;
			Cells = new CellsCollection(this);
		}

		internal DataGridViewRow ViewRow { get; }
		internal DataRow DataRow { get; }
		internal UltraGrid Grid => _grid;

		/// <summary>The row's position in the grid, -1 once it has been removed.</summary>
		public int Index => ViewRow.DataGridView == null ? -1 : ViewRow.Index;
		public CellsCollection Cells { get; }
		public UltraGridBand Band => _grid.DisplayLayout.Bands[0];

		public bool Selected
		{
			get => ViewRow.Selected;
			set
			{
				if (value)
					_grid.View.ClearSelection();
				ViewRow.Selected = value;
			}
		}

		public object GetCellValue(string pKey) => Cells[pKey].Value;
	}

	public class CellsCollection : IEnumerable<UltraGridCell>
	{
		private readonly UltraGridRow _row;

		internal CellsCollection(UltraGridRow pRow)
		{
			_row = pRow;
		}

		private ColumnsCollection Columns => _row.Band.Columns;
		public int Count => Columns.Count;
		public UltraGridCell this[int pIndex] => new UltraGridCell(_row, Columns[pIndex]);
		/// <summary>The cell of the column with this key, without regard to case.</summary>
		public UltraGridCell this[string pKey] => new UltraGridCell(_row, Columns[pKey]);

		public IEnumerator<UltraGridCell> GetEnumerator()
		{
			for (var i = 0; i < Count; i++)
				yield return this[i];
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class UltraGridCell
	{
		internal UltraGridCell(UltraGridRow pRow, UltraGridColumn pColumn)
		{
			Row = pRow;
			Column = pColumn;
		}

		public UltraGridRow Row { get; }
		public UltraGridColumn Column { get; }
		private DataGridViewCell ViewCell => Row.ViewRow.Cells[Column.ViewColumn.Index];

		/// <summary>The cell's value; for a bound column setting it also writes the data row.</summary>
		public object Value
		{
			get => ViewCell.Value;
			set
			{
				ViewCell.Value = value;
				if (Column.DataColumn != null && Row.DataRow != null)
					Row.DataRow[Column.DataColumn] = value ?? DBNull.Value;
			}
		}

		/// <summary>The displayed text (column Format applied).</summary>
		public string Text => Column.FormatValue(Value);

		/// <summary>Shown as the tooltip while the mouse is over the cell.</summary>
		public string ToolTipText
		{
			get => ViewCell.ToolTipText;
			set => ViewCell.ToolTipText = value;
		}
	}

	public class ColScrollRegion
	{
		private readonly UltraGrid _grid;

		internal ColScrollRegion(UltraGrid pGrid)
		{
			_grid = pGrid;
		}

		/// <summary>Scrolls the grid horizontally so the column shows.</summary>
		public void ScrollColIntoView(UltraGridColumn pColumn) => _grid.ScrollColIntoView(pColumn);
	}

	/// <summary>The element of a displayed row; Rect is its rectangle in grid client coordinates.</summary>
	public class RowUIElement : UIElement
	{
		internal RowUIElement(UIElement pParent, Rectangle pRect, UltraGridRow pRow) : base(pParent, pRect, pRow)
		{
		}
	}

	/// <summary>The grid's main element: hit-testing of cells and finding displayed rows.</summary>
	public class UltraGridUIElement : UIElement
	{
		private readonly UltraGrid _grid;

		internal UltraGridUIElement(UltraGrid pGrid) : base(null, Rectangle.Empty, pGrid)
		{
			_grid = pGrid;
		}

		public override Rectangle Rect => _grid.ClientRectangle;

		/// <summary>The cell element under the point (its Parent is the row element), else this element.</summary>
		public override UIElement ElementFromPoint(Point pPoint)
		{
			var view = _grid.View;
			var hit = view.HitTest(pPoint.X - view.Left, pPoint.Y - view.Top);
			if (hit.RowIndex >= 0 && hit.ColumnIndex >= 0)
				return _grid.CellElement(hit.RowIndex, hit.ColumnIndex);
			return base.ElementFromPoint(pPoint);
		}

		/// <summary>For typeof(RowUIElement) and a row: the row's element if the row is on screen, else null.</summary>
		public override UIElement GetDescendant(Type pType, object pContext)
		{
			if (pType == typeof(RowUIElement) && pContext is UltraGridRow row && row.Grid == _grid)
				return _grid.RowElement(row);
			return null;
		}
	}
}
