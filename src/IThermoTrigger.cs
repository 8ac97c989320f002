namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
	using Agilent.B1500.DataModels;

    /// <summary>
    /// ThermoTrigger implements these explicitly; its public members of the same names are strings,
    /// so cast to IThermoTrigger to reach these objects.
    /// </summary>
    public interface IThermoTrigger
    {
	    /// <summary>
        /// Gets or sets the temperature to trigger.
        /// </summary>
        IDescriptor Temp { get; set; }

	    /// <summary>
        /// Gets or sets the center of <see cref="Temp"/> to trigger.
        /// </summary>
        IQualifiedDouble Center { get; set; }

	    /// <summary>
        /// Gets or sets the radius to detect <see cref="Center"/> of the Temperature.
        /// </summary>
        IQualifiedDouble Radius { get; set; }

	    /// <summary>
        /// Gets or sets the time to wait before action.
        /// [MilliSec]
        /// </summary>
        IQualifiedDouble Delay { get; set; }

	    /// <summary>
        /// Gets or sets the action descriptor.
        /// </summary>
        IDescriptor Action { get; set; }
    }
}
