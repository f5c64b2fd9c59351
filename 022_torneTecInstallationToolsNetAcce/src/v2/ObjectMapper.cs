using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.Schema.v2
{
    /// <summary> Maps the entries of schema 2.0 to neutral entries. </summary>
    public static class ObjectMapper
    {
        public static IList<NetworkAccessEntry> GetNaiEntry(NetworkAccessInformation naiInfo, string exePath)
        {
            return naiInfo.GetNaiEntry(exePath);
        }
    }
}
