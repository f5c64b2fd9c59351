/*
 * Compares the left and right target-path strings under a reference comparison and treats a null
 * or empty string as absent on that side. The factory creates nothing when both sides are absent.
 * The constructor and both name overrides report "TargetPath" as the property name only for a side
 * whose value is non-empty.
 */
using torneTec.AutosarCompare.Components.Comparator.PropertyChanged;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.SpecificProperties;

[PropertyDependency(nameof(LeftValue), nameof(LeftName))]
[PropertyDependency(nameof(RightValue), nameof(RightName))]
internal sealed class TargetPathComparison : ValueTypeComparison
{
    internal const string TargetPathProperty = "TargetPath";

    /// <summary>
    /// Returns null for pairs such as ("", null). A pair with one non-empty side, such as ("/a/b",
    /// ""), still yields a comparison whose right name is null.
    /// </summary>
    public static TargetPathComparison? Create(AutosarReferenceComparison parent, string? leftValue, string? rightValue)
    {
        if (string.IsNullOrEmpty(leftValue) && string.IsNullOrEmpty(rightValue))
        {
            return null;
        }
        return new TargetPathComparison(parent, leftValue, rightValue);
    }

    private TargetPathComparison(AutosarReferenceComparison parent, string? leftValue, string? rightValue)
        : base(parent, string.IsNullOrEmpty(leftValue) ? null : TargetPathProperty, string.IsNullOrEmpty(rightValue) ? null : TargetPathProperty, leftValue, rightValue, null, null, null)
    { }

    /// <summary>
    /// The name is derived from whatever LeftValue holds when this is called, not from the
    /// constructor argument.
    /// </summary>
    protected override string? GetLeftNameInProperty()
    {
        if (!string.IsNullOrEmpty((string?)LeftValue))
        {
            return TargetPathProperty;
        }
        else
        {
            return null;
        }
    }

    protected override string? GetRightNameInProperty()
    {
        if (!string.IsNullOrEmpty((string?)RightValue))
        {
            return TargetPathProperty;
        }
        else
        {
            return null;
        }
    }

    public override ComparisonType ComparisonType => ComparisonType.TargetPath;
}
