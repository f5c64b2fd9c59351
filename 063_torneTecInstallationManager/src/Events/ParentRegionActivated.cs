/*
 * Prism pub-sub event whose payload is a single string.
 */
using Prism.Events;

namespace torneTec.InstallationManager.Events
{
    public class ParentRegionActivated : PubSubEvent<string> { }
}
