using System.Configuration;
using System.Drawing;

namespace BFDX.DP015P2.Properties
{
    /// <summary>
    /// 用户设置
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public override void Save()
        {
            // Mono writes a setting that still has its default value as an empty value: each one is assigned first.
            foreach (SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("en-US")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Microsoft Sans Serif, 9pt")]
        public Font CurFont
        {
            get { return (Font)this["CurFont"]; }
            set { this["CurFont"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IDIncrement
        {
            get { return (bool)this["IDIncrement"]; }
            set { this["IDIncrement"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal FrequencyOffset
        {
            get { return (decimal)this["FrequencyOffset"]; }
            set { this["FrequencyOffset"] = value; }
        }
    }
}
