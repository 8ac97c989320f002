/*
 * Describes a named pattern holding one shape; a pattern can be cloned, compared with another
 * pattern and exported as an untyped object.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;

	public interface IAlwgPattern : ICloneable
	{
		string Name { get; set; }

		IAlwgPatternShape Shape { get; set; }

		bool Equals(IAlwgPattern pattern);

		object Export();
	}
}
