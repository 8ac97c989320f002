/*
 * Exposes an index-addressed list of integer repetition values that callers can overwrite but
 * cannot resize, since Count has only a getter.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
	
	public interface IAlwgPatternRepetitionList : ICloneable
	{
		int this[int index] { get; set; }
		
		int Count { get; }
	}
}
