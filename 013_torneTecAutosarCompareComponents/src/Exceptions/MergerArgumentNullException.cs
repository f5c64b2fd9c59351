/*
 * Signals a null argument as a merge error, keeping the argument's name in Name and in the
 * message.
 */
namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions
{
    /// <summary>
    /// A required argument was null.
    /// </summary>
    public class MergerArgumentNullException : RuleBasedMergeException
    {
        public MergerArgumentNullException(string name)
            : base($"Argument '{name}' is null.")
        {
            Name = name;
        }

        public string Name { get; }
    }
}
