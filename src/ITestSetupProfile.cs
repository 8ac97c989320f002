/*
 * Exposes a read-only name and description, plus the test profile linked to them.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	public interface ITestSetupProfile
	{
		string Name { get; }

		string Description { get; }

		ITestProfile TestProfile { get; }
	}
}
