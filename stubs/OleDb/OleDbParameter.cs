/*
 * Stand-in for System.Data.OleDb: parameters, their collection and OleDbType, whose values map
 * onto DbType for Npgsql.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
	/// <summary>
	/// Only five of the real enum's members are here, and their numeric values differ from
	/// System.Data.OleDb's, so casting an OleDbType to or from int does not agree with the library.
	/// </summary>
	public enum OleDbType
	{
		Date, Decimal, Integer, SmallInt, VarWChar
	}

	public sealed class OleDbParameter : DbParameter
	{
		private OleDbType oleDbType = OleDbType.VarWChar;
		internal bool typeSet;

		public OleDbParameter()
		{
			SourceVersion = DataRowVersion.Current;
			ParameterName = "";
			SourceColumn = "";
		}

		public OleDbParameter(string name, OleDbType dataType) : this()
		{
			ParameterName = name;
			OleDbType = dataType;
		}

		public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType)
		{
			Size = size;
		}

		public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this(name, dataType, size)
		{
			SourceColumn = srcColumn;
		}

		public OleDbType OleDbType
		{
			get { return oleDbType; }
			set { oleDbType = value; typeSet = true; }
		}

		public override DbType DbType
		{
			get
			{
				switch (oleDbType)
				{
					// OLE DB's DATE holds date and time, so it maps to a timestamp.
					case OleDbType.Date: return DbType.DateTime;
					case OleDbType.Decimal: return DbType.Decimal;
					case OleDbType.Integer: return DbType.Int32;
					case OleDbType.SmallInt: return DbType.Int16;
					default: return DbType.String;
				}
			}
			// Setting DbType always throws in this stub, unlike System.Data.OleDb, where it sets
			// the matching OleDbType; set OleDbType instead.
			set { throw new NotSupportedException(); }
		}

		public override ParameterDirection Direction { get; set; }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; }
		public override object Value { get; set; }

		public override void ResetDbType()
		{
			oleDbType = OleDbType.VarWChar;
			typeSet = false;
		}
	}

	public sealed class OleDbParameterCollection : DbParameterCollection
	{
		private List<OleDbParameter> items = new List<OleDbParameter>();

		public OleDbParameter Add(OleDbParameter value)
		{
			items.Add(value);
			return value;
		}

		public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size)
		{
			return Add(new OleDbParameter(parameterName, oleDbType, size));
		}

		public new OleDbParameter this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public new OleDbParameter this[string parameterName]
		{
			// A name not in the collection gives -1 from IndexOf and so an
			// ArgumentOutOfRangeException from the list, where System.Data.OleDb throws
			// IndexOutOfRangeException.
			get { return items[IndexOf(parameterName)]; }
			set { items[IndexOf(parameterName)] = value; }
		}

		public override int Count { get { return items.Count; } }
		public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }

		public override int Add(object value)
		{
			items.Add((OleDbParameter)value);
			return items.Count - 1;
		}

		public override void AddRange(Array values)
		{
			foreach (object o in values)
				Add(o);
		}

		public override void Clear()
		{
			items.Clear();
		}

		public override bool Contains(object value)
		{
			return items.Contains((OleDbParameter)value);
		}

		public override bool Contains(string value)
		{
			return IndexOf(value) >= 0;
		}

		public override void CopyTo(Array array, int index)
		{
			((ICollection)items).CopyTo(array, index);
		}

		public override IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		public override int IndexOf(object value)
		{
			return items.IndexOf((OleDbParameter)value);
		}

		public override int IndexOf(string parameterName)
		{
			return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
		}

		public override void Insert(int index, object value)
		{
			items.Insert(index, (OleDbParameter)value);
		}

		public override void Remove(object value)
		{
			items.Remove((OleDbParameter)value);
		}

		public override void RemoveAt(int index)
		{
			items.RemoveAt(index);
		}

		public override void RemoveAt(string parameterName)
		{
			items.RemoveAt(IndexOf(parameterName));
		}

		protected override DbParameter GetParameter(int index)
		{
			return items[index];
		}

		protected override DbParameter GetParameter(string parameterName)
		{
			return items[IndexOf(parameterName)];
		}

		protected override void SetParameter(int index, DbParameter value)
		{
			items[index] = (OleDbParameter)value;
		}

		protected override void SetParameter(string parameterName, DbParameter value)
		{
			items[IndexOf(parameterName)] = (OleDbParameter)value;
		}
	}
}
