/*
 * Records one compared pair of files and when the pair was recorded, in a form that DataContract
 * serialization can store. Only the two path strings and the date are serialized; the FileInfo
 * properties are rebuilt from those strings when the data is read back. The public path, name and
 * display properties derive from the FileInfo values and fall back to empty strings when a file is
 * absent.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace torneTec.AutosarCompare.Components.ComparisonViewer
{
    [DataContract]
    public class HistoryElement
    {
        public HistoryElement(FileInfo leftFile, FileInfo rightFile)
        {
            LeftFile = leftFile; 
            RightFile = rightFile;
            // Local time at construction; deserialization fills Date from stored data instead,
            // since DataContract serialization does not run this constructor.
            Date = DateTime.Now;
        }


        /// <summary>
        /// Serialized in place of the FileInfo; a null path round-trips as null rather than as a
        /// FileInfo with an empty path.
        /// </summary>
        [DataMember]
        private string LeftFileString
        {
            get => LeftFile?.FullName;
            set => LeftFile = value == null ? null : new FileInfo(value);
        }

        internal FileInfo LeftFile { get; set; }

        public string LeftFilePath => LeftFile?.FullName ?? string.Empty;

        public string LeftFileName => LeftFile?.Name ?? string.Empty;


        [DataMember]
        private string RightFileString
        {
            get => RightFile?.FullName;
            set => RightFile = value == null ? null : new FileInfo(value);
        }

        internal FileInfo RightFile { get; set; }

        public string RightFilePath => RightFile?.FullName ?? string.Empty;

        public string RightFileName => RightFile?.Name ?? string.Empty;

        public string SessionDisplayText => LeftFileName + " <> " + RightFileName;

        public string SessionToolTip => LeftFilePath + "\n" + RightFilePath;

        [DataMember]
        internal DateTime Date { get; set; }
    }

}
