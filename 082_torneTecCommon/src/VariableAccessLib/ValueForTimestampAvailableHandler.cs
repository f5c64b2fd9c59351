/*
 * Declares a delegate that receives a double value and an int task identifier.
 */
namespace torneTec.Common.VariableAccessLib
{
    public delegate void ValueForTimestampAvailableHandler(double value, int taskId);    
}
