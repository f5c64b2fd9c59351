using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.Common.MessageHandler.MessageWrapper;
using System.Collections;
using System.Xml;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Read-only view of one node in an update tree. Parent and Children link the nodes, and the
    /// state properties reflect the last inventory load or update.
    /// </summary>
    public interface IFwUpdateElement
    {
        /// <summary>
        /// Expected to be null on a root element. Walk upward until null to reach the top of the
        /// tree.
        /// </summary>
        IFwUpdateElement Parent { get; }
        IEnumerable<IFwUpdateElement> Children { get; }

        /// <summary>
        /// When false, the element appears for information only and is not expected to be a valid
        /// update target.
        /// </summary>
        bool IsUpdatable { get; }
        string DisplayName { get; }
        /// <summary>
        /// Undefined means the compare failed. It is not the same as NotInArchive, and the two
        /// should not be merged.
        /// </summary>
        EFwVersionCompareResult VersionCompareResult { get; }
        string CurrentVersion { get; }
        string AvailableVersion { get; }
        EFwUpdateState UpdateState { get; }
        /// <summary>
        /// Identity used by GuidProgressListenerDelegate to match progress reports to this element.
        /// </summary>
        Guid Guid { get; }
        /// <summary>
        /// Ordering key within the update sequence. Compare the values relative to one another; no
        /// numeric range is defined here.
        /// </summary>
        int UpdateOrder { get; }
        int SlotNumber { get; }
    }

    #region enums
    /// <summary>
    /// The numeric values are explicit, so code that stores or exchanges them as integers stays
    /// stable. Do not renumber. None (0) is the default value of the type.
    /// </summary>
    public enum FWCommand
    {
        None = 0,
        Update = 1,
        Program = 2,
        Repair = 3,
        Verify = 4
    }

    /// <summary>
    /// Marked Flags, but the low values are not all single bits. Select (0x03) equals AllowPartial
    /// | Silent, so HasFlag(AllowPartial) or HasFlag(Silent) is true for Select. A combination of
    /// AllowPartial and Silent cannot be told apart from Select.
    /// </summary>
    [Flags]
    public enum FWCommandModifier
    {
        /// <summary>
        /// Zero, so HasFlag(Default) is true for every value. Test for it with == instead.
        /// </summary>
        Default = 0x00,
        AllowPartial = 0x01,
        Silent = 0x02,
        Select = 0x03,
        /// <summary>
        /// Same name as FWCommand.Repair but a separate value in a separate type. Passing one where
        /// the other is expected needs an explicit cast and gives a different meaning.
        /// </summary>
        Repair = 0x04,

        /// <summary>
        /// Program ignores the version condition of the hardware in gold code; Downgrade (the name
        /// the engine's info types use) is the same flag: programming whatever the versions, so
        /// older archive versions too. Written from the update engine's callers.
        /// </summary>
        IgnoreHwInGoldCode = 0x0100,
        Downgrade = IgnoreHwInGoldCode,

        /// <summary>
        /// The custom flags sit far above the mode bits, so they combine with any mode value
        /// without overlap. Example: Silent | PreserveCustom = 0x2002. Setting both Overwrite and
        /// Preserve gives 0x3000; no flag here says which one wins.
        /// </summary>
        OverwriteCustom = 0x1000,
        PreserveCustom = 0x2000
    }

    /// <summary>
    /// FINISHED is 0, so a freshly declared variable of this type already reads as finished before
    /// any status is fetched.
    /// </summary>
    public enum FWCommandState
    {
        FINISHED = 0,
        PROCESSING,
        ERROR
    }

    /// <summary>
    /// Indicates the result of an version compare operation.
    /// </summary>
    public enum EFwVersionCompareResult
    {
        /// <summary>
        /// The version in the within the firmware archive is newer than the version on board.
        /// </summary>
        ArchiveIsNewer,
        /// <summary>
        /// The version in the within the firmware archive and the version on board are equal.
        /// </summary>
        ArchiveIsEqual,
        /// <summary>
        /// The version in the within the firmware archive is older than the version on board.
        /// </summary>        
        ArchiveIsOlder,
        /// <summary>
        /// There is no matching update component in the firmware archive.
        /// </summary>
        NotInArchive,
        /// <summary>
        /// The version compare operation was not successfull.
        /// </summary>
        Undefined
    }

    /// <summary>
    /// Indicates the result of an update operation.
    /// </summary>
    public enum EFwUpdateState
    {
        /// <summary>
        /// Update operation has not been executed.
        /// </summary>
        Undefined,
        /// <summary>
        /// Update operation was passed.
        /// </summary>
        Passed,
        /// <summary>
        /// Update operation failed.
        /// </summary>   
        Failed
    }

    /// <summary>
    /// Indicates if elements in a list are sorted by UpdateSequence or UnitBoardGroup.
    /// </summary>
    public enum FwUpdateInfoContext
    {
        /// <summary>
        /// List of elements is sorted by Update-Sequence 
        /// </summary>
        UpdateSequenceOrder,
        /// <summary>
        /// List of elements is sorted by Unit-Board-Groups
        /// </summary>
        UnitBoardGroupOrder
    }
    #endregion


    /// <summary>
    /// Same callback shape as ProgressListenerDelegate, but keyed by element Guid instead of list
    /// index. Use it with the IFwUpdateElement based calls.
    /// </summary>
    public delegate void GuidProgressListenerDelegate(Guid FwUpdateElementGuid, uint Progress);

    #region delegates
    /// <summary>
    /// CmdListIndex refers to the index used by the index based start and prepare calls.
    /// </summary>
    public delegate void ProgressListenerDelegate(uint CmdListIndex, uint Progress);
    public delegate void MessageListenerDelegate(string Message);
    public delegate void StatusListenerDelegate(uint Status);
    public delegate void UserRebootDialogDelegate(string UserInfo);
    /// <summary>
    /// The only delegate here with a return value. The manager receives the user's answer from it,
    /// so the handler must return a value and must not leave the prompt pending.
    /// </summary>
    public delegate Boolean UserYesNoDialogDelegate(string UserInfo);
    #endregion


    /// <summary>
    /// Most calls take the ProcessId returned by FwUpdateManagerCmdListCreate, and the id stays
    /// valid until that list is deleted. Init runs first and FwUpdateManagerCleanup runs last.
    /// Register listeners before any Start call, because Start returns at once and reports results
    /// through them. Poll FwUpdateManagerCmdListStatusGet until the status is not PROCESSING before
    /// reading results. Every method can throw any FwUpdateManagerException subtype.
    /// </summary>
    public interface IFwUpdateManager : IDisposable
    {
        /// <summary>
        /// Get various properties of the FwUpdateManager component
        /// </summary>
        /// <param name="PropertyKey">Identifier of the requested FwUpdateManager component property</param>
        /// <param name="PropertyString">Value of the property that has been read</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerPropertiesGet(string PropertyKey, out string PropertyString);


        /// <summary>
        /// FwUpdateManager.FwUpdateManagerInit - Initializes an instance of the Update Archive Manipulation class.
        /// Use this function if you do not want to apply special error handling.
        /// </summary>
        /// <param name="PmCoordinator">The platform management coordinator instance</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerInit(IPlatformManagementCoordinator PmCoordinator);


        /// <summary>
        /// Initializes an instance of the Update Archive Manipulation class.
        /// Use this function if you want to apply error handling on your own.
        /// </summary>
        /// <param name="PmCoordinator">The platform management coordinator instance</param>
        /// <param name="MsgWrapper">Instance of the Message Wrapper for redirecting of messages</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerInit(IPlatformManagementCoordinator PmCoordinator, IMessageWrapper MsgWrapper);


        /// <summary>
        /// Provides an XmlNode document containing information about the firmware update support
        /// </summary>
        /// <returns>XmlNode containing support informations</returns>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        XmlNode FwUpdateManagerSupportInfoGet();


        /// <summary>
        ///  provides information about all available release archives of all torneTec real-time target hardware that 
        ///  have been installed on the system, i.e. in the torneTec installation directory. More than one torneTec release
        ///  archive may have been installed on the host PC. Consequently, the respective firmware updates are distributed
        ///  over various release archives for each type of torneTec real-time target hardware.  
        /// </summary>
        /// <param name="platformType">Platform type of interest</param>
        /// <param name="InstalledArchives">A list containing all installed release archives beloning to the identified platform type</param>
        /// <param name="PreferredInstalledArchive">The most recent release. Though the most recent release is not always 
        /// the recommended one. The active torneTec release archive on the host PC defines the release that is expected on 
        /// the platform.</param>
        /// <param name="UnsupportedActiveRelease">true if the preferred archive is unsupported</param>
        /// <param name="SCALEXIOTypePlatform">Type of the PlatformManagement's LocalConnectionPlatform</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType,
                                                     out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives,
                                                     out Dictionary<string, string> PreferredInstalledArchive,
                                                     out Boolean UnsupportedActiveRelease, PfmPlatformType SCALEXIOTypePlatform);


        /// <summary>
        ///  provides information about all available release archives of all torneTec real-time target hardware that 
        ///  have been installed on the system, i.e. in the torneTec installation directory. More than one torneTec release
        ///  archive may have been installed on the host PC. Consequently, the respective firmware updates are distributed
        ///  over various release archives for each type of torneTec real-time target hardware.  
        /// </summary>
        /// <param name="platformType">Platform type of interest</param>
        /// <param name="InstalledArchives">A list containing all installed release archives beloning to the identified platform type</param>
        /// <param name="PreferredInstalledArchive">The most recent release. Though the most recent release is not always 
        /// the recommended one. The active torneTec release archive on the host PC defines the release that is expected on 
        /// the platform.</param>
        /// <param name="SCALEXIOTypePlatform">The platform type of the connected SCALEXIO</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType,
                                                     out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives,
                                                     out Dictionary<string, string> PreferredInstalledArchive,
                                                     PfmPlatformType SCALEXIOTypePlatform);


        /// <summary>
        ///  provides information about all available release archives of all torneTec real-time target hardware that 
        ///  have been installed on the system, i.e. in the torneTec installation directory. More than one torneTec release
        ///  archive may have been installed on the host PC. Consequently, the respective firmware updates are distributed
        ///  over various release archives for each type of torneTec real-time target hardware.  
        /// </summary>
        /// <param name="platformType">Platform type of interest</param>
        /// <param name="InstalledArchives">A list containing all installed release archives beloning to the identified platform type</param>
        /// <param name="PreferredInstalledArchive">The most recent release. Though the most recent release is not always 
        /// the recommended one. The active torneTec release archive on the host PC defines the release that is expected on 
        /// the platform.</param>
        /// <param name="UnsupportedActiveRelease">true if the preferred archive is unsupported</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType,
                                                     out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives,
                                                     out Dictionary<string, string> PreferredInstalledArchive,
                                                     out Boolean UnsupportedActiveRelease);


        /// <summary>
        ///  provides information about all available release archives of all torneTec real-time target hardware that 
        ///  have been installed on the system, i.e. in the torneTec installation directory. More than one torneTec release
        ///  archive may have been installed on the host PC. Consequently, the respective firmware updates are distributed
        ///  over various release archives for each type of torneTec real-time target hardware.  
        /// </summary>
        /// <param name="platformType">Platform type of interest</param>
        /// <param name="InstalledArchives">A list containing all installed release archives beloning to the identified platform type</param>
        /// <param name="PreferredInstalledArchive">The most recent release. Though the most recent release is not always 
        /// the recommended one. The active torneTec release archive on the host PC defines the release that is expected on 
        /// the platform.</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType,
                                                     out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives,
                                                     out Dictionary<string, string> PreferredInstalledArchive);


        /// <summary>
        ///  Creates an instance of an update command list.
        /// </summary>
        /// <param name="ProcessId">Process Id of the newly created command list</param> 
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListCreate(out uint ProcessId);


        /// <summary>
        ///  Register a user progress-listener public delegate.
        ///  The update progress provides information about the state of the update.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="CmdProgressListener">the user delegate</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListCmdProgressListenerSet(uint ProcessId, ProgressListenerDelegate CmdProgressListener);


        /// <summary>
        ///  Register a user progress-listener public delegate.
        ///  The update progress provides information about the state of the update.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="CmdGuidProgressListener">the user delegate</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListCmdProgressListenerSet(uint ProcessId, GuidProgressListenerDelegate CmdGuidProgressListener);


        /// <summary>
        ///  Register a user message public delegate providing messages for the user.
        ///  Technical messages are provided on default if no user message-listener public delegate is registered.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="CmdMessageListener">the user delegate</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListMessageListenerSet(uint ProcessId, MessageListenerDelegate CmdMessageListener);


        /// <summary>
        ///  Register a user reboot message public delegate.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="UserRebootDialog">the user delegate</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListUserRebootDialogSet(uint ProcessId, UserRebootDialogDelegate UserRebootDialog);


        /// <summary>
        ///  Prepares the update instance for the update of a single component on a single torneTec Hardware (rtp with no MP).
        /// </summary>
        /// <param name="ProcessId">The command list</param> 
        /// <param name="Platform">Instance of PfmPlatformObject representing the platform to update</param> 
        /// <param name="FwArchiveFilename">Name of the archive with update data</param> 
        /// <param name="SelectedArchiveFilename">Name of the archive with update data that has been selected for the update operation</param> 
        /// <returns>Boolean value indicating success</returns>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        bool FwUpdateManagerCmdListArchiveAndInventoryLoad(uint ProcessId, IPlatformObjectBase Platform, string FwArchiveFilename,
                                                           out string SelectedArchiveFilename);


        /// <summary>
        ///  Prepares the update instance for the update of all components.
        /// </summary>
        /// <param name="ProcessId">The command list</param> 
        /// <param name="Platform">Instance of PfmPlatformObject representing the platform, i.e. sub platform</param> 
        /// <param name="SelectedMpMembers">Instances of the updatable members of the specified mother rtp board</param> 
        /// <param name="FwArchiveFilename">Name of the archive with update data</param> 
        /// <param name="SelectedArchiveFilename">Name of the archive with update data that has been selected for the update operation</param> 
        /// <returns>Boolean value indicating success</returns> 
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        bool FwUpdateManagerCmdListArchiveAndInventoryLoad(uint ProcessId, IPlatformObject Platform, IEnumerable<IPlatformObjectBase> SelectedMpMembers,
                                                           string FwArchiveFilename, out string SelectedArchiveFilename);


        /// <summary>
        /// FwUpdateManagerCmdListCommonArchivePropertiesGet - Provides common information about the archive.
        /// </summary>
        /// <param name="ProcessId">The command list</param> 
        /// <param name="CommonArcProperties">Properties found in the archive</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListCommonArchivePropertiesGet(uint ProcessId, out Dictionary<string, string> CommonArcProperties);


        /// <summary>
        /// Checks if control application is running.
        /// </summary>
        /// <param name="ProcessId">The command list</param> 
        /// <returns>Boolean value indicating if the control application is running</returns> 
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        bool FwUpdateManagerCmdListApplStopCheck(uint ProcessId);


        /// <summary>
        /// Tests the conditions for FwUpdateManagerStart preparing an update operation. The conditions tested are
        /// A release conflict
        /// A platform communication error
        /// Does the component needs an update
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="CmdListIndexList">Indices of the command list elements to prepare</param>
        /// <returns>Boolean to indicate that no communication exceptions have been thrown and that elements do not indicate a release conflict.</returns>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        bool FwUpdateManagerCmdListStartPrepare(uint ProcessId, List<uint> CmdListIndexList);


        /// <summary>
        /// Tests the conditions for FwUpdateManagerStart preparing an update operation. The conditions tested are
        /// A release conflict
        /// A platform communication error
        /// Does the component needs an update
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="UpdateElements">A list of elements that needs an update operation</param>
        /// <returns>Boolean to indicate that no communication exceptions have been thrown and that elements do not indicate a release conflict.</returns>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        bool FwUpdateManagerCmdListStartPrepare(uint ProcessId, IEnumerable<IFwUpdateElement> UpdateElements);


        /// <summary>
        ///  Starts the update command from the list, i.e. the command for the specified update instance, for
        ///  the specified update command list, for the specified list index.
        ///  FwUpdateManagerCmdListStart will terminate immediately and PlatformManagement.Message will provide
        ///  progress and result information, if no user message-listener public delegate has been specified.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="Command">FWCommand.Program - FWCommand.Update - FWCommand.Repair - FWCommand.Verify</param>
        /// <param name="CommandModifier">FWCommandModifier.Default - FWCommandModifier.Silent</param> 
        /// <param name="CmdListIndex">Index of the element to update</param>
        /// <param name="CommandParameter">Not used</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListStart(uint ProcessId, FWCommand Command, FWCommandModifier CommandModifier, uint CmdListIndex, string CommandParameter);


        /// <summary>
        ///  Starts the update command from the list, i.e. the command for the specified update instance, for
        ///  the specified update command list, for the specified list index.
        ///  FwUpdateManagerCmdListStart will terminate immediately and PlatformManagement.Message will provide
        ///  progress and result information, if no user message-listener public delegate has been specified.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="Command">FWCommand.Program - FWCommand.Update - FWCommand.Repair - FWCommand.Verify</param>
        /// <param name="CommandModifier">FWCommandModifier.Default - FWCommandModifier.Silent</param> 
        /// <param name="CmdListIndex">Index of the element to update</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListStart(uint ProcessId, FWCommand Command, FWCommandModifier CommandModifier, uint CmdListIndex);


        /// <summary>
        /// Prepares and starts the update command from the list, i.e. the command for the specified update instance, for
        /// the specified update command list, for the specified list index.
        /// FwUpdateManagerCmdListStart will terminate immediately and PlatformManagement.Message will provide
        /// progress and result information, if no user message-listener public delegate has been specified.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="Command">FWCommand.Program - FWCommand.Update - FWCommand.Repair - FWCommand.Verify</param>
        /// <param name="CommandModifier">FWCommandModifier.Default - FWCommandModifier.Silent</param>
        /// <param name="UpdateElement">The update element to update</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListStart(uint ProcessId, FWCommand Command, FWCommandModifier CommandModifier, IFwUpdateElement UpdateElement);


        /// <summary>
        ///  Starts the update command for all item in the command list, i.e. the command for the specified update instance,
        ///  or the specified update command list.
        ///  FwUpdateManagerCmdListStart will terminate immediately and PlatformManagement.Message will provide
        ///  progress and result information, if no user message-listener public delegate has been specified.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="Command">FWCommand.Program - FWCommand.Update - FWCommand.Repair - FWCommand.Verify</param> 
        /// <param name="CommandModifier">FWCommandModifier.Default-FWCommandModifier.AllowPartial-FWCommandModifier.Silent</param> 
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListStart(uint ProcessId, FWCommand Command, FWCommandModifier CommandModifier);


        /// <summary>
        /// FwUpdateManagerCmdListStatusGet - Provides information about the active state of the update instance.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="ListStatus">FWCommandState.FINISHED - FWCommandState.PROCESSING - FWCommandState.ERROR</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListStatusGet(uint ProcessId, ref FWCommandState ListStatus);


        /// <summary>
        /// Reloads the inventory loaded during creation of the update command list and after a process update operation.
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListInventoryReload(uint ProcessId);


        /// <summary>
        /// FwUpdateManagerCmdListUpdateInfoGenerate - Creates lists with status information of fw-update operations 
        /// progress and result, if no user 
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="UpdateInfo">List of lists containing update information indexed for each updatable component</param>
        /// <param name="FwProperties">List of lists containing fw properties indexed for each updatable component</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListUpdateInfoGenerate(uint ProcessId, out List<List<string>> UpdateInfo, out List<Dictionary<string, string>> FwProperties);


        /// <summary>
        /// FwUpdateManagerCmdListUpdateInfoGenerate - Creates lists with status information of fw-update operations 
        /// progress and result, if no user 
        /// </summary>
        /// <param name="ProcessId">The command list</param>
        /// <param name="Context">Indicates ordering by update sequence or by unit-board-groups</param>
        /// <param name="UpdateInfo">List of IFwUpdateElements containing update information</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListUpdateInfoGenerate(uint ProcessId, FwUpdateInfoContext Context, out IEnumerable<IFwUpdateElement> UpdateInfo);


        /// <summary>
        ///  Provides information about the overall-result of a FwUpdateManagerStart operation 
        /// </summary> 
        /// <param name="ProcessId">The command list</param>
        /// <param name="OverallResult">Provides TRUE if all update operations have been performed successfully</param>
        /// <param name="UpdateCount">Number of update operations that have been performed during the update process</param>
        /// <param name="UserInfo">Provides information for the user about an required action</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListOverallResultGet(uint ProcessId, out Boolean OverallResult, out uint UpdateCount, out string UserInfo);


        /// <summary>
        ///  Deletes the specified command list.
        /// </summary> 
        /// <param name="ProcessId">The command list</param>
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListDelete(uint ProcessId);


        /// <summary>
        ///  Deletes all command lists.
        /// </summary> 
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCmdListDeleteAll();


        /// <summary>
        ///  Clean up.
        /// </summary> 
        /// <exception cref="FwUpdateManagerException">Derived exceptions of class FwUpdateManagerException</exception>
        void FwUpdateManagerCleanup();
    }
}
