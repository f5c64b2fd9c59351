/*
 * Concrete named event that uses "EventSync" as its name when none is given.
 */
namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization.Event
{
    public class EventSync : BaseEventSync
    {
        public EventSync()
            : base("EventSync")
        {
        }
        public EventSync(string eventIdentifier)
            : base(eventIdentifier)
        {
        }
    }
}
