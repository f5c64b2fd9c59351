/*
 * Response carrying a FirmCode, CmActId and Serial in Result, next to the inherited ReturnMessage.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetContextInformation : JsonMessage
    {
        public class JsonGetContextInformationResult
        {
            public uint FirmCode;
            public uint CmActId;
            public string Serial;
        }

        public JsonGetContextInformationResult Result;
    }
}
