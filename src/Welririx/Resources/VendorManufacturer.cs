/*
 * Links a vendor key to a manufacturer in table VENDMFG through three int columns: its own key
 * VENDMFGKEY, MFGKEY and VENDORKEY. ParentLinkages records that MFGKEY points to MFG.MFGKEY. When
 * a column other than VENDMFGKEY is read or written by name, CanAutoLoad is asked first and
 * LoadByKey runs if it agrees, so reading Vendor or Manufacturer can trigger a load by key. The
 * key itself is read straight from the store. The table description is built once into a static
 * cache, as in the other components.
 */
namespace Welririx.Resources
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Component <c>Welririx.Resources.VendorManufacturer</c> (table VENDMFG): a link of a vendor and a
	/// manufacturer in its plainest form, since no caller asks for more: its own key, the vendor's key
	/// and the manufacturer's key.
	/// </summary>
	[Serializable]
	public class VendorManufacturer : LinkComponent
	{
		#region Members

		/// <summary>
		/// Data store for this Component
		/// </summary>
		public class VendorManufacturerData : ComponentData<VendorManufacturerData>
		{
			/// <summary>
			/// Field order matches the index order in GetColumnIndex: MFGKEY 0, VENDMFGKEY 1,
			/// VENDORKEY 2.
			/// </summary>
			public int MFGKEY;
			public int VENDMFGKEY;
			public int VENDORKEY;

			/// <summary>
			/// base(3) sizes the flag arrays for the three columns, all starting null and not
			/// dirty.
			/// </summary>
			public VendorManufacturerData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// The name is upper-cased and looked up in a fixed array; for example "vendorkey"
				// becomes "VENDORKEY" and gives 2, and an unknown name gives -1.
				return Array.IndexOf(new string[] { "MFGKEY", "VENDMFGKEY", "VENDORKEY" }, name.ToUpper());
			}

			/// <summary>
			/// All three values are copied; the base Restore copies the flags.
			/// </summary>
			protected override void Copy(VendorManufacturerData from, VendorManufacturerData to)
			{
				to.MFGKEY = from.MFGKEY;
				to.VENDMFGKEY = from.VENDMFGKEY;
				to.VENDORKEY = from.VENDORKEY;
			}
		}

		/// <summary>
		/// Static, shared by every VendorManufacturer and also returned to
		/// VendorManufacturerCollection.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private VendorManufacturerData m_oVendorManufacturerData = new VendorManufacturerData();

		#endregion

		#region Constructors

		public VendorManufacturer()
		{
			m_sTableName = "VENDMFG";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDMFGKEY"));
			// The link's MFGKEY column points to the MFGKEY column of table MFG.
			ParentLinkages.Add(new DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
			SetDefaultValues();
		}

		public VendorManufacturer(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "VENDMFG";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDMFGKEY"));
			// After base(info, context), this repeats the plain constructor's setup, including the
			// parent linkage, and resets every column to 0.
			ParentLinkages.Add(new DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the link's key.
		/// </summary>
		public virtual int VendorManufacturerKey
		{
			// The key getter reads the field directly and so never triggers LoadByKey, unlike
			// Vendor and Manufacturer.
			get { return m_oVendorManufacturerData.VENDMFGKEY; }
			set { SetDataValue("VENDMFGKEY", value); }
		}

		/// <summary>
		/// Gets or sets the vendor's key.
		/// </summary>
		public virtual int Vendor
		{
			// GetDataValue returns the int boxed, hence the cast; the call can load the row first.
			get { return (int)GetDataValue("VENDORKEY"); }
			set { SetDataValue("VENDORKEY", value); }
		}

		/// <summary>
		/// Gets or sets the manufacturer's key.
		/// </summary>
		public virtual int Manufacturer
		{
			get { return (int)GetDataValue("MFGKEY"); }
			set { SetDataValue("MFGKEY", value); }
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_oVendorManufacturerData; }
		}

		#endregion

		#region Component Interface Members

		public override object GetDataValue(string name)
		{
			// Only VENDMFGKEY skips the auto-load check; every other name is checked, including
			// names passed on to the base.
			if (name.ToUpper() != "VENDMFGKEY" && CanAutoLoad(name))
			{
				LoadByKey();
			}
			// The same upper-cased name picks the field, so any letter case works.
			switch (name.ToUpper())
			{
				case "MFGKEY":
					return m_oVendorManufacturerData.MFGKEY;
				case "VENDMFGKEY":
					return m_oVendorManufacturerData.VENDMFGKEY;
				case "VENDORKEY":
					return m_oVendorManufacturerData.VENDORKEY;
				default:
					return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			// Writes follow the same rule as reads: a write to any column other than the key may
			// load the row first.
			if (name.ToUpper() != "VENDMFGKEY" && CanAutoLoad(name))
			{
				LoadByKey();
			}
			switch (name.ToUpper())
			{
				case "MFGKEY":
					return StoreValue("MFGKEY", value, ref m_oVendorManufacturerData.MFGKEY);
				case "VENDMFGKEY":
					return StoreValue("VENDMFGKEY", value, ref m_oVendorManufacturerData.VENDMFGKEY);
				case "VENDORKEY":
					return StoreValue("VENDORKEY", value, ref m_oVendorManufacturerData.VENDORKEY);
				default:
					return base.SetDataValue(name, value);
			}
		}

		public override void SetDefaultValues()
		{
			// All three columns are reset to 0 before the base defaults run.
			m_oVendorManufacturerData.MFGKEY = NullDefault.IntDefault;
			m_oVendorManufacturerData.VENDMFGKEY = NullDefault.IntDefault;
			m_oVendorManufacturerData.VENDORKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region GetSchemaTable Methods

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				// Unlike the contact and attachment tables, this one has no null record and is of
				// type Standard.
				SchemaTable oNew = new SchemaTable { Name = "VENDMFG", Owner = "Resources", CommonID = "VendorManufacturer", ProductFamily = "Resources", HasNullRec = false, Moniker = "Welririx.Resources.VendorManufacturer", TableType = TableType.Standard };
				// MFGKEY is a foreign key to Resources.MFG, also named Resources.Manufacturer, on
				// its MFGKEY column.
				oNew.Columns.Add("MFGKEY", new SchemaColumn { Name = "MFGKEY", CommonID = "Manufacturer", DataType = "I", ParentObject = oNew, DefaultValue = "1", FKey = "Resources.MFG", FKeyAsCommonID = "Resources.Manufacturer", FKeyColName = "MFGKEY" });
				oNew.Columns.Add("VENDMFGKEY", new SchemaColumn { Name = "VENDMFGKEY", CommonID = "VendorManufacturerKey", DataType = "I", ParentObject = oNew, DefaultValue = "", Key = "PRIMARY", RefTable = "ZEQ_VENDMFG" });
				oNew.Columns.Add("VENDORKEY", new SchemaColumn { Name = "VENDORKEY", CommonID = "Vendor", DataType = "I", ParentObject = oNew, DefaultValue = "" });
				// VENDMFGKEY alone forms the primary key.
				oNew.PrimaryKeyColl.Add("VENDMFGKEY");
				m_SchemaTable = oNew;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		#endregion
	}
}
