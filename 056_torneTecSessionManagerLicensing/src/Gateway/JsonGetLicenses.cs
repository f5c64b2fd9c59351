/*
 * Response whose Result gives an UpdateContext string with its Md5 and Length, the same shape as
 * the return-licenses response.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetLicenses : JsonMessage
    {
        public JsonGetLicensesResult Result;

        public class JsonGetLicensesResult
        {
            public string UpdateContext;
            public string Md5;
            public uint Length;
        }
    }
}
