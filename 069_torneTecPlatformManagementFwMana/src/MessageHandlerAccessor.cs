using System;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;

namespace torneTec.PlatformManagement.FwManagerCmd
{
    /// <summary>
    /// The console tool's access to the message handling: a message wrapper for module 6/1839
    /// (FwManagerCmd, as its messages name it) that logs messages, shows them on the console and
    /// turns them into text. Missing from the sources; written from the tool's calls.
    /// </summary>
    public class MessageHandlerAccessor : IDisposable
    {
        private MessageWrapper messageWrapper = new MessageWrapper(6, 1839, "FwManagerCmd");

        /// <summary>Writes the message to the log without showing it.</summary>
        public void WriteToLog(BaseMessage message)
        {
            messageWrapper.SubmitAndForget(message);
        }

        /// <summary>Writes the message to the log and its text to the console.</summary>
        public void WriteToLogAndConsole(BaseMessage message)
        {
            WriteToLog(message);
            ConsoleOutput.TextOutput(MToS(message));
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
