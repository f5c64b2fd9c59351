/*
 * Holds the outcome of one archive extraction: a state fixed at construction, plus file paths and
 * an exception supplied later through the internal interface. Its display message comes from
 * ExtractionResultHelper.
 */
using torneTec.InstallationSetArchive.Exceptions;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationSetArchive.Advanced
{
  internal class ExtractionResult : IExtractionResultInternal, IExtractionResult
  {
    public ExtractionResultState Result { get; }

    /// <summary>
    /// Starts as an empty array and is replaced only by a non-null sequence, so readers never see
    /// null.
    /// </summary>
    public IEnumerable<string> ExtractedFiles { get; private set; }

    public string DisplayMessage
    {
      get
      {
        if (this.Result == ExtractionResultState.SomethingWentWrongButContinue)
        {
          // Wraps this result in a one-element array to reuse the helper, which returns null when
          // no exception was provided; the plain state message is then used.
          string extractResultWithExcepetion = ExtractionResultHelper.GetMessageForExtractResultWithExcepetion(this.Result, new ExtractionResult[1]
          {
            this
          });
          if (extractResultWithExcepetion != null)
            return extractResultWithExcepetion;
        }
        return ExtractionResultHelper.GetMessageForExtractResult(this.Result);
      }
    }

    public System.Exception Exception { get; private set; }

    internal ExtractionResult(ExtractionResultState result)
    {
      this.Result = result;
      this.ExtractedFiles = new string[0];
    }

    void IExtractionResultInternal.ProvideExtractedFiles(IEnumerable<string> filePaths)
    {
      if (filePaths == null)
        return;
      this.ExtractedFiles = filePaths;
    }

    void IExtractionResultInternal.ProvideException(System.Exception exception) => this.Exception = exception;
  }
}
