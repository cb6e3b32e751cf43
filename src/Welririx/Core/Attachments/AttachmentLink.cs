namespace Welririx.Core.Attachments
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core.Business;

	/// <summary>
	/// An attachment record.
	/// </summary>
	public interface IAttachmentBase
	{
		int AttachmentKey { get; set; }
	}

	public interface IAttachment : IAttachmentBase, IComponent
	{
	}

	/// <summary>
	/// A link of an attachment and the record it belongs to.
	/// </summary>
	public interface IAttachmentLink
	{
	}

	public interface IAttachmentLinkCollection
	{
	}

	/// <summary>
	/// Base of the components that link an attachment to a record.
	/// </summary>
	[Serializable]
	public abstract class AttachmentLink : LinkComponent, IAttachmentLink
	{
		protected AttachmentLink()
		{
		}

		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>
	/// Base of the collections of attachment links.
	/// </summary>
	[Serializable]
	public abstract class AttachmentLinkCollection : LinkComponentCollection, IAttachmentLinkCollection
	{
		protected AttachmentLinkCollection()
		{
		}

		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
