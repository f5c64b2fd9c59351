/*
 * Response whose Result carries an UpdateContext string with its Md5 and Length, matching the
 * get-licenses response shape.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonReturnLicenses : JsonMessage
    {
        public JsonReturnLicensesResult Result;

        public class JsonReturnLicensesResult
        {
            public string UpdateContext;
            public string Md5;
            public uint Length;
        }
    }
}
