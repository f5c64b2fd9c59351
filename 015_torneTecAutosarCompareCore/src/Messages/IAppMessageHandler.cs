/*
 * Submits app messages, displays submitted ones for a dialog result, and sets one as a disposable
 * context.
 */
namespace torneTec.AutosarCompare.Core.Messages
{
    public interface IAppMessageHandler
    {
        Common.MessageHandler.IMessage SubmitMessage(AppMessage appMessage);

        DialogResultCode DisplayMessage(SubmittedMessage submittedMessage);

        IDisposable SetAsContext(SubmittedMessage submittedMessage);
    }
}
