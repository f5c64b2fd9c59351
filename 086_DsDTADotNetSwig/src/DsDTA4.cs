/*
 * Exposes a native data-access library to managed code through one static class: each method
 * passes its arguments to the matching DsDTA4PINVOKE entry point and returns the result. Object
 * arguments become raw handles through getCPtr. After the calls that can raise one,
 * SWIGPendingException is polled so that a native-side failure arrives as a thrown managed
 * exception. The error-stack helpers work on an integer stack ID, and their CS variants turn the
 * returned native wide-char pointer into a managed string. The many public fields are error and
 * status codes whose values are read from the native side once, during type initialization, rather
 * than fixed at build time.
 */
namespace DsDTADotNetSwig {
using System.Runtime.InteropServices;

/// <summary>
/// Holds no state of its own beyond static readonly fields. Every member is static, so creating an
/// instance gains nothing. Error stacks, time stamps and the code values all live on the native
/// side and are reached through DsDTA4PINVOKE.
/// </summary>
public class DsDTA4 {
  /// <summary>
  /// Both arguments are handed over as raw handles from getCPtr, and the double comes back straight
  /// from the native call. Because the pending check runs after ret is stored but before it is
  /// returned, a call that left an exception pending throws it and discards ret, so a caller never
  /// receives a value from a failed call.
  /// </summary>
  public static double calculatePointOfTime(DsSDtaTimeStamp dtaTS, DsSDtaTimeStampPeriod dtaTSPer) {
    double ret = DsDTA4PINVOKE.calculatePointOfTime(DsSDtaTimeStamp.getCPtr(dtaTS), DsSDtaTimeStampPeriod.getCPtr(dtaTSPer));
    // This is the pattern used by the methods that take wrapped pointer types: read the native
    // result first, then turn any pending native-side exception into a throw before returning.
    if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the whole message of one error stack as a managed string. Status comes back only through
  /// errorResult, which is passed by reference, so the caller must assign it before the call and
  /// inspect it afterwards. No SWIGPendingException check is made here, unlike the overload taking
  /// SWIGTYPE_p_p_wchar_t, so this method does not throw for a pending native exception.
  /// </summary>
  public static string getCompleteErrorMsgCS(int hrErrorStackID, ref int errorResult) {
    // PtrToStringUni copies UTF-16 characters up to the first null terminator into a new managed
    // string. If the native call returns a zero pointer, the result is null rather than an empty
    // string, so callers must test for null before using the message.
    return Marshal.PtrToStringUni( DsDTA4PINVOKE.getCompleteErrorMsgCS(hrErrorStackID, ref errorResult) );
  }

  /// <summary>
  /// Reads one entry of the stack, chosen by ulErrorIdx, as a managed string. Besides the message
  /// it fills two values by reference: rhrDtaErrorID for the entry and errorResult for the call's
  /// own status. As in getCompleteErrorMsgCS, a zero native pointer yields null, and no
  /// pending-exception check is made.
  /// </summary>
  public static string getErrorInfoByIdxCS(int hrErrorStackID, uint ulErrorIdx, ref int rhrDtaErrorID, ref int errorResult) {
    return Marshal.PtrToStringUni( DsDTA4PINVOKE.getErrorInfoByIdxCS(hrErrorStackID, ulErrorIdx, ref rhrDtaErrorID, ref errorResult) );
  }

  /// <summary>
  /// Same request as getCompleteErrorMsgCS, but the message is not marshalled here. Only the raw
  /// address held by pwcMessage is passed down, and the text comes back through that opaque
  /// pointer, while the int return carries the status. This overload does poll
  /// SWIGPendingException, so it can throw where the CS variant cannot.
  /// </summary>
  public static int getCompleteErrorMsg(int hrErrorStackID, SWIGTYPE_p_p_wchar_t pwcMessage) {
    int ret = DsDTA4PINVOKE.getCompleteErrorMsg(hrErrorStackID, SWIGTYPE_p_p_wchar_t.getCPtr(pwcMessage));
    if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indexed counterpart of getCompleteErrorMsg. rhrDtaErrorID is filled by reference, the message
  /// goes out through the opaque pwcMessage pointer, and the int return is the status. A pending
  /// native exception is thrown before that status reaches the caller.
  /// </summary>
  public static int getErrorInfoByIdx(int hrErrorStackID, uint ulErrorIdx, ref int rhrDtaErrorID, SWIGTYPE_p_p_wchar_t pwcMessage) {
    int ret = DsDTA4PINVOKE.getErrorInfoByIdx(hrErrorStackID, ulErrorIdx, ref rhrDtaErrorID, SWIGTYPE_p_p_wchar_t.getCPtr(pwcMessage));
    if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entry count for one stack as a uint, which gives a caller the bound for ulErrorIdx
  /// when walking the stack with getErrorInfoByIdx or getErrorInfoByIdxCS. A result of 0 means a
  /// loop written as i &lt; count runs no times. The value is passed straight through, with no
  /// pending-exception check.
  /// </summary>
  public static uint getNumErrors(int hrErrorStackID) {
    return DsDTA4PINVOKE.getNumErrors(hrErrorStackID);
  }

  /// <summary>
  /// Returns the native status as a plain int. Compare it against DS_DTA_ERRHND_OK and the other
  /// DS_DTA_ERRHND fields rather than a literal, because those values are only known at run time.
  /// No exception is raised from here, so a failed free shows only in this return value.
  /// </summary>
  public static int freeErrorStack(int hrErrorStackID) {
    return DsDTA4PINVOKE.freeErrorStack(hrErrorStackID);
  }

  /// <summary>
  /// Takes a return code and an expected error ID as plain ints and passes back the native yes or
  /// no answer unchanged. The expected ID would normally be one of the DS_DTA_E fields below. No
  /// range or validity check is made on either argument in this class.
  /// </summary>
  public static bool lookForErrorInStack(int hrReturn, int hrExpectedErrorID) {
    return DsDTA4PINVOKE.lookForErrorInStack(hrReturn, hrExpectedErrorID);
  }

  /// <summary>
  /// Passes hrReturn to the native side and returns its bool unchanged. This class does not itself
  /// compare hrReturn with DS_DTA_W_FIRST_WARNING or DS_DTA_W_LAST_WARNING, so the warning decision
  /// is made entirely by the native code.
  /// </summary>
  public static bool checkForWarning(int hrReturn) {
    return DsDTA4PINVOKE.checkForWarning(hrReturn);
  }

  /// <summary>
  /// Unlike getNumErrors, this takes no stack ID, so the count it returns is not tied to any one
  /// stack. It is passed straight through as a uint, with no pending-exception check.
  /// </summary>
  public static uint getNumStackEntries() {
    return DsDTA4PINVOKE.getNumStackEntries();
  }

  /// <summary>
  /// Even the library name is read through a native getter, so the library must already be loaded
  /// for this value to exist. The value therefore describes the library in use; it is not something
  /// the runtime consults to find it.
  /// </summary>
  public readonly static string DS_DTA_DLL_NAME = DsDTA4PINVOKE.DS_DTA_DLL_NAME_get();

  /// <summary>
  /// These codes are static readonly rather than const because their values come from native
  /// getters at run time. They therefore cannot appear in switch case labels, attribute arguments
  /// or default parameter values; compare against them with equality tests, or build a lookup at
  /// run time.
  /// </summary>
  public readonly static int DS_DTA_E_FIRST_ERROR = DsDTA4PINVOKE.DS_DTA_E_FIRST_ERROR_get();

  /// <summary>
  /// All of these initializers run once, in textual order, when the type is initialized. If any
  /// native getter throws or the library cannot be loaded, the runtime reports a
  /// TypeInitializationException, and every later use of this class in the process fails the same
  /// way.
  /// </summary>
  public readonly static int DS_DTA_E_INTERNAL_ERROR_S = DsDTA4PINVOKE.DS_DTA_E_INTERNAL_ERROR_S_get();

  public readonly static int DS_DTA_E_OUT_OF_MEMORY_S = DsDTA4PINVOKE.DS_DTA_E_OUT_OF_MEMORY_S_get();

  /// <summary>
  /// After initialization, reading one of these fields is an ordinary memory read and makes no
  /// further native call. Values that change on the native side later in the run are not seen here.
  /// </summary>
  public readonly static int DS_DTA_E_EMPTY_IN_ARG_SS = DsDTA4PINVOKE.DS_DTA_E_EMPTY_IN_ARG_SS_get();

  public readonly static int DS_DTA_E_INVALID_TRC_FILE_PATH_S = DsDTA4PINVOKE.DS_DTA_E_INVALID_TRC_FILE_PATH_S_get();

  public readonly static int DS_DTA_E_CONVERT_TRC_FILE_PATH_2_NON_UNICODE_S = DsDTA4PINVOKE.DS_DTA_E_CONVERT_TRC_FILE_PATH_2_NON_UNICODE_S_get();

  public readonly static int DS_DTA_E_NO_DOT_IN_TRC_FILE_PATH_S = DsDTA4PINVOKE.DS_DTA_E_NO_DOT_IN_TRC_FILE_PATH_S_get();

  public readonly static int DS_DTA_E_CONVERT_LOG_FILE_PATH_2_NON_UNICODE = DsDTA4PINVOKE.DS_DTA_E_CONVERT_LOG_FILE_PATH_2_NON_UNICODE_get();

  public readonly static int DS_DTA_E_PARSE_TRC_FILE_S = DsDTA4PINVOKE.DS_DTA_E_PARSE_TRC_FILE_S_get();

  public readonly static int DS_DTA_E_INVALID_MAP_FILE_PATH = DsDTA4PINVOKE.DS_DTA_E_INVALID_MAP_FILE_PATH_get();

  public readonly static int DS_DTA_E_PARSE_MAP_FILE_S = DsDTA4PINVOKE.DS_DTA_E_PARSE_MAP_FILE_S_get();

  /// <summary>
  /// The runtime makes type initialization run once even when several threads touch the class at
  /// the same time, so these getters are never called twice for one process.
  /// </summary>
  public readonly static int DS_DTA_E_INITIALIZE_VAR_FILE_ACCESS_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_VAR_FILE_ACCESS_FIRST_get();

  public readonly static int DS_DTA_E_TRC_ELEMENT_NOT_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_TRC_ELEMENT_NOT_EXIST_S_get();

  public readonly static int DS_DTA_E_CONVERT_TRC_ELEMENT_NAME_2_NON_UNICODE_S = DsDTA4PINVOKE.DS_DTA_E_CONVERT_TRC_ELEMENT_NAME_2_NON_UNICODE_S_get();

  public readonly static int DS_DTA_E_GET_ADDR_FROM_MAP_SS = DsDTA4PINVOKE.DS_DTA_E_GET_ADDR_FROM_MAP_SS_get();

  public readonly static int DS_DTA_E_INVALID_DATA_TYPE = DsDTA4PINVOKE.DS_DTA_E_INVALID_DATA_TYPE_get();

  public readonly static int DS_DTA_E_CONVERT_TASK_NAME_2_UNICODE = DsDTA4PINVOKE.DS_DTA_E_CONVERT_TASK_NAME_2_UNICODE_get();

  public readonly static int DS_DTA_E_ITEM_ALREADY_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_ITEM_ALREADY_EXIST_S_get();

  /// <summary>
  /// This field uses the prefix DS_DTA_IDS_E rather than DS_DTA_E like its neighbours. Callers and
  /// the matching DsDTA4PINVOKE getter refer to it by this exact name, so any rename must change
  /// all of them together.
  /// </summary>
  public readonly static int DS_DTA_IDS_E_INDEX_OUT_OF_RANGE = DsDTA4PINVOKE.DS_DTA_IDS_E_INDEX_OUT_OF_RANGE_get();

  public readonly static int DS_DTA_E_ITEM_WITH_IDENTIFIER_NOT_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_ITEM_WITH_IDENTIFIER_NOT_EXIST_S_get();

  public readonly static int DS_DTA_E_NEGATIVE_INDEX = DsDTA4PINVOKE.DS_DTA_E_NEGATIVE_INDEX_get();

  public readonly static int DS_DTA_E_TASK_WITH_INDEX_NOT_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_TASK_WITH_INDEX_NOT_EXIST_S_get();

  public readonly static int DS_DTA_E_UNEXPECTED_VAR_FILE_TYPE_S = DsDTA4PINVOKE.DS_DTA_E_UNEXPECTED_VAR_FILE_TYPE_S_get();

  public readonly static int DS_DTA_E_INITIALIZE_APPL_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_APPL_FIRST_get();

  public readonly static int DS_DTA_E_UNDEFINED_PARAM_NEW_HARDWARE = DsDTA4PINVOKE.DS_DTA_E_UNDEFINED_PARAM_NEW_HARDWARE_get();

  public readonly static int DS_DTA_E_UNDEFINED_PARAM_OLD_HARDWARE = DsDTA4PINVOKE.DS_DTA_E_UNDEFINED_PARAM_OLD_HARDWARE_get();

  public readonly static int DS_DTA_E_BUFFER_TOO_SMALL = DsDTA4PINVOKE.DS_DTA_E_BUFFER_TOO_SMALL_get();

  public readonly static int DS_DTA_E_CONVERT_UNICODE_TO_MBS = DsDTA4PINVOKE.DS_DTA_E_CONVERT_UNICODE_TO_MBS_get();

  public readonly static int DS_DTA_E_CONVERT_MBS_TO_UNICODE = DsDTA4PINVOKE.DS_DTA_E_CONVERT_MBS_TO_UNICODE_get();

  public readonly static int DS_DTA_E_CREATE_DSDAQ_OBJ_SS = DsDTA4PINVOKE.DS_DTA_E_CREATE_DSDAQ_OBJ_SS_get();

  public readonly static int DS_DTA_E_SET_DSDAQ_PARAM_SS = DsDTA4PINVOKE.DS_DTA_E_SET_DSDAQ_PARAM_SS_get();

  public readonly static int DS_DTA_E_GET_DSDAQ_PARAM_SS = DsDTA4PINVOKE.DS_DTA_E_GET_DSDAQ_PARAM_SS_get();

  public readonly static int DS_DTA_E_DELETE_DSDAQ_OBJ_SS = DsDTA4PINVOKE.DS_DTA_E_DELETE_DSDAQ_OBJ_SS_get();

  public readonly static int DS_DTA_E_APPLY_DSDAQ_CONFIG_SS = DsDTA4PINVOKE.DS_DTA_E_APPLY_DSDAQ_CONFIG_SS_get();

  public readonly static int DS_DTA_E_DAQ_COMMAND_SS = DsDTA4PINVOKE.DS_DTA_E_DAQ_COMMAND_SS_get();

  /// <summary>
  /// Exists alongside DS_DTA_E_DATA_SIZE_MISMATCH_S further down. Each has its own getter, and
  /// whether their values differ is decided natively, so test for both when either may occur.
  /// </summary>
  public readonly static int DS_DTA_E_DATA_SIZE_MISMATCH = DsDTA4PINVOKE.DS_DTA_E_DATA_SIZE_MISMATCH_get();

  public readonly static int DS_DTA_E_VALUE_IDX_EXCEED = DsDTA4PINVOKE.DS_DTA_E_VALUE_IDX_EXCEED_get();

  public readonly static int DS_DTA_E_VALUE_IDX_INVALID = DsDTA4PINVOKE.DS_DTA_E_VALUE_IDX_INVALID_get();

  public readonly static int DS_DTA_E_APPL_JUST_INITIALIZED = DsDTA4PINVOKE.DS_DTA_E_APPL_JUST_INITIALIZED_get();

  public readonly static int DS_DTA_E_INITIALIZE_VARIABLE_DATA_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_VARIABLE_DATA_FIRST_get();

  public readonly static int DS_DTA_E_DATA_FOR_ONE_SAMPLE_EXPECTED = DsDTA4PINVOKE.DS_DTA_E_DATA_FOR_ONE_SAMPLE_EXPECTED_get();

  public readonly static int DS_DTA_E_EMPTY_VARIABLE_PATH = DsDTA4PINVOKE.DS_DTA_E_EMPTY_VARIABLE_PATH_get();

  public readonly static int DS_DTA_E_VAR_NOT_ATTACHED = DsDTA4PINVOKE.DS_DTA_E_VAR_NOT_ATTACHED_get();

  public readonly static int DS_DTA_E_NEED_VAR_DESCRIPTION_FILE = DsDTA4PINVOKE.DS_DTA_E_NEED_VAR_DESCRIPTION_FILE_get();

  public readonly static int DS_DTA_E_REACHED_MAX_NUM_ITEMS = DsDTA4PINVOKE.DS_DTA_E_REACHED_MAX_NUM_ITEMS_get();

  /// <summary>
  /// Separate field from DS_DTA_E_DATA_SIZE_MISMATCH above, read through its own getter. Do not
  /// assume that one value stands in for the other in comparisons.
  /// </summary>
  public readonly static int DS_DTA_E_DATA_SIZE_MISMATCH_S = DsDTA4PINVOKE.DS_DTA_E_DATA_SIZE_MISMATCH_S_get();

  public readonly static int DS_DTA_E_WRONG_NUM_DATA_SS = DsDTA4PINVOKE.DS_DTA_E_WRONG_NUM_DATA_SS_get();

  public readonly static int DS_DTA_E_EXECUTE_OF_FCN_S = DsDTA4PINVOKE.DS_DTA_E_EXECUTE_OF_FCN_S_get();

  public readonly static int DS_DTA_E_CAP_NOT_ATTACHED = DsDTA4PINVOKE.DS_DTA_E_CAP_NOT_ATTACHED_get();

  public readonly static int DS_DTA_E_CANNOT_RECONFIGURE_CAP = DsDTA4PINVOKE.DS_DTA_E_CANNOT_RECONFIGURE_CAP_get();

  public readonly static int DS_DTA_E_TASK_NOT_SELECTED = DsDTA4PINVOKE.DS_DTA_E_TASK_NOT_SELECTED_get();

  public readonly static int DS_DTA_E_NO_CAPTURE_VARIABLES = DsDTA4PINVOKE.DS_DTA_E_NO_CAPTURE_VARIABLES_get();

  public readonly static int DS_DTA_E_CONVERT_TRIGGER_2_NON_UNICODE_S = DsDTA4PINVOKE.DS_DTA_E_CONVERT_TRIGGER_2_NON_UNICODE_S_get();

  public readonly static int DS_DTA_E_CONVERT_VAR_IDENTIFIER_2_NON_UNICODE_S = DsDTA4PINVOKE.DS_DTA_E_CONVERT_VAR_IDENTIFIER_2_NON_UNICODE_S_get();

  public readonly static int DS_DTA_E_PARSE_TRIGGER_CONDITION_SS = DsDTA4PINVOKE.DS_DTA_E_PARSE_TRIGGER_CONDITION_SS_get();

  public readonly static int DS_DTA_E_CAPTURE_ALREADY_STARTED = DsDTA4PINVOKE.DS_DTA_E_CAPTURE_ALREADY_STARTED_get();

  public readonly static int DS_DTA_E_NOT_IMPLEMENTED_YET_S = DsDTA4PINVOKE.DS_DTA_E_NOT_IMPLEMENTED_YET_S_get();

  public readonly static int DS_DTA_E_DAQ_DATA_JUST_INITIALIZED = DsDTA4PINVOKE.DS_DTA_E_DAQ_DATA_JUST_INITIALIZED_get();

  /// <summary>
  /// Like every field here, the value is whatever the native getter returned at initialization.
  /// Logging the number without the field name loses the link to the code, so match returned codes
  /// back to these fields to report them.
  /// </summary>
  public readonly static int DS_DTA_E_INITIALIZE_DAQ_DATA_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_DAQ_DATA_FIRST_get();

  public readonly static int DS_DTA_E_FOREGROUND_OVERFLOW = DsDTA4PINVOKE.DS_DTA_E_FOREGROUND_OVERFLOW_get();

  public readonly static int DS_DTA_E_BACKGROUND_OVERFLOW = DsDTA4PINVOKE.DS_DTA_E_BACKGROUND_OVERFLOW_get();

  public readonly static int DS_DTA_E_MISS_HARDWARE_TIME = DsDTA4PINVOKE.DS_DTA_E_MISS_HARDWARE_TIME_get();

  public readonly static int DS_DTA_E_HARDWARE_TIME_UNEXPECTED = DsDTA4PINVOKE.DS_DTA_E_HARDWARE_TIME_UNEXPECTED_get();

  public readonly static int DS_DTA_E_INVALID_DAQ_MESSAGE_TYPE = DsDTA4PINVOKE.DS_DTA_E_INVALID_DAQ_MESSAGE_TYPE_get();

  public readonly static int DS_DTA_E_INITIALIZE_CAPTURE_RESULT_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_CAPTURE_RESULT_FIRST_get();

  public readonly static int DS_DTA_E_TIME_OUT_OF_RANGE = DsDTA4PINVOKE.DS_DTA_E_TIME_OUT_OF_RANGE_get();

  public readonly static int DS_DTA_E_NO_DATA_AVAILABLE = DsDTA4PINVOKE.DS_DTA_E_NO_DATA_AVAILABLE_get();

  public readonly static int DS_DTA_E_TIME_STEP_NOT_AVAILABLE = DsDTA4PINVOKE.DS_DTA_E_TIME_STEP_NOT_AVAILABLE_get();

  public readonly static int DS_DTA_E_DIMENSION_MISMATCH = DsDTA4PINVOKE.DS_DTA_E_DIMENSION_MISMATCH_get();

  public readonly static int DS_DTA_E_FETCH_DATA_TIMEOUT_REACHED = DsDTA4PINVOKE.DS_DTA_E_FETCH_DATA_TIMEOUT_REACHED_get();

  public readonly static int DS_DTA_E_ADD_ERROR_FROM_FM_S = DsDTA4PINVOKE.DS_DTA_E_ADD_ERROR_FROM_FM_S_get();

  public readonly static int DS_DTA_E_INVALID_FILE_NAME_S = DsDTA4PINVOKE.DS_DTA_E_INVALID_FILE_NAME_S_get();

  public readonly static int DS_DTA_E_COULD_NOT_OPEN_FILE_S = DsDTA4PINVOKE.DS_DTA_E_COULD_NOT_OPEN_FILE_S_get();

  public readonly static int DS_DTA_E_COULD_NOT_CLOSE_FILE_S = DsDTA4PINVOKE.DS_DTA_E_COULD_NOT_CLOSE_FILE_S_get();

  public readonly static int DS_DTA_E_COULD_NOT_WRITE_FILE_S = DsDTA4PINVOKE.DS_DTA_E_COULD_NOT_WRITE_FILE_S_get();

  public readonly static int DS_DTA_E_COULD_NOT_READ_FILE_S = DsDTA4PINVOKE.DS_DTA_E_COULD_NOT_READ_FILE_S_get();

  public readonly static int DS_DTA_E_NO_SIGNALS_TO_STREAM_S = DsDTA4PINVOKE.DS_DTA_E_NO_SIGNALS_TO_STREAM_S_get();

  public readonly static int DS_DTA_E_NO_OPEN_FILE_S = DsDTA4PINVOKE.DS_DTA_E_NO_OPEN_FILE_S_get();

  public readonly static int DS_DTA_E_INVALID_VARIABLE_NAME_S = DsDTA4PINVOKE.DS_DTA_E_INVALID_VARIABLE_NAME_S_get();

  public readonly static int DS_DTA_E_COULD_NOT_SEEK_IN_FILE_SS = DsDTA4PINVOKE.DS_DTA_E_COULD_NOT_SEEK_IN_FILE_SS_get();

  public readonly static int DS_DTA_E_VARIABLE_AMOUNT_MISMATCH = DsDTA4PINVOKE.DS_DTA_E_VARIABLE_AMOUNT_MISMATCH_get();

  public readonly static int DS_DTA_E_INITIALIZE_GETDISK_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_GETDISK_FIRST_get();

  public readonly static int DS_DTA_E_COULD_NOT_CREATE_DIRECTORY_S = DsDTA4PINVOKE.DS_DTA_E_COULD_NOT_CREATE_DIRECTORY_S_get();

  public readonly static int DS_DTA_E_COMPLETE_DATA_NOT_ACTIVE = DsDTA4PINVOKE.DS_DTA_E_COMPLETE_DATA_NOT_ACTIVE_get();

  public readonly static int DS_DTA_E_VARIABLE_DATA_MISMATCH = DsDTA4PINVOKE.DS_DTA_E_VARIABLE_DATA_MISMATCH_get();

  public readonly static int DS_DTA_E_WRITE_READ_ONLY_VARIABLE_S = DsDTA4PINVOKE.DS_DTA_E_WRITE_READ_ONLY_VARIABLE_S_get();

  public readonly static int DS_DTA_E_UNEXPECTED_ERROR_CODE_S = DsDTA4PINVOKE.DS_DTA_E_UNEXPECTED_ERROR_CODE_S_get();

  public readonly static int DS_DTA_E_CANNOT_CREATE_ERR_FILE = DsDTA4PINVOKE.DS_DTA_E_CANNOT_CREATE_ERR_FILE_get();

  public readonly static int DS_DTA_E_INVALID_STRUCT_SPECIFIER = DsDTA4PINVOKE.DS_DTA_E_INVALID_STRUCT_SPECIFIER_get();

  public readonly static int DS_DTA_E_STRUCT_SPECIFIER_OUT_OF_RANGE = DsDTA4PINVOKE.DS_DTA_E_STRUCT_SPECIFIER_OUT_OF_RANGE_get();

  public readonly static int DS_DTA_E_INITIALIZE_VAR_INFO_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_VAR_INFO_FIRST_get();

  public readonly static int DS_DTA_E_IDENTIFIER_NEEDED = DsDTA4PINVOKE.DS_DTA_E_IDENTIFIER_NEEDED_get();

  public readonly static int DS_DTA_E_SEARCH_FOR_EMPTY_IDENTIFIER = DsDTA4PINVOKE.DS_DTA_E_SEARCH_FOR_EMPTY_IDENTIFIER_get();

  public readonly static int DS_DTA_E_INITIALIZE_TASK_INFO_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_TASK_INFO_FIRST_get();

  public readonly static int DS_DTA_E_HIM_COMMAND_SS = DsDTA4PINVOKE.DS_DTA_E_HIM_COMMAND_SS_get();

  public readonly static int DS_DTA_E_SYSMAN_COMMAND_SS = DsDTA4PINVOKE.DS_DTA_E_SYSMAN_COMMAND_SS_get();

  public readonly static int DS_DTA_E_RT_APPL_NOT_FOUND_S = DsDTA4PINVOKE.DS_DTA_E_RT_APPL_NOT_FOUND_S_get();

  public readonly static int DS_DTA_E_NO_RT_APPL_AVAILABLE = DsDTA4PINVOKE.DS_DTA_E_NO_RT_APPL_AVAILABLE_get();

  public readonly static int DS_DTA_E_PLATFORM_NOT_FOUND_S = DsDTA4PINVOKE.DS_DTA_E_PLATFORM_NOT_FOUND_S_get();

  public readonly static int DS_DTA_E_APPL_PATH_NOT_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_APPL_PATH_NOT_EXIST_S_get();

  public readonly static int DS_DTA_E_APPL_DATE_DIFFERENT_SS = DsDTA4PINVOKE.DS_DTA_E_APPL_DATE_DIFFERENT_SS_get();

  public readonly static int DS_DTA_E_INITIALIZE_OFFSET_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_OFFSET_FIRST_get();

  public readonly static int DS_DTA_E_INITIALIZE_DIMENSION_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_DIMENSION_FIRST_get();

  public readonly static int DS_DTA_E_NEG_STOP_TRIG_DELAY = DsDTA4PINVOKE.DS_DTA_E_NEG_STOP_TRIG_DELAY_get();

  public readonly static int DS_DTA_E_NUM_DIMS_LIMITED = DsDTA4PINVOKE.DS_DTA_E_NUM_DIMS_LIMITED_get();

  public readonly static int DS_DTA_E_NUM_OFFSETS_LIMITED = DsDTA4PINVOKE.DS_DTA_E_NUM_OFFSETS_LIMITED_get();

  public readonly static int DS_DTA_E_INVALID_DIM_ENTRY = DsDTA4PINVOKE.DS_DTA_E_INVALID_DIM_ENTRY_get();

  /// <summary>
  /// Each field's name mirrors the DsDTA4PINVOKE getter it reads, with _get appended. Keeping the
  /// two spellings identical is what ties this field to its native value.
  /// </summary>
  public readonly static int DS_DTA_E_INVALID_STATE_FOR_FECTH = DsDTA4PINVOKE.DS_DTA_E_INVALID_STATE_FOR_FECTH_get();

  public readonly static int DS_DTA_E_NEGATIVE_SAMPLING_PERIOD = DsDTA4PINVOKE.DS_DTA_E_NEGATIVE_SAMPLING_PERIOD_get();

  public readonly static int DS_DTA_E_NO_TASK_AVAILABLE = DsDTA4PINVOKE.DS_DTA_E_NO_TASK_AVAILABLE_get();

  public readonly static int DS_DTA_E_CANNOT_APPEND_DATA_FROM_ITSELF = DsDTA4PINVOKE.DS_DTA_E_CANNOT_APPEND_DATA_FROM_ITSELF_get();

  public readonly static int DS_DTA_E_INVALID_COMBINITION_TRIGGER_OP = DsDTA4PINVOKE.DS_DTA_E_INVALID_COMBINITION_TRIGGER_OP_get();

  public readonly static int DS_DTA_E_NO_SMART_SUPPORT = DsDTA4PINVOKE.DS_DTA_E_NO_SMART_SUPPORT_get();

  public readonly static int DS_DTA_E_CAPTURE_STILL_RUNNING = DsDTA4PINVOKE.DS_DTA_E_CAPTURE_STILL_RUNNING_get();

  public readonly static int DS_DTA_E_CANNOT_CREATE_CAPTURE_THREAD = DsDTA4PINVOKE.DS_DTA_E_CANNOT_CREATE_CAPTURE_THREAD_get();

  public readonly static int DS_DTA_E_INITIALIZE_CAPTURE_BUFFER_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_CAPTURE_BUFFER_FIRST_get();

  public readonly static int DS_DTA_E_INITIALIZE_CAPTURE_THREAD_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_CAPTURE_THREAD_FIRST_get();

  public readonly static int DS_DTA_E_CAPTURE_THREAD_STILL_ALIVE = DsDTA4PINVOKE.DS_DTA_E_CAPTURE_THREAD_STILL_ALIVE_get();

  public readonly static int DS_DTA_E_START_CAPTURE_THREAD_FIRST = DsDTA4PINVOKE.DS_DTA_E_START_CAPTURE_THREAD_FIRST_get();

  public readonly static int DS_DTA_E_CAPTURE_THREAD_ABORTED = DsDTA4PINVOKE.DS_DTA_E_CAPTURE_THREAD_ABORTED_get();

  public readonly static int DS_DTA_E_APPLY_CAPTURE_CONFIG_FIRST = DsDTA4PINVOKE.DS_DTA_E_APPLY_CAPTURE_CONFIG_FIRST_get();

  public readonly static int DS_DTA_E_CAPTURE_BUFFER_TOO_SMALL = DsDTA4PINVOKE.DS_DTA_E_CAPTURE_BUFFER_TOO_SMALL_get();

  public readonly static int DS_DTA_E_FOUND_SERVICE_INTERRUPT = DsDTA4PINVOKE.DS_DTA_E_FOUND_SERVICE_INTERRUPT_get();

  public readonly static int DS_DTA_E_NO_TIMESTAMPS_CAP_RESULT = DsDTA4PINVOKE.DS_DTA_E_NO_TIMESTAMPS_CAP_RESULT_get();

  public readonly static int DS_DTA_E_NO_HW_XAXIS = DsDTA4PINVOKE.DS_DTA_E_NO_HW_XAXIS_get();

  public readonly static int DS_DTA_E_TIME_AXIS_MISMATCH = DsDTA4PINVOKE.DS_DTA_E_TIME_AXIS_MISMATCH_get();

  public readonly static int DS_DTA_E_VARIABLE_FILE_NOT_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_VARIABLE_FILE_NOT_EXIST_S_get();

  public readonly static int DS_DTA_E_PLATFORM_NOT_REGISTERED_S = DsDTA4PINVOKE.DS_DTA_E_PLATFORM_NOT_REGISTERED_S_get();

  public readonly static int DS_DTA_E_CANNOT_CONNECT_TO_PLATFORM_S = DsDTA4PINVOKE.DS_DTA_E_CANNOT_CONNECT_TO_PLATFORM_S_get();

  public readonly static int DS_DTA_E_CANNOT_PARSE_SDF_FILE = DsDTA4PINVOKE.DS_DTA_E_CANNOT_PARSE_SDF_FILE_get();

  public readonly static int DS_DTA_E_CANNOT_OPEN_SDF_FILE = DsDTA4PINVOKE.DS_DTA_E_CANNOT_OPEN_SDF_FILE_get();

  public readonly static int DS_DTA_E_NO_SECTIONS_IN_SDF = DsDTA4PINVOKE.DS_DTA_E_NO_SECTIONS_IN_SDF_get();

  public readonly static int DS_DTA_E_INVALID_SDF_FORMAT = DsDTA4PINVOKE.DS_DTA_E_INVALID_SDF_FORMAT_get();

  public readonly static int DS_DTA_E_SDF_SECTION_ALREADY_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_SDF_SECTION_ALREADY_EXIST_S_get();

  public readonly static int DS_DTA_E_MISS_SDF_SYSTEM_SECTION = DsDTA4PINVOKE.DS_DTA_E_MISS_SDF_SYSTEM_SECTION_get();

  public readonly static int DS_DTA_E_SDF_SECTION_KEY_NOT_FOUND_S = DsDTA4PINVOKE.DS_DTA_E_SDF_SECTION_KEY_NOT_FOUND_S_get();

  public readonly static int DS_DTA_E_ONLY_SP_SYSTEMS_SUPPORTED = DsDTA4PINVOKE.DS_DTA_E_ONLY_SP_SYSTEMS_SUPPORTED_get();

  public readonly static int DS_DTA_E_MULTIPLE_SDF_RTP_SECTIONS_FOR_SP = DsDTA4PINVOKE.DS_DTA_E_MULTIPLE_SDF_RTP_SECTIONS_FOR_SP_get();

  public readonly static int DS_DTA_E_CANNOT_GET_TRC_PATH_FROM_SDF = DsDTA4PINVOKE.DS_DTA_E_CANNOT_GET_TRC_PATH_FROM_SDF_get();

  public readonly static int DS_DTA_E_MISSING_RTP_SECTION_S = DsDTA4PINVOKE.DS_DTA_E_MISSING_RTP_SECTION_S_get();

  public readonly static int DS_DTA_E_CANNOT_GET_APPL_FROM_SDF = DsDTA4PINVOKE.DS_DTA_E_CANNOT_GET_APPL_FROM_SDF_get();

  public readonly static int DS_DTA_E_CANNOT_GET_APPL_INFO_FROM_HW = DsDTA4PINVOKE.DS_DTA_E_CANNOT_GET_APPL_INFO_FROM_HW_get();

  public readonly static int DS_DTA_E_RT_APPL_NOT_MATCH_SS = DsDTA4PINVOKE.DS_DTA_E_RT_APPL_NOT_MATCH_SS_get();

  public readonly static int DS_DTA_E_AVAILABLE_DATA_MISSMATCH = DsDTA4PINVOKE.DS_DTA_E_AVAILABLE_DATA_MISSMATCH_get();

  public readonly static int DS_DTA_E_CANNOT_LOCK_PROGRAM = DsDTA4PINVOKE.DS_DTA_E_CANNOT_LOCK_PROGRAM_get();

  public readonly static int DS_DTA_E_RT_APPL_NOT_RUNNING = DsDTA4PINVOKE.DS_DTA_E_RT_APPL_NOT_RUNNING_get();

  public readonly static int DS_DTA_E_NO_RT_IN_SDF = DsDTA4PINVOKE.DS_DTA_E_NO_RT_IN_SDF_get();

  public readonly static int DS_DTA_E_NO_SERVICE_ID_MP = DsDTA4PINVOKE.DS_DTA_E_NO_SERVICE_ID_MP_get();

  public readonly static int DS_DTA_E_APPL_SDF_NOT_MATCH = DsDTA4PINVOKE.DS_DTA_E_APPL_SDF_NOT_MATCH_get();

  public readonly static int DS_DTA_E_PROC_IDX_NOT_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_PROC_IDX_NOT_EXIST_S_get();

  public readonly static int DS_DTA_E_NODE_NAME_NOT_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_NODE_NAME_NOT_EXIST_S_get();

  public readonly static int DS_DTA_E_PLATFORM_ALREADY_EXISTS_S = DsDTA4PINVOKE.DS_DTA_E_PLATFORM_ALREADY_EXISTS_S_get();

  public readonly static int DS_DTA_E_NUM_PLATFORMS_NOT_MATCH_SDF_SS = DsDTA4PINVOKE.DS_DTA_E_NUM_PLATFORMS_NOT_MATCH_SDF_SS_get();

  public readonly static int DS_DTA_E_MISS_PLATFORM_WITH_IDX_S = DsDTA4PINVOKE.DS_DTA_E_MISS_PLATFORM_WITH_IDX_S_get();

  public readonly static int DS_DTA_E_RT_APPL_NOT_FOUND_BY_UUID_SS = DsDTA4PINVOKE.DS_DTA_E_RT_APPL_NOT_FOUND_BY_UUID_SS_get();

  public readonly static int DS_DTA_E_VARIABLE_NOT_FOUND_S = DsDTA4PINVOKE.DS_DTA_E_VARIABLE_NOT_FOUND_S_get();

  public readonly static int DS_DTA_E_RECORD_CAPTURE_ID_MISMATCH = DsDTA4PINVOKE.DS_DTA_E_RECORD_CAPTURE_ID_MISMATCH_get();

  public readonly static int DS_DTA_E_RECORD_OFFSET_MISMATCH = DsDTA4PINVOKE.DS_DTA_E_RECORD_OFFSET_MISMATCH_get();

  public readonly static int DS_DTA_E_MISS_SIMULATION_TIME = DsDTA4PINVOKE.DS_DTA_E_MISS_SIMULATION_TIME_get();

  public readonly static int DS_DTA_E_DAQ_ACCESS_FCN_SS = DsDTA4PINVOKE.DS_DTA_E_DAQ_ACCESS_FCN_SS_get();

  public readonly static int DS_DTA_E_DELAY_GREATER_DURATION = DsDTA4PINVOKE.DS_DTA_E_DELAY_GREATER_DURATION_get();

  public readonly static int DS_DTA_E_DAQ_SERVICE_NOT_AVAILABLE = DsDTA4PINVOKE.DS_DTA_E_DAQ_SERVICE_NOT_AVAILABLE_get();

  public readonly static int DS_DTA_E_DAQ_SERVICE_INVALID = DsDTA4PINVOKE.DS_DTA_E_DAQ_SERVICE_INVALID_get();

  public readonly static int DS_DTA_E_NO_BASE_TASK = DsDTA4PINVOKE.DS_DTA_E_NO_BASE_TASK_get();

  public readonly static int DS_DTA_E_TASK_NOT_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_TASK_NOT_EXIST_S_get();

  public readonly static int DS_DTA_E_ASYNCHRONE_TASK_MISSING_S = DsDTA4PINVOKE.DS_DTA_E_ASYNCHRONE_TASK_MISSING_S_get();

  public readonly static int DS_DTA_E_MISS_TRIGGER_VAR_S = DsDTA4PINVOKE.DS_DTA_E_MISS_TRIGGER_VAR_S_get();

  public readonly static int DS_DTA_E_TRIGGER_VARS_SAME_NODE = DsDTA4PINVOKE.DS_DTA_E_TRIGGER_VARS_SAME_NODE_get();

  public readonly static int DS_DTA_E_HOST_SERVICE_NOT_AVAILABLE = DsDTA4PINVOKE.DS_DTA_E_HOST_SERVICE_NOT_AVAILABLE_get();

  public readonly static int DS_DTA_E_SET_FILENAME_S = DsDTA4PINVOKE.DS_DTA_E_SET_FILENAME_S_get();

  public readonly static int DS_DTA_E_SET_IDENTIFIER = DsDTA4PINVOKE.DS_DTA_E_SET_IDENTIFIER_get();

  public readonly static int DS_DTA_E_ADD_INFO_TO_COLLECTION = DsDTA4PINVOKE.DS_DTA_E_ADD_INFO_TO_COLLECTION_get();

  public readonly static int DS_DTA_E_INITIALIZE_DIMENSIONENTRY_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_DIMENSIONENTRY_FIRST_get();

  public readonly static int DS_DTA_E_INITIALIZE_IDFREADER_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_IDFREADER_FIRST_get();

  /// <summary>
  /// Distinct from DS_DTA_E_ERROR_IN_SS below, read through a separate getter. Callers checking for
  /// either must compare against both fields.
  /// </summary>
  public readonly static int DS_DTA_E_ERROR_IN_S = DsDTA4PINVOKE.DS_DTA_E_ERROR_IN_S_get();

  public readonly static int DS_DTA_E_ERROR_IN_SS = DsDTA4PINVOKE.DS_DTA_E_ERROR_IN_SS_get();

  public readonly static int DS_DTA_E_SYNC_TIME_NOT_AVAILABLE = DsDTA4PINVOKE.DS_DTA_E_SYNC_TIME_NOT_AVAILABLE_get();

  public readonly static int DS_DTA_E_MISSING_TASK_SETTING_S = DsDTA4PINVOKE.DS_DTA_E_MISSING_TASK_SETTING_S_get();

  public readonly static int DS_DTA_E_FCN_NOT_AVAILABLE_WITH_HOST_SERVICE_S = DsDTA4PINVOKE.DS_DTA_E_FCN_NOT_AVAILABLE_WITH_HOST_SERVICE_S_get();

  public readonly static int DS_DTA_E_INVALID_HOST_SERVICE_TRIGGER = DsDTA4PINVOKE.DS_DTA_E_INVALID_HOST_SERVICE_TRIGGER_get();

  public readonly static int DS_DTA_E_MISSING_TASK_ON_MEMBER_SS = DsDTA4PINVOKE.DS_DTA_E_MISSING_TASK_ON_MEMBER_SS_get();

  public readonly static int DS_DTA_E_PLATFORM_NOT_REGISTERED_ON_CON_SS = DsDTA4PINVOKE.DS_DTA_E_PLATFORM_NOT_REGISTERED_ON_CON_SS_get();

  public readonly static int DS_DTA_E_PARSE_RECENT_HW_S = DsDTA4PINVOKE.DS_DTA_E_PARSE_RECENT_HW_S_get();

  public readonly static int DS_DTA_E_PHS_ON_SCALEXIO = DsDTA4PINVOKE.DS_DTA_E_PHS_ON_SCALEXIO_get();

  public readonly static int DS_DTA_E_PFM_TYPE_MISMATCH_SS = DsDTA4PINVOKE.DS_DTA_E_PFM_TYPE_MISMATCH_SS_get();

  public readonly static int DS_DTA_E_APPL_NOT_FOUND_IN_DESCRIPTION_FILE_SS = DsDTA4PINVOKE.DS_DTA_E_APPL_NOT_FOUND_IN_DESCRIPTION_FILE_SS_get();

  public readonly static int DS_DTA_E_EMPTY_GUID = DsDTA4PINVOKE.DS_DTA_E_EMPTY_GUID_get();

  public readonly static int DS_DTA_E_INVALID_IDF_FORMAT = DsDTA4PINVOKE.DS_DTA_E_INVALID_IDF_FORMAT_get();

  public readonly static int DS_DTA_E_PFM_IDENTIFIER_NOT_UNIQUE_S = DsDTA4PINVOKE.DS_DTA_E_PFM_IDENTIFIER_NOT_UNIQUE_S_get();

  public readonly static int DS_DTA_E_IP_SUPPORT = DsDTA4PINVOKE.DS_DTA_E_IP_SUPPORT_get();

  public readonly static int DS_DTA_E_INACTIVE_PLATFORM_S = DsDTA4PINVOKE.DS_DTA_E_INACTIVE_PLATFORM_S_get();

  public readonly static int DS_DTA_E_MIXED_INTERFACES = DsDTA4PINVOKE.DS_DTA_E_MIXED_INTERFACES_get();

  public readonly static int DS_DTA_E_INVALID_REC_HW_TYPE_S = DsDTA4PINVOKE.DS_DTA_E_INVALID_REC_HW_TYPE_S_get();

  public readonly static int DS_DTA_E_SUB_PLATFORM_NOT_REGISTERED_SS = DsDTA4PINVOKE.DS_DTA_E_SUB_PLATFORM_NOT_REGISTERED_SS_get();

  public readonly static int DS_DTA_E_EMPTY_PFM_IDENTIFIER = DsDTA4PINVOKE.DS_DTA_E_EMPTY_PFM_IDENTIFIER_get();

  public readonly static int DS_DTA_E_CANNOT_APPEND_PFM_S = DsDTA4PINVOKE.DS_DTA_E_CANNOT_APPEND_PFM_S_get();

  public readonly static int DS_DTA_E_APPL_OUT_OF_DATE_S = DsDTA4PINVOKE.DS_DTA_E_APPL_OUT_OF_DATE_S_get();

  public readonly static int DS_DTA_E_CANNOT_GET_VARIABLE_INFOS_S = DsDTA4PINVOKE.DS_DTA_E_CANNOT_GET_VARIABLE_INFOS_S_get();

  public readonly static int DS_DTA_E_RT_APPL_STOPPED = DsDTA4PINVOKE.DS_DTA_E_RT_APPL_STOPPED_get();

  public readonly static int DS_DTA_E_INVALID_STD_FORMAT = DsDTA4PINVOKE.DS_DTA_E_INVALID_STD_FORMAT_get();

  public readonly static int DS_DTA_E_NO_CAPT_CONFIG_AVAILABLE = DsDTA4PINVOKE.DS_DTA_E_NO_CAPT_CONFIG_AVAILABLE_get();

  public readonly static int DS_DTA_E_INITIALIZE_READER_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_READER_FIRST_get();

  public readonly static int DS_DTA_E_INITIALIZE_WRITER_FIRST = DsDTA4PINVOKE.DS_DTA_E_INITIALIZE_WRITER_FIRST_get();

  public readonly static int DS_DTA_E_EMPTY_MEMB_APP_NAME = DsDTA4PINVOKE.DS_DTA_E_EMPTY_MEMB_APP_NAME_get();

  public readonly static int DS_DTA_E_IDF_NO_TASK_SUPPORT = DsDTA4PINVOKE.DS_DTA_E_IDF_NO_TASK_SUPPORT_get();

  public readonly static int DS_DTA_E_NO_TIMER_TASK_AVAILABLE = DsDTA4PINVOKE.DS_DTA_E_NO_TIMER_TASK_AVAILABLE_get();

  public readonly static int DS_DTA_E_SUBSTITUTE_TO_FASTEST_TASK_S = DsDTA4PINVOKE.DS_DTA_E_SUBSTITUTE_TO_FASTEST_TASK_S_get();

  public readonly static int DS_DTA_E_PLATFORM_NOT_REG_DEVICE_DRIVER_SS = DsDTA4PINVOKE.DS_DTA_E_PLATFORM_NOT_REG_DEVICE_DRIVER_SS_get();

  public readonly static int DS_DTA_E_PARSE_TRC_FILE_SCALING_S = DsDTA4PINVOKE.DS_DTA_E_PARSE_TRC_FILE_SCALING_S_get();

  public readonly static int DS_DTA_E_WRONG_RATIONAL_SCALING_S = DsDTA4PINVOKE.DS_DTA_E_WRONG_RATIONAL_SCALING_S_get();

  public readonly static int DS_DTA_E_READ_WITH_SCALING = DsDTA4PINVOKE.DS_DTA_E_READ_WITH_SCALING_get();

  public readonly static int DS_DTA_E_WRITE_WITH_SCALING = DsDTA4PINVOKE.DS_DTA_E_WRITE_WITH_SCALING_get();

  public readonly static int DS_DTA_E_SCALING_DIV_BY_ZERO_S = DsDTA4PINVOKE.DS_DTA_E_SCALING_DIV_BY_ZERO_S_get();

  public readonly static int DS_DTA_E_WRITE_SCALING_OVERFLOW_SS = DsDTA4PINVOKE.DS_DTA_E_WRITE_SCALING_OVERFLOW_SS_get();

  public readonly static int DS_DTA_E_CONVERT_NAN_INF_TO_INT_SS = DsDTA4PINVOKE.DS_DTA_E_CONVERT_NAN_INF_TO_INT_SS_get();

  public readonly static int DS_DTA_E_CONVERT_LARGE_VALUE_SS = DsDTA4PINVOKE.DS_DTA_E_CONVERT_LARGE_VALUE_SS_get();

  public readonly static int DS_DTA_E_SCALING_NOT_SPECIFIED_S = DsDTA4PINVOKE.DS_DTA_E_SCALING_NOT_SPECIFIED_S_get();

  public readonly static int DS_DTA_E_WRITE_EMPTY_BUFFER = DsDTA4PINVOKE.DS_DTA_E_WRITE_EMPTY_BUFFER_get();

  public readonly static int DS_DTA_E_READ_SCALING_OVERFLOW_SS = DsDTA4PINVOKE.DS_DTA_E_READ_SCALING_OVERFLOW_SS_get();

  public readonly static int DS_DTA_E_INVALID_VARIABLE_FILE_S = DsDTA4PINVOKE.DS_DTA_E_INVALID_VARIABLE_FILE_S_get();

  public readonly static int DS_DTA_E_CANNOT_INTERPRET_REFERENCE = DsDTA4PINVOKE.DS_DTA_E_CANNOT_INTERPRET_REFERENCE_get();

  public readonly static int DS_DTA_E_SUBSCRIPTION_FOR_NON_STRUCT = DsDTA4PINVOKE.DS_DTA_E_SUBSCRIPTION_FOR_NON_STRUCT_get();

  public readonly static int DS_DTA_E_STRUCT_ELEMENT_NOT_EXIST_S = DsDTA4PINVOKE.DS_DTA_E_STRUCT_ELEMENT_NOT_EXIST_S_get();

  public readonly static int DS_DTA_E_NO_STRUCT_S = DsDTA4PINVOKE.DS_DTA_E_NO_STRUCT_S_get();

  public readonly static int DS_DTA_E_NO_STRUCT_FIELD_S = DsDTA4PINVOKE.DS_DTA_E_NO_STRUCT_FIELD_S_get();

  public readonly static int DS_DTA_E_CANNOT_ACCESS_COMPLETE_STRUCT = DsDTA4PINVOKE.DS_DTA_E_CANNOT_ACCESS_COMPLETE_STRUCT_get();

  public readonly static int DS_DTA_E_STRUCT_INDEX_OUT_OF_RANGE_S = DsDTA4PINVOKE.DS_DTA_E_STRUCT_INDEX_OUT_OF_RANGE_S_get();

  public readonly static int DS_DTA_E_MISS_STRUCT_ARRAY_SUBSCRIPTION_S = DsDTA4PINVOKE.DS_DTA_E_MISS_STRUCT_ARRAY_SUBSCRIPTION_S_get();

  public readonly static int DS_DTA_E_MABX1_SUPPORT_DISCONTINUED = DsDTA4PINVOKE.DS_DTA_E_MABX1_SUPPORT_DISCONTINUED_get();

  public readonly static int DS_DTA_E_NO_DATA_FROM_HW_S = DsDTA4PINVOKE.DS_DTA_E_NO_DATA_FROM_HW_S_get();

  public readonly static int DS_DTA_E_INVALID_STATE_FOR_CLIENT_EVENT = DsDTA4PINVOKE.DS_DTA_E_INVALID_STATE_FOR_CLIENT_EVENT_get();

  public readonly static int DS_DTA_E_E_DATA_TYPE_MISMATCH_S = DsDTA4PINVOKE.DS_DTA_E_E_DATA_TYPE_MISMATCH_S_get();

  public readonly static int DS_DTA_E_VALUE_OUT_OF_RANGE_S = DsDTA4PINVOKE.DS_DTA_E_VALUE_OUT_OF_RANGE_S_get();

  public readonly static int DS_DTA_E_RATIONAL_SCALING_NOT_SUPPORTED = DsDTA4PINVOKE.DS_DTA_E_RATIONAL_SCALING_NOT_SUPPORTED_get();

  /// <summary>
  /// Each field in this run is read through its own getter, exactly like the named codes above.
  /// Nothing in this class gives them a further meaning, so handle them only by equality against
  /// returned codes.
  /// </summary>
  public readonly static int DS_DTA_E_EB = DsDTA4PINVOKE.DS_DTA_E_EB_get();

  public readonly static int DS_DTA_E_EC = DsDTA4PINVOKE.DS_DTA_E_EC_get();

  public readonly static int DS_DTA_E_ED = DsDTA4PINVOKE.DS_DTA_E_ED_get();

  public readonly static int DS_DTA_E_EE = DsDTA4PINVOKE.DS_DTA_E_EE_get();

  public readonly static int DS_DTA_E_EF = DsDTA4PINVOKE.DS_DTA_E_EF_get();

  public readonly static int DS_DTA_E_F0 = DsDTA4PINVOKE.DS_DTA_E_F0_get();

  public readonly static int DS_DTA_E_F1 = DsDTA4PINVOKE.DS_DTA_E_F1_get();

  public readonly static int DS_DTA_E_F2 = DsDTA4PINVOKE.DS_DTA_E_F2_get();

  public readonly static int DS_DTA_E_F3 = DsDTA4PINVOKE.DS_DTA_E_F3_get();

  public readonly static int DS_DTA_E_F4 = DsDTA4PINVOKE.DS_DTA_E_F4_get();

  public readonly static int DS_DTA_E_F5 = DsDTA4PINVOKE.DS_DTA_E_F5_get();

  public readonly static int DS_DTA_E_F6 = DsDTA4PINVOKE.DS_DTA_E_F6_get();

  public readonly static int DS_DTA_E_F7 = DsDTA4PINVOKE.DS_DTA_E_F7_get();

  public readonly static int DS_DTA_E_F8 = DsDTA4PINVOKE.DS_DTA_E_F8_get();

  public readonly static int DS_DTA_E_F9 = DsDTA4PINVOKE.DS_DTA_E_F9_get();

  public readonly static int DS_DTA_E_FA = DsDTA4PINVOKE.DS_DTA_E_FA_get();

  public readonly static int DS_DTA_E_FB = DsDTA4PINVOKE.DS_DTA_E_FB_get();

  public readonly static int DS_DTA_E_FC = DsDTA4PINVOKE.DS_DTA_E_FC_get();

  public readonly static int DS_DTA_E_FD = DsDTA4PINVOKE.DS_DTA_E_FD_get();

  public readonly static int DS_DTA_E_FE = DsDTA4PINVOKE.DS_DTA_E_FE_get();

  public readonly static int DS_DTA_E_FF = DsDTA4PINVOKE.DS_DTA_E_FF_get();

  /// <summary>
  /// Together with DS_DTA_E_FIRST_ERROR, this brackets the error block by name. Whether the codes
  /// between them are ordered numerically is decided by the native side, not by anything in this
  /// class.
  /// </summary>
  public readonly static int DS_DTA_E_LAST_ERROR = DsDTA4PINVOKE.DS_DTA_E_LAST_ERROR_get();

  /// <summary>
  /// Opens the warning block, which is closed by DS_DTA_W_LAST_WARNING. To classify a return code,
  /// checkForWarning asks the native side directly, so that decision stays in one place.
  /// </summary>
  public readonly static int DS_DTA_W_FIRST_WARNING = DsDTA4PINVOKE.DS_DTA_W_FIRST_WARNING_get();

  public readonly static int DS_DTA_W_INTERNAL_WARNING_S = DsDTA4PINVOKE.DS_DTA_W_INTERNAL_WARNING_S_get();

  /// <summary>
  /// The value is read once like the rest. Because these bounds are not const, any range test
  /// written against them must run at run time, after type initialization.
  /// </summary>
  public readonly static int DS_DTA_W_LAST_WARNING = DsDTA4PINVOKE.DS_DTA_W_LAST_WARNING_get();

  /// <summary>
  /// This group names status values for the error-stack functions. freeErrorStack and the
  /// errorResult out-values are plain ints with no enum, so these fields are what a caller has to
  /// compare them against.
  /// </summary>
  public readonly static int DS_DTA_ERRHND_OK = DsDTA4PINVOKE.DS_DTA_ERRHND_OK_get();

  /// <summary>
  /// Every error-stack method here passes hrErrorStackID straight through with no check in this
  /// class, so a bad ID can only be reported by the native side through codes like this one.
  /// </summary>
  public readonly static int DS_DTA_ERRHND_E_INVALID_STACK_ID = DsDTA4PINVOKE.DS_DTA_ERRHND_E_INVALID_STACK_ID_get();

  public readonly static int DS_DTA_ERRHND_E_OUT_OF_MEMORY_ERROR = DsDTA4PINVOKE.DS_DTA_ERRHND_E_OUT_OF_MEMORY_ERROR_get();

  public readonly static int DS_DTA_ERRHND_E_INTERNAL_ERROR = DsDTA4PINVOKE.DS_DTA_ERRHND_E_INTERNAL_ERROR_get();

  public readonly static int DS_DTA_ERRHND_E_MULTIPLE_STACK_ID = DsDTA4PINVOKE.DS_DTA_ERRHND_E_MULTIPLE_STACK_ID_get();

  /// <summary>
  /// Last initializer in the class. Once it has run, type initialization is complete and every
  /// field above holds its native value for the rest of the process.
  /// </summary>
  public readonly static int DS_DTA_ERRHND_E_INDEX_EXCEEDS_DIMS = DsDTA4PINVOKE.DS_DTA_ERRHND_E_INDEX_EXCEEDS_DIMS_get();

}

}
