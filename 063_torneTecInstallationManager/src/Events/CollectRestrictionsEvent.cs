/*
 * Prism pub-sub event whose payload is a list of RestrictionItem objects.
 */
using System.Collections.Generic;
using Prism.Events;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Events
{
    public class CollectRestrictionsEvent : PubSubEvent<IList<RestrictionItem>> { }
}
