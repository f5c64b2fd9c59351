using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.Schema.Interfaces
{
    /// <summary>
    /// Converts the deserialized schema objects of any supported version to the neutral entries.
    /// </summary>
    public interface IObjectMapper
    {
        ExecutableNetworkAccessEntry GetEnaiEntry<T>(T enaiInfo);

        IList<NetworkAccessEntry> GetNaiEntry<T>(T naiInfo, string exePath);
    }
}
