/*
 * Read-only static property RuleBasedMergeOptions returns the fixed integer 20 on every read.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger
{
    internal class HelpContexts
    {
        public static int RuleBasedMergeOptions
        {
            get { return 20; }
        }
    }
}
