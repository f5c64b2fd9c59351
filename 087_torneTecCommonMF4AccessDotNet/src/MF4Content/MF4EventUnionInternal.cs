/*
 * Overlays two pointer names at offset 0, so one native slot holds either an event's raster index
 * array or its signal index array.
 */
namespace torneTec.Common.MF4AccessDotNet.MF4Content
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit)]
    internal struct MF4EventUnionInternal
    {
        [FieldOffset(0)] public IntPtr rasterIndices;
        [FieldOffset(0)] public IntPtr signalIndices;
    }
}
