/*
 * Checks the collections that list manufacturers and the links of a manufacturer to contacts,
 * attachments and vendors. Each test adds rows through the DatabaseTest helpers. It then reads
 * them back through a collection, either built on its own with a filter key or taken from a
 * Manufacturer's child property, and compares keys in the order they were added. Further tests
 * show that an Update on a collection fails as a whole when one member fails, and that disposing a
 * Manufacturer empties the child collection it handed out.
 */
namespace Welririx.Resources.Tests
{
	using System.Linq;
	using Welririx.Core.Attachments;
	using Xunit;

	public class CollectionTests : DatabaseTest
	{
		[Fact]
		public void ManufacturerCollectionListsTheManufacturers()
		{
			Manufacturer oFirst = AddManufacturer("ACME");
			AddManufacturer("BOLT");

			// The unfiltered collection lists only ACME and BOLT, in that order. Setting
			// ManufacturerKey narrows it to the one matching row.
			Assert.Equal(new[] { "ACME", "BOLT" }, new ManufacturerCollection().Cast<Manufacturer>().Select(oManufacturer => oManufacturer.Code));
			ManufacturerCollection oOne = new ManufacturerCollection { ManufacturerKey = oFirst.ManufacturerKey };
			Assert.Equal(1, oOne.Count);
			Assert.Equal("ACME", ((Manufacturer)oOne[0]).Code);
		}

		[Fact]
		public void ManufacturerContactsAreThoseOfTheManufacturer()
		{
			Contact oFirst = AddContact();
			Contact oSecond = AddContact();
			Manufacturer oManufacturer = AddManufacturer("ACME");
			Manufacturer oOther = AddManufacturer("BOLT");
			Assert.True(new ManufacturerContact { Contact = oFirst, Manufacturer = oManufacturer }.Add().IsSuccess);
			Assert.True(new ManufacturerContact { Contact = oSecond, Manufacturer = oManufacturer }.Add().IsSuccess);
			// oFirst is also linked to a second manufacturer, so each list below must leave that
			// link out.
			Assert.True(new ManufacturerContact { Contact = oFirst, Manufacturer = oOther }.Add().IsSuccess);

			Assert.Equal(new[] { oFirst.ContactKey, oSecond.ContactKey }, oManufacturer.ManufacturerContact.Cast<ManufacturerContact>().Select(oLink => oLink.Contact.ContactKey));

			ManufacturerContactCollection oOfContact = new ManufacturerContactCollection { Contact = oFirst.ContactKey };
			Assert.Equal(new[] { oManufacturer.ManufacturerKey, oOther.ManufacturerKey }, oOfContact.Cast<ManufacturerContact>().Select(oLink => oLink.Manufacturer.ManufacturerKey));
			// Changing the Contact filter on the same collection reads it again: oSecond has only
			// one link.
			oOfContact.Contact = oSecond.ContactKey;
			Assert.Equal(1, oOfContact.Count);

			Manufacturer oSwitched = new Manufacturer { ManufacturerKey = oManufacturer.ManufacturerKey };
			Assert.Equal(2, oSwitched.ManufacturerContact.Count);
			// The ManufacturerContact child follows ManufacturerKey: after the key changes, it
			// lists BOLT's single link instead of ACME's two.
			oSwitched.ManufacturerKey = oOther.ManufacturerKey;
			Assert.Equal(1, oSwitched.ManufacturerContact.Count);
		}

		[Fact]
		public void ManufacturerAttachmentsAreThoseOfTheManufacturer()
		{
			Attachment oAttachment = AddAttachment();
			Manufacturer oManufacturer = AddManufacturer("ACME");
			Assert.True(new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = oManufacturer, IsDefault = "Y" }.Add().IsSuccess);
			// The same attachment is linked to BOLT as well, yet ACME's list must still hold
			// exactly one link.
			Assert.True(new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = AddManufacturer("BOLT") }.Add().IsSuccess);

