/*
 * Lets an object appear in messages, as a display name or as a message parameter.
 */
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;

public interface IMessageable
{
    string NameForMessages { get; }

    MessageParameter ToMessageParameter { get; }
}
