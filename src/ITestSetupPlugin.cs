/*
 * Combines the plugin and function-module contracts and exposes one read-only test setup.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using Agilent.B1500.Library.ServiceInterface;
	using Agilent.B1500.Scripting.Program.ServiceInterface;
	public interface ITestSetupPlugin : IPlugin, IFunctionModule
	{
		ITestSetup TestSetup { get; }
	}
}
