// Stand-in for the plugin host: runs the task with name=value arguments.
#:project ../src/ScomDatabaseConnectionCheck.csproj
#:property PublishAot=false
using Monq.Plugins.ScomDatabaseConnectionCheck;
using Monq.Plugins.ScomDatabaseConnectionCheck.Models;

var variables = args.Select(arg => arg.Split('=', 2)).ToDictionary(pair => pair[0], pair => (object)pair[1]);
foreach (var pair in await new PluginTaskStrategy(new ScomContext()).Run(variables, [], default))
{
	Console.WriteLine(pair);
}
