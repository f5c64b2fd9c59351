/*
 * Declares an empty internal message response type with only a default constructor.
 */
namespace PmServiceLocal
{
    internal class MessageResponse
    {
        public MessageResponse()
        {
        }
    }
}
