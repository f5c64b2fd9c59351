/*
 * Query-driven rule with an action to apply and a flag for repeating it.
 */
namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

public interface IWorkItem : IObjectWithQuery
{
    IDiffSolution Action { get; }
    bool RepeatWhileChanged { get; }
}
