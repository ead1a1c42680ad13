namespace Torrimex.Navsuite.Geo
{
	/// <summary>
	/// An immutable speed, held in meters per second.
	/// </summary>
	public struct Speed
	{
		/// <summary>
		/// One knot is one nautical mile (1852 m) an hour, so 10 kn is about 5.144 m/s.
		/// </summary>
		private const double MetersPerSecondPerKnot = 1852.0 / 3600.0;

		private readonly double _MetersPerSecond;

		private Speed(double metersPerSecond)
		{
			_MetersPerSecond = metersPerSecond;
		}

		public static Speed MetersPerSecond(double metersPerSecond)
		{
			return new Speed(metersPerSecond);
		}

		public static Speed Knots(double knots)
		{
			return new Speed(knots * MetersPerSecondPerKnot);
		}

		public double InMetersPerSecond
		{
			get { return _MetersPerSecond; }
		}
	}
}
