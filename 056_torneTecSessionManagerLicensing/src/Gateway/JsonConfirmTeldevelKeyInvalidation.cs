/*
 * Response shape for a key-invalidation confirmation: the inherited ReturnMessage plus a Result
 * holding a single Status flag.
 */
namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonConfirmTeldevelKeyInvalidation : JsonMessage
    {
        public JsonConfirmTeldevelKeyInvalidationResult Result;

        public class JsonConfirmTeldevelKeyInvalidationResult
        {
            public bool Status;
        }
    }
}
