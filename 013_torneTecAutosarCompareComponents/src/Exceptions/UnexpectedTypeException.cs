using System;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions
{
    /// <summary>
    /// An object of a type that the merger does not handle at this place.
    /// </summary>
    public class UnexpectedTypeException : RuleBasedMergeException
    {
        public UnexpectedTypeException(Type type)
            : base($"Unexpected type '{type}'.")
        {
            Type = type;
        }

        public Type Type { get; }
    }
}
