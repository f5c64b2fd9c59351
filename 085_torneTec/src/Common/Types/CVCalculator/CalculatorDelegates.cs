namespace torneTec.Common.Types.CVCalculator
{
    /// <summary>
    /// The static Eval method of a compiled calculator class: takes the formula parameters and
    /// returns the formula's result.
    /// </summary>
    public delegate object EvalDelegate(object[] parameters);

    /// <summary>
    /// Called by the history functions with the history object and the length a formula asks of it.
    /// </summary>
    public delegate void ParameterLengthDelegate(HistoryObjectBase historyObject, int length);

    /// <summary>
    /// Root of the calculator base classes that compiled formulas derive from.
    /// </summary>
    public class StructConversion
    {
    }
}
