/*
 * Exposes a setup's profile, fills a SetupInfo that the caller passes by reference, and returns a
 * setup through GetActiveTestSetup.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using Agilent.B1500.DataModels;

	public interface ITestSetup
	{
		ITestSetupProfile Profile { get; }
		
		void GetSetupInfo(ref SetupInfo info);

		ITestSetup GetActiveTestSetup();
	}
}
