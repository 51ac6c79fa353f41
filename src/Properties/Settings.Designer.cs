namespace MONITOR_PRIROVIA_DZ.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Время (с) до закрытия окна записи после успешной записи; отрицательное - окно закрывает пользователь
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public decimal CloseWriteDialog
        {
            get { return ((decimal)(this["CloseWriteDialog"])); }
            set { this["CloseWriteDialog"] = value; }
        }
    }
}
