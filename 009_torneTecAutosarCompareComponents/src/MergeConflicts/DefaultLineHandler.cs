/*
 * Splits standard conflict markers with a four-state machine. Text outside conflicts goes to both
 * outputs, the local block only to the first, and the remote block only to the second. The base
 * block and all marker lines go to neither. Each opening marker counts one conflict, and the side
 * names come from the first opening and first closing marker seen.
 */
using System;

namespace torneTec.AutosarCompare.Components.CommandLine.MergeConflicts
{
    internal class DefaultLineHandler : LineHandler
    {
        private const string MarkerLocal = "<<<<<<<";
        private const string MarkerBase = "|||||||";
        private const string MarkerRemote = "=======";
        private const string MarkerEnd = ">>>>>>>";

        private Mode currentMode;

        public override void BeginProcessing(System.IO.StreamWriter out1, System.IO.StreamWriter out2)
        {
            base.BeginProcessing(out1, out2);
            // Every run starts outside a conflict. If the input ends inside one, no error is
            // raised, and the block is written only as far as it got.
            this.currentMode = Mode.Search;
        }

        public override void ProcessLine(string line)
        {
            switch (this.currentMode)
            {
                case Mode.Search:
                    if (line.StartsWith(MarkerLocal))
                    {
                        if (this.Name1 == null)
                        {
                            // "<<<<<<< HEAD" gives "HEAD". A bare marker gives an empty string,
                            // not null, so later markers still cannot replace it.
                            this.Name1 = line.Substring(MarkerLocal.Length).Trim();
                        }
                        this.Conflicts++;
                        currentMode = Mode.InLocal;
                        break;
                    }
                    this.Out1.WriteLine(line);
                    this.Out2.WriteLine(line);
                    break;
                case Mode.InLocal:
                    // The base marker is only recognised here, right after the local block. Once
                    // in the base state, every line is dropped until the remote marker.
                    if (line.StartsWith(MarkerBase))
                    {
                        currentMode = Mode.InBase;
                        break;
                    }
                    if (line.StartsWith(MarkerRemote))
                    {
                        currentMode = Mode.InRemote;
                        break;
                    }
                    this.Out1.WriteLine(line);
                    break;
                case Mode.InBase:
                    if (line.StartsWith(MarkerRemote))
                    {
                        currentMode = Mode.InRemote;
                        break;
                    }
                    break;
                case Mode.InRemote:
                    if (line.StartsWith(MarkerEnd))
                    {
                        if (this.Name2 == null)
                        {
                            // ">>>>>>> feature" gives "feature"; only the first closing marker
                            // sets the name.
                            this.Name2 = line.Substring(MarkerEnd.Length).Trim();
                        }
                        currentMode = Mode.Search;
                        break;
                    }
                    this.Out2.WriteLine(line);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private enum Mode
        {
            Search,
            InLocal,
            InBase,
            InRemote
        }
    }
}
