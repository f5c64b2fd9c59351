/*
 * Prism pub-sub event whose payload is an untyped object.
 */
using Prism.Events;

namespace torneTec.InstallationManager.Events
{
    public class TriggerCollectRestrictionsEvent : PubSubEvent<object> { }
}
