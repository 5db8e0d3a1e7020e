// Stand-in for the plugin host's library.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Monq.Plugins.Abstractions
{
	public interface IPluginTaskStrategy
	{
		Task<IDictionary<string, object>> Run(IDictionary<string, object> variables, IEnumerable<string> securedVariables, CancellationToken cancellationToken);
	}
}

namespace Monq.Plugins.Abstractions.Exceptions
{
	public class PluginNotConfiguredException : System.Exception
	{
	}
}

namespace Monq.Plugins.Abstractions.Extensions
{
	public static class DictionaryExtensions
	{
		public static T ToObject<T>(this IDictionary<string, object> variables)
		{
			return JObject.FromObject(variables).ToObject<T>();
		}
	}
}
