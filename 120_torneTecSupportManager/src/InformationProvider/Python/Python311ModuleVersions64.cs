/*
 * Supplies a Python-category support entry whose text is the result of
 * PipAccess64.GetVersionInfo311, fetched on the first read of DisplayRepresentation and cached in
 * versions for later reads.
 */
using System;

using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Python
{
  internal class Python311ModuleVersions64 : BaseSupportInformation, ICollectSupportInformation
  {
    /// <summary>
    /// Stays null until GetVersionInfo311 returns; a non-empty value makes CollectNow skip the
    /// lookup.
    /// </summary>
    private string versions;
    private bool isCollected = false;

    public override SupportCategory Category
    {
      get { return SupportCategory.Python; }
    }

    public override string DisplayName
    {
      get { return Resources.Python311ModuleVersionsCaption64; }
    }

    public override string Documentation
    {
      get
      {
        return Resources.Python311ModuleVersionsDoc64;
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
          versions = PipAccess64.GetVersionInfo311();
          // Set only after the call returns, so a thrown exception leaves it false and the next
          // read retries.
          isCollected = true;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "CollectNow");
      }
    }
  }
}
