namespace Torrimex.Navsuite.Geo
{
	/// <summary>
	/// An immutable distance, held in meters.
	/// </summary>
	public struct Distance
	{
		/// <summary>
		/// One nautical mile is 1852 m.
		/// </summary>
		private const double MetersPerNauticalMile = 1852.0;

		private readonly double _Meters;

		private Distance(double meters)
		{
			_Meters = meters;
		}

		public static Distance Meters(double meters)
		{
			return new Distance(meters);
		}

		/// <summary>
		/// 0.03 NM is 55.56 m.
		/// </summary>
		public static Distance NM(double nauticalMiles)
		{
			return new Distance(nauticalMiles * MetersPerNauticalMile);
		}

		public double InMeters
		{
			get { return _Meters; }
		}
	}
}
