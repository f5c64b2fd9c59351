/*
 * Drives license deactivation from a context file instead of a connected container. A path set by
 * browsing, typing or reset is parsed into a DsCmRaC object when it ends with that name. Entering
 * the license list sends the raw file text or the decoded context to the gateway to scan for
 * tickets. GetTicketsForContextCompleted fills the list and flags containers that need an update
 * first. ConfirmNavigationRequest guards each wizard step. Deactivation sends the checked tickets
 * with the context, and its callback writes the returned context to the chosen update file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using Prism.Commands;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using Constants = torneTec.SessionManager.Licensing.Constants;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
  /// <summary>
  /// Navigation checks run in ConfirmNavigationRequest, and view entry actions run in
  /// OnNavigatedTo, both keyed by the view name in the navigation URI.
  /// </summary>
  public class LicenseDeactivationFileBasedStrategy : LicenseDeactivationStrategy 
  {
      #region fields

      /// <summary>
      /// Backing field for ContextFilePath. Reset and ScanContextFile read or write it directly,
      /// which skips the setter's side effects.
      /// </summary>
      private string contextFilePath;
      private string updateFilePath;
      /// <summary>
      /// Set to true whenever the context path changes, and cleared only after a scan result passes
      /// all checks. OnNavigatedTo uses it to decide whether to scan again.
      /// </summary>
      private bool collectTicketsForContext;
      /// <summary>
      /// Stays null unless the current path ends with "DsCmRaC" and the file was read and
      /// deserialized without an exception.
      /// </summary>
      private DsCmRaC tornetecContext;
      /// <summary>
      /// Holds only the tickets that apply to deactivation from the last successful scan.
      /// UpdateInnerTicketsCollection copies it into InnerTicketsCollection.
      /// </summary>
      private readonly List<TicketViewModel> contextFileTickets = new List<TicketViewModel>();

      #endregion

      #region constructors

      public LicenseDeactivationFileBasedStrategy()
      {
         // Rescanning and browsing both finish through the ContextFilePath setter or
         // ScanContextFile, so the cached context and ticket flag stay consistent.
         BrowseContextFileCommand = new DelegateCommand(BrowseContextFile);
         RescanFileCommand = new DelegateCommand(ScanContextFile);
         EnterContextFilePathCommand = new DelegateCommand<string>(
             (param) =>
             {
                 // Typed paths go through the same setter as browsed ones, so they are parsed and
                 // marked for a new scan in the same way.
                 ContextFilePath = param;
             });
      }
      
      #endregion

      #region properties

      public string DisplayNameChooseTargetContainer => "Select Context File";

      public string LongDescriptionChooseTargetContainer => Resources.LicenseDeactivationFileBasedStrategy_LongDescriptionChooseTargetContainer_Select_a_context_file__TeldevelCmRaC__of_the_CmContainer_from_which_to_deactivate_licenses__You_can_create_context_files_with_the_Teldevel_Systems_tool_CodeMeter_Control_Center_on_the_computer_with_the_CmContainer_;

      public override string DisplayNameFinish
      {
          get
          {
              // Succeeded is set by DeactivateLicensesForContextCompleted before it raises a
              // change notification for all properties, so this title follows the outcome.
              if (Succeeded == false)
              {
                  return Resources.Failed_to_Generate_Update_File;
              }
              return Resources.DisplayNameFinish_Update_File_Generation_Completed;
          }
      }

      public string ContextFilePath
      {
          get { return contextFilePath; }
          set
          {
              // Setting the same path again does nothing, so the context is not parsed again and
              // the ticket list is not marked stale.
              if (contextFilePath != value)
              {
                  contextFilePath = value;
                  // The field is assigned before parsing because UpdateTornetecContext reads the
                  // path through the property. Change listeners are notified only after the
                  // context has been rebuilt.
                  collectTicketsForContext = true;
                  UpdateTornetecContext();
                  OnPropertyChanged();
              }
          }
      }

      public ICommand BrowseContextFileCommand { get; }

      public ICommand RescanFileCommand { get; }

      public ICommand EnterContextFilePathCommand { get; }

      public string UpdateFilePath
      {
          get { return updateFilePath; }
          set
          {
              if (updateFilePath != value)
              {
                  updateFilePath = value;
                  OnPropertyChanged();
              }
          }
      }

      /// <summary>
      /// Re-read after deactivation because the completion handler raises a change notification
      /// with an empty property name.
      /// </summary>
      public bool ShowFileBasedDeactivationResultOverview => Succeeded;

      public string FileBasedDeactivationResultOverviewLabel => "Resulting update file:";

      #endregion

      #region private methods

      private void UpdateTornetecContext()
      {
          try
          {
              // The old context is dropped first, so a failed parse or a path with another ending
              // leaves it null. Later steps then fall back to the raw file text.
              tornetecContext = null;
              if (ContextFilePath.EndsWith("DsCmRaC"))
              {
                 // A missing file or unparsable content throws here. A null path throws at the
                 // EndsWith call above. In each case the exception is logged and the context stays
                 // null.
                 tornetecContext = DsCmRaC.Deserialize(File.ReadAllText(ContextFilePath));
              }
          }
          catch (Exception ex)
          {
              SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(UpdateTornetecContext));
          }
      }

      private void BrowseContextFile()
      {
          // Only a confirmed dialog changes the path, so cancelling keeps the current selection
          // and its scanned tickets.
          if (UserInteraction.BrowseContextFile(out string contextFilePath, true))
          {
              ContextFilePath = contextFilePath;
          }
      }

      private bool BrowseUpdateFile()
      {
          // The current context path is passed to the dialog. The dialog's result is returned
          // unchanged, so a cancel stops navigation in ConfirmNavigationRequest.
          var updateFilePath = UserInteraction.BrowseUpdateFile(out string filePath, ContextFilePath);
          if (updateFilePath == true)
          {
              UpdateFilePath = filePath;
          }
          return updateFilePath;
      }

      private void ScanContextFile()
      {
          // A .TeldevelCmRaC file is sent as its raw text. Otherwise the Base64-decoded content of the
          // parsed context is used. If neither applies, no scan is started and the list stays as
          // it is.
          if(File.Exists(ContextFilePath) && ContextFilePath.EndsWith(".TeldevelCmRaC"))
          {
              // The raw-text branch requires the file to exist. A missing file of that type with
              // no parsed context starts no scan at all.
              GatewayAccess.GetTicketsForContext(File.ReadAllText(contextFilePath), GetTicketsForContextCompleted);
          }
          else if (tornetecContext != null)
          {
              GatewayAccess.GetTicketsForContext(tornetecContext.TeldevelCmRaC_DecodedFromBase64, GetTicketsForContextCompleted);
          }
      }

      private void DeactivateLicensesForContextCompleted(object sender, RunWorkerCompletedEventArgs args)
      {
          try
          {
              // Expects a three-item result of call result, updated context text, and the command
              // to run after finishing. Any other shape throws into the catch below and is logged.
              object[] results = (object[])args.Result;
              var callResult = (CallResult)results[0];
              string updatedContext = (string)results[1];
              var executeCommandWhenFinished = (ICommand)results[2];
              // Success needs an Ok call result and non-empty returned context. An Ok result with
              // empty context still counts as failed, and no file is written.
              bool successfullyFinished = callResult != null && callResult.Type == CallResultType.Ok && string.IsNullOrEmpty(updatedContext) == false;

              if (successfullyFinished == true)
              {
                  // Overwrites the file that ConfirmNavigationRequest emptied earlier as a
                  // writability check.
                  File.WriteAllText(UpdateFilePath, updatedContext);
              }

              if (successfullyFinished)
              {
                  Result = Resources.LicenseDeactivationViewModel_DeactivateLicensesForContextCompleted;
              }
              else
              {
                  // The failure text is built from the call result, with the generic failure
                  // resource as fallback. This also covers a null call result.
                  Result = CallResult.GenerateMessageString(callResult, Resources.Failed_to_Generate_Update_File, false);

              }
              Succeeded = successfullyFinished;
              Finished = true;
              // An empty property name tells WPF bindings that every property changed. This
              // refreshes DisplayNameFinish and the result overview together.
              OnPropertyChanged(string.Empty);

              // This is the navigate command handed to PerformLicenseDeactivation. Running it
              // re-enters ConfirmNavigationRequest with Finished now true. If an exception is
              // thrown earlier, it is never run and the wizard stays on the current view.
              executeCommandWhenFinished.Execute(null);
          }
          catch (Exception ex)
          {
              SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(DeactivateLicensesForContextCompleted));
          }
      }

      private void GetTicketsForContextCompleted(object sender, RunWorkerCompletedEventArgs args)
      {
          try
          {
              // Both lists are cleared before validation. A rejected or malformed result therefore
              // leaves no stale context tickets or update warnings behind.
              contextFileTickets.Clear();
              ContainersWithAvailableUpdates.Clear();

              // Only a six-item object array is processed. Any other result skips straight to the
              // Tickets notification with the cleared lists.
              if (((args.Result is object[]) == true) && (((object[])args.Result).Length == 6))
              {
                  object[] results = (object[])args.Result;
                  var callResult = (CallResult)results[0];
                  var tickets = (List<CmTicket>)results[1];
                  uint firmCodeInValidData = (uint)results[2];
                  string productCodesInValidData = (string)results[3];
                  bool contextOutdated = (bool)results[5];

                  // The checks run in a fixed order: gateway error, outdated context, then firm
                  // code. Each one shows its own message and returns early. The flag for a new
                  // scan stays set, so entering the license view again rescans.
                  if (callResult.Type != CallResultType.Ok)
                  {
                      UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, Resources.GetTicketsForContextCompleted_An_error_occurred_while_trying_to_get_information_for_your_TeldevelCmRaC_file_, false);
                      return;
                  }

                  if (contextOutdated)
                  {
                      UserInteraction.ShowMessageBox(
                          string.Format(Resources.GetTicketsForContextCompleted_The_TeldevelCmRaC_file_does_not_represent_the_current_state_of_the_underlying_CmContainer___0___, productCodesInValidData),
                          Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_Wrong_TeldevelCmRaC_file);
                      return;
                  }

                  if (firmCodeInValidData != Constants.FirmCode)
                  {
                      UserInteraction.ShowMessageBox(
                          string.Format(Resources.GetTicketsForContextCompleted_The_TeldevelCmRaC_file_is_based_on_a_FirmCode___0____The_expected_Firmcode_is___1___, firmCodeInValidData, Constants.FirmCode),
                          Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_Wrong_TeldevelCmRaC_file);
                      return;
                  }
                  // An empty ticket list only informs the user. It does not return, so the flag is
                  // still cleared and the empty list is published.
                  if (tickets.Count == 0)
                  {
                      UserInteraction.ShowMessageBox(Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_No_licenses_found_in_the_TeldevelCmRaC_file_,
                                                    Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_No_licenses);
                  }

                  var collectedTickets = new List<TicketViewModel>();
                  foreach (var ticket in tickets)
                  {
                      // A ticket that applies to deactivation is always listed, even if it could
                      // also be updated. Otherwise it is used only for the update warning, and
                      // only when it both applies to an update and allows return.
                      if (ticket.AppliesToDeactivation(true))
                      {
                          collectedTickets.Add(new TicketViewModel(ticket));
                      }
                      else if(ticket.AppliesToUpdate() && ticket.ReturnAllowed())
                      {
                          ContainersWithAvailableUpdates.Add(ticket.GetCurrentContainerSerial());
                      }
                  }

                  contextFileTickets.AddRange(collectedTickets);
                  // Cleared only here, after a fully accepted result. Coming back to the license
                  // view then reuses the list without calling the gateway again.
                  collectTicketsForContext = false;
                  UpdateInnerTicketsCollection();

                  // Warns once per scan. OnNavigatedTo repeats the same warning when the list is
                  // reused without a rescan.
                  if (ContainersWithAvailableUpdates.Count > 0)
                  {
                      UserInteraction.ShowMessageBox(
                                            string.Format(Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_The_underlying_CmContainer___0___contains_licenses_which_can_be_updated__These_license_s__are_not_displayed_here_and_you_have_to_perform_a_License_Update_before_they_can_be_deactivated_, ContainersWithAvailableUpdates.GetSingleQuotedCommaSeparatedStrings()),
                                            Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_License_Update_s__available,
                                            MessageBoxButton.OK,
                                            MessageBoxImage.Warning,
                                            MessageBoxResult.OK);
                  }
              }
              OnPropertyChanged(nameof(Tickets));
          }
          catch (Exception ex)
          {
            SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(GetTicketsForContextCompleted));
          }
      }

      private void UpdateInnerTicketsCollection()
      {
         InnerTicketsCollection.Clear();
         InnerTicketsCollection.AddRange(contextFileTickets);
      }
      #endregion

      #region protected internal methods

      protected internal override bool ConfirmNavigationRequest(NavigationContext navigationContext, ICommand navigateToNextView)
      {
          try
          {
              // Returning false cancels the Prism navigation. Each branch here validates the move
              // into one target view.
              if (navigationContext.Uri.OriginalString == "LicenseDeactivationChooseLicensesView")
              {
                  // The file checks run only when moving forward from the target-container view.
                  // Arriving at the license view from another journal entry skips them.
                  if (navigationContext.NavigationService.Journal.CurrentEntry.Uri.OriginalString == "LicenseDeactivationChooseTargetContainerView")
                  {
                      if (string.IsNullOrEmpty(ContextFilePath))
                      {
                          UserInteraction.ShowMessageBox(Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_Select_a_TeldevelCmRaC_file_,
                                                        Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_No_File_Selected,
                                                        MessageBoxButton.OK,
                                                        MessageBoxImage.Information);
                          return false;
                      }
                      // Only the two supported extensions pass, checked with their leading dot.
                      // Existence is checked after the type so the right message is shown for each
                      // case.
                      if (ContextFilePath.EndsWith(".TeldevelCmRaC") == false && ContextFilePath.EndsWith(".DsCmRaC") == false)
                      {
                          UserInteraction.ShowMessageBox(Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_Select_a_TeldevelCmRaC_file_,
                                                        Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_Incorrect_File_Type,
                                                        MessageBoxButton.OK,
                                                        MessageBoxImage.Information);
                          return false;
                      }
                      if (File.Exists(ContextFilePath) == false)
                      {
                          UserInteraction.ShowMessageBox(Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_The_specified_file_does_not_exist__Enter_a_valid_file_path_to_a_TeldevelCmRaC_file_,
                                                        Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_File_Does_Not_Exist,
                                                        MessageBoxButton.OK,
                                                        MessageBoxImage.Information);
                          return false;
                      }

                      // The update file is chosen here, before any license is scanned. Cancelling
                      // the dialog blocks the step.
                      if (BrowseUpdateFile())
                      {
                          try
                          {
                              // Writing an empty string creates or truncates the file. This shows
                              // early whether the path is writable, and the completion handler
                              // later overwrites it.
                              File.WriteAllText(UpdateFilePath, string.Empty);       //check if the file path is writable
                          }
                          catch (Exception ex)
                          {
                              SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfirmNavigationRequest));
                              UserInteraction.ShowMessageBox(Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_An_error_occurred_while_trying_to_write_the_specified_file__Please_choose_another_file_path_,
                                                            Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_Error,
                                                            MessageBoxButton.OK);
                              return false;
                          }
                      }
                      else
                      {
                          return false;
                      }
                  }
              }
              else if (navigationContext.Uri.OriginalString == "LicenseDeactivationFinishView")
              {
                  // Before deactivation has run, this branch validates and starts it. After it has
                  // finished, the branch only makes sure tickets were refreshed before the finish
                  // view is entered.
                  if (!Finished)
                  {
                      // The checked-ticket view is refreshed before its count is read, so the
                      // checks below use the current selection.
                      CheckedTickets.Refresh();
                      var filteredTickets = CheckedTickets;
                      if (filteredTickets.Count < 1)
                      {
                          UserInteraction.ShowMessageBox(Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_No_licenses_are_selected_to_be_deactivated_,
                              Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_No_License_Selected,
                              MessageBoxButton.OK,
                              MessageBoxImage.Information);
                          return false;
                      }

                      // Selections larger than the configured maximum are refused outright rather
                      // than split into batches.
                      if (CheckedTickets.Count > ApplicationSettings.LicenseAdministrationMaxCount)
                      {
                          UserInteraction.ShowMessageBox(
                                                  string.Format(Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_The_number_of_licenses_which_can_be_deactivated_in_one_step_is_limited_to__0__, ApplicationSettings.LicenseAdministrationMaxCount),
                                                  Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_Can_Not_Deactivate_All_Licenses,
                                                  MessageBoxButton.OK,
                                                  MessageBoxImage.Information);
                          return false;
                      }

                      string msg = String.Format(Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_Do_you_really_want_to_deactivate__0__license_s___, filteredTickets.Count);
                      string addMsg = Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_This_may_take_some_minutes_;
                      if (filteredTickets.Count > ApplicationSettings.EstimatedUpdateDurationSetSize)
                      {
                          // Integer division rounds down to whole sets. For example, 25 tickets, a
                          // set size of 10 and 5 minutes per set give 25/10 = 2 sets, so 2 × 5 =
                          // 10 minutes. This runs only when the count is larger than the set size.
                          int estimatedDurationMinutes = (filteredTickets.Count / ApplicationSettings.EstimatedUpdateDurationSetSize) * ApplicationSettings.EstimatedUpdateDurationMinutesPerSet;
                          addMsg = String.Format(Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_This_may_take_longer_than__0__minutes_, estimatedDurationMinutes);
                      }

                      if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(msg + addMsg,
                                                                   Resources.LicenseDeactivationFileBasedStrategy_ConfirmNavigationRequest_Deactivate_licenses_,
                                                                   MessageBoxButton.YesNo, MessageBoxImage.Question))
                      {
                          return false;
                      }
                      // Navigation is cancelled here on purpose. The deactivation callback runs
                      // navigateToNextView when done, and that second request passes through the
                      // Finished branch.
                      PerformLicenseDeactivation(navigateToNextView);
                      return false;
                  }
                  else
                  {
                      if (!TicketsRefreshedAfterDeactivation)
                      {
                          // Navigation waits again while tickets are refreshed with the same
                          // navigate command. Navigation goes through only once
                          // TicketsRefreshedAfterDeactivation is true.
                          RefreshTicketsForLicenseDeactivationAsync(navigateToNextView);
                          return false;
                      }
                  }
              }

              return true;
          }
          catch (Exception ex)
          {
              SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfirmNavigationRequest));
              return false;
          }
      }

      protected internal override void OnNavigatedTo(NavigationContext navigationContext)
      {
          if (navigationContext.Uri.OriginalString == "LicenseDeactivationChooseLicensesView")
          {
              // A scan is started only when the path changed or the last scan was not accepted.
              // Otherwise the existing list is kept and only the update warning is repeated.
              if (collectTicketsForContext)
              {
                  ScanContextFile();
              }
              else if(ContainersWithAvailableUpdates.Count > 0)
              {
                  UserInteraction.ShowMessageBox(
                        string.Format(Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_The_underlying_CmContainer___0___contains_licenses_which_can_be_updated__These_license_s__are_not_displayed_here_and_you_have_to_perform_a_License_Update_before_they_can_be_deactivated_, ContainersWithAvailableUpdates.GetSingleQuotedCommaSeparatedStrings()),
                        Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_License_Update_s__available,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning,
                        MessageBoxResult.OK);
              }
          }
          else if (navigationContext.Uri.OriginalString == "LicenseDeactivationFinishView")
          {
              // Yes is the default button, so confirming the dialog writes a report of the
              // processed tickets.
              if (MessageBoxResult.Yes == UserInteraction.ShowMessageBox(Resources.LicenseDeactivateLicensesCompleted_MessageBoxText_SaveTicketsToFile,
                                                                   Resources.LicenseDeactivateLicensesCompleted_MessageBoxCaption_SaveTicketsToFile,
                                                                   MessageBoxButton.YesNo,
                                                                   MessageBoxImage.Question,
                                                                   MessageBoxResult.Yes))
              {
                  CreateReport();
              }
          }
      }

      protected internal override void PerformLicenseDeactivation(ICommand executeCommandWhenFinished)
      {
          try
          {
              SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(PerformLicenseDeactivation));
              // ProcessedTicketsCollection gets the checked view models for reporting, while the
              // gateway gets their wrapped CmTicket items in the same order.
              ProcessedTicketsCollection.Clear();
              var selectedTickets = new List<CmTicket>();

              foreach (TicketViewModel ticket in CheckedTickets)
              {
                  ProcessedTicketsCollection.Add(ticket);
                  selectedTickets.Add(ticket.WrappedItem);
              }

              // A raw-text file has no parsed context, so its text is read again from disk. A
              // parsed DsCmRaC file sends its Base64-decoded content. The outcome arrives in
              // DeactivateLicensesForContextCompleted, not here.
              GatewayAccess.DeactivateLicenses(tornetecContext == null ? File.ReadAllText(ContextFilePath) : tornetecContext.TeldevelCmRaC_DecodedFromBase64, selectedTickets, executeCommandWhenFinished, DeactivateLicensesForContextCompleted);

              SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(PerformLicenseDeactivation));
          }
          catch (Exception ex)
          {
              // If the request fails to start, the finish command is never run. The wizard stays
              // on the license view with Succeeded false.
              Succeeded = false;
              SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(PerformLicenseDeactivation));
          }
      }

       protected internal override void Rescan()
       {
          // Only the displayed list is cleared here. contextFileTickets and the update warnings
          // are cleared by the scan callback, and only if a scan starts.
          InnerTicketsCollection.Clear();
          ScanContextFile();
       }

       protected internal override void Reset()
       {
           base.Reset();
           // Assigns the fields directly, bypassing the setters, so there is no change
           // notification and no re-parse. Any later non-empty path will differ from this one and
           // trigger a new scan.
           contextFilePath = string.Empty;
           updateFilePath = string.Empty;
           contextFileTickets.Clear();
       }

       /// <summary>
       /// Container property changes have no effect on this strategy, because its tickets come from
       /// the context file.
       /// </summary>
       internal override void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs args)
       {
       }

      #endregion
    }
}
