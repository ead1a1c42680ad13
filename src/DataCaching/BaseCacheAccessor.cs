using System;
using System.Data;

namespace Torrimex.Navsuite.DataCaching
{
	/// <summary>
	/// One piece of work on a cached data set: DataCache.AccessDataCache hands it the data set
	/// named by RequiredDataSetName and saves what it changed.
	/// </summary>
	[Serializable]
	public abstract class BaseCacheAccessor
	{
		/// <summary>
		/// The full type name of the data set this accessor works on.
		/// </summary>
		protected string _RequiredDataSetName;

		public string RequiredDataSetName
		{
			get { return _RequiredDataSetName; }
		}

		public abstract object AccessCache(DataSet dataSet);
	}
}
