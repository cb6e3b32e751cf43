/*
 * Checks the two link components through add, read, update and delete, and through the codes each
 * returns for an absent, unknown or expired end or a repeated pair. ManufacturerContact has its
 * own key, MfgCntcKey, and loads when that key is set. ManufacturerAttachment has no key of its
 * own and loads from its Attachment and Manufacturer pair.
 */
namespace Welririx.Resources.Tests
{
	using System;
	using Welririx.Core.Attachments;
	using Xunit;

	public class LinkTests : DatabaseTest
	{
		[Fact]
		public void ManufacturerContactLinksAContactAndAManufacturer()
		{
			Contact oContact = AddContact();
			Contact oOther = AddContact();
			Manufacturer oManufacturer = AddManufacturer("ACME");
			ManufacturerContact oLink = new ManufacturerContact { Contact = oContact, Manufacturer = oManufacturer };

			Assert.True(oLink.Add().IsSuccess);
			Assert.True(oLink.MfgCntcKey >= 2);

			// Setting only MfgCntcKey loads the stored link, with both ends as objects.
			ManufacturerContact oRead = new ManufacturerContact { MfgCntcKey = oLink.MfgCntcKey };
			Assert.Equal(oContact.ContactKey, oRead.Contact.ContactKey);
			Assert.Equal(oManufacturer.ManufacturerKey, oRead.Manufacturer.ManufacturerKey);

			oRead.Contact = oOther;
			Assert.True(oRead.Update().IsSuccess);
			Assert.Equal(oOther.ContactKey, new ManufacturerContact { MfgCntcKey = oLink.MfgCntcKey }.Contact.ContactKey);

			Assert.True(oRead.Delete().IsSuccess);
			Assert.Equal(0, Count("MFGCNTC"));
		}

		[Fact]
		public void ManufacturerContactRejectsInvalidEnds()
		{
			Contact oContact = AddContact();
			Manufacturer oManufacturer = AddManufacturer("ACME");
			Manufacturer oExpired = AddManufacturer("OLD", DateTime.Today.AddDays(-1));

			// Each bad end is checked with Contains because the result may hold other entries as
			// well. No contact gives 2157000, no manufacturer 2157003, an unknown contact 2157001
			// and an unknown manufacturer 2157004.
			Assert.Contains(2157000L, Codes(new ManufacturerContact { Manufacturer = oManufacturer }.Add()));
			Assert.Contains(2157003L, Codes(new ManufacturerContact { Contact = oContact }.Add()));
			Assert.Contains(2157001L, Codes(new ManufacturerContact { Contact = new Contact { ContactKey = 99 }, Manufacturer = oManufacturer }.Add()));
			Assert.Contains(2157004L, Codes(new ManufacturerContact { Contact = oContact, Manufacturer = new Manufacturer { ManufacturerKey = 99 } }.Add()));
			// An expired manufacturer is the only fault here, so exactly one entry, 2029, comes
			// back.
			Assert.Equal(new long[] { 2029 }, Codes(new ManufacturerContact { Contact = oContact, Manufacturer = oExpired }.Add()));

			Assert.True(new ManufacturerContact { Contact = oContact, Manufacturer = oManufacturer }.Add().IsSuccess);
			ManufacturerContact oTwin = new ManufacturerContact { Contact = oContact, Manufacturer = oManufacturer };
			// A second link for the same contact and manufacturer is refused with 2031 alone. Its
			// key stays 0 and the table keeps one row. The schema lists Contact and Manufacturer
			// as the unique pair.
			Assert.Equal(new long[] { 2031 }, Codes(oTwin.Add()));
			Assert.Equal(0, oTwin.MfgCntcKey);
			Assert.Equal(1, Count("MFGCNTC"));
		}

		[Fact]
		public void ManufacturerAttachmentLinksAnAttachmentAndAManufacturer()
		{
			Attachment oAttachment = AddAttachment();
			Manufacturer oManufacturer = AddManufacturer("ACME");
			ManufacturerAttachment oLink = new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = oManufacturer, IsDefault = "Y" };

			Assert.True(oLink.Add().IsSuccess);
			// No key is set here: giving both ends loads the stored link, which is how the Y
			// written by Add comes back.
			ManufacturerAttachment oRead = new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = oManufacturer };
			Assert.Equal("Y", oRead.IsDefault);

			oRead.IsDefault = "N";
			Assert.True(oRead.Update().IsSuccess);
			Assert.Equal("N", new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = oManufacturer }.IsDefault);

			Assert.True(oRead.Delete().IsSuccess);
			Assert.Equal(0, Count("ATTCHMTMFG"));
		}

		[Fact]
		public void ManufacturerAttachmentRejectsInvalidEnds()
		{
			Attachment oAttachment = AddAttachment();
			Manufacturer oManufacturer = AddManufacturer("ACME");
			Manufacturer oExpired = AddManufacturer("OLD", DateTime.Today.AddDays(-1));

			// These are the same checks as for contacts, using the attachment codes 2174000 to
			// 2174003.
			Assert.Contains(2174000L, Codes(new ManufacturerAttachment { Manufacturer = oManufacturer }.Add()));
			Assert.Contains(2174002L, Codes(new ManufacturerAttachment { Attachment = oAttachment }.Add()));
			Assert.Contains(2174001L, Codes(new ManufacturerAttachment { Attachment = new Attachment { AttachmentKey = 99 }, Manufacturer = oManufacturer }.Add()));
			Assert.Contains(2174003L, Codes(new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = new Manufacturer { ManufacturerKey = 99 } }.Add()));
			Assert.Equal(new long[] { 2029 }, Codes(new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = oExpired }.Add()));

			Assert.True(new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = oManufacturer }.Add().IsSuccess);
			// A repeated pair of attachment and manufacturer is refused with 2031 and adds no row.
			Assert.Equal(new long[] { 2031 }, Codes(new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = oManufacturer }.Add()));
			Assert.Equal(1, Count("ATTCHMTMFG"));
		}
	}
}
