/*
 * A descriptor that can be compared and cloned, also implements IPluginProvider, and exposes a
 * read-only test profile.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
    using Agilent.B1500.DataModels;
    using Agilent.B1500.Scripting.Program.ServiceInterface;

    public interface ITestSetupPluginDescriptor : IPluginProvider, IDescriptor, IComparable, ICloneable
	{
		ITestProfile TestProfile { get; }
	}
}
