/*
 * Wraps each native content record in a read-only public class whose internal constructor copies
 * the scalar fields and turns every string pointer into a managed string through
 * HelperClass.StringFromIntPtr. MF4Scaling mirrors the internal scaling hierarchy: the base
 * constructor takes the type and unit, and each nested subclass accepts the matching internal
 * derived record. It then copies that record's key, value and text tables with the private Doubles
 * and Texts helpers. MF4Event resolves its index union by scope before copying the indices into a
 * list.
 */
namespace torneTec.Common.MF4AccessDotNet.MF4Content
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>A channel of the file: its name, unit, data type and the raster (time axis) it belongs to.</summary>
    public class MF4Signal
    {
        internal MF4Signal(MF4SignalInternal signal)
        {
            // Fields are copied one by one, and the properties are get-only, so a signal cannot
            // change after construction.
            ChannelId = signal.channelId;
            RasterId = signal.rasterId;
            Name = HelperClass.StringFromIntPtr(signal.name);
            Unit = HelperClass.StringFromIntPtr(signal.unit);
            Comment = HelperClass.StringFromIntPtr(signal.comment);
            SignalType = signal.signalType;
            SyncType = signal.syncType;
            // The int is cast without a range check, so a code with no VarEnum name still passes
            // through as a numeric enum value.
            DataType = (VarEnum)signal.dataType;
            // Copied unchanged; the index is not checked here against the length of the scaling
            // list.
            ScalingIndex = signal.scalingIndex;
            NumberOfSamples = signal.numberOfSamples;
        }

        public ulong ChannelId { get; }
        public ulong RasterId { get; }
        public string Name { get; }
        public string Unit { get; }
        public string Comment { get; }
        public MF4SignalType SignalType { get; }
        public MF4SignalSyncType SyncType { get; }

        /// <summary>Type of the raw values (the type to read them with).</summary>
        public VarEnum DataType { get; }

        /// <summary>Index into <see cref="MF4Content.Scalings"/>; -1 without scaling.</summary>
        public long ScalingIndex { get; }

        public ulong NumberOfSamples { get; }
    }

    /// <summary>A time (or angle, distance, index) axis shared by the signals of a channel group.</summary>
    public class MF4Raster
    {
        internal MF4Raster(MF4RasterInternal raster)
        {
            RasterId = raster.rasterId;
            MasterChannelId = raster.masterChannelId;
            NumberOfSamples = raster.numberOfSamples;
            Name = HelperClass.StringFromIntPtr(raster.name);
            SyncType = raster.syncType;
        }

        public ulong RasterId { get; }
        public ulong MasterChannelId { get; }
        public ulong NumberOfSamples { get; }
        public string Name { get; }
        public MF4SignalSyncType SyncType { get; }
    }

    /// <summary>The conversion of a signal's raw values to physical values.</summary>
    public class MF4Scaling
    {
        internal MF4Scaling(MF4ScalingInternal scaling)
        {
            // Only the common header is read here; each subclass constructor runs this first
            // through base(scaling) and then reads its own fields.
            ScalingType = scaling.mf4ScType;
            Unit = HelperClass.StringFromIntPtr(scaling.unit);
        }

        public MF4ScalingType ScalingType { get; }
        public string Unit { get; }

        /// <summary>
        /// Returns an array of count doubles whether or not data exists: with a zero pointer and
        /// count 3 it returns {0, 0, 0}, otherwise Marshal.Copy fills it from the native array.
        /// </summary>
        private static double[] Doubles(IntPtr pointer, ulong count)
        {
            var values = new double[count];
            if (pointer != IntPtr.Zero && count > 0)
            {
                Marshal.Copy(pointer, values, 0, (int)count);
            }
            return values;
        }

        /// <summary>
        /// Reads count consecutive pointers spaced IntPtr.Size apart (offsets 0, 8 and 16 for count
        /// 3 in a 64-bit process) and converts each to a string; a zero count gives an empty array.
        /// </summary>
        private static string[] Texts(IntPtr pointer, ulong count) =>
            Enumerable.Range(0, (int)count).Select(i => HelperClass.StringFromIntPtr(Marshal.ReadIntPtr(pointer, i * IntPtr.Size))).ToArray();

        /// <summary>physical = Offset + Factor * raw.</summary>
        public class Mf4ScalingUnionLinCoeffs : MF4Scaling
        {
            internal Mf4ScalingUnionLinCoeffs(MF4ScalingInternal.Mf4ScalingInternalUnionLinCoeffs scaling)
                : base(scaling)
            {
                // Both values are copied as stored; the formula in the summary is not applied
                // anywhere in this class.
                Offset = scaling.offset;
                Factor = scaling.factor;
            }

            public double Offset { get; }
            public double Factor { get; }
        }

        /// <summary>physical = (P1 x² + P2 x + P3) / (P4 x² + P5 x + P6).</summary>
        public class Mf4ScalingUnionRatCoeffs : MF4Scaling
        {
            internal Mf4ScalingUnionRatCoeffs(MF4ScalingInternal.Mf4ScalingInternalUnionRatCoeffs scaling)
                : base(scaling)
            {
                // Assigns the six-element array that the marshaller built for the record
                // (SizeConst 6), without a further copy.
                Coefficients = scaling.coefficients;
            }

            public double[] Coefficients { get; }
        }

        public class Mf4ScalingUnionNoScaling : MF4Scaling
        {
            /// <summary>
            /// Carries only the type and unit of the base class.
            /// </summary>
            internal Mf4ScalingUnionNoScaling(MF4ScalingInternal.Mf4ScalingInternalUnionNoScalingInternal scaling)
                : base(scaling)
            {
            }
        }

        /// <summary>Value table (with or without interpolation).</summary>
        public class Mf4ScalingUnionMf4Tab : MF4Scaling
        {
            internal Mf4ScalingUnionMf4Tab(MF4ScalingInternal.Mf4ScalingInternalUnionMf4Tab scaling)
                : base(scaling)
            {
                // Both arrays have numberOfValues entries, so Keys[i] and Values[i] form one table
                // row.
                Keys = Doubles(scaling.keys, scaling.numberOfValues);
                Values = Doubles(scaling.values, scaling.numberOfValues);
            }

            public double[] Keys { get; }
            public double[] Values { get; }
        }

        /// <summary>Value to text table.</summary>
        public class Mf4ScalingUnionMf4TabVerb : MF4Scaling
        {
            internal Mf4ScalingUnionMf4TabVerb(MF4ScalingInternal.Mf4ScalingInternalUnionMf4TabVerb scaling)
                : base(scaling)
            {
                // Keys[i] pairs with Texts[i]; both take their length from numberOfValues.
                Keys = Doubles(scaling.keys, scaling.numberOfValues);
                Texts = Texts(scaling.texts, scaling.numberOfValues);
                DefaultText = HelperClass.StringFromIntPtr(scaling.defaultText);
            }

            public double[] Keys { get; }
            public string[] Texts { get; }
            public string DefaultText { get; }
        }

        /// <summary>Value range to text table.</summary>
        public class Mf4ScalingUnionMf4TabRange : MF4Scaling
        {
            internal Mf4ScalingUnionMf4TabRange(MF4ScalingInternal.Mf4ScalingInternalUnionMf4TabRange scaling)
                : base(scaling)
            {
                // All three arrays take numberOfValues as their length, so entry i of LowerKeys,
                // UpperKeys and Texts describes one row.
                LowerKeys = Doubles(scaling.lowerKeys, scaling.numberOfValues);
                UpperKeys = Doubles(scaling.upperKeys, scaling.numberOfValues);
                Texts = Texts(scaling.texts, scaling.numberOfValues);
                DefaultText = HelperClass.StringFromIntPtr(scaling.defaultText);
            }

            public double[] LowerKeys { get; }
            public double[] UpperKeys { get; }
            public string[] Texts { get; }
            public string DefaultText { get; }
        }
    }

    /// <summary>An event (trigger, marker, recording) of the file.</summary>
    public class MF4Event
    {
        internal MF4Event(MF4EventInternal e)
        {
            Type = e.type;
            Cause = e.cause;
            Range = e.range;
            Scope = e.scope;
            // A Raster scope selects the raster index array; every other scope value reads the
            // signal index array.
            IntPtr indices = e.scope == MF4EventScopeType.Raster ? e.indices.rasterIndices : e.indices.signalIndices;
            // Reads numberOfIndices 64-bit values at 8-byte steps (offsets 0, 8 and 16 for three
            // indices) and reinterprets each as ulong; a zero pointer yields an empty list
            // whatever the count says.
            Indices = Enumerable.Range(0, indices == IntPtr.Zero ? 0 : (int)e.numberOfIndices).Select(i => (ulong)Marshal.ReadInt64(indices, i * 8)).ToList();
            SyncValue = e.syncValue;
            Name = HelperClass.StringFromIntPtr(e.name);
            Comment = HelperClass.StringFromIntPtr(e.comment);
        }

        public MF4EventType Type { get; }
        public MF4EventCauseType Cause { get; }
        public MF4EventRangeType Range { get; }
        public MF4EventScopeType Scope { get; }

        /// <summary>Raster or signal indices, as <see cref="Scope"/> tells.</summary>
        public List<ulong> Indices { get; }

        public double SyncValue { get; }
        public string Name { get; }
        public string Comment { get; }
    }

    /// <summary>A name/value property of the file header.</summary>
    public class MF4Property
    {
        internal MF4Property(MF4PropertyInternal property)
        {
            // Name and value are both kept as strings; the value is not parsed here.
            Name = HelperClass.StringFromIntPtr(property.name);
            Value = HelperClass.StringFromIntPtr(property.value);
        }

        public string Name { get; }
        public string Value { get; }
    }

    /// <summary>A file attached to the measurement.</summary>
    public class MF4Attachment
    {
        internal MF4Attachment(MF4AttachmentInternal attachment)
        {
            FileName = HelperClass.StringFromIntPtr(attachment.fileName);
            MimeType = HelperClass.StringFromIntPtr(attachment.mimeType);
            // The native int is a flag: 0 means false, any other value means true.
            IsEmbedded = attachment.embedded != 0;
        }

        public string FileName { get; }
        public string MimeType { get; }
        public bool IsEmbedded { get; }
    }

    /// <summary>An entry of the file history: which tool changed the file when.</summary>
    public class MF4FileHistoryEntry
    {
        internal MF4FileHistoryEntry(MF4FileHistoryEntryInternal entry)
        {
            // The timestamp is copied raw as a ulong, with no conversion to a date type.
            TimeNs = entry.timeNs;
            ToolId = HelperClass.StringFromIntPtr(entry.toolId);
            ToolVendor = HelperClass.StringFromIntPtr(entry.toolVendor);
            ToolVersion = HelperClass.StringFromIntPtr(entry.toolVersion);
            Comment = HelperClass.StringFromIntPtr(entry.comment);
        }

        public ulong TimeNs { get; }
        public string ToolId { get; }
        public string ToolVendor { get; }
        public string ToolVersion { get; }
        public string Comment { get; }
    }
}
