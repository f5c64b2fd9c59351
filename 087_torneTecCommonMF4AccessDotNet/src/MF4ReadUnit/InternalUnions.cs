/*
 * Two overlapping unions mirror native sample storage. MF4DataUnionInternal puts every typed array
 * pointer at offset 0, so the one pointer slot is read under the name that matches the element
 * type. MF4ValueUnionInternal overlays scalars of 1 to 8 bytes in the same 8 bytes.
 */
namespace torneTec.Common.MF4AccessDotNet.MF4ReadUnit
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit)]
    internal struct MF4DataUnionInternal
    {
        [FieldOffset(0)] public IntPtr pcData;
        [FieldOffset(0)] public IntPtr pucData;
        [FieldOffset(0)] public IntPtr psData;
        [FieldOffset(0)] public IntPtr pusData;
        [FieldOffset(0)] public IntPtr plData;
        [FieldOffset(0)] public IntPtr pulData;
        [FieldOffset(0)] public IntPtr pi64Data;
        [FieldOffset(0)] public IntPtr pui64Data;
        [FieldOffset(0)] public IntPtr pfData;
        [FieldOffset(0)] public IntPtr pdData;
        [FieldOffset(0)] public IntPtr pstrData;
        [FieldOffset(0)] public IntPtr pwstrData;
    }

    /// <summary>
    /// Only the bytes of the member last written are meaningful. For example, on a little-endian
    /// machine, writing sData = -1 sets just the two low bytes to 0xFF, and reading ulData
    /// afterwards still depends on what the upper two bytes held.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct MF4ValueUnionInternal
    {
        [FieldOffset(0)] public sbyte cData;
        [FieldOffset(0)] public byte ucData;
        [FieldOffset(0)] public Int16 sData;
        [FieldOffset(0)] public UInt16 usData;
        [FieldOffset(0)] public Int32 lData;
        [FieldOffset(0)] public UInt32 ulData;
        [FieldOffset(0)] public Int64 i64Data;
        [FieldOffset(0)] public UInt64 ui64Data;
        [FieldOffset(0)] public float fData;
        [FieldOffset(0)] public double dData;
    }
}
