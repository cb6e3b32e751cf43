/*
 * Runs a console walkthrough against a brand-new SQLite file. It creates the tables from
 * schema.sql, adds a contact, an attachment and two manufacturers, links them, prints ACME's
 * links, updates one record, tries an add that must fail and deletes a link. Each operation's
 * Result goes to Step, which prints it and counts failures in m_nFailures. The order matters: the
 * contact, the attachment and ACME get their keys from Add before any link uses them. The exit
 * code is 2 for an existing file, 1 if any step failed and 0 otherwise.
 */
namespace Welririx.Resources.Example
{
	using System;
	using System.IO;
	using System.Linq;
	using Welririx.Core;
	using Welririx.Core.Attachments;
	using Welririx.Core.Data;

	/// <summary>
	/// The Manufacturer components at work on a new SQLite database made from schema.sql.
	/// Usage: dotnet run --project example [database file to create]
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Failure count shared by Step and the inline refusal check in Main; Main's exit code and
		/// closing line are derived from it.
		/// </summary>
		private static int m_nFailures;

		public static int Main(string[] args)
		{
			// With no argument, the name is the temp folder plus "welririx-", 32 hex digits of a
			// new Guid (format "N" drops the hyphens) and ".db".
			string sFile = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "welririx-" + Guid.NewGuid().ToString("N") + ".db");
			// Only a file that does not exist yet is accepted; exit code 2 keeps this apart from
			// step failures, which give 1.
			if (File.Exists(sFile))
			{
				Console.Error.WriteLine(sFile + " exists already: name a new file.");
				return 2;
			}
			// The connection string is set before the schema script runs, since that is the first
			// Database call.
			Database.ConnectionString = "Data Source=" + sFile;
			// schema.sql is read from the program's base directory, not the working directory, so
			// it must sit beside the built program.
			Database.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
			Console.WriteLine("Database: " + sFile);

			Contact oContact = new Contact();
			// The detail lambda runs only when the step succeeded, so the key is read after Add
			// has set it.
			Step("Add a contact", oContact.Add(), () => "key " + oContact.ContactKey);
			Attachment oAttachment = new Attachment();
			Step("Add an attachment", oAttachment.Add(), () => "key " + oAttachment.AttachmentKey);
			Manufacturer oAcme = new Manufacturer { Code = "ACME", Comments = "Pumps", EffectiveDate = DateTime.Today, Contact = oContact };
			Step("Add manufacturer ACME with the contact", oAcme.Add(), () => "key " + oAcme.ManufacturerKey);
			Manufacturer oBolt = new Manufacturer { Code = "BOLT" };
			Step("Add manufacturer BOLT", oBolt.Add(), () => "key " + oBolt.ManufacturerKey);

			ManufacturerContact oContactLink = new ManufacturerContact { Contact = oContact, Manufacturer = oAcme };
			Step("Link the contact to ACME", oContactLink.Add(), () => "link key " + oContactLink.MfgCntcKey);
			Step("Link the attachment to ACME", new ManufacturerAttachment { Attachment = oAttachment, Manufacturer = oAcme, IsDefault = "Y" }.Add(), () => "as default");
			// VendorManufacturer takes plain int keys, so ACME's key is read here after its Add;
			// vendor 7 is stored as given, with no vendor record added first.
			Step("Link vendor 7 to ACME", new VendorManufacturer { Vendor = 7, Manufacturer = oAcme.ManufacturerKey }.Add(), () => "vendor 7");

			// The collection is a non-generic IEnumerable, so Cast is needed before Select.
			Console.WriteLine("Manufacturers: " + string.Join(", ", new ManufacturerCollection().Cast<Manufacturer>().Select(oManufacturer => oManufacturer.Code)));
			Console.WriteLine("ACME's contacts: " + string.Join(", ", oAcme.ManufacturerContact.Cast<ManufacturerContact>().Select(oLink => "contact " + oLink.Contact.ContactKey)));
			Console.WriteLine("ACME's attachments: " + string.Join(", ", oAcme.ManufacturerAttachments.Cast<ManufacturerAttachment>().Select(oLink => "attachment " + oLink.Attachment.AttachmentKey + " (default " + oLink.IsDefault + ")")));
			Console.WriteLine("ACME's vendor links: " + string.Join(", ", oAcme.VendorManufacturers.Cast<VendorManufacturer>().Select(oLink => "vendor " + oLink.Vendor)));

			oBolt.Comments = "Fasteners";
			// The comment is read through a new Manufacturer that carries only BOLT's key, not
			// through oBolt itself.
			Step("Update BOLT's comments", oBolt.Update(), () => "read back by key: " + new Manufacturer { ManufacturerKey = oBolt.ManufacturerKey }.Comments);

			// This add is expected to fail; unlike Step, a success here counts as a failure.
			Result oResult = new Manufacturer { Comments = "no code" }.Add();
			// [0] always exists: each Result constructor adds one entry, and a sum with no entries
			// becomes Success, which holds one entry of code 0.
			Console.WriteLine("Add a manufacturer with an empty Code: refused as it should be, " + oResult[0].Code + " " + oResult[0].Message);
			m_nFailures += oResult.IsSuccess ? 1 : 0;

			// The count comes from a collection filtered by ACME's key and is built after the
			// delete.
			Step("Delete the contact link", oContactLink.Delete(), () => "ACME's contacts now: " + new ManufacturerContactCollection { Manufacturer = oAcme.ManufacturerKey }.Count);

			Console.WriteLine(m_nFailures == 0 ? "Every step did what it should." : m_nFailures + " step(s) failed.");
			return m_nFailures == 0 ? 0 : 1;
		}

		/// <summary>
		/// Prints a step and its result, and counts it when it failed.
		/// </summary>
		private static void Step(string sStep, Result oResult, Func<string> oDetail)
		{
			// Only the first entry of a failed result is printed; oDetail is not called on
			// failure.
			Console.WriteLine(sStep + ": " + (oResult.IsSuccess ? "ok, " + oDetail() : "FAILED " + oResult[0].Code + " " + oResult[0].Message));
			m_nFailures += oResult.IsSuccess ? 0 : 1;
		}
	}
}
