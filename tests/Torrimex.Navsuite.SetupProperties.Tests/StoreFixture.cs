using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Torrimex.Navsuite.Data.GlobalData;

namespace Torrimex.Navsuite.SetupProperties.Tests
{
	/// <summary>
	/// Writes the settings store that the first GlobalProperties.Instance loads, as a previous run
	/// of the program would have left it.
	/// </summary>
	public class StoreFixture
	{
		/// <summary>
		/// The store file of the settings, where the data cache keeps them: the working directory.
		/// </summary>
		public static readonly string StoreFile = typeof(NavsuiteGlobalSettings).FullName + ".xml";

		public StoreFixture()
		{
			NavsuiteGlobalSettings saved = new NavsuiteGlobalSettings();
			string[,] rows =
			{
				{ "SimulateSpeed", "5" },
				{ "PositionManualVariation", "2" },
				{ "ChartDeepContour", "20" },
				{ "PositionBearingMode", "1" },
				{ "ChartSoundWarning", "False" },
				{ "NavigationGRI", "7" },
				{ "ChartDefaultWaypointColor", "5" },
			};
			for(int i = 0; i < rows.GetLength(0); i++)
			{
				new UpdateNavsuiteGlobalSettings(rows[i, 0], rows[i, 1]).AccessCache(saved);
			}
			saved.WriteXml(StoreFile);
		}

		/// <summary>
		/// The values of every row of the named setting in the store file.
		/// </summary>
		public static List<string> StoredValues(string settingName)
		{
			return XDocument.Load(StoreFile).Root.Elements("GlobalSettings")
				.Where(row => (string) row.Element("SettingName") == settingName)
				.Select(row => (string) row.Element("SettingValue"))
				.ToList();
		}
	}
}
