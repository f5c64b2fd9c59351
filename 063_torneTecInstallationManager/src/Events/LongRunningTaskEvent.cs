/*
 * Prism pub-sub event whose payload is a single bool.
 */
using Prism.Events;

namespace torneTec.InstallationManager.Events
{
    public class LongRunningTaskEvent : PubSubEvent<bool> { }
}
