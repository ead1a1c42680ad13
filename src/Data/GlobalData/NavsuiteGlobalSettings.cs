using System;
using System.Data;

namespace Torrimex.Navsuite.Data.GlobalData
{
	/// <summary>
	/// Typed data set of the global settings: one table, GlobalSettings, holding one row for each
	/// setting, its name (the primary key) and its value as text.
	/// </summary>
	public class NavsuiteGlobalSettings : DataSet
	{
		private GlobalSettingsDataTable _TableGlobalSettings;

		public NavsuiteGlobalSettings()
		{
			this.DataSetName = "NavsuiteGlobalSettings";
			this._TableGlobalSettings = new GlobalSettingsDataTable();
			this.Tables.Add(this._TableGlobalSettings);
		}

		public GlobalSettingsDataTable GlobalSettings
		{
			get { return this._TableGlobalSettings; }
		}

		/// <summary>
		/// The GlobalSettings table; its rows are GlobalSettingsRow.
		/// </summary>
		public class GlobalSettingsDataTable : DataTable
		{
			private DataColumn _ColumnSettingName;

			public GlobalSettingsDataTable()
			{
				this.TableName = "GlobalSettings";
				this._ColumnSettingName = new DataColumn("SettingName", typeof(string));
				this.Columns.Add(this._ColumnSettingName);
				this.Columns.Add(new DataColumn("SettingValue", typeof(string)));
				this.PrimaryKey = new DataColumn[] { this._ColumnSettingName };
			}

			/// <summary>
			/// The row of the named setting, or null when there is none.
			/// </summary>
			public GlobalSettingsRow FindBySettingName(string settingName)
			{
				return (GlobalSettingsRow) this.Rows.Find(new object[] { settingName });
			}

			public GlobalSettingsRow NewGlobalSettingsRow()
			{
				return (GlobalSettingsRow) this.NewRow();
			}

			public void AddGlobalSettingsRow(GlobalSettingsRow row)
			{
				this.Rows.Add(row);
			}

			protected override DataTable CreateInstance()
			{
				return new GlobalSettingsDataTable();
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new GlobalSettingsRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(GlobalSettingsRow);
			}
		}

		/// <summary>
		/// One setting: its name and its value as text.
		/// </summary>
		public class GlobalSettingsRow : DataRow
		{
			internal GlobalSettingsRow(DataRowBuilder builder) : base(builder)
			{
			}

			public string SettingName
			{
				get { return (string) this["SettingName"]; }
				set { this["SettingName"] = value; }
			}

			public string SettingValue
			{
				get { return (string) this["SettingValue"]; }
				set { this["SettingValue"] = value; }
			}
		}
	}
}
