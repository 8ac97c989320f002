/*
 * Declares a cloneable set of per-channel pattern sequences that can be reached by index or by
 * channel descriptor. Sequences are added per channel through Add, while AddColumn, RemoveColumnAt
 * and MoveColumnTo work across columns, and each added column takes an integer repetition value.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
	using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
	
	public interface IAlwgPatternSequenceList : ICloneable
	{
		IAlwgPatternSequence this[int index] { get; }
		
		IAlwgPatternSequence this[IResourceDescriptor channel] { get; }

		int Count { get; }

		/// <summary>
		/// Add takes only a channel descriptor, so the sequence for that channel is created by the
		/// implementation rather than passed in.
		/// </summary>
		void Add(IResourceDescriptor channel);

		bool Contains(IResourceDescriptor channel);

		int IndexOf(IResourceDescriptor channel);

		void Rename(IResourceDescriptor oldChannel, IResourceDescriptor newChannel);

		void MoveTo(int oldIndex, int newIndex);

		void RemoveAt(int index);

		IAlwgPatternRepetitionList RepetitionList { get; }

		int SequenceLength { get; }

		void AddColumn(int repetition);

		void RemoveColumnAt(int index);

		void MoveColumnTo(int oldIndex, int newIndex);

		IAlwgPattern DefaultPattern { get; }
	}
}
