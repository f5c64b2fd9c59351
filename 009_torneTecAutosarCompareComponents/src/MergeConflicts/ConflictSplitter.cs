/*
 * Splits a file that holds merge-conflict blocks into two complete versions for side-by-side
 * comparison. SplitConflicts takes whichever of the left or right file was given and names the
 * second output after it with a ".darc" suffix. It marks that side read-only and calls Split.
 * Split feeds each input line to the LineHandler the constructor picked from the conflict style,
 * and the handler decides which of two temporary files, if any, gets the line. The temporary files
 * are then copied over both outputs, and the handler's count and side names come back as the
 * result.
 */
using System;
using System.IO;
using System.Security;
using System.Text;
using torneTec.AutosarCompare.Components.CommandLine.Properties;
using torneTec.AutosarCompare.Core.Exceptions;

namespace torneTec.AutosarCompare.Components.CommandLine.MergeConflicts
{
    internal class ConflictSplitter
    {
        private const int BufferSize = 4096;

        private readonly LineHandler lineHandler;

        public static ConflictSplitterResult SplitConflicts(Arguments arguments)
        {
            // Only one side may be given, because the other side is filled in here with the
            // generated copy.
            if (arguments.LeftFile != null && arguments.RightFile != null)
            {
                throw new ConflictSplitterException(Resources.ConflictSplitterException_OnlyOneFileCanBeSpecified);
            }

            bool splitLeft = arguments.LeftFile != null;
            FileInfo file = splitLeft ? arguments.LeftFile : arguments.RightFile;
            // For example, model.arxml gives model.arxml.darc in the same folder, and Split
            // overwrites any existing file of that name.
            FileInfo out2 = new FileInfo(file.FullName + ".darc");
            if (splitLeft)
            {
                arguments.RightFile = out2;
                arguments.ComparisonViewerSettings.RightFileReadOnly = true;
            }
            else
            {
                arguments.LeftFile = out2;
                arguments.ComparisonViewerSettings.LeftFileReadOnly = true;
            }

            ConflictSplitter splitter = new ConflictSplitter(arguments.SplitConflicts);
            // The input is also the first output, so the file itself is replaced by the first
            // version. This works because Split reads and closes the input before opening any
            // output, so a failure during splitting leaves the original untouched.
            ConflictSplitterResult result = splitter.Split(file, file, out2);
            if (result.Name1 != null && result.Name2 != null)
            {
                // Titles change only when both names were found. Example: splitting the left file
                // model.arxml with names HEAD and feature gives the titles "model.arxml: HEAD" and
                // "feature". Splitting the right file swaps which name goes to which side.
                arguments.ComparisonViewerSettings.LeftTitle = file.Name + ": " + (splitLeft ? result.Name1 : result.Name2);
                arguments.ComparisonViewerSettings.RightTitle = splitLeft ? result.Name2 : result.Name1;
            }
            return result;
        }

        public ConflictSplitter(string conflictStyle)
        {
            conflictStyle = conflictStyle ?? "";
            // Case is ignored and null counts as empty. Only "p4" selects a different handler;
            // every other value, listed or not, gets DefaultLineHandler.
            switch (conflictStyle.ToLowerInvariant())
            {
                case "git":
                case "svn":
                case "cvs":
                    lineHandler = new DefaultLineHandler();
                    break;
                case "p4":
                    this.lineHandler = new P4LineHandler();
                    break;
                default:
                    this.lineHandler = new DefaultLineHandler();
                    break;
            }
        }

        public ConflictSplitterResult Split(FileInfo input, FileInfo out1, FileInfo out2)
        {
            try
            {
                // The temporary files delete themselves when disposed, so none remain even if
                // splitting throws.
                using (var tmp1 = CreateTempFile())
                using (var tmp2 = CreateTempFile())
                {
                    using (var input1 = new FileStream(input.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (var r = new StreamReader(input1))
                    using (var w1 = new StreamWriter(tmp1, new UTF8Encoding(true, true), BufferSize, true))
                    using (var w2 = new StreamWriter(tmp2, new UTF8Encoding(true, true), BufferSize, true))
                    {
                        lineHandler.BeginProcessing(w1, w2);

                        string line;
                        while ((line = r.ReadLine()) != null)
                        {
                            lineHandler.ProcessLine(line);
                        }
                        lineHandler.EndProcessing();
                    }

                    // Disposing the writers flushed them and left each stream at its end, so
                    // without this rewind CopyTo would copy nothing.
                    tmp1.Seek(0, SeekOrigin.Begin);
                    tmp2.Seek(0, SeekOrigin.Begin);
                    using (var o1 = new FileStream(out1.FullName, FileMode.Create, FileAccess.Write, FileShare.None))
                    using (var o2 = new FileStream(out2.FullName, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        tmp1.CopyTo(o1);
                        tmp2.CopyTo(o2);
                    }
                }
            }
            catch (IOException ex)
            {
                // I/O, security and access errors are rewrapped with the same message; any other
                // exception passes through unchanged.
                throw new ConflictSplitterException(ex);
            }
            catch (SecurityException ex)
            {
                throw new ConflictSplitterException(ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new ConflictSplitterException(ex);
            }

            return lineHandler.CreateResult();
        }

        private static FileStream CreateTempFile()
        {
            return new FileStream(Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.None, BufferSize, FileOptions.DeleteOnClose);
        }
    }
}
