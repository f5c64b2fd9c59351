/*
 * Lists the reference page states: -1 means not supported, then varpscInactive is 0 and
 * varpscActive is 1.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("8BB89ACA-F681-49B0-9BC0-6B47544C9361")]
    public enum VaRefPageStatusConstants
    {
        varpscNotSupported = -1,
        varpscInactive,
        varpscActive
    }
}