			ManufacturerAttachment oLink = Assert.Single(oManufacturer.ManufacturerAttachments.Cast<ManufacturerAttachment>());
			Assert.Equal(oAttachment.AttachmentKey, oLink.Attachment.AttachmentKey);
			Assert.Equal("Y", oLink.IsDefault);
		}

		[Fact]
		public void VendorManufacturersAreThoseOfTheManufacturer()
		{
			Manufacturer oManufacturer = AddManufacturer("ACME");
			// Vendor takes a plain key. Vendors 7 and 8 are stored without any vendor row being
			// added.
			Assert.True(new VendorManufacturer { Vendor = 7, Manufacturer = oManufacturer.ManufacturerKey }.Add().IsSuccess);
			Assert.True(new VendorManufacturer { Vendor = 8, Manufacturer = AddManufacturer("BOLT").ManufacturerKey }.Add().IsSuccess);

			Assert.Equal(new[] { 7 }, oManufacturer.VendorManufacturers.Cast<VendorManufacturer>().Select(oLink => oLink.Vendor));
		}

		[Fact]
		public void CollectionChangesAreAllOrNothing()
		{
			Contact oContact = AddContact();
			Manufacturer oExpired = AddManufacturer("OLD", System.DateTime.Today.AddDays(-1));
			Assert.True(new ManufacturerContact { Contact = oContact, Manufacturer = AddManufacturer("ACME") }.Add().IsSuccess);
			Assert.True(new ManufacturerContact { Contact = oContact, Manufacturer = AddManufacturer("BOLT") }.Add().IsSuccess);

			ManufacturerContactCollection oLinks = new ManufacturerContactCollection { Contact = oContact.ContactKey };
			Contact oNew = AddContact();
			((ManufacturerContact)oLinks[0]).Contact = oNew;
			((ManufacturerContact)oLinks[1]).Manufacturer = oExpired;
			// Link 0 alone would save, but link 1 points at an expired manufacturer. Update
			// returns only 2029 because a Result sum drops its code 0 entries. Reading by the old
			// contact still finds both links, so link 0's change was not kept either.
			Assert.Equal(new long[] { 2029 }, Codes(oLinks.Update()));
			Assert.Equal(2, new ManufacturerContactCollection { Contact = oContact.ContactKey }.Count);

			((ManufacturerContact)oLinks[1]).Manufacturer = AddManufacturer("CORK");
			// With link 1 repaired, the same in-memory changes now save, and the new contact owns
			// link 0.
			Assert.True(oLinks.Update().IsSuccess);
			Assert.Equal(1, new ManufacturerContactCollection { Contact = oNew.ContactKey }.Count);

			Assert.True(oLinks.Delete().IsSuccess);
			Assert.Equal(0, Count("MFGCNTC"));
		}

		[Fact]
		public void DisposeReleasesOnlyTheChildrenItMade()
		{
			Manufacturer oManufacturer = AddManufacturer("ACME");
			Assert.True(new ManufacturerContact { Contact = AddContact(), Manufacturer = oManufacturer }.Add().IsSuccess);
			IManufacturerContactCollection oLinks = oManufacturer.ManufacturerContact;
			Assert.Equal(1, oLinks.Count);

			// Disposing a link that only refers to the manufacturer leaves the manufacturer's
			// collection alone. Disposing the manufacturer empties that collection, and the next
			// read of the property builds a new one.
			new ManufacturerContact { Manufacturer = oManufacturer }.Dispose();
			Assert.Equal(1, oLinks.Count);

			oManufacturer.Dispose();
			Assert.Equal(0, oLinks.Count);
			Assert.NotSame(oLinks, oManufacturer.ManufacturerContact);
		}

		[Fact]
		public void ForeignKeysAreEnforced()
		{
			// Manufacturer 99 is not stored, so the Add returns 2031 alone and writes no row.
			Assert.Equal(new long[] { 2031 }, Codes(new VendorManufacturer { Vendor = 7, Manufacturer = 99 }.Add()));
			Assert.Equal(0, Count("VENDMFG"));
		}
	}
}
