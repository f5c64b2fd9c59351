/*
 * Contract for objects that supply a tool tip text.
 */
namespace torneTec.Common.MeasurementConfiguration
{
    public interface IToolTipProvider
    {
        string ToolTip { get; }
    }
}
