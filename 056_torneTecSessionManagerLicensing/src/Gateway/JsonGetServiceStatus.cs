namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetServiceStatus : JsonMessage
    {
        /// <summary>
        /// Inner class to describes the return structure of IGetServiceStatus request. 
        /// </summary>
        public new class JsonGetServiceStatusResult
        {
            /// <summary>
            /// Any flag absent from the reply reads as false, so it cannot be told apart from an
            /// explicit false.
            /// </summary>
            public bool TicketService { get; set; }

            public bool TeldevelBoxInvalidationService { get; set; }

            public bool ActivationNoService { get; set; }

            public bool torneTecLicenseGateway { get; set; }
        }

        public JsonGetServiceStatusResult Result;
    }
}
