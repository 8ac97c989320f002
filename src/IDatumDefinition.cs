/*
 * Holds one settable datum descriptor together with a read-only descriptor set.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using Agilent.B1500.DataModels;

	public interface IDatumDefinition
	{
		IDatumDescriptor Datum { get; set; }

		IDatumDescriptorSet Data { get; }
	}
}
