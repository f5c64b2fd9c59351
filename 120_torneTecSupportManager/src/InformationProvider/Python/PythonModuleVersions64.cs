/*
 * Collects the versions of Python 2.7 and its modules for a Python support entry through the 64
 * accessors. PythonUtils64 locates the install, EnvironmentAccess64 supplies the system folder and
 * registry access, and PipAccess64 supplies the pip listing. UsePip picks the pip listing when the
 * python27.dll file version is at least 2.7.9000.0. Otherwise CollectNow builds one line each for
 * the core, seven named modules and wxPython. The text is cached in versions, and IsCollected is
 * true once it is non-empty.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

using Microsoft.Win32;

using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Services;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Python
{
  internal class PythonModuleVersions64 : BaseSupportInformation, ICollectSupportInformation
  {
    /// <summary>
    /// Null or empty means not yet collected; DisplayRepresentation and CollectNow both test this.
    /// </summary>
    private string versions;

    /// <summary>
    /// The category of this support information.
    /// </summary>
    public override SupportCategory Category
    {
      get { return SupportCategory.Python; }
    }

    /// <summary>
    /// The display name of this support information.
    /// </summary>
    public override string DisplayName
    {
      get { return Resources.PythonModuleVersionsCaption64; }
    }

    public override string Documentation
    {
      get
      {
        return Resources.PythonModuleVersionsDoc64;
      }
    }

    /// <summary>
    /// The information that is displayed.
    /// </summary>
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

    private bool UsePip
    {
      get
      {
        FileVersionInfo versionInfo = GetPythonCoreVersionInfo();
        if (versionInfo != null)
        {
          // The third field of the DLL file version holds the micro number times 1000.
          Version minVersion = new Version(2, 7, 9000, 0);
          // Parsed and compared field by field: a FileVersion of 2.7.18150.0 is at or above the
          // minimum and selects pip, while 2.7.8150.0 is not. A null or non-numeric FileVersion
          // throws here; CollectNow's catch logs it and versions stays null.
          Version currentVersion = new Version(versionInfo.FileVersion);
          if (currentVersion.CompareTo(minVersion) >= 0)
            return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the support information is collected.
    /// </summary>
    public bool IsCollected
    {
      get { return !string.IsNullOrEmpty(versions); }
    }

    private FileVersionInfo GetPythonCoreVersionInfo()
    {
      FileVersionInfo versionInfo = null;
      try
      {
        // Without a registered, existing Python 2.7 root, the DLL is not looked for and null is
        // returned.
        if (!string.IsNullOrEmpty(PythonUtils64.Python27Root))
        {
          // The DLL is taken from the system folder reported by EnvironmentAccess64, not from the
          // install root.
          string dllPath = EnvironmentAccess64.System + "\\" + "python27.dll";
          if (File.Exists(dllPath))
          {
            versionInfo = FileVersionInfo.GetVersionInfo(dllPath);
          }
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "GetPythonCoreVersionInfo");
      }

      return versionInfo;
    }

    private void GetPythonCoreVersion(ref StringBuilder text)
    {
      string python27Version = null;
      try
      {
        FileVersionInfo versionInfo = GetPythonCoreVersionInfo();
        if (versionInfo != null)
        {
          python27Version = versionInfo.FileVersion;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "GetPythonCoreVersion");
      }
      // NotFoundVersion stands in when the DLL or its version is missing, so the core line is
      // always written.
      if (string.IsNullOrEmpty(python27Version))
        python27Version = Resources.NotFoundVersion;
      text.AppendFormat("Python core: {0}", python27Version);
      text.AppendLine();
    }

    private void GetExtensionModuleVersion(string module, ref StringBuilder text)
    {
      string moduleVersion = null;
      try
      {
        IEnvironmentAccess64 environmentAccess = new EnvironmentAccess64();
        // Looks up the module's own uninstall entry, for example pywin32-py2.7, through
        // EnvironmentAccess64.
        string subKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + module + "-py2.7";
        using (RegistryKey uninstallKey = environmentAccess.OpenRegistryKey(Microsoft.Win32.RegistryHive.LocalMachine, subKey))
        {
          if (uninstallKey != null)
          {
            string displayName = uninstallKey.GetValue("DisplayName") as string;
            if (!string.IsNullOrEmpty(displayName))
            {
              // The text after the last hyphen is the version, so a DisplayName ending in -2.5.1
              // yields 2.5.1. No hyphen, or a trailing one, leaves the value empty and
              // NotFoundVersion is written.
              int pos = displayName.LastIndexOf('-');
              if (pos >= 0)
                moduleVersion = displayName.Substring(pos + 1);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Errors are reported inline as the module's line instead of going to the log.
        moduleVersion = ex.Message;
      }
      if (string.IsNullOrEmpty(moduleVersion))
        moduleVersion = Resources.NotFoundVersion;
      text.AppendFormat("{0}: {1}", module, moduleVersion);
      text.AppendLine();
    }

    private void GetWxPythonVersion(ref StringBuilder text)
    {
      string wxPythonVersion = null;
      try
      {
        IEnvironmentAccess64 environmentAccess = new EnvironmentAccess64();
        string subKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        using (RegistryKey uninstallKey = environmentAccess.OpenRegistryKey(Microsoft.Win32.RegistryHive.LocalMachine, subKey))
        {
          if (uninstallKey != null)
          {
            foreach (string keyName in uninstallKey.GetSubKeyNames())
            {
              // Names must start with wxPython and end with -py27_is1. The loop stops at the first
              // match whose DisplayVersion is non-empty, and a later match overwrites an empty
              // value.
              if (keyName.StartsWith("wxPython") && keyName.EndsWith("-py27_is1"))
              {
                using (RegistryKey wxKey = uninstallKey.OpenSubKey(keyName, false))
                {
                  if (wxKey != null)
                  {
                    wxPythonVersion = wxKey.GetValue("DisplayVersion") as string;
                    if (!string.IsNullOrEmpty(wxPythonVersion))
                      break;
                  }
                }
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        wxPythonVersion = ex.Message;
      }
      if (string.IsNullOrEmpty(wxPythonVersion))
        wxPythonVersion = Resources.NotFoundVersion;
      text.AppendFormat("wxPython: {0}", wxPythonVersion);
      text.AppendLine();
    }

    public void CollectNow()
    {
      try
      {
        if (string.IsNullOrEmpty(versions))
        {
          // If PipAccess64 returns empty text, IsCollected stays false and the next
          // DisplayRepresentation read runs the whole collection again.
          if (UsePip)
            versions = PipAccess64.GetVersionInfo27();
          else
          {
            StringBuilder text = new StringBuilder();
            // Nine lines result, in this order. Each helper appends its line even when its lookup
            // fails, so the fallback always produces non-empty text.
            GetPythonCoreVersion(ref text);
            GetExtensionModuleVersion("comtypes", ref text);
            GetExtensionModuleVersion("py2exe", ref text);
            GetExtensionModuleVersion("pythonnet", ref text);
            GetExtensionModuleVersion("pywin32", ref text);
            GetExtensionModuleVersion("numpy", ref text);
            GetExtensionModuleVersion("Pillow", ref text);
            GetExtensionModuleVersion("matplotlib", ref text);
            GetWxPythonVersion(ref text);
            versions = text.ToString();
          }
        }
      }
      catch (Exception ex)
      {
        // The exception is logged without rethrowing; versions is left null, so the caller
        // receives null.
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "CollectNow");
      }
    }
  }
}
