/*
 * Base class for the database tests. xUnit builds a new instance for each test, so this
 * constructor points Database at an in-memory SQLite database and runs schema.sql before every
 * test. The helpers assert each add succeeded, list a Result's codes and count a table's rows.
 */
namespace Welririx.Resources.Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using Microsoft.Data.Sqlite;
	using Welririx.Core;
	using Welririx.Core.Attachments;
	using Welririx.Core.Data;
	using Xunit;

	/// <summary>
	/// Each test runs against a database made fresh from schema.sql on the shared connection.
	/// </summary>
	public abstract class DatabaseTest
	{
		protected DatabaseTest()
		{
			Database.ConnectionString = "Data Source=:memory:";
			CreateTables();
		}

		protected static void CreateTables()
		{
			// schema.sql is read from the test output folder, so the build must copy it there.
			Database.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
		}

		protected static Contact AddContact()
		{
			Contact oContact = new Contact();
			Assert.True(oContact.Add().IsSuccess);
			return oContact;
		}

		protected static Attachment AddAttachment()
		{
			Attachment oAttachment = new Attachment();
			Assert.True(oAttachment.Add().IsSuccess);
			return oAttachment;
		}

		protected static Manufacturer AddManufacturer(string sCode, DateTime dtExpire = default)
		{
			Manufacturer oManufacturer = new Manufacturer { Code = sCode, ExpireDate = dtExpire };
			Assert.True(oManufacturer.Add().IsSuccess);
			return oManufacturer;
		}

		protected static IEnumerable<long> Codes(Result oResult)
		{
			return oResult.Select(oEntry => oEntry.Code);
		}

		protected static long Count(string sTable)
		{
			using (SqliteCommand oCommand = Database.CreateCommand("SELECT COUNT(*) FROM " + sTable))
			{
				return (long)oCommand.ExecuteScalar();
			}
		}
	}
}
