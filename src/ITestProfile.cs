/*
 * Exposes a read-only name and description, plus the icon bearer, for a test profile.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using Agilent.B1500.InterOpModels;

	public interface ITestProfile
	{
		string Name { get; }

		string Description { get; }

		RasterImageBearer IconBearer { get; }
	}
}
