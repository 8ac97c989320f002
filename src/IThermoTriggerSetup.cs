/*
 * Declares an ordered list of ThermoTrigger objects whose backing List can be read or replaced as
 * a whole through ThermoTriggers. Clone returns the concrete ThermoTriggerSetup type rather than
 * object.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System.Collections.Generic;

    public interface IThermoTriggerSetup
	{
		List<ThermoTrigger> ThermoTriggers { get; set; }

		int Count { get; }

		int MaxCount { get; }

		ThermoTrigger this[int index]
		{ get; }

		int IndexOf(ThermoTrigger item);

		ThermoTrigger Add();

		int Move(ThermoTrigger item, int step);

		void Remove(ThermoTrigger item);

		ThermoTriggerSetup Clone();
	}
}
