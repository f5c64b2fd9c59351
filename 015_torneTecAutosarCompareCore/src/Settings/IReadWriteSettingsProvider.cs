/*
 * Exposes paired read and write access to the common configuration settings.
 */
namespace torneTec.AutosarCompare.Core.Settings
{
    public interface IReadWriteSettingsProvider
    {
        Common.Configuration.IReadSettings ReadSettings { get; }

        Common.Configuration.IWriteSettings WriteSettings { get; }
    }
}
