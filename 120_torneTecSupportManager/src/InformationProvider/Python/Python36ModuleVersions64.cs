/*
 * Exposes the output of PipAccess64.GetVersionInfo36 as a Python-category support entry;
 * DisplayRepresentation triggers CollectNow on first use, and later reads return the cached
 * versions string.
 */
using System;

using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Python
{
  internal class Python36ModuleVersions64 : BaseSupportInformation, ICollectSupportInformation
  {
    private string versions;
    private bool isCollected = false;
    public override SupportCategory Category
    {
      get { return SupportCategory.Python; }
    }

    public override string DisplayName
    {
      get { return Resources.Python36ModuleVersionsCaption64; }
    }

    public override string Documentation
    {
      get
      {
        return Resources.Python36ModuleVersionsDoc64;
      }
    }

    public override string DisplayRepresentation
    {
      get
      {
        if (!IsCollected)
        {
          CollectNow();
        }
        return versions;
      }
    }

    public bool IsCollected
    {
      get { return isCollected; }
    }

    public void CollectNow()
    {
      try
      {
        if (string.IsNullOrEmpty(versions))
        {
          versions = PipAccess64.GetVersionInfo36();
          // Reached only when the call above returned, so isCollected never turns true after a
          // failure.
          isCollected = true;
        }
      }
      catch (Exception ex)
      {
        // Failures are only logged; versions keeps its previous value, which is null on a first
        // attempt.
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "CollectNow");
      }
    }
  }
}
