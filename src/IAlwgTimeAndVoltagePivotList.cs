/*
 * Declares a pattern shape made of time-and-voltage points that is also a nongeneric collection.
 * Contains, IndexOf, Remove and Move all pick a point by its time value, so time acts as the key.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
	using System.Collections;

	public interface IAlwgTimeAndVoltagePivotList : IAlwgPatternShape, ICloneable, ICollection, IEnumerable
	{
		IAlwgTimeAndVoltagePivot this[int index] { get; set; }

		/// <summary>
		/// Add builds the point from its three values and returns the new point.
		/// </summary>
		IAlwgTimeAndVoltagePivot Add(double time, double voltage, bool pulseSwitch);

		bool Contains(double time);

		int IndexOf(double time);

		void Remove(double time);

		void Move(double time, double newTime);
		
		void Clear();

		double GetMaxTime();

		double GetMaxVoltage();
	}
}
