/*
 * Base for the line handlers. Split calls BeginProcessing with the two writers, then ProcessLine
 * once per input line, then EndProcessing. After that, CreateResult packs the count and names the
 * subclass set. Overrides of BeginProcessing must call this base, since only it can set Out1 and
 * Out2.
 */
using System.IO;

namespace torneTec.AutosarCompare.Components.CommandLine.MergeConflicts
{
    internal abstract class LineHandler
    {
        protected string Name1 { get; set; }
        protected string Name2 { get; set; }
        protected int Conflicts { get; set; }
        protected StreamWriter Out1 { get; private set; }
        protected StreamWriter Out2 { get; private set; }

        public virtual void BeginProcessing(StreamWriter out1, StreamWriter out2)
        {
            this.Out1 = out1;
            this.Out2 = out2;
        }

        public virtual void EndProcessing()
        {
        }

        public abstract void ProcessLine(string line);

        public ConflictSplitterResult CreateResult()
        {
            return new ConflictSplitterResult(this.Conflicts, this.Name1, this.Name2);
        }
    }
}
