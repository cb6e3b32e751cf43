/*
 * Represents a contact record of table CONTACT by one integer key, CNTCTKEY, held in a ContactData
 * store. Access by column name is routed through GetDataValue and SetDataValue: CNTCTKEY is
 * handled here and other names go to Component. The constructors set the table and key column,
 * then reset the key to 0 through SetDefaultValues. GetSchemaTable builds the table description
 * once into a static cache shared by all contacts, and GetTheSchemaTable returns that cache.
 */
namespace Welririx.Resources
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Component <c>Welririx.Resources.Contact</c> (table CONTACT), in its plainest form: only its key,
	/// since no caller asks for more.
	/// </summary>
	[Serializable]
	public class Contact : Component, IContact
	{
		#region Members

		/// <summary>
		/// Data store for this Component
		/// </summary>
		public class ContactData : ComponentData<ContactData>
		{
			/// <summary>
			/// The only column, at index 0.
			/// </summary>
			public int CNTCTKEY;

			/// <summary>
			/// One column, which starts null and not dirty.
			/// </summary>
			public ContactData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// The comparison ignores case; names other than CNTCTKEY give -1, so their flags
				// read as null and not dirty and cannot be set.
				return name.ToUpper() == "CNTCTKEY" ? 0 : -1;
			}

			/// <summary>
			/// Only the value moves here; the base Restore copies the null and dirty flags.
			/// </summary>
			protected override void Copy(ContactData from, ContactData to)
			{
				to.CNTCTKEY = from.CNTCTKEY;
			}
		}

		/// <summary>
		/// Static cache filled on the first GetSchemaTable call.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private ContactData m_oContactData = new ContactData();

		#endregion

		#region Constructors

		public Contact()
		{
			m_sTableName = "CONTACT";
			// m_sTableName is assigned first because the DBRef is built from it.
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// The same setup runs after base(info, context), so the key ends at 0.
		/// </summary>
		public Contact(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the contact's key.
		/// </summary>
		public virtual int ContactKey
		{
			get { return m_oContactData.CNTCTKEY; }
			// The setter goes through SetDataValue, so StoreValue handles every write.
			set { SetDataValue("CNTCTKEY", value); }
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_oContactData; }
		}

		#endregion

		#region Component Interface Members

		public override object GetDataValue(string name)
		{
			return name.ToUpper() == "CNTCTKEY" ? m_oContactData.CNTCTKEY : base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			// The field is passed by ref so StoreValue can assign it.
			return name.ToUpper() == "CNTCTKEY" ? StoreValue("CNTCTKEY", value, ref m_oContactData.CNTCTKEY) : base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			// The own field is reset before the base defaults.
			m_oContactData.CNTCTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region GetSchemaTable Methods

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "CONTACT", Owner = "Resources", CommonID = "Contact", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.Contact", TableType = TableType.Reference };
				// CNTCTKEY is declared an int primary key.
				oNew.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "ContactKey", DataType = "I", ParentObject = oNew, DefaultValue = "", Key = "PRIMARY", RefTable = "ZEQ_CONTACT" });
				oNew.PrimaryKeyColl.Add("CNTCTKEY");
				m_SchemaTable = oNew;
			}
			oTable = m_SchemaTable;
			// The result is Success on every call.
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		#endregion
	}
}
