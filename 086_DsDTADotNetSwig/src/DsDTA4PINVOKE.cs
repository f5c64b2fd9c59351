/*
 * Declares the managed entry points into the native library named by DllName, plus a per-thread
 * slot for an exception raised while native code calls back into managed code. A call on a native
 * object takes that object first, wrapped in a HandleRef, and new native objects come back as an
 * IntPtr, either as the return value of a createObject entry or through an out parameter. The
 * parameterless *_get entries each fetch one named result code from the library, so no code value
 * is fixed in managed code. Every declaration uses CharSet.Unicode, so strings cross as UTF-16.
 * Bools marked MarshalAs U1 cross as one byte. SWIGPendingException shares no state with the
 * declarations: a value set on one thread stays there until Retrieve clears it on that thread.
 */
namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native entry points of the data capture library that the proxy classes call, one per call,
/// with the parameter and return types those calls pass. The library itself is not on these machines:
/// here the stand-in stubs/DsDTA4 (through the dllmap in DsDTADotNetSwig.dll.config) serves the calls
/// of a capture run; any other call throws EntryPointNotFoundException.
/// </summary>
internal static class DsDTA4PINVOKE {
  /// <summary>
  /// Every DllImport below names this one constant, so all entry points resolve against the same
  /// library, loaded on the first call that needs it. Changing the string redirects every
  /// declaration at once. Because it carries no file extension, the runtime tries the platform's
  /// usual file name forms when it loads the library.
  /// </summary>
  private const string DllName = "DsDTA4";

  /// <summary>
  /// Holds an exception that a native callback raised on the current thread until the proxy that made
  /// the call rethrows it.
  /// </summary>
  public static class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own copy of the field, so an exception set during a
    /// callback on one thread is never seen or cleared by a call on another thread. The field has
    /// no initializer on purpose: a ThreadStatic initializer would run only on the first thread
    /// that touches the class, while leaving it out makes null the starting value on every thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pending;

    /// <summary>
    /// Only reports whether an exception is waiting. It does not clear the slot, so a caller that
    /// sees true must still call Retrieve, or the same exception stays pending for the next check
    /// on this thread.
    /// </summary>
    public static bool Pending => pending != null;

    /// <summary>
    /// Overwrites the slot without looking at what is already there. If two exceptions are set
    /// before a Retrieve on the same thread, only the second one survives and the first is dropped.
    /// </summary>
    public static void Set(Exception e) {
      pending = e;
    }

