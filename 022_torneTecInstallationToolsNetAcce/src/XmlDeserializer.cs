/*
 * Reads .nai and .enai XML files from disk and returns them as common data entries. Each public
 * method first checks that the file exists, then reads the schema-version attribute to pick the
 * serializer type for that version. Deserialize reloads the file, rejects it unless the signature
 * validator accepts it, and only then runs XmlSerializer. The object mapper turns the versioned
 * result into data entries. An unsupported version, a failed signature or a missing file raises an
 * exception, whereas a result of an unexpected type returns null.
 */
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.Schema.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.Schema.v1;
using torneTec.InstallationTools.NetAccessCollector.Schema.v2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;

namespace torneTec.InstallationTools.NetAccessCollector.Schema
{
    public class XmlDeserializer: IFileReader
    {
        private readonly IObjectMapper mMapper;
        private readonly ISignatureValidator mSignatureValidator;

        public XmlDeserializer(IObjectMapper mapper, ISignatureValidator signatureValidator)
        {
            mMapper = mapper;
            mSignatureValidator = signatureValidator;
        }
        /// <summary>
        /// Gives one entry per access rule in the .nai file, each tagged with exePath; the version
        /// is found before deserializing so that the serializer type matches the file.
        /// </summary>
        public IList<NetworkAccessEntry> GetNaiEntries(string naiPath, string exePath)
        {
            if (!File.Exists(naiPath))
                throw new FileNotFoundException("Could not find file: " + naiPath);

            var supportedType = GetSupportedNaiType(naiPath);

            if (supportedType == typeof(NetworkAccessInformations))
            {
                // Reaches the mapper only when the deserialized object has the type chosen above;
                // any other result returns null.
                if (Deserialize(naiPath, supportedType) is NetworkAccessInformations nai)
                    return mMapper.GetNaiEntry(nai, exePath);
                return null;
            }
            else if (supportedType == typeof(v2.NetworkAccessInformation))
            {
                if (Deserialize(naiPath, supportedType) is v2.NetworkAccessInformation nai)
                    return mMapper.GetNaiEntry(nai, exePath);
                return null;
            }
            else if (supportedType == typeof(v3.NetworkAccessInformation))
            {
                if (Deserialize(naiPath, supportedType) is v3.NetworkAccessInformation nai)
                    return mMapper.GetNaiEntry(nai, exePath);
                return null;
            }

            // Raised only if a type is chosen that none of the branches above handle.
            throw new XmlSchemaException("Could not deserialize file: " + naiPath);
        }

        /// <summary>
        /// Follows the same steps as GetNaiEntries, but for the two .enai versions, and returns a
        /// single entry.
        /// </summary>
        public ExecutableNetworkAccessEntry GetEnaiEntry(string enaiPath)
        {
            if (!File.Exists(enaiPath))
                throw new FileNotFoundException("Could not find file: " + enaiPath);

            var supportedType = GetSupportedEnaiType(enaiPath);

            if (supportedType == typeof(v1.ExecutableNetworkAccessInformation))
            {
                if (Deserialize(enaiPath, supportedType) is v1.ExecutableNetworkAccessInformation enai)
                    return mMapper.GetEnaiEntry(enai);
                return null;
            }
            else if (supportedType == typeof(v2.ExecutableNetworkAccessInformation))
            {
                if (Deserialize(enaiPath, supportedType) is v2.ExecutableNetworkAccessInformation enai)
                    return mMapper.GetEnaiEntry(enai);
                return null;
            }

            throw new XmlSchemaException("Could not deserialize file: " + enaiPath);
        }

        private Type GetSupportedEnaiType(string enaiFilePath)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.Load(enaiFilePath);

            // The attribute is read from the document's last child node; when either that node or
            // the attribute is missing, the value is null.
            var schemaVersion = xmlDoc.LastChild?.Attributes?["enaiSchema"]?.Value;

            switch (schemaVersion)
            {
                // Files without a version attribute are treated as version 1.0, so older files
                // still load.
                case null:
                case "1.0":
                    return typeof(v1.ExecutableNetworkAccessInformation);
                case "2.0":
                    return typeof(v2.ExecutableNetworkAccessInformation);
                default:
                    throw new XmlSchemaException("The schema version " + schemaVersion + " is not supported for .enai files.");
            }
        }
        private Type GetSupportedNaiType(string naiFilePath)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.Load(naiFilePath);

            // Example: naiSchema="3.0" selects v3.NetworkAccessInformation, while "4.0" throws
            // XmlSchemaException.
            var schemaVersion = xmlDoc.LastChild?.Attributes?["naiSchema"]?.Value;

            switch (schemaVersion)
            {
                case null:
                case "1.0":
                    return typeof(NetworkAccessInformations);
                case "2.0":
                    return typeof(v2.NetworkAccessInformation);
                case "3.0":
                    return typeof(v3.NetworkAccessInformation);
                default:
                    throw new XmlSchemaException("The schema version " + schemaVersion + " is not supported for .nai files.");
            }
        }

        /// <summary>
        /// The document is loaded on its own here rather than reused from the version check, and
        /// signature verification comes before deserialization, so no object is built from an
        /// unverified file.
        /// </summary>
        private object Deserialize(string xmlPath, Type type)
        {
            var doc = new XmlDocument();
            doc.Load(xmlPath);

            if (!mSignatureValidator.Verify(doc))
            {
                throw new XmlSchemaValidationException("Signature validation failed.");
            }

            // Deserializing from the in-memory document that was just verified means the file is
            // not read again between the check and its use.
            using (var xmlReader = new XmlNodeReader(doc))
            {
                var serializer = new XmlSerializer(type);
                return serializer.Deserialize(xmlReader);
            }
        }
    }
}
