using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Torrimex.Navsuite.DataCaching
{
	/// <summary>
	/// Process-wide cache holding one instance of each data set, keyed by its type's full name.
	/// Each data set is kept in its own XML store file in the working directory, named after that
	/// full name: it is read at the data set's first request and written after every access.
	/// </summary>
	public class DataCache
	{
		private static readonly DataCache _Instance = new DataCache();

		private readonly Dictionary<string, DataSet> _DataSets = new Dictionary<string, DataSet>();

		private DataCache()
		{
		}

		public static DataCache Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// The cached data set of the given type, created and filled from its store file, when
		/// there is one, at its first request.
		/// </summary>
		public DataSet GetDataSet(Type dataSetType)
		{
			lock(_DataSets)
			{
				DataSet dataSet;
				if(!_DataSets.TryGetValue(dataSetType.FullName, out dataSet))
				{
					dataSet = (DataSet) Activator.CreateInstance(dataSetType);
					string storeFile = StoreFile(dataSetType);
					if(File.Exists(storeFile))
					{
						dataSet.ReadXml(storeFile);
					}
					_DataSets.Add(dataSetType.FullName, dataSet);
				}
				return dataSet;
			}
		}

		/// <summary>
		/// Runs the accessor on the data set it names, loading that data set first if it is not
		/// cached yet, then writes the data set to its store file. Returns what the accessor
		/// returned; failures reach the caller.
		/// </summary>
		public object AccessDataCache(BaseCacheAccessor accessor)
		{
			Type dataSetType = Type.GetType(accessor.RequiredDataSetName, true);
			lock(_DataSets)
			{
				DataSet dataSet = this.GetDataSet(dataSetType);
				object result = accessor.AccessCache(dataSet);
				dataSet.WriteXml(StoreFile(dataSetType));
				return result;
			}
		}

		private static string StoreFile(Type dataSetType)
		{
			return dataSetType.FullName + ".xml";
		}
	}
}
