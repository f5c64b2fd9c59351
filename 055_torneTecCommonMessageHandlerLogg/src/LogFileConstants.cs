using System;

namespace torneTec.Common.MessageHandler.Logging
{
    // ReSharper disable InconsistentNaming
    /// <summary>Some common constants for the log files.</summary>
    internal static class LogFileConstants
    {
        // ReSharper restore InconsistentNaming
        #region Constants
        /// <summary>The identifier of binary file.</summary>
        internal static readonly byte[] MagicNumber = { 100, 83, 77, 76 }; // "dSML"
        /// <summary>The version of binary file format as an unsigned byte integer.</summary>
        internal const byte FileFormatVersion = 1;
        /// <summary>It means that the log file has been opened but not yet closed.</summary>
        internal const byte OpenFileFlag = 79; // ascii("O")
        /// <summary>The log file has been properly closed.</summary>
        internal const byte ClosedFileFlag = 67; // ascii("C")
        /// <summary>The log file has been abandoned.</summary>
        internal const byte InactiveFileFlag = 73; // ascii("I")

        /// <summary>The size of header of binary log file in octets.</summary>
        internal const int LogFileHeaderLength = 4+2+4+4+4;
        /// <summary>The unique marker of message data in binary log file.</summary>
        internal const UInt32 MessageMarker = 0xFFFFFFFE; 
        /// <summary>The unique marker of session termination record in binary log file.</summary>
        internal const UInt32 SessionTerminatorMarker = 0xFFFFFFFD;
        /// <summary>The unique marker of file terminator in binary log file.</summary>
        internal const UInt32 FileTerminatorMarker = 0xFFFFFFFC;
        #endregion
    }
}
