/*
 * Constants for a binary log file format: the format version, magic bytes, file state flags stored
 * as ASCII letters, the header length and the record markers.
 */
namespace torneTec.Common.MessageHandler.Logging
{
	internal static class LogFileConstants
	{
		internal const byte FileFormatVersion = 1;
		internal static readonly byte[] MagicNumber = { 100, 83, 77, 76 }; // "dSML" in ANSI
		internal const byte OpenFileFlag = (byte)('O');
		internal const byte ClosedFileFlag = (byte)('C');
		internal const byte InactiveFileFlag = (byte)('I');
		internal const int LogFileHeaderLength = 18;
		internal const uint MessageMarker = 0xFF_FF_FF_FE;
		internal const uint SessionTerminatorMarker = 0xFF_FF_FF_FD;
		internal const uint FileTerminatorMarker = 0xFF_FF_FF_FC;
	}
}
