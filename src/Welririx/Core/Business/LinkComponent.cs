namespace Welririx.Core.Business
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Welririx.Core.Data;

	/// <summary>
	/// A component that links parent records: ParentLinkages names the columns that point to them.
	/// </summary>
	[Serializable]
	public abstract class LinkComponent : Component, ILinkComponent
	{
		protected LinkComponent()
		{
		}

		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public List<DBParentLinkage> ParentLinkages { get; } = new List<DBParentLinkage>();
	}

	/// <summary>
	/// A collection of link components, with the same ParentLinkages.
	/// </summary>
	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection, ILinkComponentCollection
	{
		protected LinkComponentCollection()
		{
		}

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public List<DBParentLinkage> ParentLinkages { get; } = new List<DBParentLinkage>();
	}
}
