/*
 * Builds a SQL Server connection string with SQL login credentials from separate connection
 * values.
 */
using Microsoft.Data.SqlClient;

namespace Monq.Plugins.ScomDatabaseConnectionCheck.Helpers
{
	public static class ConnectionStringBuilder
	{
		public static string Create(string host, int port, string login, string password, string dbName)
		{
			// DataSource joins host and port with a comma, which SQL Server reads as host plus TCP
			// port; db1 and 1433 give db1,1433.
			return new SqlConnectionStringBuilder
			{
				DataSource = host + "," + port,
				UserID = login,
				Password = password,
				InitialCatalog = dbName
			}.ConnectionString;
		}
	}
}
