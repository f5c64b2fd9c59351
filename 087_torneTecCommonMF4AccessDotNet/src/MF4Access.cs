/*
 * Wraps the native MF4 reader. ReadContent calls the plain or filtered content entry point, and
 * ReadData passes a read unit built from managed data units to the native reader for that content.
 * ReadData uses the ContentPtr that ReadContent stored, so content must be read first. Both calls
 * send the native return code and error records through CheckResult, which turns the records into
 * MF4Error objects, frees them natively, and throws MF4Exception only when the code is Error.
 * ReadData frees the unmanaged memory it allocates in a finally block, whether the call succeeds
 * or throws.
 */
namespace torneTec.Common.MF4AccessDotNet
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using torneTec.Common.MF4AccessDotNet.MF4ReadUnit;

    /// <summary>An error or warning that the MF4 library reported.</summary>
    public class MF4Error
    {
        internal MF4Error(MF4ErrorInternal error)
        {
            ErrorCode = error.ErrorCode;
            // Each string is copied here, with a zero pointer giving null, so the object stays
            // valid after CheckResult frees the native error records.
            Param1 = HelperClass.StringFromIntPtr(error.Param1);
            Param2 = HelperClass.StringFromIntPtr(error.Param2);
            ErrorText = HelperClass.StringFromIntPtr(error.ErrorText);
            IsWarning = error.IsWarning;
        }

        public int ErrorCode { get; }

        public string Param1 { get; }

        public string Param2 { get; }

        public string ErrorText { get; }

        public bool IsWarning { get; }
    }

    /// <summary>The MF4 library returned an error.</summary>
    public class MF4Exception : Exception
    {
        /// <summary>
        /// The message joins the error texts one per line. If there are no records, it falls back
        /// to the return code's name.
        /// </summary>
        internal MF4Exception(MF4ReturnCode returnCode, IList<MF4Error> errors)
            : base(string.Join(Environment.NewLine, errors.Select(e => e.ErrorText).DefaultIfEmpty(returnCode.ToString())))
        {
            ReturnCode = returnCode;
            Errors = errors;
        }

        public MF4ReturnCode ReturnCode { get; }

        public IList<MF4Error> Errors { get; }
    }

    /// <summary>
    /// Reads MF4 measurement files through the native library CmnDSMF4AccessU: the content (signals,
    /// rasters, scalings ...) and then the sample data that a <see cref="MF4ReadUnit.MF4ReadUnit"/> asks for.
    /// </summary>
    public static class MF4Access
    {
        /// <summary>The content of the file; the native library frees it when the result is disposed.</summary>
        public static MF4Content.MF4Content ReadContent(string filePath, ReadFilteredContentFlag? flags = null)
        {
            IntPtr contentPtr = IntPtr.Zero;
            IntPtr errors;
            ulong errorCount;
            // A null flags value selects the unfiltered call. Otherwise the flags are widened to
            // ulong for the native filter.
            MF4ReturnCode result = flags.HasValue
                ? NativeAccess.ReadFilteredContent(filePath, (ulong)flags.Value, ref contentPtr, out errors, out errorCount)
                : NativeAccess.ReadContent(filePath, ref contentPtr, out errors, out errorCount);
            // Runs before the structure copy, so nothing is read from contentPtr when the call
            // reports an error.
            CheckResult(result, errors, errorCount);

            var contentInternal = (MF4Content.MF4ContentInternal)Marshal.PtrToStructure(contentPtr, typeof(MF4Content.MF4ContentInternal));
            // needsFreeContent marks that the native library allocated this content, so disposing
            // the result hands ContentPtr back to it.
            return new MF4Content.MF4Content(contentInternal) { ContentPtr = contentPtr, needsFreeContent = true };
        }

        /// <summary>
        /// Reads the samples that the read unit's signal and raster data units ask for into their
        /// <see cref="MF4Data"/>, which <see cref="MF4ReadUnit.MF4ReadUnit.MF4AllocateData"/> prepared.
        /// </summary>
        public static void ReadData(MF4Content.MF4Content content, MF4ReadUnit.MF4ReadUnit readUnit)
        {
            var buffers = new List<IntPtr>();
            IntPtr signals = IntPtr.Zero, rasters = IntPtr.Zero, unit = IntPtr.Zero;
            try
            {
                signals = ToNative(readUnit.SignalDataUnits, buffers);
                rasters = ToNative(readUnit.RasterDataUnits, buffers);
                // size carries the structure's own byte size, which the native side receives along
                // with the counts, the array pointers and the abort pointer.
                var unitInternal = new MF4ReadUnitInternal
                {
                    size = (ulong)Marshal.SizeOf(typeof(MF4ReadUnitInternal)),
                    numberOfSignals = readUnit.NumberOfSignals,
                    signalDataUnits = signals,
                    numberOfRasters = readUnit.NumberOfRasters,
                    rasterDataUnits = rasters,
                    type = readUnit.Type,
                    abort = readUnit.AbortPointer,
                };
                unit = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MF4ReadUnitInternal)));
                // fDeleteOld is false because the newly allocated block holds no earlier structure
                // to release.
                Marshal.StructureToPtr(unitInternal, unit, false);

                MF4ReturnCode result = NativeAccess.ReadData(content.ContentPtr, unit, out IntPtr errors, out ulong errorCount);
                CheckResult(result, errors, errorCount);

                // The block is read back after the call because the native reader writes into it;
                // readBytes becomes the unit's Size.
                unitInternal = (MF4ReadUnitInternal)Marshal.PtrToStructure(unit, typeof(MF4ReadUnitInternal));
                readUnit.Size = unitInternal.readBytes;
                readUnit.SetResultData(unitInternal);
            }
            finally
            {
                // Frees every pointer gathered in buffers plus the three arrays, skipping zero
                // entries. These cover empty unit lists and an exception thrown before an
                // allocation.
                foreach (IntPtr buffer in buffers.Concat(new[] { signals, rasters, unit }).Where(p => p != IntPtr.Zero))
                {
                    Marshal.FreeHGlobal(buffer);
                }
            }
        }

        private static IntPtr ToNative(List<MF4ReadDataUnit> dataUnits, List<IntPtr> buffers)
        {
            // A null or empty list gives a zero pointer, which ReadData passes on as the array and
            // skips when freeing.
            if (dataUnits == null || dataUnits.Count == 0)
            {
                return IntPtr.Zero;
            }
            int stride = Marshal.SizeOf(typeof(MF4ReadDataUnitInternal));
            // One contiguous block of stride × Count bytes. For example, 3 units of 40 bytes take
            // 120 bytes, with unit i at offset i × 40.
            IntPtr array = Marshal.AllocHGlobal(stride * dataUnits.Count);
            for (int i = 0; i < dataUnits.Count; i++)
            {
                Marshal.StructureToPtr(dataUnits[i].ToInternal(buffers), array + i * stride, false);
            }
            return array;
        }

        /// <summary>Throws <see cref="MF4Exception"/> for an error; warnings pass. Frees the error records.</summary>
        private static void CheckResult(MF4ReturnCode result, IntPtr errors, ulong errorCount)
        {
            // Records are copied into managed objects before FreeErrors releases them. A zero
            // pointer gives an empty list.
            List<MF4Error> list = HelperClass.CreateListFromInternal<MF4ErrorInternal, MF4Error>(errors, errorCount, e => new MF4Error(e));
            if (errors != IntPtr.Zero)
            {
                NativeAccess.FreeErrors(errors, errorCount);
            }
            // Only Error throws. Any other code, warnings included, returns and the list is
            // discarded.
            if (result == MF4ReturnCode.Error)
            {
                throw new MF4Exception(result, list);
            }
        }
    }
}
