/*
 * Declares a delegate that passes the variable accessor whose change is reported.
 */
namespace torneTec.Common.VariableAccessLib
{
    public delegate void VariableAccessorChanged_EventHandler(IVaVariableAccessor variableAccessor);
}
