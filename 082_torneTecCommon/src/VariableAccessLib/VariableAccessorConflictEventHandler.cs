/*
 * Declares a delegate that passes the variable accessor involved in a conflict.
 */
namespace torneTec.Common.VariableAccessLib
{
    public delegate void VariableAccessorConflictEventHandler(IVaVariableAccessor conflictAccessor);
}
