/*
 * Tests XmlDeserializer on .enai and .nai files written to a temp folder per test, and
 * ObjectMapper on schema objects deserialized directly. Write stores the given content under a
 * name in that folder and returns the full path that the deserializer receives. Version errors,
 * failed signature checks and missing files all surface as exceptions from the deserializer. A
 * document signed with a freshly made RSA key is given straight to SignatureValidator.Verify. The
 * mapping test runs XmlSerializer on the versioned schema types itself, so no signature is needed.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NLog;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger;
using torneTec.InstallationTools.NetAccessCollector.Schema;
using Xunit;

namespace Tests.Part022
{
    /// <summary>
    /// 022: a file is checked for its schema version, then for its signature, and only then read
    /// and mapped. The trusted public key is built into the reader; only 114's example files are
    /// signed with its private half (read in tests/114_Short), so the mapping of the other schema
    /// versions is checked on the deserialized schema objects.
    /// </summary>
    public class XmlDeserializerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h1schema-" + Guid.NewGuid().ToString("N"));
        private readonly MessageLogger logger = new MessageLogger(LogManager.GetLogger("XmlDeserializerTests"));

        /// <summary>
        /// This is a version 3 NAI with a PortRange from 8000 to 8010 and a single Port of 443. The
        /// mapper joins these into "8000-8010,443".
        /// </summary>
        internal const string NaiV3 =
            "<NetworkAccessInformation naiSchema=\"3.0\"><NetworkAccessInformationEntry><Description>Server</Description>" +
            "<Customizable>true</Customizable><Direction>Bidirectional</Direction><Protocol>TCP_UDP</Protocol><Scope>torneTecProducts</Scope>" +
            "<PortRange From=\"8000\" To=\"8010\" /><Port>443</Port></NetworkAccessInformationEntry></NetworkAccessInformation>";

        /// <summary>
        /// This is a version 1 NAI with the plural root element, a lower-case protocol spelling and
        /// a second, empty Port element. The mapped port comes out as plain "22350", so the empty
        /// port adds nothing.
        /// </summary>
        internal const string NaiV1 =
            "<NetworkAccessInformations><NetworkAccessInformationEntry><Description>Client</Description><Customizable>false</Customizable>" +
            "<Direction>Outbound</Direction><Protocol>Tcp</Protocol><Scope>NetworkClients</Scope><Port>22350</Port><Port></Port>" +
            "</NetworkAccessInformationEntry></NetworkAccessInformations>";

        public XmlDeserializerTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string Write(string name, string content)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void UnsupportedVersionFailsTheSchemaCheckAndUnsignedFilesTheSignatureCheck()
        {
            XmlDeserializer deserializer = new XmlDeserializer(new ObjectMapper(), new SignatureValidator(logger));

            // Version 9.0 for enai and 4.0 for nai are rejected with XmlSchemaException.
            Assert.Throws<XmlSchemaException>(() => deserializer.GetEnaiEntry(Write("A.enai", "<ExecutableNetworkAccessInformation enaiSchema=\"9.0\" />")));
            Assert.Throws<XmlSchemaException>(() => deserializer.GetNaiEntries(Write("A.nai", "<NetworkAccessInformation naiSchema=\"4.0\" />"), "A.exe"));
            // A supported but unsigned version 3 file gets past the version check and fails the
            // signature step, which reports XmlSchemaValidationException.
            Assert.Throws<XmlSchemaValidationException>(() => deserializer.GetNaiEntries(Write("B.nai", NaiV3), "B.exe"));
            // A path that does not exist gives FileNotFoundException rather than a schema error.
            Assert.Throws<FileNotFoundException>(() => deserializer.GetEnaiEntry(Path.Combine(folder, "Missing.enai")));
        }

        [Fact]
        public void DocumentSignedWithAnotherKeyIsRejected()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(NaiV3);
            // A new RSA key is made each run, so the signature is valid in itself but does not
            // match the public key built into the validator.
            using (RSA key = RSA.Create())
            {
                SignedXml signedXml = new SignedXml(document) { SigningKey = key };
                Reference reference = new Reference("");
                // The empty-URI reference with the enveloped-signature transform signs the whole
                // document minus the Signature element. That element is appended to the root
                // afterwards.
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signedXml.AddReference(reference);
                signedXml.ComputeSignature();
                document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
            }

            // Verify returns false, rather than throwing, for a well-formed signature made with
            // another key.
            Assert.False(new SignatureValidator(logger).Verify(document));
        }

        [Fact]
        public void EntriesOfEachSchemaVersionMapToNeutralEntries()
        {
            var v3 = (torneTec.InstallationTools.NetAccessCollector.Schema.v3.NetworkAccessInformation)
                new XmlSerializer(typeof(torneTec.InstallationTools.NetAccessCollector.Schema.v3.NetworkAccessInformation)).Deserialize(new StringReader(NaiV3));
            // GetNaiEntry stamps each mapped entry with the executable path it is given, as the
            // last assertion of this block confirms.
            NetworkAccessEntry server = Assert.Single(new ObjectMapper().GetNaiEntry(v3, "/opt/Server.exe"));
            Assert.Equal("8000-8010,443", server.Port);
            // The schema text TCP_UDP maps to Protocol.TcpUdp.
            Assert.Equal(Protocol.TcpUdp, server.Protocol);
            Assert.Equal(Direction.Bidirectional, server.Direction);
            Assert.Equal(Scope.TorneTecProducts, server.Scope);
            Assert.Equal("/opt/Server.exe", server.Executable);

            var v1 = (torneTec.InstallationTools.NetAccessCollector.Schema.v1.NetworkAccessInformations)
                new XmlSerializer(typeof(torneTec.InstallationTools.NetAccessCollector.Schema.v1.NetworkAccessInformations)).Deserialize(new StringReader(NaiV1));
            // The v1 type goes through its own GetNaiEntry overload and still yields the neutral
            // NetworkAccessEntry.
            NetworkAccessEntry client = Assert.Single(new ObjectMapper().GetNaiEntry(v1, "/opt/Client.exe"));
            Assert.Equal("22350", client.Port);
            Assert.Equal(Direction.Outbound, client.Direction);
            Assert.Equal(Scope.NetworkClients, client.Scope);
        }
    }
}
