namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetInvalidationStatus : JsonMessage
    {
        /// <summary>
        /// Inner class to describes the return structure of IGetInvalidationStatus request. 
        /// </summary>
        public new class JsonGetInvalidationStatusResult
        {
            /// <summary>
            /// Missing flags read as false and missing strings as null; an absent flag cannot be
            /// told apart from an explicit false.
            /// </summary>
            public bool CanInvalidate { get; set; }

            public bool HasdSPACEEntry { get; set; }

            public bool IsInvalidated { get; set; }

            public string SerialNo { get; set; }

            public string Dongle { get; set; }
        }

        public JsonGetInvalidationStatusResult Result;
    }
}
