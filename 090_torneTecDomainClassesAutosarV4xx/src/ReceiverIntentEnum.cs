/*
 * Two members: WILL_RECEIVE is 0 and the default, and WONT_RECEIVE is 1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum ReceiverIntentEnum
    {
        WILL_RECEIVE,
        WONT_RECEIVE
    }
}
