/*
 * Groups one X-axis definition with a sequence of Y-axis definitions, plus flags for enabling and
 * autoscaling.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	public interface IGraphicOutputDefinition
	{
		bool Enabled { get; set; }

		IAxisDatumDefinition XAxis { get; }

		IAxisDatumDefinitionSequence YAxes { get; }

		bool AutoScaling { get; set; }
	}
}
