namespace Welririx.Core.Data
{
	using Microsoft.Data.Sqlite;

	/// <summary>
	/// The connection setting and the one connection that all components share, so that nested
	/// transactions see each other's work. The database is SQLite, in place of the original SQL Server.
	/// </summary>
	public static class Database
	{
		private static string m_sConnectionString;
		private static SqliteConnection m_oConnection;

		/// <summary>
		/// The connection string of the database, set by the caller; setting it closes the shared connection.
		/// </summary>
		public static string ConnectionString
		{
			get { return m_sConnectionString; }
			set
			{
				// The open connection is closed; the next use opens one with the new string.
				m_oConnection?.Dispose();
				m_oConnection = null;
				m_sConnectionString = value;
			}
		}

		/// <summary>
		/// The shared connection, opened on first use with foreign keys enforced; a connection that fails to open is not kept.
		/// </summary>
		public static SqliteConnection Connection
		{
			get
			{
				if (m_oConnection == null)
				{
					SqliteConnection oConnection = new SqliteConnection(m_sConnectionString);
					oConnection.Open();
					// Kept only after Open succeeds, so a failed open is tried again on the next
					// use.
					m_oConnection = oConnection;
					// Runs after the assignment, since Execute goes through Connection and would
					// otherwise open again. SQLite enforces foreign keys only when this is set on
					// each connection.
					Execute("PRAGMA foreign_keys = ON");
				}
				return m_oConnection;
			}
		}

		/// <summary>
		/// Makes a command on the shared connection.
		/// </summary>
		public static SqliteCommand CreateCommand(string sSql)
		{
			SqliteCommand oCommand = Connection.CreateCommand();
			oCommand.CommandText = sSql;
			return oCommand;
		}

		/// <summary>
		/// Runs a statement and returns the count of rows it changed.
		/// </summary>
		public static int Execute(string sSql)
		{
			using (SqliteCommand oCommand = CreateCommand(sSql))
			{
				return oCommand.ExecuteNonQuery();
			}
		}
	}
}
