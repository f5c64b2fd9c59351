namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions
{
    /// <summary>
    /// A value (for example an enumeration member) that the merger does not handle at this place.
    /// </summary>
    public class UnexpectedObjectException : RuleBasedMergeException
    {
        public UnexpectedObjectException(object value)
            : base($"Unexpected value '{value}'.")
        {
            Value = value;
        }

        public object Value { get; }
    }
}
