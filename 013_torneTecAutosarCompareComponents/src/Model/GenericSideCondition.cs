/*
 * Base for the side conditions: it holds a side string, fixed once at construction, and a
 * sub-condition that can be replaced.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public abstract class GenericSideCondition: AbstractCondition, IGenericSideCondition
{
    public GenericSideCondition(string sideValue)
    {
        SideEnumAsString = sideValue;
    }

    /// <summary>
    /// This stays null until a caller assigns it, because the constructor does not set it.
    /// </summary>
    public ICondition SubCondition { get; set; }

    public string SideEnumAsString { get; }
}
