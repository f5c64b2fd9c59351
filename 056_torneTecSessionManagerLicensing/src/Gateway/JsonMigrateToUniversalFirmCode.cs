/*
 * Response whose Result names the SerialNo and TicketNo returned for a migration to a universal
 * firm code.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonMigrateToUniversalFirmCode : JsonMessage
    {
        public class JsonMigrateToUniversalFirmCodeResult
        {
            public string SerialNo;
            public string TicketNo;
        }

        public JsonMigrateToUniversalFirmCodeResult Result;
    }
}
