using System.Configuration;
using System.Diagnostics;
using System.Drawing;

namespace CameraProperty.Properties
{
    /// <summary>
    /// The user settings of Form1. Each value is kept per user and written only by Save. List is
    /// empty until a location is chosen, and Interval is one of the ± minutes items.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoStart
        {
            get { return (bool)this["AutoStart"]; }
            set { this["AutoStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Minimize
        {
            get { return (bool)this["Minimize"]; }
            set { this["Minimize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Tsktray
        {
            get { return (bool)this["Tsktray"]; }
            set { this["Tsktray"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OnTopMost
        {
            get { return (bool)this["OnTopMost"]; }
            set { this["OnTopMost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int DeviceNameSelectedIndex
        {
            get { return (int)this["DeviceNameSelectedIndex"]; }
            set { this["DeviceNameSelectedIndex"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int ResolutionSelectedIndex
        {
            get { return (int)this["ResolutionSelectedIndex"]; }
            set { this["ResolutionSelectedIndex"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string List
        {
            get { return (string)this["List"]; }
            set { this["List"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public string Interval
        {
            get { return (string)this["Interval"]; }
            set { this["Interval"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point CameraPropertyLocation
        {
            get { return (Point)this["CameraPropertyLocation"]; }
            set { this["CameraPropertyLocation"] = value; }
        }
    }
}
