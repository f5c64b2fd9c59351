/*
 * Rule element with an optional name and description, usable in messages.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

public interface IIdentifiableObject : IMessageable
{
    string? Name { get; }
    string? Description { get; }
}
