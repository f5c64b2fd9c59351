/*
 * Lists the COM-visible variable characteristics, numbered consecutively from vavccUnspecified at
 * 0 and covering scalars, curves, maps, axis points, measurements and structures. vavccLast takes
 * the value 20, one above vavccStructArray, and its value rises if members are inserted before it.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("488100C4-2179-444E-ADD0-AA7B4E3A7E95")]
    public enum VaVariableCharacteristicsConstants
    {
        vavccUnspecified = 0,
        vavccScalar,
        vavccCurve,
        vavccMap,
        vavccCuboid,
        vavccValueBlock,
        vavccASCII,
        vavccAxisPoints,
        vavccMeasurement,
        vavccAxisPointsX,
        vavccAxisPointsY,
        vavccAxisPointsZ,
        vavccNumberOfAxisPointsX,
        vavccNumberOfAxisPointsY,
        vavccNumberOfAxisPointsZ,
        vavccFunctionValues,
        vavccVirtual,
        vavccMeasurementArray,
        vavccStruct,
        vavccStructArray,
        vavccLast
    }
}
