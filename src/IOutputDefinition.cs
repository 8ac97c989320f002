/*
 * Gathers the graph, list, scalar and external output definitions. List and Scalar share one
 * tabular contract, and Inspect takes no arguments and returns nothing.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	public interface IOutputDefinition
	{
		IGraphicOutputDefinition Graph { get; }
		
		ITabularOutputDefinition List { get; }

		ITabularOutputDefinition Scalar { get; }

		IExternalOutputDefinition External { get; }

		void Inspect();

		string[] QueryFunctions();

		string[] QueryVariables();
	}
}
