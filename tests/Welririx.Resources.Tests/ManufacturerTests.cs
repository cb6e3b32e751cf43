/*
 * Checks Manufacturer on its own: the add, read, update and delete cycle and the old-named
 * methods. It also covers the codes an invalid add returns, IsEffective, setting columns by name,
 * PropertyChanged, and the schema and relation data the class reports. Reading works by setting
 * ManufacturerKey on a new Manufacturer, which loads the stored row.
 */
namespace Welririx.Resources.Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using Microsoft.Data.Sqlite;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Xunit;

	public class ManufacturerTests : DatabaseTest
	{
		[Fact]
		public void AddReadUpdateDelete()
		{
			Contact oContact = AddContact();
			Manufacturer oManufacturer = new Manufacturer { Code = "ACME", Comments = "Pumps", EffectiveDate = new DateTime(2020, 1, 2), Contact = oContact };

			Assert.True(oManufacturer.Add().IsSuccess);
			Assert.True(oManufacturer.ManufacturerKey >= 2);

			Manufacturer oRead = new Manufacturer { ManufacturerKey = oManufacturer.ManufacturerKey };
			Assert.Equal("ACME", oRead.Code);
			Assert.Equal("Pumps", oRead.Comments);
			Assert.Equal(new DateTime(2020, 1, 2), oRead.EffectiveDate);
			Assert.Equal(oContact.ContactKey, oRead.Contact.ContactKey);
			// Add sets ADDDTTM to the current time, checked here to within one minute.
			Assert.InRange((DateTime)oRead.GetDataValue("ADDDTTM"), DateTime.Now.AddMinutes(-1), DateTime.Now);

			Manufacturer oEdit = new Manufacturer { Comments = "Valves", ManufacturerKey = oManufacturer.ManufacturerKey };
			Assert.True(oEdit.Update().IsSuccess);
			Assert.Equal("Valves", new Manufacturer { ManufacturerKey = oManufacturer.ManufacturerKey }.Comments);

			Assert.True(oRead.Delete().IsSuccess);
			Assert.False(new Manufacturer { ManufacturerKey = oManufacturer.ManufacturerKey }.CheckInDatabase().IsSuccess);
			// A second delete of the same row returns only code 30.
			Assert.Equal(new long[] { 30 }, Codes(oRead.Delete()));
		}

		[Fact]
		public void AddOpensTheDatabaseOnceItCanBeOpened()
		{
			string sFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Database.ConnectionString = "Data Source=" + Path.Combine(sFolder, "welririx.db");
			// The folder does not exist yet, so SQLite cannot create the file and Add throws
			// instead of returning a failed Result. Once the folder and tables exist, an Add with
			// the same connection string succeeds.
			Assert.ThrowsAny<SqliteException>(() => new Manufacturer { Code = "ACME" }.Add());

			Directory.CreateDirectory(sFolder);
			CreateTables();
			Assert.True(new Manufacturer { Code = "ACME" }.Add().IsSuccess);
			// ConnectionString is cleared before the folder is deleted. The next test's
			// constructor sets its own.
			Database.ConnectionString = null;
			Directory.Delete(sFolder, true);
		}

		[Fact]
		public void DeprecatedMethodsDoTheSame()
		{
			Manufacturer oManufacturer = new Manufacturer { Code = "OLD" };
			Assert.True(oManufacturer.AddManufacturer().IsSuccess);
			oManufacturer.Comments = "changed";
			Assert.True(oManufacturer.UpdateManufacturer().IsSuccess);
			Assert.Equal("changed", new Manufacturer { ManufacturerKey = oManufacturer.ManufacturerKey }.Comments);
			Assert.True(oManufacturer.DeleteManufacturer().IsSuccess);
			// MFG still holds one row after this manufacturer is deleted.
			// AddRejectsAnInvalidManufacturerAndKeepsItsKey likewise counts 2 after one successful
			// add.
			Assert.Equal(1, Count("MFG"));
		}

		[Fact]
		public void AddRejectsAnInvalidManufacturerAndKeepsItsKey()
		{
			Manufacturer oEmpty = new Manufacturer { Comments = "no code" };
			Result oResult = oEmpty.Add();
			Assert.Equal(1073001, oResult[0].Code);
			Assert.Equal("Code is required for Manufacturer.", oResult[0].Message);
			// A failed add leaves ManufacturerKey at 0. The first entry carries the code and its
			// message.
			Assert.Equal(0, oEmpty.ManufacturerKey);

			AddManufacturer("ACME");
			Manufacturer oTwin = new Manufacturer { Code = "ACME" };
			Assert.Equal(2031, oTwin.Add()[0].Code);
			Assert.Equal(0, oTwin.ManufacturerKey);
			Assert.Equal(2, Count("MFG"));

			Manufacturer oLost = new Manufacturer { Code = "LOST", Contact = new Contact { ContactKey = 99 } };
			// A contact key with no stored contact puts 1073000 among the entries.
			Assert.Contains(1073000L, Codes(oLost.Add()));
		}

		[Fact]
		public void IsEffectiveFollowsTheDates()
		{
			Assert.True(new Manufacturer().IsEffective);
			// Both bounds count as effective on the day itself, and a manufacturer with no dates
			// at all is effective too.
			Assert.True(new Manufacturer { EffectiveDate = DateTime.Today, ExpireDate = DateTime.Today }.IsEffective);
			Assert.False(new Manufacturer { ExpireDate = DateTime.Today.AddDays(-1) }.IsEffective);
			Assert.False(new Manufacturer { EffectiveDate = DateTime.Today.AddDays(1) }.IsEffective);
		}

		[Fact]
		public void ColumnsByNameTakeOnlyTheirType()
		{
			Manufacturer oManufacturer = new Manufacturer();
			Assert.True(oManufacturer.SetDataValue("CODE", "ACME").IsSuccess);
			Assert.Equal("ACME", oManufacturer.Code);

			var oCases = new (Core.Business.Component oComponent, string sColumn, long nCode)[]
			{
				(oManufacturer, "CODE", 28011),
				(new ManufacturerContact(), "CNTCTKEY", 28011),
				(new ManufacturerAttachment(), "DEFATTCHMT", 28011),
				(new ManufacturerCollection(), "MFGKEY", 0x6dcb),
				(new ManufacturerContactCollection(), "MFGKEY", 28011),
				(new ManufacturerAttachmentCollection(), "MFGKEY", 28011),
				(new Contact(), "CNTCTKEY", 28011),
				(new VendorManufacturer(), "VENDORKEY", 28011),
			};
			foreach ((Core.Business.Component oComponent, string sColumn, long nCode) in oCases)
			{
				object before = oComponent.GetDataValue(sColumn);
				// 12.5 is a double, which none of these columns accept. SetDataValue returns a
				// failure whose first code is the one listed for that case, and the column keeps
				// the value read before.
				Assert.Equal(nCode, oComponent.SetDataValue(sColumn, 12.5)[0].Code);
				Assert.Equal(before, oComponent.GetDataValue(sColumn));
			}
		}

		[Fact]
		public void ContactChangedByNameIsTheOneSaved()
		{
			Contact oFirst = AddContact();
			Contact oSecond = AddContact();
			Manufacturer oManufacturer = new Manufacturer { Code = "ACME", Contact = oFirst };
			Assert.True(oManufacturer.Add().IsSuccess);

			// The key set by column name replaces the Contact object given earlier, and Update
			// saves it.
			oManufacturer.SetDataValue("CNTCTKEY", oSecond.ContactKey);
			Assert.True(oManufacturer.Update().IsSuccess);
			Assert.Equal(oSecond.ContactKey, new Manufacturer { ManufacturerKey = oManufacturer.ManufacturerKey }.Contact.ContactKey);
		}

		[Fact]
		public void EachChangeRaisesPropertyChanged()
		{
			Manufacturer oManufacturer = new Manufacturer();
			List<string> oNames = new List<string>();
			oManufacturer.PropertyChanged += (sender, e) => oNames.Add(e.PropertyName);

			oManufacturer.Code = "ACME";
			// Setting the same value again raises no event, so CODE appears once. The events carry
			// column names, and SetDataValue raises them as well.
			oManufacturer.Code = "ACME";
			oManufacturer.Comments = "Pumps";
			oManufacturer.SetDataValue("EXPDATE", DateTime.Today);
			oManufacturer.SetDataValue("COMMENTS_SEARCH", "pumps");

			Assert.Equal(new[] { "CODE", "COMMENTS", "EXPDATE", "COMMENTS_SEARCH" }, oNames);
		}

		[Fact]
		public void SchemaDescribesEachTable()
		{
			SchemaTable oTable;
			Assert.True(Manufacturer.GetSchemaTable(out oTable).IsSuccess);
			Assert.Equal("MFG", oTable.Name);
			// MFG reports 11 columns. ManufacturerAttachment's primary key is the attachment and
			// manufacturer pair, which is why it loads without a key of its own.
			Assert.Equal(11, oTable.Columns.Count);
			Assert.Equal("ZEQ_MFG", oTable.Columns["MFGKEY"].RefTable);
			ManufacturerContact.GetSchemaTable(out oTable);
			Assert.Equal(new[] { "Contact", "Manufacturer" }, oTable.UniqueConstraintColl);
			ManufacturerAttachment.GetSchemaTable(out oTable);
			Assert.Equal(new[] { "ATTCHMTKEY", "MFGKEY" }, oTable.PrimaryKeyColl);

			RelationPool oPool = new RelationPool();
			Manufacturer.GetFKRelationships(ref oPool);
			ManufacturerContact.GetFKRelationships(ref oPool);
			ManufacturerAttachment.GetFKRelationships(ref oPool);
			// Together the three classes put 5 foreign key relations into the one pool passed by
			// ref.
			Assert.Equal(5, oPool.Count);
			Assert.Equal("Resources.CONTACT", oPool["FK_MFG_CNTCTKEY1"].ToProdFamAndTable);

			// Only Manufacturer names a child collection here; the link classes return null for
			// their end names.
			Assert.Equal("Resources.ManufacturerContact", Manufacturer.GetTableNameOfChildCollection("ManufacturerContact"));
			Assert.Null(ManufacturerContact.GetTableNameOfChildCollection("Contact"));
			Assert.Null(ManufacturerAttachment.GetTableNameOfChildCollection("Attachment"));
		}
	}
}
