/*
 * Serializable min/max pairs for float and int that return a new random value in their range each
 * time they are read or implicitly converted. Built without arguments, both default to 0 and 1.
 */
using UnityEngine;
using System;

namespace Sakura
{
	[System.Serializable]
	public class RangedFloat
	{
		public const string className = "RangedFloat";
		public float min;
		public float max;
		
		public RangedFloat()
		{
			Init ();
		}
		
		public RangedFloat(float min, float max)
		{
			this.min = min;
			this.max = max;
		}
		
		public void Init()
		{
			min = 0;
			max = 1;
		}
		
		public float getRandomValue() {
			// Unity's float Range includes both ends, so max itself can be returned.
			return UnityEngine.Random.Range (min, max);
		}
		
		public override string ToString ()
		{
			return string.Concat ("[Class: MinMaxFloat, Min: ", min, ", Max: ", max, "]");
		}

		/// <summary>
		/// Each conversion draws anew, so using one instance twice can give two different numbers.
		/// </summary>
		public static implicit operator float (RangedFloat someRangedFloat)
		{
			return someRangedFloat.getRandomValue ();
		}
	}

	[System.Serializable]
	public class RangedInt
	{
		public const string className = "RangedInt";
		public int min;
		public int max;
		
		public RangedInt()
		{
			Init ();
		}
		
		public RangedInt(int min, int max)
		{
			this.min = min;
			this.max = max;
		}
		
		public void Init()
		{
			min = 0;
			max = 1;
		}
		
		/// <summary>
		/// For example, min 2 and max 4 calls Range(2, 5), which yields 2, 3 or 4.
		/// </summary>
		public int getRandomValue() {
			// Unity's integer Range excludes its upper end, so max + 1 lets max be drawn too.
			return UnityEngine.Random.Range (min, max + 1);
		}
		
		public override string ToString ()
		{
			return string.Concat ("[Class: MinMaxInt, Min: ", min, ", Max: ", max, "]");
		}

		public static implicit operator int (RangedInt someRangedInt)
		{
			return someRangedInt.getRandomValue ();
		}
	}
}
