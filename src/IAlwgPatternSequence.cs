/*
 * Describes one channel's sequence of patterns up to Length, with each pattern slot replaceable
 * through the indexer while the channel itself is read-only.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
	using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;

	public interface IAlwgPatternSequence : ICloneable
	{
		IResourceDescriptor Channel { get; }

		int Length { get; }

		IAlwgPattern this[int index] { get; set; }

		/// <summary>
		/// These two read-only pulse-switch flags match the pair that IAlwgPatternShape declares.
		/// </summary>
		bool PulseSwitchTransition { get; }

		bool PulseSwitchNormalState { get; }
	}
}
