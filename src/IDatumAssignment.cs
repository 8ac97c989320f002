/*
 * Pairs a left-hand and a right-hand datum descriptor, each with a read-only descriptor set beside
 * it.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using Agilent.B1500.DataModels;

	public interface IDatumAssignment
	{
		IDatumDescriptor Lhs { get; set; }

		IDatumDescriptorSet LhsSet { get; }

		IDatumDescriptor Rhs { get; set; }
		
		IDatumDescriptorSet RhsSet { get; }
	}
}
