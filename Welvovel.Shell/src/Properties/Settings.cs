namespace Welvovel.Shell.Properties
{
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a wrapper that serializes access to the settings from several
        /// threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// файл ресурсов оболочки
        /// </summary>
        [System.Configuration.ApplicationScopedSetting()]
        [System.Configuration.DefaultSettingValue("ShellResources.resx")]
        public string ResourceFileName
        {
            // This is an application-scoped setting with no setter, so it is read-only at run time
            // and comes from the config file or its default.
            get { return ((string)(this["ResourceFileName"])); }
        }

        /// <summary>
        /// файл меню приложений
        /// </summary>
        [System.Configuration.ApplicationScopedSetting()]
        [System.Configuration.DefaultSettingValue("Applications.xml")]
        public string AppFileName
        {
            get { return ((string)(this["AppFileName"])); }
        }
    }
}
