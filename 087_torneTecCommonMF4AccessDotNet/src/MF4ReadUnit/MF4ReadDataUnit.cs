/*
 * Describes one read task and carries it across to the native reader and back. The caller fills
 * Id, Start, Count and Tolerance and prepares Data with a type, a value count and the matching
 * typed array. ToInternal then allocates native buffers sized from those settings, adds them to
 * the caller's buffers list and builds the native struct. After the native read, SetResultData
 * copies the reported counts back, and CopyFromNative moves the values into the prepared managed
 * array, converting string pointers to byte arrays and freeing them. MF4ReadUnitInternal groups
 * the signal and raster tasks of one read.
 */
namespace torneTec.Common.MF4AccessDotNet.MF4ReadUnit
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>One read task: the samples Start .. Start+Count-1 of a signal (channel ID) or raster (raster ID).</summary>
    public class MF4ReadDataUnit
    {
        public ulong Size { get; set; }

        /// <summary>Channel ID of a signal, or raster ID of a raster.</summary>
        public ulong Id { get; set; }

        /// <summary>Index of the first sample to read.</summary>
        public ulong Start { get; set; }

        /// <summary>Number of samples to read (at most the values allocated in <see cref="Data"/>).</summary>
        public ulong Count { get; set; }

        /// <summary>Tolerance of a time based read; -1.0 reads all samples.</summary>
        public double Tolerance { get; set; }

        public ulong AvailableNumberOfCaptureBlockStartIndices { get; set; }

        /// <summary>
        /// Set from the native result by SetResultData, together with the available count above.
        /// </summary>
        public ulong ReadNumberOfCaptureBlockStartIndices { get; set; }

        /// <summary>Destination of the samples, prepared with <see cref="MF4ReadUnit.MF4AllocateData"/>; holds the read values afterwards.</summary>
        public MF4Data Data { get; set; } = new MF4Data();

        /// <summary>The native form, with native buffers (added to buffers) for the values.</summary>
        internal MF4ReadDataUnitInternal ToInternal(List<IntPtr> buffers)
        {
            IntPtr values = IntPtr.Zero;
            // For example, VT_R8 with 100 values gives 8 * 100 = 800 bytes; a type with element
            // size 0 or a zero count leaves values as IntPtr.Zero.
            int elementSize = MF4Data.ElementSize(Data.Type);
            if (elementSize > 0 && Data.NumberOfValues > 0)
            {
                values = Marshal.AllocHGlobal(elementSize * (int)Data.NumberOfValues);
                // The block goes into the caller's list and is not freed in this method, so it
                // stays valid while the native struct points at it.
                buffers.Add(values);
            }
            IntPtr indices = IntPtr.Zero;
            if (Data.NumberOfCaptureBlockStartIndices > 0)
            {
                // One ulong slot per expected capture block start index, so 4 indices take 32
                // bytes.
                indices = Marshal.AllocHGlobal(sizeof(ulong) * (int)Data.NumberOfCaptureBlockStartIndices);
                buffers.Add(indices);
            }
            // The values pointer is stored in the pcData member whatever the type, and
            // CopyFromNative reads it back from that same member.
            return new MF4ReadDataUnitInternal
            {
                size = Size,
                id = Id,
                start = Start,
                count = Count,
                tolerance = Tolerance,
                availableNumberOfCaptureBlockStartIndices = AvailableNumberOfCaptureBlockStartIndices,
                readNumberOfCaptureBlockStartIndices = ReadNumberOfCaptureBlockStartIndices,
                data = new MF4DataInternal
                {
                    type = (int)Data.Type,
                    numberOfValues = Data.NumberOfValues,
                    union = new MF4DataUnionInternal { pcData = values },
                    numberOfCaptureBlockStartIndices = Data.NumberOfCaptureBlockStartIndices,
                    captureBlockStartIndices = indices,
                },
            };
        }

        /// <summary>Takes the values (and their count) that the native reader wrote.</summary>
        internal void SetResultData(MF4ReadDataUnitInternal result)
        {
            AvailableNumberOfCaptureBlockStartIndices = result.availableNumberOfCaptureBlockStartIndices;
            ReadNumberOfCaptureBlockStartIndices = result.readNumberOfCaptureBlockStartIndices;
            // Overwrites the requested count with the one the native reader reported, so
            // NumberOfValues reflects the result rather than the allocation.
            Data.NumberOfValues = result.data.numberOfValues;
            Data.CopyFromNative(result.data);
        }
    }

    /// <summary>Sample values of one read task, typed by <see cref="Type"/>.</summary>
    public class MF4Data
    {
        public VarEnum Type { get; set; }

        public ulong NumberOfValues { get; set; }

        public MF4DataUnion Union { get; set; } = new MF4DataUnion();

        public ulong NumberOfCaptureBlockStartIndices { get; set; }

        public List<ulong> CaptureBlockStartIndices { get; set; } = new List<ulong>();

        /// <summary>Bytes per value of the numeric types (a pointer for strings); 0 for others.</summary>
        internal static int ElementSize(VarEnum type)
        {
            // Strings take IntPtr.Size because the buffer holds one pointer per value; any type
            // not listed returns 0, and ToInternal then allocates nothing for the values.
            switch (type)
            {
                case VarEnum.VT_I1:
                case VarEnum.VT_UI1: return 1;
                case VarEnum.VT_I2:
                case VarEnum.VT_UI2: return 2;
                case VarEnum.VT_I4:
                case VarEnum.VT_UI4:
                case VarEnum.VT_R4: return 4;
                case VarEnum.VT_I8:
                case VarEnum.VT_UI8:
                case VarEnum.VT_R8: return 8;
                case VarEnum.VT_LPSTR:
                case VarEnum.VT_LPWSTR: return IntPtr.Size;
                default: return 0;
            }
        }

        internal void CopyFromNative(MF4DataInternal data)
        {
            IntPtr values = data.union.pcData;
            int count = (int)data.numberOfValues;
            // This early return also skips the capture block indices, so CaptureBlockStartIndices
            // keeps whatever it held before.
            if (values == IntPtr.Zero || count == 0)
            {
                return;
            }
            if (Type == VarEnum.VT_LPSTR || Type == VarEnum.VT_LPWSTR)
            {
                for (int i = 0; i < count; i++)
                {
                    IntPtr text = Marshal.ReadIntPtr(values, i * IntPtr.Size);
                    // A zero pointer becomes a null entry; wide strings are re-encoded as UTF-16
                    // bytes, and narrow ones are read with PtrToStringAnsi and stored as UTF-8
                    // bytes.
                    Union.PstrData[i] = text == IntPtr.Zero ? null
                        : Type == VarEnum.VT_LPWSTR ? System.Text.Encoding.Unicode.GetBytes(Marshal.PtrToStringUni(text))
                        : System.Text.Encoding.UTF8.GetBytes(Marshal.PtrToStringAnsi(text));
                }
                // The native strings are released once copied, and this branch returns before the
                // capture block indices are read.
                NativeAccess.FreeStrings(values, data.numberOfValues, Type == VarEnum.VT_LPWSTR);
                return;
            }
            Array target = Union.Values(Type);
            if (target != null)
            {
                // Copies through a byte buffer of count times element size, so 3 VT_I2 values give
                // 6 bytes, and Buffer.BlockCopy then places those bytes into the typed array; a
                // null target skips the values but the indices are still read.
                var raw = new byte[count * ElementSize(Type)];
                Marshal.Copy(values, raw, 0, raw.Length);
                Buffer.BlockCopy(raw, 0, target, 0, raw.Length);
            }
            // Cleared first so that indices from an earlier read do not stay mixed with the new
            // ones.
            CaptureBlockStartIndices.Clear();
            // The pointer check in the condition ends the loop at once when no index buffer was
            // allocated.
            for (int i = 0; i < (int)data.numberOfCaptureBlockStartIndices && data.captureBlockStartIndices != IntPtr.Zero; i++)
            {
                CaptureBlockStartIndices.Add((ulong)Marshal.ReadInt64(data.captureBlockStartIndices, i * sizeof(ulong)));
            }
        }
    }

    /// <summary>The value array of an <see cref="MF4Data"/>; the member that its type names is set.</summary>
    public class MF4DataUnion
    {
        public sbyte[] PcData { get; set; }
        public byte[] PucData { get; set; }
        public short[] PsData { get; set; }
        public ushort[] PusData { get; set; }
        public int[] PlData { get; set; }
        public uint[] PulData { get; set; }
        public long[] Pi64Data { get; set; }
        public ulong[] Pui64Data { get; set; }
        public float[] PfData { get; set; }
        public double[] PdData { get; set; }
        public byte[][] PstrData { get; set; }

        /// <summary>
        /// Maps each numeric VarEnum to its array property; strings and other types give null,
        /// which is why CopyFromNative handles strings in their own branch.
        /// </summary>
        internal Array Values(VarEnum type)
        {
            switch (type)
            {
                case VarEnum.VT_I1: return PcData;
                case VarEnum.VT_UI1: return PucData;
                case VarEnum.VT_I2: return PsData;
                case VarEnum.VT_UI2: return PusData;
                case VarEnum.VT_I4: return PlData;
                case VarEnum.VT_UI4: return PulData;
                case VarEnum.VT_I8: return Pi64Data;
                case VarEnum.VT_UI8: return Pui64Data;
                case VarEnum.VT_R4: return PfData;
                case VarEnum.VT_R8: return PdData;
                default: return null;
            }
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4DataInternal
    {
        /// <summary>
        /// Holds the VarEnum code as an int, matching the cast of MF4Data.Type when ToInternal
        /// builds this struct.
        /// </summary>
        public int type;
        public ulong numberOfValues;
        public MF4DataUnionInternal union;
        public ulong numberOfCaptureBlockStartIndices;
        public IntPtr captureBlockStartIndices;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4ReadDataUnitInternal
    {
        public ulong size;
        public ulong id;
        public ulong start;
        public ulong count;
        public double tolerance;
        public ulong availableNumberOfCaptureBlockStartIndices;
        public ulong readNumberOfCaptureBlockStartIndices;
        public MF4DataInternal data;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4ReadUnitInternal
    {
        public ulong size;
        public ulong numberOfSignals;
        /// <summary>
        /// Points to numberOfSignals read task records; rasterDataUnits pairs with numberOfRasters
        /// in the same way.
        /// </summary>
        public IntPtr signalDataUnits;
        public ulong numberOfRasters;
        public IntPtr rasterDataUnits;
        public MF4ReadType type;
        public IntPtr abort;
        /// <summary>Bytes that the native reader read (set by it).</summary>
        public ulong readBytes;
    }
}
