/*
 * Declares an ordered list of axis definitions with a MaxCount next to Count. Add creates and
 * returns the new item itself, and Move shifts an item by a step and returns an int.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	public interface IAxisDatumDefinitionSequence
	{
		int Count { get; }

		int MaxCount { get; }

		IAxisDatumDefinition this[int index] { get; }

		int IndexOf(IAxisDatumDefinition item);

		IAxisDatumDefinition Add();

		int Move(IAxisDatumDefinition item, int step);

		void Remove(IAxisDatumDefinition item);
	}
}
