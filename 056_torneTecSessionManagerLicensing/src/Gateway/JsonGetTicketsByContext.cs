/*
 * Response whose Result pairs a SerialNo with the list of ticket numbers in TicketNos reported for
 * it.
 */
using System.Collections.Generic;

namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetTicketsByContext : JsonMessage
    {
        public class JsonGetTicketsByContextResult
        {
            public string SerialNo;
            public List<string> TicketNos;
        }

        public JsonGetTicketsByContextResult Result;
    }
}
