using System.Configuration;
using System.Diagnostics;
using System.Drawing;

namespace RemoteKey.Properties
{
    /// <summary>
    /// User-scoped settings: the ten button rows (SendKey, Focus, Active, AppPath, Arguments), the
    /// restart worker's TimerSec, RestartMin and RestartCheck, and the two windows' places. Each
    /// value is kept per user once Save runs.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey1
        {
            get { return (string)this["SendKey1"]; }
            set { this["SendKey1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus1
        {
            get { return (bool)this["Focus1"]; }
            set { this["Focus1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active1
        {
            get { return (bool)this["Active1"]; }
            set { this["Active1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath1
        {
            get { return (string)this["AppPath1"]; }
            set { this["AppPath1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments1
        {
            get { return (string)this["Arguments1"]; }
            set { this["Arguments1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey2
        {
            get { return (string)this["SendKey2"]; }
            set { this["SendKey2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus2
        {
            get { return (bool)this["Focus2"]; }
            set { this["Focus2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active2
        {
            get { return (bool)this["Active2"]; }
            set { this["Active2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath2
        {
            get { return (string)this["AppPath2"]; }
            set { this["AppPath2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments2
        {
            get { return (string)this["Arguments2"]; }
            set { this["Arguments2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey3
        {
            get { return (string)this["SendKey3"]; }
            set { this["SendKey3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus3
        {
            get { return (bool)this["Focus3"]; }
            set { this["Focus3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active3
        {
            get { return (bool)this["Active3"]; }
            set { this["Active3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath3
        {
            get { return (string)this["AppPath3"]; }
            set { this["AppPath3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments3
        {
            get { return (string)this["Arguments3"]; }
            set { this["Arguments3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey4
        {
            get { return (string)this["SendKey4"]; }
            set { this["SendKey4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus4
        {
            get { return (bool)this["Focus4"]; }
            set { this["Focus4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active4
        {
            get { return (bool)this["Active4"]; }
            set { this["Active4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath4
        {
            get { return (string)this["AppPath4"]; }
            set { this["AppPath4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments4
        {
            get { return (string)this["Arguments4"]; }
            set { this["Arguments4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey5
        {
            get { return (string)this["SendKey5"]; }
            set { this["SendKey5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus5
        {
            get { return (bool)this["Focus5"]; }
            set { this["Focus5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active5
        {
            get { return (bool)this["Active5"]; }
            set { this["Active5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath5
        {
            get { return (string)this["AppPath5"]; }
            set { this["AppPath5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments5
        {
            get { return (string)this["Arguments5"]; }
            set { this["Arguments5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey6
        {
            get { return (string)this["SendKey6"]; }
            set { this["SendKey6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus6
        {
            get { return (bool)this["Focus6"]; }
            set { this["Focus6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active6
        {
            get { return (bool)this["Active6"]; }
            set { this["Active6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath6
        {
            get { return (string)this["AppPath6"]; }
            set { this["AppPath6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments6
        {
            get { return (string)this["Arguments6"]; }
            set { this["Arguments6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey7
        {
            get { return (string)this["SendKey7"]; }
            set { this["SendKey7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus7
        {
            get { return (bool)this["Focus7"]; }
            set { this["Focus7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active7
        {
            get { return (bool)this["Active7"]; }
            set { this["Active7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath7
        {
            get { return (string)this["AppPath7"]; }
            set { this["AppPath7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments7
        {
            get { return (string)this["Arguments7"]; }
            set { this["Arguments7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey8
        {
            get { return (string)this["SendKey8"]; }
            set { this["SendKey8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus8
        {
            get { return (bool)this["Focus8"]; }
            set { this["Focus8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active8
        {
            get { return (bool)this["Active8"]; }
            set { this["Active8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath8
        {
            get { return (string)this["AppPath8"]; }
            set { this["AppPath8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments8
        {
            get { return (string)this["Arguments8"]; }
            set { this["Arguments8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey9
        {
            get { return (string)this["SendKey9"]; }
            set { this["SendKey9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus9
        {
            get { return (bool)this["Focus9"]; }
            set { this["Focus9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active9
        {
            get { return (bool)this["Active9"]; }
            set { this["Active9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath9
        {
            get { return (string)this["AppPath9"]; }
            set { this["AppPath9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments9
        {
            get { return (string)this["Arguments9"]; }
            set { this["Arguments9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SendKey10
        {
            get { return (string)this["SendKey10"]; }
            set { this["SendKey10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Focus10
        {
            get { return (bool)this["Focus10"]; }
            set { this["Focus10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Active10
        {
            get { return (bool)this["Active10"]; }
            set { this["Active10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath10
        {
            get { return (string)this["AppPath10"]; }
            set { this["AppPath10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Arguments10
        {
            get { return (string)this["Arguments10"]; }
            set { this["Arguments10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool TimerSec
        {
            get { return (bool)this["TimerSec"]; }
            set { this["TimerSec"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("5")]
        public decimal RestartMin
        {
            get { return (decimal)this["RestartMin"]; }
            set { this["RestartMin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool RestartCheck
        {
            get { return (bool)this["RestartCheck"]; }
            set { this["RestartCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("368, 165")]
        public Size Size
        {
            get { return (Size)this["Size"]; }
            set { this["Size"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point Location
        {
            get { return (Point)this["Location"]; }
            set { this["Location"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point SettingLocation
        {
            get { return (Point)this["SettingLocation"]; }
            set { this["SettingLocation"] = value; }
        }
    }
}
