/*
 * Response whose Result is a plain string, alongside the inherited ReturnMessage.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGatewayAccessSimulation : JsonMessage
    {
        public string Result { get; set; }
    }
}
