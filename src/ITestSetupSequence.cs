/*
 * Declares an ordered list of test setup items that signals changes through an AutoResetEvent.
 * Items can be reordered within the list or moved and copied, singly or by index array, into
 * another sequence. Item keys are assigned and cleared through the list rather than on the item
 * itself.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System.Threading;

    public interface ITestSetupSequence
    {
	    /// <summary>
	    /// An AutoResetEvent releases one waiting thread per Set and then resets itself, so two
	    /// threads waiting on Changed will not both wake for a single signal.
	    /// </summary>
	    AutoResetEvent Changed { get; }

	    int Count { get; }

	    ITestSetupSequenceItem this[int index] { get; }

		int CountSubjected();

		int IndexOf(ITestSetupSequenceItem item);

	    void Move(int from, int to);

	    /// <summary>
	    /// This overload shifts several indices by a step and returns an int, while the
	    /// single-index Move returns nothing.
	    /// </summary>
	    int Move(int[] indices, int step);

	    void Remove(ITestSetupSequenceItem item);

		void Move(int[] indices, ITestSetupSequence destination);

		void Move(int from, ITestSetupSequence destination, int to);

		void Copy(int[] indices, ITestSetupSequence destination);

		void Copy(int from, ITestSetupSequence destination, int to);

		void ClearKey(ITestSetupSequenceItem target);

		void AssignKey(ITestSetupSequenceItem target, string value);

		ITestSetupSequenceItem[] ToArray();
    }
}
