/*
 * Builds and holds a managed copy of a measurement file's content: signals, rasters, scalings,
 * events, properties, attachments, file history entries and header fields. The internal
 * constructor reads a native MF4ContentInternal struct and turns each native array into a list
 * through HelperClass. It walks the scaling array by hand, because the elements in that array have
 * different sizes. ContentPtr keeps the native block for later calls: UpdateFileHistory re-reads
 * the history entries from it, and Dispose either returns it to the native library or releases its
 * nested pointers and frees it with FreeHGlobal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.MF4AccessDotNet.MF4Content
{
    /// <summary>
    /// Disposable because ContentPtr may point to unmanaged memory, which Dispose or, failing that,
    /// the finalizer releases.
    /// </summary>
    public class MF4Content : IDisposable
    {
        /// <summary>true when the content was allocated by the native library and has to be freed by it</summary>
        public bool needsFreeContent;

        /// <summary>
        /// Set at the end of Dispose(bool), so later calls to Dispose do nothing and the block is
        /// not freed twice.
        /// </summary>
        private bool disposed = false;


        #region Parameters

        public ulong Size { get; set; }
        /// <summary>
        /// These counts are computed from the list lengths, so they follow any change to the lists,
        /// and they throw if a list property has been set to null.
        /// </summary>
        public ulong NumberOfSignals => (ulong)Signals.Count;
        public ulong NumberOfRasters => (ulong)Rasters.Count;
        public ulong NumberOfScalings => (ulong)Scalings.Count;
        public ulong NumberOfAttachments => (ulong)Attachments.Count;
        public ulong NumberOfProperties => (ulong)Properties.Count;
        public ulong NumberOfEvents => (ulong)Events.Count;
        public ulong NumberOfFileHistoryEntries => (ulong)FileHistoryEntries.Count;

        public List<MF4Signal> Signals { get; set; }
        public List<MF4Raster> Rasters { get; set; }
        public List<MF4Scaling> Scalings { get; set; }
        public List<MF4Event> Events { get; set; }
        public List<MF4Property> Properties { get; set; }
        public List<MF4Attachment> Attachments { get; set; }
        public List<MF4FileHistoryEntry> FileHistoryEntries { get; set; }

        public string IdProg { get; set; }
        public ushort IdVer { get; set; }
        public MF4TimeZoneOptions Mf4TimeZoneOptions { get; set; }
        public ulong StartTimeNs { get; set; }
        public short TimeZoneOffsetMinutes { get; set; }
        public short DstOffsetMinutes { get; set; }
        public ulong Flags { get; set; }
        public string ToolVendor { get; set; }
        public string ToolVersion { get; set; }
        public string FilePath { get; set; }
        public string Description { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// Internal, so only this assembly sets it. UpdateFileHistory reads it and Dispose frees
        /// it, and both depend on it still pointing to a live MF4ContentInternal block.
        /// </summary>
        internal IntPtr ContentPtr { get; set; }

        #endregion

        /// <summary>
        /// Constructor for a MF4Content instance
        /// </summary>
        public MF4Content()
        {
            // Every list starts empty, so each Number... property returns 0. ContentPtr stays
            // IntPtr.Zero, so Dispose frees nothing unless needsFreeContent is set.
            Rasters = new List<MF4Raster>();
            Signals = new List<MF4Signal>();
            Events = new List<MF4Event>();
            Scalings = new List<MF4Scaling>();
            Properties = new List<MF4Property>();
            Attachments = new List<MF4Attachment>();
            FileHistoryEntries = new List<MF4FileHistoryEntry>();
        }

        /// <summary>
        /// Internal constructor for the MF4Content
        /// </summary>
        /// <param name="mf4ContentInternal">internal struct MF4ContentInternal</param>
        internal MF4Content(MF4ContentInternal mf4ContentInternal)
        {
            Size = mf4ContentInternal.size;
            // Each list is built from a native array pointer and its element count, and the lambda
            // wraps each internal element in its managed class.
            Signals = HelperClass.CreateListFromInternal(mf4ContentInternal.signals, mf4ContentInternal.numberOfSignals, s => new MF4Signal(s));
            Rasters = HelperClass.CreateListFromInternal(mf4ContentInternal.rasters, mf4ContentInternal.numberOfRasters, r => new MF4Raster(r));
            Events = HelperClass.CreateListFromInternal(mf4ContentInternal.events, mf4ContentInternal.numberOfEvents, e => new MF4Event(e));
            Properties = HelperClass.CreateListFromInternal(mf4ContentInternal.properties, mf4ContentInternal.numberOfProperties, p => new MF4Property(p));
            Attachments = HelperClass.CreateListFromInternal(mf4ContentInternal.attachments, mf4ContentInternal.numberOfAttachments, a => new MF4Attachment(a));
            FileHistoryEntries = HelperClass.CreateListFromInternal(mf4ContentInternal.fileHistoryEntries, mf4ContentInternal.numberOfFileHistoryEntries, e => new MF4FileHistoryEntry(e));

            //Workaround for scalings: Marshal into internal list, transfer to scalings. Necessary, because array elements are structures of different size
            var scalingsInternal = new List<MF4ScalingInternal>();
            // scalingPtr moves through the native array by the size stored in each element. For
            // example, three scalings of size 40, 64 and 40 are read at offsets 0, 40 and 104.
            var scalingPtr = mf4ContentInternal.scalings;
            for (var i = 0; i < (int)mf4ContentInternal.numberOfScalings; i++)
            {
                // This first read uses the base layout only to learn mf4ScType. The same address
                // is then read again with the layout that this type needs.
                var prepareStruct = (MF4ScalingInternal)Marshal.PtrToStructure(scalingPtr, typeof(MF4ScalingInternal));

                // Each case stores the more specific object in prepareStruct. Its size field
                // drives the pointer step below, and its runtime type lets the second pass cast it
                // back.
                switch (prepareStruct.mf4ScType)
                {
                    case MF4ScalingType.Linear:
                        prepareStruct = (MF4ScalingInternal.Mf4ScalingInternalUnionLinCoeffs)Marshal.PtrToStructure(scalingPtr, typeof(MF4ScalingInternal.Mf4ScalingInternalUnionLinCoeffs));
                        scalingsInternal.Add(prepareStruct);
                        break;
                    case MF4ScalingType.RatFunc:
                        prepareStruct = (MF4ScalingInternal.Mf4ScalingInternalUnionRatCoeffs)Marshal.PtrToStructure(scalingPtr, typeof(MF4ScalingInternal.Mf4ScalingInternalUnionRatCoeffs));
                        scalingsInternal.Add(prepareStruct);
                        break;
                    case MF4ScalingType.Formula:
                        prepareStruct = (MF4ScalingInternal)Marshal.PtrToStructure(scalingPtr, typeof(MF4ScalingInternal.Mf4ScalingInternalUnionRatCoeffs));
                        scalingsInternal.Add(prepareStruct);
                        break;
                    case MF4ScalingType.NoScaling:
                    case MF4ScalingType.UnsupportedScaling:
                        prepareStruct = (MF4ScalingInternal.Mf4ScalingInternalUnionNoScalingInternal)Marshal.PtrToStructure(scalingPtr, typeof(MF4ScalingInternal.Mf4ScalingInternalUnionNoScalingInternal));
                        scalingsInternal.Add(prepareStruct);
                        break;
                    case MF4ScalingType.TabInp:
                    case MF4ScalingType.TabNoInp:
                        prepareStruct = (MF4ScalingInternal.Mf4ScalingInternalUnionMf4Tab)Marshal.PtrToStructure(scalingPtr, typeof(MF4ScalingInternal.Mf4ScalingInternalUnionMf4Tab));
                        scalingsInternal.Add(prepareStruct);
                        break;
                    case MF4ScalingType.TabVerb:
                        prepareStruct = (MF4ScalingInternal.Mf4ScalingInternalUnionMf4TabVerb)Marshal.PtrToStructure(scalingPtr, typeof(MF4ScalingInternal.Mf4ScalingInternalUnionMf4TabVerb));
                        scalingsInternal.Add(prepareStruct);
                        break;
                    case MF4ScalingType.TabRange:
                        prepareStruct = (MF4ScalingInternal.Mf4ScalingInternalUnionMf4TabRange)Marshal.PtrToStructure(scalingPtr, typeof(MF4ScalingInternal.Mf4ScalingInternalUnionMf4TabRange));
                        scalingsInternal.Add(prepareStruct);
                        break;
                    default:
                        // An unknown type code throws here, so construction stops and no
                        // MF4Content is returned.
                        throw new ArgumentOutOfRangeException();
                }

                // The step uses the size the native element reports rather than a marshalled size,
                // so elements of different lengths are stepped over one after another.
                scalingPtr += (int)prepareStruct.size;
            }

            Scalings = new List<MF4Scaling>();

            // This second pass turns each internal object into the managed class for its type
            // code, casting to the type it was read as in the first pass. Formula uses the base
            // MF4Scaling constructor.
            foreach (var scaling in scalingsInternal)
            {
                switch (scaling.mf4ScType)
                {
                    case MF4ScalingType.Linear:
                        MF4Scaling.Mf4ScalingUnionLinCoeffs linScaling = new MF4Scaling.Mf4ScalingUnionLinCoeffs((MF4ScalingInternal.Mf4ScalingInternalUnionLinCoeffs)scaling);
                        Scalings.Add(linScaling);
                        break;
                    case MF4ScalingType.RatFunc:
                        MF4Scaling.Mf4ScalingUnionRatCoeffs ratScaling = new MF4Scaling.Mf4ScalingUnionRatCoeffs((MF4ScalingInternal.Mf4ScalingInternalUnionRatCoeffs)scaling);
                        Scalings.Add(ratScaling);
                        break;
                    case MF4ScalingType.Formula:
                        MF4Scaling formuScaling = new MF4Scaling(scaling);
                        Scalings.Add(formuScaling);
                        break;
                    case MF4ScalingType.NoScaling:
                    case MF4ScalingType.UnsupportedScaling:
                        MF4Scaling.Mf4ScalingUnionNoScaling noScaling = new MF4Scaling.Mf4ScalingUnionNoScaling((MF4ScalingInternal.Mf4ScalingInternalUnionNoScalingInternal)scaling);
                        Scalings.Add(noScaling);
                        break;
                    case MF4ScalingType.TabInp:
                    case MF4ScalingType.TabNoInp:
                        MF4Scaling.Mf4ScalingUnionMf4Tab tabScaling = new MF4Scaling.Mf4ScalingUnionMf4Tab((MF4ScalingInternal.Mf4ScalingInternalUnionMf4Tab)scaling);
                        Scalings.Add(tabScaling);
                        break;
                    case MF4ScalingType.TabVerb:
                        MF4Scaling.Mf4ScalingUnionMf4TabVerb tabVerbScaling = new MF4Scaling.Mf4ScalingUnionMf4TabVerb((MF4ScalingInternal.Mf4ScalingInternalUnionMf4TabVerb)scaling);
                        Scalings.Add(tabVerbScaling);
                        break;
                    case MF4ScalingType.TabRange:
                        MF4Scaling.Mf4ScalingUnionMf4TabRange tabRangeScaling = new MF4Scaling.Mf4ScalingUnionMf4TabRange((MF4ScalingInternal.Mf4ScalingInternalUnionMf4TabRange)scaling);
                        Scalings.Add(tabRangeScaling);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // idProg is copied one byte at a time as chars, keeping every byte, zero bytes
            // included. IdProg starts as null and null + "x" gives "x", so an empty array leaves
            // IdProg null.
            foreach (byte signed in mf4ContentInternal.idProg)
            {
                IdProg += ((char)signed).ToString();
            }

            // These header values are copied as they are. Mf4TimeZoneOptions comes through
            // unchanged with the offset fields, and no conversion is done here.
            IdVer = mf4ContentInternal.idVer;
            Mf4TimeZoneOptions = mf4ContentInternal.mf4TimeZoneOptions;
            StartTimeNs = mf4ContentInternal.startTimeNs;
            TimeZoneOffsetMinutes = mf4ContentInternal.timeZoneOffsetMinutes;
            DstOffsetMinutes = mf4ContentInternal.dstOffsetMinutes;
            Flags = mf4ContentInternal.flags;
            // Native string pointers are turned into managed strings by
            // HelperClass.StringFromIntPtr.
            ToolVendor = HelperClass.StringFromIntPtr(mf4ContentInternal.toolVendor);
            ToolVersion = HelperClass.StringFromIntPtr(mf4ContentInternal.toolVersion);
            FilePath = HelperClass.StringFromIntPtr(mf4ContentInternal.filePath);
            Description = HelperClass.StringFromIntPtr(mf4ContentInternal.description);
            Comments = HelperClass.StringFromIntPtr(mf4ContentInternal.comments);
        }

        /// <summary>
        /// MF4Contents destructor
        /// </summary>
        ~MF4Content()
        {
            // The finalizer passes false, but Dispose(bool) does not branch on that flag, so the
            // same native release runs on this path.
            Dispose(false);
        }

        /// <summary>
        /// dispose of the Content struct
        /// </summary>
        public void Dispose()
        {
            // Once the native memory is released, SuppressFinalize stops the finalizer from
            // running Dispose a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Update the file history entries.
        /// </summary>
        public void UpdateFileHistory()
        {
            // Clear empties the old list object, which matters to any caller still holding it. The
            // property then points to a new list read from the struct at ContentPtr as it is now,
            // so ContentPtr must be valid and not yet disposed.
            FileHistoryEntries.Clear();
            // The whole struct is marshalled again so that the current history pointer and count
            // are read, not the ones captured at construction.
            MF4ContentInternal mf4ContentInternal = (MF4ContentInternal)Marshal.PtrToStructure(ContentPtr, typeof(MF4ContentInternal));
            FileHistoryEntries = HelperClass.CreateListFromInternal(mf4ContentInternal.fileHistoryEntries, mf4ContentInternal.numberOfFileHistoryEntries, e => new MF4FileHistoryEntry(e));
        }

        /// <summary>
        /// Release the resources in either way, managed and unmanaged
        /// </summary>
        /// <param name="disposing">true: Dispose managed and unmanaged resources, false: Dispose only unmanaged resoures</param>
        protected virtual void Dispose(bool disposing)
        {
            // Runs the release only once, whether it is reached from Dispose() or from the
            // finalizer.
            if (!this.disposed)
            {
                // When the native library allocated the block, the pointer is handed back to it
                // for freeing.
                if (needsFreeContent)
                {
                    NativeAccess.FreeContent(ContentPtr);
                }

                // Otherwise a non-zero ContentPtr is treated as an AllocHGlobal block. Its nested
                // pointers must be released before the block itself is freed, because they can
                // only be reached by reading the struct stored in that block.
                if (ContentPtr != IntPtr.Zero && !needsFreeContent)
                {
                    // The marshalled struct is used through IReleaseUnmanagedResources to free the
                    // memory its pointer fields refer to.
                    var mf4ContentInternal = (IReleaseUnmanagedResources)Marshal.PtrToStructure(ContentPtr, typeof(MF4ContentInternal));
                
                    mf4ContentInternal.ReleaseUnmanagedResources();

                    // Freeing the outer block last keeps the read above valid. ContentPtr is not
                    // reset, so it still holds the freed address afterwards.
                    Marshal.FreeHGlobal(ContentPtr);
                }

                // Set even when nothing was freed, for example when ContentPtr was zero.
                this.disposed = true;
            }
        }
    }
}
