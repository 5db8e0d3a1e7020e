/*
 * Plain settable holder for a database connection's host, port, login, password and database name.
 */
namespace Monq.Plugins.ScomDatabaseConnectionCheck.Configuration
{
	public class Config
	{
		public string Host { get; set; }
		public int Port { get; set; }
		public string Login { get; set; }
		public string Password { get; set; }
		public string DbName { get; set; }
	}
}
