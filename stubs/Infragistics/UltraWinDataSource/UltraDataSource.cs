// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinDataSource): an in-memory
// data source for grids. Own code, written from the program's callers. It keeps its rows in a
// DataTable; every grid bound to it shows that table and follows its changes.
using System;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
	public class UltraDataSource : Component, ISupportInitialize
	{
		internal readonly DataTable Table = new DataTable("Band 0");

		public UltraDataSource()
		{
			Band = new UltraDataBand(this);
			Rows = new UltraDataRowsCollection(this);
		}

		public UltraDataSource(IContainer pContainer) : this()
		{
			pContainer.Add(this);
		}

		public UltraDataBand Band { get; }
		public UltraDataRowsCollection Rows { get; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class UltraDataBand
	{
		internal UltraDataBand(UltraDataSource pSource)
		{
			Columns = new UltraDataColumnsCollection(pSource);
		}

		public UltraDataColumnsCollection Columns { get; }
	}

	public class UltraDataColumnsCollection
	{
		private readonly UltraDataSource _source;

		internal UltraDataColumnsCollection(UltraDataSource pSource)
		{
			_source = pSource;
		}

		public void AddRange(object[] pColumns)
		{
			foreach (UltraDataColumn column in pColumns)
				Add(column);
		}

		public UltraDataColumn Add(UltraDataColumn pColumn)
		{
			pColumn.DataColumn = _source.Table.Columns.Add(pColumn.Key, pColumn.DataType);
			return pColumn;
		}
	}

	public class UltraDataColumn
	{
		private Type _dataType = typeof(string);

		public UltraDataColumn(string pKey)
		{
			Key = pKey;
		}

		internal DataColumn DataColumn { get; set; }
		public string Key { get; }

		/// <summary>The type of the column's values (string unless set).</summary>
		public Type DataType
		{
			get => _dataType;
			set
			{
				_dataType = value;
				if (DataColumn != null)
					DataColumn.DataType = value;
			}
		}
	}

	public class UltraDataRowsCollection
	{
		private readonly UltraDataSource _source;

		internal UltraDataRowsCollection(UltraDataSource pSource)
		{
			_source = pSource;
		}

		/// <summary>Appends an empty row and returns it.</summary>
		public UltraDataRow Add()
		{
			var row = _source.Table.NewRow();
			_source.Table.Rows.Add(row);
			return new UltraDataRow(row);
		}

		public void Clear() => _source.Table.Clear();
	}

	public class UltraDataRow
	{
		private readonly DataRow _row;

		internal UltraDataRow(DataRow pRow)
		{
			_row = pRow;
		}

		public void SetCellValue(string pKey, object pValue) => _row[pKey] = pValue ?? DBNull.Value;
	}
}
