// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinGrid): the grid's enums,
// event arguments and delegates. Own code, written from the program's callers.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Enumerations of grid settings, plus event-argument classes that each carry one cell, column,
	/// layout or row to handlers of the matching delegate; the cell arguments also inherit a Cancel
	/// flag from CancelEventArgs, which a handler can set.
	/// </summary>
	public enum AllowAddNew { Default, No, Yes }
	public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
	public enum AllowColSizing { Default, None, Free, Synchronized }
	public enum AllowColSwapping { Default, WithinBand }
	public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
	public enum CellClickAction { Default, CellSelect, EditAndSelectText }
	public enum ColumnAutoSizeMode { Default, None, VisibleRows, AllRowsInBand }
	public enum ColumnSizingArea { Default, HeadersOnly, EntireColumn }
	public enum FilterClearButtonLocation { Default, RowAndCell }
	public enum FilterEvaluationTrigger { Default, OnCellValueChange }
	public enum FilterOperandStyle { Default, Edit }
	public enum FilterOperatorDefaultValue { Default, Contains }
	public enum FilterUIType { Default, HeaderIcons, FilterRow }
	public enum FixedRowIndicator { Default, None, Button }
	public enum FixedRowStyle { Default, Top }
	public enum HeaderClickAction { Default, SortSingle, SortMulti }
	public enum MergedCellContentArea { Default, VisibleRect }
	public enum MergedCellStyle { Default, Always }
	public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
	public enum RowFilterAction { Default, AppearancesOnly, HideFilteredOutRows }
	public enum RowFilterMode { Default, AllRowsInBand }
	public enum RowSelectorHeaderStyle { Default, None, SeparateElement }
	public enum RowSizing { Default, Fixed }
	public enum ScrollBounds { Default, ScrollToFill }
	public enum ScrollStyle { Default, Immediate }
	public enum SelectType { Default, None, Single }
	public enum SortIndicator { None, Ascending }
	public enum UltraGridAction { AboveCell, BelowCell }
	public enum ViewStyle { Default, SingleBand }

	public class CancelableCellEventArgs : CancelEventArgs
	{
		public CancelableCellEventArgs(UltraGridCell pCell)
		{
			Cell = pCell;
		}

		public UltraGridCell Cell { get; }
	}

	public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

	public class AfterRowFilterChangedEventArgs : EventArgs
	{
		public AfterRowFilterChangedEventArgs(UltraGridColumn pColumn)
		{
			Column = pColumn;
		}

		/// <summary>The column whose filter changed.</summary>
		public UltraGridColumn Column { get; }
	}

	public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);

	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout pLayout)
		{
			Layout = pLayout;
		}

		public UltraGridLayout Layout { get; }
	}

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

	public class DoubleClickRowEventArgs : EventArgs
	{
		public DoubleClickRowEventArgs(UltraGridRow pRow)
		{
			Row = pRow;
		}

		public UltraGridRow Row { get; }
	}

	public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
}
