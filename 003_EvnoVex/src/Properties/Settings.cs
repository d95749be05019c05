using System.Configuration;

namespace EvnoVex.Properties
{
    /// <summary>
    /// Connection and user settings (app.config, user scope) and the web service addresses
    /// (application scope).
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("127.0.0.1")]
        public string Server { get { return (string)this["Server"]; } set { this["Server"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string User { get { return (string)this["User"]; } set { this["User"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Password { get { return (string)this["Password"]; } set { this["Password"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DonemDb { get { return (string)this["DonemDb"]; } set { this["DonemDb"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ManagerDb { get { return (string)this["ManagerDb"]; } set { this["ManagerDb"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BankDb { get { return (string)this["BankDb"]; } set { this["BankDb"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SafeDb { get { return (string)this["SafeDb"]; } set { this["SafeDb"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Version { get { return (string)this["Version"]; } set { this["Version"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string FirmCode { get { return (string)this["FirmCode"]; } set { this["FirmCode"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPassword { get { return (string)this["UserPassword"]; } set { this["UserPassword"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SmsCheckChar { get { return (bool)this["SmsCheckChar"]; } set { this["SmsCheckChar"] = value; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/RenbevikServices/Services.asmx")]
        public string EvnoVex_RenbevikServices_Services { get { return (string)this["EvnoVex_RenbevikServices_Services"]; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/ErrorLogs/ErrorLogs.asmx")]
        public string EvnoVex_ErrorLogs_ErrorLogs { get { return (string)this["EvnoVex_ErrorLogs_ErrorLogs"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("https://sms.ahsutelekom.com.tr/api/send/post")]
        public string SmsAhsuUrl { get { return (string)this["SmsAhsuUrl"]; } }
    }
}
