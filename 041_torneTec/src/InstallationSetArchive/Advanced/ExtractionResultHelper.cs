/*
 * Maps extraction states to localized display texts held in two tables, one for single results and
 * one with collection wording, and picks a message from the exceptions carried by results. Single
 * results and collections call it from their display message properties.
 */
using torneTec.InstallationSetArchive.Properties;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.InstallationSetArchive.Advanced
{
  internal static class ExtractionResultHelper
  {
    private static readonly Dictionary<ExtractionResultState, string> ResultMessage = new Dictionary<ExtractionResultState, string>();
    private static readonly Dictionary<ExtractionResultState, string> ResultMessageCollection = new Dictionary<ExtractionResultState, string>();

    /// <summary>
    /// The Count checks leave a table unchanged if it already has entries; the collection table
    /// only overrides AlreadyExtracted and NoArchiveExtracted.
    /// </summary>
    static ExtractionResultHelper()
    {
      if (ExtractionResultHelper.ResultMessage.Count == 0)
      {
        ExtractionResultHelper.ResultMessage.Add(ExtractionResultState.Unspecified, Resources.UnspecifiedResultState);
        ExtractionResultHelper.ResultMessage.Add(ExtractionResultState.Extracted, Resources.AllDecrypted);
        ExtractionResultHelper.ResultMessage.Add(ExtractionResultState.AlreadyExtracted, Resources.ExtractionUpToDate);
        ExtractionResultHelper.ResultMessage.Add(ExtractionResultState.NoArchiveExtracted, Resources.NothingDecryptedLicense);
        ExtractionResultHelper.ResultMessage.Add(ExtractionResultState.NotExtracted, Resources.NoArchiveSelectedToExtract);
        ExtractionResultHelper.ResultMessage.Add(ExtractionResultState.SomethingWentWrongButContinue, Resources.GeneralExceptionDisplayMessage);
      }
      if (ExtractionResultHelper.ResultMessageCollection.Count != 0)
        return;
      ExtractionResultHelper.ResultMessageCollection.Add(ExtractionResultState.AlreadyExtracted, Resources.ExtractionUpToDateCollection);
      ExtractionResultHelper.ResultMessageCollection.Add(ExtractionResultState.NoArchiveExtracted, Resources.NothingDecryptedLicenseCollection);
    }

    /// <summary>
    /// Looks in the collection table first when asked, falling back to the single table if the
    /// entry is missing, null or whitespace; a state found in neither table yields an empty string.
    /// For example, Extracted with isCollectionRequesting true is absent from the collection table,
    /// so the AllDecrypted text is returned.
    /// </summary>
    internal static string GetMessageForExtractResult(
      ExtractionResultState state,
      bool isCollectionRequesting = false)
    {
      string extractResult = null;
      if (isCollectionRequesting)
      {
        string message;
        extractResult = ExtractionResultHelper.ResultMessageCollection.TryGetValue(state, out message) ? message : null;
      }
      if (string.IsNullOrWhiteSpace(extractResult))
      {
        string message;
        extractResult = !ExtractionResultHelper.ResultMessage.TryGetValue(state, out message) ? string.Empty : message;
      }
      return extractResult;
    }

    /// <summary>
    /// Returns null when no result carries an exception, so callers fall back to the state message.
    /// Otherwise the DSDecryptAPIException with the lowest PriorityOrder supplies the message, and
    /// the first one wins ties: priorities 3, 1, 1 select the first exception with 1. If no
    /// exception has that type, the general exception message is used.
    /// </summary>
    internal static string GetMessageForExtractResultWithExcepetion(
      ExtractionResultState state,
      IEnumerable<IExtractionResult> results)
    {
      List<IExtractionResult> failedResults = results.Where<IExtractionResult>(x => x.Exception != null).ToList<IExtractionResult>();
      if (!failedResults.Any<IExtractionResult>())
        return null;
      torneTec.InstallationSetArchive.Exceptions.DSDecryptAPIException preferredException = null;
      foreach (IExtractionResult result in failedResults)
      {
        if (result.Exception is torneTec.InstallationSetArchive.Exceptions.DSDecryptAPIException decryptException)
        {
          if (preferredException == null)
            preferredException = decryptException;
          else if (preferredException.PriorityOrder > decryptException.PriorityOrder)
            preferredException = decryptException;
        }
      }
      string displayMessage = preferredException?.Message;
      if (displayMessage == null)
        displayMessage = Resources.GeneralExceptionDisplayMessage;
      return displayMessage;
    }
  }
}
