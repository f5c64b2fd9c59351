/*
 * Immutable outcome of a split: the conflict count and the two side names. The names stay null if
 * the handler never set them.
 */
namespace torneTec.AutosarCompare.Components.CommandLine.MergeConflicts
{
    internal class ConflictSplitterResult
    {
        public int Conflicts { get; }
        public string Name1 { get; }
        public string Name2 { get; }

        public ConflictSplitterResult(int conflicts, string name1, string name2)
        {
            this.Conflicts = conflicts;
            this.Name1 = name1;
            this.Name2 = name2;
        }
    }
}
