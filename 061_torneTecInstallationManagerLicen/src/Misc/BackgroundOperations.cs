using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.Misc
{
    /// <summary>
    /// Collection of long-lasting operations that are run in a separate thread via the <see cref="BackgroundOperationLauncher"/>.
    /// </summary>
    static class BackgroundOperations
    {
        #region ApplyUpdateFilesToContainers

        /// <summary>
        /// Main long-lasting operation: Apply update files to specified CmContainers.
        /// </summary>
        /// <param name="containersAndUpdateFiles">List containing CmContainers and update files.</param>
        /// <param name="navigateToNextView">Command to be triggered when the thread finished its operation.</param>
        /// <param name="runWorkerCompletedEventHandler">The <see cref="BackgroundWorker"/>'s RunWorkerCompletedEventHandler, which should be executed after the long-lasting execution has finished.</param>
        internal static void ApplyUpdateFilesToContainers(List<Tuple<CmContainer, String>> containersAndUpdateFiles, ICommand navigateToNextView, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            // This entry and the End entry below are both written on the calling thread right
            // after the launch; they do not bracket the background work.
            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "Start. (Further actions will be performed in a separate thread.)", "ApplyUpdateFilesToContainers");

            try
            {
                // The index layout here is shared with the work step and the completion step: 0 is
                // the handler, 1 is the work list, 2 is the navigation command. All three must
                // change together.
                var backgroundOperationInfo = new object[3];
                backgroundOperationInfo[0] = runWorkerCompletedEventHandler;
                backgroundOperationInfo[1] = containersAndUpdateFiles;
                backgroundOperationInfo[2] = navigateToNextView;

                // The count in the message is taken from the list at launch time.
                BackgroundOperationLauncher.Instance.StartOperation(String.Format("Updating {0} CmContainer(s). Please wait...", containersAndUpdateFiles.Count),
                                                                    true, true, ApplyUpdateFilesToContainersDoWork, null, ApplyUpdateFilesToContainersCompleted,
                                                                    backgroundOperationInfo);
            }
            catch (Exception ex)
            {
                // If the launch throws, the exception is only logged and the caller's handler is
                // never invoked.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "ApplyUpdateFilesToContainers");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "End.", "ApplyUpdateFilesToContainers");
        }

        /// <summary>
        /// Executed with task completion: Apply update files to specified CmContainers.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void ApplyUpdateFilesToContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompleted. -> args.Result
                // - [1]: The serial numbers of the CmContainers and the associated call results.
                // - [2]: The command to navigate to the next view.
                var parameters = (Object[])args.Result;

                // Call the original RunWorkerCompleted.
                var originalRunWorkerCompleted = (RunWorkerCompletedEventHandler)parameters[0];
                // This handler is called directly, without a null check, unlike the other
                // completion steps.
                originalRunWorkerCompleted(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "ApplyUpdateFilesToContainersCompleted");
            }
        }

        /// <summary>
        /// With task: Apply update files to specified CmContainers.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void ApplyUpdateFilesToContainersDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompleted. -> args.Result
                // - [1]: The containers and associated update files.
                // - [2]: The command to navigate to the next view.
                var parameters = (Object[])args.Argument;
                // Only index 1 is read here; indexes 0 and 2 are passed through untouched.
                var containersToUpdateFiles = (List<Tuple<CmContainer, String>>)parameters[1];

                // Apply update file contents to the CmContainers.
                var containersAndCallResults = new List<Tuple<String, CallResult>>();
                foreach (var containerToUpdateFile in containersToUpdateFiles)
                {
                    var container = containerToUpdateFile.Item1;
                    var updateFileContents = containerToUpdateFile.Item2;

                    // The second tuple item is passed in as the buffer contents. Per the parameter
                    // name, this is the update file's content, not a path.
                    var callResult = container.SetRemoteUpdateBuffer(updateFileContents);
                    // Every container gets an entry, keyed by serial number, whether or not the
                    // call succeeded. Callers must check each CallResult themselves.
                    containersAndCallResults.Add(new Tuple<String, CallResult>(container.SerialNumber, callResult));
                    // A failure is logged, and the remaining containers are still processed.
                    if (callResult.Type != CallResultType.Ok)
                    {
                        SessionManagerLogging.WriteErrorLogEntry(typeof(BackgroundOperations), String.Format("An error occurred while trying to apply update file to CmContainer '{0}'. The following message was received: '{1}'.", container.SerialNumber, callResult.Message),
                                                                 "ApplyUpdateFilesToContainersDoWork");
                    }
                }

                var returnValue = new object[3];
                // The handler and the navigation command keep their indexes, so only index 1
                // changes meaning: it now holds the results instead of the inputs.
                returnValue[0] = parameters[0];
                returnValue[1] = containersAndCallResults;
                returnValue[2] = parameters[2];

                args.Result = returnValue;
            }
            catch (Exception ex)
            {
                // When an exception is caught here, args.Result is never set.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "ApplyUpdateFilesToContainersDoWork");
            }
        }

        #endregion

        #region DeleteContainer

        /// <summary>
        /// Long-lasting operation: Delete specified CmContainer.
        /// </summary>
        /// <param name="container">CmContainer instance that should be deleted.</param>
        /// <param name="runWorkerCompletedEventHandler">The <see cref="BackgroundWorker"/>'s RunWorkerCompletedEventHandler, which should be executed after the long-lasting execution has finished.</param>
        internal static void DeleteContainer(CmContainer container, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "Start. (Further actions will be performed in a separate thread.)", "DeleteContainer");

            try
            {
                var backgroundOperationInfo = new object[2];
                backgroundOperationInfo[0] = runWorkerCompletedEventHandler;
                backgroundOperationInfo[1] = container;

                BackgroundOperationLauncher.Instance.StartOperation("Deleting CmContainer '" + container.SerialNumber + "'. Please wait...", true, true,
                                                                    DeleteContainerDoWork, null, DeleteContainerCompleted, backgroundOperationInfo);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "DeleteContainer");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "End.", "DeleteContainer");
        }

        /// <summary>
        /// Executed with task completion: Delete specified CmContainer.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void DeleteContainerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompletedEvent. -> args.Result
                // - [1]: The container that should be deleted.
                // - [2]: The result of the delete operation.
                var parameters = (Object[])args.Result;

                // Update container list before any further event handling is taking place.
                LicenseContainers.Instance.RefreshAll(false, false);

                // Call the original RunWorkerCompleted.
                var originalRunWorkerCompleted = (RunWorkerCompletedEventHandler)parameters[0];
                // The handler is invoked only after the list refresh above, so it sees current
                // containers.
                originalRunWorkerCompleted?.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "DeleteContainerCompleted");
            }
        }

        /// <summary>
        /// With task: Delete specified CmContainer.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void DeleteContainerDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompleted. -> args.Result
                // - [1]: The container that should be deleted.
                var parameters = (Object[])args.Argument;
                // The container is read from index 1; index 0 is carried through for the
                // completion step.
                var container = (CmContainer)parameters[1];

                // If the container cannot be deleted, no delete call is made and the result stays
                // 0.
                var deleteCMContainerResult = 0;
                if (container.CanBeDeleted)
                {
                    deleteCMContainerResult = CmContainer.DeleteContainer(container).Type == CallResultType.Ok ? 0 : -1;
                }

                // The layout is handler, container, result. The completion step relies on index 0
                // holding the handler.
                args.Result = new Object[] { parameters[0], container, deleteCMContainerResult };
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "DeleteContainerDoWork");
            }
        }

        #endregion

        #region BorrowLicense(s)

        /// <summary>
        /// Main long-lasting operation: Borrow specified licenses.
        /// </summary>
        /// <param name="targetContainer">CmContainer instance where the licenses should be borrowed to.</param>
        /// <param name="licenses">View model instances which should be borrowed.</param>
        /// <param name="borrowSeconds">Amount of time to borrow the licenses for.</param>
        /// <param name="runWorkerCompletedEventHandler">The <see cref="BackgroundWorker"/>'s RunWorkerCompletedEventHandler, which should be executed after the long-lasting execution has finished.</param>
        internal static void BorrowLicenses(CmContainer targetContainer, List<LicenseViewModel> licenses, UInt32 borrowSeconds, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "Start. (Further actions will be performed in a separate thread.)", "BorrowLicenses");

            try
            {
                // The layout is handler, target, licenses, seconds. The work step unboxes index 3
                // as UInt32, so the type must stay the same.
                var backgroundOperationInfo = new object[4];
                backgroundOperationInfo[0] = runWorkerCompletedEventHandler;
                backgroundOperationInfo[1] = targetContainer;
                backgroundOperationInfo[2] = licenses;
                backgroundOperationInfo[3] = borrowSeconds;

                // The count and serial are read here on the calling thread; a null list or
                // container throws and is logged below.
                BackgroundOperationLauncher.Instance.StartOperation(String.Format("Borrowing {0} license(s) on CmContainer '{1}'. Please wait...", licenses.Count, targetContainer.SerialNumber),
                                                                    true, true, BorrowLicensesDoWork, null, BorrowLicensesCompleted, backgroundOperationInfo);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "BorrowLicenses");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "End.", "BorrowLicenses");
        }

        /// <summary>
        /// Executed with task completion: Borrow specified licenses.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void BorrowLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompleted. -> args.Result
                // - [1]: A reference to the CmContainer instance.
                // - [2]: The licenses that have been borrowed.
                // - [3]: The borrow timeout.
                // - [4]: A dictionary which maps the license entries that have been created on the license server side.
                var parameters = (Object[])args.Result;

                // Call the original RunWorkerCompleted.
                var originalRunWorkerCompleted = (RunWorkerCompletedEventHandler)parameters[0];
                originalRunWorkerCompleted?.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "BorrowLicensesCompleted");
            }
        }

        /// <summary>
        /// With task: Borrow specified licenses.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void BorrowLicensesDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompleted. -> args.Result
                // - [1]: A reference to the CmContainer instance.
                // - [2]: The licenses that should be borrowed.
                // - [3]: The borrow timeout.
                var parameters = (Object[])args.Argument;
                var targetContainer = (CmContainer)parameters[1];
                var licenses = (List<LicenseViewModel>)parameters[2];
                // Unboxing needs the exact boxed type. This works because the launcher stores a
                // UInt32 at index 3; any other numeric type would throw InvalidCastException here.
                var borrowSeconds = (UInt32)parameters[3];

                var licensesAndBorrowedLicenseEntries = new Dictionary<LicenseViewModel, CmLicenseEntry>();

                // Collect source containers we will have to refresh afterwards.
                var sourceContainers = new List<CmContainer>();

                // Borrow the licenses.
                foreach (var license in licenses)
                {
                    var licenseName = license.Name;
                    var id = license.Id;

                    // Each distinct container is collected only once, so it is refreshed once no
                    // matter how many of its licenses were borrowed. Contains uses the container's
                    // equality.
                    if (!sourceContainers.Contains(license.CmContainerInstance))
                    {
                        sourceContainers.Add(license.CmContainerInstance);
                    }

                    // The result is stored on the view model so the caller can report each license
                    // on its own. A failure is logged and the loop carries on with the remaining
                    // licenses.
                    license.BorrowResult = targetContainer.BorrowLicense(license.WrappedItem, borrowSeconds);
                    if (license.BorrowResult.Type != CallResultType.Ok)
                    {
                        SessionManagerLogging.WriteErrorLogEntry(typeof(BackgroundOperations), String.Format("An error occurred while trying to borrow from license '{0}' (ID '{1}'). The following message was received: '{2}'. Further licenses will be processed.", licenseName, id, license.BorrowResult.Message),
                                                                 "BorrowLicensesDoWork");
                    }
                }

                // Let the target container refresh its content.
                targetContainer.Refresh();

                // Let the source containers refresh their content.
                foreach (var sourceContainer in sourceContainers)
                {
                    // Source containers are refreshed after the target, and all refreshes happen
                    // before the lookup below reads the target's entries.
                    sourceContainer.Refresh();
                }

                // Find borrowed license entries.
                // We need to do this now because callers may forget to deal with this information.
                foreach (var licenseViewModel in licenses)
                {
                    CmLicenseEntry borrowedLicenseEntry = null;
                    // This is read after the refreshes above. A license whose borrow failed can
                    // still carry borrow info here, and then the matching entry may or may not be
                    // found.
                    var borrowInfo = licenseViewModel.WrappedItem.LatestNewBorrowInfo;
                    if (borrowInfo != null)
                    {
                        // The loop does not break, so if several borrow-client entries share the
                        // TransferId, the last one listed wins. If none match, the value stays
                        // null.
                        foreach (var licenseEntry in targetContainer.LicenseEntriesAccessibleOnly)
                        {
                            if (licenseEntry.IsBorrowClient && licenseEntry.TransferId == borrowInfo.TransferId)
                            {
                                borrowedLicenseEntry = licenseEntry;
                            }
                        }
                    }
                    // Every license gets a key, with null when no entry was found. Add throws for
                    // a view model that appears twice in the list; the catch then leaves Result
                    // unset.
                    licensesAndBorrowedLicenseEntries.Add(licenseViewModel, borrowedLicenseEntry);
                }

                // Continue to workflow:
                // - parameters[0]: The original RunWorkerCompleted.
                // - parameters[1]: The instance of the CmContainer.
                // - parameters[2]: The licenses which have been borrowed.
                // - parameters[3]: The borrow timeout.
                // - parameters[4]: A dictionary which maps borrowed licenses to the corresponding borrowed license entry.
                var returnValue = new object[5];
                returnValue[0] = parameters[0];
                // Indexes 0 to 3 are passed through unchanged, so the caller sees the same layout
                // as the input with the map appended at 4.
                returnValue[1] = parameters[1];
                returnValue[2] = parameters[2];
                returnValue[3] = parameters[3];
                returnValue[4] = licensesAndBorrowedLicenseEntries;
                args.Result = returnValue;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "BorrowLicensesDoWork");
            }
        }

        #endregion

        #region DeleteExpiredBorrowedLicenses

        /// <summary>
        /// Main long-lasting operation: Delete expired borrowed licenses from specified CmContainers.
        /// </summary>
        /// <param name="containers">All containers we should watch.</param>
        /// <param name="runWorkerCompletedEventHandler">The <see cref="BackgroundWorker"/>'s RunWorkerCompletedEventHandler, which should be executed after the long-lasting execution has finished.</param>
        internal static void DeleteExpiredBorrowedLicenses(List<CmContainer> containers, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "Start. (Further actions will be performed in a separate thread.)", "DeleteExpiredBorrowedLicenses");

            try
            {
                var backgroundOperationInfo = new object[2];
                backgroundOperationInfo[0] = runWorkerCompletedEventHandler;
                backgroundOperationInfo[1] = containers;

                BackgroundOperationLauncher.Instance.StartOperation("Deleting expired borrowed licenses. Please wait...",
                    true, true, DeleteExpiredBorrowedLicensesDoWork, null, DeleteExpiredBorrowedLicensesCompleted, backgroundOperationInfo);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "DeleteExpiredBorrowedLicenses");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "End.", "DeleteExpiredBorrowedLicenses");
        }

        /// <summary>
        /// Executed with task completion: Delete expired borrowed licenses from specified CmContainers.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void DeleteExpiredBorrowedLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompletedEventHandler. -> args.Result
                // - [1]: A list of the affected containers.
                // - [2]: `true` or `false` depending on delete errors.
                var parameters = (Object[])args.Result;
                // Unboxing a Boolean. This relies on the work step always storing a Boolean at
                // index 2.
                var hadDeleteErrors = (Boolean)parameters[2];

                // Update container list before any further event handling is taking place.
                if (hadDeleteErrors)
                {
                    // The notice is shown before the refresh and before the caller's handler, so
                    // the caller runs only after the user has dismissed it.
                    UserInteraction.ShowMessageBox("It seems that not all expired borrowed licenses could be deleted. You may want to try again to delete all remaining items.",
                                                   "Could not delete all items", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                // The container list is refreshed whether or not there were errors, so partial
                // deletions still show up.
                LicenseContainers.Instance.RefreshAll(false, false);

                // Call the original RunWorkerCompletedEventHandler.
                var originalRunWorkerCompleted = (RunWorkerCompletedEventHandler)parameters[0];
                originalRunWorkerCompleted?.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "DeleteExpiredBorrowedLicensesCompleted");
            }
        }

        /// <summary>
        /// With task: Delete expired borrowed licenses from specified CmContainers.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void DeleteExpiredBorrowedLicensesDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompletedEventHandler. -> args.Result
                // - [1]: A list of the affected containers.
                var parameters = (Object[])args.Argument;
                // An empty list is fine: the loop does nothing, and the flag stays false.
                var containers = (List<CmContainer>)parameters[1];
                var hadDeleteErrors = false;

                foreach (var container in containers)
                {
                    // A container that fails does not stop the loop. The failure is only logged
                    // and remembered in the flag below.
                    var callResult = container.DeleteExpiredBorrowedLicenses(false);
                    if (callResult.Type != CallResultType.Ok)
                    {
                        SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), String.Format("An error occurred while trying to delete the expired borrowed licenses from CmContainer '{0}'. The following message was received from the CmContainer: '{1}'.", container.SerialNumber, callResult.Message),
                                                                 "DeleteExpiredBorrowedLicensesDoWork");
                        // A single failure on any container is enough to set the flag. It reports
                        // that something failed, not how many containers failed.
                        hadDeleteErrors = true;
                    }
                }

                // Continue to workflow:
                // - parameters[0]: RunWorkerCompleted.
                // - parameters[1]: A list of the affected containers.
                // - parameters[2]: `true` or `false` depending on delete errors.
                var returnValue = new object[3];
                returnValue[0] = parameters[0];
                returnValue[1] = containers;
                // The flag is boxed as a Boolean, which is the type the completion step unboxes.
                returnValue[2] = hadDeleteErrors;
                args.Result = returnValue;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "DeleteExpiredBorrowedLicensesDoWork");
            }
        }

        #endregion

        #region ReturnBorrowedLicense(s)

        /// <summary>
        /// Main long-lasting operation: Return specified licenses.
        /// </summary>
        /// <param name="licenses">View model instances which should be returned.</param>
        /// <param name="runWorkerCompletedEventHandler">The <see cref="BackgroundWorker"/>'s RunWorkerCompletedEventHandler, which should be executed after the long-lasting execution has finished.</param>
        internal static void ReturnBorrowedLicenses(List<LicenseViewModel> licenses, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "Start. (Further actions will be performed in a separate thread.)", "ReturnBorrowedLicenses");

            try
            {
                var backgroundOperationInfo = new object[2];
                backgroundOperationInfo[0] = runWorkerCompletedEventHandler;
                backgroundOperationInfo[1] = licenses;

                BackgroundOperationLauncher.Instance.StartOperation(String.Format("Returning {0} borrowed licenses. Please wait...", licenses.Count), true, true,
                                                                    ReturnBorrowedLicensesDoWork, null, ReturnBorrowedLicensesCompleted, backgroundOperationInfo);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "ReturnBorrowedLicenses");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "End.", "ReturnBorrowedLicenses");
        }

        /// <summary>
        /// Executed with task completion: Return specified licenses.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void ReturnBorrowedLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompletedEventHandler. -> args.Result
                // - [1]: The licenses that have been returned.
                var parameters = (Object[])args.Result;

                // Call the original RunWorkerCompleted.
                var originalRunWorkerCompleted = (RunWorkerCompletedEventHandler)parameters[0];
                originalRunWorkerCompleted?.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "ReturnBorrowedLicensesCompleted");
            }
        }

        /// <summary>
        /// With task: Return specified licenses.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void ReturnBorrowedLicensesDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompletedEventHandler. -> args.Result
                // - [1]: The licenses that should be returned.
                var parameters = (Object[])args.Argument;
                // The list comes back unchanged at index 1, even for licenses that were skipped or
                // failed.
                var borrowedLicenses = (List<LicenseViewModel>)parameters[1];

                // Collect source containers we will have to refresh afterwards.
                var sourceContainers = new List<CmContainer>();

                // We need to return borrowed product licenses first.
                var borrowedLicensesOrderedByDependency = borrowedLicenses.OrderByDescending(item => item.WrappedItem.ProductItemRef);
                // The ordering is lazy, so the sort runs when this loop starts. OrderByDescending
                // is stable, so licenses with an equal ProductItemRef keep their order from the
                // caller's list. Per the comment above, this puts product licenses ahead of the
                // licenses that depend on them.
                foreach (var borrowedLicense in borrowedLicensesOrderedByDependency)
                {
                    // Returned licenses are grouped by their own container, which is later cleaned
                    // up once per container.
                    if (!sourceContainers.Contains(borrowedLicense.CmContainerInstance))
                    {
                        sourceContainers.Add(borrowedLicense.CmContainerInstance);
                    }
                    var borrowedLicenseName = borrowedLicense.Name;
                    // A license without a borrow source cannot be returned. It is logged and
                    // skipped, and its BorrowResult is left as it was.
                    if (borrowedLicense.BorrowSourceLicense == null)
                    {
                        SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), "Could not find a borrow source license to return the license '" + borrowedLicense.Name + "'. Further licenses will be processed.",
                                                                 "ReturnBorrowedLicensesDoWork");
                    }
                    else
                    {
                        // The return is made through the container that holds the borrowed
                        // license, handing it the source license it came from.
                        borrowedLicense.BorrowResult = borrowedLicense.CmContainerInstance.ReturnBorrowedLicense(borrowedLicense.WrappedItem, borrowedLicense.BorrowSourceLicense);
                        if (borrowedLicense.BorrowResult.Type != CallResultType.Ok)
                        {
                            SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), String.Format("An error occurred while trying to return the borrowed license '{0}'. The following message was received: '{1}'. Further licenses will be processed.", borrowedLicenseName, borrowedLicense.BorrowResult.Message),
                                                                     "ReturnBorrowedLicensesDoWork");
                        }
                    }
                }

                // Let the source containers refresh their content and delete expired borrowed licenses.
                foreach (var sourceContainer in sourceContainers)
                {
                    // This runs once per distinct container, after every return has been
                    // attempted, whether it succeeded or not.
                    sourceContainer.DeleteExpiredBorrowedLicenses(true);
                }

                // Only the handler and the caller's list go back; per-license outcomes are in each
                // view model's BorrowResult.
                args.Result = new Object[] { parameters[0], borrowedLicenses };
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "ReturnBorrowedLicensesDoWork");
            }
        }

        #endregion

        #region RenewBorrowedLicenses

        /// <summary>
        /// Main long-lasting operation: Renew specified licenses.
        /// </summary>
        /// <param name="licenses">View model instances which should be renewed.</param>
        /// <param name="borrowSeconds">Amount of time to borrow the licenses again after return.</param>
        /// <param name="runWorkerCompletedEventHandler">The <see cref="BackgroundWorker"/>'s RunWorkerCompletedEventHandler, which should be executed after the long-lasting execution has finished.</param>
        internal static void RenewBorrowedLicenses(List<LicenseViewModel> licenses, UInt32 borrowSeconds, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "Start. (Further actions will be performed in a separate thread.)", "RenewBorrowedLicenses");

            try
            {
                // Index 2 must hold a UInt32, because the work step unboxes it as that exact type.
                var backgroundOperationInfo = new object[3];
                backgroundOperationInfo[0] = runWorkerCompletedEventHandler;
                backgroundOperationInfo[1] = licenses;
                backgroundOperationInfo[2] = borrowSeconds;

                BackgroundOperationLauncher.Instance.StartOperation(String.Format("Renewing {0} borrowed licenses. Please wait...", licenses.Count), true, true,
                                                                    RenewBorrowedLicensesDoWork, null, RenewBorrowedLicensesCompleted, backgroundOperationInfo);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "RenewBorrowedLicenses");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "End.", "RenewBorrowedLicenses");
        }

        /// <summary>
        /// Executed with task completion: Renew specified licenses.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void RenewBorrowedLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompletedEventHandler. -> args.Result
                // - [1]: The licenses that have been borrowed.
                // - [2]: A dictionary which maps the borrowed licenses to the license entries that have been created on the license server side.
                var parameters = (Object[])args.Result;

                // Call the original RunWorkerCompleted.
                var originalRunWorkerCompleted = (RunWorkerCompletedEventHandler)parameters[0];
                originalRunWorkerCompleted?.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "RenewBorrowedLicensesCompleted");
            }
        }

        /// <summary>
        /// With task: Renew specified licenses.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void RenewBorrowedLicensesDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompletedEventHandler. -> args.Result
                // - [1]: The licenses that should be borrowed.
                // - [2]: The borrow timeout.
                var parameters = (Object[])args.Argument;
                // Per the comment above, these view models wrap currently borrowed licenses that
                // will be returned and then borrowed again.
                var returnedLicenses = (List<LicenseViewModel>)parameters[1];
                var borrowSeconds = (UInt32)parameters[2];

                // Collect source containers we will have to refresh afterwards.
                var sourceContainers = new List<CmContainer>();

                // The sorted order is copied into a list so the return loop, the borrow loop and
                // the dictionaries all see the same order. The caller's list is left unsorted; the
                // unsorted list is the one handed back at index 1.
                var borrowedLicenses = new List<LicenseViewModel>(returnedLicenses.OrderByDescending(item => item.WrappedItem.ProductItemRef));

                // First return all licenses we want to borrow again.
                var licensesAndBorrowedLicenseEntries = new Dictionary<LicenseViewModel, CmLicenseEntry>();
                var licensesAndBorrowedLicenseInfos = new Dictionary<LicenseViewModel, CmBorrowedLicenseInfo>();
                foreach (var borrowedLicense in borrowedLicenses)
                {
                    // Every license gets a key with a null value up front, so the caller finds an
                    // entry for each license even if it has no source or its return or borrow
                    // fails. Dictionary.Add throws on a duplicate key. A view model listed twice
                    // therefore ends the whole operation in the catch below, and no Result is set.
                    licensesAndBorrowedLicenseEntries.Add(borrowedLicense, null);
                    // This is kept in step with the entry map above. A value here is replaced only
                    // after a successful re-borrow.
                    licensesAndBorrowedLicenseInfos.Add(borrowedLicense, null);

                    if (!sourceContainers.Contains(borrowedLicense.CmContainerInstance))
                    {
                        sourceContainers.Add(borrowedLicense.CmContainerInstance);
                    }

                    var borrowedLicenseName = borrowedLicense.Name;
                    // The log message reads BorrowSourceCmContainerInstance, so that property is
                    // expected to be set even when the source license is missing.
                    if (borrowedLicense.BorrowSourceLicense == null)
                    {
                        SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), String.Format("Could not find a borrow source license for license '{0}' on CmContainer '{1}'.", borrowedLicense.Name, borrowedLicense.BorrowSourceCmContainerInstance.SerialNumber),
                                                                 "RenewBorrowedLicensesDoWork");
                    }
                    else
                    {
                        // Return failures are logged per license, and the loop continues. Such a
                        // license is still tried again in the borrow step below.
                        borrowedLicense.BorrowResult = borrowedLicense.CmContainerInstance.ReturnBorrowedLicense(borrowedLicense.WrappedItem, borrowedLicense.BorrowSourceLicense);
                        if (borrowedLicense.BorrowResult.Type != CallResultType.Ok)
                        {
                            SessionManagerLogging.WriteErrorLogEntry(typeof(BackgroundOperations), String.Format("An error occurred while trying to return borrowed license '{0}' (ID '{1}'). The following message was received: '{2}'. Further licenses will be processed.", borrowedLicenseName, borrowedLicense.Id, borrowedLicense.BorrowResult.Message),
                                                                     "RenewBorrowedLicensesDoWork");
                        }
                    }
                }

                // Let the source containers refresh their content.
                foreach (var sourceContainer in sourceContainers)
                {
                    // The refresh sits between the return and the re-borrow, so the borrow works
                    // against container contents that already reflect the returned licenses.
                    sourceContainer.Refresh();
                }

                // Then borrow all again.
                foreach (var borrowedLicense in borrowedLicenses)
                {
                    // A license without a borrow source was logged and skipped during the return
                    // step. It is skipped here too, so its BorrowResult is left as it was and both
                    // of its map values stay null.
                    if (borrowedLicense.BorrowSourceLicense == null)
                    {
                        continue;
                    }

                    // The name and ID come from the source license, because the borrowed entry
                    // this view model wraps was just returned.
                    var borrowedLicenseName = borrowedLicense.BorrowSourceLicense.Text;
                    var id = borrowedLicense.BorrowSourceLicense.LicenseIdentifier;

                    // The license is borrowed again into the container it lived in, taking it from
                    // the same source license it was returned to.
                    borrowedLicense.BorrowResult = borrowedLicense.CmContainerInstance.BorrowLicense(borrowedLicense.BorrowSourceLicense, borrowSeconds);
                    if (borrowedLicense.BorrowResult.Type != CallResultType.Ok)
                    {
                        SessionManagerLogging.WriteErrorLogEntry(typeof(BackgroundOperations), String.Format("An error occurred while trying to borrow from license '{0}' (ID '{1}'). The following message was received: '{2}'. Further licenses will be processed.", borrowedLicenseName, id, borrowedLicense.BorrowResult.Message),
                                                                 "RenewBorrowedLicensesDoWork");
                    }
                    else
                    {
                        // Only a successful borrow records the new borrow info. The matching step
                        // below uses this value to find the new entry.
                        licensesAndBorrowedLicenseInfos[borrowedLicense] = borrowedLicense.BorrowSourceLicense.LatestNewBorrowInfo;
                    }
                }

                // Let the source containers refresh their content.
                foreach (var sourceContainer in sourceContainers)
                {
                    // This refresh must come before the lookup below; otherwise
                    // LicenseEntriesAccessibleOnly would not yet list the newly borrowed entries.
                    sourceContainer.Refresh();
                }

                // Find borrowed license entries.
                // We need to do this now because callers may forget to deal with this information.
                foreach (var borrowedLicenseInfoKeyValuePair in licensesAndBorrowedLicenseInfos)
                {
                    if (borrowedLicenseInfoKeyValuePair.Value != null)
                    {
                        // The container is matched by serial number, and only among the containers
                        // touched here. If the borrow info names any other container, the entry
                        // value stays null.
                        var sourceContainer = sourceContainers.Find(item => item.SerialNumber == borrowedLicenseInfoKeyValuePair.Value.ContainerSerial);
                        if (sourceContainer != null)
                        {
                            foreach (var licenseEntry in sourceContainer.LicenseEntriesAccessibleOnly)
                            {
                                // The first entry with the same TransferId wins. Unlike the borrow
                                // lookup, this does not check IsBorrowClient.
                                if (licenseEntry.TransferId == borrowedLicenseInfoKeyValuePair.Value.TransferId)
                                {
                                    licensesAndBorrowedLicenseEntries[borrowedLicenseInfoKeyValuePair.Key] = licenseEntry;
                                    break;
                                }
                            }
                        }
                    }
                }

                // Finally delete the expired borrowed licenses.
                foreach (var sourceContainer in sourceContainers)
                {
                    // Expired borrowed licenses are deleted only after the entries have been
                    // looked up. The true argument matches the return operation; the clean-up job
                    // passes false.
                    sourceContainer.DeleteExpiredBorrowedLicenses(true);
                }

                // Continue to workflow:
                // - parameters[0]: The original RunWorkerCompleted.
                // - parameters[1]: The licenses which have been borrowed.
                // - parameters[2]: A dictionary which maps renewed licenses to the corresponding license entry.
                // - parameters[3]: A dictionary which maps renewed licenses to the corresponding borrowed license info.
                var workflowInfo = new object[4];
                workflowInfo[0] = parameters[0];
                // The caller's original list is returned, not the sorted copy. The dictionaries
                // are keyed by the same view model instances.
                workflowInfo[1] = returnedLicenses;
                workflowInfo[2] = licensesAndBorrowedLicenseEntries;
                workflowInfo[3] = licensesAndBorrowedLicenseInfos;
                args.Result = workflowInfo;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "RenewBorrowedLicensesDoWork");
            }
        }

        #endregion

        #region CreateCmActContainer

        /// <summary>
        /// Main long-lasting operation: Create CmContainer with specified ACT.
        /// </summary>
        /// <param name="targetActId">The target ACT ID.</param>
        /// <param name="server">The server.</param>
        /// <param name="preferWeakBindingMode">`TRUE` in case the CmContainer should get a WeakBinding mode if allowed, `FALSE` to get a regular binding.</param>
        /// <param name="runWorkerCompletedEventHandler">The <see cref="BackgroundWorker"/>'s RunWorkerCompletedEventHandler, which should be executed after the long-lasting execution has finished.</param>
        internal static void CreateCmActContainer(String targetActId, String server, Boolean preferWeakBindingMode, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "Start. (Further actions will be performed in a separate thread.)", "CreateCmActContainer");

            try
            {
                // Index 3 must hold a Boolean; the work step checks for exactly four elements
                // before it uses any of them.
                var backgroundOperationInfo = new object[4];
                backgroundOperationInfo[0] = runWorkerCompletedEventHandler;
                backgroundOperationInfo[1] = targetActId;
                backgroundOperationInfo[2] = server;
                backgroundOperationInfo[3] = preferWeakBindingMode;

                BackgroundOperationLauncher.Instance.StartOperation("Creating new CmContainer. Please wait...", true, true, CreateCmActContainerDoWork, null,
                                                                    CreateCmActContainerCompleted, backgroundOperationInfo);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "CreateCmActContainer");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "End.", "CreateCmActContainer");
        }

        /// <summary>
        /// Executed with task completion: Create CmContainer with specified ACT.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void CreateCmActContainerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompletedEventHandler. -> args.Result
                // - [1]: The CmContainer instance.
                var parameters = (Object[])args.Result;
                var originalRunWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)parameters[0];
                // The container from the work step is added to the shared list before the caller's
                // handler runs, so the handler already sees it there.
                var container = (CmContainer)parameters[1];

                // Check if we already have this container.
                LicenseContainers.Instance.AddNewContainer(container);

                // Call the original RunWorkerCompleted.
                originalRunWorkerCompletedEventHandler?.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "CreateCmActContainerCompleted");
            }
        }

        /// <summary>
        /// With task: Create CmContainer with specified ACT.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void CreateCmActContainerDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // If the argument is not a four-element array, nothing runs and Result stays null.
                if (args.Argument is Object[] parameters && parameters.Length == 4)
                {
                    // Parameters:
                    // - [0]: The original RunWorkerCompleted. -> args.Result
                    // - [1]: The target ACT ID.
                    // - [2]: The server.
                    // - [3]: `TRUE` in case the CmContainer should get a WeakBinding mode if allowed, `FALSE` to get a regular binding.
                    var targetActId = (String)parameters[1];
                    var server = (String)parameters[2];
                    // The unbox relies on the launcher having boxed a Boolean at index 3.
                    var preferWeakBindingMode = (Boolean)parameters[3];

                    // Whatever this returns, including a null container, is passed on to the
                    // completion step without being checked.
                    var container = CmContainer.CreateCmActContainer(targetActId, server, preferWeakBindingMode);

                    // Continue to workflow:
                    // - [0]: The original RunWorkerCompleted.
                    // - [1]: The CmContainer instance.
                    var returnValue = new Object[2];
                    returnValue[0] = parameters[0];
                    returnValue[1] = container;
                    // The result keeps the handler at index 0, which the completion step reads.
                    args.Result = returnValue;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "CreateCmActContainerDoWork");
            }
        }

        #endregion

        #region PrepareChooseServerDialog

        /// <summary>
        /// Main long-lasting operation: Collect server information for <see cref="ChooseServerDialog"/>.
        /// </summary>
        /// <param name="runWorkerCompletedEventHandler">The <see cref="BackgroundWorker"/>'s RunWorkerCompletedEventHandler, which should be executed after the long-lasting execution has finished.</param>
        internal static void PrepareChooseServerDialog(RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "Start. (Further actions will be performed in a separate thread.)", "PrepareChooseServerDialog");

            try
            {
                // Only the handler is passed; the work step hands this same array back as its
                // Result.
                var backgroundOperationInfo = new object[1];
                backgroundOperationInfo[0] = runWorkerCompletedEventHandler;

                BackgroundOperationLauncher.Instance.StartOperation("Collecting server information. Please wait...", true, true, PrepareChooseServerDialogDoWork, null, 
                                                                    PrepareChooseServerDialogCompleted, backgroundOperationInfo);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "PrepareChooseServerDialog");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(BackgroundOperations), "End.", "PrepareChooseServerDialog");
        }

        /// <summary>
        /// Executed with task completion: Collect server information for <see cref="ChooseServerDialog"/>.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void PrepareChooseServerDialogCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompleted.
                var parameters = (Object[])args.Result;

                // Call the original RunWorkerCompleted.
                var originalRunWorkerCompleted = (RunWorkerCompletedEventHandler)parameters[0];
                // The null-conditional call allows a null handler to be passed in.
                originalRunWorkerCompleted?.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "PrepareChooseServerDialogCompleted");
            }
        }

        /// <summary>
        /// With task: Collect server information for <see cref="ChooseServerDialog"/>.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="args">The event arguments.</param>
        private static void PrepareChooseServerDialogDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // Parameters:
                // - [0]: The original RunWorkerCompleted.
                ChooseServerDialog.Initialize();

                // The argument array is passed through unchanged, so the completion step finds the
                // handler at index 0. Initialize runs first, so the dialog's data is gathered
                // before completion.
                args.Result = args.Argument;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, ex, "PrepareChooseServerDialogDoWork");
            }
        }

        #endregion
    }
}
