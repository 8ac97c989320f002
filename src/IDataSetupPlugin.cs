/*
 * Combines the plugin and function-module contracts with a settable name, a read-only output
 * definition, and function and variable queries that return string arrays.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using Agilent.B1500.Library.ServiceInterface;
	using Agilent.B1500.Scripting.Program.ServiceInterface;

	public interface IDataSetupPlugin : IPlugin, IFunctionModule
	{
		string Name { get; set; }

		IOutputDefinition Output { get; }

		string[] QueryFunctions();

		string[] QueryVariables();
	}
}
