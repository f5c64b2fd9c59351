/*
 * Declares a delegate that passes the variable info object whose change is reported.
 */
namespace torneTec.Common.VariableAccessLib
{
    public delegate void VariableInfoChanged_EventHandler(IVaVariableInfo variableInfo);
}
