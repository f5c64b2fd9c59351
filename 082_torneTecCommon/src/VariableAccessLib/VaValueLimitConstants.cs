/*
 * Lists limit results as the single bits 1, 2, 4 and 8, so several violations can be OR-ed
 * together; 0 means none.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("AFEF1EC4-9C28-4E9F-AB01-C994C1EF4A7B")]
    public enum VaValueLimitConstants
    {
        ddlcOK = 0,
        vavlcHardUpper = 1,
        vavlcHardLower = 2,
        vavlcWeakUpper = 4,
        vavlcWeakLower = 8
    }
}
