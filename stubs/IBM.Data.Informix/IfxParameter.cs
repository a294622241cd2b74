// Stand-in for the IBM Informix .NET provider's IfxType, IfxParameter and IfxParameterCollection. Own code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace IBM.Data.Informix
{
	/// <summary>
	/// IfxType lists only these twelve types, fewer than the provider's enum, which also has types
	/// such as Decimal, Float and Money; the parameters are plain property bags, and the collection
	/// takes only ready-made IfxParameter objects, while the provider's can also build one from a
	/// name and a type.
	/// </summary>
	public enum IfxType
	{
		Null,
		Char,
		SmallInt,
		Integer,
		Text,
		LVarChar,
		VarChar,
		NVarChar,
		DateTime,
		Date,
		BigInt,
		Blob
	}

	public class IfxParameter : DbParameter
	{
		public IfxParameter()
		{
		}

		public IfxParameter(string pName, IfxType pType)
		{
			ParameterName = pName;
			IfxType = pType;
		}

		public IfxType IfxType { get; set; }

		public override DbType DbType { get; set; } = DbType.String;

		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

		public override bool IsNullable { get; set; }

		public override string ParameterName { get; set; } = "";

		public override int Size { get; set; }

		public override string SourceColumn { get; set; } = "";

		public override bool SourceColumnNullMapping { get; set; }

		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

		public override object Value { get; set; }

		public override void ResetDbType()
		{
			DbType = DbType.String;
		}
	}

	public class IfxParameterCollection : DbParameterCollection
	{
		private readonly List<IfxParameter> _items = new List<IfxParameter>();

		public new IfxParameter this[int pIndex]
		{
			get { return _items[pIndex]; }
			set { _items[pIndex] = value; }
		}

		public IfxParameter Add(IfxParameter pParameter)
		{
			_items.Add(pParameter);
			return pParameter;
		}

		public override int Add(object value)
		{
			_items.Add((IfxParameter)value);
			return _items.Count - 1;
		}

		public override void AddRange(Array values)
		{
			foreach (var value in values) Add(value);
		}

		public override void Clear()
		{
			_items.Clear();
		}

		public override bool Contains(object value) => _items.Contains(value as IfxParameter);

		public override bool Contains(string value) => IndexOf(value) >= 0;

		public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);

		public override int Count => _items.Count;

		public override IEnumerator GetEnumerator() => _items.GetEnumerator();

		protected override DbParameter GetParameter(int index) => _items[index];

		protected override DbParameter GetParameter(string parameterName) => _items[IndexOf(parameterName)];

		public override int IndexOf(object value) => _items.IndexOf(value as IfxParameter);

		public override int IndexOf(string parameterName) => _items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));

		public override void Insert(int index, object value) => _items.Insert(index, (IfxParameter)value);

		public override bool IsFixedSize => false;

		public override bool IsReadOnly => false;

		public override bool IsSynchronized => false;

		public override void Remove(object value) => _items.Remove(value as IfxParameter);

		public override void RemoveAt(int index) => _items.RemoveAt(index);

		public override void RemoveAt(string parameterName) => _items.RemoveAt(IndexOf(parameterName));

		protected override void SetParameter(int index, DbParameter value) => _items[index] = (IfxParameter)value;

		protected override void SetParameter(string parameterName, DbParameter value) => _items[IndexOf(parameterName)] = (IfxParameter)value;

		public override object SyncRoot => ((ICollection)_items).SyncRoot;
	}
}
