/*
 * Pairs a pattern list with a pattern sequence list and moves both in and out through an untyped
 * transporter object.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;

	public interface IAlwgData : ICloneable
	{
		IAlwgPatternList PatternList { get; }

		IAlwgPatternSequenceList PatternSequenceList { get; }

		object Export();

		void Import(object transporter);
	}
}
