using System;

namespace Torrimex.Navsuite.Geo
{
	/// <summary>
	/// An immutable angle, held in radians.
	/// </summary>
	public struct Angle
	{
		private readonly double _Radians;

		private Angle(double radians)
		{
			_Radians = radians;
		}

		public static Angle Zero
		{
			get { return new Angle(0); }
		}

		public static Angle Rad(double radians)
		{
			return new Angle(radians);
		}

		/// <summary>
		/// 10 degrees is about 0.1745 rad.
		/// </summary>
		public static Angle Deg(double degrees)
		{
			return new Angle(degrees * Math.PI / 180.0);
		}

		public double InRad
		{
			get { return _Radians; }
		}
	}
}
