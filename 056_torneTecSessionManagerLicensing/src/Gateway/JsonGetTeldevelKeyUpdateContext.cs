/*
 * Response with an UpdateContext, Length and Md5. Its result type is named
 * JsonGetDummyTeldevelKeyEntryResult, and Length here is int rather than uint.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetTeldevelKeyUpdateContext : JsonMessage
    {
        public JsonGetDummyTeldevelKeyEntryResult Result;

        public class JsonGetDummyTeldevelKeyEntryResult
        {
            public string UpdateContext { get; set; }

            public int Length { get; set; }

            public string Md5 { get; set; }
        }
    }
}
