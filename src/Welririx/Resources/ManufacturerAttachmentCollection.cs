/*
 * Concrete collection that adds no behaviour of its own. Its constructors run the
 * ManufacturerAttachmentCollectionBase constructors, which set the ATTCHMTMFG table, its two key
 * columns and the MFGKEY parent link, and then apply default values.
 */
namespace Welririx.Resources
{
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[System.Serializable]
	public class ManufacturerAttachmentCollection : ManufacturerAttachmentCollectionBase, Welririx.Resources.IManufacturerAttachmentCollection, Welririx.Resources.IManufacturerAttachmentCollectionBase, Welririx.Core.Attachments.IAttachmentLinkCollection, Welririx.Core.Business.ILinkComponentCollection, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager
	{
		#region  Constructors

		public ManufacturerAttachmentCollection() : base()
		{
		}


		/// <summary>
		/// Deserialization constructor; the base constructor repeats the table, key and linkage
		/// setup.
		/// </summary>
		public ManufacturerAttachmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
