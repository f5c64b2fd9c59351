/*
 * Lists the COM-visible axis kinds; vaakcUnspecified is 0, so an uninitialized field reads as
 * unspecified.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("C749D8A6-D585-4AFF-B751-307AB962595A")]
    public enum VaAxisKindConstants
    {
        vaakcUnspecified,
        vaakcStandardAxis,
        vaakcFixedAxis,
        vaakcCommonAxis,
        vaakcRescaleAxis
    }
}
