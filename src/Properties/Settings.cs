/*
 * Holds the program's settings as one shared, synchronized ApplicationSettingsBase instance
 * reached through Default. Initialize is the only setting here with a setter. The web addresses
 * and SMTP options are read-only properties, and each getter casts the stored value to its type.
 */
namespace Tabunganku.Properties
{
    using System.Configuration;

    /// <summary>
    /// The program's settings. Initialize is on until the first setup has created the tables;
    /// the addresses are application settings, read from the program's .config file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so it can be used from the program's background threads;
        /// it returns SettingsBase, hence the cast.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public new bool Initialize
        {
            get { return (bool)this["Initialize"]; }
            set { this["Initialize"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("https://pages.example/")]
        public string WebSite
        {
            get { return (string)this["WebSite"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://calnetix.github.io/Tabunganku/")]
        public string NewsSite
        {
            get { return (string)this["NewsSite"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://checkip.dyndns.org/")]
        public string CheckIpUrl
        {
            get { return (string)this["CheckIpUrl"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://freegeoip.net/xml/")]
        public string GeoIpUrl
        {
            get { return (string)this["GeoIpUrl"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("smtp.gmail.com")]
        public string SmtpHost
        {
            get { return (string)this["SmtpHost"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("587")]
        public int SmtpPort
        {
            get { return (int)this["SmtpPort"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("True")]
        public bool SmtpSsl
        {
            get { return (bool)this["SmtpSsl"]; }
        }
    }
}
