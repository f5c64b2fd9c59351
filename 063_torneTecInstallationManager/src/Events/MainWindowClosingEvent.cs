/*
 * Prism pub-sub event whose payload is a CancelEventArgs instance.
 */
using System.ComponentModel;
using Prism.Events;

namespace torneTec.InstallationManager.Events
{
    public class MainWindowClosingEvent : PubSubEvent<CancelEventArgs> { }
}
