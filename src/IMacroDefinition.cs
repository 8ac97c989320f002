/*
 * Describes a named macro with unit and procedure text, a read-only descriptor set, and function
 * and variable queries that return string arrays.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using Agilent.B1500.DataModels;

	public interface IMacroDefinition
	{
		string Name { get; set; }

		string Unit { get; set; }

		string Procedure { get; set; }

		IDatumDescriptorSet Data { get; }

		string[] QueryFunctions();

		string[] QueryVariables();
	}
}
