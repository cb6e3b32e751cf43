namespace Welririx.Resources
{
	using Welririx.Core.Business;

	/// <summary>
	/// A manufacturer (table MFG).
	/// </summary>
	public interface IManufacturerBase
	{
		int ManufacturerKey { get; set; }
	}

	public interface IManufacturer : IManufacturerBase, IComponent
	{
	}

	/// <summary>
	/// A list of manufacturers.
	/// </summary>
	public interface IManufacturerCollectionBase : IComponentCollection
	{
	}

	public interface IManufacturerCollection : IManufacturerCollectionBase
	{
	}

	/// <summary>
	/// A link of a contact and a manufacturer (table MFGCNTC).
	/// </summary>
	public interface IManufacturerContactBase
	{
	}

	public interface IManufacturerContact : IManufacturerContactBase
	{
	}

	/// <summary>
	/// The contact links of a manufacturer.
	/// </summary>
	public interface IManufacturerContactCollectionBase : IComponentCollection
	{
		int Manufacturer { get; set; }
	}

	public interface IManufacturerContactCollection : IManufacturerContactCollectionBase
	{
	}

	/// <summary>
	/// A link of an attachment and a manufacturer (table ATTCHMTMFG).
	/// </summary>
	public interface IManufacturerAttachmentBase
	{
	}

	public interface IManufacturerAttachment : IManufacturerAttachmentBase
	{
	}

	/// <summary>
	/// The attachment links of a manufacturer.
	/// </summary>
	public interface IManufacturerAttachmentCollectionBase : IComponentCollection
	{
		int Manufacturer { get; set; }
	}

	public interface IManufacturerAttachmentCollection : IManufacturerAttachmentCollectionBase
	{
	}

	/// <summary>
	/// A contact (table CONTACT).
	/// </summary>
	public interface IContactBase
	{
		int ContactKey { get; set; }
	}

	public interface IContact : IContactBase, IComponent
	{
	}

	/// <summary>
	/// The vendor links of a manufacturer.
	/// </summary>
	public interface IVendorManufacturerCollectionBase : IComponentCollection
	{
		int Manufacturer { get; set; }
	}

	public interface IVendorManufacturerCollection : IVendorManufacturerCollectionBase
	{
	}
}
