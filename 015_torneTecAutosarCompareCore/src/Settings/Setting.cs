/*
 * Base for typed settings stored under a section below the application root; subclasses implement
 * Value with the matching reader and writer calls.
 */
using torneTec.Common.Configuration;

namespace torneTec.AutosarCompare.Core.Settings;

public abstract class Setting<T>
{
    private const string FeatureSectionName = "torneTecAutosarCompare\\";

    /// <summary>
    /// Resolved through CoreServices on every access, so the shared provider is created on the
    /// first read or write.
    /// </summary>
    protected IReadSettings Reader =>
        CoreServices.Get<IReadWriteSettingsProvider>().ReadSettings;

    protected IWriteSettings Writer =>
        CoreServices.Get<IReadWriteSettingsProvider>().WriteSettings;

    protected Setting(string sectionName, string name, T defaultValue)
    {
        // Each section lives under the app root: "View" becomes "torneTecAutosarCompare\View".
        SectionName = FeatureSectionName + sectionName;
        Name = name;
        DefaultValue = defaultValue;
        // Only TransformingSetting consults CacheKind, so the other subclasses read the store
        // every time.
        CacheKind = SettingCacheKind.NeverCache;
    }

    protected string SectionName { get; }

    public string Name { get; }

    public T DefaultValue { get; }

    public abstract T Value { get; set; }

    public SettingCacheKind CacheKind { get; set; }


}
