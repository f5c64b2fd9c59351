/*
 * Declares P/Invoke entry points into the native library CmnDSMF4AccessU, which are resolved by
 * name at their first call. ReadContent and ReadFilteredContent hand back a content pointer
 * through ref. The data, update and write calls take that pointer, and FreeContent releases it.
 * Most calls report problems through an error array pointer and a count, which are released
 * together with FreeErrors. Paths and most strings pass through CustomStringMarshaler, while
 * idProg is passed as an ANSI string.
 */
namespace torneTec.Common.MF4AccessDotNet
{
    using System;
    using System.Runtime.InteropServices;

    internal static class NativeAccess
    {
        /// <summary>
        /// A name without an extension, so the runtime probes for it using the platform's library
        /// suffix.
        /// </summary>
        private const string Path = "CmnDSMF4AccessU";

        /// <summary>
        /// ppContent is passed by ref, so the caller's current value goes in and the native side
        /// can replace it. The error pointer and error count come back as a pair and belong to
        /// FreeErrors.
        /// </summary>
        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode ReadContent(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string filePath,
            ref IntPtr ppContent, out IntPtr ppError, out ulong puiErrorCount);

        /// <summary>
        /// Bits from ReadFilteredContentFlag fit this flags argument once widened to ulong; for
        /// example, MF4IgnoreEVBlocks gives 1.
        /// </summary>
        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode ReadFilteredContent(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string filePath,
            ulong flags,
            ref IntPtr ppContent, out IntPtr ppError, out ulong puiErrorCount);

        /// <summary>
        /// The content pointer is passed by value, unlike in the read calls, so the native side can
        /// read the structure but cannot replace the caller's pointer.
        /// </summary>
        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode WriteContent(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string filePath,
            IntPtr ppContent, out IntPtr ppError, out ulong puiErrorCount);

        /// <summary>
        /// Both pointers go in by value. The native side works through the second pointer, and any
        /// problems come back in the error pair.
        /// </summary>
        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode ReadData(IntPtr mf4Content, IntPtr pruData, out IntPtr ppError, out ulong puiErrorCount);

        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode RecoverStreamingFile(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string filePath,
            out IntPtr ppError, out ulong puiErrorCount);

        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode AddReductionData(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string filePath,
            out IntPtr ppError, out ulong puiErrorCount);

        /// <summary>
        /// This call has no error outputs, so only the return code reports failure. idProg is
        /// converted to a single-byte ANSI string rather than going through the custom marshaler.
        /// </summary>
        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode UpdateToolInformation(IntPtr mf4Content, [MarshalAs(UnmanagedType.LPStr)] string idProg,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string toolVendor, 
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string toolVersion);

        /// <summary>
        /// The element count travels separately from the pointer, so it must match the number of
        /// entries at bookmarks, or the native side reads past them or misses some.
        /// </summary>
        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode UpdateBookmarks(IntPtr mf4Content, IntPtr bookmarks, ulong noOfBookmarks,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string modificationComment, out IntPtr ppError, out ulong puiErrorCount);

        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode UpdateProperties(
            IntPtr mf4Content,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string description,
            IntPtr properties, ulong numberOfProperties,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.Common.MF4AccessDotNet.CustomStringMarshaler")] string modificationComment, out IntPtr ppError, out ulong puiErrorCount);

        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode WriteData(IntPtr mf4Content, IntPtr pwuData, out IntPtr ppError, out ulong puiErrorCount);

        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern MF4ReturnCode FinishWriting(IntPtr mf4Content, out IntPtr ppError, out ulong puiErrorCount);

        /// <summary>
        /// Releases a content pointer obtained from the read calls; the pointer must not be passed
        /// to any other import afterwards.
        /// </summary>
        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern void FreeContent(IntPtr pContent);

        /// <summary>
        /// Expects the pointer and the count exactly as one call returned them; mixing values from
        /// different calls mismatches the release.
        /// </summary>
        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern void FreeErrors(IntPtr ppError, ulong uiErrorCount);

        /// <summary>
        /// The bool is marshalled as a 4-byte BOOL and tells the native side which character width
        /// the string array uses.
        /// </summary>
        [DllImport(Path, CharSet = CharSet.Unicode)]
        public static extern void FreeStrings(IntPtr pstrData, ulong uiNumberOfValues, bool bIsWideString);
    }
}
