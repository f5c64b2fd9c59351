/*
 * Python-category dependency entry that points the base class at the system folders from both
 * EnvironmentAccess32 and EnvironmentAccess64, matching DLLs whose names start with py.
 */
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Python
{
  internal class PythonSystemDirectoryDependencyInfo : DependencySupportInformation
  {
    public override SupportCategory Category
    {
      get { return SupportCategory.Python; }
    }

    public override string DisplayName
    {
      get { return Resources.PythonSystemDirectoryDependencyInfoCaption; }
    }

    public override string Documentation
    {
      get { return Resources.PythonSystemDirectoryDependencyInfoDoc; }
    }


    protected override string[] RootFolders
    {
      get { return new string[] { EnvironmentAccess32.System, EnvironmentAccess64.System }; }
    }

    protected override string[] SearchPatterns
    {
      get { return new string[] { "py*.dll" }; }
    }

    protected override bool SearchRecursively
    {
      // Only files directly in each system folder are matched, not those in subfolders.
      get { return false; }
    }
  }
}
