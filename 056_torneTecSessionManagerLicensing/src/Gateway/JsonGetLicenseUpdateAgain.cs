namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetLicenseUpdateAgain : JsonMessage
    {
        /// <summary>
        /// Inner class to describes the return structure of IGetLicenseUpdateAgain request. 
        /// </summary>
        public new class JsonGetLicenseUpdateAgainResult
        {
            public string UpdateContext;
            public string Md5;
            public uint Length;
        }

        /// <summary>
        /// Result stays null when the reply has no Result member, so check it before reading the
        /// update context.
        /// </summary>
        public JsonGetLicenseUpdateAgainResult Result;
    }
}
