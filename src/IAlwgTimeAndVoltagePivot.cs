/*
 * Describes one editable point that pairs a time with a voltage and a pulse-switch flag, and can
 * be compared with another point.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;

	public interface IAlwgTimeAndVoltagePivot : ICloneable
	{
		double Time { get; set; }

		double Voltage { get; set; }

		bool PulseSwitch { get; set; }

		bool Equals(IAlwgTimeAndVoltagePivot pivot);
	}
}
