/*
 * Represents an attachment record of table ATTCHMT by its single integer key, ATTCHMTKEY, kept in
 * an AttachmentData store. Reads and writes by column name go through GetDataValue and
 * SetDataValue, which handle ATTCHMTKEY and pass any other name to Component. Both constructors
 * set the table name and key column before SetDefaultValues puts 0 in the key. The schema
 * description is built on the first GetSchemaTable call, kept in a static field shared by all
 * instances and returned through GetTheSchemaTable.
 */
namespace Welririx.Core.Attachments
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Component <c>Welririx.Core.Attachments.Attachment</c> (table ATTCHMT), in its plainest form: only its key,
	/// since no caller asks for more.
	/// </summary>
	[Serializable]
	public class Attachment : Component, IAttachment
	{
		#region Members

		/// <summary>
		/// Data store for this Component
		/// </summary>
		public class AttachmentData : ComponentData<AttachmentData>
		{
			/// <summary>
			/// The only column, at index 0 of the flag arrays.
			/// </summary>
			public int ATTCHMTKEY;

			/// <summary>
			/// base(1) sizes the null and dirty arrays for one column; that column starts null and
			/// not dirty.
			/// </summary>
			public AttachmentData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// The match ignores case through ToUpper, so "attchmtkey" gives 0; any other name
				// gives -1, which makes IsNull true, IsDirty false and the Set calls do nothing.
				return name.ToUpper() == "ATTCHMTKEY" ? 0 : -1;
			}

			/// <summary>
			/// Only the value is copied here; Restore copies the flags itself.
			/// </summary>
			protected override void Copy(AttachmentData from, AttachmentData to)
			{
				to.ATTCHMTKEY = from.ATTCHMTKEY;
			}
		}

		/// <summary>
		/// Null until the first GetSchemaTable call fills it; shared by every Attachment.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private AttachmentData m_oAttachmentData = new AttachmentData();

		#endregion

		#region Constructors

		public Attachment()
		{
			m_sTableName = "ATTCHMT";
			// The DBRef takes m_sTableName, so the table name must be assigned first.
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// After base(info, context), the same setup runs and SetDefaultValues resets the key to 0.
		/// </summary>
		public Attachment(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ATTCHMT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the attachment's key.
		/// </summary>
		public virtual int AttachmentKey
		{
			get { return m_oAttachmentData.ATTCHMTKEY; }
			// Writes go through SetDataValue and StoreValue, while reads take the field directly.
			set { SetDataValue("ATTCHMTKEY", value); }
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_oAttachmentData; }
		}

		#endregion

		#region Component Interface Members

		public override object GetDataValue(string name)
		{
			return name.ToUpper() == "ATTCHMTKEY" ? m_oAttachmentData.ATTCHMTKEY : base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			// StoreValue receives the field by ref so it can write the value into the store.
			return name.ToUpper() == "ATTCHMTKEY" ? StoreValue("ATTCHMTKEY", value, ref m_oAttachmentData.ATTCHMTKEY) : base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			// The key is reset before the base defaults run.
			m_oAttachmentData.ATTCHMTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region GetSchemaTable Methods

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "ATTCHMT", Owner = "Core", CommonID = "Attachment", ProductFamily = "Core.Attachments", HasNullRec = true, Moniker = "Welririx.Core.Attachments.Attachment", TableType = TableType.Reference };
				// The key column is an int ("I") and the primary key, with no default value
				// string.
				oNew.Columns.Add("ATTCHMTKEY", new SchemaColumn { Name = "ATTCHMTKEY", CommonID = "AttachmentKey", DataType = "I", ParentObject = oNew, DefaultValue = "", Key = "PRIMARY", RefTable = "ZEQ_ATTCHMT" });
				oNew.PrimaryKeyColl.Add("ATTCHMTKEY");
				m_SchemaTable = oNew;
			}
			oTable = m_SchemaTable;
			// The result is always Success, whether the table was just built or cached.
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		#endregion
	}
}
