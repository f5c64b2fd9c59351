/*
 * Defines a type hierarchy of firmware-update errors that carry no message, no inner exception and
 * no data, so the thrown type alone tells a handler what went wrong. An abstract root sits above
 * four abstract category bases, and every concrete error derives from one category or, for
 * UnknownException, from the root directly. A handler can catch a single leaf type, a whole
 * category, or the root to take every error in this file. Adding a new error means choosing the
 * category whose existing catch clauses should see it.
 */
using System;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Root of the hierarchy. Because the class is abstract and its constructor is protected, it
    /// can only be thrown through a derived type. A catch on it matches every type here, and the
    /// interface's methods document it as their exception. Message falls back to the generic text
    /// of System.Exception, since no constructor here passes one.
    /// </summary>
    public abstract class FwUpdateManagerException : Exception
    {
        protected FwUpdateManagerException()
        { }
    }


    #region Sub Exceptions
    /// <summary>
    /// Category base for the Pf-prefixed errors. Like the other three category bases, it is
    /// abstract with a protected constructor, so it exists only as a catch target.
    /// </summary>
    public abstract class PfHandlingException : FwUpdateManagerException
    {
        protected PfHandlingException()
        { }
    }

    /// <summary>
    /// Category base for the Arc-prefixed errors, the largest group in this file.
    /// </summary>
    public abstract class ArcHandlingException : FwUpdateManagerException
    {
        protected ArcHandlingException()
        { }
    }

    /// <summary>
    /// Category base for the BaseFwUpdater-prefixed errors.
    /// </summary>
    public abstract class BaseFwUpdaterException : FwUpdateManagerException
    {
        protected BaseFwUpdaterException()
        { }
    }

    /// <summary>
    /// Category base for the Common-prefixed errors. It is a sibling of the other categories, so
    /// catching it does not catch leaves like PfHandlingCommonException whose names merely contain
    /// "Common".
    /// </summary>
    public abstract class CommonException : FwUpdateManagerException
    {
        protected CommonException()
        { }
    }
    #endregion


    #region Derived Exceptions
    /// <summary>
    /// Derives from the root and not from any category, so none of the four category catch clauses
    /// will match it. Only a catch on FwUpdateManagerException or one on this exact type does.
    /// </summary>
    public class UnknownException : FwUpdateManagerException
    {
        public UnknownException()
        { }
    }

    /// <summary>
    /// The catch-all leaf within its own category. Catching PfHandlingException matches it, but
    /// catching CommonException does not.
    /// </summary>
    public class PfHandlingCommonException : PfHandlingException
    {
        public PfHandlingCommonException()
        { }
    }

    public class PfHandlingPfMpAccessException : PfHandlingException
    {
        public PfHandlingPfMpAccessException()
        { }
    }

    public class PfHandlingPfAccessException : PfHandlingException
    {
        public PfHandlingPfAccessException()
        { }
    }

    public class PfHandlingPfInventoryFormatException : PfHandlingException
    {
        public PfHandlingPfInventoryFormatException()
        { }
    }

    public class PfHandlingPfInUpdateModeException : PfHandlingException
    {
        public PfHandlingPfInUpdateModeException()
        { }
    }

    public class PfHandlingInventoryInconsistentAfterUpdateException : PfHandlingException
    {
        public PfHandlingInventoryInconsistentAfterUpdateException()
        { }
    }

    /// <summary>
    /// The name ends in "Error", yet the class is still an Exception in the Pf category. Catch
    /// clauses must use the name exactly as written.
    /// </summary>
    public class PfHandlingRootInventoryLoadError : PfHandlingException
    {
        public PfHandlingRootInventoryLoadError()
        { }
    }

    /// <summary>
    /// Separate from the leaf above, so a handler for root-inventory load failures has to name both
    /// types or catch the category.
    /// </summary>
    public class PfHandlingSCALEXIORootInventoryLoadError : PfHandlingException
    {
        public PfHandlingSCALEXIORootInventoryLoadError()
        { }
    }

    public class ArcHandlingCommonException : ArcHandlingException
    {
        public ArcHandlingCommonException()
        { }
    }

    public class ArcHandlingActiveReleaseArchiveNotFoundException : ArcHandlingException
    {
        public ArcHandlingActiveReleaseArchiveNotFoundException()
        { }
    }

    public class ArcHandlingActiveReleaseNotSpecifiedException : ArcHandlingException
    {
        public ArcHandlingActiveReleaseNotSpecifiedException()
        { }
    }

    public class ArcHandlingActiveReleaseNotSupportedException : ArcHandlingException
    {
        public ArcHandlingActiveReleaseNotSupportedException()
        { }
    }

    /// <summary>
    /// The name has no Exception suffix, but the class is an ordinary member of the Arc category.
    /// </summary>
    public class ArcHandlingOtherPfmInstanceRunning : ArcHandlingException
    {
        public ArcHandlingOtherPfmInstanceRunning()
        { }
    }

    public class ArcHandlingArcNotFoundException : ArcHandlingException
    {
        public ArcHandlingArcNotFoundException()
        { }
    }

    public class ArcHandlingDefaultArcNotFoundException : ArcHandlingException
    {
        public ArcHandlingDefaultArcNotFoundException()
        { }
    }

    public class ArcHandlingArcFormatException : ArcHandlingException
    {
        public ArcHandlingArcFormatException()
        { }
    }

    public class ArcHandlingUpdateServerCommunicationException : ArcHandlingException
    {
        public ArcHandlingUpdateServerCommunicationException()
        { }
    }

    public class ArcHandlingUpdateServerNo2010RedistException : ArcHandlingException
    {
        public ArcHandlingUpdateServerNo2010RedistException()
        { }
    }

    public class ArcHandlingPlatformStateUndefinedException : ArcHandlingException
    {
        public ArcHandlingPlatformStateUndefinedException()
        { }
    }

    public class ArcHandlingArchiveFormatOutdatedException : ArcHandlingException
    {
        public ArcHandlingArchiveFormatOutdatedException()
        { }
    }

    /// <summary>
    /// Paired with the 32-bit variant below as two distinct types, so a handler for either
    /// word-size mismatch must list both or catch the category.
    /// </summary>
    public class ArcHandlingArchiveDoesNotSupport64BitException : ArcHandlingException
    {
        public ArcHandlingArchiveDoesNotSupport64BitException()
        { }
    }

    public class ArcHandlingArchiveDoesNotSupport32BitException : ArcHandlingException
    {
        public ArcHandlingArchiveDoesNotSupport32BitException()
        { }
    }

    public class ArcHandlingExtractToolNotFoundException : ArcHandlingException
    {
        public ArcHandlingExtractToolNotFoundException()
        { }
    }

    public class ArcHandlingExtractToolTimeoutException : ArcHandlingException
    {
        public ArcHandlingExtractToolTimeoutException()
        { }
    }

    public class ArcHandlingTempDirException : ArcHandlingException
    {
        public ArcHandlingTempDirException()
        { }
    }

    public class ArcHandlingPlatformMismatchException : ArcHandlingException
    {
        public ArcHandlingPlatformMismatchException()
        { }
    }

    /// <summary>
    /// Like the next type, its name combines a platform condition with silent mode. The two are
    /// unrelated leaves, with no shared base below ArcHandlingException.
    /// </summary>
    public class ArcHandlingGoldenCodeAndSilentModeException : ArcHandlingException
    {
        public ArcHandlingGoldenCodeAndSilentModeException()
        { }
    }

    public class ArcHandlingCorruptBootFirmwareAndSilentModeException : ArcHandlingException {
        public ArcHandlingCorruptBootFirmwareAndSilentModeException() {
        }
    }

    public class ArcHandlingUnsupportedArchiveFormatException : ArcHandlingException
    {
        public ArcHandlingUnsupportedArchiveFormatException()
        { }
    }

    public class ArcHandlingInconsistentArchiveException : ArcHandlingException
    {
        public ArcHandlingInconsistentArchiveException() { }
    }

    /// <summary>
    /// The catch-all leaf of the BaseFwUpdater category, reached by catching
    /// BaseFwUpdaterException.
    /// </summary>
    public class BaseFwUpdaterCommonException : BaseFwUpdaterException
    {
        public BaseFwUpdaterCommonException()
        { }
    }

    public class BaseFwUpdaterDLLException : BaseFwUpdaterException
    {
        public BaseFwUpdaterDLLException()
        { }
    }


    public class BaseFwUpdaterVersionMismatchException : BaseFwUpdaterException
    {
        public BaseFwUpdaterVersionMismatchException()
        { }
    }

    public class BaseFwUpdaterLoadErrorException : BaseFwUpdaterException
    {
        public BaseFwUpdaterLoadErrorException()
        { }
    }

    public class BaseFwUpdaterCLIBLockErrorException : BaseFwUpdaterException
    {
        public BaseFwUpdaterCLIBLockErrorException()
        { }
    }



    /// <summary>
    /// First of the Common-category leaves. None of them carries data, so information such as which
    /// dialog was missing must come from the surrounding context.
    /// </summary>
    public class CommonUserRebootDialogNotSetException : CommonException
    {
        public CommonUserRebootDialogNotSetException()
        { }
    }

    public class CommonFwUpdateManagerInitErrorException : CommonException
    {
        public CommonFwUpdateManagerInitErrorException()
        { }
    }

    /// <summary>
    /// Each running-instance case below is its own sibling type with no intermediate base. A
    /// handler wanting "any other instance running" must catch CommonException, which also matches
    /// the non-instance leaves, or list each type.
    /// </summary>
    public class CommonControlDeskNGInstanceRunningException : CommonException
    {
        public CommonControlDeskNGInstanceRunningException()
        { }
    }

    public class CommonControlDeskInstanceRunningException : CommonException
    {
        public CommonControlDeskInstanceRunningException()
        { }
    }

    public class CommonAutomationDeskInstanceRunningException : CommonException
    {
        public CommonAutomationDeskInstanceRunningException()
        { }
    }

    public class CommonModelDeskInstanceRunningException : CommonException
    {
        public CommonModelDeskInstanceRunningException()
        { }
    }

    public class CommonMotionDeskInstanceRunningException : CommonException
    {
        public CommonMotionDeskInstanceRunningException()
        { }
    }
    public class CommonFwUpdateManagerInstanceRunningException : CommonException
    {
        public CommonFwUpdateManagerInstanceRunningException()
        { }
    }

    public class CommonFwManagerGuiInstanceRunningException : CommonException
    {
        public CommonFwManagerGuiInstanceRunningException()
        { }
    }

    public class CommonFwManagerCmdInstanceRunningException : CommonException
    {
        public CommonFwManagerCmdInstanceRunningException()
        { }
    }

    public class CommonConfigurationDeskInstanceRunningException : CommonException
    {
        public CommonConfigurationDeskInstanceRunningException()
        { }
    }

    /// <summary>
    /// Its name describes an exit without changes, not a failure, yet it shares the CommonException
    /// category with the error cases. A broad catch on the category or the root will also receive
    /// it.
    /// </summary>
    public class CommonFwManagerCmdExitWithoutAnyChangesException : CommonException
    {
        public CommonFwManagerCmdExitWithoutAnyChangesException()
        { }
    }

    public class CommonFwManagerRepairCommandInSecuredModeException : CommonException
    {
        public CommonFwManagerRepairCommandInSecuredModeException()
        { }
    }

    /// <summary>
    /// The Repair and Program cases with corrupt boot firmware are separate types, so treating them
    /// alike requires catching both.
    /// </summary>
    public class CommonFwManagerRepairCommandAndCorruptBootFirmwareException : CommonException
    {
        public CommonFwManagerRepairCommandAndCorruptBootFirmwareException()
        { }
    }

    public class CommonFwManagerProgramCommandAndCorruptBootFirmwareException : CommonException
    {
        public CommonFwManagerProgramCommandAndCorruptBootFirmwareException()
        { }
    }
    #endregion
}
