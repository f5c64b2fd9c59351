/*
 * Splits text containing >>>>, ==== and <<<< conflict markers into two versions, one for each
 * output. Lines outside conflicts go to both outputs. Inside a conflict the original section is
 * dropped, the section after the first ==== line goes to Out2 and the section after the second
 * goes to Out1. Marker lines themselves are never written. BeginProcessing must run before lines
 * are fed, so that the state starts in Search.
 */
using System;
using System.IO;

namespace torneTec.AutosarCompare.Components.CommandLine.MergeConflicts
{
    internal class P4LineHandler : LineHandler
    {
        private const string MarkerOriginal = ">>>>";
        private const string MarkerTheir = "====";
        private const string MarkerYours = "====";
        private const string MarkerEnd = "<<<<";

        private enum Mode
        {
            Search,
            InOriginal,
            InTheir,
            InYours
        }

        private Mode currentMode;

        public override void BeginProcessing(StreamWriter out1, StreamWriter out2)
        {
            base.BeginProcessing(out1, out2);
            currentMode = Mode.Search;
        }

        public override void ProcessLine(string line)
        {
            switch (currentMode)
            {
                case Mode.Search:
                    {
                        if (line.StartsWith(MarkerOriginal))
                        {
                            // Each >>>> line seen outside a conflict counts as one conflict.
                            Conflicts++;
                            currentMode = Mode.InOriginal;
                        }
                        else
                        {
                            Out1.WriteLine(line);
                            Out2.WriteLine(line);
                        }
                    }
                    break;

                case Mode.InOriginal:
                    {
                        if (line.StartsWith(MarkerTheir))
                        {
                            // Only the first conflict's marker supplies the name. The text after
                            // the four marker characters is trimmed, so "==== theirs" gives
                            // "theirs".
                            if (Name2 == null)
                                Name2 = line.Substring(MarkerTheir.Length).Trim();
                            currentMode = Mode.InTheir;
                        }
                    }
                    break;

                case Mode.InTheir:
                    {
                        // Both middle markers are ====, so this second ==== line is what ends the
                        // Out2 section.
                        if (line.StartsWith(MarkerYours))
                        {
                            if (Name1 == null)
                                Name1 = line.Substring(MarkerYours.Length).Trim();
                            currentMode = Mode.InYours;
                        }
                        else
                            Out2.WriteLine(line);
                    }
                    break;

                case Mode.InYours:
                    {
                        // A line starting with <<<< closes the conflict and returns to copying
                        // shared lines to both outputs.
                        if (line.StartsWith(MarkerEnd))
                        {
                            currentMode = Mode.Search;
                        }
                        else
                            Out1.WriteLine(line);
                    }
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
