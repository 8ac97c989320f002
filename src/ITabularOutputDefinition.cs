/*
 * Declares an ordered list of datum definitions with a MaxCount next to Count; IOutputDefinition
 * uses this one contract for both its List and its Scalar outputs.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	public interface ITabularOutputDefinition
	{
		int Count { get; }

		int MaxCount { get; }

		IDatumDefinition this[int index] { get; }

		int IndexOf(IDatumDefinition item);

		IDatumDefinition Add();

		int Move(IDatumDefinition item, int step);

		void Remove(IDatumDefinition item);
	}
}
