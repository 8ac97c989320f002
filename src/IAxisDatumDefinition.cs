/*
 * Extends a datum definition with axis settings: a group, a scale and left-bottom and right-top
 * bounds, each of the scale and bounds paired with a script string, plus a run-time autoscale
 * flag.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using Agilent.B1500.DataModels;

	public interface IAxisDatumDefinition : IDatumDefinition
	{
		string GroupName { get; set; }

		string[] GroupNames { get; }

		IDescriptor Scale { get; set; }

		string ScaleScript { get; set; }

		IDescriptorSet Scales { get; }

		IQualifiedDouble LeftBottom { get; set; }

		string LeftBottomScript { get; set; }

		IQualifiedDouble RightTop { get; set; }

		string RightTopScript { get; set; }

		bool RunTimeAutoScale { get; set; }
	}
}
