/*
 * Result holds Keys and License as strings and KeysDecoded and LicenseDecoded as byte arrays,
 * beside the inherited ReturnMessage.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetLegacyInstallationFiles : JsonMessage
    {
        public class JsonGetLegacyInstallationFilesResult
        {
            public string Keys;
            public string License;
            public byte[] KeysDecoded;
            public byte[] LicenseDecoded;
        }

        public JsonGetLegacyInstallationFilesResult Result;
    }
}
