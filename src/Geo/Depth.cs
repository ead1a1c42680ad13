namespace Torrimex.Navsuite.Geo
{
	/// <summary>
	/// An immutable depth, held in meters.
	/// </summary>
	public struct Depth
	{
		/// <summary>
		/// One foot is 0.3048 m, so 45 ft is 13.716 m.
		/// </summary>
		private const double MetersPerFoot = 0.3048;

		private readonly double _Meters;

		private Depth(double meters)
		{
			_Meters = meters;
		}

		public static Depth Zero
		{
			get { return new Depth(0); }
		}

		public static Depth Meters(double meters)
		{
			return new Depth(meters);
		}

		public static Depth Feet(double feet)
		{
			return new Depth(feet * MetersPerFoot);
		}

		public double InMeters
		{
			get { return _Meters; }
		}
	}
}
