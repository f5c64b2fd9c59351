/*
 * Lists the serializer actions; vavsacUnspecified is declared last but equals 0, so it is the
 * default.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("BA3EB9E3-F4F2-4FCC-A7D4-0F81DC4ECAB0")]
    public enum VaVariableSerializerActionConstants
    {
        vavsacLoad = 1,
        vavsacSave = 2,
        vavsacUnspecified = 0
    }
}
