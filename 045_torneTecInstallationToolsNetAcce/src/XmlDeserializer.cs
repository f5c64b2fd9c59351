using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.Schema.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.Schema.Properties;
using v1 = torneTec.InstallationTools.NetAccessCollector.Schema.v1;
using v2 = torneTec.InstallationTools.NetAccessCollector.Schema.v2;

namespace torneTec.InstallationTools.NetAccessCollector.Schema
{
    /// <summary>
    /// Xml Deserializer class. Reads the xml files and calls the object mapper
    /// to convert the schema objects to the internal representation.
    /// </summary>
    public class XmlDeserializer : IFileReader
    {
        /// <summary>
        /// The object mapper.
        /// </summary>
        private IObjectMapper _mapper;

        /// <summary>
        /// The logger.
        /// </summary>
        private IMessageLogger _logger;

        /// <summary>
        /// Initializes an new instance of the <see cref="XmlDeserializer"/> class.
        /// </summary>
        /// <param name="mapper">The object mapper instance.</param>
        /// <param name="logger">The logger instance.</param>
        public XmlDeserializer(IObjectMapper mapper, IMessageLogger logger)
        {
            _mapper = mapper;
            _logger = logger;
        }

        /// <summary>
        /// Gets the supported ENAI type.
        /// </summary>
        /// <param name="enaiFilePath">ENAI file absolute path.</param>
        /// <returns><see cref="Type"/>.</returns>
        private Type GetSupportedEnaiType(string enaiFilePath)
        {
            var xmlDoc = new XmlDocument();
            // Load throws on unreadable or malformed XML; this happens before the try in
            // Deserialize, so such errors are not logged here and reach the caller.
            xmlDoc.Load(enaiFilePath);

            // The version is read from the last top-level node, which is normally the root
            // element. A missing attribute counts as 1.0; any other value than 1.0 or 2.0 gives
            // null, which the callers turn into a null result.
            return xmlDoc.LastChild?.Attributes?["enaiSchema"]?.Value switch
            {
                null or "1.0" => typeof(v1.ExecutableNetworkAccessInformation),
                "2.0" => typeof(v2.ExecutableNetworkAccessInformation),
                _ => null
            };
        }

        /// <summary>
        /// Gets the supported NAI type.
        /// </summary>
        /// <param name="naiFilePath">NAI file absolute path.</param>
        /// <returns><see cref="Type"/>.</returns>
        private Type GetSupportedNaiType(string naiFilePath)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.Load(naiFilePath);
            // Same rule as for ENAI files, but for the naiSchema attribute: missing or 1.0 means
            // v1, 2.0 means v2, anything else null.
            return xmlDoc.LastChild?.Attributes?["naiSchema"]?.Value switch
            {
                null or "1.0" => typeof(v1.NetworkAccessInformations),
                "2.0" => typeof(v2.NetworkAccessInformation),
                _ => null
            };
        }

        /// <summary>
        /// Deserializes a xml file.
        /// </summary>
        /// <param name="xmlPath">The absolute file path to the xml.</param>
        /// <returns>An object deserialized from the xml.</returns>
        private object Deserialize(string xmlPath, Type type)
        {
            try
            {
                using var fs = File.OpenRead(xmlPath);
                // The serializer is built for the type picked from the version attribute, so the
                // root element must match that schema type.
                var serializer = new XmlSerializer(type);
                return serializer.Deserialize(fs);
            }
            catch (Exception ex)
            {
                // Any failure to open or deserialize is logged with the file path and turns into a
                // null result instead of an exception.
                _logger.LogError(ex, string.Format(Resources.ErrorDeserializing, xmlPath));
            }

            return null;
        }

        /// <summary>
        /// Finds NAI entry definitions fromm the NAI xml in the given path.
        /// </summary>
        /// <param name="naiPath">NAI xml file absolute path.</param>
        /// <param name="exePath">Executable absolute file path.</param>
        /// <returns>List of the found <see cref="NetworkAccessEntry"/>.</returns>
        public IList<NetworkAccessEntry> GetNaiEntries(string naiPath, string exePath)
        {
            // A missing file gives null, the same as an unsupported version or a failed
            // deserialization, so callers cannot tell these cases apart.
            if (!File.Exists(naiPath)) return null;
            Type type = GetSupportedNaiType(naiPath);
            if (type == typeof(v1.NetworkAccessInformations))
            {
                // The type check after deserializing guards against a null result from a logged
                // failure.
                if (Deserialize(naiPath, type) is v1.NetworkAccessInformations nai)
                {
                    return _mapper.GetNaiEntry(nai, exePath);
                }
            }
            else if (type == typeof(v2.NetworkAccessInformation))
            {
                if (Deserialize(naiPath, type) is v2.NetworkAccessInformation nai)
                {
                    return _mapper.GetNaiEntry(nai, exePath);
                }
            }
            // Reached for an unknown schema version or a failed deserialization.
            return null;
        }

        /// <summary>
        /// Finds the ENAI entry definition from the ENAI xml in the given path.
        /// </summary>
        /// <param name="enaiPath">ENAI xml file absolute path.</param>
        /// <returns>The found <see cref="ExecutableNetworkAccessEntry"/>.</returns>
        public ExecutableNetworkAccessEntry GetEnaiEntry(string enaiPath)
        {
            // A missing file gives null without logging.
            if (!File.Exists(enaiPath)) return null;

            Type type = GetSupportedEnaiType(enaiPath);
            if (type == typeof(v1.ExecutableNetworkAccessInformation))
            {
                if (Deserialize(enaiPath, type) is v1.ExecutableNetworkAccessInformation nai)
                {
                    return _mapper.GetEnaiEntry(nai);
                }
            }
            else if (type == typeof(v2.ExecutableNetworkAccessInformation))
            {
                if (Deserialize(enaiPath, type) is v2.ExecutableNetworkAccessInformation nai)
                {
                    return _mapper.GetEnaiEntry(nai);
                }
            }
            // Reached for an unknown enaiSchema value or a failed deserialization; the failure is
            // already logged.
            return null;
        }
    }
}
