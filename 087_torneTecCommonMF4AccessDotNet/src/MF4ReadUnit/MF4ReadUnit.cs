using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.MF4AccessDotNet.MF4ReadUnit
{
    public class MF4ReadUnit : IDisposable
    {
        public MF4ReadUnit()
        {
            // The abort flag lives in unmanaged memory so the native reader can poll the same 4
            // bytes while a read is running. The pointer stays valid until Dispose frees it.
            AbortPointer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Int32)));
            // Start at zero so that a new unit never begins in the aborted state.
            Marshal.StructureToPtr(0, AbortPointer, false);
        }

        ~MF4ReadUnit()
        {
            Dispose(false);
        }

        /// <summary>
        /// unsigned 64-bit integer that specifies the amount of bytes that were read during this process
        /// </summary>
        public UInt64 Size { get; set; }

        /// <summary>
        /// unsigned 64-bit integer that specifies how many signal data descriptors will be handover to this function
        /// (via MF4SignalDataUnitsPointer)
        /// </summary>
        public UInt64 NumberOfSignals
        {
            get
            {
                // A null list counts as zero units.
                return (UInt64)(SignalDataUnits?.Count ?? 0);
            }
        }

        /// <summary>
        /// Pointer to the list of MF4SignalDataUnit instances,which specify the read task(s) (multiple read requests for the same 
        /// conversion are allowed here)
        /// If this is 0, no signal data will be read.
        /// If this is not 0, the associated signal data are read.
        /// If a signal (as identified by channel ID) appears multiple time in this list, all the associated signal data are read out
        /// multiple times, too.
        /// </summary>
        public List<MF4ReadDataUnit> SignalDataUnits { get; set; }

        /// <summary>
        /// unsigned 64-bit integer that specifies how many raster data descriptors will be handover to this function 
        /// (via MF4RasterDataUnitsPointer)
        /// </summary>
        public UInt64 NumberOfRasters
        {
            get
            {
                return (UInt64)(RasterDataUnits?.Count ?? 0);
            }
        }

        /// <summary>
        ///  Pointer to the list of MF4RasterDataUnit instances, which specify the read task(s)( multiple read requests for the same
        ///  time axis are fully allowed here)
        ///  If this is 0, no raster data will be read
        ///  If this is not 0, the associated raster data (the time axis that is identified via raster ID) are read)
        ///  If a raster (as identified via raster ID) appears multiple time in this list, all the associated raster data are read out
        ///  multiple times, too
        /// </summary>
        public List<MF4ReadDataUnit> RasterDataUnits { get; set; }

        /// <summary>
        /// Defines the requested reading type, which must be defined carefully to get satisfactory result(s).
        /// For more information, <see cref="MF4ReadType"/>.
        /// </summary>
        public MF4ReadType Type { get; set; }

        private int abort;
        /// <summary>
        /// The 32-bit integer which can be set externally to abort the reading process
        /// The returned error code will always be set to -42 (MDF_ABORTED)
        /// However, it can not be guaranteed immediate return in case this is set to nonzero during another read process
        /// Nonetheless, the Abort flag will be detected and handled in case if data reading from multiple data groups
        /// </summary>
        public int Abort
        {
            get
            {
                return abort;
            }
            set
            {
                abort = value;
                // After Dispose the pointer is zero, so later writes only update the managed field
                // and the native reader no longer sees them.
                if (AbortPointer != IntPtr.Zero)
                    Marshal.StructureToPtr(value, AbortPointer, false);
            }
        }

        internal IntPtr AbortPointer { get; private set; }
        /// <summary>
        /// validate and allocate memory which will be handed over as destination memory to the DLL function for reading the resulting sample data
        /// Settings mfReadType to MF4ReadType.Record will cause the function to ignore this input paramter(intead it will try to fill in and returns 
        /// internally malloc'ed pointers into the dataspace built up within the DLL
        /// Fill in the veType variable and allocate the pointers in mf4Data.block accordingly
        /// </summary>
        public static MF4Data MF4AllocateData(MF4Data mf4DData, VarEnum veType, ulong uiNumValues)
        {
            try
            {
                mf4DData.Type = veType;
                mf4DData.NumberOfValues = uiNumValues;
                // With zero values the union is reset to empty, but Type keeps the requested
                // veType.
                if (uiNumValues > 0)
                {
                    switch (mf4DData.Type)
                    {
                        // Unsupported types are changed to VT_EMPTY and get no buffer, so callers
                        // should check Type after the call.
                        default:
                            mf4DData.Type = VarEnum.VT_EMPTY;
                            break;
                        // No buffer is allocated for records. In record mode the native reader
                        // supplies its own memory, and any existing Union is left as it was.
                        case VarEnum.VT_RECORD:
                            break;
                        case VarEnum.VT_I1:
                            mf4DData.Union = new MF4DataUnion() { PcData = new sbyte[uiNumValues] };
                            break;
                        case VarEnum.VT_UI1:
                            mf4DData.Union = new MF4DataUnion() { PucData = new byte[uiNumValues] };
                            break;
                        case VarEnum.VT_I2:
                            mf4DData.Union = new MF4DataUnion() { PsData = new short[uiNumValues] };
                            break;
                        case VarEnum.VT_UI2:
                            mf4DData.Union = new MF4DataUnion() { PusData = new ushort[uiNumValues] };
                            break;
                        case VarEnum.VT_I4:
                            mf4DData.Union = new MF4DataUnion() { PlData = new int[uiNumValues] };
                            break;
                        case VarEnum.VT_UI4:
                            mf4DData.Union = new MF4DataUnion() { PulData = new uint[uiNumValues] };
                            break;
                        case VarEnum.VT_I8:
                            mf4DData.Union = new MF4DataUnion() { Pi64Data = new Int64[uiNumValues] };
                            break;
                        case VarEnum.VT_UI8:
                            mf4DData.Union = new MF4DataUnion() { Pui64Data = new UInt64[uiNumValues] };
                            break;
                        case VarEnum.VT_R4:
                            mf4DData.Union = new MF4DataUnion() { PfData = new float[uiNumValues] };
                            break;
                        case VarEnum.VT_R8:
                            mf4DData.Union = new MF4DataUnion() { PdData = new double[uiNumValues] };
                            break;
                        // Both string types share one jagged array with one null entry per value,
                        // to be filled per string later.
                        case VarEnum.VT_LPWSTR:
                        case VarEnum.VT_LPSTR:
                            mf4DData.Union = new MF4DataUnion() { PstrData = new byte[uiNumValues][] };
                            break;
                    }
                }
                else
                    mf4DData.Union = new MF4DataUnion();
                // The same instance that was passed in is changed and returned, not a copy.
                return mf4DData;
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException("std::bad_alloc exception caught in CmnDsMF4Reader.cpp:CmnDsMF4Reader::FillData()." +
                    "Details: {0}", e);
            }
        }

        /// <summary>
        /// Helper to allocate memory for the capture block start indices in the MDF data structure.  
        /// </summary>
        public static void MF4AllocateCaptureBlockStartIndices(MF4Data mf4DData, ulong numberOfIndices)
        {
            mf4DData.NumberOfCaptureBlockStartIndices = numberOfIndices;
            // This only reserves capacity. The list stays empty until indices are added, while
            // NumberOfCaptureBlockStartIndices already holds the requested count.
            mf4DData.CaptureBlockStartIndices = new List<ulong>((int)numberOfIndices);
        }

        /// <summary>
        /// Helper to allocate an array of MF4ReadDataUnit array. This function will also set the values of the following values:
        /// size of the data structure
        /// tolerance to -1.0 ( will read all samples by default)
        /// available and requested capture block blick indices to 0 which means all are read
        /// </summary>
        public MF4ReadDataUnit[] MF4AllocateReadDataUnits(UInt64 uiNumOfElements)
        {
            var pmreadDataUnits = new MF4ReadDataUnit[uiNumOfElements];
            for (int i = 0; i < (int)uiNumOfElements; i++)
            {
                // Size is the marshalled size of the internal struct, which lets the native side
                // check the layout it receives. Zero capture block counts mean that all blocks are
                // read.
                pmreadDataUnits[i] = new MF4ReadDataUnit()
                {
                    Size = (ulong)Marshal.SizeOf(typeof(MF4ReadDataUnitInternal)),
                    Tolerance = -1.0d,
                    AvailableNumberOfCaptureBlockStartIndices = 0,
                    ReadNumberOfCaptureBlockStartIndices = 0,
                };
            }
            return pmreadDataUnits;
        }
        public void Dispose()
        {
            Dispose(true);
            // Unmanaged memory is already freed, so the finalizer does not need to run.
            GC.SuppressFinalize(this);
        }
        internal void SetResultData(MF4ReadUnitInternal mf4ReadUnitInternal)
        {
            // Results are matched by index, so the native signal and raster arrays must keep the
            // same order and count as the managed lists. The count is taken from the current list
            // sizes.
            SetResultData(SignalDataUnits, mf4ReadUnitInternal.signalDataUnits, NumberOfSignals);
            SetResultData(RasterDataUnits, mf4ReadUnitInternal.rasterDataUnits, NumberOfRasters);
        }
        protected virtual void Dispose(bool disposing)
        {
            if(!disposed)
            {
                // Freed whether or not disposing is true, because this memory is unmanaged and the
                // finalizer reaches here with false. The disposed flag makes sure it is freed only
                // once.
                Marshal.FreeHGlobal(AbortPointer);
                AbortPointer = IntPtr.Zero;
                disposed = true;
            }
        }
        private static void SetResultData(List<MF4ReadDataUnit> dataUnits, IntPtr dataUnitsInternal, ulong count)
        {
            List<MF4ReadDataUnitInternal> readDataUnitsInternal = HelperClass.ConvertPointerToList<MF4ReadDataUnitInternal>(dataUnitsInternal, count);

            // Every element up to count must already exist in dataUnits, or the indexer throws.
            for (int i = 0; i < (int)count; i++)
            {
                dataUnits[i].SetResultData(readDataUnitsInternal[i]);
            }
        }
        private bool disposed = false;
    }
}
