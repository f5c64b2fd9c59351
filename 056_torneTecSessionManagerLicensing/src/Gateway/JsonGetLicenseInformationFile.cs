namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetLicenseInformationFile : JsonMessage
    {
        /// <summary>
        /// Inner class to describes the return structure of IGetLicenseInformationFile request. 
        /// </summary>
        public new class JsonGetLicenseInformationFileResult
        {
            /// <summary>
            /// The file content arrives as a string, with its Md5 and Length as separate members
            /// beside it.
            /// </summary>
            public string LicenseInformationFile;
            public string Md5;
            public uint Length;
        }

        public JsonGetLicenseInformationFileResult Result;
    }
}
