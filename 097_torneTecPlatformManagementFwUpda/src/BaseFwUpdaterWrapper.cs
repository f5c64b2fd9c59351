using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Wrapper for base fw updater command line tool
    /// </summary>
    internal class BaseFwUpdaterWrapper : IBaseFwUpdaterWrapper, IDisposable
    {
        #region Fields

        /// <summary>
        /// Number of message slots allocated per messages read. It is static, so every wrapper
        /// instance shares it. 0 means it has not been read yet, and fw_updater_cmd_messages_get
        /// then loads it from the MSG_READ_BUFFER_SIZE property plus one. A property value of 32
        /// gives 33 slots.
        /// </summary>
        private static uint MsgBufferSize = 0;
        /// <summary>
        /// Length in characters of each prefilled message buffer, shared by every instance. 0 means
        /// it has not been read yet, and fw_updater_cmd_messages_get then loads it from the
        /// MSG_LENGTH property plus one. A property value of 255 gives 256-character buffers.
        /// </summary>
        private static uint MsgLength = 0;
        /// <summary>
        /// Static cache of hardware compatibility ids shared by every instance. The outer key is
        /// the connection argument string from ArgumentStringsFromPlatformConnectionInfoGet, and
        /// the inner key is Command plus Arguments. The value is the id as a decimal string with
        /// flag bits from the common value. fw_updater_cmd_additional_hw_info_reset drops one
        /// platform's inner dictionary so the next read goes to the library again.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> ValueReadBuffer = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// These three sentinel DS_NUMBER values are compared in
        /// fw_updater_cmd_board_type_check_ok; each maps to a platform type string instead of "DS"
        /// plus the number. This one maps to "SCALEXIO".
        /// </summary>
        private const Int32 SCALEXIO_DLL_ID = 0x7FFFFFFF;
        /// <summary>
        /// Maps to PfmPlatformType.Scalexio_Primary in the board type check.
        /// </summary>
        private const Int32 DS1403_DLL_ID = 0x7FFFFFFE;
        /// <summary>
        /// Maps to PfmPlatformType.Scalexio_Processing_1203 in the board type check.
        /// </summary>
        private const Int32 DS1203_DLL_ID = 0x7FFFFFFD;

        /// <summary>
        /// Module handle returned by LoadLibrary. It stays IntPtr.Zero when the constructor gets an
        /// empty path, and every GetProcAddress lookup and FreeLibrary call uses it.
        /// </summary>
        private IntPtr pDll = IntPtr.Zero;

        /// <summary>
        /// Each delegate type below mirrors one Cdecl export of the loaded library. Strings marked
        /// LPWStr are marshalled as UTF-16 pointers, and ref ints carry the native outputs back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_application_load_status_get(Int32 ServerID, [MarshalAs(UnmanagedType.LPWStr)] String IPAddress, ref Int32 ApplicationLoadStatus);

        /// <summary>
        /// Null until the constructor binds it. If the export is missing, the field stays null and
        /// a call through it throws NullReferenceException.
        /// </summary>
        private Cdll_fw_updater_cmd_application_load_status_get cdll_fw_updater_cmd_application_load_status_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_application_unload(Int32 ServerID, [MarshalAs(UnmanagedType.LPWStr)] String IPAddress, ref Int32 UnloadResult);

        private Cdll_fw_updater_cmd_application_unload cdll_fw_updater_cmd_application_unload;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_commonvalue_get(int ProcessId, ref int CommonValue);

        /// <summary>
        /// The int written back through the reference is the process's common value;
        /// fw_updater_cmd_additional_hw_info_get turns values 1, 2 and 3 into flag bits 15, 14 and
        /// 13.
        /// </summary>
        private Cdll_fw_updater_cmd_commonvalue_get cdll_fw_updater_cmd_commonvalue_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_ds1007ApplicationStop(int ProcessId);

        /// <summary>
        /// Bound to the native export when the constructor finds it, otherwise to a stub that
        /// returns 0, so fw_updater_cmd_Application_stop then succeeds without any native call.
        /// </summary>
        private Cdll_fw_updater_cmd_ds1007ApplicationStop cdll_fw_updater_cmd_ds1007ApplicationStop;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_finish(int ProcessId);

        private Cdll_fw_updater_cmd_finish cdll_fw_updater_cmd_finish;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_host_connection_status_get(Int32 ServerID, [MarshalAs(UnmanagedType.LPWStr)] String IPAddress, Int32 ElementIdx, ref int UpdateStatus, ref int UpdateStatusProgress);

        private Cdll_fw_updater_cmd_host_connection_status_get cdll_fw_updater_cmd_host_connection_status_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_inventory_entry_get(int ServerID, int IMStringIdx, [MarshalAs(UnmanagedType.LPWStr)] String IMString, ref int ReadState);

        /// <summary>
        /// The IMString argument is a 256-space buffer that the native side writes the entry text
        /// into. The wrapper reads that same string object back afterwards.
        /// </summary>
        private Cdll_fw_updater_cmd_inventory_entry_get cdll_fw_updater_cmd_inventory_entry_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_inventory_read(Int32 ServerID, [MarshalAs(UnmanagedType.LPWStr)] String FwDataDir, [MarshalAs(UnmanagedType.LPWStr)] String FwDescriptionFile, [MarshalAs(UnmanagedType.LPWStr)] String IPAddress, ref Int32 NumOfStrings, ref Int32 EntriesPerDevice, ref Int32 NumOfDevices);

        /// <summary>
        /// Older inventory read without an inventory mode; fw_updater_cmd_inventory_read uses it
        /// when the read2 call throws.
        /// </summary>
        private Cdll_fw_updater_cmd_inventory_read cdll_fw_updater_cmd_inventory_read;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_inventory_read2(Int32 ServerID, Int32 InventoryMode, [MarshalAs(UnmanagedType.LPWStr)] String FwDataDir, [MarshalAs(UnmanagedType.LPWStr)] String FwDescriptionFile, [MarshalAs(UnmanagedType.LPWStr)] String IPAddress, ref Int32 NumOfStrings, ref Int32 EntriesPerDevice, ref Int32 NumOfDevices);

        /// <summary>
        /// Newer inventory read that takes an inventory mode. It may be absent from older
        /// libraries, in which case the field stays null.
        /// </summary>
        private Cdll_fw_updater_cmd_inventory_read2 cdll_fw_updater_cmd_inventory_read2;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_message_get(int ServerID, Int32 MessageIdx, ref Int32 MessageAvailable, [MarshalAs(UnmanagedType.LPWStr)] String IMString);

        /// <summary>
        /// IMString is again a prefilled buffer that the native side writes one message into;
        /// MessageAvailable reports whether that index held a message.
        /// </summary>
        private Cdll_fw_updater_cmd_message_get cdll_fw_updater_cmd_message_get;

        /// <summary>
        /// All four arrays are marked [In, Out] so the native side can fill them in place. Their
        /// length is MsgBufferSize, and the return value is the number of filled entries.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate Int32 Cdll_fw_updater_cmd_messages_get(Int32 ProcessId, [Out, In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] String[] CmdMessages, [Out, In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] UInt32[] MessageIds, [Out, In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] UInt32[] MessageFlags, [Out, In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] UInt32[] MessageLevel);

        private Cdll_fw_updater_cmd_messages_get cdll_fw_updater_cmd_messages_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_messages_read(Int32 ServerID, ref Int32 MsgCount);

        /// <summary>
        /// Reads the message count for a server id; used in place of messages_get when the platform
        /// connection has the RPC archive flag set.
        /// </summary>
        private Cdll_fw_updater_cmd_messages_read cdll_fw_updater_cmd_messages_read;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_progress_get(Int32 ProcessId, ref Int32 Progress);

        private Cdll_fw_updater_cmd_progress_get cdll_fw_updater_cmd_progress_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_properties_get([MarshalAs(UnmanagedType.LPWStr)] String PropertyKey, ref Int32 PropertyValue);

        /// <summary>
        /// Used both to read properties and, through WRITE_ADDR_n keys with a preloaded value, to
        /// write them (see fw_updater_cmd_properties_set).
        /// </summary>
        private Cdll_fw_updater_cmd_properties_get cdll_fw_updater_cmd_properties_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_returnvalue_get(Int32 ProcessId, ref Int32 ReturnValue);

        private Cdll_fw_updater_cmd_returnvalue_get cdll_fw_updater_cmd_returnvalue_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_server_cleanup(Int32 ServerID);

        private Cdll_fw_updater_cmd_server_cleanup cdll_fw_updater_cmd_server_cleanup;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_server_init(Int32 ServerID, [MarshalAs(UnmanagedType.LPWStr)] String FwDataDir, [MarshalAs(UnmanagedType.LPWStr)] String ApplicationRootDir);

        /// <summary>
        /// The server id may carry bit 0x8000 added by the wrapper in 32-bit archive mode.
        /// </summary>
        private Cdll_fw_updater_cmd_server_init cdll_fw_updater_cmd_server_init;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_server_start([MarshalAs(UnmanagedType.LPWStr)] String ApplicationRootDir, ref Int32 ServerID);

        /// <summary>
        /// The server id comes back through the reference; fw_updater_cmd_server_start returns it
        /// unsigned.
        /// </summary>
        private Cdll_fw_updater_cmd_server_start cdll_fw_updater_cmd_server_start;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_start(Int32 size, [Out, In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] String[] args, ref Int32 ProcessId);

        /// <summary>
        /// argv-style start: size counts all strings including the command at index 0, and the new
        /// process id comes back by reference.
        /// </summary>
        private Cdll_fw_updater_cmd_start cdll_fw_updater_cmd_start;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_status_get(Int32 ProcessId, ref Int32 Status);

        /// <summary>
        /// Status bit 0 set means the process is still running; the polling loops in this class
        /// keep calling until it clears or the call fails.
        /// </summary>
        private Cdll_fw_updater_cmd_status_get cdll_fw_updater_cmd_status_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_timeoutvalue_get(Int32 ProcessId, ref Int32 TimeoutValue);

        private Cdll_fw_updater_cmd_timeoutvalue_get cdll_fw_updater_cmd_timeoutvalue_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_update_finalize(Int32 ServerID, Int32 ElementIdx);

        private Cdll_fw_updater_cmd_update_finalize cdll_fw_updater_cmd_update_finalize;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_update_selected(Int32 ServerID, [MarshalAs(UnmanagedType.LPWStr)] String FwDataDir, [MarshalAs(UnmanagedType.LPWStr)] String FwDescriptionFile, [MarshalAs(UnmanagedType.LPWStr)] String IPAddress, [MarshalAs(UnmanagedType.LPWStr)] String SelectedFirmware);

        private Cdll_fw_updater_cmd_update_selected cdll_fw_updater_cmd_update_selected;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_update_selected2(Int32 ServerID, Int32 UpdateModeMode, [MarshalAs(UnmanagedType.LPWStr)] String FwDataDir, [MarshalAs(UnmanagedType.LPWStr)] String FwDescriptionFile, [MarshalAs(UnmanagedType.LPWStr)] String IPAddress, [MarshalAs(UnmanagedType.LPWStr)] String SelectedFirmware);

        /// <summary>
        /// Update call that also takes an update mode; when this call throws (for example because
        /// the export is absent and the field is null), fw_updater_cmd_update_selected falls back
        /// to the older variant.
        /// </summary>
        private Cdll_fw_updater_cmd_update_selected2 cdll_fw_updater_cmd_update_selected2;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_update_status_get(Int32 ServerID, Int32 ElementIdx, ref Int32 UpdateStatus, ref int UpdateStatusProgress);

        private Cdll_fw_updater_cmd_update_status_get cdll_fw_updater_cmd_update_status_get;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Cdll_fw_updater_cmd_user_info_entry_get(Int32 ServerID, int IMStringIdx, [MarshalAs(UnmanagedType.LPWStr)] String IMString, ref int ReadState);

        /// <summary>
        /// Set to null explicitly when binding fails, and fw_updater_cmd_user_info_entry_get checks
        /// for null before calling it.
        /// </summary>
        private Cdll_fw_updater_cmd_user_info_entry_get cdll_fw_updater_cmd_user_info_entry_get;

        /// <summary>
        /// Raw export addresses from GetProcAddress. A missing export gives IntPtr.Zero, and the
        /// constructor turns each address into the matching delegate.
        /// </summary>
        private IntPtr pAddr_cdll_fw_updater_cmd_messages_read;
        private IntPtr pAddr_cdll_fw_updater_cmd_message_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_server_start;
        private IntPtr pAddr_cdll_fw_updater_cmd_server_init;
        private IntPtr pAddr_cdll_fw_updater_cmd_inventory_read;
        private IntPtr pAddr_cdll_fw_updater_cmd_inventory_read2;
        private IntPtr pAddr_cdll_fw_updater_cmd_inventory_entry_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_user_info_entry_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_update_selected;
        private IntPtr pAddr_cdll_fw_updater_cmd_update_selected2;
        private IntPtr pAddr_cdll_fw_updater_cmd_update_status_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_update_finalize;
        private IntPtr pAddr_cdll_fw_updater_cmd_host_connection_status_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_application_load_status_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_application_unload;
        private IntPtr pAddr_cdll_fw_updater_cmd_server_cleanup;
        private IntPtr pAddr_cdll_fw_updater_cmd_properties_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_start;
        private IntPtr pAddr_cdll_fw_updater_cmd_status_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_messages_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_progress_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_timeoutvalue_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_commonvalue_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_returnvalue_get;
        private IntPtr pAddr_cdll_fw_updater_cmd_finish;
        /// <summary>
        /// Addresses of the optional sequence exports. Whether they are zero decides the
        /// availability flags below.
        /// </summary>
        private IntPtr pAddr_cdll_fw_updater_cmd_sequence_start;
        private IntPtr pAddr_cdll_fw_updater_cmd_sequence_finish;
        /// <summary>
        /// Looked up under the export name given in the constructor.
        /// </summary>
        private IntPtr pAddr_cdll_fw_updater_cmd_ds1007ApplicationStop;

        /// <summary>
        /// Optional sequence exports. When either is missing, the constructor binds a default stub
        /// that returns 0 in its place.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate Int32 Cdll_fw_updater_cmd_sequence_start(Int32 ProcessId);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate Int32 Cdll_fw_updater_cmd_sequence_finish(Int32 ProcessId);

        /// <summary>
        /// Bound to the native export or to a default stub, so the wrapper methods never have to
        /// check for availability.
        /// </summary>
        private Cdll_fw_updater_cmd_sequence_start cdll_fw_updater_cmd_sequence_start;
        private Cdll_fw_updater_cmd_sequence_finish cdll_fw_updater_cmd_sequence_finish;

        /// <summary>
        /// Set in the constructor by probing the export address. True only when GetProcAddress
        /// returned a nonzero pointer.
        /// </summary>
        private bool cdll_fw_updater_sequence_start_available = false;
        private bool cdll_fw_updater_sequence_finish_available = false;

        /// <summary>
        /// Same probe for the application stop export; false selects the stub that returns 0.
        /// </summary>
        private bool cdll_fw_update_ds1007ApplicationStop_available = false;

        #endregion

        #region IDisposable Support
        /// <summary>
        /// Guards the public Dispose so FreeLibrary runs at most once through that path.
        /// </summary>
        private bool disposed = false; // To detect redundant calls

        /// <summary>
        /// Disposes the members of this class and the class itself
        /// </summary>
        public void Dispose()
        {
            // A second Dispose call skips the release entirely.
            if (!this.disposed)
            {
                this.Dispose(true);
                // Suppressing finalization keeps the finalizer from calling FreeLibrary again on
                // the same handle after an explicit Dispose.
                GC.SuppressFinalize(this);
                this.disposed = true;
            }
        }

        /// <summary>
        /// Releases the unmanaged resources allocated by this class and all used members
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Frees the library on both the explicit and the finalizer path, whatever disposing
            // is. After this, every delegate bound in the constructor points into unloaded code
            // and must not be called.
            NativeMethods.FreeLibrary(this.pDll);
        }

        /// <summary>
        /// Calls <see cref="Dispose()"/> to release all unmanaged resources, if this was not already done
        /// </summary>
        ~BaseFwUpdaterWrapper()
        {
            // Runs only when Dispose was never called, because Dispose suppresses finalization.
            this.Dispose(false);
        }

        private Int32 cdll_fw_updater_sequence_start_default(Int32 ProcessId)
        {
            return 0;
        }

        private Int32 cdll_fw_updater_sequence_finish_default(Int32 ProcessId)
        {
            return 0;
        }

        private Int32 cdll_fw_updater_ds1007ApplicationStop_default(Int32 ProcessId)
        {
            return 0;
        }

        #endregion

        #region SCALEXIO specific additional functionality

        /// <summary>
        /// Carrier board id shared across entries during one fw_updater_cmd_inventory_list_generate
        /// call. That call resets it to empty, a ModuleID attribute of 1511 or 1505 sets it, and
        /// every later entry with a ModelNo copies it, with "0" used if none has been seen yet.
        /// </summary>
        private string LatestIPModuleCarrierBoardID = string.Empty;

        #endregion

        /// <summary>
        /// Loads the library named by the full path DllToLoad and resolves its exports. The core
        /// exports are wrapped in try blocks so a missing one leaves its delegate null, and the
        /// optional sequence and stop exports fall back to stubs that return 0. With an empty path
        /// nothing is loaded, and the command delegates (properties, start, status, messages and
        /// the rest) are never bound.
        /// </summary>
        internal BaseFwUpdaterWrapper(String DllToLoad)
        {
            int i = 0;
            // 500-character space buffer to receive the current DLL search directory; n - 1 is
            // passed as the size the call may write.
            var n = 500;
            var sb = "";
            for (i = 0; i < n; i++)
            {
                sb += " ";
            }
            // Saves the process's current DLL search directory so it can be restored after
            // loading.
            NativeMethods.GetDllDirectory(n - 1, out sb);
            string storeAppPathDll = sb;

            if (DllToLoad != string.Empty)
            {
                // Points the DLL search directory at the library's own folder, so LoadLibrary
                // finds the file by name and its dependent DLLs in that folder are resolved too.
                NativeMethods.SetDllDirectory(System.IO.Path.GetDirectoryName(DllToLoad));
                pDll = NativeMethods.LoadLibrary(System.IO.Path.GetFileName(DllToLoad));
            }
            // Restores the saved search directory on both paths, so later loads in the process are
            // not redirected to the updater's folder.
            NativeMethods.SetDllDirectory(storeAppPathDll);
            try
            {
                // Each lookup yields IntPtr.Zero when the export is absent, as the checks further
                // down rely on. That does not throw, so the surrounding try only guards against
                // exceptions from the native wrapper itself.
                pAddr_cdll_fw_updater_cmd_messages_read = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_messages_read");
                pAddr_cdll_fw_updater_cmd_message_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_message_get");
                pAddr_cdll_fw_updater_cmd_server_start = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_server_start");
                pAddr_cdll_fw_updater_cmd_server_init = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_server_init");
                pAddr_cdll_fw_updater_cmd_inventory_read = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_inventory_read");
                pAddr_cdll_fw_updater_cmd_inventory_entry_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_inventory_entry_get");
                pAddr_cdll_fw_updater_cmd_update_selected = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_update_selected");
                pAddr_cdll_fw_updater_cmd_update_status_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_update_status_get");
                pAddr_cdll_fw_updater_cmd_update_finalize = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_update_finalize");
                pAddr_cdll_fw_updater_cmd_host_connection_status_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_host_connection_status_get");
                pAddr_cdll_fw_updater_cmd_application_load_status_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_application_load_status_get");
                pAddr_cdll_fw_updater_cmd_application_unload = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_application_unload");
                pAddr_cdll_fw_updater_cmd_server_cleanup = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_server_cleanup");
                pAddr_cdll_fw_updater_cmd_user_info_entry_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_user_info_entry_get");
            }
            catch
            {

            }
            try
            {
                // Separate try so that a failure here cannot skip the lookups around it; the
                // mode-taking read2 export may not exist in every library.
                pAddr_cdll_fw_updater_cmd_inventory_read2 = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_inventory_read2");
            }
            catch
            {

            }
            try
            {
                // Likewise kept separate: the mode-taking update export is optional, and
                // fw_updater_cmd_update_selected falls back to the older one.
                pAddr_cdll_fw_updater_cmd_update_selected2 = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_update_selected2");
            }
            catch
            {

            }

            // Command exports looked up without a guard. They are only turned into delegates below
            // when a library path was given.
            pAddr_cdll_fw_updater_cmd_properties_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_properties_get");
            pAddr_cdll_fw_updater_cmd_start = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_start");
            pAddr_cdll_fw_updater_cmd_status_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_status_get");
            pAddr_cdll_fw_updater_cmd_messages_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_messages_get");
            pAddr_cdll_fw_updater_cmd_progress_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_progress_get");
            pAddr_cdll_fw_updater_cmd_timeoutvalue_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_timeoutvalue_get");
            pAddr_cdll_fw_updater_cmd_commonvalue_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_commonvalue_get");
            pAddr_cdll_fw_updater_cmd_returnvalue_get = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_returnvalue_get");
            pAddr_cdll_fw_updater_cmd_finish = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_finish");
            try
            {
                // Probe for the optional export: a zero address is turned into an exception on
                // purpose so the catch sets the availability flag to false.
                pAddr_cdll_fw_updater_cmd_sequence_start = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_sequence_start");
                if (pAddr_cdll_fw_updater_cmd_sequence_start == IntPtr.Zero)
                {
                    throw new BaseFwUpdaterDLLException();
                }
                this.cdll_fw_updater_sequence_start_available = true;
            }
            catch
            {
                this.cdll_fw_updater_sequence_start_available = false;
            }
            try
            {
                // Same probe pattern for sequence finish. The flag decides between the native
                // delegate and the default stub later in the constructor.
                pAddr_cdll_fw_updater_cmd_sequence_finish = NativeMethods.GetProcAddress(pDll, "cdll_fw_updater_cmd_sequence_finish");
                if (pAddr_cdll_fw_updater_cmd_sequence_finish == IntPtr.Zero)
                {
                    throw new BaseFwUpdaterDLLException();
                }
                this.cdll_fw_updater_sequence_finish_available = true;
            }
            catch
            {
                this.cdll_fw_updater_sequence_finish_available = false;
            }
            try
            {
                // Probe for the application stop export. The name looked up is exactly the string
                // shown, and if it is not found the stub is used.
                pAddr_cdll_fw_updater_cmd_ds1007ApplicationStop = NativeMethods.GetProcAddress(pDll, "cdll_fw_update_cmd_ds1007ApplicationStop");
                if (pAddr_cdll_fw_updater_cmd_ds1007ApplicationStop == IntPtr.Zero)
                {
                    throw new BaseFwUpdaterDLLException();
                }
                this.cdll_fw_update_ds1007ApplicationStop_available = true;
            }
            catch
            {
                this.cdll_fw_update_ds1007ApplicationStop_available = false;
            }
            try
            {
                // Marshal.GetDelegateForFunctionPointer throws on a zero pointer, so a missing
                // export leaves the field null. Each delegate gets its own try so that one missing
                // export does not stop the rest from binding.
                this.cdll_fw_updater_cmd_server_start = (Cdll_fw_updater_cmd_server_start)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_server_start, typeof(Cdll_fw_updater_cmd_server_start));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_server_init = (Cdll_fw_updater_cmd_server_init)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_server_init, typeof(Cdll_fw_updater_cmd_server_init));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_inventory_read = (Cdll_fw_updater_cmd_inventory_read)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_inventory_read, typeof(Cdll_fw_updater_cmd_inventory_read));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_inventory_entry_get = (Cdll_fw_updater_cmd_inventory_entry_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_inventory_entry_get, typeof(Cdll_fw_updater_cmd_inventory_entry_get));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_user_info_entry_get = (Cdll_fw_updater_cmd_user_info_entry_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_user_info_entry_get, typeof(Cdll_fw_updater_cmd_user_info_entry_get));
            }
            catch
            {
                // Explicit null so the null test in fw_updater_cmd_user_info_entry_get selects its
                // fallback result.
                cdll_fw_updater_cmd_user_info_entry_get = null;
            }
            try
            {
                this.cdll_fw_updater_cmd_update_selected = (Cdll_fw_updater_cmd_update_selected)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_update_selected, typeof(Cdll_fw_updater_cmd_update_selected));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_update_status_get = (Cdll_fw_updater_cmd_update_status_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_update_status_get, typeof(Cdll_fw_updater_cmd_update_status_get));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_update_finalize = (Cdll_fw_updater_cmd_update_finalize)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_update_finalize, typeof(Cdll_fw_updater_cmd_update_finalize));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_host_connection_status_get = (Cdll_fw_updater_cmd_host_connection_status_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_host_connection_status_get, typeof(Cdll_fw_updater_cmd_host_connection_status_get));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_application_unload = (Cdll_fw_updater_cmd_application_unload)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_application_unload, typeof(Cdll_fw_updater_cmd_application_unload));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_application_load_status_get = (Cdll_fw_updater_cmd_application_load_status_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_application_load_status_get, typeof(Cdll_fw_updater_cmd_application_load_status_get));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_server_cleanup = (Cdll_fw_updater_cmd_server_cleanup)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_server_cleanup, typeof(Cdll_fw_updater_cmd_server_cleanup));
            }
            catch
            {

            }
            try
            {
                // If read2 is absent this field stays null. Calling it then throws
                // NullReferenceException, which is what triggers the fallback to the older
                // inventory read.
                this.cdll_fw_updater_cmd_inventory_read2 = (Cdll_fw_updater_cmd_inventory_read2)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_inventory_read2, typeof(Cdll_fw_updater_cmd_inventory_read2));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_update_selected2 = (Cdll_fw_updater_cmd_update_selected2)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_update_selected2, typeof(Cdll_fw_updater_cmd_update_selected2));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_messages_read = (Cdll_fw_updater_cmd_messages_read)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_messages_read, typeof(Cdll_fw_updater_cmd_messages_read));
            }
            catch
            {

            }
            try
            {
                this.cdll_fw_updater_cmd_message_get = (Cdll_fw_updater_cmd_message_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_message_get, typeof(Cdll_fw_updater_cmd_message_get));
            }
            catch
            {

            }
            // With an empty path, pDll is zero and all these addresses are zero, so binding is
            // skipped. The command wrappers then call null delegates, and their catch blocks turn
            // that into BaseFwUpdaterDLLException.
            if (DllToLoad != string.Empty)
            {
                this.cdll_fw_updater_cmd_properties_get = (Cdll_fw_updater_cmd_properties_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_properties_get, typeof(Cdll_fw_updater_cmd_properties_get));
                this.cdll_fw_updater_cmd_start = (Cdll_fw_updater_cmd_start)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_start, typeof(Cdll_fw_updater_cmd_start));
                this.cdll_fw_updater_cmd_status_get = (Cdll_fw_updater_cmd_status_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_status_get, typeof(Cdll_fw_updater_cmd_status_get));
                this.cdll_fw_updater_cmd_messages_get = (Cdll_fw_updater_cmd_messages_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_messages_get, typeof(Cdll_fw_updater_cmd_messages_get));
                this.cdll_fw_updater_cmd_progress_get = (Cdll_fw_updater_cmd_progress_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_progress_get, typeof(Cdll_fw_updater_cmd_progress_get));
                this.cdll_fw_updater_cmd_timeoutvalue_get = (Cdll_fw_updater_cmd_timeoutvalue_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_timeoutvalue_get, typeof(Cdll_fw_updater_cmd_timeoutvalue_get));
                this.cdll_fw_updater_cmd_commonvalue_get = (Cdll_fw_updater_cmd_commonvalue_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_commonvalue_get, typeof(Cdll_fw_updater_cmd_commonvalue_get));
                this.cdll_fw_updater_cmd_returnvalue_get = (Cdll_fw_updater_cmd_returnvalue_get)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_returnvalue_get, typeof(Cdll_fw_updater_cmd_returnvalue_get));
                this.cdll_fw_updater_cmd_finish = (Cdll_fw_updater_cmd_finish)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_finish, typeof(Cdll_fw_updater_cmd_finish));

                // Chooses the native export when the probe found it, otherwise the stub that
                // returns 0, so fw_updater_cmd_sequence_start and finish work against older
                // libraries.
                if (this.cdll_fw_updater_sequence_start_available == true)
                {
                    this.cdll_fw_updater_cmd_sequence_start = (Cdll_fw_updater_cmd_sequence_start)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_sequence_start, typeof(Cdll_fw_updater_cmd_sequence_start));
                }
                else
                {
                    this.cdll_fw_updater_cmd_sequence_start = cdll_fw_updater_sequence_start_default;
                }

                if (this.cdll_fw_updater_sequence_finish_available == true)
                {
                    this.cdll_fw_updater_cmd_sequence_finish = (Cdll_fw_updater_cmd_sequence_finish)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_sequence_finish, typeof(Cdll_fw_updater_cmd_sequence_finish));
                }
                else
                {
                    this.cdll_fw_updater_cmd_sequence_finish = cdll_fw_updater_sequence_finish_default;
                }

                // Same choice for application stop; the stub makes fw_updater_cmd_Application_stop
                // return without error.
                if (this.cdll_fw_update_ds1007ApplicationStop_available == true)
                {
                    this.cdll_fw_updater_cmd_ds1007ApplicationStop = (Cdll_fw_updater_cmd_ds1007ApplicationStop)Marshal.GetDelegateForFunctionPointer(pAddr_cdll_fw_updater_cmd_ds1007ApplicationStop, typeof(Cdll_fw_updater_cmd_ds1007ApplicationStop));
                }
                else
                {
                    this.cdll_fw_updater_cmd_ds1007ApplicationStop = cdll_fw_updater_ds1007ApplicationStop_default;
                }
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.FWUpdaterCmd_serverStart(System.String, ref System.Object)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_server_start(String PortAddress, out uint ServerID)
        {
            // The native side writes the new server id into sid. The int-to-uint cast keeps the
            // bit pattern, so -1 would become 4294967295.
            int sid = 0;
            this.cdll_fw_updater_cmd_server_start(PortAddress, ref sid);
            ServerID = (UInt32)sid;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.FWUpdaterCmd_serverInit(uint, string, string)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_server_init(uint ServerID, String FwDataDir, String ApplicationRootDir)
        {
            int sid = 0;
            // In SCALEXIO 32-bit archive mode bit 0x8000 is set on the server id before the call.
            // For example, server id 3 becomes 0x8003 (32771).
            if (FwUpdateManager.CurrentInstance.SCALEXIO32BitArchiveMode == true)
            {
                ServerID = ServerID | 0x8000;
            }
            // The native return code is ignored here, so initialization failures are not reported
            // by this method.
            this.cdll_fw_updater_cmd_server_init((int)ServerID, FwDataDir, ApplicationRootDir);
            ServerID = (UInt32)sid;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.FWUpdaterCmd_messagesRead(uint, ref object)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_messages_read(UInt32 ServerID, out UInt32 MsgCount)
        {
            int msgc = 0;
            // The native return code is not checked; MsgCount is whatever the native side wrote,
            // or 0 if it wrote nothing.
            this.cdll_fw_updater_cmd_messages_read((int)ServerID, ref msgc);
            MsgCount = (UInt32)msgc;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.FWUpdaterCmd_messageGet(uint, uint, ref uint, ref String)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_message_get(UInt32 ServerID, UInt32 MessageIdx, out UInt32 MessageAvailable, out String Message)
        {
            int msga = 0;
            String sb = "";
            String ms;
            // Builds a 256-space string for the native call to write the message into. The same
            // string object is then returned as Message, including any trailing spaces the native
            // side leaves.
            for (int i = 0; i < (256); i++)
            {
                sb = sb + " ";
            }
            ms = sb;
            // MessageAvailable is reported as an unsigned value; fw_updater_cmd_messages_get
            // treats 1 as a message being present at this index.
            this.cdll_fw_updater_cmd_message_get((int)ServerID, (int)MessageIdx, ref msga, ms);
            MessageAvailable = (UInt32)msga;
            Message = ms;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_inventory_read(uint, uint, string, string, string, out uint, out uint, out uint)"/> for function description.
        /// </summary>
        public UInt32 fw_updater_cmd_inventory_read(UInt32 ServerID, UInt32 InventoryMode, String FwDataDir, String FwDescriptionFile, String IPAddress, out UInt32 NumOfStrings, out UInt32 EntriesPerDevice, out UInt32 NumOfDevices)
        {
            UInt32 retval;
            int numstr = 0;
            int numdev = 0;
            int eperdev = 0;

            // Sets the same 32-bit archive bit as fw_updater_cmd_server_init, so the server id
            // matches the one used at init.
            if (FwUpdateManager.CurrentInstance.SCALEXIO32BitArchiveMode == true)
            {
                ServerID = ServerID | 0x8000;
            }

            // Tries the mode-taking read2 first. If its delegate is null or the call throws, the
            // catch repeats the read through the older export, which gets no InventoryMode. The
            // out counts come from whichever call ran last.
            try
            {
                retval = (UInt32)this.cdll_fw_updater_cmd_inventory_read2((int)ServerID, (int)InventoryMode, FwDataDir, FwDescriptionFile, IPAddress, ref numstr, ref eperdev, ref numdev);
            }
            catch
            {
                retval = (UInt32)this.cdll_fw_updater_cmd_inventory_read((int)ServerID, FwDataDir, FwDescriptionFile, IPAddress, ref numstr, ref eperdev, ref numdev);
            }

            // The three counts describe how many strings fw_updater_cmd_inventory_entry_get can
            // then fetch; the int-to-uint casts keep the bit patterns.
            NumOfStrings = (UInt32)numstr;
            NumOfDevices = (UInt32)numdev;
            EntriesPerDevice = (UInt32)eperdev;
            return (retval);
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_user_info_entry_get(uint, uint, uint, out string, out uint)"/> for function description.
        /// </summary>
        public UInt32 fw_updater_cmd_user_info_entry_get(UInt32 ProcessId, UInt32 ServerID, UInt32 IMStringIdx, out String IMString, out UInt32 ReadState)
        {
            UInt32 retval;
            int rs = 0;
            String sb = "";
            String ms;
            Int32 idx;

            // Looks up the connection data of the process id to see whether the archive supports
            // user info. This lookup is not inside a try.
            PlatformConnectionData pfcd = FwUpdateManager.CurrentInstance.Pfcds[ProcessId];
            // The native call happens only when the export was bound and the connection says its
            // archive supports user info.
            if ((this.cdll_fw_updater_cmd_user_info_entry_get != null) && pfcd.archiveSupportsUserInfo)
            {
                // 256-space buffer for the native side to write the entry into; it is returned as
                // IMString without trimming.
                for (idx = 0; idx < (256); idx++)
                {
                    sb = sb + " ";
                }
                ms = sb;
                retval = (UInt32)this.cdll_fw_updater_cmd_user_info_entry_get((int)ServerID, (int)IMStringIdx, ms, ref rs);
                IMString = ms;
                ReadState = (UInt32)rs;
            }
            else
            {
                IMString = string.Empty;
                ReadState = 0;
                // Fixed nonzero return code 5555, with an empty string and ReadState 0, when user
                // info cannot be read. No native call is made on this path.
                retval = 5555;
            }
            return (retval);
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.FWUpdaterCmd_inventoryEntryGet(uint, uint, ref object, ref object)"/> for function description.
        /// </summary>
        public UInt32 fw_updater_cmd_inventory_entry_get(UInt32 ServerID, UInt32 IMStringIdx, out String IMString, out UInt32 ReadState)
        {
            UInt32 retval;
            int rs = 0;
            String sb = "";
            String ms;
            Int32 idx;
            // Same 256-space output buffer as the other entry getters.
            for (idx = 0; idx < (256); idx++)
            {
                sb = sb + " ";
            }
            ms = sb;
            retval = (UInt32)this.cdll_fw_updater_cmd_inventory_entry_get((int)ServerID, (int)IMStringIdx, ms, ref rs);

            // Reinterprets the returned characters as Latin-1 bytes and decodes them as UTF-8.
            // This recovers text whose UTF-8 bytes were widened one per character. For example,
            // the two chars U+00C3 U+00BC give bytes C3 BC, which decode to "ü". If the encoding
            // lookup fails, the raw string is returned.
            try
            {
                byte[] bytes = System.Text.Encoding.GetEncoding("ISO8859-1").GetBytes(ms);
                System.Text.Encoding encoding = new System.Text.UTF8Encoding();
                IMString = encoding.GetString(bytes);
            }
            catch
            {
                IMString = ms;
            }
            // The native return code is passed back as retval and is not turned into an exception
            // here.
            ReadState = (UInt32)rs;
            return (retval);
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_update_selected(uint, string, string, string, string)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_update_selected(UInt32 ServerID, UInt32 UpdateMode, String FwDataDir, String FwDescriptionFile, String IPAddress, String SelectedFirmware)
        {
            // Adds the same 32-bit archive bit as server init and inventory read.
            if (FwUpdateManager.CurrentInstance.SCALEXIO32BitArchiveMode == true)
            {
                ServerID = ServerID | 0x8000;
            }

            // Prefers the mode-taking update export. If it is absent (null delegate) or throws,
            // the older export runs without UpdateMode, so the mode is silently dropped on that
            // path.
            try
            {
                this.cdll_fw_updater_cmd_update_selected2((int)ServerID, (int)UpdateMode, FwDataDir, FwDescriptionFile, IPAddress, SelectedFirmware);
            }
            catch
            {
                this.cdll_fw_updater_cmd_update_selected((int)ServerID, FwDataDir, FwDescriptionFile, IPAddress, SelectedFirmware);
            }
        }


        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_update_status_get(uint, uint, out uint, out uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_update_status_get(UInt32 ServerID, UInt32 ElementIdx, out UInt32 UpdateStatus, out UInt32 UpdateStatusProgress)
        {
            int st = 0, prog = 0;
            // Return code ignored. UpdateStatus and UpdateStatusProgress are the raw native values
            // cast to uint.
            this.cdll_fw_updater_cmd_update_status_get((int)ServerID, (int)ElementIdx, ref st, ref prog);
            UpdateStatus = (UInt32)st;
            UpdateStatusProgress = (UInt32)prog;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_update_finalize(uint, uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_update_finalize(UInt32 ServerID, UInt32 ElementIdx)
        {
            // Return code ignored, so the caller gets no signal if finalization fails.
            this.cdll_fw_updater_cmd_update_finalize((int)ServerID, (int)ElementIdx);
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_host_connect_status_get(uint, string, uint, out uint, out uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_host_connection_status_get(UInt32 ServerID, String IPAddress, UInt32 ElementIdx, out UInt32 UpdateStatus, out UInt32 UpdateStatusProgress)
        {
            int st = 0, prog = 0;
            // Same shape as update_status_get, but the element is addressed through the IP address
            // as well.
            this.cdll_fw_updater_cmd_host_connection_status_get((int)ServerID, IPAddress, (int)ElementIdx, ref st, ref prog);
            UpdateStatus = (UInt32)st;
            UpdateStatusProgress = (UInt32)prog;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_application_load_status_get(uint, string, out int)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_application_load_status_get(UInt32 ServerID, String IPAddress, out int LoadStatus)
        {
            int lds = 0;
            // The load status is passed through as a signed int, unlike most outputs here.
            this.cdll_fw_updater_cmd_application_load_status_get((int)ServerID, IPAddress, ref lds);
            LoadStatus = lds;
        }
       
        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_application_unload(uint, string, out int)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_application_unload(UInt32 ServerID, String IPAddress, out int UnloadResult)
        {
            int ures = 0;
            this.cdll_fw_updater_cmd_application_unload((int)ServerID, IPAddress, ref ures);
            UnloadResult = ures;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_server_cleanup(uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_server_cleanup(UInt32 ServerID)
        {
            // Return code ignored.
            this.cdll_fw_updater_cmd_server_cleanup((int)ServerID);
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_properties_get(String, out UInt32)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_properties_get(String PropertyKey, out UInt32 PropertyValue)
        {
            // Reads one integer property from the library by key. Any exception, including a null
            // delegate when no library path was given, is treated like the nonzero return code 1.
            // On failure PropertyValue is set to 0 and BaseFwUpdaterDLLException is thrown.
            int Retval = 0;
            int Value = 0;
            try
            {
                Retval = this.cdll_fw_updater_cmd_properties_get(PropertyKey, ref Value);
            }
            catch
            {
                Retval = 1;
            }
            if (Retval != 0)
            {
                // The out parameter is assigned before throwing. When a caller passes a static
                // field as the out argument, as fw_updater_cmd_messages_get does, that field is
                // left at 0.
                PropertyValue = 0;
                throw new BaseFwUpdaterDLLException();
            }
            PropertyValue = (UInt32)Value;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_properties_set(UInt32, UInt32)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_properties_set(UInt32 PropertyValueAddress, UInt32 PropertyValue)
        {
            int Value = 0;
            // Only addresses 0 to 15 are written. Larger addresses are ignored without error, and
            // failures of the native call are swallowed as well.
            if (PropertyValueAddress < 16)
            {
                // Getter functions are utilized rather than the defined setter functions.
                String PropertyKey = "WRITE_ADDR_" + PropertyValueAddress.ToString();
                // The value to write is preloaded into the reference argument of the getter call
                // for the WRITE_ADDR_n key; the native side takes it from there.
                Value = (int)PropertyValue;
                try
                {
                    this.cdll_fw_updater_cmd_properties_get(PropertyKey, ref Value);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_board_type_check_ok(Dictionary{string, string})"/> for function description.
        /// </summary>
        public bool fw_updater_cmd_board_type_check_ok(Dictionary<string, string> PlatformConnectionInfo)
        {
            // Decides whether the loaded library matches the platform type in the connection info.
            // It reads DS_NUMBER, maps it to a type string and compares. Any exception, including
            // a failed property read, gives false rather than throwing.
            String sPfmPlatformType;
            String sFwUpdaterWrapperPlatformType;
            UInt32 uiTmp;
            Boolean isOkFlag = false;

            try
            {
                String tmpStr = string.Empty;

                // If "PlatformType" is missing, sPfmPlatformType stays null and the Equals call
                // below throws, so the method returns false.
                PlatformConnectionInfo.TryGetValue("PlatformType", out sPfmPlatformType);
                this.fw_updater_cmd_properties_get("DS_NUMBER", out uiTmp);
                // 1401 maps to "MABX", and the three sentinel ids map to their own type strings.
                // Any other number becomes "DS" plus the number, so 1006 gives "DS1006".
                if (uiTmp == 1401)
                {
                    sFwUpdaterWrapperPlatformType = "MABX";
                }
                else if (uiTmp == SCALEXIO_DLL_ID)
                {
                    sFwUpdaterWrapperPlatformType = "SCALEXIO";
                }
                else if (uiTmp == DS1403_DLL_ID)
                {
                    sFwUpdaterWrapperPlatformType = torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.Scalexio_Primary.ToString();
                }
                else if (uiTmp == DS1203_DLL_ID)
                {
                    sFwUpdaterWrapperPlatformType = torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.Scalexio_Processing_1203.ToString();
                }
                else
                {
                    sFwUpdaterWrapperPlatformType = @"DS" + uiTmp.ToString();
                }

                // First test: case-insensitive ordinal match between the connection's type and the
                // library's type.
                if (sPfmPlatformType.Equals(sFwUpdaterWrapperPlatformType, StringComparison.OrdinalIgnoreCase))
                {
                    isOkFlag = true;
                }
                // Additional check for secondary systems
                else if(sPfmPlatformType.Equals(torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.Scalexio_Primary.ToString()) && sFwUpdaterWrapperPlatformType.Equals(@"SCALEXIO"))
                {
                    // A Scalexio_Primary connection is also accepted with a library reporting
                    // "SCALEXIO". This comparison and the next are case-sensitive, unlike the
                    // first.
                    isOkFlag = true;
                }
                else if (sPfmPlatformType.Equals(torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.Scalexio_Processing_1203.ToString()) && sFwUpdaterWrapperPlatformType.Equals(@"SCALEXIO"))
                {
                    // Likewise, a Scalexio_Processing_1203 connection is accepted by a library
                    // reporting "SCALEXIO".
                    isOkFlag = true;
                }
            }
            catch
            {
                isOkFlag = false;
            }
            return isOkFlag;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_version_check_ok"/> for function description.
        /// </summary>
        public bool fw_updater_cmd_version_check_ok(UInt32 Version)
        {
            // Compares the library's major version property with the expected Version. A failed
            // property read gives false instead of an exception.
            UInt32 uiTmp;
            Boolean isOkFlag = false;

            try
            {
                // The property key is used exactly as spelled. The key must match the one the
                // library defines or the read fails and the check returns false.
                this.fw_updater_cmd_properties_get("VERSION_MAJIOR", out uiTmp);
                if (uiTmp == Version)
                {
                    isOkFlag = true;
                }
            }
            catch
            {
                isOkFlag = false;
            }
            return isOkFlag;
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_host_version_set(uint, uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_host_version_set(uint VersionMajor, uint VersionMinor)
        {
            try
            {
                // Major is written to address 0 and minor to address 1 through
                // fw_updater_cmd_properties_set. That method already swallows errors, and this
                // catch covers anything else.
                this.fw_updater_cmd_properties_set(0, VersionMajor);
                this.fw_updater_cmd_properties_set(1, VersionMinor);
            }
            catch
            {                
            }

        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_additional_hw_info_reset(Dictionary{string, string})"/> for function description.
        /// </summary>
        public void fw_updater_cmd_additional_hw_info_reset(Dictionary<string, string> PlatformConnectionInfo)
        {
            Dictionary<string, string> PlatformBuffer;
            var ArgumentsString = string.Empty;

            try
            {
                // Builds the same key that fw_updater_cmd_additional_hw_info_get uses, so the
                // whole cached dictionary for this platform is dropped. A missing entry is not an
                // error.
                ArgumentsString = this.ArgumentStringsFromPlatformConnectionInfoGet(PlatformConnectionInfo);
                if (ValueReadBuffer.TryGetValue(ArgumentsString, out PlatformBuffer))
                {
                    ValueReadBuffer.Remove(ArgumentsString);
                }
            }
            catch
            {
                // Any failure, for example a null connection dictionary, is reported as
                // BaseFwUpdaterDLLException.
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_clib_lock_check "/> for function description.
        /// </summary>
        public void fw_updater_cmd_clib_lock_check(Dictionary<string, string> PlatformConnectionInfo, string Command)
        {
            int processId = 0;
            int ArgumentsCount;
            int ResultCode = 0;
            int Result = 0;
            String[] ArgumentsStrings;
            try
            {
                // Starts the command with "/clibtest" appended after the connection arguments. The
                // test passes only if the native process finishes with status 0.
                ArgumentStringsGenerate(PlatformConnectionInfo, Command, @"/clibtest", out ArgumentsStrings, out ArgumentsCount);
                ResultCode = cdll_fw_updater_cmd_start(ArgumentsCount, ArgumentsStrings, ref processId);
                if (ResultCode == 0)
                {
                    // Polls while the call succeeds and status bit 0 is set. The loop has no delay
                    // or limit, so it runs until the native side clears the bit or returns an
                    // error.
                    do
                    {
                        ResultCode = cdll_fw_updater_cmd_status_get(processId, ref Result);
                    }
                    while ((ResultCode == 0) && ((Result & 1) != 0));
                }
                // Both the call result and the final status must be 0. For example, a final status
                // of 2 fails even though bit 0 is clear.
                if ((ResultCode != 0) || (Result != 0))
                {
                    LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog("Unexpected result during CLIB lock check."));
                    // Thrown only to reach the catch below, which reports every failure as a CLIB
                    // lock error.
                    throw new Exception();
                }
            }
            catch
            {
                // Every failure, including argument building and null delegates, surfaces as
                // BaseFwUpdaterCLIBLockErrorException.
                throw new BaseFwUpdaterCLIBLockErrorException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_additional_hw_info_get(Dictionary{string, string}, string, string, out uint, out string[] , out string[])"/> for function description.
        /// </summary>
        public void fw_updater_cmd_additional_hw_info_get(Dictionary<string, string> PlatformConnectionInfo, string Command, string Arguments, out uint ValueCount, out string[] Keys, out string[] Values)
        {
            // Reads a MABX hardware compatibility id through a native "/hwcid" command and reports
            // it as two key/value pairs. The value is cached per connection and arguments. Only
            // MABX over a network CLIB connection without "/uip" in Arguments is handled; for
            // every other case the method returns ValueCount 0 and empty arrays without error.
            int processId=0;
            int cmdRet;
            int cstat = 0;
            int result=0;
            int info = 0;
            int ret = 0;
            int ArgumentsCount;

            var PlatformType = String.Empty;
            var ValueBufferKey = String.Empty;
            var ArgumentsString = String.Empty;
            var ClibConnectionType = String.Empty;
            var HWCompId = String.Empty;

            String[] ArgumentsStrings;

            Dictionary<string, string> PlatformBuffer;
            bool ErrorDetected = false;

            cmdRet = 0;
            // Default outputs are returned unchanged when the platform conditions below are not
            // met.
            Keys = new String[0];
            Values = new String[0];
            ValueCount = 0;

            try
            {
                // All conditions must hold: a ClibConnectionType of exactly "Net", a PlatformType
                // of exactly "MABX", and no "/uip" in Arguments. A null Arguments throws here and
                // ends in the error path.
                if (PlatformConnectionInfo.TryGetValue("ClibConnectionType", out ClibConnectionType) &&
                    ClibConnectionType.Equals("Net") &&
                    PlatformConnectionInfo.TryGetValue("PlatformType", out PlatformType) &&
                    PlatformType.Equals("MABX")
                    && (!Arguments.Contains(@"/uip"))
                    )
                {
                    // "/hwcid " is put in front of the caller's arguments, after the connection
                    // arguments.
                    ArgumentStringsGenerate(PlatformConnectionInfo, Command, @"/hwcid " + Arguments, out ArgumentsStrings, out ArgumentsCount);

                    // The inner cache key omits the "/hwcid " prefix: it is just Command followed
                    // directly by Arguments.
                    ValueBufferKey = Command + Arguments;
                    ArgumentsString = ArgumentStringsFromPlatformConnectionInfoGet(PlatformConnectionInfo);

                    // Creates the per-platform inner dictionary on first use, so later calls for
                    // the same connection arguments share it.
                    if (!ValueReadBuffer.TryGetValue(ArgumentsString, out PlatformBuffer))
                    {
                        PlatformBuffer = new Dictionary<string, string>();
                        ValueReadBuffer.Add(ArgumentsString, PlatformBuffer);
                    }

                    // On a cache hit, HWCompId comes from the cache, no native process is started,
                    // and decoding below runs directly.
                    if (!PlatformBuffer.TryGetValue(ValueBufferKey, out HWCompId))
                    {
                        // Starts the process and polls it like the CLIB lock check: while the call
                        // returns 0 and status bit 0 is set.
                        cmdRet = cdll_fw_updater_cmd_start(ArgumentsCount, ArgumentsStrings, ref processId);
                        if (cmdRet == 0)
                        {
                            do
                            {
                                cmdRet = cdll_fw_updater_cmd_status_get(processId, ref result);
                            }
                            while ((cmdRet == 0) && ((result & 1) != 0));
                        }
                        // A failed status call or a nonzero final status both mark an error, and
                        // no value is cached.
                        if (cmdRet != 0)
                        {
                            ErrorDetected = true;
                        }
                        if (result != 0)
                        {
                            ErrorDetected = true;
                        }
                        if (ErrorDetected == false)
                        {
                            // The return value is the raw id, and the common value picks a flag
                            // bit. For example, return value 1234 with common value 2 gives 1234 |
                            // 0x4000 = 17618.
                            cmdRet = cdll_fw_updater_cmd_returnvalue_get(processId, ref info);
                            ret = cdll_fw_updater_cmd_commonvalue_get(processId, ref cstat);
                            // Common values 1, 2 and 3 set bits 15, 14 and 13. Any other value
                            // leaves the id unchanged.
                            if (cstat == 1)
                            {
                                info = info | 0x8000;
                            }
                            else if (cstat == 2)
                            {
                                info = info | 0x4000;
                            }
                            else if (cstat == 3)
                            {
                                info = info | 0x2000;
                            }
                            HWCompId = info.ToString();
                            // The value is cached only when both reads returned 0. Otherwise the
                            // call fails and the next call retries the native command.
                            if ((cmdRet == 0) && (ret == 0))
                            {
                                PlatformBuffer.Add(ValueBufferKey, HWCompId);
                            }
                            else
                            {
                                ErrorDetected = true;
                            }
                        }
                        // Called on every path through the uncached branch, including after
                        // errors. Its return code is ignored.
                        cdll_fw_updater_cmd_finish(processId);
                    }
                    if (ErrorDetected == false)
                    {
                        UInt32 uiHWCompId = 0;

                        // Exactly two pairs are returned: the masked id and the golden code mode.
                        Keys = new String[2];
                        Values = new String[2];
                        try
                        {
                            // A non-numeric cached string leaves uiHWCompId at 0, which then
                            // reports id "0" and mode "INACTIVE".
                            uiHWCompId = Convert.ToUInt32(HWCompId);
                        }
                        catch
                        {

                        }

                        // Reset unused bits of hw component id.
                        Keys[0] = "INVENTORY_HW_COMP_ID";
                        // The mask keeps bits 0 to 12 (8191). For example, 17618 & 8191 gives
                        // 1234.
                        Values[0] = (uiHWCompId & ((1 << 13) - 1)).ToString();
                        Keys[1] = "INVENTORY_GOLDEN_CODE_MODE";
                        Values[1] = "INACTIVE";
                        // The highest set flag bit wins. Bit 15 gives BASEBOARD, bit 14 gives
                        // MODULE, and bit 13 gives MODULE_PLD_ERROR, so 17618 (bit 14) reports
                        // MODULE.
                        if ((uiHWCompId & (1 << 15)) != 0) { Values[1] = "BASEBOARD"; } else if ((uiHWCompId & (1 << 14)) != 0) { Values[1] = "MODULE"; } else if ((uiHWCompId & (1 << 13)) != 0) { Values[1] = "MODULE_PLD_ERROR"; }

                        ValueCount = 2;
                    }
                }
            }
            catch
            {
                ErrorDetected = true;
            }
            // Errors from the native steps and any exception are both logged and rethrown as
            // BaseFwUpdaterDLLException.
            if (ErrorDetected == true)
            {
                LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog("Unexpected result reading additional hardware information."));
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_update_start(Dictionary{string, string}, string, out uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_start(Dictionary<string, string> PlatformConnectionInfo, string Command, string Arguments, out uint ProcessId)
        {
            // Builds the argv array from the connection info, Command and Arguments, then starts
            // the native command process. The returned process id is what the status, progress,
            // message and finish calls expect. A nonzero start result or an exception is logged
            // and thrown as BaseFwUpdaterDLLException.
            int pid = 0, retval = 0;
            ProcessId = 0;

            try
            {
                int ArgumentsCount;
                String[] ArgumentsStrings;

                ArgumentStringsGenerate(PlatformConnectionInfo, Command, Arguments, out ArgumentsStrings, out ArgumentsCount);
                retval = this.cdll_fw_updater_cmd_start(ArgumentsCount, ArgumentsStrings, ref pid);
                // The id is assigned before the return code is checked, so a failing start may
                // still set a nonzero ProcessId before the throw.
                ProcessId = (UInt32)pid;
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog("Could not start update command."));
                throw new BaseFwUpdaterDLLException();
            }
        }
        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.FWUpdaterCmd_start_status_get(uint, out uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_status_get(UInt32 ProcessId, out UInt32 Status)
        {
            // Reads the process status once. Callers poll it themselves, and bit 0 set means still
            // running, as in the loops above. Failure is logged and thrown.
            int retval = 0;
            int sta = 0;
            Int32 pid = 0;
            pid = (Int32)ProcessId;
            Status = 0;
            try
            {
                retval = this.cdll_fw_updater_cmd_status_get(pid, ref sta);
                Status = (UInt32)sta;
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog("Could not get update command state."));
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.FWUpdaterCmd_start_messages_get"/> for function description.
        /// </summary>
        public void fw_updater_cmd_messages_get(UInt32 ProcessId, out UInt32 MessageCount, out String[] Messages, out UInt32[] MessageIds, out UInt32[] MessageFlags, out UInt32[] MessageLevel)
        {
            // Collects the pending messages of a process into parallel arrays sized MsgBufferSize.
            // It uses either the bulk native messages_get or, for connections flagged
            // DS1007DS1202RPCArchiveAvailable, a read of the count followed by one message_get per
            // index. Any exception yields empty results with MessageCount 0 instead of throwing.
            PlatformConnectionData pfcd = FwUpdateManager.CurrentInstance.Pfcds[ProcessId];
            int msgc = 0;
            Int32 pid;
            String sb;
            Int32 idx;
            String[] msg;
            UInt32[] Ids;
            UInt32[] Flags;
            UInt32[] Level;

            try
            {
                // Lazy one-time read shared by every instance. Because the static field itself is
                // passed as the out argument, a failed read leaves it at 0 and the next call tries
                // again.
                if (MsgBufferSize == 0)
                {
                    this.fw_updater_cmd_properties_get("MSG_READ_BUFFER_SIZE", out MsgBufferSize);
                    // One extra slot on top of the reported buffer size, for example 32 gives 33.
                    MsgBufferSize = MsgBufferSize + 1;
                }
                if (MsgLength == 0)
                {
                    this.fw_updater_cmd_properties_get("MSG_LENGTH", out MsgLength);
                    MsgLength = MsgLength + 1;
                }

                // Arrays are reallocated on each call, so callers get fresh arrays and never share
                // them between calls.
                msg = new String[MsgBufferSize];
                Ids = new UInt32[MsgBufferSize];
                Flags = new UInt32[MsgBufferSize];
                Level = new UInt32[MsgBufferSize];
                pid = (Int32)ProcessId;
                sb = "";
                // Each slot is prefilled with MsgLength spaces so the native side has a writable
                // buffer of that size. Slots it does not fill keep the spaces.
                for (idx = 0; idx < MsgLength; idx++)
                {
                    sb = sb + " ";
                }
                for (idx = 0; idx < MsgBufferSize; idx++)
                {
                    msg[idx] = sb;
                }

                // The bulk export returns the filled count directly; the else branch builds the
                // same arrays one message at a time.
                if (pfcd.DS1007DS1202RPCArchiveAvailable != true)
                {
                    msgc = this.cdll_fw_updater_cmd_messages_get(pid, msg, Ids, Flags, Level);
                }
                else
                {
                    UInt32 MsgCount;
                    // Here the process id is passed where the message reader expects a server id.
                    this.fw_updater_cmd_messages_read((UInt32)pid, out MsgCount);
                    msgc = (Int32)MsgCount;
                    if (msgc != 0)
                    {
                        for (idx = 0; idx < msgc; idx++)
                        {
                            UInt32 MessageAvailable;
                            String Message;
                            this.fw_updater_cmd_message_get((UInt32)pid, (UInt32)idx, out MessageAvailable, out Message);

                            // Indexes without an available message keep their prefilled blank
                            // string and zero id, flags and level, but still count toward msgc.
                            if (MessageAvailable == 1)
                            {
                                msg[idx] = Message;
                                Ids[idx] = 1; // torneTec
                                Flags[idx] = 0; // Correct, output to GUI
                                Level[idx] = 0; // Information, no further level.
                            }
                        }
                    }
                }
                MessageCount = (UInt32)msgc;
                Messages = msg;
                MessageIds = Ids;
                MessageFlags = Flags;
                MessageLevel = Level;
            }
            catch
            {
                // The fallback arrays have MsgBufferSize entries, which is 0 if the size property
                // could not be read.
                msg = new String[MsgBufferSize];
                Ids = new UInt32[MsgBufferSize];
                Flags = new UInt32[MsgBufferSize];
                Level = new UInt32[MsgBufferSize];
                MessageCount = 0;
                Messages = msg;
                MessageIds = Ids;
                MessageFlags = Flags;
                MessageLevel = Level;
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_progress_get(uint, out uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_progress_get(UInt32 ProcessId, out UInt32 Progress)
        {
            // Reads the process's progress value once. A nonzero return or an exception is logged
            // and thrown as BaseFwUpdaterDLLException.
            int retval = 0;
            int pro = 0;
            Int32 pid = 0;
            pid = (Int32)ProcessId;
            Progress = 0;
            try
            {
                retval = this.cdll_fw_updater_cmd_progress_get(pid, ref pro);
                Progress = (UInt32)pro;
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog("Could not get update command progress."));
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_timeoutvalue_get(uint, out uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_timeoutvalue_get(UInt32 ProcessId, out UInt32 TimeoutValue)
        {
            // Reads the process's timeout value. Failure is logged and thrown like the status and
            // progress getters.
            int retval = 0;
            int tim = 0;
            Int32 pid = 0;
            pid = (Int32)ProcessId;
            TimeoutValue = 0;
            try
            {
                retval = this.cdll_fw_updater_cmd_timeoutvalue_get(pid, ref tim);
                TimeoutValue = (UInt32)tim;
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog("Could not get update command timeout."));
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_commonvalue_get(uint, out uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_commonvalue_get(UInt32 ProcessId, out UInt32 CommonValue)
        {
            // Same pattern without logging: a nonzero native result or an exception becomes
            // BaseFwUpdaterDLLException, and CommonValue stays 0.
            int retval = 0;
            int cval = 0;
            Int32 pid = 0;
            pid = (Int32)ProcessId;
            CommonValue = 0;
            try
            {
                retval = this.cdll_fw_updater_cmd_commonvalue_get(pid, ref cval);
                CommonValue = (UInt32)cval;
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_returnvalue_get"/> for function description.
        /// </summary>
        public void fw_updater_cmd_returnvalue_get(UInt32 ProcessId, out UInt32 RValue)
        {
            // Reads the process's return value. Failures throw without a log entry, and RValue
            // stays 0.
            int retval = 0;
            int rv = 0;
            Int32 pid = 0;
            pid = (Int32)ProcessId;
            RValue = 0;
            try
            {
                retval = this.cdll_fw_updater_cmd_returnvalue_get(pid, ref rv);
                RValue = (UInt32)rv;
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_finish(uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_finish(UInt32 ProcessId)
        {
            // Ends a started process. A nonzero native result throws, unlike the direct finish
            // call in fw_updater_cmd_additional_hw_info_get, which ignores it.
            int retval = 0;
            Int32 pid = 0;
            pid = (Int32)ProcessId;
            try
            {
                retval = this.cdll_fw_updater_cmd_finish(pid);
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.FWUpdaterCmd_sequence_start"/> for function description.
        /// </summary>
        public void fw_updater_cmd_sequence_start(UInt32 ProcessId)
        {
            // With a library lacking the export, the bound stub returns 0 and this succeeds.
            // Without any library path the delegate is null, and the resulting exception becomes
            // BaseFwUpdaterDLLException.
            int retval = 0;
            Int32 pid = 0;
            pid = (Int32)ProcessId;
            try
            {
                retval = this.cdll_fw_updater_cmd_sequence_start(pid);
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.FWUpdaterCmd_sequence_finish"/> for function description.
        /// </summary>
        public void fw_updater_cmd_sequence_finish(UInt32 ProcessId)
        {
            // Same behaviour as sequence start, for the finish export or its stub.
            int retval = 0;
            Int32 pid = 0;
            pid = (Int32)ProcessId;
            try
            {
                retval = this.cdll_fw_updater_cmd_sequence_finish(pid);
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_Application_stop(uint)"/> for function description.
        /// </summary>
        public void fw_updater_cmd_Application_stop(UInt32 ProcessId)
        {
            // Calls the native application stop or its stub that returns 0. A nonzero result or a
            // null delegate ends in BaseFwUpdaterDLLException.
            int retval = 0;
            Int32 pid = 0;
            pid = (Int32)ProcessId;
            try
            {
                retval = this.cdll_fw_updater_cmd_ds1007ApplicationStop(pid);
            }
            catch
            {
                retval = 1;
            }
            if (retval != 0)
            {
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_inventory_list_generate"/> for function description.
        /// </summary>
        public void fw_updater_cmd_inventory_list_generate(string PlatformType, List<string> XMLInventoryStrings, List<string> phsBusAddressList, List<string> ComponentDescriptionList, out List<Dictionary<string, object>> inventoryList)
        {
            // Turns inventory XML strings into a flat list of dictionaries, one per reported
            // element. It dispatches on PlatformType to a recursive walker.
            // ComponentDescriptionList, and for DS1005/DS1006/DS1007 phsBusAddressList, are
            // indexed in parallel with XMLInventoryStrings, so they need at least as many entries.
            // An index or parse error is logged and thrown as BaseFwUpdaterDLLException.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            inventoryList = new List<Dictionary<string, object>>();

            // Resets the shared carrier board id so no value carries over from a previous call.
            this.LatestIPModuleCarrierBoardID = string.Empty;

            try
            {

                for (int idx = 0; idx < XMLInventoryStrings.Count; idx++)
                {
                    // Null or empty strings are skipped, but their index is still consumed, so the
                    // parallel lists stay aligned.
                    if ((XMLInventoryStrings[idx] != null) && (!XMLInventoryStrings[idx].Equals(string.Empty)))
                    {
                        // One XmlDocument is reused. LoadXml replaces its content, and the walkers
                        // only read from it while it holds the current string.
                        doc.LoadXml(XMLInventoryStrings[idx]);
                        System.Xml.XmlNode node = doc.DocumentElement;

                        // All three SCALEXIO types use the SCALEXIO walker starting at level 0
                        // with no inherited module name, type or number. A type matching no branch
                        // adds nothing to the list.
                        if (PlatformType.Equals("SCALEXIO"))
                        {
                            xml_nodes_SCALEXIO_get(node, 0, string.Empty, string.Empty, string.Empty, ComponentDescriptionList[idx], inventoryList);
                        }
                        else if (PlatformType.Equals(torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.Scalexio_Primary.ToString()))
                        {
                            xml_nodes_SCALEXIO_get(node, 0, string.Empty, string.Empty, string.Empty, ComponentDescriptionList[idx], inventoryList);
                        }
                        else if (PlatformType.Equals(torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.Scalexio_Processing_1203.ToString()))
                        {
                            xml_nodes_SCALEXIO_get(node, 0, string.Empty, string.Empty, string.Empty, ComponentDescriptionList[idx], inventoryList);
                        }
                        else if (PlatformType.Equals("MABX"))
                        {
                            xml_nodes_MABX_get(node, 0, string.Empty, string.Empty, string.Empty, ComponentDescriptionList[idx], inventoryList);
                        }
                        else if (PlatformType.Equals("DS1005"))
                        {
                            // The DS1005, DS1006 and DS1007 walkers also receive the PHS bus
                            // address for this index.
                            xml_nodes_DS1005_get(node, 0, phsBusAddressList[idx], ComponentDescriptionList[idx], inventoryList);
                        }
                        else if (PlatformType.Equals("DS1103"))
                        {
                            xml_nodes_DS1103_get(node, 0, ComponentDescriptionList[idx], inventoryList);
                        }
                        else if (PlatformType.Equals("DS1104"))
                        {
                            xml_nodes_DS1104_get(node, 0, ComponentDescriptionList[idx], inventoryList);
                        }
                        else if (PlatformType.Equals("DS1006"))
                        {
                            // The DS1006 walker starts with no FPGA found, index 0 and FPGA
                            // updates enabled; this state is passed down only to descendants.
                            xml_nodes_DS1006_get(node, 0, phsBusAddressList[idx], ComponentDescriptionList[idx], inventoryList, false, 0, false);
                        }
                        else if (PlatformType.Equals("DS1007"))
                        {
                            xml_nodes_DS1007_get(node, 0, phsBusAddressList[idx], ComponentDescriptionList[idx], inventoryList);
                        }
                        else if (PlatformType.Equals("DS1202"))
                        {
                            xml_nodes_DS1202_get(node, 0, ComponentDescriptionList[idx], inventoryList);
                        }
                    }
                }
            }
            catch
            {
                LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog("Unexpected result during inventory list generation."));
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_archive_parameters_default_init"/> for function description.
        /// </summary>
        public void fw_updater_cmd_archive_parameters_default_init(Dictionary<string, string> PlatformConnectionInfo, List<Dictionary<string, object>> FWParamDArray)
        {
            // Adds default update parameters to each command dictionary for every key it does not
            // already have. Existing values are never overwritten, and an empty FWParamDArray does
            // nothing.
            int fwcmd;
            int idx;
            string[,] Keys_Values = { { "HW_COMP_ID[1]", "9999" }, { "HW_COMP_ID_COUNT", "1" }, { "UPDATE_CMD_TRIGGER", "PER_MATCH" }, { "UPDATE_CMD_ON_SUCCESS", "NEXT_COMPONENT" }, { "UPDATE_CMD_ON_ERROR", "TERMINATE" }, { "UPDATE_CMD_NET_DURATION", "2" }, { "UPDATE_CMD_BUS_DURATION", "2" }, { "UPDATE_CMD_RESTORE_NET_DURATION", "2" }, { "UPDATE_CMD_RESTORE_BUS_DURATION", "2" }, { "SEQUENCE", "1000" } };

            for (fwcmd = 0; fwcmd < FWParamDArray.Count; fwcmd++)
            {
                for (idx = 0; idx < Keys_Values.GetLength(0); idx++)
                {
                    Object Key;
                    // TryGetValue guards the Add, because Add throws on a duplicate key.
                    if (FWParamDArray[fwcmd].TryGetValue(Keys_Values[idx, 0], out Key) == false)
                    {
                        FWParamDArray[fwcmd].Add(Keys_Values[idx, 0], Keys_Values[idx, 1]);
                    }
                }
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_before_inventory_refresh_info_get"/> for function description.
        /// </summary>
        public void fw_updater_cmd_before_inventory_refresh_info_get(Dictionary<string, string> PlatformConnectionInfo, FwUpdateManagerExecutionMode ExecutionMode, List<Dictionary<string, object>> FwCmdInformation, bool inventoryIncomplete, out string UserInformation, out Boolean UserAcknowledgeRequired, out Boolean RebootWaitRequired)
        {
            // Before the inventory is refreshed, decides whether the user must see a message,
            // acknowledge it, and wait for a reboot. It may also change entries of
            // FwCmdInformation in place. Outputs stay null/false when PlatformType is missing or
            // unmatched, and any exception becomes BaseFwUpdaterDLLException.
            UserInformation = null;
            UserAcknowledgeRequired = false;
            RebootWaitRequired = false;

            try
            {
                int FwCmdIndex;
                Object FwCmdInformationObject;
                String PlatformType;
                String PlatformVisibleName;
                if (PlatformConnectionInfo.TryGetValue("PlatformType", out PlatformType))
                {
                    // Every SCALEXIO variant always needs a reboot wait, regardless of which
                    // commands ran.
                    if (PlatformType.Equals("SCALEXIO") || PlatformType.Equals(torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.Scalexio_Primary.ToString()) || PlatformType.Equals(torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.Scalexio_Processing_1203.ToString()))
                    {
                        PlatformVisibleName = CommonUtils.FwManagerPlatformTypeToStringConvert(PlatformType);
                        // When running under platform management, a fixed power-off text is shown
                        // without acknowledgement. In other modes the PlatformRebootDos message is
                        // used and acknowledgement is required.
                        if (ExecutionMode == FwUpdateManagerExecutionMode.PLATFORMMANAGEMENT_RUNNING)
                        {
                            UserInformation = @"Please power off the connected " + PlatformVisibleName + " platform.\nThen, switch the platform on again and press OK to continue.";
                            UserAcknowledgeRequired = false;
                        }
                        else
                        {
                            UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.PlatformRebootDos(PlatformVisibleName));
                            UserAcknowledgeRequired = true;
                        }
                        RebootWaitRequired = true;
                    }
                    else if (PlatformType.Equals("DS1006"))
                    {
                        // Only commands that ran UPDATE_CMD successfully with ID "4161" are
                        // considered, and each match can overwrite the outputs set by an earlier
                        // one.
                        for (FwCmdIndex = 0; FwCmdIndex < FwCmdInformation.Count; FwCmdIndex++)
                        {
                            if ((FwCmdInformation[FwCmdIndex].TryGetValue("CMD_EXECUTION_RESULT", out FwCmdInformationObject)) &&
                                (FwCmdInformationObject.ToString().Equals("OK")) &&
                                (FwCmdInformation[FwCmdIndex].TryGetValue("CMD_EXECUTED", out FwCmdInformationObject)) &&
                                (FwCmdInformationObject.ToString().Equals("UPDATE_CMD")) &&
                                (FwCmdInformation[FwCmdIndex].TryGetValue("ID", out FwCmdInformationObject)) &&
                                (FwCmdInformationObject.ToString().Equals("4161")))
                            {
                                String ClibConnectionType;
                                // Without a ClibConnectionType entry, nothing is changed for this
                                // command.
                                if (PlatformConnectionInfo.TryGetValue("ClibConnectionType", out ClibConnectionType))
                                {
                                    if (ClibConnectionType.Equals("Net") || CommonUtils.FwManagerDS1006FPGAGoldenCodeActiveCheck(PlatformConnectionInfo))
                                    {
                                        // Remove followed by Add overwrites NEW_VERSION_IGNORE
                                        // whether or not it existed, because Add alone throws on
                                        // an existing key.
                                        FwCmdInformation[FwCmdIndex].Remove("NEW_VERSION_IGNORE");
                                        FwCmdInformation[FwCmdIndex].Add("NEW_VERSION_IGNORE", "TRUE");
                                        UserAcknowledgeRequired = false;
                                        RebootWaitRequired = true;
                                    }
                                    else
                                    {
                                        if (ExecutionMode == FwUpdateManagerExecutionMode.PLATFORMMANAGEMENT_RUNNING)
                                        {
                                            UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.DS1006BusFPGARebootGui());
                                        }
                                        else
                                        {
                                            UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.DS1006BusFPGARebootDos());
                                        }
                                        // Removing CMD_EXECUTED makes this command no longer match
                                        // the UPDATE_CMD tests here and in
                                        // fw_updater_cmd_finalize_info_get.
                                        FwCmdInformation[FwCmdIndex].Remove("CMD_EXECUTED");
                                        UserAcknowledgeRequired = true;
                                        RebootWaitRequired = true;
                                    }
                                }
                            }
                       }
                    }
                    else if (PlatformType.Equals("DS1007") || PlatformType.Equals("DS1202"))
                    {
                        // For DS1007 and DS1202, an incomplete inventory marks every command to
                        // ignore the new version; no message or reboot flag is set.
                        if (inventoryIncomplete == true)
                        {
                            for (FwCmdIndex = 0; FwCmdIndex < FwCmdInformation.Count; FwCmdIndex++)
                            {
                                FwCmdInformation[FwCmdIndex].Remove("NEW_VERSION_IGNORE");
                                FwCmdInformation[FwCmdIndex].Add("NEW_VERSION_IGNORE", "TRUE");
                            }
                        }

                    }

                }
            }
            catch
            {
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_finalize_info_get"/> for function description.
        /// </summary>
        public void fw_updater_cmd_finalize_info_get(Dictionary<string, string> PlatformConnectionInfo, FwUpdateManagerExecutionMode ExecutionMode, List<Dictionary<string, object>> FwCmdInformation, Dictionary<string, string> OutputMessagesMemory, Boolean mabxBaseBoardInGoldenCodeFlag, Boolean mabxIOModuleInGoldenCodeFlag, Boolean mabxIOModuleInGoldenCodeDueToPLDErrorFlag, Boolean scalexioInventoryInconsistentErrorFlag, uint scalexioRebootWaitDuration, bool inventoryIncomplete, bool bfwRecoveryFlag, bool overallResult, out string UserInformation, out Boolean UserAcknowledgeRequired, out UInt32 Mode)
        {
            // After the update, picks the user message for the finished run. OutputMessagesMemory
            // records keys of messages already shown so each is shown only once per memory. Later
            // assignments overwrite UserInformation, so the last matching message wins. Mode stays
            // 0 on every path, and any exception becomes BaseFwUpdaterDLLException.
            UserInformation = null;
            UserAcknowledgeRequired = false;
            Mode = 0;

            try
            {
                int FwCmdIndex;
                Object FwCmdInformationObject;
                String PlatformType;
                String FwCommandId;
                String RestoreFeatureOption;

                // A RestoreBfwOption entry, whatever its value, selects the restore-success path
                // and skips every other check.
                if (PlatformConnectionInfo.TryGetValue("RestoreBfwOption", out RestoreFeatureOption))
                {
                    // Uses the first command's INVENTORY_VERSION. An empty list or a missing key
                    // throws, which ends in BaseFwUpdaterDLLException.
                    FwCmdInformation[0].TryGetValue("INVENTORY_VERSION", out FwCmdInformationObject);
                    UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.RestoreBootFwSucceededDos(FwCmdInformationObject.ToString()));
                    try
                    {
                        if (PlatformConnectionInfo.TryGetValue("PlatformType", out PlatformType))
                        {
                            // DS1104 gets the reboot text. Every other type gets the power-cycle
                            // text, and only that combined text is also written to the log.
                            // Failures while appending are swallowed so the success message is
                            // still returned.
                            if (PlatformType.Equals("DS1104"))
                            {
                                UserInformation += "\n\n" + LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.RebootAfterRestoreDS1104Dos()) + "\n\n";
                            }
                            else
                            {
                                UserInformation += "\n\n" + LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.PowerCycleAfterRestoreDos()) + "\n\n";
                                LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog(UserInformation));
                            }
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // Boot firmware recovery takes precedence over every platform-specific
                    // message.
                    if (bfwRecoveryFlag == true)
                    {
                        UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.PlatformBootFirmwareRecovery());
                    }
                    else
                    {
                        if (PlatformConnectionInfo.TryGetValue("PlatformType", out PlatformType))
                        {
                            // For platforms that this check accepts, the SCALEXIO messages below
                            // apply. The type checks that follow are separate, so a type can also
                            // match them.
                            if (CommonUtils.SmartAPIUpdatePlatformCheck(PlatformType))
                            {
                                string strtmp;
                                // Inventory inconsistency is shown once (key MSG_3). The error
                                // message in the next block replaces it when both are shown for
                                // the first time in the same call.
                                if (scalexioInventoryInconsistentErrorFlag == true)
                                {
                                    if (OutputMessagesMemory.TryGetValue("SCALEXIO_REBOOT_MSG_3", out strtmp) == false)
                                    {
                                        OutputMessagesMemory.Add("SCALEXIO_REBOOT_MSG_3", "TRUE");
                                        UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.InventoryInconsistentError());
                                    }
                                }
                                // A failed overall result shows the after-error reboot text once
                                // (key MSG_2). A successful result with no reboot wait duration
                                // shows the pending-reboot text once (key MSG_1).
                                if (overallResult == false)
                                {
                                    if (OutputMessagesMemory.TryGetValue("SCALEXIO_REBOOT_MSG_2", out strtmp) == false)
                                    {
                                        OutputMessagesMemory.Add("SCALEXIO_REBOOT_MSG_2", "TRUE");
                                        UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.SCALEXIORebootAfterError());
                                    }
                                }
                                else
                                {
                                    if ((scalexioRebootWaitDuration == 0) && (OutputMessagesMemory.TryGetValue("SCALEXIO_REBOOT_MSG_1", out strtmp) == false))
                                    {
                                        OutputMessagesMemory.Add("SCALEXIO_REBOOT_MSG_1", "TRUE");
                                        UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.PlatformPendingReboot(PlatformType));
                                    }
                                }
                            }
                            // For MABX, each successful UPDATE_CMD is checked in priority order:
                            // baseboard golden code, then module PLD error, then module golden
                            // code, then incomplete inventory, then a fixed list of command ids.
                            if (PlatformType.Equals("MABX"))
                            {
                                for (FwCmdIndex = 0; FwCmdIndex < FwCmdInformation.Count; FwCmdIndex++)
                                {
                                    if ((FwCmdInformation[FwCmdIndex].TryGetValue("CMD_EXECUTION_RESULT", out FwCmdInformationObject)) &&
                                        (FwCmdInformationObject.ToString().Equals("OK")) &&
                                        (FwCmdInformation[FwCmdIndex].TryGetValue("CMD_EXECUTED", out FwCmdInformationObject)) &&
                                        (FwCmdInformationObject.ToString().Equals("UPDATE_CMD")))

                                    {
                                        // The three flags are arguments, not per-command values,
                                        // so the first matching command shows the message and
                                        // later ones find the memory key already set.
                                        if (mabxBaseBoardInGoldenCodeFlag == true)
                                        {
                                            string strtmp;
                                            if (OutputMessagesMemory.TryGetValue("MABX_REBOOT_MSG_2", out strtmp) == false)
                                            {
                                                OutputMessagesMemory.Add("MABX_REBOOT_MSG_2", "TRUE");
                                                // Only the command that triggers the message loses
                                                // its CMD_EXECUTED entry.
                                                FwCmdInformation[FwCmdIndex].Remove("CMD_EXECUTED");
                                                UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.MABXGoldenCodeInfo());
                                            }
                                        }
                                        else if (mabxIOModuleInGoldenCodeDueToPLDErrorFlag == true)
                                        {
                                            string strtmp;
                                            if (OutputMessagesMemory.TryGetValue("MABX_REBOOT_MSG_3", out strtmp) == false)
                                            {
                                                OutputMessagesMemory.Add("MABX_REBOOT_MSG_3", "TRUE");
                                                FwCmdInformation[FwCmdIndex].Remove("CMD_EXECUTED");
                                                UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.MABXModulePLDError());
                                            }
                                        }
                                        else if (mabxIOModuleInGoldenCodeFlag == true)
                                        {
                                            string strtmp;
                                            if (OutputMessagesMemory.TryGetValue("MABX_REBOOT_MSG_1", out strtmp) == false)
                                            {
                                                OutputMessagesMemory.Add("MABX_REBOOT_MSG_1", "TRUE");
                                                FwCmdInformation[FwCmdIndex].Remove("CMD_EXECUTED");
                                                UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.MABXRebootInfo());
                                            }
                                        }
                                        else if (inventoryIncomplete == true)
                                        {
                                            string strtmp;
                                            // This branch shares key MABX_REBOOT_MSG_2 with the
                                            // baseboard golden code branch, so at most one of
                                            // those two messages is shown per memory.
                                            if (OutputMessagesMemory.TryGetValue("MABX_REBOOT_MSG_2", out strtmp) == false)
                                            {
                                                OutputMessagesMemory.Add("MABX_REBOOT_MSG_2", "TRUE");
                                                FwCmdInformation[FwCmdIndex].Remove("CMD_EXECUTED");
                                                UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.MABXInconsistentFirmwareRecovery());
                                            }
                                        }
                                        else if (FwCmdInformation[FwCmdIndex].TryGetValue("ID", out FwCmdInformationObject))
                                        {
                                            FwCommandId = FwCmdInformationObject.ToString();
                                            // Only these ids show the reboot info; they share key
                                            // MABX_REBOOT_MSG_1 with the module golden code
                                            // branch.
                                            if (FwCommandId.Equals("4130") ||
                                                FwCommandId.Equals("4131") ||
                                                FwCommandId.Equals("4132") ||
                                                FwCommandId.Equals("12555") ||
                                                FwCommandId.Equals("12554") ||
                                                FwCommandId.Equals("12557") ||
                                                FwCommandId.Equals("12558") ||
                                                FwCommandId.Equals("12556") ||
                                                FwCommandId.Equals("12575") ||
                                                FwCommandId.Equals("12559"))
                                            {
                                                string strtmp;
                                                if (OutputMessagesMemory.TryGetValue("MABX_REBOOT_MSG_1", out strtmp) == false)
                                                {
                                                    OutputMessagesMemory.Add("MABX_REBOOT_MSG_1", "TRUE");
                                                    FwCmdInformation[FwCmdIndex].Remove("CMD_EXECUTED");
                                                    UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.MABXRebootInfo());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (PlatformType.Equals("DS1006"))
                            {
                                String ClibConnectionType;
                                if (PlatformConnectionInfo.TryGetValue("ClibConnectionType", out ClibConnectionType))
                                {
                                    // DS1006 messages appear only for network connections or an
                                    // active FPGA golden code. They are not recorded in
                                    // OutputMessagesMemory, so they repeat on every call.
                                    if (ClibConnectionType.Equals("Net") || CommonUtils.FwManagerDS1006FPGAGoldenCodeActiveCheck(PlatformConnectionInfo))
                                    {
                                        for (FwCmdIndex = 0; FwCmdIndex < FwCmdInformation.Count; FwCmdIndex++)
                                        {
                                            if ((FwCmdInformation[FwCmdIndex].TryGetValue("CMD_EXECUTION_RESULT", out FwCmdInformationObject)) &&
                                                (FwCmdInformationObject.ToString().Equals("OK")) &&
                                                (FwCmdInformation[FwCmdIndex].TryGetValue("CMD_EXECUTED", out FwCmdInformationObject)) &&
                                                (FwCmdInformationObject.ToString().Equals("UPDATE_CMD")) &&
                                                (FwCmdInformation[FwCmdIndex].TryGetValue("ID", out FwCmdInformationObject)))
                                            {
                                                FwCommandId = FwCmdInformationObject.ToString();
                                                if (FwCommandId.Equals("4161"))
                                                {
                                                    if (ExecutionMode == FwUpdateManagerExecutionMode.PLATFORMMANAGEMENT_RUNNING)
                                                    {
                                                        UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.DS1006NetFPGARebootGui());
                                                    }
                                                    else
                                                    {
                                                        UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.DS1006NetFPGARebootDos());
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            else if (PlatformType.Equals("DS1007") || PlatformType.Equals("DS1202"))
                            {
                                string strtmp;
                                // Shown once per memory, with the wording chosen by execution
                                // mode.
                                if ((inventoryIncomplete == true) && (OutputMessagesMemory.TryGetValue("DS1007_REBOOT_MSG_1", out strtmp) == false))
                                {
                                    OutputMessagesMemory.Add("DS1007_REBOOT_MSG_1", "TRUE");
                                    if (ExecutionMode == FwUpdateManagerExecutionMode.PLATFORMMANAGEMENT_RUNNING)
                                    {
                                        UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.PlatformInconsistentFirmwareRecovery());
                                    }
                                    else
                                    {
                                        UserInformation = LogFileHelper.MessageStringGet(new torneTec.PlatformManagement.FwUpdateManager.Messages.PlatformInconsistentFirmwareRecoveryDOSTool());
                                    }
                                }
                            }

                        }
                    }
                }

            }
            catch
            {
                throw new BaseFwUpdaterDLLException();
            }
        }

        /// <summary>
        /// <see cref="BaseFwUpdaterCommands.fw_updater_cmd_platform_clib_register"/> for function description.
        /// </summary>
        public void fw_updater_cmd_platform_clib_register(Dictionary<string, string> PlatformConnectionInfo)
        {
        }

        /// <summary>
        /// Builds the connection part of the native argument line from the connection dictionary,
        /// and the result also serves as the outer cache key in ValueReadBuffer. Without
        /// ClibConnectionType, the platform is named with "/p" and "/c" is added when NetClient
        /// exists. With ClibConnectionType, the board is named with "/b" and "/c" is added only
        /// when that type is "Net".
        /// </summary>
        private String ArgumentStringsFromPlatformConnectionInfoGet(Dictionary<string, string> PlatformConnectionInfo)
        {
            var CommandArguments = string.Empty;
            var RestoreFeatureOption = string.Empty;
            var NetClient = string.Empty;
            var BoardName = string.Empty;
            var ClibConnectionType = string.Empty;
            var RestoreSerialNumber = string.Empty;
            var RestorePhsBusAddress = string.Empty;
            var PlatformName = string.Empty;
            Boolean ClibConnectionTypeGetResult = true;

            // The presence of the key, not its value, selects between platform naming and board
            // naming below.
            if (PlatformConnectionInfo.TryGetValue("ClibConnectionType", out ClibConnectionType) == false)
            {
                ClibConnectionTypeGetResult = false;
            }

            // "/register" starts the string when RestoreBfwOption exists. Serial number and bus
            // address follow, each with a trailing space.
            if (PlatformConnectionInfo.TryGetValue("RestoreBfwOption", out RestoreFeatureOption))
            {
                CommandArguments = @"/register ";
            }
            if (PlatformConnectionInfo.TryGetValue("RestoreSerialNumber", out RestoreSerialNumber))
            {
                CommandArguments = CommandArguments + @"/sn " + RestoreSerialNumber + @" ";
            }
            if (PlatformConnectionInfo.TryGetValue("RestorePhsBusAddress", out RestorePhsBusAddress))
            {
                CommandArguments = CommandArguments + @"/pa " + RestorePhsBusAddress + @" ";
            }
            if (ClibConnectionTypeGetResult == false)
            {
                if (PlatformConnectionInfo.TryGetValue("PlatformName", out PlatformName))
                {
                    // Spaces in the platform name become double quotes so the name stays one token
                    // when ArgumentStringsGenerate splits on spaces. That method turns them back
                    // and quotes the token.
                    PlatformName = PlatformName.Replace(@" ", "\"");
                    CommandArguments = CommandArguments + @"/p " + PlatformName;
                }
            }
            else
            {
                if (PlatformConnectionInfo.TryGetValue("BoardName", out BoardName))
                {
                    CommandArguments = CommandArguments + @"/b " + BoardName;
                }
            }

            // "/c" goes in front of everything already built. For example, ClibConnectionType
            // "Net", NetClient "host1" and BoardName "b1" give "/c host1 /b b1".
            if (ClibConnectionTypeGetResult == false)
            {
                if (PlatformConnectionInfo.TryGetValue("NetClient", out NetClient))
                {
                    CommandArguments = @"/c " + NetClient + " " + CommandArguments;
                }

            }
            else
            {
                if (PlatformConnectionInfo.TryGetValue("ClibConnectionType", out ClibConnectionType) && ClibConnectionType.Equals("Net"))
                {
                    if (PlatformConnectionInfo.TryGetValue("NetClient", out NetClient))
                    {
                        CommandArguments = @"/c " + NetClient + " " + CommandArguments;
                    }
                }
            }

            // Returns an empty string when none of the keys are present.
            return CommandArguments;
        }

        private void ArgumentStringsGenerate(Dictionary<string, string> PlatformConnectionInfo, string Command, string Arguments, out string[] ArgumentStrings, out Int32 ArgumentCount)
        {
            Int32 ArgCounter;
            // Joins the connection arguments and the caller's arguments with one space. An empty
            // connection part therefore leaves a leading space, and that becomes an empty first
            // token.
            Arguments = ArgumentStringsFromPlatformConnectionInfoGet(PlatformConnectionInfo) + @" " + Arguments;

            // Create argument array
            string[] args = Arguments.Split(new char[] { ' ' });
            // Splitting on single spaces keeps empty tokens for doubled spaces. Index 0 holds
            // Command, so the count is tokens plus one. "/c host1 /b b1 /hwcid" gives 5 tokens and
            // ArgumentCount 6, and " /clibtest" gives Command, "" and "/clibtest".
            ArgumentCount = args.Length + 1;
            ArgumentStrings = new string[ArgumentCount];
            ArgumentStrings[0] = Command;

            string lastArg = string.Empty;
            for (ArgCounter = 0; ArgCounter < (ArgumentCount - 1); ArgCounter++)
            {
                // If the current argument is "/p" then add the "\"" on
                // the back and on the end sign of the next argument.
                // So the whole string parameter can be found by cfg
                if (lastArg.Equals(@"/p"))
                {
                    // The token after "/p" has its quote characters turned back into spaces and is
                    // wrapped in quotes. A platform name "Rack A" arrives as Rack"A and becomes
                    // "Rack A" with the quotes included.
                    ArgumentStrings[ArgCounter + 1] = @"""" + args[ArgCounter].Replace(@"""", @" ") + @"""";
                }
                else
                {
                    ArgumentStrings[ArgCounter + 1] = args[ArgCounter];
                }
                lastArg = ArgumentStrings[ArgCounter + 1];
            }
        }

        /// <summary>
        /// Recursive walk of a SCALEXIO inventory tree. Attributes are read only on elements at
        /// depth below 3. An element whose Name matches the "&lt;name&gt; Type &lt;n&gt; Module
        /// &lt;m&gt;" pattern passes that module name, type and number down to its children. Only
        /// childless elements produce a dictionary, so container elements add nothing themselves,
        /// and non-element nodes are ignored.
        /// </summary>
        private void xml_nodes_SCALEXIO_get(System.Xml.XmlNode node, int level, String Module, String ModuleName, String Type, String HWComponentName, List<Dictionary<string, object>> inventoryList)
        {
            Dictionary<string, object> PlatformInventory = new Dictionary<string, object>();
            String ModelNo, HWCompatibilityID, Name, Version, IPSlot, ModuleID, BurnCount, Status;
            String PossibleModuleName = string.Empty, PossibleModule = string.Empty, PossibleType = string.Empty;

            ModelNo = String.Empty;
            HWCompatibilityID = String.Empty;
            Name = String.Empty;
            Version = String.Empty;
            ModuleID = String.Empty;
            BurnCount = String.Empty;
            Status = String.Empty;
            IPSlot = String.Empty;
            bool isDocumentElement = false;

            switch (node.NodeType)
            {
                case System.Xml.XmlNodeType.Element:

                    // Elements at depth 3 or deeper keep all fields empty, but they can still
                    // produce an entry if they have no children.
                    if (node.Attributes != null && level < 3)
                    {
                        foreach (System.Xml.XmlAttribute attr in node.Attributes)
                        {
                            if (attr.Name.Equals("ModelNo", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModelNo = attr.Value;
                            }
                            if (attr.Name.Equals("HWCompatibilityID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                HWCompatibilityID = attr.Value;
                            }
                            if (attr.Name.Equals("Name", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Name = attr.Value;
                            }
                            if (attr.Name.Equals("Version", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Version = attr.Value;
                            }
                            if (attr.Name.Equals("IPSlotNumber", StringComparison.InvariantCultureIgnoreCase))
                            {
                                IPSlot = attr.Value;
                            }
                            if (attr.Name.Equals("ModuleID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModuleID = attr.Value;
                                if (ModuleID != string.Empty)
                                {
                                    UInt32 ModuleCode = 0;
                                    // ModuleID is parsed as a decimal number. 0x5E7 is 1511 and
                                    // 0x5E1 is 1505, so those two ids record the same number as
                                    // the carrier board id used by later entries.
                                    if (UInt32.TryParse(ModuleID, out ModuleCode))
                                    {
                                        if (ModuleCode == 0x5E7)
                                        {
                                            LatestIPModuleCarrierBoardID = "1511";
                                        }
                                        else if (ModuleCode == 0x5E1)
                                        {
                                            LatestIPModuleCarrierBoardID = "1505";
                                        }
                                    }
                                }
                            }
                            if (attr.Name.Equals("BurnCount", StringComparison.InvariantCultureIgnoreCase))
                            {
                                BurnCount = attr.Value;
                            }
                            // Status is compared using the current culture rather than the
                            // invariant one used for the other attribute names.
                            if (attr.Name.Equals("Status", StringComparison.CurrentCultureIgnoreCase))
                            {
                                Status = attr.Value;
                            }
                        }
                        {
                            // Example: a Name of "DIO Type 1 Module 2" gives module name "DIO",
                            // type "1" and number "2". The match is case-insensitive.
                            System.Text.RegularExpressions.Regex IOModuleItemName = new System.Text.RegularExpressions.Regex(@"(.+?) Type[\s]*([0-9]+?)[\s]*Module[\s]*([0-9]+?)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                            System.Text.RegularExpressions.Match IOModuleFoundFlag = IOModuleItemName.Match(Name);
                            if (IOModuleFoundFlag.Success == true)
                            {
                                PossibleModuleName = IOModuleFoundFlag.Groups[1].Value;
                                PossibleType = IOModuleFoundFlag.Groups[2].Value;
                                PossibleModule = IOModuleFoundFlag.Groups[3].Value;
                                // A matched element is treated as a module container and, if it
                                // has no children, produces no entry.
                                isDocumentElement = true;
                            }
                        }

                    }

                    // HasChildNodes also counts text and comment nodes. An element that holds only
                    // text therefore recurses into those nodes, which the default case ignores,
                    // and produces no entry of its own.
                    if (node.HasChildNodes)
                    {
                        foreach (System.Xml.XmlNode childnode in node.ChildNodes)
                        {
                            // Module data is passed down from this element only. Grandchildren get
                            // whatever their direct parent matched, which is empty if the parent's
                            // Name did not match.
                            xml_nodes_SCALEXIO_get(childnode, level + 1, PossibleModule, PossibleModuleName, PossibleType, HWComponentName, inventoryList);
                        }
                    }
                    else if (isDocumentElement == false)
                    {
                        // Keys are added only for non-empty values, except the IS_UPDATABLE and
                        // IS_MODULE flags, which are always set.
                        if (HWComponentName != null)
                        {
                            PlatformInventory.Add("INVENTORY_HW_COMPONENT_NAME", HWComponentName);
                        }

                        if (!Name.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_NAME", Name);
                        }
                        if (!Version.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_VERSION", Version);
                        }
                        if (!ModelNo.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_MODEL_NUMBER", ModelNo.ToString());

                            // Entries with a model number always carry a carrier id. "0" is used
                            // until a ModuleID of 1511 or 1505 has been seen in this generate
                            // call.
                            if (this.LatestIPModuleCarrierBoardID == string.Empty)
                            {
                                this.LatestIPModuleCarrierBoardID = "0";
                            }
                            PlatformInventory.Add("INVENTORY_IP_CARRIER_ID", this.LatestIPModuleCarrierBoardID);
                        }
                        if (!HWCompatibilityID.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_HW_COMP_ID", HWCompatibilityID.ToString());
                        }
                        if (!ModuleID.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_ID", ModuleID);
                        }
                        if (!BurnCount.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_BURN_COUNT", BurnCount);
                            PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "TRUE");
                        }
                        else
                        {
                            PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "FALSE");
                        }
                        // An inherited module name marks the entry as a module. Without one it is
                        // FALSE unless an IPSlotNumber overrides it below.
                        if (!ModuleName.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_MODULE_NAME", ModuleName);
                            PlatformInventory.Add("INVENTORY_IS_MODULE", "TRUE");
                        }
                        else
                        {
                            PlatformInventory.Add("INVENTORY_IS_MODULE", @"FALSE");
                        }
                        if (!Type.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_MODULE_TYPE", Type);
                        }
                        if (!Module.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_MODULE_NUMBER", Module);
                        }
                        if (!IPSlot.Equals(String.Empty))
                        {
                            // The slot number replaces any inherited module number, and the
                            // indexer adds the key if it was absent. The entry is then always
                            // marked as a module.
                            PlatformInventory["INVENTORY_MODULE_NUMBER"] = IPSlot;
                            try
                            {
                                PlatformInventory.Remove("INVENTORY_IS_MODULE");
                            }
                            catch
                            {

                            }
                            PlatformInventory.Add("INVENTORY_IS_MODULE", "TRUE");
                        }
                        inventoryList.Add(PlatformInventory);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same tree walk and entry rules as the SCALEXIO walker: attributes are read below depth
        /// 3, Name matches mark module containers, and only childless elements become entries that
        /// share the carrier board id.
        /// </summary>
        private void xml_nodes_MABX_get(System.Xml.XmlNode node, int level, String Module, String ModuleName, String Type, String HWComponentName, List<Dictionary<string, object>> inventoryList)
        {
            Dictionary<string, object> PlatformInventory = new Dictionary<string, object>();
            String ModelNo, HWCompatibilityID, Name, Version, IPSlot, ModuleID, BurnCount, Status;
            String PossibleModuleName = string.Empty, PossibleModule = string.Empty, PossibleType = string.Empty;

            ModelNo = String.Empty;
            HWCompatibilityID = String.Empty;
            Name = String.Empty;
            Version = String.Empty;
            ModuleID = String.Empty;
            BurnCount = String.Empty;
            Status = String.Empty;
            IPSlot = String.Empty;
            bool isDocumentElement = false;

            switch (node.NodeType)
            {
                case System.Xml.XmlNodeType.Element:

                    if ((node.Attributes != null) && (level < 3))
                    {
                        foreach (System.Xml.XmlAttribute attr in node.Attributes)
                        {
                            if (attr.Name.Equals("ModelNo", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModelNo = attr.Value;
                            }
                            if (attr.Name.Equals("HWCompatibilityID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                HWCompatibilityID = attr.Value;
                            }
                            if (attr.Name.Equals("Name", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Name = attr.Value;
                            }
                            if (attr.Name.Equals("Version", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Version = attr.Value;
                            }
                            if (attr.Name.Equals("IPSlotNumber", StringComparison.InvariantCultureIgnoreCase))
                            {
                                IPSlot = attr.Value;
                            }
                            if (attr.Name.Equals("ModuleID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModuleID = attr.Value;
                                if (ModuleID != string.Empty)
                                {
                                    UInt32 ModuleCode = 0;
                                    if (UInt32.TryParse(ModuleID, out ModuleCode))
                                    {
                                        if (ModuleCode == 0x5E7)
                                        {
                                            LatestIPModuleCarrierBoardID = "1511";
                                        }
                                        else if (ModuleCode == 0x5E1)
                                        {
                                            LatestIPModuleCarrierBoardID = "1505";
                                        }
                                    }
                                }
                            }
                            if (attr.Name.Equals("BurnCount", StringComparison.InvariantCultureIgnoreCase))
                            {
                                BurnCount = attr.Value;
                            }
                            if (attr.Name.Equals("Status", StringComparison.CurrentCultureIgnoreCase))
                            {
                                Status = attr.Value;
                            }
                        }
                        {
                            System.Text.RegularExpressions.Regex IOModuleItemName = new System.Text.RegularExpressions.Regex(@"(.+?) Type[\s]*([0-9]+?)[\s]*Module[\s]*([0-9]+?)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                            System.Text.RegularExpressions.Match IOModuleFoundFlag = IOModuleItemName.Match(Name);
                            if (IOModuleFoundFlag.Success == true)
                            {
                                PossibleModuleName = IOModuleFoundFlag.Groups[1].Value;
                                PossibleType = IOModuleFoundFlag.Groups[2].Value;
                                PossibleModule = IOModuleFoundFlag.Groups[3].Value;
                                isDocumentElement = true;
                            }
                        }

                    }

                    // As in the SCALEXIO walker, text children count as child nodes, so only truly
                    // empty elements produce entries.
                    if (node.HasChildNodes)
                    {
                        foreach (System.Xml.XmlNode childnode in node.ChildNodes)
                        {
                            xml_nodes_MABX_get(childnode, level + 1, PossibleModule, PossibleModuleName, PossibleType, HWComponentName, inventoryList);
                        }
                    }
                    else if (isDocumentElement == false)
                    {
                        if (HWComponentName != null)
                        {
                            PlatformInventory.Add("INVENTORY_HW_COMPONENT_NAME", HWComponentName);
                        }

                        if (!Name.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_NAME", Name);
                        }
                        if (!Version.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_VERSION", Version);
                        }
                        if (!ModelNo.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_MODEL_NUMBER", ModelNo.ToString());
                            if (this.LatestIPModuleCarrierBoardID == string.Empty)
                            {
                                this.LatestIPModuleCarrierBoardID = "0";
                            }
                            PlatformInventory.Add("INVENTORY_IP_CARRIER_ID", this.LatestIPModuleCarrierBoardID);
                        }
                        if (!HWCompatibilityID.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_HW_COMP_ID", HWCompatibilityID.ToString());
                        }
                        if (!ModuleID.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_ID", ModuleID);
                        }
                        if (!BurnCount.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_BURN_COUNT", BurnCount);
                            PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "TRUE");
                        }
                        else
                        {
                            PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "FALSE");
                        }
                        if (!ModuleName.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_MODULE_NAME", ModuleName);
                            PlatformInventory.Add("INVENTORY_IS_MODULE", "TRUE");
                        }
                        else
                        {
                            PlatformInventory.Add("INVENTORY_IS_MODULE", @"FALSE");
                        }
                        if (!Type.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_MODULE_TYPE", Type);
                        }
                        if (!Module.Equals(String.Empty))
                        {
                            PlatformInventory.Add("INVENTORY_MODULE_NUMBER", Module);
                        }
                        if (!IPSlot.Equals(String.Empty))
                        {
                            PlatformInventory["INVENTORY_MODULE_NUMBER"] = IPSlot;
                            try
                            {
                                PlatformInventory.Remove("INVENTORY_IS_MODULE");
                            }
                            catch
                            {

                            }
                            PlatformInventory.Add("INVENTORY_IS_MODULE", "TRUE");
                        }
                        inventoryList.Add(PlatformInventory);
                    }
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Pre-order walk where every element produces one entry, parent before children.
        /// Attributes are read only below depth 5, so deeper elements still add an entry holding
        /// just the component name and IS_UPDATABLE FALSE.
        /// </summary>
        private void xml_nodes_DS1103_get(System.Xml.XmlNode node, int level, String HWComponentName, List<Dictionary<string, object>> inventoryList)
        {
            Dictionary<string, object> PlatformInventory = new Dictionary<string, object>();
            String Name, Version, ModuleID, BurnCount;

            Name = String.Empty;
            Version = String.Empty;
            ModuleID = String.Empty;
            BurnCount = String.Empty;

            switch (node.NodeType)
            {
                case System.Xml.XmlNodeType.Element:
                    if ((node.Attributes != null) && (level < 5))
                    {
                        foreach (System.Xml.XmlAttribute attr in node.Attributes)
                        {
                            if (attr.Name.Equals("Name", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Name = attr.Value;
                            }
                            if (attr.Name.Equals("Version", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Version = attr.Value;
                            }
                            if (attr.Name.Equals("ModuleID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModuleID = attr.Value;
                            }
                            if (attr.Name.Equals("BurnCount", StringComparison.InvariantCultureIgnoreCase))
                            {
                                BurnCount = attr.Value;
                            }
                        }
                    }

                    if (HWComponentName != null)
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMPONENT_NAME", HWComponentName);
                    }

                    if (!Name.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_NAME", Name);
                    }
                    if (!Version.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_VERSION", Version);
                    }
                    if (!ModuleID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_ID", ModuleID);
                    }
                    // A BurnCount attribute is what marks an entry as updatable; the value itself
                    // is copied unchanged.
                    if (!BurnCount.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_BURN_COUNT", BurnCount);
                        PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "TRUE");
                    }
                    else
                    {
                        PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "FALSE");
                    }

                    // The parent is added before recursing, so list order follows document order.
                    inventoryList.Add(PlatformInventory);

                    if (node.HasChildNodes)
                    {
                        foreach (System.Xml.XmlNode childnode in node.ChildNodes)
                        {
                            xml_nodes_DS1103_get(childnode, level + 1, HWComponentName, inventoryList);
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same pre-order walk and keys as the DS1103 walker: one entry per element, attributes
        /// read below depth 5.
        /// </summary>
        private void xml_nodes_DS1104_get(System.Xml.XmlNode node, int level, String HWComponentName, List<Dictionary<string, object>> inventoryList)
        {
            Dictionary<string, object> PlatformInventory = new Dictionary<string, object>();
            String Name, Version, ModuleID, BurnCount;

            Name = String.Empty;
            Version = String.Empty;
            ModuleID = String.Empty;
            BurnCount = String.Empty;

            switch (node.NodeType)
            {
                case System.Xml.XmlNodeType.Element:
                    if ((node.Attributes != null) && (level < 5))
                    {
                        foreach (System.Xml.XmlAttribute attr in node.Attributes)
                        {
                            if (attr.Name.Equals("Name", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Name = attr.Value;
                            }
                            if (attr.Name.Equals("Version", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Version = attr.Value;
                            }
                            if (attr.Name.Equals("ModuleID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModuleID = attr.Value;
                            }
                            if (attr.Name.Equals("BurnCount", StringComparison.InvariantCultureIgnoreCase))
                            {
                                BurnCount = attr.Value;
                            }
                        }
                    }
                    if (HWComponentName != null)
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMPONENT_NAME", HWComponentName);
                    }

                    if (!Name.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_NAME", Name);
                    }
                    if (!Version.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_VERSION", Version);
                    }
                    if (!ModuleID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_ID", ModuleID);
                    }
                    if (!BurnCount.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_BURN_COUNT", BurnCount);
                        PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "TRUE");
                    }
                    else
                    {
                        PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "FALSE");
                    }

                    inventoryList.Add(PlatformInventory);

                    if (node.HasChildNodes)
                    {
                        foreach (System.Xml.XmlNode childnode in node.ChildNodes)
                        {
                            xml_nodes_DS1104_get(childnode, level + 1, HWComponentName, inventoryList);
                        }
                    }
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Pre-order walk where each element becomes an entry with slot and PHS bus details.
        /// Non-numeric IPSlotNumber or bus address values make Convert.ToUInt32 throw, which
        /// fw_updater_cmd_inventory_list_generate reports as BaseFwUpdaterDLLException.
        /// </summary>
        private void xml_nodes_DS1005_get(System.Xml.XmlNode node, int level, String phsBusAddress, String HWComponentName, List<Dictionary<string, object>> inventoryList)
        {
            Dictionary<string, object> PlatformInventory = new Dictionary<string, object>();
            String ModelNo, HWCompatibilityID, Name, Version, IPSlot, ModuleID, BurnCount, Status;
            String PHSBusAddress = string.Empty;

            ModelNo = String.Empty;
            HWCompatibilityID = String.Empty;
            Name = String.Empty;
            Version = String.Empty;
            ModuleID = String.Empty;
            BurnCount = String.Empty;
            Status = String.Empty;
            IPSlot = String.Empty;

            switch (node.NodeType)
            {
                case System.Xml.XmlNodeType.Element:
                    if ((node.Attributes != null) && (level < 5))
                    {
                        foreach (System.Xml.XmlAttribute attr in node.Attributes)
                        {
                            if (attr.Name.Equals("ModelNo", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModelNo = attr.Value;
                            }
                            if (attr.Name.Equals("HWCompatibilityID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                HWCompatibilityID = attr.Value;
                            }
                            if (attr.Name.Equals("IPSlotNumber", StringComparison.InvariantCultureIgnoreCase))
                            {
                                IPSlot = attr.Value;
                            }
                            if (attr.Name.Equals("Name", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Name = attr.Value;
                            }
                            if (attr.Name.Equals("Version", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Version = attr.Value;
                            }
                            if (attr.Name.Equals("ModuleID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModuleID = attr.Value;
                            }
                            if (attr.Name.Equals("BurnCount", StringComparison.InvariantCultureIgnoreCase))
                            {
                                BurnCount = attr.Value;
                            }
                            if (attr.Name.Equals("Status", StringComparison.CurrentCultureIgnoreCase))
                            {
                                Status = attr.Value;
                            }
                            // The bus address comes from the parameter, not an attribute. It is
                            // taken only inside the attribute loop, so an element without
                            // attributes, or at depth 5 or more, is reported as not on the PHS
                            // bus.
                            if ((phsBusAddress != null) && (phsBusAddress != string.Empty) && (phsBusAddress != @""))
                            {
                                PHSBusAddress = phsBusAddress;
                            }
                        }
                    }

                    if (HWComponentName != null)
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMPONENT_NAME", HWComponentName);
                    }

                    if (!Name.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_NAME", Name);
                    }
                    if (!Version.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_VERSION", Version);
                    }
                    if (!ModuleID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_ID", ModuleID);
                    }
                    if (!ModelNo.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_MODEL_NUMBER", ModelNo.ToString());
                    }
                    if (!HWCompatibilityID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMP_ID", HWCompatibilityID.ToString());
                    }
                    if (!IPSlot.Equals(String.Empty))
                    {
                        // The reported slot number is one more than the raw attribute: "0" becomes
                        // "1", and the raw value is kept alongside.
                        UInt32 PhsSlotNumber = System.Convert.ToUInt32(IPSlot);
                        PlatformInventory.Add("INVENTORY_PHS_SLOT_NUMBER", (PhsSlotNumber + 1).ToString());
                        PlatformInventory.Add("INVENTORY_PHS_SLOT_NUMBER_RAW", PhsSlotNumber.ToString());
                    }
                    if (!BurnCount.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_BURN_COUNT", BurnCount);
                        PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "TRUE");
                    }
                    else
                    {
                        PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "FALSE");
                    }
                    if (!PHSBusAddress.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_PHS_BUS_ADDRESS_RAW", PHSBusAddress);
                        // The raw address is formatted through CommonUtils.PHSBusAddressFormat
                        // after being normalised to an unsigned decimal string, so "07" becomes
                        // "7".
                        PlatformInventory.Add("INVENTORY_PHS_BUS_ADDRESS", CommonUtils.PHSBusAddressFormat("", "", Convert.ToUInt32(PHSBusAddress).ToString()));
                        PlatformInventory.Add("INVENTORY_IS_PHS_BUS_BOARD", "TRUE");
                    }
                    else
                    {
                        PlatformInventory.Add("INVENTORY_IS_PHS_BUS_BOARD", "FALSE");
                    }

                    inventoryList.Add(PlatformInventory);

                    if (node.HasChildNodes)
                    {
                        foreach (System.Xml.XmlNode childnode in node.ChildNodes)
                        {
                            xml_nodes_DS1005_get(childnode, level + 1, phsBusAddress, HWComponentName, inventoryList);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Pre-order walk like the DS1005 walker, plus FPGA handling for ModuleID 4161 under a 1006
        /// baseboard. FPGAFound, FPGAInventoryListIdx and DisableFPGAUpdate are passed by value, so
        /// they flow only from an element to its descendants and never to siblings.
        /// </summary>
        private void xml_nodes_DS1006_get(System.Xml.XmlNode node, int level, String phsBusAddress, String HWComponentName, List<Dictionary<string, object>> inventoryList, Boolean FPGAFound, int FPGAInventoryListIdx, Boolean DisableFPGAUpdate)
        {
            Dictionary<string, object> PlatformInventory = new Dictionary<string, object>();
            String ModelNo, HWCompatibilityID, Name, Version, IPSlot, ModuleID, BurnCount, Status;
            String PHSBusAddress = string.Empty;

            ModelNo = String.Empty;
            HWCompatibilityID = String.Empty;
            Name = String.Empty;
            Version = String.Empty;
            ModuleID = String.Empty;
            BurnCount = String.Empty;
            Status = String.Empty;
            IPSlot = String.Empty;

            switch (node.NodeType)
            {
                case System.Xml.XmlNodeType.Element:
                    if ((node.Attributes != null) && (level < 5))
                    {
                        foreach (System.Xml.XmlAttribute attr in node.Attributes)
                        {
                            if (attr.Name.Equals("ModelNo", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModelNo = attr.Value;
                            }
                            if (attr.Name.Equals("HWCompatibilityID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                HWCompatibilityID = attr.Value;
                            }
                            if (attr.Name.Equals("IPSlotNumber", StringComparison.InvariantCultureIgnoreCase))
                            {
                                IPSlot = attr.Value;
                            }
                            if (attr.Name.Equals("Name", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Name = attr.Value;
                            }
                            if (attr.Name.Equals("Version", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Version = attr.Value;
                            }
                            if (attr.Name.Equals("ModuleID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModuleID = attr.Value;
                            }
                            if (attr.Name.Equals("BurnCount", StringComparison.InvariantCultureIgnoreCase))
                            {
                                BurnCount = attr.Value;
                            }
                            if (attr.Name.Equals("Status", StringComparison.CurrentCultureIgnoreCase))
                            {
                                Status = attr.Value;
                            }
                            if ((phsBusAddress != null) && (phsBusAddress != string.Empty) && (phsBusAddress != @""))
                            {
                                PHSBusAddress = phsBusAddress;
                            }
                        }
                    }

                    if (HWComponentName != null)
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMPONENT_NAME", HWComponentName);
                    }

                    if (!Name.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_NAME", Name);
                    }
                    if (!Version.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_VERSION", Version);
                    }
                    if (!ModuleID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_ID", ModuleID);
                    }
                    if (!ModelNo.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_MODEL_NUMBER", ModelNo.ToString());
                    }
                    if (!HWCompatibilityID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMP_ID", HWCompatibilityID.ToString());
                    }
                    if (!IPSlot.Equals(String.Empty))
                    {
                        UInt32 PhsSlotNumber = System.Convert.ToUInt32(IPSlot);
                        PlatformInventory.Add("INVENTORY_PHS_SLOT_NUMBER", (PhsSlotNumber + 1).ToString());
                        PlatformInventory.Add("INVENTORY_PHS_SLOT_NUMBER_RAW", PhsSlotNumber.ToString());
                    }
                    if (!BurnCount.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_BURN_COUNT", BurnCount);
                        PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "TRUE");
                    }
                    else
                    {
                        PlatformInventory.Add("INVENTORY_IS_UPDATABLE", "FALSE");
                    }
                    if (!PHSBusAddress.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_PHS_BUS_ADDRESS_RAW", PHSBusAddress);
                        PlatformInventory.Add("INVENTORY_PHS_BUS_ADDRESS", CommonUtils.PHSBusAddressFormat("", "", Convert.ToUInt32(PHSBusAddress).ToString()));
                        PlatformInventory.Add("INVENTORY_IS_PHS_BUS_BOARD", "TRUE");
                    }
                    else
                    {
                        PlatformInventory.Add("INVENTORY_IS_PHS_BUS_BOARD", "FALSE");
                    }

                    // Special functionality because DS1006 FPGA archives older than 4.0 do not
                    // support FPGA updates via Ethernet. Two reasons for this:
                    // - The FPGA Flash device is not dedicatedly available for Ethernet download.
                    // - Restoration of FPGA Flash device via Ethernet does not support all FPGA module types.

                    if (ModuleID.Equals(@"4161"))
                    {
                        FPGAFound = true;
                        // Count before the Add below is the index this element's entry will
                        // occupy, so a later 1006 element can find it again.
                        FPGAInventoryListIdx = inventoryList.Count;
                        // An ancestor 1006 baseboard below version 4.0.0 has set this flag, so the
                        // FPGA entry loses its INVENTORY_ID and is not matched for update.
                        if (DisableFPGAUpdate == true)
                        {
                            try
                            {
                                PlatformInventory.Remove("INVENTORY_ID");
                            }
                            catch
                            {

                            }
                        }
                    }
                    if (ModuleID.Equals(@"1006"))
                    {
                        // When the compare returns -1 for Version against "4.0.0", FPGA updates
                        // are disabled for this element's descendants. For example, "3.5.0"
                        // disables them.
                        if (-1 == FwUpdateCmdList.VersionStringCompare(Version, "4.0.0", false))
                        {
                            DisableFPGAUpdate = true;
                        }
                        // This is true only when a 4161 ancestor was recorded. Its earlier entry
                        // then loses INVENTORY_ID, whatever the baseboard version is.
                        if (FPGAFound == true)
                        {
                            try
                            {
                                // It is not possible to ensure separate entries in the arguments file to assign HW compatibility ids.
                                // Because this could lead to duplicate arguments.
                                // Instead, the identification of the FPGA version is delayed until the baseboard is identified with its correct version.
                                inventoryList[FPGAInventoryListIdx].Remove("INVENTORY_ID");
                            }
                            catch
                            {

                            }
                        }
                    }

                    // The entry is added after the FPGA checks, so a 4161 element's own removal
                    // above applies before it enters the list.
                    inventoryList.Add(PlatformInventory);

                    if (node.HasChildNodes)
                    {
                        foreach (System.Xml.XmlNode childnode in node.ChildNodes)
                        {
                            // The updated FPGA state and disable flag reach only this element's
                            // subtree.
                            xml_nodes_DS1006_get(childnode, level + 1, phsBusAddress, HWComponentName, inventoryList, FPGAFound, FPGAInventoryListIdx, DisableFPGAUpdate);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Pre-order walk where each element becomes an entry. Unlike DS1005 and DS1006, the PHS
        /// bus address comes from the element's own PHSBusAddress attribute, and ElementName is
        /// copied when present. Name and BurnCount are not read, so no IS_UPDATABLE key is set.
        /// </summary>
        private void xml_nodes_DS1007_get(System.Xml.XmlNode node, int level, String phsBusAddress, String HWComponentName, List<Dictionary<string, object>> inventoryList)
        {
            Dictionary<string, object> PlatformInventory = new Dictionary<string, object>();
            String ModelNo, Version, ModuleID, HWCompatibilityID, Status, IPSlot;
            String PHSBusAddress = string.Empty;
            String ElementName = string.Empty;

            ModelNo = String.Empty;
            Version = String.Empty;
            ModuleID = String.Empty;
            HWCompatibilityID = String.Empty;
            Status = String.Empty;
            IPSlot = String.Empty;

            switch (node.NodeType)
            {
                case System.Xml.XmlNodeType.Element:
                    if ((node.Attributes != null) && (level < 5))
                    {
                        foreach (System.Xml.XmlAttribute attr in node.Attributes)
                        {
                            if (attr.Name.Equals("ModelNo", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModelNo = attr.Value;
                            }
                            if (attr.Name.Equals("IPSlotNumber", StringComparison.InvariantCultureIgnoreCase))
                            {
                                IPSlot = attr.Value;
                            }
                            if (attr.Name.Equals("Version", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Version = attr.Value;
                            }
                            if (attr.Name.Equals("ModuleID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModuleID = attr.Value;
                            }
                            if (attr.Name.Equals("HWCompatibilityID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                HWCompatibilityID = attr.Value;
                            }
                            if (attr.Name.Equals("Status", StringComparison.CurrentCultureIgnoreCase))
                            {
                                Status = attr.Value;
                            }
                            // A non-numeric PHSBusAddress attribute makes the conversion below
                            // throw, which ends the whole inventory generation with
                            // BaseFwUpdaterDLLException.
                            if (attr.Name.Equals("PHSBusAddress", StringComparison.InvariantCultureIgnoreCase))
                            {
                                PHSBusAddress = attr.Value;
                            }
                            if (attr.Name.Equals("ElementName", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ElementName = attr.Value;
                            }
                        }
                    }
                    if (HWComponentName != null)
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMPONENT_NAME", HWComponentName);
                    }

                    if (!Version.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_VERSION", Version);
                    }
                    if (!ModuleID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_ID", ModuleID);
                    }
                    if (!ModelNo.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_MODEL_NUMBER", ModelNo.ToString());
                    }
                    if (!IPSlot.Equals(String.Empty))
                    {
                        UInt32 PhsSlotNumber = System.Convert.ToUInt32(IPSlot);
                        PlatformInventory.Add("INVENTORY_PHS_SLOT_NUMBER", (PhsSlotNumber + 1).ToString());
                        PlatformInventory.Add("INVENTORY_PHS_SLOT_NUMBER_RAW", PhsSlotNumber.ToString());
                    }
                    if (!HWCompatibilityID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMP_ID", HWCompatibilityID);
                    }
                    if (!PHSBusAddress.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_PHS_BUS_ADDRESS_RAW", PHSBusAddress);
                        PlatformInventory.Add("INVENTORY_PHS_BUS_ADDRESS", CommonUtils.PHSBusAddressFormat("", "", Convert.ToUInt32(PHSBusAddress).ToString()));
                        PlatformInventory.Add("INVENTORY_IS_PHS_BUS_BOARD", "TRUE");
                    }
                    else
                    {
                        PlatformInventory.Add("INVENTORY_IS_PHS_BUS_BOARD", "FALSE");
                    }
                    if (!ElementName.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_ELEMENT_NAME", ElementName);
                    }

                    inventoryList.Add(PlatformInventory);

                    if (node.HasChildNodes)
                    {
                        foreach (System.Xml.XmlNode childnode in node.ChildNodes)
                        {
                            // Children receive the same phsBusAddress argument, but each entry's
                            // address comes only from its own attribute.
                            xml_nodes_DS1007_get(childnode, level + 1, phsBusAddress, HWComponentName, inventoryList);
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Pre-order walk where every element yields an entry with version, id, compatibility id,
        /// board type and element name when present. There are no slot, bus or updatable keys, and
        /// attributes are read only below depth 5.
        /// </summary>
        private void xml_nodes_DS1202_get(System.Xml.XmlNode node, int level, String HWComponentName, List<Dictionary<string, object>> inventoryList)
        {
            Dictionary<string, object> PlatformInventory = new Dictionary<string, object>();
            String Version, ModuleID, HWCompatibilityID, BoardType;
            String ElementName = string.Empty;

            Version = String.Empty;
            ModuleID = String.Empty;
            HWCompatibilityID = String.Empty;
            BoardType = String.Empty;

            switch (node.NodeType)
            {
                case System.Xml.XmlNodeType.Element:
                    if ((node.Attributes != null) && (level < 5))
                    {
                        foreach (System.Xml.XmlAttribute attr in node.Attributes)
                        {
                            if (attr.Name.Equals("Version", StringComparison.InvariantCultureIgnoreCase))
                            {
                                Version = attr.Value;
                            }
                            if (attr.Name.Equals("ModuleID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ModuleID = attr.Value;
                            }
                            if (attr.Name.Equals("HWCompatibilityID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                HWCompatibilityID = attr.Value;
                            }
                            if (attr.Name.Equals("BoardType", StringComparison.InvariantCultureIgnoreCase))
                            {
                                BoardType = attr.Value;
                            }
                            if (attr.Name.Equals("ElementName", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ElementName = attr.Value;
                            }
                        }
                    }
                    if (HWComponentName != null)
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMPONENT_NAME", HWComponentName);
                    }

                    if (!Version.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_VERSION", Version);
                    }
                    if (!ModuleID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_ID", ModuleID);
                    }
                    if (!HWCompatibilityID.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_HW_COMP_ID", HWCompatibilityID);
                    }
                    if (!BoardType.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_BOARD_TYPE", BoardType);
                    }
                    if (!ElementName.Equals(String.Empty))
                    {
                        PlatformInventory.Add("INVENTORY_ELEMENT_NAME", ElementName);
                    }

                    // Added before recursing, so parents precede children in the list.
                    inventoryList.Add(PlatformInventory);

                    if (node.HasChildNodes)
                    {
                        foreach (System.Xml.XmlNode childnode in node.ChildNodes)
                        {
                            xml_nodes_DS1202_get(childnode, level + 1, HWComponentName, inventoryList);
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    }
}
