/*
 * Wraps a connection-check result as a one-entry dictionary under the key isConnected.
 */
using System.Collections.Generic;

namespace Monq.Plugins.ScomDatabaseConnectionCheck.Extensions
{
	public static class BooleanExtensions
	{
		public static IDictionary<string, object> ToDictionary(this bool isConnected)
		{
			return new Dictionary<string, object> { ["isConnected"] = isConnected };
		}
	}
}
