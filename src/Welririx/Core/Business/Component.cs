namespace Welririx.Core.Business
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using System.Resources;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Microsoft.Data.Sqlite;
	using Welririx.Core.Data;

	/// <summary>
	/// Base of every business component: one row of a table, read and written through the generated
	/// name-based accessors GetDataValue and SetDataValue.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, INotifyPropertyChanged, ISerializable, IDisposable, IXmlSerializable
	{
		#region Members

		private static readonly ResourceManager m_oStrings = new ResourceManager(typeof(Component));

		protected string m_sTableName;

		private readonly Dictionary<string, (Component oChild, bool bForeignKey)> m_oChildren = new Dictionary<string, (Component, bool)>();
		/// <summary>
		/// One restore per open transaction, innermost on top. Begin pushes, and Commit and
		/// RollBack pop, so they must pair in nested order.
		/// </summary>
		private readonly Stack<Action> m_oTransactions = new Stack<Action>();
		private List<SerializationEntry> m_oSerializedValues;
		private Component m_oParent;
		/// <summary>
		/// True while values come from the database, a serialization or XML. CanAutoLoad refuses
		/// then, so setters called while filling start no LoadByKey of their own.
		/// </summary>
		private bool m_bLoading;

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Constructors

		protected Component()
		{
		}

		/// <summary>
		/// Keeps the values handed in; SetDefaultValues gives them back once the generated constructor has run.
		/// </summary>
		protected Component(SerializationInfo info, StreamingContext context)
		{
			// The values cannot be set here: the derived constructor has not yet named the table
			// or added the key columns.
			m_oSerializedValues = new List<SerializationEntry>();
			foreach (SerializationEntry oEntry in info)
			{
				m_oSerializedValues.Add(oEntry);
			}
		}

		#endregion

		#region Properties

		public List<DBRef> KeyColumns { get; } = new List<DBRef>();

		public List<DBRef> IDColumns { get; } = new List<DBRef>();

		public bool IsValid { get; protected set; }

		public bool IsLoaded { get; protected set; }

		public ComponentProcessStatus ComponentStatus { get; protected set; }

		public virtual bool IsEffective
		{
			get { return true; }
		}

		/// <summary>
		/// True for the null record: key 1 in a table that has one.
		/// </summary>
		public bool IsNullRec
		{
			// With no key columns, All is true, so the component counts as the null record
			// whenever the table has one.
			get { return Schema.HasNullRec && KeyColumns.All(oKey => Equals(GetDataValue(oKey.ColumnName), 1)); }
		}

		public abstract string SystemLicense { get; }

		public abstract IComponentData UnderlyingDataStore { get; }

		private SchemaTable Schema
		{
			get
			{
				SchemaTable oTable;
				GetTheSchemaTable(out oTable);
				return oTable;
			}
		}

		/// <summary>
		/// The columns that hold a value.
		/// </summary>
		private protected IEnumerable<string> SetColumns
		{
			get { return Schema.Columns.Keys.Where(sColumn => !IsNull(sColumn)); }
		}

		private IEnumerable<string> KeyNames
		{
			get { return KeyColumns.Select(oKey => oKey.ColumnName); }
		}

		#endregion

		#region Column Access

		public virtual object GetDataValue(string name)
		{
			return null;
		}

		public virtual Result SetDataValue(string name, object value)
		{
			return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "column of " + m_sTableName, Convert.ToString(value)));
		}

		/// <summary>
		/// Gives back the values of a serialization; the generated SetDefaultValues end here.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Cleared before replaying so a later call does not bring the old values back. Without
			// a serialization the list is null and nothing is replayed.
			List<SerializationEntry> oValues = m_oSerializedValues;
			m_oSerializedValues = null;
			RunLoading(() => oValues?.ForEach(oEntry => SetColumnValue(oEntry.Name, oEntry.Value)));
		}

		public static bool IsEmptyValue(object value)
		{
			// A value equal to a null default counts as null, so storing the default itself marks
			// the column null.
			return value == null || value.Equals(NullDefault.StringDefault) || value.Equals(NullDefault.IntDefault) || value.Equals(NullDefault.DateTimeDefault);
		}

		public bool IsNull(string name)
		{
			return UnderlyingDataStore.IsNull(name);
		}

		public bool IsDirty(string name)
		{
			return UnderlyingDataStore.IsDirty(name);
		}

		/// <summary>
		/// Stores an int in a column of the data store, as the generated setters do.
		/// </summary>
		protected Result StoreValue(string name, object value, ref int field)
		{
			if (!(value is int))
			{
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			if ((int)value != field)
			{
				UnderlyingDataStore.SetDirty(name);
				IsValid = false;
				field = (int)value;
				// A new key means another row: the next getter reloads, and the parent must
				// revalidate.
				if (KeyNames.Contains(name))
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(name, value);
			}
			// Runs even when the value is unchanged, so the null flag always agrees with the
			// value.
			if (IsEmptyValue(value))
			{
				UnderlyingDataStore.SetNull(name);
			}
			else
			{
				UnderlyingDataStore.SetNotNull(name);
			}
			return Result.Success;
		}

		/// <summary>
		/// Sets a column from a value read from the database, a serialization or XML.
		/// </summary>
		private void SetColumnValue(string name, object value)
		{
			SchemaColumn oColumn;
			// Names not in the schema are skipped, so unknown XML elements or serialized entries
			// are ignored.
			if (Schema.Columns.TryGetValue(name, out oColumn))
			{
				SetDataValue(name, ToColumnValue(oColumn, value));
			}
		}

		private static object ToColumnValue(SchemaColumn oColumn, object value)
		{
			switch (oColumn.DataType)
			{
				case "I":
					// DBNull becomes the null default so IsEmptyValue marks the column null.
					// Convert.ToInt32 throws OverflowException outside the Int32 range.
					return value is DBNull ? NullDefault.IntDefault : Convert.ToInt32(value, CultureInfo.InvariantCulture);
				case "T":
					// Strings are parsed with RoundtripKind to match WriteXml. A value that is
					// neither DateTime nor string throws on the cast.
					return value is DBNull ? NullDefault.DateTimeDefault : value is DateTime ? value : DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
				default:
					return value is DBNull ? NullDefault.StringDefault : Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}

		private void RunLoading(Action oAction)
		{
			m_bLoading = true;
			try
			{
				oAction();
			}
			finally
			{
				m_bLoading = false;
			}
		}

		#endregion

		#region Schema

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		/// <summary>
		/// Adds the columns of the framework's base classes to a schema: they have none.
		/// </summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		#endregion

		#region Persistence

		/// <summary>
		/// True when a getter should load the row first: the key is set, the row is not loaded, and the
		/// component is neither loading nor being added.
		/// </summary>
		protected virtual bool CanAutoLoad(string sColumn)
		{
			return !IsLoaded && !m_bLoading && ComponentStatus != ComponentProcessStatus.Create && KeyNames.All(sKey => !IsNull(sKey));
		}

		/// <summary>
		/// Reads the row whose key columns match; columns changed by the caller keep their new values.
		/// </summary>
		public Result LoadByKey()
		{
			using (SqliteCommand oCommand = CreateSelect(KeyNames.ToList()))
			using (SqliteDataReader oReader = oCommand.ExecuteReader())
			{
				if (!oReader.Read())
				{
					return NotFound();
				}
				LoadRow(oReader);
			}
			return Result.Success;
		}

		internal void LoadRow(SqliteDataReader oReader)
		{
			RunLoading(() =>
			{
				for (int nColumn = 0; nColumn < oReader.FieldCount; nColumn++)
				{
					string sColumn = oReader.GetName(nColumn);
					// Dirty columns keep the caller's unsaved values instead of the row's.
					if (!IsDirty(sColumn))
					{
						SetColumnValue(sColumn, oReader.GetValue(nColumn));
						// SetDataValue marks changed columns dirty; clearing the flag afterwards
						// keeps loaded values out of the next UPDATE.
						UnderlyingDataStore.SetDirty(sColumn, false);
					}
				}
			});
			IsLoaded = true;
			ComponentStatus = ComponentProcessStatus.Saved;
		}

		/// <summary>
		/// Success when the component's row exists.
		/// </summary>
		public Result CheckInDatabase()
		{
			// A key bound as NULL never satisfies "=", so a component with a null key is reported
			// not found.
			using (SqliteCommand oCommand = CreateCommand("SELECT COUNT(*) FROM " + m_sTableName + " WHERE " + Clause(KeyNames, " AND "), KeyNames))
			{
				return Convert.ToInt64(oCommand.ExecuteScalar()) > 0 ? Result.Success : NotFound();
			}
		}

		/// <summary>
		/// Success when every ID column is set, after loading by key where it can.
		/// </summary>
		public Result CheckRequiredIDs()
		{
			Result oResult = CanAutoLoad(null) ? LoadByKey() : Result.Success;
			foreach (DBRef oID in IDColumns.Where(oID => IsNull(oID.ColumnName)))
			{
				oResult = oResult.Add(new Result(30, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", oID.ColumnName, m_sTableName)));
			}
			return oResult;
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		private Result Validate()
		{
			// Both checks always run and their errors are combined; IsValid follows the combined
			// result.
			Result oResult = CheckAllRequired().Add(CheckChildrenInDatabase());
			IsValid = oResult.IsSuccess;
			return oResult;
		}

		public virtual Result Add()
		{
			// The savepoint name is built from the table name, so the table name must be a valid
			// SQL identifier.
			return RunTransaction("A_" + m_sTableName, AddInternal, 2031);
		}

		public virtual Result Update()
		{
			return RunTransaction("U_" + m_sTableName, UpdateInternal, 2032);
		}

		public virtual Result Delete()
		{
			return RunTransaction("D_" + m_sTableName, DeleteInternal, 2033);
		}

		/// <summary>
		/// Takes a new key from the key table of each empty key column, validates, and inserts the row.
		/// </summary>
		protected virtual Result AddInternal()
		{
			// Set first so CanAutoLoad refuses during key generation and validation. On failure,
			// the transaction's restore puts the old status back.
			ComponentStatus = ComponentProcessStatus.Create;
			// Only empty key columns with a key table get a generated key; a key the caller set is
			// kept.
			foreach (string sKey in KeyNames.Where(sKey => IsNull(sKey) && !string.IsNullOrEmpty(Schema.Columns[sKey].RefTable)))
			{
				// Increments the counter and reads the new value in one statement inside the
				// savepoint, so a rollback undoes the increment.
				using (SqliteCommand oCommand = Database.CreateCommand("UPDATE " + Schema.Columns[sKey].RefTable + " SET SEQKEY = SEQKEY + 1 RETURNING SEQKEY"))
				{
					SetDataValue(sKey, Convert.ToInt32(oCommand.ExecuteScalar()));
				}
			}
			Result oResult = Validate();
			if (oResult.IsSuccess)
			{
				// Null columns are left out of the INSERT, so the database fills them with its
				// column defaults.
				List<string> oColumns = SetColumns.ToList();
				Execute("INSERT INTO " + m_sTableName + " (" + string.Join(", ", oColumns) + ") VALUES (" + string.Join(", ", oColumns.Select(sColumn => "@" + sColumn)) + ")", oColumns);
				Saved();
			}
			return oResult;
		}

		/// <summary>
		/// Loads first where it can, validates, and writes the changed columns.
		/// </summary>
		protected virtual Result UpdateInternal()
		{
			Result oResult = CanAutoLoad(null) ? LoadByKey() : Result.Success;
			if (oResult.IsSuccess)
			{
				oResult = Validate();
			}
			if (oResult.IsSuccess)
			{
				// Key columns are never written. The WHERE binds their current values, so a
				// changed key points the update at the row of the new key.
				List<string> oColumns = Schema.Columns.Keys.Where(sColumn => IsDirty(sColumn) && !KeyNames.Contains(sColumn)).ToList();
				// With no dirty column no statement runs and the call still succeeds. Zero rows
				// changed means the key matched nothing.
				if (oColumns.Count > 0 && Execute("UPDATE " + m_sTableName + " SET " + Clause(oColumns, ", ") + " WHERE " + Clause(KeyNames, " AND "), oColumns.Concat(KeyNames)) == 0)
				{
					return NotFound();
				}
				Saved();
			}
			return oResult;
		}

		/// <summary>
		/// Deletes the row of the key; a key that matches no row is an error.
		/// </summary>
		protected virtual Result DeleteInternal()
		{
			if (Execute("DELETE FROM " + m_sTableName + " WHERE " + Clause(KeyNames, " AND "), KeyNames) == 0)
			{
				return NotFound();
			}
			ComponentStatus = ComponentProcessStatus.New;
			return Result.Success;
		}

		private void Saved()
		{
			foreach (string sColumn in Schema.Columns.Keys)
			{
				UnderlyingDataStore.SetDirty(sColumn, false);
			}
			ComponentStatus = ComponentProcessStatus.Saved;
			IsLoaded = true;
		}

		private Result NotFound()
		{
			return new Result(30, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", m_sTableName));
		}

		private static string Clause(IEnumerable<string> oColumns, string sSeparator)
		{
			return string.Join(sSeparator, oColumns.Select(sColumn => sColumn + " = @" + sColumn));
		}

		/// <summary>
		/// Makes a command that reads every column of the rows that match the filter columns' values, in key order.
		/// </summary>
		private protected SqliteCommand CreateSelect(List<string> oFilter)
		{
			// An empty filter drops the WHERE and reads every row.
			return CreateCommand("SELECT " + string.Join(", ", Schema.Columns.Keys) + " FROM " + m_sTableName + (oFilter.Count > 0 ? " WHERE " + Clause(oFilter, " AND ") : "") + " ORDER BY " + string.Join(", ", KeyNames), oFilter);
		}

		/// <summary>
		/// Makes a command with a parameter for each column named, holding the column's value.
		/// </summary>
		private SqliteCommand CreateCommand(string sSql, IEnumerable<string> oColumns)
		{
			SqliteCommand oCommand = Database.CreateCommand(sSql);
			foreach (string sColumn in oColumns)
			{
				// Null columns bind as DBNull, so the null defaults never reach the database as
				// values.
				oCommand.Parameters.AddWithValue("@" + sColumn, IsNull(sColumn) ? DBNull.Value : GetDataValue(sColumn));
			}
			return oCommand;
		}

		private int Execute(string sSql, IEnumerable<string> oColumns)
		{
			using (SqliteCommand oCommand = CreateCommand(sSql, oColumns))
			{
				return oCommand.ExecuteNonQuery();
			}
		}

		#endregion

		#region Transactions

		/// <summary>
		/// Opens a transaction under a name (they nest) and keeps the component's values as they are.
		/// </summary>
		protected Result BeginTransaction(string sName)
		{
			// SAVEPOINT nests. ROLLBACK TO or RELEASE with a repeated name acts on the most recent
			// savepoint of that name.
			Database.Execute("SAVEPOINT " + sName);
			m_oTransactions.Push(Keep());
			return Result.Success;
		}

		protected Result CommitTransaction(string sName)
		{
			Database.Execute("RELEASE " + sName);
			m_oTransactions.Pop();
			return Result.Success;
		}

		/// <summary>
		/// Undoes the work of the named transaction and gives the component back its values of that time.
		/// </summary>
		protected Result RollBackTransaction(string sName)
		{
			// ROLLBACK TO leaves the savepoint open; the RELEASE that follows removes it.
			Database.Execute("ROLLBACK TO " + sName);
			Database.Execute("RELEASE " + sName);
			m_oTransactions.Pop()();
			return Result.Success;
		}

		/// <summary>
		/// Keeps the component's values as they are, and returns what gives them back.
		/// </summary>
		internal Action Keep()
		{
			// Status and IsLoaded are kept beside the snapshot, which holds only column values;
			// IsValid is not kept.
			IComponentData oData = UnderlyingDataStore.Snapshot();
			ComponentProcessStatus eStatus = ComponentStatus;
			bool bLoaded = IsLoaded;
			return () =>
			{
				UnderlyingDataStore.Restore(oData);
				ComponentStatus = eStatus;
				IsLoaded = bLoaded;
			};
		}

		private Result RunTransaction(string sName, Func<Result> oWork, long nErrorCode)
		{
			Result oResult = BeginTransaction(sName);
			if (oResult.IsSuccess)
			{
				try
				{
					// On success the commit's result replaces the work's; on failure the
					// rollback's is added to it.
					oResult = oWork();
					if (oResult.IsSuccess)
						oResult = CommitTransaction(sName);
					else
						oResult += RollBackTransaction(sName);
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction(sName);
					oResult += new Result(nErrorCode, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		#endregion

		#region Children

		/// <summary>
		/// Returns the child cached under a name, or makes one of the moniker's type and answers with
		/// code 30 so that the caller sets its key. A foreign key child (the record that the column whose
		/// CommonID is the name points to) that no longer matches that column is made anew, and so is a
		/// child collection whose parent linkage no longer matches this component's column.
		/// </summary>
		protected Result GetChild(string sMoniker, string sName, ref IComponent oChild, bool bForeignKey = false)
		{
			(Component oChild, bool bForeignKey) oCached;
			if (m_oChildren.TryGetValue(sName, out oCached) && !(bForeignKey ? IsStale(sName, oCached.oChild) : IsStaleCollection(oCached.oChild)))
			{
				oChild = oCached.oChild;
				return Result.Success;
			}
			// Type.GetType with true throws when the moniker names no loadable type; the type
			// needs a public parameterless constructor.
			Component oComponent = (Component)Activator.CreateInstance(Type.GetType(sMoniker, true));
			oComponent.m_oParent = this;
			m_oChildren[sName] = (oComponent, bForeignKey);
			oChild = oComponent;
			// Callers test for code 30 and set the new child's key from their own column.
			return new Result(30, ResultSeverity.Warning, sMoniker);
		}

		private bool IsStale(string sName, Component oChild)
		{
			// Example: the name "Manufacturer" finds column MFGKEY (CommonID "Manufacturer",
			// FKeyColName "MFGKEY"). The child is stale when its MFGKEY differs from this one's.
			// With no such column the child is never stale.
			SchemaColumn oColumn = Schema.Columns.Values.FirstOrDefault(oCandidate => oCandidate.CommonID == sName && oCandidate.FKeyColName != null);
			return oColumn != null && !Equals(oChild.GetDataValue(oColumn.FKeyColName), GetDataValue(oColumn.Name));
		}

		private bool IsStaleCollection(Component oChild)
		{
			LinkComponentCollection oLinks = oChild as LinkComponentCollection;
			return oLinks != null && oLinks.ParentLinkages.Any(oLinkage => oLinkage.ParentTable == m_sTableName && !Equals(oChild.GetDataValue(oLinkage.Column), GetDataValue(oLinkage.ParentColumn)));
		}

		protected Result SetChild(string sMoniker, string sName, IComponent oValue)
		{
			Component oComponent = (Component)oValue;
			oComponent.m_oParent = this;
			// Always flagged as foreign key, so Dispose never releases a child set from outside.
			m_oChildren[sName] = (oComponent, true);
			return Result.Success;
		}

		protected Result RemoveChild(string sMoniker, string sName)
		{
			m_oChildren.Remove(sName);
			return Result.Success;
		}

		/// <summary>
		/// Tells the component that holds this one that it is no longer valid.
		/// </summary>
		protected void NotifyParent()
		{
			if (m_oParent != null)
			{
				m_oParent.IsValid = false;
			}
		}

		protected void InternalOnPropertyChanged(string sColumn, object value)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(sColumn));
		}

		protected string LoadLocalString(string sKey, params string[] args)
		{
			// A key missing from the resources yields null, and string.Format then throws
			// ArgumentNullException.
			return string.Format(CultureInfo.CurrentCulture, m_oStrings.GetString(sKey, CultureInfo.CurrentUICulture), args);
		}

		/// <summary>
		/// Releases the children that the component made; foreign key children belong to their callers.
		/// </summary>
		public virtual void Dispose()
		{
			foreach ((Component oChild, bool bForeignKey) in m_oChildren.Values.Where(oCached => !oCached.bForeignKey))
			{
				oChild.Dispose();
			}
			m_oChildren.Clear();
		}

		#endregion

		#region Serialization

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			foreach (string sColumn in SetColumns)
			{
				info.AddValue(sColumn, GetDataValue(sColumn));
			}
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Writes the columns that hold a value, one element each.
		/// </summary>
		public virtual void WriteXml(XmlWriter oWriter)
		{
			foreach (string sColumn in SetColumns)
			{
				object value = GetDataValue(sColumn);
				oWriter.WriteElementString(sColumn, value is DateTime ? XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind) : Convert.ToString(value, CultureInfo.InvariantCulture));
			}
		}

		public virtual void ReadXml(XmlReader oReader)
		{
			// Read before ReadStartElement: an empty element has no end element, so ReadEndElement
			// must be skipped for it.
			bool bEmpty = oReader.IsEmptyElement;
			oReader.ReadStartElement();
			if (!bEmpty)
			{
				RunLoading(() =>
				{
					while (oReader.MoveToContent() == XmlNodeType.Element)
					{
						ReadXmlElement(oReader);
					}
				});
				oReader.ReadEndElement();
			}
		}

		protected virtual void ReadXmlElement(XmlReader oReader)
		{
			string sColumn = oReader.LocalName;
			SetColumnValue(sColumn, oReader.ReadElementContentAsString());
		}

		#endregion
	}
}
