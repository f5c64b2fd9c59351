/*
 * Turns a deserialized network-access object of any supported schema version into the common data
 * entries, choosing the mapping by the object's runtime type. Executable descriptions become one
 * entry listing the files they depend on. Access descriptions are handed to the mapper of their
 * own version, which returns one entry per rule. Objects of any other type yield null instead of
 * an exception.
 */
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.Schema.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.Schema.v1;
using System.Collections.Generic;
using static torneTec.InstallationTools.NetAccessCollector.Schema.v1.ObjectMapper;

namespace torneTec.InstallationTools.NetAccessCollector.Schema
{
    public class ObjectMapper : IObjectMapper
    {
        /// <summary>
        /// T is unconstrained, so the switch tests the runtime type; a null Dependencies list
        /// becomes an empty collection, so callers never see a null PathToNai.
        /// </summary>
        public ExecutableNetworkAccessEntry GetEnaiEntry<T>(T enaiInfo)
        {
            return enaiInfo switch
            {
                v1.ExecutableNetworkAccessInformation v1Info => new ExecutableNetworkAccessEntry()
                {
                    PathToNai = v1Info.Dependencies ?? [],
                },
                v2.ExecutableNetworkAccessInformation v2Info => new ExecutableNetworkAccessEntry()
                {
                    PathToNai = v2Info.Dependencies ?? [],
                },
                _ => null,
            };
        }
        /// <summary>
        /// Each version has its own static mapper, so adding a schema version means adding a case
        /// here as well as in the reader that picks the type.
        /// </summary>
        public IList<NetworkAccessEntry> GetNaiEntry<T>(T naiInfo, string exePath)
        {
            return naiInfo switch
            {
                v1.NetworkAccessInformations v1Info => v1.ObjectMapper.GetNaiEntry(v1Info, exePath),
                v2.NetworkAccessInformation v2Info => v2.ObjectMapper.GetNaiEntry(v2Info, exePath),
                v3.NetworkAccessInformation v3Info => v3.ObjectMapper.GetNaiEntry(v3Info, exePath),
                _ => null,
            };
        }
    }
}
