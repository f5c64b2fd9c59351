/*
 * Fetches ticket information from the license central service for one ticket, a list of tickets,
 * or all tickets of a ticket group, and hands the resulting CmTicket objects to a caller-supplied
 * RunWorkerCompletedEventHandler. Each internal entry point packs its arguments into an object
 * array and starts a background operation through BackgroundOperationLauncher. The DoWork handler
 * runs the synchronous lookup and appends the CallResult and tickets to a result array. The
 * Completed handler unpacks that array, may show an error or empty-result message, and passes the
 * tickets on as the event's Result. The array positions are therefore a contract between each
 * entry point and its two handlers. GetTicketsAsync and RefreshTicketsAsync offer a Task-based
 * path that reports progress on the status bar instead.
 */
using torneTec.InstallationManager.Licensing;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.ViewModels;
using System;
using torneTec.InstallationManager.Interfaces;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.Gateway;
using Prism.Ioc;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Constants = torneTec.SessionManager.Licensing.Constants;

namespace torneTec.InstallationManager.Licensing.Models
{
  internal static class Tickets
  {
    /// <summary>
    /// Sets ticket only when the lookup succeeds and the ticket applies to expectedFirmCode;
    /// otherwise it stays null. A null identifier or a thrown exception yields
    /// CallResultType.UnknownError.
    /// </summary>
    private static CallResult GetTicket(string ticketIdentifier, uint expectedFirmCode, out CmTicket ticket)
    {
      // Assigned before the try so the out parameter has a value on every path, including the
      // exception path.
      ticket = null;

      try
      {
        if (ticketIdentifier != null)
        {
          // Remove any leading and trailing  whitespace characters.
          ticketIdentifier = ticketIdentifier.Trim();
          JsonCall jsonCall = new JsonCall();
          JsonGetTicketInformation jsonGetTicketInformation;
          // The lookup's CallResult is returned whether or not the firm-code check accepts the
          // ticket, so a caller has to check the ticket for null as well as the result type.
          CallResult callResult = jsonCall.GetTicketInformation(ticketIdentifier, out jsonGetTicketInformation);
          if (callResult.Type == CallResultType.Ok)
          {
            CmTicket newTicket = new CmTicket(jsonGetTicketInformation);
            if (newTicket.AppliesToFirmCode(expectedFirmCode, callResult))
              ticket = newTicket;
          }
          return callResult;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }

      // Reached for a null identifier or after an exception has been logged.
      return new CallResult(CallResultType.UnknownError);
    }

    /// <summary>
    /// The out list starts empty, so a null identifier list gives an empty list with
    /// CallResultType.UnknownError rather than null.
    /// </summary>
    private static CallResult GetTickets(List<string> ticketIdentifiers, out List<CmTicket> tickets)
    {
      SessionManagerLogging.WriteInfoLogEntry(typeof (Tickets), "Start.");

      tickets = new List<CmTicket>();

      try
      {
        if (ticketIdentifiers != null)
        {
          // The instance-style call on the list resolves to an extension method, not to the
          // private overload in this class, and its CallResult is passed through unchanged.
          CallResult result = ticketIdentifiers.GetTickets(out tickets);

          SessionManagerLogging.WriteInfoLogEntry(typeof (Tickets), "End.");

          return result;
        }
      }
      catch(Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof (Tickets), "End.");
      
      return new CallResult(CallResultType.UnknownError);
    }

    /// <summary>
    /// Expects the four-element array built by the internal GetTicket: identifier, interactWithUser
    /// flag, expected firm code and completion handler. It copies them into a six-element array and
    /// adds the CallResult at index 4 and the ticket, possibly null, at index 5. Any other argument
    /// shape leaves args.Result unset, so GetTicketCompleted skips its body and the caller's
    /// handler is never called.
    /// </summary>
    private static void GetTicketDoWork(object sender, DoWorkEventArgs args)
    {
      try
      {
        object[] argumentValue = args.Argument as object[];
        if (argumentValue != null && argumentValue.Length == 4)
        {
          object[] argumentArray = new object[6];
          argumentArray[0] = argumentValue[0];
          argumentArray[1] = argumentValue[1];
          argumentArray[2] = argumentValue[2];
          argumentArray[3] = argumentValue[3];
          CmTicket ticketInfo;
          // The (uint) unboxing needs element 2 to be a boxed uint, which the entry point
          // guarantees. Any other type throws before args.Result is set.
          argumentArray[4] = Tickets.GetTicket(argumentValue[0] as string, (uint) argumentValue[2], out ticketInfo);
          argumentArray[5] = ticketInfo;
          args.Result = argumentArray;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
    }

    /// <summary>
    /// Forwards the ticket to the caller's handler with no error and Cancelled false, even when the
    /// lookup failed. The caller can only tell a failure apart by a null Result. The firm code at
    /// index 2 is not read here.
    /// </summary>
    private static void GetTicketCompleted(object sender, RunWorkerCompletedEventArgs args)
    {
      try
      {
        object[] resultArray = args.Result as object[];
        if (resultArray != null && resultArray.Length == 6)
        {
          string ticketIdentifier = (string) resultArray[0];
          bool interactWithUser = (bool) resultArray[1];
          RunWorkerCompletedEventHandler eventHandler = (RunWorkerCompletedEventHandler) resultArray[3];
          CallResult callResult = (CallResult) resultArray[4];
          CmTicket ticketInfo = (CmTicket) resultArray[5];
          if (callResult.Type != CallResultType.Ok && interactWithUser)
            UserInteraction.ShowMessageToUser(true, callResult, MessageBoxButton.OK, "An error occurred while trying to get information for the ticket '" + ticketIdentifier + "'.");
          RunWorkerCompletedEventArgs completedEventArgs = new RunWorkerCompletedEventArgs(ticketInfo, (Exception) null, false);
          // Runs after any message box has been closed, because ShowMessageToUser is called first
          // on the same path. An exception thrown by the caller's handler is caught and logged
          // below.
          eventHandler(sender, completedEventArgs);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
    }

    /// <summary>
    /// Expects [0] the identifier list, [1] the interactWithUser flag and [2] the completion
    /// handler. It produces a five-element array that adds the CallResult at index 3 and the ticket
    /// list at index 4.
    /// </summary>
    private static void GetTicketsDoWork(object sender, DoWorkEventArgs args)
    {
      try
      {
        object[] paramArray = args.Argument as object[];
        if (paramArray != null && paramArray.Length == 3)
        {
          object[] workerResultArray = new object[5];
          // The array is attached to args.Result before the lookup, so the Completed handler
          // receives it even if a later step throws, with null in the slots that were not filled.
          args.Result = workerResultArray;
          workerResultArray[0] = paramArray[0];
          workerResultArray[1] = paramArray[1];
          workerResultArray[2] = paramArray[2];
          List<string> ticketIdentifiers = (List<string>) paramArray[0];
          List<CmTicket> ticketInfos;
          workerResultArray[3] = Tickets.GetTickets(ticketIdentifiers, out ticketInfos);
          workerResultArray[4] = (object) ticketInfos;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
    }

    /// <summary>
    /// When interactWithUser is set, a failed call shows the error and an Ok call with a null or
    /// empty list shows an informational "No tickets found" box. The caller's handler gets the list
    /// as Result in every case.
    /// </summary>
    private static void GetTicketsCompleted(object sender, RunWorkerCompletedEventArgs args)
    {
      try
      {
        object[] resultArray = args.Result as object[];
        if (resultArray != null && resultArray.Length == 5)
        {
          bool interactWithUser = (bool) resultArray[1];
          RunWorkerCompletedEventHandler eventHandler = (RunWorkerCompletedEventHandler) resultArray[2];
          CallResult callResult = (CallResult) resultArray[3];
          List<CmTicket> ticketInfos = (List<CmTicket>) resultArray[4];
          if (interactWithUser)
          {
            if (callResult.Type != CallResultType.Ok)
              UserInteraction.ShowMessageToUser(true, callResult, MessageBoxButton.OK, "An error occurred while trying to get ticket information.");
            else if (ticketInfos == null || ticketInfos.Count == 0)
              UserInteraction.ShowMessageBox("No tickets found.", "No Tickets found", MessageBoxButton.OK, MessageBoxImage.Asterisk);
          }
          RunWorkerCompletedEventArgs completedEventArgs = new RunWorkerCompletedEventArgs(ticketInfos, (Exception) null, false);
          eventHandler(sender, completedEventArgs);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
    }

    /// <summary>
    /// Uses the same five-element layout as GetTicketsDoWork, but it first preloads an Ok result
    /// and an empty list. If the group lookup succeeds but its Result is null, the Completed
    /// handler therefore sees Ok with no tickets.
    /// </summary>
    private static void GetTicketsForTicketGroupDoWork(object sender, DoWorkEventArgs args)
    {
      try
      {
        object[] paramArray = args.Argument as object[];
        if (paramArray != null && paramArray.Length == 3)
        {
          object[] workerResultArray = new object[5];
          workerResultArray[0] = paramArray[0];
          workerResultArray[1] = paramArray[1];
          workerResultArray[2] = paramArray[2];
          workerResultArray[3] = new CallResult(CallResultType.Ok);
          List<CmTicket> ticketInfos = new List<CmTicket>();
          workerResultArray[4] = ticketInfos;
          args.Result = workerResultArray;
          string ticketGroupIdentifier = (string) paramArray[0];
          JsonCall jsonCall = new JsonCall();
          JsonGetTicketsForActivationNumber forTicketVoucher;
          // Resolves the group identifier to its ticket numbers first. Each ticket is then fetched
          // through the private GetTickets.
          CallResult callResult = jsonCall.GetTicketsByActivationNumber(ticketGroupIdentifier, out forTicketVoucher);
          if (callResult.Type == CallResultType.Ok)
          {
            if (forTicketVoucher.Result != null)
            {
              // The result and list from GetTickets overwrite the preloaded defaults, and
              // ticketInfos is replaced by the out list.
              workerResultArray[3] = Tickets.GetTickets(forTicketVoucher.Result.TicketNos, out ticketInfos);
              workerResultArray[4] = ticketInfos;
            }
          }
          else
            workerResultArray[3] = callResult;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
    }

    private static void GetTicketsForTicketGroupCompleted(object sender, RunWorkerCompletedEventArgs args)
    {
      try
      {
        object[] resultArray = args.Result as object[];
        if (resultArray != null && resultArray.Length == 5)
        {
          string ticketGroupIdentifier = (string) resultArray[0];
          bool interactWithUser = (bool) resultArray[1];
          RunWorkerCompletedEventHandler eventHandler = (RunWorkerCompletedEventHandler) resultArray[2];
          CallResult callResult = (CallResult) resultArray[3];
          List<CmTicket> ticketInfos = (List<CmTicket>) resultArray[4];
          // The error message takes precedence over the empty-result message, so at most one box
          // is shown.
          if (callResult.Type != CallResultType.Ok && interactWithUser)
            UserInteraction.ShowMessageToUser(true, callResult, MessageBoxButton.OK, "Could not get valid information for the TicketGroup '" + ticketGroupIdentifier + "'.");
          else if ((ticketInfos == null || ticketInfos.Count == 0) & interactWithUser)
            UserInteraction.ShowMessageBox("No tickets found for the ticket group '" + ticketGroupIdentifier + "'.", "No Tickets found", MessageBoxButton.OK, MessageBoxImage.Asterisk);
          RunWorkerCompletedEventArgs completedEventArgs = new RunWorkerCompletedEventArgs(ticketInfos, (Exception) null, false);
          eventHandler(sender, completedEventArgs);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
    }

    /// <summary>
    /// Uses Constants.FirmCode as the expected firm code, so only tickets that apply to that firm
    /// code reach the handler as non-null.
    /// </summary>
    internal static void GetTicket(string ticketIdentifier, bool interactWithUser, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
    {
      Tickets.GetTicket(ticketIdentifier, interactWithUser, Constants.FirmCode, runWorkerCompletedEventHandler);
    }

    /// <summary>
    /// Returns as soon as the background operation has started. The handler later receives the
    /// CmTicket, or null, as e.Result. The element order in argumentArray must match the indices
    /// read in GetTicketDoWork and GetTicketCompleted.
    /// </summary>
    internal static void GetTicket(string ticketIdentifier, bool interactWithUser, uint expectedFirmCode, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(typeof (Tickets), "Start. (Further actions will be performed in a separate thread.)");
        SessionManagerLogging.WriteInfoLogEntry("Specified parameter: '" + ticketIdentifier + "'.");
        object[] argumentArray = new object[4];
        argumentArray[0] = (object) ticketIdentifier;
        argumentArray[1] = (object) interactWithUser;
        argumentArray[2] = (object) expectedFirmCode;
        argumentArray[3] = (object) runWorkerCompletedEventHandler;
        BackgroundOperationLauncher.Instance.StartOperation("Retrieving ticket information from the torneTec License Central...", true, true, new DoWorkEventHandler(Tickets.GetTicketDoWork), null, new RunWorkerCompletedEventHandler(Tickets.GetTicketCompleted), argumentArray);
        SessionManagerLogging.WriteInfoLogEntry(typeof (Tickets), "End.");
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
    }

    /// <summary>
    /// The handler later receives a List&lt;CmTicket&gt; as e.Result. The three-element order must
    /// match GetTicketsDoWork and GetTicketsCompleted.
    /// </summary>
    internal static void GetTickets(List<string> ticketIdentifiers, bool interactWithUser, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(typeof (Tickets), "Start. (Further actions will be performed in a separate thread.)");
        object[] argumentArray = new object[3];
        argumentArray[0] = (object) ticketIdentifiers;
        argumentArray[1] = (object) interactWithUser;
        argumentArray[2] = (object) runWorkerCompletedEventHandler;
        BackgroundOperationLauncher.Instance.StartOperation("Retrieving ticket information from the torneTec License Central...", true, true, new DoWorkEventHandler(Tickets.GetTicketsDoWork), null, new RunWorkerCompletedEventHandler(Tickets.GetTicketsCompleted), argumentArray);
        SessionManagerLogging.WriteInfoLogEntry(typeof (Tickets), "End.");
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
    }

    /// <summary>
    /// Runs the private GetTickets on a thread-pool thread while the status bar shows a
    /// long-running task. OnFinishedLongRunningTask runs in finally on every path. Unlike the
    /// callback variants, the CallResult is discarded and no message is shown.
    /// </summary>
    internal static async Task<List<CmTicket>> GetTicketsAsync(List<string> ticketIdentifiers)
    {
      List<CmTicket> tickets = new List<CmTicket>();
      IStatusBar statusBar = ContainerLocator.Current.Resolve<IStatusBar>();
      try
      {
        statusBar.Info = "Retrieving ticket information from the torneTec License Central...";
        statusBar.AdditionalInfo = string.Empty;
        statusBar.OnStartLongRunningTask(true);
        statusBar.IsHighlighted = true;
        // The out argument writes into the captured local tickets and replaces the initial empty
        // list, which is returned unchanged if the call throws.
        await Task.Run(() => GetTickets(ticketIdentifiers, out tickets));
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
      finally
      {
        statusBar.OnFinishedLongRunningTask();
      }

      return tickets;
    }

    /// <summary>
    /// The handler later receives the group's List&lt;CmTicket&gt; as e.Result. The three-element
    /// order must match GetTicketsForTicketGroupDoWork and GetTicketsForTicketGroupCompleted.
    /// </summary>
    internal static void GetTicketsForTicketGroup(string ticketGroupIdentifier, bool interactWithUser, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(typeof (Tickets), "Start. (Further actions will be performed in a separate thread.)");
        SessionManagerLogging.WriteInfoLogEntry("Specified parameter: '" + ticketGroupIdentifier + "'.");
        object[] argumentArray = new object[3];
        argumentArray[0] = (object) ticketGroupIdentifier;
        argumentArray[1] = (object) interactWithUser;
        argumentArray[2] = (object) runWorkerCompletedEventHandler;
        BackgroundOperationLauncher.Instance.StartOperation("Retrieving ticket information from the torneTec License Central...", true, true, new DoWorkEventHandler(Tickets.GetTicketsForTicketGroupDoWork), null, new RunWorkerCompletedEventHandler(Tickets.GetTicketsForTicketGroupCompleted), argumentArray);
        SessionManagerLogging.WriteInfoLogEntry(typeof (Tickets), "End.");
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof (Tickets), true, ex);
      }
    }

    /// <summary>
    /// Collects every view model's Identification, fetches all tickets in one batch and then
    /// matches each view model to its result.
    /// </summary>
    internal static async Task RefreshTicketsAsync(List<TicketViewModel> tickets)
    {
      List<string> ticketIdentifiers = new List<string>();
      foreach (TicketViewModel ticketViewModel in tickets)
        ticketIdentifiers.Add(ticketViewModel.Identification);
      List<CmTicket> ticketInfos = await Tickets.GetTicketsAsync(ticketIdentifiers);
      foreach (TicketViewModel ticketViewModel in tickets)
      {
        // Matches on WrappedItem.Identification, not on the Identification that was sent. Find
        // returns the first match, or null when no ticket came back, and Refresh then receives
        // null.
        CmTicket cmTicket = ticketInfos.Find((Predicate<CmTicket>) (item => item.Identification == ticketViewModel.WrappedItem.Identification));
        ticketViewModel.Refresh(cmTicket);
      }
    }
  }
}
