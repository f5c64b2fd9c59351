/*
 * Response whose Result holds only a TicketNo string, alongside the inherited ReturnMessage.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetTicketForIdTornetec : JsonMessage
    {
        public class JsonGetTicketForIdTornetecResult
        {
            public string TicketNo;
        }

        public JsonGetTicketForIdTornetecResult Result;
    }
}
