/*
 * Declares the disposable set of firmware-updater commands that a wrapper must provide, with
 * results returned through out parameters or a uint or bool return value. Two handles connect the
 * calls. server_start produces a ServerID that the server-scoped calls take: init, inventory, load
 * status, update and cleanup. cmd_start produces a ProcessId that the per-process calls take:
 * status, messages, progress, values, sequence, stop and finish. A server or process therefore has
 * to be started before any call that needs its handle. Platform connection details are passed as
 * string-to-string dictionaries, and inventory and command data as lists of string-to-object
 * dictionaries.
 */
using System;
using System.Collections.Generic;

using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Because it extends IDisposable, an implementation's lifetime can be scoped with a using
    /// block.
    /// </summary>
    public interface IBaseFwUpdaterWrapper : IDisposable
    {
        /// <summary>
        /// The ServerID written here is the handle that every other server-scoped method in this
        /// interface expects.
        /// </summary>
        void fw_updater_cmd_server_start(string ApplicationRootDir, out uint ServerID);
        void fw_updater_cmd_server_init(uint ServerID, string FwDataDir, string ApplicationRootDir);
        /// <summary>
        /// The three counts are returned as out values next to the uint result, and entries are
        /// read afterwards one index at a time through inventory_entry_get.
        /// </summary>
        uint fw_updater_cmd_inventory_read(uint ServerID, uint InventoryMode, string FwDataDir, string FwDescriptionFile, string IPAddress, out uint NumOfStrings, out uint EntriesPerDevice, out uint NumOfDevices);
        void fw_updater_cmd_application_load_status_get(uint ServerID, string IPAddress, out int LoadStatus);
        void fw_updater_cmd_application_unload(uint ServerID, string IPAddress, out int UnloadResult);
        uint fw_updater_cmd_inventory_entry_get(uint ServerID, uint IMStringIdx, out string IMString, out uint ReadState);
        /// <summary>
        /// Unlike inventory_entry_get, this method also takes a ProcessId, such as the one that
        /// fw_updater_cmd_start writes.
        /// </summary>
        uint fw_updater_cmd_user_info_entry_get(uint ProcessId, uint ServerID, uint IMStringIdx, out string IMString, out uint ReadState);
        void fw_updater_cmd_update_selected(uint ServerID, uint UpdateMode, string FwDataDir, string FwDescriptionFile, string IPAddress, string SelectedFirmware);
        /// <summary>
        /// ElementIdx selects the element, and its status and progress come back as two separate
        /// uint out values.
        /// </summary>
        void fw_updater_cmd_update_status_get(uint ServerID, uint ElementIdx, out uint UpdateStatus, out uint UpdateStatusProgress);
        void fw_updater_cmd_update_finalize(uint ServerID, uint ElementIdx);
        void fw_updater_cmd_host_connection_status_get(uint ServerID, string IPAddress, uint ElementIdx, out uint UpdateStatus, out uint UpdateStatusProgress);
        void fw_updater_cmd_server_cleanup(uint ServerID);
        void fw_updater_cmd_properties_get(string PropertyKey, out uint PropertyValue);
        /// <summary>
        /// Properties are set by a uint address but read by a string key in properties_get, so the
        /// two methods are not symmetric.
        /// </summary>
        void fw_updater_cmd_properties_set(uint PropertyValueAddress, uint PropertyValue);
        /// <summary>
        /// This check and version_check_ok report their outcome as a bool return value rather than
        /// through an out parameter.
        /// </summary>
        bool fw_updater_cmd_board_type_check_ok(Dictionary<string, string> PlatformConnectionInfo);
        bool fw_updater_cmd_version_check_ok(uint Version);
        void fw_updater_cmd_host_version_set(uint VersionMajor, uint VersionMinor);
        void fw_updater_cmd_additional_hw_info_reset(Dictionary<string, string> PlatformConnectionInfo);
        /// <summary>
        /// Keys and Values are returned as two separate arrays, with ValueCount reported alongside
        /// them.
        /// </summary>
        void fw_updater_cmd_additional_hw_info_get(Dictionary<string, string> PlatformConnectionInfo, string Command, string Arguments, out uint ValueCount, out string[] Keys, out string[] Values);
        void fw_updater_cmd_clib_lock_check(Dictionary<string, string> PlatformConnectionInfo, string Command);
        /// <summary>
        /// The ProcessId written here is the handle taken by the status, message, progress, value,
        /// sequence, stop and finish calls below.
        /// </summary>
        void fw_updater_cmd_start(Dictionary<string, string> PlatformConnectionInfo, string Command, string Arguments, out uint ProcessId);
        void fw_updater_cmd_status_get(uint ProcessId, out uint Status);
        /// <summary>
        /// Message texts, ids, flags and levels come back as four separate arrays next to
        /// MessageCount.
        /// </summary>
        void fw_updater_cmd_messages_get(uint ProcessId, out uint MessageCount, out string[] Messages, out uint[] MessageIds, out uint[] MessageFlags, out uint[] MessageLevel);
        void fw_updater_cmd_progress_get(uint ProcessId, out uint Progress);
        void fw_updater_cmd_timeoutvalue_get(uint ProcessId, out uint TimeoutValue);
        void fw_updater_cmd_commonvalue_get(uint ProcessId, out uint CommonValue);
        void fw_updater_cmd_returnvalue_get(uint ProcessId, out uint ReturnValue);
        void fw_updater_cmd_finish(uint ProcessId);
        void fw_updater_cmd_sequence_start(uint ProcessId);
        void fw_updater_cmd_sequence_finish(uint ProcessId);
        void fw_updater_cmd_Application_stop(uint ProcessId);
        /// <summary>
        /// Returns user text plus two flags that tell the caller whether an acknowledgement and a
        /// reboot wait are needed.
        /// </summary>
        void fw_updater_cmd_before_inventory_refresh_info_get(Dictionary<string, string> PlatformConnectionInfo,
                                                              FwUpdateManagerExecutionMode ExecutionMode,
                                                              List<Dictionary<string, object>> FwCmdInformation,
                                                              bool inventoryIncomplete,
                                                              out string UserInformation,
                                                              out bool UserAcknowledgeRequired,
                                                              out bool RebootWaitRequired);

        /// <summary>
        /// Combines the caller's flags, reboot wait duration and overall result with the message
        /// memory into user text, an acknowledgement flag and a uint Mode.
        /// </summary>
        void fw_updater_cmd_finalize_info_get(Dictionary<string, string> PlatformConnectionInfo,
                                              FwUpdateManagerExecutionMode ExecutionMode,
                                              List<Dictionary<string, object>> FwCmdInformation,
                                              Dictionary<string, string> OutputMessagesMemory,
                                              bool mabxBaseBoardInGoldenCodeFlag,
                                              bool mabxIOModuleInGoldenCodeFlag,
                                              bool mabxIOModuleInGoldenCodeDueToPLDErrorFlag,
                                              bool scalexioInventoryInconsistentErrorFlag,
                                              uint scalexioRebootWaitDuration,
                                              bool inventoryIncomplete,
                                              bool bfwRecoveryFlag,
                                              bool overallResult,
                                              out string UserInformation,
                                              out bool UserAcknowledgeRequired,
                                              out uint Mode);

        void fw_updater_cmd_platform_clib_register(Dictionary<string, string> PlatformConnectionInfo);
        /// <summary>
        /// Builds the inventory list from the given strings and address and description lists, and
        /// hands it back as an out list of dictionaries.
        /// </summary>
        void fw_updater_cmd_inventory_list_generate(string PlatformType, List<string> XMLInventoryStrings, List<string> phsBusAddressList, List<string> ComponentDescriptionList, out List<Dictionary<string, object>> inventoryList);

        void fw_updater_cmd_archive_parameters_default_init(Dictionary<string, string> PlatformConnectionInfo, List<Dictionary<string, object>> FWParamDArray);
    }
}
