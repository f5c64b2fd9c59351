/*
 * Defines COM HRESULT error codes; unchecked is required because values such as 0x80040265 exceed
 * int.MaxValue and would otherwise not compile.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("8DE25186-960E-42F7-8DE2-C4B3BDAA1A19")]
    public enum VaVarAccessErrors : int
    {
        VA_E_CONV2SRCFAILED = unchecked((int)0x80040265),
        VA_E_SRC2CONVFAILED = unchecked((int)0x80040266),
        VA_E_WARNING = unchecked((int)0x80040267)
    }
}
