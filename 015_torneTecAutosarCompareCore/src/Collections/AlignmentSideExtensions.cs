/*
 * Maps Left to Right and every other value, including Right, to Left.
 */
namespace torneTec.AutosarCompare.Core.Collections;

public static class AlignmentSideExtensions
{
    public static AlignmentSide Invert(this AlignmentSide side)
    {
        return side switch
        {
            AlignmentSide.Left => AlignmentSide.Right,
            _ => AlignmentSide.Left,
        };
    }
}
