/*
 * Lists the name parts as powers of two from 1 to 32, so several can be combined into one value.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("9485F609-B8C7-4C57-9580-2C752A6C76C8")]
    public enum VaVariableNameConstants
    {
        vavncVarName = 1,
        vavncDisplayIdentifier = 2,
        vavncDisplayName = 4,
        vavncBlock = 8,
        vavncFullPath = 16,
        vavncDisplayOrVariableNameWithoutPath = 32
    }
}
