/*
 * Declares an ordered list of macro definitions with a MaxCount next to Count. Add creates and
 * returns the new macro, and Move shifts one by a step and returns an int.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	public interface IMacroDefinitionSet
    {
        int Count { get; }

        int MaxCount { get; }

        IMacroDefinition this[int index] { get; }

        int IndexOf(IMacroDefinition item);

        IMacroDefinition Add();

        int Move(IMacroDefinition item, int step);

        void Remove(IMacroDefinition item);
    }
}
