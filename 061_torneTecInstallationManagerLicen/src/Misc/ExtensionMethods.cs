/*
 * Extension helpers join license view models' ticket IDs into one string with the current
 * culture's list separator and split such a string back into validated IDs. They also collect
 * product codes from tickets and build a caption and message for blocked hardware systems. Both
 * CSV directions use the culture active at call time, so a string written under one culture may
 * not split under another. Exceptions in three of the helpers are logged and answered with a
 * fallback value.
 */
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace torneTec.InstallationManager.Licensing.Misc
{
  internal static class ExtensionMethods
  {
    internal static String GetCsvSeparatedTicketIds(this List<LicenseViewModel> value)
    {
      try
      {
        StringBuilder csv = new StringBuilder();
        foreach (LicenseViewModel lvm in value)
        {
          csv.Append(lvm.TicketIdentification);
          csv.Append(CultureInfo.CurrentCulture.TextInfo.ListSeparator);
        }
        // TrimEnd drops the separator left after the last ID, e.g. "A;B;" becomes "A;B"; it trims
        // the separator's characters individually.
        return csv.ToString().TrimEnd(CultureInfo.CurrentCulture.TextInfo.ListSeparator.ToCharArray());
      }
      catch (Exception ex)
      {
        // A null list lands here, so callers get an empty string instead of an exception.
        SessionManagerLogging.WriteExceptionLogEntry(value.GetType(), true, "Method will return an empty string.", ex, "GetCsvSeparatedTicketIds");
      }
      return String.Empty;
    }

    internal static List<UInt32> GetProductCodes(this List<TicketViewModel> value)
    {
      var productCodes = new List<UInt32>();
      foreach (TicketViewModel tvm in value)
      {
        // Order follows the ticket list; unlike its neighbours this helper does not catch, so
        // exceptions reach the caller.
        productCodes.Add(tvm.WrappedItem.GetProductCode());
      }
      return productCodes;
    }

    internal static List<String> CsvSeparatedToList(this String value)
    {
      try
      {
        // An ID must be five groups of five letters or digits joined by hyphens; entries with
        // spaces around the separator fail too.
        var regex = new Regex("^[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");
        var ticketIds = new List<String>(value.Split(CultureInfo.CurrentCulture.TextInfo.ListSeparator.ToCharArray()));
        
        // Walking backwards keeps RemoveAt from shifting entries not yet checked.
        for(Int32 i = ticketIds.Count - 1; i >= 0; i--)
        {
          if (!regex.IsMatch(ticketIds[i]))
          {
            ticketIds.RemoveAt(i);
          }
        }
        // When nothing survives the filter the method returns null, not an empty list.
        if (ticketIds.Count > 0)
        {
          return ticketIds;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(value.GetType(), true, "Method will return an empty string.", ex, "CsvSeparatedToList");
      }
      return null;
    }

    internal static void GetDisplayTextForBlockedHardwareSystems(this TornetecSystems value, out String caption, out String message)
    {
      caption = "License administration not possible on torneTec hardware system(s)";
      message = String.Empty;

      var builder = new StringBuilder();

      try
      {
        foreach (var system in value.BlockedSystems)
        {
          builder.AppendLine($"System: {system.SystemName}");
          builder.AppendLine($"URL: {system.URL}:");
          builder.AppendLine($"Info: {system.UpdateBlockedReasonText}");
          builder.AppendLine();
        }
      }
      catch (Exception ex)
      {
        // An exception ends the loop; lines already appended stay, followed by the closing
        // statement.
        SessionManagerLogging.WriteExceptionLogEntry(value.GetType(), true, "Method will continue iterating the blocked systems.", ex, "GetDisplayTextForBlockedHardwareSystems");
      }
      //Add statement line
      builder.Append("The mentioned torneTec system(s) are currently not available for license administration. CmContainers of these systems are not displayed in Installation Manager.");

      message = builder.ToString();
    }
  }
}
