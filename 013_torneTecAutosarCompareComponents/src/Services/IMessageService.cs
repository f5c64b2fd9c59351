using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

/// <summary>
/// Collects messages from the merge. ErrorLevel and AnyError reflect what has been submitted so
/// far.
/// </summary>
public interface IMessageService : IDisposable
{
    public Severity ErrorLevel { get; }
    public bool AnyError { get; }

    public void Debug( Object source, String message );

    public void SubmitMessage(AppMessage message);
    
    public void SubmitAcceptedDiffMessage(AppMessage message);

    public void SubmitModifiedObjectMessage(AppMessage message);

    public void SubmitDeletedObjectMessage(AppMessage message);

    public void SubmitMovedObjectMessage(AppMessage message);

    /// <summary>
    /// The key stops a message from being submitted again for the same key.
    /// </summary>
    public void SubmitMessageOnlyOnce( AppMessage message, Object key );

    // The following context objects can be used as a using context.
    // The severity of submitted messages until the context is passed will be overwritten to Error or Warning.
    public IDisposable SubmitAsErrorContext(AppMessage message);
    public IDisposable SubmitAsWarningContext(AppMessage message);
}
