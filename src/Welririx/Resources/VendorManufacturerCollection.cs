/*
 * Lists the vendor links of one manufacturer: a collection over table VENDMFG whose filter is
 * MFGKEY. It uses VendorManufacturer's data store but only reads and writes the MFGKEY field; any
 * other name goes to the base. ChildMoniker names VendorManufacturer as the child type. The schema
 * comes from VendorManufacturer's shared cache. Unlike the link component, it never calls
 * LoadByKey.
 */
namespace Welririx.Resources
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// The vendor links of a manufacturer: a collection of <c>Welririx.Resources.VendorManufacturer</c>
	/// filtered by Manufacturer, in its plainest form.
	/// </summary>
	[Serializable]
	public class VendorManufacturerCollection : LinkComponentCollection, IVendorManufacturerCollection
	{
		#region Members

		/// <summary>
		/// Of the three fields, only MFGKEY is used; the others keep their initial 0.
		/// </summary>
		private VendorManufacturer.VendorManufacturerData m_oVendorManufacturerData = new VendorManufacturer.VendorManufacturerData();

		#endregion

		#region Constructors

		public VendorManufacturerCollection()
		{
			m_sTableName = "VENDMFG";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDMFGKEY"));
			ParentLinkages.Add(new DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
			// SetDefaultValues sets the filter to 0 until Manufacturer is assigned.
			SetDefaultValues();
		}

		public VendorManufacturerCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "VENDMFG";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDMFGKEY"));
			ParentLinkages.Add(new DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		protected override string ChildMoniker
		{
			// This string matches the Moniker in VendorManufacturer's schema.
			get { return "Welririx.Resources.VendorManufacturer"; }
		}

		/// <summary>
		/// Gets or sets the manufacturer whose vendor links are listed.
		/// </summary>
		public virtual int Manufacturer
		{
			get { return m_oVendorManufacturerData.MFGKEY; }
			// Setting the filter goes through StoreValue like any column write.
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
			// VENDORKEY and VENDMFGKEY go to the base even though the shared store has fields for
			// them.
			return name.ToUpper() == "MFGKEY" ? m_oVendorManufacturerData.MFGKEY : base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			return name.ToUpper() == "MFGKEY" ? StoreValue("MFGKEY", value, ref m_oVendorManufacturerData.MFGKEY) : base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			m_oVendorManufacturerData.MFGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// The cached table of VendorManufacturer is returned, so both types describe the same
			// VENDMFG schema.
			return VendorManufacturer.GetSchemaTable(out oTable);
		}

		#endregion
	}
}
