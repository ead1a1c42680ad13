/*
 * Inserts or updates one named global setting in a cached NavsuiteGlobalSettings dataset. The
 * constructor stores the name, the value and the dataset it needs; AccessCache then finds the row
 * by name and either adds a new row or overwrites the value.
 */
using System;
using Torrimex.Navsuite.DataCaching;
using Torrimex.Navsuite.Data.GlobalData;
using System.Data;

namespace Torrimex.Navsuite.SetupProperties
{
    [Serializable]
    public class UpdateNavsuiteGlobalSettings : BaseCacheAccessor
    {
        private string _SettingName;
        private string _SettingValue;

        public UpdateNavsuiteGlobalSettings(string settingName, string settingValue)
        {
            _SettingName = settingName;
            _SettingValue = settingValue;

            //DataCache call will fail if the dataset is not present -- so we load it first.
            _RequiredDataSetName = "Torrimex.Navsuite.Data.GlobalData.NavsuiteGlobalSettings";
        }

        public override object AccessCache(DataSet dataSet)
        {
            NavsuiteGlobalSettings setting = dataSet as NavsuiteGlobalSettings;

            NavsuiteGlobalSettings.GlobalSettingsRow settingRow = setting.GlobalSettings.FindBySettingName(_SettingName);
            // A null lookup means no row has this name yet, so a new row is built and added.
            if (settingRow == null)
            {
                settingRow = setting.GlobalSettings.NewGlobalSettingsRow();
                settingRow.SettingName = _SettingName;
                settingRow.SettingValue = _SettingValue;
                setting.GlobalSettings.AddGlobalSettingsRow(settingRow);
            }
            else
            {
                settingRow.SettingValue = _SettingValue;
            }

            // The change is made in place on the passed dataset, so no result is returned.
            return null;
        }
    }
}
