/*
 * Concrete manufacturer collection adding only constructors; the base class sets the table, key
 * and ID columns and the child type.
 */
namespace Welririx.Resources
{
    using System;
    using System.Runtime.Serialization;
    [Serializable]
    public class ManufacturerCollection : ManufacturerCollectionBase, IManufacturerCollection
    {
        public ManufacturerCollection()
        {
        }
        public ManufacturerCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
