/*
 * Checks that a Manufacturer survives an XmlSerializer round trip, and also a GetObjectData call
 * followed by the serialization constructor. It also checks that a
 * ManufacturerAttachmentCollection carries its loaded children through XML and can add them again.
 */
namespace Welririx.Resources.Tests
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core.Attachments;
	using Welririx.Core.Data;
	using Xunit;

	public class SerializationTests : DatabaseTest
	{
		/// <summary>
		/// Serializes to a string and reads it back into a new instance of the same type.
		/// </summary>
		private static T ThroughXml<T>(T oComponent)
		{
			XmlSerializer oSerializer = new XmlSerializer(typeof(T));
			StringWriter oWriter = new StringWriter();
			oSerializer.Serialize(oWriter, oComponent);
			return (T)oSerializer.Deserialize(new StringReader(oWriter.ToString()));
		}

		[Fact]
		public void ManufacturerReadsBackFromXml()
		{
			Manufacturer oRead = ThroughXml(new Manufacturer { Code = "ACME", Comments = "Pumps & valves", EffectiveDate = new DateTime(2020, 1, 2, 3, 4, 5) });

			// The ampersand survives XML escaping, the time of day is kept, and an unset EXPDATE
			// comes back null rather than as a date.
			Assert.Equal("ACME", oRead.Code);
			Assert.Equal("Pumps & valves", oRead.Comments);
			Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), oRead.EffectiveDate);
			Assert.True(oRead.IsNull("EXPDATE"));
		}

		[Fact]
		public void ManufacturerReadsBackFromSerializationInfo()
		{
			Manufacturer oManufacturer = new Manufacturer { Code = "ACME", Comments = "Pumps", EffectiveDate = new DateTime(2020, 1, 2) };
			SerializationInfo oInfo = new SerializationInfo(typeof(Manufacturer), new FormatterConverter());
			StreamingContext oContext = new StreamingContext(StreamingContextStates.All);
			oManufacturer.GetObjectData(oInfo, oContext);

			Manufacturer oRead = new Manufacturer(oInfo, oContext);
			Assert.Equal("ACME", oRead.Code);
			Assert.Equal("Pumps", oRead.Comments);
			Assert.Equal(new DateTime(2020, 1, 2), oRead.EffectiveDate);
		}

		[Fact]
		public void CollectionReadsBackFromXmlWithItsChildren()
		{
			Manufacturer oManufacturer = AddManufacturer("ACME");
			Attachment oFirst = AddAttachment();
			Attachment oSecond = AddAttachment();
			Assert.True(new ManufacturerAttachment { Attachment = oFirst, Manufacturer = oManufacturer, IsDefault = "Y" }.Add().IsSuccess);
			Assert.True(new ManufacturerAttachment { Attachment = oSecond, Manufacturer = oManufacturer, IsDefault = "N" }.Add().IsSuccess);

			ManufacturerAttachmentCollection oRead = ThroughXml(new ManufacturerAttachmentCollection { Manufacturer = oManufacturer.ManufacturerKey });
			// The rows are deleted after the round trip, so the children checked below come from
			// the XML. Add on the copy then writes both links back.
			Database.Execute("DELETE FROM ATTCHMTMFG");

			Assert.Equal(oManufacturer.ManufacturerKey, oRead.Manufacturer);
			Assert.Equal(new[] { (oFirst.AttachmentKey, "Y"), (oSecond.AttachmentKey, "N") }, oRead.Cast<ManufacturerAttachment>().Select(oLink => (oLink.Attachment.AttachmentKey, oLink.IsDefault)));
			Assert.True(oRead.Add().IsSuccess);
			Assert.Equal(2, Count("ATTCHMTMFG"));
		}
	}
}
