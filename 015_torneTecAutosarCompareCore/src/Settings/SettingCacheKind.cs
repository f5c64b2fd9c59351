namespace torneTec.AutosarCompare.Core.Settings
{
    /// <summary>
    /// Enumeration of possible cache kinds for setting providers.
    /// </summary>
    public enum SettingCacheKind
    {
        /// <summary>
        /// Never cache this setting.
        /// </summary>
        NeverCache,

        /// <summary>
        /// May cache this setting.
        /// </summary>
        MayCache
    }
}
