/*
 * Declares the same ordered list shape as the other definition sequences, here holding datum
 * assignments; Add creates the new item itself instead of taking one.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	public interface IDatumAssignmentSequence
	{
		int Count { get; }

		int MaxCount { get; }

		IDatumAssignment this[int index] { get; }

		int IndexOf(IDatumAssignment item);

		IDatumAssignment Add();

		int Move(IDatumAssignment item, int step);

		void Remove(IDatumAssignment item);
	}
}
