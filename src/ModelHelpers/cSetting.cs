/*
 * Holds one on/off setting: the text shown to the user, the setting's key name and whether it is
 * checked. The parameterless constructor gives an unchecked setting with empty names.
 */
using System;
using DevExpress.XtraPivotGrid;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.ModelHelpers
{
    public class cSetting
    {
        bool ischecked;
        string settingname;
        string displayname;

        public cSetting()
        {
            ischecked = false;
            settingname = "";
            displayname = "";
        }

        /// <summary>
        /// Argument order is display name, then setting name, then checked state.
        /// </summary>
        public cSetting(string displayName, string settingName, bool isChecked)
        {
            ischecked = isChecked;
            settingname = settingName;
            displayname = displayName; 
        }

        public bool IsChecked
        {
            get { return ischecked; }
            set { ischecked = value; }
        }
        public String SettingName
        {
            get { return settingname; }
            set { settingname = value; }
        }

        public String DisplayName
        {
            get { return displayname; }
            set { displayname = value; }
        }

    }
}
