/*
 * Gives internal code write access to an extraction state: one call records flag, time, version
 * and paths; another resets it.
 */
using System;
using System.Collections.Generic;

namespace torneTec.InstallationSetArchive
{
  internal interface IExtractionStateInternal : IExtractionState
  {
    void UpdateExtractionState(
      bool isExtracted,
      DateTime extractionTime,
      Version extractedVersion,
      IList<string> extractedFilePaths);

    void SetToNotExtracted();
  }
}
