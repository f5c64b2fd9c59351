/*
 * Takes a snapshot of CoreLibrary's settings reader and writer when built. CoreServices builds it
 * on first request, so CoreLibrary.Init must have run before that.
 */
using torneTec.Common.Configuration;

namespace torneTec.AutosarCompare.Core.Settings
{
    internal class ReadWriteSettingsProvider : IReadWriteSettingsProvider
    {
        public IReadSettings ReadSettings { get; }
        public IWriteSettings WriteSettings { get; }

        public ReadWriteSettingsProvider()
        {
            ReadSettings = CoreLibrary.ReadSettings;
            WriteSettings = CoreLibrary.WriteSettings;
        }
    }
}
