/*
 * Lists Python-related log files for support collection. RootFolders gathers whichever PythonUtils
 * and PythonUtils64 folders are available, and the base class is told to match every *.log file
 * below them, subfolders included.
 */
using System.Collections.Generic;

using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Python
{
  /// <summary>
  /// Collects information about Python installation logs.
  /// </summary>
  internal class PythonLogFiles : LazyFilesSupportInformation
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="PythonLogFiles"/> class.
    /// </summary>
    public PythonLogFiles()
    {
      HasAdditionalFiles = true;
    }

    /// <summary>
    /// Built afresh on every read, so folders that appear or vanish between reads are reflected. A
    /// path is added only when its lookup returns non-empty text, and PythonUtils returns null for
    /// folders that don't exist, so the array may be empty.
    /// </summary>
    protected override string[] RootFolders
    {
      get
      {
        List<string> rootFolders = new List<string>();
        if (!string.IsNullOrEmpty(PythonUtils.Python27ProgramData))
          rootFolders.Add(PythonUtils.Python27ProgramData);
        if (!string.IsNullOrEmpty(PythonUtils.PythonInstallLog))
          rootFolders.Add(PythonUtils.PythonInstallLog);

        if (!string.IsNullOrEmpty(PythonUtils64.Python27ProgramData))
          rootFolders.Add(PythonUtils64.Python27ProgramData);
        if (!string.IsNullOrEmpty(PythonUtils64.Python36ProgramData))
          rootFolders.Add(PythonUtils64.Python36ProgramData);
        if (!string.IsNullOrEmpty(PythonUtils64.Python39ProgramData))
          rootFolders.Add(PythonUtils64.Python39ProgramData);
        if (!string.IsNullOrEmpty(PythonUtils64.PythonInstallLog))
          rootFolders.Add(PythonUtils64.PythonInstallLog);

        return rootFolders.ToArray();
      }
    }

    protected override string[] SearchPatterns
    {
      get { return new string[] { "*.log" }; }
    }

    /// <summary>
    /// True so that log files nested anywhere under a root folder are found, not just the top-level
    /// ones.
    /// </summary>
    protected override bool SearchRecursively
    {
      get { return true; }
    }


    public override SupportCategory Category
    {
      get { return SupportCategory.Python; }
    }

    public override string DisplayName
    {
      get { return Resources.PythonLogFilesCaption; }
    }

    public override string Documentation
    {
      get
      {
        return Resources.PythonLogFilesDoc;
      }
    }
  }
}
