namespace torneTec.SupportManager.Properties
{
    /// <summary>User settings of the support wizard: the path of the last saved support ZIP.</summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LastSupportInfoPath
        {
            get => (string)this[nameof(LastSupportInfoPath)];
            set => this[nameof(LastSupportInfoPath)] = value;
        }
    }
}
