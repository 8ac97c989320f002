/*
 * Declares a cloneable shape that can be compared with another shape and reports two read-only
 * pulse-switch flags.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;

	public interface IAlwgPatternShape : ICloneable
	{
		bool Equals(IAlwgPatternShape shape);

		bool PulseSwitchTransition { get; }

		bool PulseSwitchNormalState { get; }
	}
}
