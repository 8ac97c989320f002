/*
 * Declares an ordered, cloneable collection of patterns that can be reached both by position and
 * by name, so a pattern name works as a lookup key next to the index.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;

	public interface IAlwgPatternList : ICloneable
	{
		IAlwgPattern this[int index] { get; }
		
		IAlwgPattern this[string patternName] { get; }

		int Count { get; }

		void Add(IAlwgPattern pattern);

		void Insert(int index, IAlwgPattern pattern);

		bool Contains(string patternName);

		int IndexOf(string patternName);

		/// <summary>
		/// MoveTo and RemoveAt work by index, while Remove, Contains, IndexOf and Rename identify a
		/// pattern by its name.
		/// </summary>
		void MoveTo(int oldIndex, int newIndex);

		void Remove(string patternName);

		void RemoveAt(int index);

		void Rename(string oldPatternName, string newPatternName);

		/// <summary>
		/// Merge takes a whole pattern list at once, rather than single patterns.
		/// </summary>
		void Merge(IAlwgPatternList patternList);

		void Clear();

		string[] GetPatternNames();

		IAlwgPattern CreatePattern(string patternName);

		IAlwgPattern ImportPattern(object transporter);
	}
}
