/*
 * Entity Framework context used only to test whether a SQL Server database is reachable, with the
 * connection string supplied at run time.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace Monq.Plugins.ScomDatabaseConnectionCheck.Models
{
	public class ScomContext : DbContext
	{
		protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
		{
			// No connection string is given here, so SetConnectionString must be called before
			// CheckConnection.
			optionsBuilder.UseSqlServer();
		}

		public void SetConnectionString(string connectionString)
		{
			Database.SetConnectionString(connectionString);
		}

		public Task<bool> CheckConnection()
		{
			return Database.CanConnectAsync();
		}
	}
}
