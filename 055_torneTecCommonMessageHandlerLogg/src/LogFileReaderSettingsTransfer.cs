/*
 * Read-only bundle of reader settings passed from LogFileReaderSettings to the LogFileReader
 * constructor. The lists and the array are stored by reference, not copied, so Products and
 * DirectoryNames can be the very list objects the public settings hold.
 */
namespace torneTec.Common.MessageHandler.Logging
{
    using System;
    using System.Collections.Generic;

    internal class LogFileReaderSettingsTransfer
    {
        internal LogFileReaderSettingsTransfer(
            List<string> products,
            int maximalSessionCount,
            DateTime startTimeAfter,
            DateTime messageTimeAfter,
            List<string> directoryNames,
            string[] logFileNames)
        {
            this.Products = products;
            this.MaximalSessionCount = maximalSessionCount;
            this.StartTimeAfter = startTimeAfter;
            this.MessageTimeAfter = messageTimeAfter;
            this.DirectoryNames = directoryNames;
            this.LogFileNames = logFileNames;
        }

        internal List<string> Products { get; }

        internal int MaximalSessionCount { get; }

        internal DateTime StartTimeAfter { get; }

        internal DateTime MessageTimeAfter { get; }

        internal List<string> DirectoryNames { get; }

        internal string[] LogFileNames { get; }
    }
}