    /// <summary>
    /// Reads and clears in one step, so each stored exception is handed out once. A second call
    /// without a new Set returns null, and the usual order is a Pending check followed by Retrieve
    /// and a rethrow of the result.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pending;
      pending = null;
      return e;
    }
  }

  /// <summary>
  /// This is the only entry here whose return type is string. For a string return the marshaler
  /// copies the native UTF-16 text into a new managed string and then frees the native buffer with
  /// CoTaskMemFree. The entries further down that return IntPtr for text get neither step: the
  /// caller has to read the pointer, and nothing on the managed side frees it.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_DLL_NAME_get", CharSet = CharSet.Unicode)]
  public static extern string DS_DTA_DLL_NAME_get();

  /// <summary>
  /// The ERRHND entries belong to a separate prefix group from the DS_DTA_E_ codes that follow.
  /// Like every *_get here, each one takes no arguments and returns one int that the library
  /// defines. Comparing a result against a value obtained this way keeps managed code right even if
  /// the library changes its numbering.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_ERRHND_E_INDEX_EXCEEDS_DIMS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_ERRHND_E_INDEX_EXCEEDS_DIMS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_ERRHND_E_INTERNAL_ERROR_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_ERRHND_E_INTERNAL_ERROR_get();

  /// <summary>
  /// The two stack-id codes sit in the same group as the error-stack functions near the end of the
  /// class, which take an int as their first argument. What the library checks before it reports
  /// either code cannot be seen from these declarations.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_ERRHND_E_INVALID_STACK_ID_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_ERRHND_E_INVALID_STACK_ID_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_ERRHND_E_MULTIPLE_STACK_ID_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_ERRHND_E_MULTIPLE_STACK_ID_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_ERRHND_E_OUT_OF_MEMORY_ERROR_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_ERRHND_E_OUT_OF_MEMORY_ERROR_get();

  /// <summary>
  /// Going by its name, the value this returns is the one to compare a call's int result against
  /// for success. No literal for it is written anywhere in managed code, so a comparison must use
  /// the fetched value rather than assume zero.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_ERRHND_OK_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_ERRHND_OK_get();

  /// <summary>
  /// From here the DS_DTA_E_ codes follow. Each name maps to its own entry point and its own value,
  /// and names that differ only in a trailing _S or _SS are separate codes, not spellings of one
  /// code. Every read is a fresh native call, because nothing in the class caches the values it
  /// returns.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_ADD_ERROR_FROM_FM_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_ADD_ERROR_FROM_FM_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_ADD_INFO_TO_COLLECTION_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_ADD_INFO_TO_COLLECTION_get();

  /// <summary>
  /// The *_FIRST code names in this list, such as this one and the INITIALIZE_*_FIRST group further
  /// down, are only fetched here. Which call sequence makes the library report one of them is
  /// decided natively and cannot be seen from these declarations.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_APPLY_CAPTURE_CONFIG_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_APPLY_CAPTURE_CONFIG_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_APPLY_DSDAQ_CONFIG_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_APPLY_DSDAQ_CONFIG_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_APPL_DATE_DIFFERENT_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_APPL_DATE_DIFFERENT_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_APPL_JUST_INITIALIZED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_APPL_JUST_INITIALIZED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_APPL_NOT_FOUND_IN_DESCRIPTION_FILE_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_APPL_NOT_FOUND_IN_DESCRIPTION_FILE_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_APPL_OUT_OF_DATE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_APPL_OUT_OF_DATE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_APPL_PATH_NOT_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_APPL_PATH_NOT_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_APPL_SDF_NOT_MATCH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_APPL_SDF_NOT_MATCH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_ASYNCHRONE_TASK_MISSING_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_ASYNCHRONE_TASK_MISSING_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_AVAILABLE_DATA_MISSMATCH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_AVAILABLE_DATA_MISSMATCH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_BACKGROUND_OVERFLOW_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_BACKGROUND_OVERFLOW_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_BUFFER_TOO_SMALL_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_BUFFER_TOO_SMALL_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_ACCESS_COMPLETE_STRUCT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_ACCESS_COMPLETE_STRUCT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_APPEND_DATA_FROM_ITSELF_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_APPEND_DATA_FROM_ITSELF_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_APPEND_PFM_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_APPEND_PFM_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_CONNECT_TO_PLATFORM_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_CONNECT_TO_PLATFORM_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_CREATE_CAPTURE_THREAD_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_CREATE_CAPTURE_THREAD_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_CREATE_ERR_FILE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_CREATE_ERR_FILE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_GET_APPL_FROM_SDF_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_GET_APPL_FROM_SDF_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_GET_APPL_INFO_FROM_HW_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_GET_APPL_INFO_FROM_HW_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_GET_TRC_PATH_FROM_SDF_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_GET_TRC_PATH_FROM_SDF_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_GET_VARIABLE_INFOS_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_GET_VARIABLE_INFOS_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_INTERPRET_REFERENCE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_INTERPRET_REFERENCE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_LOCK_PROGRAM_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_LOCK_PROGRAM_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_OPEN_SDF_FILE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_OPEN_SDF_FILE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_PARSE_SDF_FILE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_PARSE_SDF_FILE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CANNOT_RECONFIGURE_CAP_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CANNOT_RECONFIGURE_CAP_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CAPTURE_ALREADY_STARTED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CAPTURE_ALREADY_STARTED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CAPTURE_BUFFER_TOO_SMALL_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CAPTURE_BUFFER_TOO_SMALL_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CAPTURE_STILL_RUNNING_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CAPTURE_STILL_RUNNING_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CAPTURE_THREAD_ABORTED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CAPTURE_THREAD_ABORTED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CAPTURE_THREAD_STILL_ALIVE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CAPTURE_THREAD_STILL_ALIVE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CAP_NOT_ATTACHED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CAP_NOT_ATTACHED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_COMPLETE_DATA_NOT_ACTIVE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_COMPLETE_DATA_NOT_ACTIVE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_LARGE_VALUE_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_LARGE_VALUE_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_LOG_FILE_PATH_2_NON_UNICODE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_LOG_FILE_PATH_2_NON_UNICODE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_MBS_TO_UNICODE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_MBS_TO_UNICODE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_NAN_INF_TO_INT_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_NAN_INF_TO_INT_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_TASK_NAME_2_UNICODE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_TASK_NAME_2_UNICODE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_TRC_ELEMENT_NAME_2_NON_UNICODE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_TRC_ELEMENT_NAME_2_NON_UNICODE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_TRC_FILE_PATH_2_NON_UNICODE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_TRC_FILE_PATH_2_NON_UNICODE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_TRIGGER_2_NON_UNICODE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_TRIGGER_2_NON_UNICODE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_UNICODE_TO_MBS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_UNICODE_TO_MBS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CONVERT_VAR_IDENTIFIER_2_NON_UNICODE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CONVERT_VAR_IDENTIFIER_2_NON_UNICODE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_COULD_NOT_CLOSE_FILE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_COULD_NOT_CLOSE_FILE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_COULD_NOT_CREATE_DIRECTORY_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_COULD_NOT_CREATE_DIRECTORY_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_COULD_NOT_OPEN_FILE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_COULD_NOT_OPEN_FILE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_COULD_NOT_READ_FILE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_COULD_NOT_READ_FILE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_COULD_NOT_SEEK_IN_FILE_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_COULD_NOT_SEEK_IN_FILE_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_COULD_NOT_WRITE_FILE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_COULD_NOT_WRITE_FILE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_CREATE_DSDAQ_OBJ_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_CREATE_DSDAQ_OBJ_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DAQ_ACCESS_FCN_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DAQ_ACCESS_FCN_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DAQ_COMMAND_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DAQ_COMMAND_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DAQ_DATA_JUST_INITIALIZED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DAQ_DATA_JUST_INITIALIZED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DAQ_SERVICE_INVALID_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DAQ_SERVICE_INVALID_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DAQ_SERVICE_NOT_AVAILABLE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DAQ_SERVICE_NOT_AVAILABLE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DATA_FOR_ONE_SAMPLE_EXPECTED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DATA_FOR_ONE_SAMPLE_EXPECTED_get();

  /// <summary>
  /// This entry and the one after it both speak of a data size mismatch, but one name ends in _S
  /// and the other does not. They are two entry points that can return two different values, so
  /// code that handles one of them does not automatically handle the other.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_DATA_SIZE_MISMATCH_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DATA_SIZE_MISMATCH_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DATA_SIZE_MISMATCH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DATA_SIZE_MISMATCH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DELAY_GREATER_DURATION_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DELAY_GREATER_DURATION_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DELETE_DSDAQ_OBJ_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DELETE_DSDAQ_OBJ_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_DIMENSION_MISMATCH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_DIMENSION_MISMATCH_get();

  /// <summary>
  /// The short names from EB through FF are kept exactly as the library exports them, because the
  /// EntryPoint string has to match the export byte for byte. Renaming a C# method is harmless as
  /// long as its EntryPoint string stays the same.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_EB_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EB_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_EC_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EC_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_ED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_ED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_EE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_EF_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EF_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_EMPTY_GUID_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EMPTY_GUID_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_EMPTY_IN_ARG_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EMPTY_IN_ARG_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_EMPTY_MEMB_APP_NAME_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EMPTY_MEMB_APP_NAME_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_EMPTY_PFM_IDENTIFIER_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EMPTY_PFM_IDENTIFIER_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_EMPTY_VARIABLE_PATH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EMPTY_VARIABLE_PATH_get();

  /// <summary>
  /// The list is ordered by entry point name in plain character order, where the underscore sorts
  /// after the capital letters. That is why ERROR_IN_SS comes before ERROR_IN_S here. Keeping that
  /// order makes a missing or duplicated export easy to spot.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_ERROR_IN_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_ERROR_IN_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_ERROR_IN_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_ERROR_IN_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_EXECUTE_OF_FCN_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_EXECUTE_OF_FCN_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_E_DATA_TYPE_MISMATCH_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_E_DATA_TYPE_MISMATCH_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F0_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F0_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F1_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F1_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F2_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F2_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F3_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F3_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F4_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F4_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F5_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F5_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F6_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F6_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F7_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F7_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F8_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F8_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_F9_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_F9_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_FA_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FA_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_FB_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FB_get();

  /// <summary>
  /// This entry sits before FC_get for the same ordering reason: FCN_ shares the FC prefix, and N
  /// sorts before the underscore. An entry added to this list should follow the same ordering.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_FCN_NOT_AVAILABLE_WITH_HOST_SERVICE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FCN_NOT_AVAILABLE_WITH_HOST_SERVICE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_FC_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FC_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_FD_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FD_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_FETCH_DATA_TIMEOUT_REACHED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FETCH_DATA_TIMEOUT_REACHED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_FE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_FF_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FF_get();

  /// <summary>
  /// Going by the name, this value marks the first of the error codes, and LAST_ERROR further down
  /// marks the last. Neither value is visible here, so a range test built on them depends entirely
  /// on what the library returns at run time.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_FIRST_ERROR_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FIRST_ERROR_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_FOREGROUND_OVERFLOW_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FOREGROUND_OVERFLOW_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_FOUND_SERVICE_INTERRUPT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_FOUND_SERVICE_INTERRUPT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_GET_ADDR_FROM_MAP_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_GET_ADDR_FROM_MAP_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_GET_DSDAQ_PARAM_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_GET_DSDAQ_PARAM_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_HARDWARE_TIME_UNEXPECTED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_HARDWARE_TIME_UNEXPECTED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_HIM_COMMAND_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_HIM_COMMAND_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_HOST_SERVICE_NOT_AVAILABLE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_HOST_SERVICE_NOT_AVAILABLE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_IDENTIFIER_NEEDED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_IDENTIFIER_NEEDED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_IDF_NO_TASK_SUPPORT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_IDF_NO_TASK_SUPPORT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INACTIVE_PLATFORM_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INACTIVE_PLATFORM_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_APPL_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_APPL_FIRST_get();

  /// <summary>
  /// The INITIALIZE_*_FIRST codes are a group of their own in the list. They are plain int getters
  /// like all the others, and nothing in this class enforces the call order their names describe.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_CAPTURE_BUFFER_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_CAPTURE_BUFFER_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_CAPTURE_RESULT_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_CAPTURE_RESULT_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_CAPTURE_THREAD_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_CAPTURE_THREAD_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_DAQ_DATA_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_DAQ_DATA_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_DIMENSIONENTRY_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_DIMENSIONENTRY_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_DIMENSION_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_DIMENSION_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_GETDISK_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_GETDISK_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_IDFREADER_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_IDFREADER_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_OFFSET_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_OFFSET_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_READER_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_READER_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_TASK_INFO_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_TASK_INFO_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_VARIABLE_DATA_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_VARIABLE_DATA_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_VAR_FILE_ACCESS_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_VAR_FILE_ACCESS_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_VAR_INFO_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_VAR_INFO_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INITIALIZE_WRITER_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INITIALIZE_WRITER_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INTERNAL_ERROR_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INTERNAL_ERROR_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_COMBINITION_TRIGGER_OP_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_COMBINITION_TRIGGER_OP_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_DAQ_MESSAGE_TYPE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_DAQ_MESSAGE_TYPE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_DATA_TYPE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_DATA_TYPE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_DIM_ENTRY_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_DIM_ENTRY_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_FILE_NAME_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_FILE_NAME_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_HOST_SERVICE_TRIGGER_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_HOST_SERVICE_TRIGGER_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_IDF_FORMAT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_IDF_FORMAT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_MAP_FILE_PATH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_MAP_FILE_PATH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_REC_HW_TYPE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_REC_HW_TYPE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_SDF_FORMAT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_SDF_FORMAT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_STATE_FOR_CLIENT_EVENT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_STATE_FOR_CLIENT_EVENT_get();

  /// <summary>
  /// The name is kept with its spelling as exported. Correcting the spelling in EntryPoint would
  /// make the runtime look for an export that does not exist.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_STATE_FOR_FECTH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_STATE_FOR_FECTH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_STD_FORMAT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_STD_FORMAT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_STRUCT_SPECIFIER_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_STRUCT_SPECIFIER_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_TRC_FILE_PATH_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_TRC_FILE_PATH_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_VARIABLE_FILE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_VARIABLE_FILE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_INVALID_VARIABLE_NAME_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_INVALID_VARIABLE_NAME_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_IP_SUPPORT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_IP_SUPPORT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_ITEM_ALREADY_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_ITEM_ALREADY_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_ITEM_WITH_IDENTIFIER_NOT_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_ITEM_WITH_IDENTIFIER_NOT_EXIST_S_get();

  /// <summary>
  /// This is the other end of the pair whose first end is FIRST_ERROR. Because both values are
  /// fetched at run time, a check on the error range has to read both of them first.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_LAST_ERROR_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_LAST_ERROR_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MABX1_SUPPORT_DISCONTINUED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MABX1_SUPPORT_DISCONTINUED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MISSING_RTP_SECTION_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MISSING_RTP_SECTION_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MISSING_TASK_ON_MEMBER_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MISSING_TASK_ON_MEMBER_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MISSING_TASK_SETTING_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MISSING_TASK_SETTING_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MISS_HARDWARE_TIME_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MISS_HARDWARE_TIME_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MISS_PLATFORM_WITH_IDX_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MISS_PLATFORM_WITH_IDX_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MISS_SDF_SYSTEM_SECTION_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MISS_SDF_SYSTEM_SECTION_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MISS_SIMULATION_TIME_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MISS_SIMULATION_TIME_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MISS_STRUCT_ARRAY_SUBSCRIPTION_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MISS_STRUCT_ARRAY_SUBSCRIPTION_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MISS_TRIGGER_VAR_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MISS_TRIGGER_VAR_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MIXED_INTERFACES_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MIXED_INTERFACES_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_MULTIPLE_SDF_RTP_SECTIONS_FOR_SP_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_MULTIPLE_SDF_RTP_SECTIONS_FOR_SP_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NEED_VAR_DESCRIPTION_FILE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NEED_VAR_DESCRIPTION_FILE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NEGATIVE_INDEX_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NEGATIVE_INDEX_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NEGATIVE_SAMPLING_PERIOD_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NEGATIVE_SAMPLING_PERIOD_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NEG_STOP_TRIG_DELAY_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NEG_STOP_TRIG_DELAY_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NODE_NAME_NOT_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NODE_NAME_NOT_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NOT_IMPLEMENTED_YET_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NOT_IMPLEMENTED_YET_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_BASE_TASK_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_BASE_TASK_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_CAPTURE_VARIABLES_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_CAPTURE_VARIABLES_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_CAPT_CONFIG_AVAILABLE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_CAPT_CONFIG_AVAILABLE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_DATA_AVAILABLE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_DATA_AVAILABLE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_DATA_FROM_HW_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_DATA_FROM_HW_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_DOT_IN_TRC_FILE_PATH_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_DOT_IN_TRC_FILE_PATH_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_HW_XAXIS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_HW_XAXIS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_OPEN_FILE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_OPEN_FILE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_RT_APPL_AVAILABLE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_RT_APPL_AVAILABLE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_RT_IN_SDF_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_RT_IN_SDF_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_SECTIONS_IN_SDF_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_SECTIONS_IN_SDF_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_SERVICE_ID_MP_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_SERVICE_ID_MP_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_SIGNALS_TO_STREAM_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_SIGNALS_TO_STREAM_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_SMART_SUPPORT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_SMART_SUPPORT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_STRUCT_FIELD_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_STRUCT_FIELD_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_STRUCT_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_STRUCT_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_TASK_AVAILABLE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_TASK_AVAILABLE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_TIMER_TASK_AVAILABLE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_TIMER_TASK_AVAILABLE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NO_TIMESTAMPS_CAP_RESULT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NO_TIMESTAMPS_CAP_RESULT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NUM_DIMS_LIMITED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NUM_DIMS_LIMITED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NUM_OFFSETS_LIMITED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NUM_OFFSETS_LIMITED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_NUM_PLATFORMS_NOT_MATCH_SDF_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_NUM_PLATFORMS_NOT_MATCH_SDF_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_ONLY_SP_SYSTEMS_SUPPORTED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_ONLY_SP_SYSTEMS_SUPPORTED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_OUT_OF_MEMORY_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_OUT_OF_MEMORY_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PARSE_MAP_FILE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PARSE_MAP_FILE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PARSE_RECENT_HW_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PARSE_RECENT_HW_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PARSE_TRC_FILE_SCALING_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PARSE_TRC_FILE_SCALING_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PARSE_TRC_FILE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PARSE_TRC_FILE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PARSE_TRIGGER_CONDITION_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PARSE_TRIGGER_CONDITION_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PFM_IDENTIFIER_NOT_UNIQUE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PFM_IDENTIFIER_NOT_UNIQUE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PFM_TYPE_MISMATCH_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PFM_TYPE_MISMATCH_SS_get();

  /// <summary>
  /// Like every getter in this list, this one returns a single int and carries no other
  /// information, so any text describing the code has to come from the error-stack functions at the
  /// end of the class.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_E_PHS_ON_SCALEXIO_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PHS_ON_SCALEXIO_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PLATFORM_ALREADY_EXISTS_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PLATFORM_ALREADY_EXISTS_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PLATFORM_NOT_FOUND_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PLATFORM_NOT_FOUND_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PLATFORM_NOT_REGISTERED_ON_CON_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PLATFORM_NOT_REGISTERED_ON_CON_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PLATFORM_NOT_REGISTERED_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PLATFORM_NOT_REGISTERED_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PLATFORM_NOT_REG_DEVICE_DRIVER_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PLATFORM_NOT_REG_DEVICE_DRIVER_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_PROC_IDX_NOT_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_PROC_IDX_NOT_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_RATIONAL_SCALING_NOT_SUPPORTED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_RATIONAL_SCALING_NOT_SUPPORTED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_REACHED_MAX_NUM_ITEMS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_REACHED_MAX_NUM_ITEMS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_READ_SCALING_OVERFLOW_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_READ_SCALING_OVERFLOW_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_READ_WITH_SCALING_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_READ_WITH_SCALING_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_RECORD_CAPTURE_ID_MISMATCH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_RECORD_CAPTURE_ID_MISMATCH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_RECORD_OFFSET_MISMATCH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_RECORD_OFFSET_MISMATCH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_RT_APPL_NOT_FOUND_BY_UUID_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_RT_APPL_NOT_FOUND_BY_UUID_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_RT_APPL_NOT_FOUND_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_RT_APPL_NOT_FOUND_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_RT_APPL_NOT_MATCH_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_RT_APPL_NOT_MATCH_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_RT_APPL_NOT_RUNNING_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_RT_APPL_NOT_RUNNING_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_RT_APPL_STOPPED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_RT_APPL_STOPPED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SCALING_DIV_BY_ZERO_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SCALING_DIV_BY_ZERO_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SCALING_NOT_SPECIFIED_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SCALING_NOT_SPECIFIED_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SDF_SECTION_ALREADY_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SDF_SECTION_ALREADY_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SDF_SECTION_KEY_NOT_FOUND_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SDF_SECTION_KEY_NOT_FOUND_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SEARCH_FOR_EMPTY_IDENTIFIER_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SEARCH_FOR_EMPTY_IDENTIFIER_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SET_DSDAQ_PARAM_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SET_DSDAQ_PARAM_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SET_FILENAME_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SET_FILENAME_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SET_IDENTIFIER_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SET_IDENTIFIER_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_START_CAPTURE_THREAD_FIRST_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_START_CAPTURE_THREAD_FIRST_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_STRUCT_ELEMENT_NOT_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_STRUCT_ELEMENT_NOT_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_STRUCT_INDEX_OUT_OF_RANGE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_STRUCT_INDEX_OUT_OF_RANGE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_STRUCT_SPECIFIER_OUT_OF_RANGE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_STRUCT_SPECIFIER_OUT_OF_RANGE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SUBSCRIPTION_FOR_NON_STRUCT_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SUBSCRIPTION_FOR_NON_STRUCT_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SUBSTITUTE_TO_FASTEST_TASK_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SUBSTITUTE_TO_FASTEST_TASK_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SUB_PLATFORM_NOT_REGISTERED_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SUB_PLATFORM_NOT_REGISTERED_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SYNC_TIME_NOT_AVAILABLE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SYNC_TIME_NOT_AVAILABLE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_SYSMAN_COMMAND_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_SYSMAN_COMMAND_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_TASK_NOT_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_TASK_NOT_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_TASK_NOT_SELECTED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_TASK_NOT_SELECTED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_TASK_WITH_INDEX_NOT_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_TASK_WITH_INDEX_NOT_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_TIME_AXIS_MISMATCH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_TIME_AXIS_MISMATCH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_TIME_OUT_OF_RANGE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_TIME_OUT_OF_RANGE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_TIME_STEP_NOT_AVAILABLE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_TIME_STEP_NOT_AVAILABLE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_TRC_ELEMENT_NOT_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_TRC_ELEMENT_NOT_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_TRIGGER_VARS_SAME_NODE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_TRIGGER_VARS_SAME_NODE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_UNDEFINED_PARAM_NEW_HARDWARE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_UNDEFINED_PARAM_NEW_HARDWARE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_UNDEFINED_PARAM_OLD_HARDWARE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_UNDEFINED_PARAM_OLD_HARDWARE_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_UNEXPECTED_ERROR_CODE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_UNEXPECTED_ERROR_CODE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_UNEXPECTED_VAR_FILE_TYPE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_UNEXPECTED_VAR_FILE_TYPE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_VALUE_IDX_EXCEED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_VALUE_IDX_EXCEED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_VALUE_IDX_INVALID_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_VALUE_IDX_INVALID_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_VALUE_OUT_OF_RANGE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_VALUE_OUT_OF_RANGE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_VARIABLE_AMOUNT_MISMATCH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_VARIABLE_AMOUNT_MISMATCH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_VARIABLE_DATA_MISMATCH_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_VARIABLE_DATA_MISMATCH_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_VARIABLE_FILE_NOT_EXIST_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_VARIABLE_FILE_NOT_EXIST_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_VARIABLE_NOT_FOUND_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_VARIABLE_NOT_FOUND_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_VAR_NOT_ATTACHED_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_VAR_NOT_ATTACHED_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_WRITE_EMPTY_BUFFER_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_WRITE_EMPTY_BUFFER_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_WRITE_READ_ONLY_VARIABLE_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_WRITE_READ_ONLY_VARIABLE_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_WRITE_SCALING_OVERFLOW_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_WRITE_SCALING_OVERFLOW_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_WRITE_WITH_SCALING_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_WRITE_WITH_SCALING_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_WRONG_NUM_DATA_SS_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_WRONG_NUM_DATA_SS_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_E_WRONG_RATIONAL_SCALING_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_E_WRONG_RATIONAL_SCALING_S_get();

  /// <summary>
  /// This code has an IDS_ part in its prefix where its neighbours do not. It is still fetched
  /// through the same parameterless *_get pattern, and the C# name matches the export exactly.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_IDS_E_INDEX_OUT_OF_RANGE_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_IDS_E_INDEX_OUT_OF_RANGE_get();

  /// <summary>
  /// The warning codes form a separate group bounded by FIRST_WARNING and LAST_WARNING, with
  /// INTERNAL_WARNING_S between them. checkForWarning near the end of the class takes an int code
  /// and answers with a bool, so callers can classify a result without knowing these bounds.
  /// </summary>
  [DllImport(DllName, EntryPoint = "DS_DTA_W_FIRST_WARNING_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_W_FIRST_WARNING_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_W_INTERNAL_WARNING_S_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_W_INTERNAL_WARNING_S_get();

  [DllImport(DllName, EntryPoint = "DS_DTA_W_LAST_WARNING_get", CharSet = CharSet.Unicode)]
  public static extern int DS_DTA_W_LAST_WARNING_get();

  /// <summary>
  /// The application entry points begin here. Each one takes the native application object as a
  /// HandleRef, which keeps the managed wrapper reachable until the call returns, so a finalizer
  /// cannot release the native object in the middle of the call. The __SWIG_n suffixes separate
  /// forms of one native name, because each form needs its own export. This first form adds a
  /// capture by name and passes back the new capture's pointer through the out parameter.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_addCapture__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_addCapture__SWIG_0(HandleRef arg0, string arg1, out IntPtr arg2);

  /// <summary>
  /// This form is the same call without the out pointer, and the form after it drops the name as
  /// well. The result code is still returned, but the caller gets no pointer and has to look the
  /// capture up later through getCapture.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_addCapture__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_addCapture__SWIG_1(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_addCapture__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_addCapture__SWIG_2(HandleRef arg0);

  /// <summary>
  /// addVariable comes in five forms: two strings plus an out pointer, two strings, one string, or
  /// an existing native object passed as a HandleRef, with or without the out pointer. Only the
  /// forms with an out parameter give the new variable object back to the caller.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_addVariable__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_addVariable__SWIG_0(HandleRef arg0, string arg1, string arg2, out IntPtr arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_addVariable__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_addVariable__SWIG_1(HandleRef arg0, string arg1, string arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_addVariable__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_addVariable__SWIG_2(HandleRef arg0, string arg1);

  /// <summary>
  /// Here the variable to add is itself a native object, passed as a HandleRef, so its wrapper also
  /// stays reachable for the duration of the call. The out pointer receives whatever object the
  /// application hands back.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_addVariable__SWIG_3", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_addVariable__SWIG_3(HandleRef arg0, HandleRef arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_addVariable__SWIG_4", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_addVariable__SWIG_4(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// The bool is marshaled as one byte because of MarshalAs U1. Without it the default bool
  /// marshaling would pass a four-byte Windows BOOL. The next form leaves the flag out and passes
  /// only the handle.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_applyConfiguration__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_applyConfiguration__SWIG_0(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_applyConfiguration__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_applyConfiguration__SWIG_1(HandleRef arg0);

  /// <summary>
  /// The input array crosses as a raw IntPtr with its count in the uint, so the marshaler neither
  /// copies nor pins anything: the caller must keep that memory valid for the whole call. The
  /// result comes back as a new pointer through the out parameter, and the ref uint count is passed
  /// in by address and read back after the call.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_checkVariablePaths", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_checkVariablePaths(HandleRef arg0, IntPtr arg1, uint arg2, out IntPtr arg3, ref uint arg4);

  /// <summary>
  /// Both forms return the new configuration through the out pointer. The first also passes a
  /// one-byte bool; the second form leaves that flag out.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_createApplConfiguration__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_createApplConfiguration__SWIG_0(HandleRef arg0, string arg1, out IntPtr arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_createApplConfiguration__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_createApplConfiguration__SWIG_1(HandleRef arg0, string arg1, out IntPtr arg2);

  /// <summary>
  /// Takes no handle, because no native object exists yet. The raw IntPtr it returns is not tracked
  /// by the runtime, so the managed side owns it until it is passed to deleteObject, which takes
  /// the same object back wrapped in a HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_createObject", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAApplication_createObject();

  /// <summary>
  /// Takes a bare IntPtr with no HandleRef, because the array it receives is memory, not a wrapped
  /// object. Unlike deleteStringArray it has no count parameter.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_deleteLongArray", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_deleteLongArray(IntPtr arg0);

  /// <summary>
  /// Releases a native object made by createObject. After this call the native object must not be
  /// used again through the same HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_deleteObject", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_deleteObject(HandleRef arg0);

  /// <summary>
  /// Receives a string array pointer together with an element count, unlike the long-array variant
  /// that takes only the pointer. The count has to be the one that came with the array.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_deleteStringArray", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_deleteStringArray(IntPtr arg0, uint arg1);

  /// <summary>
  /// These three getters hand back a native pointer through an out parameter and report success
  /// through the int. The out value is only written by the native side, so when the call fails the
  /// caller should not rely on it.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getApplConfiguration", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getApplConfiguration(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getAvailableTasks", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getAvailableTasks(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getAvailableVariables", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getAvailableVariables(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// Returns the count itself instead of a result code, so this call has no way to report a
  /// failure. Valid indexes for the index form of getCapture run from zero to one less than this
  /// count.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getCaptureCount", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAApplication_getCaptureCount(HandleRef arg0);

  /// <summary>
  /// The two forms look a capture up either by uint index or by string name, and the object comes
  /// back through the out pointer in both cases.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getCapture__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getCapture__SWIG_0(HandleRef arg0, uint arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getCapture__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getCapture__SWIG_1(HandleRef arg0, string arg1, out IntPtr arg2);

  /// <summary>
  /// The timestamp destination is a raw IntPtr supplied by the caller. The marshaler passes the
  /// address unchanged, so the memory behind it must stay valid and fixed until the call returns.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getCurrentHWTimeStamp", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getCurrentHWTimeStamp(HandleRef arg0, string arg1, IntPtr arg2);

  /// <summary>
  /// The Ex form adds two ref long parameters. Each is passed by address, so the native side can
  /// read the caller's value and write a new one, and the new values are visible in the caller's
  /// variables after the call.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getCurrentHWTimeStampEx", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getCurrentHWTimeStampEx(HandleRef arg0, string arg1, IntPtr arg2, ref long arg3, ref long arg4);

  /// <summary>
  /// The result is written into a native object the caller passes as a second HandleRef, rather
  /// than through a raw pointer as in the timestamp calls above.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getCurrentHWTimeStampPeriod", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getCurrentHWTimeStampPeriod(HandleRef arg0, string arg1, HandleRef arg2);

  /// <summary>
  /// The simulation-time pair mirrors the hardware-time pair above: a raw destination pointer, plus
  /// two ref long parameters in the Ex form.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getCurrentSimulationTimeStamp", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getCurrentSimulationTimeStamp(HandleRef arg0, string arg1, IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getCurrentSimulationTimeStampEx", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getCurrentSimulationTimeStampEx(HandleRef arg0, string arg1, IntPtr arg2, ref long arg3, ref long arg4);

  /// <summary>
  /// The ref string passes the address of a string pointer, so the native side can hand back
  /// different text, which the marshaler then turns into a new managed string. The uint goes along
  /// with it.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getPlatformIdentifierByMemberApplicationName", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getPlatformIdentifierByMemberApplicationName(HandleRef arg0, string arg1, ref string arg2, uint arg3);

  /// <summary>
  /// Takes no application handle, so it can be called before any application object exists. It
  /// combines a plain input string, two ref strings each followed by a uint, an out pointer and an
  /// out uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getPlatformInfos", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getPlatformInfos(string arg0, ref string arg1, uint arg2, out IntPtr arg3, out uint arg4, ref string arg5, uint arg6);

  /// <summary>
  /// Also needs no application object. The names come back as an array pointer, and the ref uint is
  /// both passed in and read back as the count.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getRegisteredPlatformNames", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getRegisteredPlatformNames(out IntPtr arg0, ref uint arg1);

  /// <summary>
  /// Returns the count directly, just like getCaptureCount, and it bounds the uint index accepted
  /// by the index form of getVariable.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getVariableCount", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAApplication_getVariableCount(HandleRef arg0);

  /// <summary>
  /// The string selects what the information is read for, and the result comes back as a native
  /// pointer through the out parameter.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getVariableInfos", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getVariableInfos(HandleRef arg0, string arg1, out IntPtr arg2);

  /// <summary>
  /// These two forms differ only in the key type, string name or uint index, and both return the
  /// variable object through the out pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getVariable__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getVariable__SWIG_0(HandleRef arg0, string arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_getVariable__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_getVariable__SWIG_1(HandleRef arg0, uint arg1, out IntPtr arg2);

  /// <summary>
  /// read takes one string and returns its result as a new pointer. readAllVariables, just below,
  /// takes no name and returns its result for the whole set in the same way.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_read", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_read(HandleRef arg0, string arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_readAllVariables", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_readAllVariables(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// The two readByAddress forms differ only in the first argument after the handle, a string in
  /// one and an int in the other. The rest, uint, int, a HandleRef, uint and the out pointer, is
  /// the same in both.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_readByAddress__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_readByAddress__SWIG_0(HandleRef arg0, string arg1, uint arg2, int arg3, HandleRef arg4, uint arg5, out IntPtr arg6);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_readByAddress__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_readByAddress__SWIG_1(HandleRef arg0, int arg1, uint arg2, int arg3, HandleRef arg4, uint arg5, out IntPtr arg6);

  /// <summary>
  /// These two remove everything in one call and take nothing but the handle. The single-item forms
  /// follow.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_removeAllCaptures", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_removeAllCaptures(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_removeAllVariables", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_removeAllVariables(HandleRef arg0);

  /// <summary>
  /// A capture can be removed by uint index, by string name, or by its own native object as a
  /// HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_removeCapture__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_removeCapture__SWIG_0(HandleRef arg0, uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_removeCapture__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_removeCapture__SWIG_1(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_removeCapture__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_removeCapture__SWIG_2(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// The removeVariable forms use the same three keys, in the same suffix order, as removeCapture
  /// above.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_removeVariable__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_removeVariable__SWIG_0(HandleRef arg0, uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_removeVariable__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_removeVariable__SWIG_1(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_removeVariable__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_removeVariable__SWIG_2(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// Both forms pass a native object holding the values as a HandleRef. The first also sends a
  /// one-byte bool; the second leaves that flag out.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_writeAllVariables__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_writeAllVariables__SWIG_0(HandleRef arg0, HandleRef arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_writeAllVariables__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_writeAllVariables__SWIG_1(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// The writeByAddress forms mirror readByAddress, a string or an int first, but in place of the
  /// trailing uint and out pointer they take a second HandleRef, so nothing comes back except the
  /// result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_writeByAddress__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_writeByAddress__SWIG_0(HandleRef arg0, string arg1, uint arg2, int arg3, HandleRef arg4, HandleRef arg5);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_writeByAddress__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_writeByAddress__SWIG_1(HandleRef arg0, int arg1, uint arg2, int arg3, HandleRef arg4, HandleRef arg5);

  /// <summary>
  /// The two write forms differ only in the trailing one-byte bool.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_write__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_write__SWIG_0(HandleRef arg0, string arg1, HandleRef arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTAApplication_write__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAApplication_write__SWIG_1(HandleRef arg0, string arg1, HandleRef arg2);

  /// <summary>
  /// The capture configuration entries begin here. Adding a variable info passes the info object as
  /// a HandleRef, so both wrappers stay reachable for the duration of the call.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_addCaptureVariableInfo", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_addCaptureVariableInfo(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// Like the application's createObject, this returns an untracked IntPtr that belongs to the
  /// caller until deleteObject, just below, releases it.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_createObject", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACaptureConfiguration_createObject();

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_deleteObject", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_deleteObject(HandleRef arg0);

  /// <summary>
  /// Text comes back as a raw IntPtr. Unlike the string return at DLL_NAME_get, the marshaler
  /// neither copies nor frees anything here, so the caller must read the UTF-16 text from the
  /// pointer, and this declaration frees nothing.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getApplicationPath", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACaptureConfiguration_getApplicationPath(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getBoardName", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACaptureConfiguration_getBoardName(HandleRef arg0);

  /// <summary>
  /// Takes a uint index and a target native object as a HandleRef, so the library fills in an
  /// object the caller already holds instead of handing out a new pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getCaptureVariableInfo", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getCaptureVariableInfo(HandleRef arg0, uint arg1, HandleRef arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getCaptureVariableInfos", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getCaptureVariableInfos(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// This count and the downsampling factor below are returned as plain uint values with no result
  /// code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getCaptureVariableInfosCount", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTACaptureConfiguration_getCaptureVariableInfosCount(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getDownsampling", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTACaptureConfiguration_getDownsampling(HandleRef arg0);

  /// <summary>
  /// These metadata getters share one shape: the int result and an out pointer to a native object.
  /// A pointer left unwritten after a failed call must not be used.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getGeneralMetaData", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getGeneralMetaData(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// Returns the duration directly as a double, while IDsCDTACapture_getMeasurementDuration further
  /// down reports through a ref double and returns a result code. The two classes follow different
  /// conventions for the same kind of value.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getMeasurementDuration", CharSet = CharSet.Unicode)]
  public static extern double IDsCDTACaptureConfiguration_getMeasurementDuration(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getMeasurementMode", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getMeasurementMode(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getNumRetrigger", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getNumRetrigger(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getRasterMetaData", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getRasterMetaData(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getScalingMetaData", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getScalingMetaData(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getSignalMetaData", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getSignalMetaData(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// The start and stop trigger configurations are read in the same way, each through its own out
  /// pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getStartTriggerConfiguration", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getStartTriggerConfiguration(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getStartTriggerMasterName", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getStartTriggerMasterName(HandleRef arg0, string arg1, uint arg2);

  /// <summary>
  /// The processor index comes back as the int return value itself, not as a result code, and the
  /// stop-trigger variant below does the same.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getStartTriggerMasterProcIdx", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getStartTriggerMasterProcIdx(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getStopTriggerConfiguration", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getStopTriggerConfiguration(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getStopTriggerMasterName", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getStopTriggerMasterName(HandleRef arg0, string arg1, uint arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getStopTriggerMasterProcIdx", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getStopTriggerMasterProcIdx(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getStreamToDiskConfiguration", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getStreamToDiskConfiguration(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// getTask hands back a native object through the out pointer. getTaskInfo, just below, instead
  /// takes an int and a HandleRef to an object it fills in.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getTask", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getTask(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getTaskInfo", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getTaskInfo(HandleRef arg0, int arg1, HandleRef arg2);

  /// <summary>
  /// The task name is returned as a raw IntPtr, with the same read-it-yourself rule as
  /// getApplicationPath.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getTaskName", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACaptureConfiguration_getTaskName(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getTimeUnit", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getTimeUnit(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getTriggerVariableInfo", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getTriggerVariableInfo(HandleRef arg0, uint arg1, HandleRef arg2);

  /// <summary>
  /// The trigger variable getters follow the capture variable ones: an index-plus-HandleRef form, a
  /// uint count, and a form returning all of them through an out pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getTriggerVariableInfoCount", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTACaptureConfiguration_getTriggerVariableInfoCount(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_getTriggerVariableInfos", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_getTriggerVariableInfos(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// [return: MarshalAs U1] makes the marshaler read a single byte as the bool. The default bool
  /// return marshaling would read a four-byte value. Each is* query in this class carries the same
  /// attribute.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isAddDurationEvent", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isAddDurationEvent(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isHardwareTimeIncluded", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isHardwareTimeIncluded(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isMPSystem", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isMPSystem(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isResultIncludesTimeStamp", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isResultIncludesTimeStamp(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isSPSystem", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isSPSystem(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isStopCaptureOnApplicationStop", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isStopCaptureOnApplicationStop(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isStoreCompleteData", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isStoreCompleteData(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isTaskSelected", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isTaskSelected(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isUseBaseTaskByDefault", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isUseBaseTaskByDefault(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_isWaitForPreStartTriggerDelay", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureConfiguration_isWaitForPreStartTriggerDelay(HandleRef arg0);

  /// <summary>
  /// Returns void, so a setting the library refuses is not reported by this call.
  /// IDsCDTACapture_setAddDurationEvent further down returns an int result code for the same flag.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setAddDurationEvent", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setAddDurationEvent(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  /// <summary>
  /// These two setters, unlike most of the configuration setters around them, return an int result
  /// code, so a rejected path or board name can be reported back to the caller.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setApplicationPath", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_setApplicationPath(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setBoardName", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_setBoardName(HandleRef arg0, string arg1);

  /// <summary>
  /// The downsampling value is passed by reference, so the library receives the address of the
  /// caller's uint and can write back into it. The capture's own setDownsampling takes the value
  /// directly.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setDownsampling", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setDownsampling(HandleRef arg0, ref uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setHardwareTimeIncluded", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setHardwareTimeIncluded(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setMeasurementDuration", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setMeasurementDuration(HandleRef arg0, double arg1);

  /// <summary>
  /// The two forms of setMeasurementMode differ only in the second int, which the shorter form
  /// leaves out. Both return void.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setMeasurementMode__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setMeasurementMode__SWIG_0(HandleRef arg0, int arg1, int arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setMeasurementMode__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setMeasurementMode__SWIG_1(HandleRef arg0, int arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setMultiprocessor", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setMultiprocessor(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setResultIncludesTimeStamps", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setResultIncludesTimeStamps(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  /// <summary>
  /// The master selectors take an int and, unlike the surrounding setters, return a result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setStartTriggerMaster", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_setStartTriggerMaster(HandleRef arg0, int arg1);

  /// <summary>
  /// This is the only bool setter in this block that returns an int result code; the others return
  /// void.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setStopCaptureOnApplicationStop", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_setStopCaptureOnApplicationStop(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setStopTriggerMaster", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_setStopTriggerMaster(HandleRef arg0, int arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setStoreCompleteData", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setStoreCompleteData(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  /// <summary>
  /// Combines a string with a second HandleRef, so the configuration receives both a name and a
  /// native object in one call.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setTask", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureConfiguration_setTask(HandleRef arg0, string arg1, HandleRef arg2);

  /// <summary>
  /// The time unit is passed by ref uint, just like downsampling here, whereas
  /// IDsCDTACapture_setTimeUnit takes an int by value.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setTimeUnit", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setTimeUnit(HandleRef arg0, ref uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setUseBaseTaskByDefault", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setUseBaseTaskByDefault(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureConfiguration_setWaitForPreStartTriggerDelay", CharSet = CharSet.Unicode)]
  public static extern void IDsCDTACaptureConfiguration_setWaitForPreStartTriggerDelay(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  /// <summary>
  /// The capture data reader entries begin here. close, createObject and deleteObject follow the
  /// same ownership pattern as the other classes: the IntPtr from createObject belongs to the
  /// caller until deleteObject receives it as a HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_close", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_close(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_createObject", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACaptureDataReader_createObject();

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_deleteObject", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_deleteObject(HandleRef arg0);

  /// <summary>
  /// The file format can be asked for from an open reader through its handle, or from a file path
  /// with no reader at all. Both forms write the format through an out uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_getFileFormat__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_getFileFormat__SWIG_0(HandleRef arg0, out uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_getFileFormat__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_getFileFormat__SWIG_1(string arg0, out uint arg1);

  /// <summary>
  /// The path is returned as a raw IntPtr, which the caller must read, with nothing copied or freed
  /// by the marshaler.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_getFilePath", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACaptureDataReader_getFilePath(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_getHeaderInformations", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_getHeaderInformations(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// open takes a path string, an int and a one-byte bool. Only its int result tells whether the
  /// file was opened.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_open", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_open(HandleRef arg0, string arg1, int arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_readDataComplete", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_readDataComplete(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// The output pointer sits between the two strings, so the argument order must be kept exactly
  /// when calling. Swapping the strings would still compile.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_readDataFromMemberApplication", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_readDataFromMemberApplication(HandleRef arg0, string arg1, out IntPtr arg2, string arg3);

  /// <summary>
  /// The variable selection is a raw IntPtr with a ref uint count, and the data comes back through
  /// the out pointer. The caller keeps the input memory alive and valid for the call.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_readDataFromVariables", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_readDataFromVariables(HandleRef arg0, IntPtr arg1, ref uint arg2, out IntPtr arg3);

  /// <summary>
  /// The two slice readers share one shape and differ in the range type: two uint indexes in one,
  /// two double times in the other. Each also takes a string before and after the out pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_readDataSliceByIndex", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_readDataSliceByIndex(HandleRef arg0, string arg1, uint arg2, uint arg3, out IntPtr arg4, string arg5);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataReader_readDataSliceByTime", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataReader_readDataSliceByTime(HandleRef arg0, string arg1, double arg2, double arg3, out IntPtr arg4, string arg5);

  /// <summary>
  /// The two appendData forms differ only in the trailing one-byte bool. The data to append is
  /// passed as another native object's HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataWriter_appendData__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataWriter_appendData__SWIG_0(HandleRef arg0, HandleRef arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataWriter_appendData__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataWriter_appendData__SWIG_1(HandleRef arg0, HandleRef arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataWriter_close", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataWriter_close(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataWriter_createObject", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACaptureDataWriter_createObject();

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataWriter_deleteObject", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataWriter_deleteObject(HandleRef arg0);

  /// <summary>
  /// Takes no writer handle, so it can be called without creating a writer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataWriter_getCurrentMdfFileFormat", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataWriter_getCurrentMdfFileFormat();

  /// <summary>
  /// initialize binds a writer to a path, an int and a native object passed as a HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataWriter_initialize", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataWriter_initialize(HandleRef arg0, string arg1, int arg2, HandleRef arg3);

  /// <summary>
  /// save needs no writer object: it takes a path, an int and the data's HandleRef, which makes it
  /// a one-call alternative to initialize followed by appendData.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureDataWriter_save", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureDataWriter_save(string arg0, int arg1, HandleRef arg2);

  /// <summary>
  /// The capture result entries begin here, with the same createObject and deleteObject ownership
  /// pattern as the other classes.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_createObject", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACaptureResult_createObject();

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_deleteObject", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_deleteObject(HandleRef arg0);

  /// <summary>
  /// The result gives out its configuration and its client events each as a native pointer through
  /// an out parameter.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getCaptureConfiguration", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getCaptureConfiguration(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getClientEvents", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getClientEvents(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// The start time is passed by ref double, so it is read back from the caller's variable after
  /// the call. setDataStartTime further down sends a plain double.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getDataStartTime", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getDataStartTime(HandleRef arg0, ref double arg1);

  /// <summary>
  /// Besides the string and the out pointer, the hardware x axis call takes a trailing uint. The
  /// getXAxis forms below have that uint in one form and not in the other.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getHWXAxis", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getHWXAxis(HandleRef arg0, string arg1, out IntPtr arg2, uint arg3);

  /// <summary>
  /// The names come back as an array pointer with a ref uint count that is passed in and read back.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getMemberApplicationNames", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getMemberApplicationNames(HandleRef arg0, out IntPtr arg1, ref uint arg2);

  /// <summary>
  /// The processor data is picked by a string, and getProcessorDataCount, just below, returns its
  /// uint count directly.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getProcessorData", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getProcessorData(HandleRef arg0, string arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getProcessorDataCount", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTACaptureResult_getProcessorDataCount(HandleRef arg0);

  /// <summary>
  /// The start and stop trigger events each come back as a native pointer through an out parameter.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getStartTriggerEvents", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getStartTriggerEvents(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// These two master-name getters take a string and a uint after the handle, the same shape as the
  /// configuration's trigger master name getters.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getStartTriggerMasterMemberApplicationName", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getStartTriggerMasterMemberApplicationName(HandleRef arg0, string arg1, uint arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getStopTriggerEvents", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getStopTriggerEvents(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getStopTriggerMasterMemberApplicationName", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getStopTriggerMasterMemberApplicationName(HandleRef arg0, string arg1, uint arg2);

  /// <summary>
  /// The synchronisation time is also returned through a ref double, next to an int result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getSynchronisationTime", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getSynchronisationTime(HandleRef arg0, ref double arg1);

  /// <summary>
  /// The variable data can be fetched by string name or by uint index, and both forms write to an
  /// out pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getVariableData__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getVariableData__SWIG_0(HandleRef arg0, string arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getVariableData__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getVariableData__SWIG_1(HandleRef arg0, uint arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getXAxis__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getXAxis__SWIG_0(HandleRef arg0, string arg1, out IntPtr arg2, uint arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_getXAxis__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_getXAxis__SWIG_1(HandleRef arg0, string arg1, out IntPtr arg2);

  /// <summary>
  /// initialize links the result to two further native objects passed as HandleRefs, and
  /// isInitialized, just below, reports the outcome as a one-byte bool.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_initialize", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_initialize(HandleRef arg0, HandleRef arg1, HandleRef arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_isInitialized", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACaptureResult_isInitialized(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_setDataStartTime", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_setDataStartTime(HandleRef arg0, double arg1);

  /// <summary>
  /// The plain form takes a double by value. The WithStartTime form takes a ref double, a ref
  /// string and a uint, so it can both read and write back through the first two.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_synchroniseXAxis", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_synchroniseXAxis(HandleRef arg0, double arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACaptureResult_synchroniseXAxisWithStartTime", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACaptureResult_synchroniseXAxisWithStartTime(HandleRef arg0, ref double arg1, ref string arg2, uint arg3);

  /// <summary>
  /// The capture entries begin here. The three forms of activateBackgroundStreamToDisk drop
  /// trailing arguments one by one: string, uint and int; then string and uint; then the string
  /// alone.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_activateBackgroundStreamToDisk__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_activateBackgroundStreamToDisk__SWIG_0(HandleRef arg0, string arg1, uint arg2, int arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_activateBackgroundStreamToDisk__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_activateBackgroundStreamToDisk__SWIG_1(HandleRef arg0, string arg1, uint arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_activateBackgroundStreamToDisk__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_activateBackgroundStreamToDisk__SWIG_2(HandleRef arg0, string arg1);

  /// <summary>
  /// activateStreamToDisk shortens in the same way, with a one-byte bool in the position where the
  /// background variant has a uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_activateStreamToDisk__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_activateStreamToDisk__SWIG_0(HandleRef arg0, string arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, int arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_activateStreamToDisk__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_activateStreamToDisk__SWIG_1(HandleRef arg0, string arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_activateStreamToDisk__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_activateStreamToDisk__SWIG_2(HandleRef arg0, string arg1);

  /// <summary>
  /// The five forms of addCaptureVariable follow the application's addVariable forms one to one:
  /// two strings with or without the out pointer, one string, or a HandleRef with or without the
  /// out pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_addCaptureVariable__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_addCaptureVariable__SWIG_0(HandleRef arg0, string arg1, string arg2, out IntPtr arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_addCaptureVariable__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_addCaptureVariable__SWIG_1(HandleRef arg0, string arg1, string arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_addCaptureVariable__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_addCaptureVariable__SWIG_2(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_addCaptureVariable__SWIG_3", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_addCaptureVariable__SWIG_3(HandleRef arg0, HandleRef arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_addCaptureVariable__SWIG_4", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_addCaptureVariable__SWIG_4(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// addTriggerVariable has four forms with no single-string variant: two strings or a HandleRef,
  /// each with or without the out pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_addTriggerVariable__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_addTriggerVariable__SWIG_0(HandleRef arg0, string arg1, string arg2, out IntPtr arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_addTriggerVariable__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_addTriggerVariable__SWIG_1(HandleRef arg0, string arg1, string arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_addTriggerVariable__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_addTriggerVariable__SWIG_2(HandleRef arg0, HandleRef arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_addTriggerVariable__SWIG_3", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_addTriggerVariable__SWIG_3(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// applyConfiguration, deactivateStreamToDisk and deleteCompleteData take only the handle and
  /// return an int result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_applyConfiguration", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_applyConfiguration(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_deactivateStreamToDisk", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_deactivateStreamToDisk(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_deleteCompleteData", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_deleteCompleteData(HandleRef arg0);

  /// <summary>
  /// The fetchCompleteData forms shrink from out pointer, one-byte bool and double, to out pointer
  /// and bool, to the out pointer alone.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_fetchCompleteData__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_fetchCompleteData__SWIG_0(HandleRef arg0, out IntPtr arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, double arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_fetchCompleteData__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_fetchCompleteData__SWIG_1(HandleRef arg0, out IntPtr arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_fetchCompleteData__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_fetchCompleteData__SWIG_2(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// fetchData has the same three forms as fetchCompleteData, so an argument added to one of these
  /// families should be checked against the other.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_fetchData__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_fetchData__SWIG_0(HandleRef arg0, out IntPtr arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, double arg3);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_fetchData__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_fetchData__SWIG_1(HandleRef arg0, out IntPtr arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_fetchData__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_fetchData__SWIG_2(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// The destination here is a raw IntPtr supplied by the caller, not a ref bool, so the memory
  /// behind it must be valid and fixed during the call.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getAddDurationEvent", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getAddDurationEvent(HandleRef arg0, IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getCaptureConfiguration", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getCaptureConfiguration(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// The variable count is returned directly, as the uint itself, and bounds the index form of
  /// getCaptureVariable.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getCaptureVariableCount", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTACapture_getCaptureVariableCount(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getCaptureVariableInfos", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getCaptureVariableInfos(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// A capture variable is fetched by string name or by uint index.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getCaptureVariable__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getCaptureVariable__SWIG_0(HandleRef arg0, string arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getCaptureVariable__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getCaptureVariable__SWIG_1(HandleRef arg0, uint arg1, out IntPtr arg2);

  /// <summary>
  /// Returns the capture's index directly as a uint, with no result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getCollectionIndex", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTACapture_getCollectionIndex(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getDataSynchronizationMode", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getDataSynchronizationMode(HandleRef arg0);

  /// <summary>
  /// The capture getters report through a ref parameter and return a result code, so the caller's
  /// variable only holds a meaningful value after a successful call.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getDownsampling", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getDownsampling(HandleRef arg0, ref uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getHardwareTimeIncluded", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getHardwareTimeIncluded(HandleRef arg0, ref bool arg1);

  /// <summary>
  /// The identifier comes back as a raw IntPtr that the caller must read, with nothing copied or
  /// freed on the managed side.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getIdentifier", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACapture_getIdentifier(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getMeasurementDuration", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getMeasurementDuration(HandleRef arg0, ref double arg1);

  /// <summary>
  /// These two getters fill a native object passed as a HandleRef, instead of using a ref value
  /// like the getters around them.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getMeasurementMode", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getMeasurementMode(HandleRef arg0, HandleRef arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getNumRetrigger", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getNumRetrigger(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// These counts come back directly as uint, with no result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getNumSamplesAvailableDuringSTD", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTACapture_getNumSamplesAvailableDuringSTD(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getNumStartTriggerEvents", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTACapture_getNumStartTriggerEvents(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getStartTriggerCondition", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getStartTriggerCondition(HandleRef arg0, string arg1, uint arg2);

  /// <summary>
  /// The start trigger's delay and timeout are read through ref double after an int result, like
  /// the stop trigger getters below.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getStartTriggerDelay", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getStartTriggerDelay(HandleRef arg0, ref double arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getStartTriggerNested", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getStartTriggerNested(HandleRef arg0, ref bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getStartTriggerTimeout", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getStartTriggerTimeout(HandleRef arg0, ref double arg1);

  /// <summary>
  /// The state is read back into a ref uint, and only the int result tells whether it was written.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getState", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getState(HandleRef arg0, ref uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getStopTriggerCondition", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getStopTriggerCondition(HandleRef arg0, string arg1, uint arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getStopTriggerDelay", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getStopTriggerDelay(HandleRef arg0, ref double arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getStopTriggerTimeout", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getStopTriggerTimeout(HandleRef arg0, ref double arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getStreamToDiskFile", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getStreamToDiskFile(HandleRef arg0, string arg1, uint arg2);

  /// <summary>
  /// The task object comes back through the out pointer, while getTaskName, just below, returns the
  /// name as a raw IntPtr.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getTask", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getTask(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getTaskName", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTACapture_getTaskName(HandleRef arg0);

  /// <summary>
  /// The period goes into a native object passed as a HandleRef, selected by the string.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getTimeStampPeriod", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getTimeStampPeriod(HandleRef arg0, string arg1, HandleRef arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getTimeUnit", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getTimeUnit(HandleRef arg0, ref uint arg1);

  /// <summary>
  /// The trigger variable count is returned directly and bounds the index form of
  /// getTriggerVariable below.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getTriggerVariableCount", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTACapture_getTriggerVariableCount(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getTriggerVariableInfos", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getTriggerVariableInfos(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getTriggerVariable__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getTriggerVariable__SWIG_0(HandleRef arg0, string arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getTriggerVariable__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getTriggerVariable__SWIG_1(HandleRef arg0, uint arg1, out IntPtr arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getUseBaseTaskByDefault", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getUseBaseTaskByDefault(HandleRef arg0, ref bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_getWaitForPreStartTriggerDelay", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_getWaitForPreStartTriggerDelay(HandleRef arg0, ref bool arg1);

  /// <summary>
  /// Each of these state queries returns one byte read as a bool because of the U1 return
  /// attribute, with no result code alongside it.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_isBackgroundStreamToDiskActive", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACapture_isBackgroundStreamToDiskActive(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_isDataAvailableDuringSTD", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACapture_isDataAvailableDuringSTD(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_isReduceDaqDataTransfer", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACapture_isReduceDaqDataTransfer(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_isResultIncludesTimeStamp", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACapture_isResultIncludesTimeStamp(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_isStartTriggerActive", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACapture_isStartTriggerActive(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_isStopCaptureOnApplicationStop", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACapture_isStopCaptureOnApplicationStop(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_isStopTriggerActive", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACapture_isStopTriggerActive(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_isStoreCompleteData", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACapture_isStoreCompleteData(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_isStreamToDiskActive", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTACapture_isStreamToDiskActive(HandleRef arg0);

  /// <summary>
  /// These clear all capture or trigger variables in one call, taking only the handle.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_removeAllCaptureVariables", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_removeAllCaptureVariables(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_removeAllTriggerVariables", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_removeAllTriggerVariables(HandleRef arg0);

  /// <summary>
  /// removeCaptureVariable can remove by string, by uint index or by HandleRef. Here __SWIG_0 is
  /// the string form, while the application's removeVariable__SWIG_0 is the uint form, so the
  /// suffix numbers do not line up across classes and each form must be matched by its parameter
  /// list.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_removeCaptureVariable__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_removeCaptureVariable__SWIG_0(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_removeCaptureVariable__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_removeCaptureVariable__SWIG_1(HandleRef arg0, uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_removeCaptureVariable__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_removeCaptureVariable__SWIG_2(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// removeTriggerVariable uses the same suffix order as removeCaptureVariable: string, uint, then
  /// HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_removeTriggerVariable__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_removeTriggerVariable__SWIG_0(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_removeTriggerVariable__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_removeTriggerVariable__SWIG_1(HandleRef arg0, uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_removeTriggerVariable__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_removeTriggerVariable__SWIG_2(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// Unlike the configuration's setter for the same flag, this one returns an int result code, so a
  /// refusal can be reported.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setAddDurationEvent", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setAddDurationEvent(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  /// <summary>
  /// The synchronization mode is sent as a plain int and acknowledged with the int result.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setDataSynchronizationMode", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setDataSynchronizationMode(HandleRef arg0, int arg1);

  /// <summary>
  /// Here the downsampling factor is passed by value, while the configuration's setter passes it by
  /// reference.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setDownsampling", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setDownsampling(HandleRef arg0, uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setHardwareTimeIncluded", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setHardwareTimeIncluded(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  /// <summary>
  /// The capture setters from here on send their value directly and return a result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setMeasurementDuration", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setMeasurementDuration(HandleRef arg0, double arg1);

  /// <summary>
  /// The two setMeasurementMode forms differ only in the second int, as on the configuration, but
  /// these return a result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setMeasurementMode__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setMeasurementMode__SWIG_0(HandleRef arg0, int arg1, int arg2);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setMeasurementMode__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setMeasurementMode__SWIG_1(HandleRef arg0, int arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setReduceDaqDataTransfer", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setReduceDaqDataTransfer(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setResultIncludesTimeStamps", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setResultIncludesTimeStamps(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  /// <summary>
  /// The start trigger setters cover activation as a one-byte bool, the condition as a string, the
  /// delay, nesting as a bool, and the timeout as a double.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStartTriggerActive", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStartTriggerActive(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStartTriggerCondition", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStartTriggerCondition(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStartTriggerDelay", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStartTriggerDelay(HandleRef arg0, double arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStartTriggerNested", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStartTriggerNested(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStartTriggerTimeout", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStartTriggerTimeout(HandleRef arg0, double arg1);

  /// <summary>
  /// The stop trigger setters mirror the start trigger setters, apart from the nesting flag, which
  /// exists only for the start trigger.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStopCaptureOnApplicationStop", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStopCaptureOnApplicationStop(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStopTriggerActive", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStopTriggerActive(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStopTriggerCondition", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStopTriggerCondition(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStopTriggerDelay", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStopTriggerDelay(HandleRef arg0, double arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStopTriggerTimeout", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStopTriggerTimeout(HandleRef arg0, double arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setStoreCompleteData", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setStoreCompleteData(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  /// <summary>
  /// A task can be set from a native object as a HandleRef, or through setTaskName, just below,
  /// from a string.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setTask", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setTask(HandleRef arg0, HandleRef arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setTaskName", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setTaskName(HandleRef arg0, string arg1);

  /// <summary>
  /// The time unit is sent here as an int by value, while the configuration's setTimeUnit takes a
  /// ref uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setTimeUnit", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setTimeUnit(HandleRef arg0, int arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setUseBaseTaskByDefault", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setUseBaseTaskByDefault(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_setWaitForPreStartTriggerDelay", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_setWaitForPreStartTriggerDelay(HandleRef arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

  /// <summary>
  /// startCapturing and stopCapturing take only the handle, and only their int result tells whether
  /// the capture changed state.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_startCapturing", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_startCapturing(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_stopCapturing", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_stopCapturing(HandleRef arg0);

  /// <summary>
  /// The event value is a ulong, which is marshaled as 64 bits, followed by a string.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_triggerClientEvent", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_triggerClientEvent(HandleRef arg0, ulong arg1, string arg2);

  /// <summary>
  /// validateTriggerCondition needs no capture object. The first form checks the string alone; the
  /// second also writes a pointer through the out parameter and passes a ref uint count in and back
  /// out.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTACapture_validateTriggerCondition__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_validateTriggerCondition__SWIG_0(string arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTACapture_validateTriggerCondition__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTACapture_validateTriggerCondition__SWIG_1(string arg0, out IntPtr arg1, ref uint arg2);

  /// <summary>
  /// Appends one event: a double, a 64-bit ulong and a string, in the same order that getEventInfo,
  /// below, reads them back.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAClientEventData_appendEvent", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAClientEventData_appendEvent(HandleRef arg0, double arg1, ulong arg2, string arg3);

  /// <summary>
  /// Picks an event by uint index and reads it back through a ref double, a raw IntPtr, and a ref
  /// string followed by a uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAClientEventData_getEventInfo", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAClientEventData_getEventInfo(HandleRef arg0, uint arg1, ref double arg2, IntPtr arg3, ref string arg4, uint arg5);

  /// <summary>
  /// The event count comes back directly and bounds the index passed to getEventInfo.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAClientEventData_getNumEvents", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAClientEventData_getNumEvents(HandleRef arg0);

  /// <summary>
  /// The variable info collection entries begin here. add takes the info to insert as a HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfoCollection_add", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfoCollection_add(HandleRef arg0, HandleRef arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfoCollection_createObject", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAVariableInfoCollection_createObject();

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfoCollection_deleteObject", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfoCollection_deleteObject(HandleRef arg0);

  /// <summary>
  /// getCount returns the number of items directly, and the uint index passed to getItem ranges
  /// from zero to one less than it.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfoCollection_getCount", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAVariableInfoCollection_getCount(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfoCollection_getItem", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfoCollection_getItem(HandleRef arg0, uint arg1, out IntPtr arg2);

  /// <summary>
  /// The collection's sample data size is read back through a ref uint next to a result code, while
  /// each info's own getSampleDataSize returns a uint directly.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfoCollection_getSampleDataSize", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfoCollection_getSampleDataSize(HandleRef arg0, ref uint arg1);

  /// <summary>
  /// Items can be removed all at once, by uint index, or by their native object as a HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfoCollection_removeAll", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfoCollection_removeAll(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfoCollection_remove__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfoCollection_remove__SWIG_0(HandleRef arg0, uint arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfoCollection_remove__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfoCollection_remove__SWIG_1(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// The variable info has two constructors: one taking a string and one with no arguments. Both
  /// return an untracked IntPtr owned by the caller until deleteObject.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_createObject__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAVariableInfo_createObject__SWIG_0(string arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_createObject__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAVariableInfo_createObject__SWIG_1();

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_deleteObject", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_deleteObject(HandleRef arg0);

  /// <summary>
  /// The address is returned as a 32-bit uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getAbsoluteAddress", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAVariableInfo_getAbsoluteAddress(HandleRef arg0);

  /// <summary>
  /// Takes a byte argument, the same type that getAbsoluteDereferenceDepth, just below, returns.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getAbsoluteByteOffset", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAVariableInfo_getAbsoluteByteOffset(HandleRef arg0, byte arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getAbsoluteDereferenceDepth", CharSet = CharSet.Unicode)]
  public static extern byte IDsCDTAVariableInfo_getAbsoluteDereferenceDepth(HandleRef arg0);

  /// <summary>
  /// The plain address is also a 32-bit uint, next to the absolute address above.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getAddress", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAVariableInfo_getAddress(HandleRef arg0);

  /// <summary>
  /// The bitmask crosses as a 64-bit ulong, both here and in setBitmask, below.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getBitmask", CharSet = CharSet.Unicode)]
  public static extern ulong IDsCDTAVariableInfo_getBitmask(HandleRef arg0);

  /// <summary>
  /// The task and collection indexes are returned directly, the first as int and the second as
  /// uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getCaptureTaskIndex", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_getCaptureTaskIndex(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getCollectionIndex", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAVariableInfo_getCollectionIndex(HandleRef arg0);

  /// <summary>
  /// The data size is a 16-bit ushort, while the sample data size further down is a 32-bit uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getDataSize", CharSet = CharSet.Unicode)]
  public static extern ushort IDsCDTAVariableInfo_getDataSize(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getDataType", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_getDataType(HandleRef arg0);

  /// <summary>
  /// These getters return raw IntPtr values for text and structures alike, so the caller must know
  /// for each one what the pointer refers to, and the marshaler copies and frees nothing.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getDescription", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAVariableInfo_getDescription(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getDimensions", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAVariableInfo_getDimensions(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getIdentifier", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAVariableInfo_getIdentifier(HandleRef arg0);

  /// <summary>
  /// The number of values comes back directly as a uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getNumValues", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAVariableInfo_getNumValues(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getOffset", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAVariableInfo_getOffset(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getProcessorIdx", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_getProcessorIdx(HandleRef arg0);

  /// <summary>
  /// The read and write scalings come back as native pointers through out parameters, and the
  /// matching setters further down take them back as HandleRefs.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getReadScaling", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_getReadScaling(HandleRef arg0, out IntPtr arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getSampleDataSize", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAVariableInfo_getSampleDataSize(HandleRef arg0);

  /// <summary>
  /// The struct offset and the trc flags are returned directly as uint values.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getStructOffset", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAVariableInfo_getStructOffset(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getTrcFlags", CharSet = CharSet.Unicode)]
  public static extern uint IDsCDTAVariableInfo_getTrcFlags(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getUnit", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAVariableInfo_getUnit(HandleRef arg0);

  /// <summary>
  /// This flag is read as a single byte because of the U1 return attribute.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getUseCDNGVarPathSyntax", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTAVariableInfo_getUseCDNGVarPathSyntax(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getVariablePath", CharSet = CharSet.Unicode)]
  public static extern IntPtr IDsCDTAVariableInfo_getVariablePath(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_getWriteScaling", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_getWriteScaling(HandleRef arg0, out IntPtr arg1);

  /// <summary>
  /// The three initialize forms share their first six parameters: an int, a uint, a HandleRef, an
  /// int and a HandleRef. They differ in the trailing uint and string: the first form has both, the
  /// second has the uint only, and the third has neither.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_initialize__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_initialize__SWIG_0(HandleRef arg0, int arg1, uint arg2, HandleRef arg3, int arg4, HandleRef arg5, uint arg6, string arg7);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_initialize__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_initialize__SWIG_1(HandleRef arg0, int arg1, uint arg2, HandleRef arg3, int arg4, HandleRef arg5, uint arg6);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_initialize__SWIG_2", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_initialize__SWIG_2(HandleRef arg0, int arg1, uint arg2, HandleRef arg3, int arg4, HandleRef arg5);

  /// <summary>
  /// These flag queries each return a one-byte bool, with no result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_isColOrientated", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTAVariableInfo_isColOrientated(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_isDeprecated", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTAVariableInfo_isDeprecated(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_isDisabled", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTAVariableInfo_isDisabled(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_isHidden", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTAVariableInfo_isHidden(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_isInitialized", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTAVariableInfo_isInitialized(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_isPointerDataType", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTAVariableInfo_isPointerDataType(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_isReadOnly", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTAVariableInfo_isReadOnly(HandleRef arg0);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_isStructField", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDsCDTAVariableInfo_isStructField(HandleRef arg0);

  /// <summary>
  /// The variable info setters from here on return an int result code: bitmask as ulong, task index
  /// as int, description, identifier and variable path as strings, and the scalings as HandleRefs.
  /// </summary>
  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_setBitmask", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_setBitmask(HandleRef arg0, ulong arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_setCaptureTaskIndex", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_setCaptureTaskIndex(HandleRef arg0, int arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_setDescription", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_setDescription(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_setIdentifier", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_setIdentifier(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_setReadScaling", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_setReadScaling(HandleRef arg0, HandleRef arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_setVariablePath", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_setVariablePath(HandleRef arg0, string arg1);

  [DllImport(DllName, EntryPoint = "IDsCDTAVariableInfo_setWriteScaling", CharSet = CharSet.Unicode)]
  public static extern int IDsCDTAVariableInfo_setWriteScaling(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// The ProcessorTaskVariableMap entries begin here. The map is keyed by int, and Add takes the
  /// value as a native object's HandleRef; Add and Clear return nothing.
  /// </summary>
  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_Add", CharSet = CharSet.Unicode)]
  public static extern void ProcessorTaskVariableMap_Add(HandleRef arg0, int arg1, HandleRef arg2);

  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_Clear", CharSet = CharSet.Unicode)]
  public static extern void ProcessorTaskVariableMap_Clear(HandleRef arg0);

  /// <summary>
  /// ContainsKey returns a one-byte bool, so a key can be tested before getitem reads it.
  /// </summary>
  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_ContainsKey", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ProcessorTaskVariableMap_ContainsKey(HandleRef arg0, int arg1);

  /// <summary>
  /// Remove answers with a one-byte bool for the given key instead of an int result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_Remove", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ProcessorTaskVariableMap_Remove(HandleRef arg0, int arg1);

  /// <summary>
  /// Returns a raw iterator pointer for the map. The same pointer goes into get_next_key for each
  /// key and finally to destroy_iterator, which takes both the map handle and that pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_create_iterator_begin", CharSet = CharSet.Unicode)]
  public static extern IntPtr ProcessorTaskVariableMap_create_iterator_begin(HandleRef arg0);

  /// <summary>
  /// Releases an iterator obtained from create_iterator_begin, passing the map it came from
  /// together with it.
  /// </summary>
  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_destroy_iterator", CharSet = CharSet.Unicode)]
  public static extern void ProcessorTaskVariableMap_destroy_iterator(HandleRef arg0, IntPtr arg1);

  /// <summary>
  /// empty returns one byte read as a bool, and size, further down, returns the entry count as a
  /// uint.
  /// </summary>
  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_empty", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ProcessorTaskVariableMap_empty(HandleRef arg0);

  /// <summary>
  /// Each call passes the iterator pointer and returns an int key. Nothing in this declaration
  /// reports the end of the map, so the number of calls has to be bounded by size.
  /// </summary>
  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_get_next_key", CharSet = CharSet.Unicode)]
  public static extern int ProcessorTaskVariableMap_get_next_key(HandleRef arg0, IntPtr arg1);

  /// <summary>
  /// getitem returns the value for an int key as a raw IntPtr, while setitem, below, stores a value
  /// passed as a HandleRef.
  /// </summary>
  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_getitem", CharSet = CharSet.Unicode)]
  public static extern IntPtr ProcessorTaskVariableMap_getitem(HandleRef arg0, int arg1);

  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_setitem", CharSet = CharSet.Unicode)]
  public static extern void ProcessorTaskVariableMap_setitem(HandleRef arg0, int arg1, HandleRef arg2);

  [DllImport(DllName, EntryPoint = "ProcessorTaskVariableMap_size", CharSet = CharSet.Unicode)]
  public static extern uint ProcessorTaskVariableMap_size(HandleRef arg0);

  /// <summary>
  /// Takes two native objects as HandleRefs and returns a double directly, with no result code.
  /// </summary>
  [DllImport(DllName, EntryPoint = "calculatePointOfTime", CharSet = CharSet.Unicode)]
  public static extern double calculatePointOfTime(HandleRef arg0, HandleRef arg1);

  /// <summary>
  /// Takes an int code and answers with a one-byte bool, one of the free functions that are not
  /// tied to any object.
  /// </summary>
  [DllImport(DllName, EntryPoint = "checkForWarning", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool checkForWarning(int arg0);

  /// <summary>
  /// Releases a map made by one of the two new_ProcessorTaskVariableMap entries, at the end of the
  /// class, and returns nothing.
  /// </summary>
  [DllImport(DllName, EntryPoint = "delete_ProcessorTaskVariableMap", CharSet = CharSet.Unicode)]
  public static extern void delete_ProcessorTaskVariableMap(HandleRef arg0);

  /// <summary>
  /// The error-stack functions all take an int as their first argument. freeErrorStack takes just
  /// that int and returns an int.
  /// </summary>
  [DllImport(DllName, EntryPoint = "freeErrorStack", CharSet = CharSet.Unicode)]
  public static extern int freeErrorStack(int arg0);

  /// <summary>
  /// The complete message is written into a native object passed as a HandleRef. The CS variant,
  /// just below, instead returns a raw IntPtr and writes an int through a ref parameter.
  /// </summary>
  [DllImport(DllName, EntryPoint = "getCompleteErrorMsg", CharSet = CharSet.Unicode)]
  public static extern int getCompleteErrorMsg(int arg0, HandleRef arg1);

  [DllImport(DllName, EntryPoint = "getCompleteErrorMsgCS", CharSet = CharSet.Unicode)]
  public static extern IntPtr getCompleteErrorMsgCS(int arg0, ref int arg1);

  /// <summary>
  /// Takes the stack int, a uint index and a ref int, and writes into a native object passed as a
  /// HandleRef. The CS variant returns a raw IntPtr instead and has a second ref int.
  /// </summary>
  [DllImport(DllName, EntryPoint = "getErrorInfoByIdx", CharSet = CharSet.Unicode)]
  public static extern int getErrorInfoByIdx(int arg0, uint arg1, ref int arg2, HandleRef arg3);

  [DllImport(DllName, EntryPoint = "getErrorInfoByIdxCS", CharSet = CharSet.Unicode)]
  public static extern IntPtr getErrorInfoByIdxCS(int arg0, uint arg1, ref int arg2, ref int arg3);

  /// <summary>
  /// getNumErrors returns the count for one stack directly and bounds the uint index of the ByIdx
  /// functions above. getNumStackEntries, below, takes no argument.
  /// </summary>
  [DllImport(DllName, EntryPoint = "getNumErrors", CharSet = CharSet.Unicode)]
  public static extern uint getNumErrors(int arg0);

  [DllImport(DllName, EntryPoint = "getNumStackEntries", CharSet = CharSet.Unicode)]
  public static extern uint getNumStackEntries();

  /// <summary>
  /// Takes two ints and returns a one-byte bool, the only search function among the error-stack
  /// calls.
  /// </summary>
  [DllImport(DllName, EntryPoint = "lookForErrorInStack", CharSet = CharSet.Unicode)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool lookForErrorInStack(int arg0, int arg1);

  /// <summary>
  /// The map can be constructed empty, or from an existing map's handle through the __SWIG_1 form
  /// below. Either way the result is a raw IntPtr owned by the caller until
  /// delete_ProcessorTaskVariableMap.
  /// </summary>
  [DllImport(DllName, EntryPoint = "new_ProcessorTaskVariableMap__SWIG_0", CharSet = CharSet.Unicode)]
  public static extern IntPtr new_ProcessorTaskVariableMap__SWIG_0();

  [DllImport(DllName, EntryPoint = "new_ProcessorTaskVariableMap__SWIG_1", CharSet = CharSet.Unicode)]
  public static extern IntPtr new_ProcessorTaskVariableMap__SWIG_1(HandleRef arg0);
}

}
