using System;
using torneTec.InterfaceDefinitions.PlatformManagement;

// Part of the update engine, missing from the sources; written from its caller: while it lives,
// the messages of the update engine concern the platform; it logs the start and end of that span.
namespace torneTec.PlatformManagement.FwUpdateManager
{
    internal class MessageHelperAccessor : IDisposable
    {
        private MessageHandlerAccessor accessor;
        private readonly string platformName;

        public MessageHelperAccessor(MessageHandlerAccessor accessor, IPlatformObjectBase platform)
        {
            this.accessor = accessor;
            platformName = platform?.PoName ?? string.Empty;
            accessor?.WriteToLog(new Messages.InfoOutputToLog("Waiting for messages of platform " + platformName + "."));
        }

        public void Dispose()
        {
            accessor?.WriteToLog(new Messages.InfoOutputToLog("End of messages of platform " + platformName + "."));
            accessor = null;
        }
    }
}
