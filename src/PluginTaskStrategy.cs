/*
 * Runs one SCOM database connection check: reads host, port, login, password and database name
 * from the task variables, rejects incomplete settings, builds a connection string, stores it on
 * the injected context and returns the check result as a dictionary.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Monq.Plugins.Abstractions;
using Monq.Plugins.Abstractions.Exceptions;
using Monq.Plugins.Abstractions.Extensions;
using Monq.Plugins.ScomDatabaseConnectionCheck.Configuration;
using Monq.Plugins.ScomDatabaseConnectionCheck.Extensions;
using Monq.Plugins.ScomDatabaseConnectionCheck.Helpers;
using Monq.Plugins.ScomDatabaseConnectionCheck.Models;

namespace Monq.Plugins.ScomDatabaseConnectionCheck
{
	/// <summary>
	/// Стратегия выполнения задачи проверки подключения к базе данных SCOM
	/// </summary>
	public class PluginTaskStrategy : IPluginTaskStrategy
	{
		/// <summary>
		/// Shared context whose connection string is replaced on every Run call.
		/// </summary>
		private readonly ScomContext _context;

		/// <summary>
		/// Конструктор
		/// </summary>
		public PluginTaskStrategy(ScomContext context)
		{
			_context = context;
		}

		public async Task<IDictionary<string, object>> Run(IDictionary<string, object> variables, IEnumerable<string> securedVariables, CancellationToken cancellationToken)
		{
			var config = variables.ToObject<Config>();
			var host = config.Host;
			var port = config.Port;
			var login = config.Login;
			var password = config.Password;
			var dbName = config.DbName;

			// Whitespace-only text and a port of zero both count as not configured, so no
			// connection is attempted.
			if (string.IsNullOrWhiteSpace(host) ||
				port == 0 ||
				string.IsNullOrWhiteSpace(login) ||
				string.IsNullOrWhiteSpace(password) ||
				string.IsNullOrWhiteSpace(dbName))
			{
				throw new PluginNotConfiguredException();
			}

			var connectionString = ConnectionStringBuilder.Create(host, port, login, password, dbName);
			// The string is set on the context before CheckConnection is awaited.
			_context.SetConnectionString(connectionString);

			return (await _context.CheckConnection()).ToDictionary();
		}
	}
}
