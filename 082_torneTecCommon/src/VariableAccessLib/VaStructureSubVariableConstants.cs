/*
 * Lists the sub-variables of a structured variable, numbered 0 to 8; vassvcUnspecified at 0 is the
 * default.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("83E1C1B8-7046-4FAE-8535-262BB33651D0")]
    public enum VaStructureSubVariableConstants
    {
        vassvcUnspecified,
        vassvcMain,
        vassvcXAxis,
        vassvcYAxis,
        vassvcZAxis,
        vassvcFuncValues,
        vassvcOpX,
        vassvcOpY,
        vassvcOpZ
    }
}
