/*
 * A descriptor that can be compared and cloned and carries a read-only test setup profile.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
	using Agilent.B1500.DataModels;

	public interface ITestSetupDescriptor : IDescriptor, IComparable, ICloneable
	{
		ITestSetupProfile Profile { get; }
	}
}
