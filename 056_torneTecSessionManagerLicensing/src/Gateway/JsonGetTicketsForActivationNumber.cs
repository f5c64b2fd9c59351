/*
 * Response whose Result pairs an ActivationNo with its TicketNos list; unlike most sibling
 * responses, Result here is a property, not a field.
 */
using System.Collections.Generic;

namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetTicketsForActivationNumber : JsonMessage
    {
        public JsonGetTicketsForActivationNumberResult Result { get; set; }

        public class JsonGetTicketsForActivationNumberResult
        {
            public string ActivationNo { get; set; }

            public List<string> TicketNos { get; set; }
        }
    }
}
