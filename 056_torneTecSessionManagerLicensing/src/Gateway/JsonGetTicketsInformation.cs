/*
 * Response whose Result is an array of full ticket-information responses, each with its own
 * ReturnMessage.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetTicketsInformation : JsonMessage
    {
        public JsonGetTicketInformation[] Result;
    }
}
