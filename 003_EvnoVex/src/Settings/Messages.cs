using System.Configuration;

namespace EvnoVex.Settings
{
    /// <summary>Texts and titles of the permission warnings (Security.Show*DenyMessage).</summary>
    public sealed class Messages : ApplicationSettingsBase
    {
        private static Messages defaultInstance = (Messages)Synchronized(new Messages());

        public static Messages Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting, DefaultSettingValue("Kayıt ekleme yetkiniz yok.")]
        public string Msg_EklemeYasak { get { return (string)this["Msg_EklemeYasak"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Ekleme Yasak")]
        public string Msg_EklemeYasakT { get { return (string)this["Msg_EklemeYasakT"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Kayıt değiştirme yetkiniz yok.")]
        public string Msg_DegisiklikYasak { get { return (string)this["Msg_DegisiklikYasak"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Değişiklik Yasak")]
        public string Msg_DegisiklikYasak_T { get { return (string)this["Msg_DegisiklikYasak_T"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Kayıt silme yetkiniz yok.")]
        public string Msg_SilmeYasak { get { return (string)this["Msg_SilmeYasak"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Silme Yasak")]
        public string Msg_SilmeYasakT { get { return (string)this["Msg_SilmeYasakT"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Yazdırma yetkiniz yok.")]
        public string Msg_PrintYasak { get { return (string)this["Msg_PrintYasak"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Yazdırma Yasak")]
        public string Msg_PrintYasakT { get { return (string)this["Msg_PrintYasakT"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Veri alma (içe aktarma) yetkiniz yok.")]
        public string Msg_ImportYasak { get { return (string)this["Msg_ImportYasak"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("İçe Aktarma Yasak")]
        public string Msg_ImportYasakT { get { return (string)this["Msg_ImportYasakT"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Veri verme (dışa aktarma) yetkiniz yok.")]
        public string Msg_ExportYasak { get { return (string)this["Msg_ExportYasak"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Dışa Aktarma Yasak")]
        public string Msg_ExportYasakT { get { return (string)this["Msg_ExportYasakT"]; } }
    }
}
