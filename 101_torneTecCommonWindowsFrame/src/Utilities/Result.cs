/*
 * Reports an operation's outcome as a failed flag plus an optional message; the shared Ok instance
 * carries no message, and the message constructor always marks failure.
 */
using torneTec.Common.Windows.Frame.Environment;

namespace torneTec.Common.Windows.Frame.Utilities
{
    internal class Result
    {
        internal static readonly Result Ok = new Result(false);

        internal Result(bool failed)
        {
            Failed = failed;
        }

        internal Result(IMessageInfo mainMessage, IMessageInfo? childMessage = null)
        {
            Guard.NotNull(mainMessage, nameof(mainMessage));

            Failed = true;
            Message = mainMessage;
            // The child is added to the main message object itself, so the caller's message keeps
            // it after this call.
            if (childMessage is not null)
            {
                mainMessage.AddChild(childMessage);
            }
        }

        internal bool Failed { get; }

        internal bool Succeeded => !Failed;

        internal IMessageInfo? Message { get; }

        public override string ToString()
        {
            var text = Failed ? "Failed" : "OK";
            var messageText = Message?.MessageText;
            if (!messageText.IsNullOrEmpty())
            {
                text = text + ": " + messageText;
            }

            return text;
        }
    }
}
