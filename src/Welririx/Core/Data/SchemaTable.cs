namespace Welririx.Core.Data
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The kind of a table, as flags.
	/// </summary>
	[Flags]
	public enum TableType
	{
		Table = 1,
		Child = 2,
		ManyToMany = 4,
		Reference = 8,
		Standard = 16
	}

	/// <summary>
	/// Describes a database table: its names, its columns keyed by name in order, and its keys.
	/// </summary>
	public class SchemaTable
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public bool HasNullRec;
		public string Moniker;
		public TableType TableType;
		public OrderedDictionary<string, SchemaColumn> Columns = new OrderedDictionary<string, SchemaColumn>();
		public List<string> PrimaryKeyColl = new List<string>();
		public List<string> UniqueConstraintColl = new List<string>();
	}

	/// <summary>
	/// Describes a column: DataType is "I" (int), "V" or "L" (string) or "T" (date and time).
	/// </summary>
	public class SchemaColumn
	{
		public string Name;
		public string CommonID;
		public string DataType;
		public SchemaTable ParentObject;
		public int Length;
		public int UseSearchOrder;
		public int ShowSearchOrder;
		public string DefaultValue;
		public bool HasCheckConstraint;
		public string Key;
		public string RefTable;
		public string FKey;
		public string FKeyAsCommonID;
		public string FKeyColName;
	}

	/// <summary>
	/// A foreign key relationship between two tables.
	/// </summary>
	public class CRelation
	{
		public string Name;
		public string FromProdFamAndTable;
		public string FromKey;
		public string ToProdFamAndTable;
		public string ToKey;
		public string CommonID;
	}

	/// <summary>
	/// Foreign key relationships keyed by name.
	/// </summary>
	public class RelationPool : Dictionary<string, CRelation>
	{
	}

	/// <summary>
	/// A column of a table.
	/// </summary>
	public class DBRef
	{
		public string TableName { get; }
		public string ColumnName { get; }

		public DBRef(string sTableName, string sColumnName)
		{
			TableName = sTableName;
			ColumnName = sColumnName;
		}
	}

	/// <summary>
	/// Links a column of a link table to the column of the parent table it points to.
	/// </summary>
	public class DBParentLinkage
	{
		public string Column { get; }
		public string ParentColumn { get; }
		public string ParentTable { get; }

		public DBParentLinkage(string sColumn, string sParentColumn, string sParentTable)
		{
			Column = sColumn;
			ParentColumn = sParentColumn;
			ParentTable = sParentTable;
		}
	}

	/// <summary>
	/// Where a component stands: New until it is saved, Create while it is being added, Saved once its row exists.
	/// </summary>
	public enum ComponentProcessStatus
	{
		New,
		Create,
		Saved
	}
}
