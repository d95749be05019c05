using System.Configuration;

namespace AutoSms.Settings
{
    /// <summary>
    /// Connection values taken from the registry at start and kept for the run.
    /// </summary>
    public sealed class ApplicationSettings : ApplicationSettingsBase
    {
        private static ApplicationSettings defaultInstance = (ApplicationSettings)Synchronized(new ApplicationSettings());

        public static ApplicationSettings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Server
        {
            get { return (string)this["Server"]; }
            set { this["Server"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string User
        {
            get { return (string)this["User"]; }
            set { this["User"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ManagerDb
        {
            get { return (string)this["ManagerDb"]; }
            set { this["ManagerDb"] = value; }
        }
    }
}
