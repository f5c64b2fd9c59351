/*
 * Adds internal calls through which extraction code gives a result its extracted file paths and
 * any exception.
 */
using torneTec.InstallationSetArchive.Advanced;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationSetArchive
{
  internal interface IExtractionResultInternal : IExtractionResult
  {
    void ProvideExtractedFiles(IEnumerable<string> filePaths);

    void ProvideException(Exception exception);
  }
}
