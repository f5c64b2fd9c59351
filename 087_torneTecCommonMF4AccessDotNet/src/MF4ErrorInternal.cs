/*
 * Mirrors a native error record with fixed byte offsets, giving each pointer field 8 bytes.
 */
namespace torneTec.Common.MF4AccessDotNet
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit)]
    internal struct MF4ErrorInternal
    {
        [FieldOffset(0)] public ulong Size;
        [FieldOffset(8)] public int ErrorCode;
        [FieldOffset(16)] public IntPtr Param1;
        [FieldOffset(24)] public IntPtr Param2;
        [FieldOffset(32)] public IntPtr ErrorText;
        /// <summary>
        /// Marshalled as a 4-byte Win32 BOOL, where any nonzero value reads as true.
        /// </summary>
        [FieldOffset(40)][MarshalAs(UnmanagedType.Bool)] public bool IsWarning;       
    }
}
