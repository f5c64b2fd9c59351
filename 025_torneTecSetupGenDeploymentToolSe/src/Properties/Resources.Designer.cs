// Strongly-typed resource class for Resources.resx beside it (both written from the names the
// code of this assembly looks up; the original resource file was not part of the sources).
namespace torneTec.SetupGen.DeploymentToolSet.Core.Properties {
    using System;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SetupGen.DeploymentToolSet.Core.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Accept all eulas.
        /// </summary>
        public static string AcceptAllEulas {
            get {
                return ResourceManager.GetString("AcceptAllEulas", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Activating installation: {0}.
        /// </summary>
        public static string ActivatingInstallation {
            get {
                return ResourceManager.GetString("ActivatingInstallation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Activation begins.
        /// </summary>
        public static string ActivationBegins {
            get {
                return ResourceManager.GetString("ActivationBegins", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Activation complete.
        /// </summary>
        public static string ActivationComplete {
            get {
                return ResourceManager.GetString("ActivationComplete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active info: {0}.
        /// </summary>
        public static string ActiveInfo {
            get {
                return ResourceManager.GetString("ActiveInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to After sort dvd id.
        /// </summary>
        public static string AfterSortDvdId {
            get {
                return ResourceManager.GetString("AfterSortDvdId", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Already running: {0}.
        /// </summary>
        public static string AlreadyRunning {
            get {
                return ResourceManager.GetString("AlreadyRunning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to App start log: {0}, {1}.
        /// </summary>
        public static string AppStartLog {
            get {
                return ResourceManager.GetString("AppStartLog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Application update info.
        /// </summary>
        public static string ApplicationUpdateInfo {
            get {
                return ResourceManager.GetString("ApplicationUpdateInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Application update required: {0}.
        /// </summary>
        public static string ApplicationUpdateRequired {
            get {
                return ResourceManager.GetString("ApplicationUpdateRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Available for repair.
        /// </summary>
        public static string AvailableForRepair {
            get {
                return ResourceManager.GetString("AvailableForRepair", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Available installations: {0}.
        /// </summary>
        public static string AvailableInstallations {
            get {
                return ResourceManager.GetString("AvailableInstallations", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Available space insufficient: {0}, {1}.
        /// </summary>
        public static string AvailableSpaceInsufficient {
            get {
                return ResourceManager.GetString("AvailableSpaceInsufficient", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Before sort.
        /// </summary>
        public static string BeforeSort {
            get {
                return ResourceManager.GetString("BeforeSort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Checking for admin rights.
        /// </summary>
        public static string CheckingForAdminRights {
            get {
                return ResourceManager.GetString("CheckingForAdminRights", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Clean action error.
        /// </summary>
        public static string CleanActionError {
            get {
                return ResourceManager.GetString("CleanActionError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Close running programs: {0}.
        /// </summary>
        public static string CloseRunningPrograms {
            get {
                return ResourceManager.GetString("CloseRunningPrograms", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Code meter not available.
        /// </summary>
        public static string CodeMeterNotAvailable {
            get {
                return ResourceManager.GetString("CodeMeterNotAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Collecting installation manager log.
        /// </summary>
        public static string CollectingInstallationManagerLog {
            get {
                return ResourceManager.GetString("CollectingInstallationManagerLog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Collecting patch from folder: {0}.
        /// </summary>
        public static string CollectingPatchFromFolder {
            get {
                return ResourceManager.GetString("CollectingPatchFromFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Collecting patch installer logs.
        /// </summary>
        public static string CollectingPatchInstallerLogs {
            get {
                return ResourceManager.GetString("CollectingPatchInstallerLogs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to #.
        /// </summary>
        public static string CommentSection {
            get {
                return ResourceManager.GetString("CommentSection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Comparison report.
        /// </summary>
        public static string ComparisonReport {
            get {
                return ResourceManager.GetString("ComparisonReport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Comparison report generated: {0}.
        /// </summary>
        public static string ComparisonReportGenerated {
            get {
                return ResourceManager.GetString("ComparisonReportGenerated", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Complete eula info.
        /// </summary>
        public static string CompleteEulaInfo {
            get {
                return ResourceManager.GetString("CompleteEulaInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Completed installation: {0}, {1}.
        /// </summary>
        public static string CompletedInstallation {
            get {
                return ResourceManager.GetString("CompletedInstallation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Computer restart required.
        /// </summary>
        public static string ComputerRestartRequired {
            get {
                return ResourceManager.GetString("ComputerRestartRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to # Global configuration file of the Deployment Tool Set.
        /// </summary>
        public static string ConfigHeader {
            get {
                return ResourceManager.GetString("ConfigHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configuration file does not exist: {0}.
        /// </summary>
        public static string ConfigurationFileDoesNotExist {
            get {
                return ResourceManager.GetString("ConfigurationFileDoesNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configuration file is empty: {0}.
        /// </summary>
        public static string ConfigurationFileIsEmpty {
            get {
                return ResourceManager.GetString("ConfigurationFileIsEmpty", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configuration path empty.
        /// </summary>
        public static string ConfigurationPathEmpty {
            get {
                return ResourceManager.GetString("ConfigurationPathEmpty", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configure license server: {0}.
        /// </summary>
        public static string ConfigureLicenseServer {
            get {
                return ResourceManager.GetString("ConfigureLicenseServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configure license server failed: {0}.
        /// </summary>
        public static string ConfigureLicenseServerFailed {
            get {
                return ResourceManager.GetString("ConfigureLicenseServerFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configure license server success: {0}.
        /// </summary>
        public static string ConfigureLicenseServerSuccess {
            get {
                return ResourceManager.GetString("ConfigureLicenseServerSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configuring matlab.
        /// </summary>
        public static string ConfiguringMatlab {
            get {
                return ResourceManager.GetString("ConfiguringMatlab", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Confirm remove: {0}.
        /// </summary>
        public static string ConfirmRemove {
            get {
                return ResourceManager.GetString("ConfirmRemove", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Confirm remove all: {0}.
        /// </summary>
        public static string ConfirmRemoveAll {
            get {
                return ResourceManager.GetString("ConfirmRemoveAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Confirm update.
        /// </summary>
        public static string ConfirmUpdate {
            get {
                return ResourceManager.GetString("ConfirmUpdate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copied installers: {0}, {1}.
        /// </summary>
        public static string CopiedInstallers {
            get {
                return ResourceManager.GetString("CopiedInstallers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy action info: {0}, {1}.
        /// </summary>
        public static string CopyActionInfo {
            get {
                return ResourceManager.GetString("CopyActionInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy failed for file: {0}, {1}.
        /// </summary>
        public static string CopyFailedForFile {
            get {
                return ResourceManager.GetString("CopyFailedForFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy installers failed: {0}, {1}.
        /// </summary>
        public static string CopyInstallersFailed {
            get {
                return ResourceManager.GetString("CopyInstallersFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy to directory.
        /// </summary>
        public static string CopyToDirectory {
            get {
                return ResourceManager.GetString("CopyToDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copying configuration file: {0}.
        /// </summary>
        public static string CopyingConfigurationFile {
            get {
                return ResourceManager.GetString("CopyingConfigurationFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copying installers: {0}.
        /// </summary>
        public static string CopyingInstallers {
            get {
                return ResourceManager.GetString("CopyingInstallers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copying to dir: {0}, {1}.
        /// </summary>
        public static string CopyingToDir {
            get {
                return ResourceManager.GetString("CopyingToDir", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Corrupted installation source: {0}.
        /// </summary>
        public static string CorruptedInstallationSource {
            get {
                return ResourceManager.GetString("CorruptedInstallationSource", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not find source folder: {0}.
        /// </summary>
        public static string CouldNotFindSourceFolder {
            get {
                return ResourceManager.GetString("CouldNotFindSourceFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create command failed.
        /// </summary>
        public static string CreateCommandFailed {
            get {
                return ResourceManager.GetString("CreateCommandFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create default.
        /// </summary>
        public static string CreateDefault {
            get {
                return ResourceManager.GetString("CreateDefault", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create patches.
        /// </summary>
        public static string CreatePatches {
            get {
                return ResourceManager.GetString("CreatePatches", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to # Created by the Deployment Tool Set version {0}.
        /// </summary>
        public static string CreatedByHeader {
            get {
                return ResourceManager.GetString("CreatedByHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Created global config.
        /// </summary>
        public static string CreatedGlobalConfig {
            get {
                return ResourceManager.GetString("CreatedGlobalConfig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Created installations config file: {0}.
        /// </summary>
        public static string CreatedInstallationsConfigFile {
            get {
                return ResourceManager.GetString("CreatedInstallationsConfigFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to # Created on {0}.
        /// </summary>
        public static string CreatedTimestampHeader {
            get {
                return ResourceManager.GetString("CreatedTimestampHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ; Created for DVD {0}.
        /// </summary>
        public static string CreatedWith {
            get {
                return ResourceManager.GetString("CreatedWith", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Creating global config: {0}.
        /// </summary>
        public static string CreatingGlobalConfig {
            get {
                return ResourceManager.GetString("CreatingGlobalConfig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Creating report txt: {0}.
        /// </summary>
        public static string CreatingReportTxt {
            get {
                return ResourceManager.GetString("CreatingReportTxt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ; Creation time {0}.
        /// </summary>
        public static string CreationTime {
            get {
                return ResourceManager.GetString("CreationTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Current progress: {0}, {1}.
        /// </summary>
        public static string CurrentProgress {
            get {
                return ResourceManager.GetString("CurrentProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dvd not installed: {0}.
        /// </summary>
        public static string DVDNotInstalled {
            get {
                return ResourceManager.GetString("DVDNotInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decryption failed: {0}.
        /// </summary>
        public static string DecryptionFailed {
            get {
                return ResourceManager.GetString("DecryptionFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decryption step info.
        /// </summary>
        public static string DecryptionStepInfo {
            get {
                return ResourceManager.GetString("DecryptionStepInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decryption summary begin.
        /// </summary>
        public static string DecryptionSummaryBegin {
            get {
                return ResourceManager.GetString("DecryptionSummaryBegin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decryption summary end.
        /// </summary>
        public static string DecryptionSummaryEnd {
            get {
                return ResourceManager.GetString("DecryptionSummaryEnd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleted file: {0}.
        /// </summary>
        public static string DeletedFile {
            get {
                return ResourceManager.GetString("DeletedFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to differences detected.
        /// </summary>
        public static string DifferencesDetected {
            get {
                return ResourceManager.GetString("DifferencesDetected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ; Written by the Deployment Tool Set. Do not remove this comment..
        /// </summary>
        public static string DoNotRemoveComment {
            get {
                return ResourceManager.GetString("DoNotRemoveComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duplicate entries: {0}, {1}.
        /// </summary>
        public static string DuplicateEntries {
            get {
                return ResourceManager.GetString("DuplicateEntries", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eula acceptanc help: {0}.
        /// </summary>
        public static string EULAAcceptancHelp {
            get {
                return ResourceManager.GetString("EULAAcceptancHelp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ; End user license agreements of this DVD:.
        /// </summary>
        public static string EULAHeader {
            get {
                return ResourceManager.GetString("EULAHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string EmptyLine {
            get {
                return ResourceManager.GetString("EmptyLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error collecting installed patches.
        /// </summary>
        public static string ErrorCollectingInstalledPatches {
            get {
                return ResourceManager.GetString("ErrorCollectingInstalledPatches", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error creating directory.
        /// </summary>
        public static string ErrorCreatingDirectory {
            get {
                return ResourceManager.GetString("ErrorCreatingDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error executing install action: {0}.
        /// </summary>
        public static string ErrorExecutingInstallAction {
            get {
                return ResourceManager.GetString("ErrorExecutingInstallAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error getting updates.
        /// </summary>
        public static string ErrorGettingUpdates {
            get {
                return ResourceManager.GetString("ErrorGettingUpdates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error installing: {0}.
        /// </summary>
        public static string ErrorInstalling {
            get {
                return ResourceManager.GetString("ErrorInstalling", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error reading configuration.
        /// </summary>
        public static string ErrorReadingConfiguration {
            get {
                return ResourceManager.GetString("ErrorReadingConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error reading folder: {0}.
        /// </summary>
        public static string ErrorReadingFolder {
            get {
                return ResourceManager.GetString("ErrorReadingFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error reading from path: {0}.
        /// </summary>
        public static string ErrorReadingFromPath {
            get {
                return ResourceManager.GetString("ErrorReadingFromPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error reading matlab integration: {0}.
        /// </summary>
        public static string ErrorReadingMatlabIntegration {
            get {
                return ResourceManager.GetString("ErrorReadingMatlabIntegration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error reading patch desc: {0}, {1}.
        /// </summary>
        public static string ErrorReadingPatchDesc {
            get {
                return ResourceManager.GetString("ErrorReadingPatchDesc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error reading patch installer: {0}.
        /// </summary>
        public static string ErrorReadingPatchInstaller {
            get {
                return ResourceManager.GetString("ErrorReadingPatchInstaller", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error removing installer: {0}, {1}, {2}.
        /// </summary>
        public static string ErrorRemovingInstaller {
            get {
                return ResourceManager.GetString("ErrorRemovingInstaller", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error uninstalling patch.
        /// </summary>
        public static string ErrorUninstallingPatch {
            get {
                return ResourceManager.GetString("ErrorUninstallingPatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error updating eula path.
        /// </summary>
        public static string ErrorUpdatingEulaPath {
            get {
                return ResourceManager.GetString("ErrorUpdatingEulaPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Errors: {0}, warnings: {1}, exit code: {2}.
        /// </summary>
        public static string ErrorsAndWarnings {
            get {
                return ResourceManager.GetString("ErrorsAndWarnings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eula acceptance info.
        /// </summary>
        public static string EulaAcceptanceInfo {
            get {
                return ResourceManager.GetString("EulaAcceptanceInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eula acceptance validation begin.
        /// </summary>
        public static string EulaAcceptanceValidationBegin {
            get {
                return ResourceManager.GetString("EulaAcceptanceValidationBegin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eula rtf missing: {0}.
        /// </summary>
        public static string EulaRtfMissing {
            get {
                return ResourceManager.GetString("EulaRtfMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Executing action: {0}, {1}.
        /// </summary>
        public static string ExecutingAction {
            get {
                return ResourceManager.GetString("ExecutingAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Executing post install.
        /// </summary>
        public static string ExecutingPostInstall {
            get {
                return ResourceManager.GetString("ExecutingPostInstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Executing pre install.
        /// </summary>
        public static string ExecutingPreInstall {
            get {
                return ResourceManager.GetString("ExecutingPreInstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export installations config: {0}.
        /// </summary>
        public static string ExportInstallationsConfig {
            get {
                return ResourceManager.GetString("ExportInstallationsConfig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export patches invalid: {0}.
        /// </summary>
        public static string ExportPatchesInvalid {
            get {
                return ResourceManager.GetString("ExportPatchesInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fail open generated file: {0}, {1}.
        /// </summary>
        public static string FailOpenGeneratedFile {
            get {
                return ResourceManager.GetString("FailOpenGeneratedFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed installation: {0}, {1}.
        /// </summary>
        public static string FailedInstallation {
            get {
                return ResourceManager.GetString("FailedInstallation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed installing patch: {0}, {1}.
        /// </summary>
        public static string FailedInstallingPatch {
            get {
                return ResourceManager.GetString("FailedInstallingPatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to copy logs: {0}.
        /// </summary>
        public static string FailedToCopyLogs {
            get {
                return ResourceManager.GetString("FailedToCopyLogs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to create config file: {0}.
        /// </summary>
        public static string FailedToCreateConfigFile {
            get {
                return ResourceManager.GetString("FailedToCreateConfigFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File does not exist: {0}.
        /// </summary>
        public static string FileDoesNotExist {
            get {
                return ResourceManager.GetString("FileDoesNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Finished copying files: {0}.
        /// </summary>
        public static string FinishedCopyingFiles {
            get {
                return ResourceManager.GetString("FinishedCopyingFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Finished installing patch: {0}, {1}, {2}, {3}.
        /// </summary>
        public static string FinishedInstallingPatch {
            get {
                return ResourceManager.GetString("FinishedInstallingPatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Finished searching mandatory files: {0}.
        /// </summary>
        public static string FinishedSearchingMandatoryFiles {
            get {
                return ResourceManager.GetString("FinishedSearchingMandatoryFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Finished setup: {0}.
        /// </summary>
        public static string FinishedSetup {
            get {
                return ResourceManager.GetString("FinishedSetup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Finished uninstalling: {0}, {1}.
        /// </summary>
        public static string FinishedUninstalling {
            get {
                return ResourceManager.GetString("FinishedUninstalling", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fix deviations start.
        /// </summary>
        public static string FixDeviationsStart {
            get {
                return ResourceManager.GetString("FixDeviationsStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Force remove.
        /// </summary>
        public static string ForceRemove {
            get {
                return ResourceManager.GetString("ForceRemove", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Found installation manager setup: {0}.
        /// </summary>
        public static string FoundInstallationManagerSetup {
            get {
                return ResourceManager.GetString("FoundInstallationManagerSetup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Found source folder: {0}, {1}.
        /// </summary>
        public static string FoundSourceFolder {
            get {
                return ResourceManager.GetString("FoundSourceFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Generated config xml: {0}.
        /// </summary>
        public static string GeneratedConfigXml {
            get {
                return ResourceManager.GetString("GeneratedConfigXml", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Generated ini files.
        /// </summary>
        public static string GeneratedINIFiles {
            get {
                return ResourceManager.GetString("GeneratedINIFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Global config: {0}.
        /// </summary>
        public static string GlobalConfig {
            get {
                return ResourceManager.GetString("GlobalConfig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ==================== Important messages ====================.
        /// </summary>
        public static string ImportantMessagesBegin {
            get {
                return ResourceManager.GetString("ImportantMessagesBegin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to =============================================================.
        /// </summary>
        public static string ImportantMessagesEnd {
            get {
                return ResourceManager.GetString("ImportantMessagesEnd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inactive info: {0}.
        /// </summary>
        public static string InactiveInfo {
            get {
                return ResourceManager.GetString("InactiveInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install action not found: {0}.
        /// </summary>
        public static string InstallActionNotFound {
            get {
                return ResourceManager.GetString("InstallActionNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install and restart.
        /// </summary>
        public static string InstallAndRestart {
            get {
                return ResourceManager.GetString("InstallAndRestart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install command failed.
        /// </summary>
        public static string InstallCommandFailed {
            get {
                return ResourceManager.GetString("InstallCommandFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install config.
        /// </summary>
        public static string InstallConfig {
            get {
                return ResourceManager.GetString("InstallConfig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install info: {0}.
        /// </summary>
        public static string InstallInfo {
            get {
                return ResourceManager.GetString("InstallInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install patch wait message.
        /// </summary>
        public static string InstallPatchWaitMessage {
            get {
                return ResourceManager.GetString("InstallPatchWaitMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install setup failed: {0}, {1}.
        /// </summary>
        public static string InstallSetupFailed {
            get {
                return ResourceManager.GetString("InstallSetupFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install success message.
        /// </summary>
        public static string InstallSuccessMessage {
            get {
                return ResourceManager.GetString("InstallSuccessMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installation location: {0}.
        /// </summary>
        public static string InstallationLocation {
            get {
                return ResourceManager.GetString("InstallationLocation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installation manager not installed.
        /// </summary>
        public static string InstallationManagerNotInstalled {
            get {
                return ResourceManager.GetString("InstallationManagerNotInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installation source does not exist: {0}, {1}.
        /// </summary>
        public static string InstallationSourceDoesNotExist {
            get {
                return ResourceManager.GetString("InstallationSourceDoesNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installation status: {0}.
        /// </summary>
        public static string InstallationStatus {
            get {
                return ResourceManager.GetString("InstallationStatus", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installed setup success: {0}, {1}.
        /// </summary>
        public static string InstalledSetupSuccess {
            get {
                return ResourceManager.GetString("InstalledSetupSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installing from dvd: {0}.
        /// </summary>
        public static string InstallingFromDvd {
            get {
                return ResourceManager.GetString("InstallingFromDvd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installing global config.
        /// </summary>
        public static string InstallingGlobalConfig {
            get {
                return ResourceManager.GetString("InstallingGlobalConfig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installing patch: {0}.
        /// </summary>
        public static string InstallingPatch {
            get {
                return ResourceManager.GetString("InstallingPatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installing patch with parameters: {0}, {1}.
        /// </summary>
        public static string InstallingPatchWithParameters {
            get {
                return ResourceManager.GetString("InstallingPatchWithParameters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installing with parameters: {0}, {1}.
        /// </summary>
        public static string InstallingWithParameters {
            get {
                return ResourceManager.GetString("InstallingWithParameters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integration action: {0}, {1}.
        /// </summary>
        public static string IntegrationAction {
            get {
                return ResourceManager.GetString("IntegrationAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid installation sources.
        /// </summary>
        public static string InvalidInstallationSources {
            get {
                return ResourceManager.GetString("InvalidInstallationSources", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid path: {0}.
        /// </summary>
        public static string InvalidPath {
            get {
                return ResourceManager.GetString("InvalidPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid source folder: {0}, {1}.
        /// </summary>
        public static string InvalidSourceFolder {
            get {
                return ResourceManager.GetString("InvalidSourceFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid xml: {0}.
        /// </summary>
        public static string InvalidXml {
            get {
                return ResourceManager.GetString("InvalidXml", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invoking with parameters: {0}, {1}.
        /// </summary>
        public static string InvokingWithParameters {
            get {
                return ResourceManager.GetString("InvokingWithParameters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to License server: {0}.
        /// </summary>
        public static string LicenseServer {
            get {
                return ResourceManager.GetString("LicenseServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to License servers not available.
        /// </summary>
        public static string LicenseServersNotAvailable {
            get {
                return ResourceManager.GetString("LicenseServersNotAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ----------------------------------------------------------------------.
        /// </summary>
        public static string LineBreak {
            get {
                return ResourceManager.GetString("LineBreak", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to List of all available patches.
        /// </summary>
        public static string ListOfAllAvailablePatches {
            get {
                return ResourceManager.GetString("ListOfAllAvailablePatches", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to List of dv ds empty.
        /// </summary>
        public static string ListOfDVDsEmpty {
            get {
                return ResourceManager.GetString("ListOfDVDsEmpty", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Load configuration success: {0}.
        /// </summary>
        public static string LoadConfigurationSuccess {
            get {
                return ResourceManager.GetString("LoadConfigurationSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Loading config file: {0}.
        /// </summary>
        public static string LoadingConfigFile {
            get {
                return ResourceManager.GetString("LoadingConfigFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandatory files missing: {0}, {1}.
        /// </summary>
        public static string MandatoryFilesMissing {
            get {
                return ResourceManager.GetString("MandatoryFilesMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Master log begin.
        /// </summary>
        public static string MasterLogBegin {
            get {
                return ResourceManager.GetString("MasterLogBegin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Master log end.
        /// </summary>
        public static string MasterLogEnd {
            get {
                return ResourceManager.GetString("MasterLogEnd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to New parameter info.
        /// </summary>
        public static string NewParameterInfo {
            get {
                return ResourceManager.GetString("NewParameterInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to no differences detected.
        /// </summary>
        public static string NoDifferenceDetected {
            get {
                return ResourceManager.GetString("NoDifferenceDetected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No installations found in the system.
        /// </summary>
        public static string NoInstallationsFoundInTheSystem {
            get {
                return ResourceManager.GetString("NoInstallationsFoundInTheSystem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No patch installed info.
        /// </summary>
        public static string NoPatchInstalledInfo {
            get {
                return ResourceManager.GetString("NoPatchInstalledInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No valid updates: {0}.
        /// </summary>
        public static string NoValidUpdates {
            get {
                return ResourceManager.GetString("NoValidUpdates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open generated file: {0}.
        /// </summary>
        public static string OpenGeneratedFile {
            get {
                return ResourceManager.GetString("OpenGeneratedFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parsing installation source.
        /// </summary>
        public static string ParsingInstallationSource {
            get {
                return ResourceManager.GetString("ParsingInstallationSource", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch download failed: {0}.
        /// </summary>
        public static string PatchDownloadFailed {
            get {
                return ResourceManager.GetString("PatchDownloadFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch found with version: {0}, {1}.
        /// </summary>
        public static string PatchFoundWithVersion {
            get {
                return ResourceManager.GetString("PatchFoundWithVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch info: {0}, {1}, {2}.
        /// </summary>
        public static string PatchInfo {
            get {
                return ResourceManager.GetString("PatchInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch install info: {0}, {1}, {2}, {3}.
        /// </summary>
        public static string PatchInstallInfo {
            get {
                return ResourceManager.GetString("PatchInstallInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch log begin.
        /// </summary>
        public static string PatchLogBegin {
            get {
                return ResourceManager.GetString("PatchLogBegin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch log end.
        /// </summary>
        public static string PatchLogEnd {
            get {
                return ResourceManager.GetString("PatchLogEnd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch name: {0}.
        /// </summary>
        public static string PatchName {
            get {
                return ResourceManager.GetString("PatchName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch not determined: {0}.
        /// </summary>
        public static string PatchNotDetermined {
            get {
                return ResourceManager.GetString("PatchNotDetermined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch not downloaded: {0}.
        /// </summary>
        public static string PatchNotDownloaded {
            get {
                return ResourceManager.GetString("PatchNotDownloaded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch not found: {0}, {1}.
        /// </summary>
        public static string PatchNotFound {
            get {
                return ResourceManager.GetString("PatchNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch not found info.
        /// </summary>
        public static string PatchNotFoundInfo {
            get {
                return ResourceManager.GetString("PatchNotFoundInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch requires login error: {0}.
        /// </summary>
        public static string PatchRequiresLoginError {
            get {
                return ResourceManager.GetString("PatchRequiresLoginError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch skipped info: {0}.
        /// </summary>
        public static string PatchSkippedInfo {
            get {
                return ResourceManager.GetString("PatchSkippedInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch source invalid: {0}.
        /// </summary>
        public static string PatchSourceInvalid {
            get {
                return ResourceManager.GetString("PatchSourceInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch unavailable: {0}, {1}.
        /// </summary>
        public static string PatchUnavailable {
            get {
                return ResourceManager.GetString("PatchUnavailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch update info: {0}, {1}.
        /// </summary>
        public static string PatchUpdateInfo {
            get {
                return ResourceManager.GetString("PatchUpdateInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch version mismatch error: {0}, {1}.
        /// </summary>
        public static string PatchVersionMismatchError {
            get {
                return ResourceManager.GetString("PatchVersionMismatchError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patches available.
        /// </summary>
        public static string PatchesAvailable {
            get {
                return ResourceManager.GetString("PatchesAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patches to install.
        /// </summary>
        public static string PatchesToInstall {
            get {
                return ResourceManager.GetString("PatchesToInstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Path does not exist: {0}.
        /// </summary>
        public static string PathDoesNotExist {
            get {
                return ResourceManager.GetString("PathDoesNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post install action: {0}.
        /// </summary>
        public static string PostInstallAction {
            get {
                return ResourceManager.GetString("PostInstallAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post install action failed.
        /// </summary>
        public static string PostInstallActionFailed {
            get {
                return ResourceManager.GetString("PostInstallActionFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pre install action: {0}.
        /// </summary>
        public static string PreInstallAction {
            get {
                return ResourceManager.GetString("PreInstallAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pre install action failed.
        /// </summary>
        public static string PreInstallActionFailed {
            get {
                return ResourceManager.GetString("PreInstallActionFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Processing file info: {0}.
        /// </summary>
        public static string ProcessingFileInfo {
            get {
                return ResourceManager.GetString("ProcessingFileInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product affected: {0}.
        /// </summary>
        public static string ProductAffected {
            get {
                return ResourceManager.GetString("ProductAffected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product code missing.
        /// </summary>
        public static string ProductCodeMissing {
            get {
                return ResourceManager.GetString("ProductCodeMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product installed info: {0}, {1}, {2}.
        /// </summary>
        public static string ProductInstalledInfo {
            get {
                return ResourceManager.GetString("ProductInstalledInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product set info: {0}.
        /// </summary>
        public static string ProductSetInfo {
            get {
                return ResourceManager.GetString("ProductSetInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product skipped from copy info: {0}.
        /// </summary>
        public static string ProductSkippedFromCopyInfo {
            get {
                return ResourceManager.GetString("ProductSkippedFromCopyInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Products active after install.
        /// </summary>
        public static string ProductsActiveAfterInstall {
            get {
                return ResourceManager.GetString("ProductsActiveAfterInstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Products active before install.
        /// </summary>
        public static string ProductsActiveBeforeInstall {
            get {
                return ResourceManager.GetString("ProductsActiveBeforeInstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Products reset after install.
        /// </summary>
        public static string ProductsResetAfterInstall {
            get {
                return ResourceManager.GetString("ProductsResetAfterInstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read configuration start.
        /// </summary>
        public static string ReadConfigurationStart {
            get {
                return ResourceManager.GetString("ReadConfigurationStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read service pack error: {0}.
        /// </summary>
        public static string ReadServicePackError {
            get {
                return ResourceManager.GetString("ReadServicePackError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read system configuration.
        /// </summary>
        public static string ReadSystemConfiguration {
            get {
                return ResourceManager.GetString("ReadSystemConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reading files from folder: {0}.
        /// </summary>
        public static string ReadingFilesFromFolder {
            get {
                return ResourceManager.GetString("ReadingFilesFromFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reading info from: {0}.
        /// </summary>
        public static string ReadingInfoFrom {
            get {
                return ResourceManager.GetString("ReadingInfoFrom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reading matlab integration.
        /// </summary>
        public static string ReadingMatlabIntegration {
            get {
                return ResourceManager.GetString("ReadingMatlabIntegration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reading patch: {0}.
        /// </summary>
        public static string ReadingPatch {
            get {
                return ResourceManager.GetString("ReadingPatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reading patch desc info: {0}.
        /// </summary>
        public static string ReadingPatchDescInfo {
            get {
                return ResourceManager.GetString("ReadingPatchDescInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Refer log file: {0}.
        /// </summary>
        public static string ReferLogFile {
            get {
                return ResourceManager.GetString("ReferLogFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove all failed.
        /// </summary>
        public static string RemoveAllFailed {
            get {
                return ResourceManager.GetString("RemoveAllFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove failed: {0}.
        /// </summary>
        public static string RemoveFailed {
            get {
                return ResourceManager.GetString("RemoveFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove installation manager fail.
        /// </summary>
        public static string RemoveInstallationManagerFail {
            get {
                return ResourceManager.GetString("RemoveInstallationManagerFail", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove installation manager success.
        /// </summary>
        public static string RemoveInstallationManagerSuccess {
            get {
                return ResourceManager.GetString("RemoveInstallationManagerSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove matlab preview: {0}, {1}.
        /// </summary>
        public static string RemoveMatlabPreview {
            get {
                return ResourceManager.GetString("RemoveMatlabPreview", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove one by one.
        /// </summary>
        public static string RemoveOneByOne {
            get {
                return ResourceManager.GetString("RemoveOneByOne", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove patch failed: {0}, {1}.
        /// </summary>
        public static string RemovePatchFailed {
            get {
                return ResourceManager.GetString("RemovePatchFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove patch success: {0}, {1}.
        /// </summary>
        public static string RemovePatchSuccess {
            get {
                return ResourceManager.GetString("RemovePatchSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove success: {0}.
        /// </summary>
        public static string RemoveSuccess {
            get {
                return ResourceManager.GetString("RemoveSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Removing dvd: {0}.
        /// </summary>
        public static string RemovingDvd {
            get {
                return ResourceManager.GetString("RemovingDvd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Removing patch: {0}, {1}.
        /// </summary>
        public static string RemovingPatch {
            get {
                return ResourceManager.GetString("RemovingPatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Repair failed: {0}.
        /// </summary>
        public static string RepairFailed {
            get {
                return ResourceManager.GetString("RepairFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Repair installations.
        /// </summary>
        public static string RepairInstallations {
            get {
                return ResourceManager.GetString("RepairInstallations", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Repair success: {0}.
        /// </summary>
        public static string RepairSuccess {
            get {
                return ResourceManager.GetString("RepairSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Repair with progress.
        /// </summary>
        public static string RepairWithProgress {
            get {
                return ResourceManager.GetString("RepairWithProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Repairing dvd: {0}.
        /// </summary>
        public static string RepairingDvd {
            get {
                return ResourceManager.GetString("RepairingDvd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require admin rights.
        /// </summary>
        public static string RequireAdminRights {
            get {
                return ResourceManager.GetString("RequireAdminRights", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restart pc.
        /// </summary>
        public static string RestartPC {
            get {
                return ResourceManager.GetString("RestartPC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restart test log.
        /// </summary>
        public static string RestartTestLog {
            get {
                return ResourceManager.GetString("RestartTestLog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restore matlab integrations.
        /// </summary>
        public static string RestoreMatlabIntegrations {
            get {
                return ResourceManager.GetString("RestoreMatlabIntegrations", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Robocopy not available.
        /// </summary>
        public static string RobocopyNotAvailable {
            get {
                return ResourceManager.GetString("RobocopyNotAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run again with valid input: {0}.
        /// </summary>
        public static string RunAgainWithValidInput {
            get {
                return ResourceManager.GetString("RunAgainWithValidInput", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Searching folder: {0}.
        /// </summary>
        public static string SearchingFolder {
            get {
                return ResourceManager.GetString("SearchingFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Searching installation manager setup.
        /// </summary>
        public static string SearchingInstallationManagerSetup {
            get {
                return ResourceManager.GetString("SearchingInstallationManagerSetup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Searching mandatory files: {0}.
        /// </summary>
        public static string SearchingMandatoryFiles {
            get {
                return ResourceManager.GetString("SearchingMandatoryFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to See log file info: {0}.
        /// </summary>
        public static string SeeLogFileInfo {
            get {
                return ResourceManager.GetString("SeeLogFileInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Selection info.
        /// </summary>
        public static string SelectionInfo {
            get {
                return ResourceManager.GetString("SelectionInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server configure info.
        /// </summary>
        public static string ServerConfigureInfo {
            get {
                return ResourceManager.GetString("ServerConfigureInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service pack found with version: {0}, {1}, {2}.
        /// </summary>
        public static string ServicePackFoundWithVersion {
            get {
                return ResourceManager.GetString("ServicePackFoundWithVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Setup action: {0}, {1}.
        /// </summary>
        public static string SetupAction {
            get {
                return ResourceManager.GetString("SetupAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Setup info: {0}.
        /// </summary>
        public static string SetupInfo {
            get {
                return ResourceManager.GetString("SetupInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Setup name: {0}.
        /// </summary>
        public static string SetupName {
            get {
                return ResourceManager.GetString("SetupName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Setup path: {0}.
        /// </summary>
        public static string SetupPath {
            get {
                return ResourceManager.GetString("SetupPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Skipped installation of dvd: {0}.
        /// </summary>
        public static string SkippedInstallationOfDvd {
            get {
                return ResourceManager.GetString("SkippedInstallationOfDvd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Skipped installing patch: {0}, {1}.
        /// </summary>
        public static string SkippedInstallingPatch {
            get {
                return ResourceManager.GetString("SkippedInstallingPatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Skipped setup info: {0}.
        /// </summary>
        public static string SkippedSetupInfo {
            get {
                return ResourceManager.GetString("SkippedSetupInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Softwares installed.
        /// </summary>
        public static string SoftwaresInstalled {
            get {
                return ResourceManager.GetString("SoftwaresInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Softwares removed.
        /// </summary>
        public static string SoftwaresRemoved {
            get {
                return ResourceManager.GetString("SoftwaresRemoved", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sotwares repaired.
        /// </summary>
        public static string SotwaresRepaired {
            get {
                return ResourceManager.GetString("SotwaresRepaired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Source not provided.
        /// </summary>
        public static string SourceNotProvided {
            get {
                return ResourceManager.GetString("SourceNotProvided", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Space required: {0}, {1}.
        /// </summary>
        public static string SpaceRequired {
            get {
                return ResourceManager.GetString("SpaceRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start collecting patches.
        /// </summary>
        public static string StartCollectingPatches {
            get {
                return ResourceManager.GetString("StartCollectingPatches", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start remove actions.
        /// </summary>
        public static string StartRemoveActions {
            get {
                return ResourceManager.GetString("StartRemoveActions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start remove installation manager.
        /// </summary>
        public static string StartRemoveInstallationManager {
            get {
                return ResourceManager.GetString("StartRemoveInstallationManager", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start removing patches.
        /// </summary>
        public static string StartRemovingPatches {
            get {
                return ResourceManager.GetString("StartRemovingPatches", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Started copying files: {0}, {1}.
        /// </summary>
        public static string StartedCopyingFiles {
            get {
                return ResourceManager.GetString("StartedCopyingFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Starting master setup: {0}.
        /// </summary>
        public static string StartingMasterSetup {
            get {
                return ResourceManager.GetString("StartingMasterSetup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Starting setup: {0}.
        /// </summary>
        public static string StartingSetup {
            get {
                return ResourceManager.GetString("StartingSetup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Summary begin.
        /// </summary>
        public static string SummaryBegin {
            get {
                return ResourceManager.GetString("SummaryBegin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Summary end.
        /// </summary>
        public static string SummaryEnd {
            get {
                return ResourceManager.GetString("SummaryEnd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Summary patch begin.
        /// </summary>
        public static string SummaryPatchBegin {
            get {
                return ResourceManager.GetString("SummaryPatchBegin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Summary patch end.
        /// </summary>
        public static string SummaryPatchEnd {
            get {
                return ResourceManager.GetString("SummaryPatchEnd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Syntax error in configuration file: {0}.
        /// </summary>
        public static string SyntaxErrorInConfigurationFile {
            get {
                return ResourceManager.GetString("SyntaxErrorInConfigurationFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unchanged dvd: {0}.
        /// </summary>
        public static string UnchangedDVD {
            get {
                return ResourceManager.GetString("UnchangedDVD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Uninstall dvd: {0}.
        /// </summary>
        public static string UninstallDvd {
            get {
                return ResourceManager.GetString("UninstallDvd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Uninstall patch: {0}.
        /// </summary>
        public static string UninstallPatch {
            get {
                return ResourceManager.GetString("UninstallPatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Uninstalling patch with parameters: {0}, {1}.
        /// </summary>
        public static string UninstallingPatchWithParameters {
            get {
                return ResourceManager.GetString("UninstallingPatchWithParameters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Update installations.
        /// </summary>
        public static string UpdateInstallations {
            get {
                return ResourceManager.GetString("UpdateInstallations", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Update using xml.
        /// </summary>
        public static string UpdateUsingXml {
            get {
                return ResourceManager.GetString("UpdateUsingXml", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validate and fix.
        /// </summary>
        public static string ValidateAndFix {
            get {
                return ResourceManager.GetString("ValidateAndFix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validating target path: {0}, {1}.
        /// </summary>
        public static string ValidatingTargetPath {
            get {
                return ResourceManager.GetString("ValidatingTargetPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validation failed.
        /// </summary>
        public static string ValidationFailed {
            get {
                return ResourceManager.GetString("ValidationFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;/body&gt;&lt;/html&gt;.
        /// </summary>
        public static string ValidationReportEnd {
            get {
                return ResourceManager.GetString("ValidationReportEnd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;h1&gt;Validation report: {0}&lt;/h1&gt;.
        /// </summary>
        public static string ValidationReportHeader {
            get {
                return ResourceManager.GetString("ValidationReportHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;p&gt;Created by {0} {1} on {2}, computer {3}, operating system {4}&lt;/p&gt;.
        /// </summary>
        public static string ValidationReportMetaData {
            get {
                return ResourceManager.GetString("ValidationReportMetaData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;!DOCTYPE html&gt;&lt;html&gt;&lt;head&gt;&lt;meta charset=&quot;utf-8&quot;&gt;&lt;title&gt;Validation report&lt;/title&gt;&lt;style&gt;table{border-collapse:collapse;width:100%;margin-bottom:1em}th,td{border:1px solid #999;padding:2px 6px;text-align:left}tr.different{background:#fdd}&lt;/style&gt;&lt;/head&gt;&lt;body&gt;.
        /// </summary>
        public static string ValidationReportStart {
            get {
                return ResourceManager.GetString("ValidationReportStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validation source: {0}.
        /// </summary>
        public static string ValidationSource {
            get {
                return ResourceManager.GetString("ValidationSource", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validation summary begin.
        /// </summary>
        public static string ValidationSummaryBegin {
            get {
                return ResourceManager.GetString("ValidationSummaryBegin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validation summary end.
        /// </summary>
        public static string ValidationSummaryEnd {
            get {
                return ResourceManager.GetString("ValidationSummaryEnd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visit for patch info: {0}, {1}.
        /// </summary>
        public static string VisitForPatchInfo {
            get {
                return ResourceManager.GetString("VisitForPatchInfo", resourceCulture);
            }
        }
    }
}
