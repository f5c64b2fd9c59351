using System;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// The engine's access to the message handling: a message wrapper for module 6/1838
    /// (FwUpdateManager, as its messages name it) that logs messages and turns them into text.
    /// Missing from the sources; written from the engine's calls.
    /// </summary>
    internal class MessageHandlerAccessor : IDisposable
    {
        private MessageWrapper messageWrapper = new MessageWrapper(6, 1838, "FwUpdateManager");

        public IMessageWrapper MessageWrp => messageWrapper;

        /// <summary>Writes the message to the log without showing it.</summary>
        public void WriteToLog(BaseMessage message)
        {
            messageWrapper.SubmitAndForget(message);
        }

        /// <summary>The text of a message.</summary>
        public string MToS(BaseMessage message)
        {
            return message.Text;
        }

        public void Dispose()
        {
            messageWrapper?.Dispose();
            messageWrapper = null;
        }
    }
}
