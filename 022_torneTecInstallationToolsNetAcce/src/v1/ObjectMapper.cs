using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.Schema.v1
{
    /// <summary> Maps the entries of schema 1.0 to neutral entries. </summary>
    public static class ObjectMapper
    {
        public static IList<NetworkAccessEntry> GetNaiEntry(NetworkAccessInformations naiInfo, string exePath)
        {
            return naiInfo.GetNaiEntry(exePath);
        }
    }
}
