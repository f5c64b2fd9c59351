/*
 * Lists the access types, single value or buffer; vavatUnspecified is 0 and is the default.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("64D1EB51-99C9-4686-8A57-98604542D0BF")]
    public enum VaVariableAccessType
    {
        vavatUnspecified,
        vavatSingle,
        vavatBuffer
    }
}
