/*
 * Serializable collection of manufacturer contacts whose behaviour comes entirely from its base
 * class; the second constructor restores its state during deserialization.
 */
namespace Welririx.Resources
{
	using System;
	using System.Runtime.Serialization;

    using Welririx.Core.Business;

    /// <lastUpdated>10/31/2008 22:57:26</lastUpdated>
    [Serializable()]
    public class ManufacturerContactCollection: ManufacturerContactCollectionBase, IManufacturerContactCollection
    {
	    #region constructors

		public ManufacturerContactCollection()
		{		
		}

		public ManufacturerContactCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{		
		}

	    #endregion constructors
    }
}
