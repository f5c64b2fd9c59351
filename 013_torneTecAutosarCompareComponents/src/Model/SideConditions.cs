namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

/// <summary>
/// Specifies the review side for this condition through an attribute value.
/// </summary>
/// <seealso cref="GenericSideCondition" />
/// <seealso cref="torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side.IBothSidesCondition" />
public class BothSidesCondition : GenericSideCondition, Interfaces.Condition.Side.IBothSidesCondition
{
    /// <summary>
    /// The side value is passed through unchanged to GenericSideCondition, so this type adds only
    /// its own visitor dispatch.
    /// </summary>
    public BothSidesCondition(string sideValue) : base(sideValue) { }
    /// <summary>
    /// Each side condition overrides Accept so the visitor's overload for its exact type is chosen
    /// at compile time.
    /// </summary>
    public override void Accept(Interfaces.IConditionVisitor visitor)
    {
        visitor.Visit(this);
    }
}

/// <summary>
/// Specifies the review side for this condition through an attribute value.
/// </summary>
/// <seealso cref="GenericSideCondition" />
/// <seealso cref="torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side.INoneSideCondition" />
public class NoneSideCondition : GenericSideCondition, Interfaces.Condition.Side.INoneSideCondition
{
    /// <summary>
    /// Same shape as BothSidesCondition; only the visitor overload differs.
    /// </summary>
    public NoneSideCondition(string sideValue) : base(sideValue) { }
    public override void Accept(torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.IConditionVisitor visitor)
    {
        visitor.Visit(this);
    }
}
