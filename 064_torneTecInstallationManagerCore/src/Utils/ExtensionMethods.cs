/*
 * Extension helpers used by the installation manager's view models: turning an installation set's
 * kind into a product label, walking exception chains, merging MATLAB integration checks across
 * releases, and batch activation. Activate runs the activations on a worker through
 * BackgroundOperationLauncher. It reports progress to the status bar resolved from the Prism
 * container. It shows its results through UserInteraction on completion. The other helpers are
 * pure lookups or loops over the values passed in and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using torneTec.InstallationManager.Core.ViewModels;
using torneTec.InstallationManager.Core.ViewModels.Configuration;
using torneTec.InstallationManager.Interfaces;
using torneTec.InstallationManager.Types;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Exceptions;
using torneTec.SessionManager.Services;
using Prism.Ioc;

namespace torneTec.InstallationManager.Core.Utils
{
    /// <summary>
    /// Holds extension methods.
    /// </summary>
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Converts the type of value into its string representation for display purposes.
        /// </summary>
        /// <param name="value">Installation set to convert.</param>
        /// <returns>String representation of the type of value.</returns>
        internal static string TypeToDisplayString(this InstallationSet value)
        {
            // Every branch, including default, assigns this variable, so it is always set before
            // the return below.
            string typeAsString;

            // Maps a kind to a product-family label rather than to a unique name, since many kinds
            // share a label; code that needs the exact kind must read value.Type, not this string.
            switch (value.Type)
            {
                case SessionManager.Interfaces.Enums.InstallationSetKind.TIC:
                    typeAsString = "torneTec Development";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.RTI:
                    typeAsString = "torneTec Application";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.OBI:
                    typeAsString = "torneTec Release";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.RCP:
                case SessionManager.Interfaces.Enums.InstallationSetKind.RCPPowerTrain:
                case SessionManager.Interfaces.Enums.InstallationSetKind.HILIO:
                    typeAsString = "RCP and HIL";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.ConfigurationDesk:
                    // Only ConfigurationDesk depends on the version: MajorVersion 24 or higher
                    // gives "ConfigurationDesk", while 23 falls to the else branch and is grouped
                    // under "RCP and HIL" with the RCP kinds above.
                    if (value.MajorVersion >= 24)
                    {
                        typeAsString = "ConfigurationDesk";
                    }
                    else
                    {
                        typeAsString = "RCP and HIL";
                    }

                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.ConfigurationDeskRapidPro:
                    typeAsString = "ConfigurationDesk for RapidPro";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.Targetlink:
                    typeAsString = "TargetLink";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.ModelCompare:
                    typeAsString = "Model Compare";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.SystemDesk:
                    typeAsString = "SystemDesk";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.TargetLinkBlockset:
                    typeAsString = "TargetLink Blockset Standalone";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.ControlDesk:
                case SessionManager.Interfaces.Enums.InstallationSetKind.ControlDeskPowerTrain:
                case SessionManager.Interfaces.Enums.InstallationSetKind.ControlDeskMediaVehicle:
                    typeAsString = "ControlDesk";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.RealTimeTestingMass:
                    typeAsString = "Real-Time Testing";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.torneTecCommonForVeos:
                // Kinds that are support content rather than a product are shown as "torneTec
                // Common", which is also the text used by several cases further down.
                case SessionManager.Interfaces.Enums.InstallationSetKind.torneTecCommonHilToRealtime:
                    typeAsString = "torneTec Common";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.VEOS:
                case SessionManager.Interfaces.Enums.InstallationSetKind.VEOSDriftAnalysis:
                case SessionManager.Interfaces.Enums.InstallationSetKind.VehicleSimulationHilToRealtime:
                    typeAsString = "VEOS";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.AutomationDesk:
                case SessionManager.Interfaces.Enums.InstallationSetKind.AutomationDeskWithOpenPythonApi:
                    typeAsString = "AutomationDesk";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.TORNETECPythonExtensions:
                    typeAsString = "torneTec Python Extensions";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.HILAPIdotNET_XILAPIdotNET:
                    typeAsString = "torneTec HIL API .NET and XIL API .NET";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.SynectFileArchive:
                case SessionManager.Interfaces.Enums.InstallationSetKind.SynectFileArchiveEncrypted:
                case SessionManager.Interfaces.Enums.InstallationSetKind.SynectUserData:
                case SessionManager.Interfaces.Enums.InstallationSetKind.SynectHttpEncrypted:
                    typeAsString = "SYNECT";
                    break;
                // These kinds share "torneTec Common" with the cases for the Veos and
                // HIL-to-realtime common kinds, the AUTOSAR Compare install tree and
                // MagicForResim, so all of them appear under one label.
                case SessionManager.Interfaces.Enums.InstallationSetKind.hp_InstallInfo:
                case SessionManager.Interfaces.Enums.InstallationSetKind.hp_UserData:
                case SessionManager.Interfaces.Enums.InstallationSetKind.hp_Remaining:
                case SessionManager.Interfaces.Enums.InstallationSetKind.Licensing:
                case SessionManager.Interfaces.Enums.InstallationSetKind.DeploymentHelper:
                    typeAsString = "torneTec Common";
                    break;
                // The image and the manager kinds both show the manager's label, so firmware
                // images are listed under the tool that handles them.
                case SessionManager.Interfaces.Enums.InstallationSetKind.FirmwareImage:
                case SessionManager.Interfaces.Enums.InstallationSetKind.FirmwareManager:
                    typeAsString = "torneTec Firmware Manager";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.Profiler:
                    typeAsString = "Profiler";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.SensorSimDataSet:
                    typeAsString = "Sensor Simulation";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.TornetecAutosarCompare:
                    typeAsString = "torneTec AUTOSAR Compare";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.TornetecAutosarCompareInstalltree:
                    typeAsString = "torneTec Common";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.CommunicationMatrixManager:
                    typeAsString = "Communication Matrix Manager";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.SimulationTools:
                    typeAsString = "Visualization and Sensor-Realistic Simulation";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.MagicForResim:
                    typeAsString = "torneTec Common";
                    break;
                case SessionManager.Interfaces.Enums.InstallationSetKind.ExternalDeviceEditor:
                    typeAsString = "External Device Editor";
                    break;
                // Any kind without a case here, including one added to the enum later, is shown as
                // "torneTec General" instead of raising an error.
                default:
                    typeAsString = "torneTec General";
                    break;
            }

            // The label is not localized; callers display it as returned.
            return typeAsString;
        }

        /// <summary>
        /// Returns whether multiple installations of the given kind can be active in one release.
        /// </summary>
        /// <param name="value">Installation set kind to check.</param>
        /// <returns>True if multiple installations of this kind can be active in one release.</returns>
        internal static bool CanActivateMultipleInstallationsInOneRelease(this SessionManager.Interfaces.Enums.InstallationSetKind value)
        {
            // Only RTI returns true, and every other kind returns false, including any kind added
            // to the enum later, so multiple activations stay opt-in per kind.
            return value == SessionManager.Interfaces.Enums.InstallationSetKind.RTI;
        }

        
        /// <summary>
        /// Returns the value of the innermost exception's message.
        /// </summary>
        /// <param name="value">Wrapper exception.</param>
        /// <returns>Message of the innermost exception.</returns>
        internal static string InnerExceptionMessage(this Exception value)
        {
            // Follows InnerException links down to the end of the chain; a null value throws at
            // the first property access. For example, an InvalidOperationException wrapping an
            // IOException yields the IOException's message.
            Exception e = value;
            while (e.InnerException != null)
            {
                e = e.InnerException;
            }

            // An exception with no inner exception returns its own message.
            return e.Message;
        }

        /// <summary>
        /// Returns the innermost exception.
        /// </summary>
        /// <param name="value">Wrapper exception.</param>
        /// <returns>Innermost exception.</returns>
        internal static Exception GetInnermostException(this Exception value)
        {
            // Same walk as InnerExceptionMessage, but it returns the exception object so callers
            // can test its type; an exception without an inner exception returns itself.
            Exception e = value;
            while (e.InnerException != null)
            {
                e = e.InnerException;
            }

            return e;
        }

        /// <summary>
        /// Returns whether the already existing MATLAB integrations allow integrating into the MATLAB installation at the given path.
        /// </summary>
        /// <param name="matlabRoot">Path to the MATLAB installation in question.</param>
        /// <param name="installations">List of torneTec releases that will be checked to see if it is possible to integrate into matlabRoot.</param>
        /// <param name="overallConflictingIntegrations">List of incompatible MATLAB Integrations in the same release as matlabRoot and as found in installations.</param>
        /// <param name="overallNotOfficiallySupportedIntegrations">List of torneTec release data sets whose torneTec is not (yet) officially supported by the found MathWorks release.</param>
        /// <param name="overallActuallyAvailableDotNetVersion">Latest .NET runtime version detected so far in MATLAB's integration folder.</param>
        internal static void ExistingIntegrationsAllowIntegration(this MatlabIntegrationManager value, List<InstallationViewModel> installations, string matlabRoot, out List<InstallationSet> overallConflictingIntegrations, out List<InstallationSet> overallNotOfficiallySupportedIntegrations, out Version overallActuallyAvailableDotNetVersion)
        {
            // The outputs are set before the loop, so an empty installations list yields two empty
            // lists and a null version rather than null lists.
            overallConflictingIntegrations = new List<InstallationSet>();
            overallNotOfficiallySupportedIntegrations = new List<InstallationSet>();
            overallActuallyAvailableDotNetVersion = null;

            foreach (InstallationViewModel release in installations)
            {
                // Each release is checked through the MatlabIntegrationManager.Instance singleton
                // with its wrapped item; the per-release results are merged below.
                MatlabIntegrationManager.Instance.ExistingIntegrationsAllowIntegration(release.WrappedItem, matlabRoot, out List<InstallationSet> conflictingIntegrations, out List<InstallationSet> notOfficiallySupportedReleases, out Version actuallyAvailableDotNetVersion);

                foreach (InstallationSet installation in conflictingIntegrations)
                {
                    // The Contains check keeps each set once, as judged by its equality, even when
                    // several releases report it; the merged list keeps the order in which sets
                    // were first seen.
                    if (!overallConflictingIntegrations.Contains(installation))
                    {
                        overallConflictingIntegrations.Add(installation);
                    }
                }

                foreach (InstallationSet installation in notOfficiallySupportedReleases)
                {
                    // The same de-duplicating merge as for conflicts, applied to releases not
                    // officially supported.
                    if (!overallNotOfficiallySupportedIntegrations.Contains(installation))
                    {
                        overallNotOfficiallySupportedIntegrations.Add(installation);
                    }
                }

                // Keeps the highest non-null version across releases: results of 4.7, null and
                // then 4.8 leave 4.8, and if every release returns null the output stays null.
                if (actuallyAvailableDotNetVersion != null)
                {
                    if (overallActuallyAvailableDotNetVersion == null)
                    {
                        overallActuallyAvailableDotNetVersion = actuallyAvailableDotNetVersion;
                    }
                    else if (overallActuallyAvailableDotNetVersion < actuallyAvailableDotNetVersion)
                    {
                        overallActuallyAvailableDotNetVersion = actuallyAvailableDotNetVersion;
                    }
                }
            }
        }

        /// <summary>
        /// Activates all installations in value List.
        /// </summary>
        /// <param name="value">List of installations to activate.</param>
        /// <param name="showDialogOnSuccess">Specifies whether a dialog should pop up when complete process is done successfully.</param>
        internal static System.Threading.Tasks.Task Activate(this List<InstallationViewModel> value, bool showDialogOnSuccess)
        {
            // Bridges the callback-based background operation to an awaitable Task; the task
            // completes only when the completion delegate reaches SetResult.
            var taskCompletionSource = new System.Threading.Tasks.TaskCompletionSource<bool>();

            // StartOperation receives three delegates: the work loop runs on the worker, while the
            // progress and completion delegates update the status bar and show dialogs.
            BackgroundOperationLauncher.Instance.StartOperation("Activating torneTec installations...", true, true, delegate (object sender, System.ComponentModel.DoWorkEventArgs e)
            {
                try
                {
                    // Installations are activated in list order, and the first exception ends the
                    // loop, so later installations are not attempted; they then show up in the
                    // still-inactive list built on completion.
                    foreach (var installation in value)
                    {
                        ((System.ComponentModel.BackgroundWorker)sender)?.ReportProgress(0, installation);
                        installation.ActivateIfPossible();
                    }
                }
                catch (Exception ex)
                {
                    // The exception is stored in the worker result instead of being rethrown, so
                    // the completion delegate can inspect it; only a PluginException gets its own
                    // dialog there.
                    e.Result = ex;
                }
            }, delegate (object _, System.ComponentModel.ProgressChangedEventArgs args)
            {
                // The user state is the view model passed to ReportProgress, and its path is shown
                // as the item currently being processed.
                if (args.UserState is InstallationViewModel vm)
                {
                    ContainerLocator.Current.Resolve<IStatusBar>().AdditionalInfo = $"Processing '{vm.Path}'.";
                }
            }, delegate (object _, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                // Other exception types get no dedicated dialog; their effect is still reported
                // through the inactive-installations check below.
                if (e.Result is PluginException pluginException)
                {
                    var message = new System.Text.StringBuilder();
                    message.AppendLine(string.Format("Failed to activate '{0}'.", pluginException.Data["InstallationSet"]));
                    // UserMessage and the optional additional info come from the plugin exception;
                    // the additional line is added only when it is non-empty.
                    message.AppendLine($"Error info: {pluginException.UserMessage}");
                    if (!string.IsNullOrEmpty(pluginException.UserMessageAdditionalInfo))
                    {
                        message.AppendLine($"Additional error info: {pluginException.UserMessageAdditionalInfo}");
                    }

                    _ = UserInteraction.ShowMessageBox(message.ToString(), "Activation failed", MessageBoxButton.OK, MessageBoxImage.Error);
                }

                // The leading blank line makes the installation names start on their own lines
                // after the message sentence.
                var buildingString = new System.Text.StringBuilder();
                buildingString.AppendLine();
                List<InstallationViewModel> failed = new();
                foreach (var installation in value)
                {
                    // Failure is judged by the Active state after the run, not by exceptions, so
                    // installations that were skipped or not possible count as failed too; this
                    // dialog can appear after the plugin error dialog.
                    if (!installation.Active)
                    {
                        failed.Add(installation);
                        buildingString.AppendLine(installation.DisplayName);
                    }
                }

                // The error dialog takes precedence; the success dialog appears only when no
                // installation is inactive and showDialogOnSuccess is true.
                if (failed.Count > 0)
                {
                    _ = UserInteraction.ShowMessageBox($"Not all torneTec installations could be activated. The following installations are still not active: {buildingString}", "Finished with errors", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else if (showDialogOnSuccess)
                {
                    UserInteraction.ShowMessageBox("Successfully activated torneTec installations.", "Finished successfully", MessageBoxButton.OK, MessageBoxImage.Information);
                }

                // The result is always true, so the returned Task carries no failure information;
                // the outcome is reported only through the dialogs.
                taskCompletionSource.SetResult(true);
            }, null);

            return taskCompletionSource.Task;
        }

        /// <summary>
        /// Checks List of System Updates for Updates which do not need a Software Modification Set.
        /// </summary>
        /// <param name="value">Selected List.</param>
        /// <returns>True if at least one update does not need a Software Modification Set.</returns>
        internal static bool HasUpdatesWithoutSms(this List<AvailableUpdateViewModel> value)
        {
            // Returns at the first update that needs no Software Modification Set; an empty list
            // returns false.
            foreach (var item in value)
            {
                if (!item.SmsRequired)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
