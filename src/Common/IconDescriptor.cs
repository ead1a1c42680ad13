namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// A chart icon: which symbol, drawn in which color.
	/// </summary>
	public class IconDescriptor
	{
		private string _IconID;
		private byte _ColorID;

		public IconDescriptor(string iconID, byte colorID)
		{
			_IconID = iconID;
			_ColorID = colorID;
		}

		public string IconID
		{
			get { return _IconID; }
			set { _IconID = value; }
		}

		public byte ColorID
		{
			get { return _ColorID; }
			set { _ColorID = value; }
		}
	}
}
