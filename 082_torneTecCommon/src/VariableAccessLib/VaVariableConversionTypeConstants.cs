/*
 * Lists the conversion methods for variable values, numbered 0 to 8 in declaration order, so
 * vavctcTabIntp is the default.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("24F45870-CC1C-4363-8D1E-DBEE18A7B7E6")]
    public enum VaVariableConversionTypeConstants
    {
        vavctcTabIntp,
        vavctcTabNoIntp,
        vavctcTabVerb,
        vavctcRatFunc,
        vavctcForm,
        vavctcScript,
        vavctcLinear,
        vavctcTabVerbRange,
        vavctcMultiConversion
    }
}
