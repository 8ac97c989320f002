/*
 * Exposes a read-only enabled flag and a sequence of datum assignments.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	public interface IExternalOutputDefinition
    {
        bool Enabled { get; }

        IDatumAssignmentSequence Assignments { get; }
    }
}
