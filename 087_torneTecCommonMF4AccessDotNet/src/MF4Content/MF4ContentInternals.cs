/*
 * Declares sequential-layout mirrors of the native MF4 library's content records so they can be
 * marshalled field by field. The top-level content block pairs a count with a pointer for each
 * record array: signals, rasters, scalings, events, properties, attachments and file history
 * entries. It also carries the measurement header's fields and string pointers. Scaling records
 * are modelled as a base class plus derived classes, each appending the fields of one scaling
 * type, and the managed wrapper classes take these records in their constructors to build their
 * public objects.
 */
namespace torneTec.Common.MF4AccessDotNet.MF4Content
{
    using System;
    using System.Runtime.InteropServices;

    // Native layouts of the MF4 library's content records (64-bit, natural alignment); the
    // stand-in stubs/CmnDSMF4AccessU/CmnDSMF4AccessU.c declares the same structs.

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4ContentInternal : IReleaseUnmanagedResources
    {
        /// <summary>
        /// Every record here starts with a ulong size field, and the field order must match the
        /// native declaration exactly for the offsets to line up.
        /// </summary>
        public ulong size;
        public ulong numberOfSignals;
        /// <summary>
        /// Each pointer addresses an array holding as many records as the count just before it, for
        /// example numberOfSignals signal records.
        /// </summary>
        public IntPtr signals;
        public ulong numberOfRasters;
        public IntPtr rasters;
        public ulong numberOfScalings;
        public IntPtr scalings;
        public ulong numberOfEvents;
        public IntPtr events;
        public ulong numberOfProperties;
        public IntPtr properties;
        public ulong numberOfAttachments;
        public IntPtr attachments;
        public ulong numberOfFileHistoryEntries;
        public IntPtr fileHistoryEntries;
        /// <summary>
        /// ByValArray embeds exactly 8 bytes inside the struct instead of a pointer, which moves
        /// every following field 8 bytes further along.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] idProg;
        public ushort idVer;
        public MF4TimeZoneOptions mf4TimeZoneOptions;
        public ulong startTimeNs;
        public short timeZoneOffsetMinutes;
        public short dstOffsetMinutes;
        public ulong flags;
        public IntPtr toolVendor;
        public IntPtr toolVersion;
        public IntPtr filePath;
        public IntPtr description;
        public IntPtr comments;

        /// <summary>Frees the arrays and strings of a content block built with Marshal.AllocHGlobal.</summary>
        public void ReleaseUnmanagedResources()
        {
            // Frees only these twelve top-level blocks; pointers held inside the array records,
            // such as each signal's name, are not visited here.
            foreach (IntPtr pointer in new[] { signals, rasters, scalings, events, properties, attachments, fileHistoryEntries, toolVendor, toolVersion, filePath, description, comments })
            {
                if (pointer != IntPtr.Zero)
                {
                    // FreeHGlobal matches memory from Marshal.AllocHGlobal, so a block filled by
                    // the native library's own allocator must not be released through this method.
                    Marshal.FreeHGlobal(pointer);
                }
            }
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4SignalInternal
    {
        public ulong size;
        public ulong channelId;
        public ulong rasterId;
        public IntPtr name;
        public IntPtr unit;
        public IntPtr comment;
        public MF4SignalType signalType;
        public MF4SignalSyncType syncType;
        public int dataType;
        /// <summary>
        /// This field is signed, unlike the other counters and IDs, and MF4Signal passes it through
        /// unchanged as ScalingIndex.
        /// </summary>
        public long scalingIndex;
        public ulong numberOfSamples;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4RasterInternal
    {
        public ulong size;
        public ulong rasterId;
        public ulong masterChannelId;
        public ulong numberOfSamples;
        public IntPtr name;
        public MF4SignalSyncType syncType;
    }

    /// <summary>Leading fields of every scaling record; the type tells the record's full layout.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class MF4ScalingInternal
    {
        /// <summary>
        /// The derived classes below inherit these three fields and, with sequential layout, place
        /// their own fields after them, so each derived layout is this header followed by one
        /// scaling type's data.
        /// </summary>
        public ulong size;
        public MF4ScalingType mf4ScType;
        public IntPtr unit;

        [StructLayout(LayoutKind.Sequential)]
        internal class Mf4ScalingInternalUnionLinCoeffs : MF4ScalingInternal
        {
            public double offset;
            public double factor;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal class Mf4ScalingInternalUnionRatCoeffs : MF4ScalingInternal
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public double[] coefficients;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal class Mf4ScalingInternalUnionNoScalingInternal : MF4ScalingInternal
        {
        }

        [StructLayout(LayoutKind.Sequential)]
        internal class Mf4ScalingInternalUnionMf4Tab : MF4ScalingInternal
        {
            public ulong numberOfValues;
            /// <summary>
            /// keys and values each point to numberOfValues doubles, which MF4Scaling.Doubles reads
            /// back.
            /// </summary>
            public IntPtr keys;
            public IntPtr values;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal class Mf4ScalingInternalUnionMf4TabVerb : MF4ScalingInternal
        {
            public ulong numberOfValues;
            public IntPtr keys;
            /// <summary>
            /// Points to an array of numberOfValues string pointers, one per key.
            /// </summary>
            public IntPtr texts;
            public IntPtr defaultText;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal class Mf4ScalingInternalUnionMf4TabRange : MF4ScalingInternal
        {
            public ulong numberOfValues;
            public IntPtr lowerKeys;
            public IntPtr upperKeys;
            public IntPtr texts;
            public IntPtr defaultText;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4EventInternal
    {
        public ulong size;
        public MF4EventType type;
        public MF4EventCauseType cause;
        public MF4EventRangeType range;
        public MF4EventScopeType scope;
        public ulong numberOfIndices;
        /// <summary>
        /// Only one index array is used: MF4Event reads rasterIndices when scope is Raster and
        /// signalIndices otherwise.
        /// </summary>
        public MF4EventUnionInternal indices;
        public double syncValue;
        public IntPtr name;
        public IntPtr comment;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4PropertyInternal
    {
        public ulong size;
        public IntPtr name;
        public IntPtr value;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4AttachmentInternal
    {
        public ulong size;
        public IntPtr fileName;
        public IntPtr mimeType;
        /// <summary>
        /// An int flag; MF4Attachment treats any nonzero value as embedded.
        /// </summary>
        public int embedded;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MF4FileHistoryEntryInternal
    {
        public ulong size;
        public ulong timeNs;
        public IntPtr toolId;
        public IntPtr toolVendor;
        public IntPtr toolVersion;
        public IntPtr comment;
    }
}
