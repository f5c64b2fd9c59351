namespace torneTec.SessionManager.Licensing.Gateway
{
    /// <summary>
    /// Json answer structure for confirm license updates requests.
    /// </summary>
    public class JsonConfirmLicenseUpdate : JsonMessage
    {
        /// <summary>
        /// Inner class to describes the return structure of IConfirmLicenseUpdate request. 
        /// </summary>
        public new class JsonConfirmLicenseUpdateResult
        {
            /// <summary>
            /// Status reads as false when the reply omits it, since bool defaults to false.
            /// </summary>
            public bool Status;
        }

        public JsonConfirmLicenseUpdateResult Result;
    }
}
