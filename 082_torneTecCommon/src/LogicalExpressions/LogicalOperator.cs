using System.Runtime.InteropServices;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// Operator combining a condition with the previous one.
    /// </summary>
    [ComVisible(true)]
    public enum LogicalOperator : int
    {
        /// <summary>
        /// Numeric values are fixed because the enum is exposed to COM and may be persisted.
        /// </summary>
        And = 0,
        Or = 1,
    }
}
