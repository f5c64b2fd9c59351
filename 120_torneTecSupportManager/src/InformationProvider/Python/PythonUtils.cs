/*
 * Static lookups of the Python folders used by the other Python support entries. Each property is
 * recomputed on every read and yields a path only when that directory exists. It returns null when
 * the directory is missing or when any exception occurs while resolving it.
 */
using System;
using System.IO;

using Microsoft.Win32;

using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Services;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.Python
{
  internal static class PythonUtils
  {
    internal static string Python25Root
    {
      get
      {
        string python25Root;
        try
        {
          // Taken from the TORNETEC_PYTHON25 environment variable; an unset variable returns null
          // directly.
          python25Root = Environment.GetEnvironmentVariable("TORNETEC_PYTHON25");
          if (!string.IsNullOrEmpty(python25Root))
          {
            DirectoryInfo dirInfo = new DirectoryInfo(python25Root);
            if (!dirInfo.Exists)
              python25Root = null;
          }
        }
        catch (Exception)
        {
          // Errors such as an invalid path string end as null rather than propagating.
          python25Root = null;
        }
        return python25Root;
      }
    }

    internal static string Python27Root
    {
      get
      {
        string python27Root = null;
        try
        {
          // Registry access goes through EnvironmentAccess32 under HKEY_LOCAL_MACHINE.
          IEnvironmentAccess32 environmentAccess = new EnvironmentAccess32();
          string subKey = @"SOFTWARE\Python\PythonCore\2.7\InstallPath";
          using (RegistryKey registryKey = environmentAccess.OpenRegistryKey(Microsoft.Win32.RegistryHive.LocalMachine, subKey))
          {
            if (registryKey != null)
            {
              // The empty value name reads the key's default value.
              python27Root = registryKey.GetValue(string.Empty) as string;
              if (!string.IsNullOrEmpty(python27Root))
              {
                DirectoryInfo dirInfo = new DirectoryInfo(python27Root);
                if (!dirInfo.Exists)
                  python27Root = null;
              }
            }
          }
        }
        catch (Exception)
        {
          python27Root = null;
        }
        return python27Root;
      }
    }

    internal static string Python27ProgramData
    {
      get
      {
        string programData;
        try
        {
          // A fixed subfolder under the Tornetec common application data path.
          programData = Paths.CommonApplicationData.Tornetec + "\\B50F14B7-D500-45CB-9B44-9FC8C34F92AA";
          DirectoryInfo directoryInfo = new DirectoryInfo(programData);
          if (!directoryInfo.Exists)
            programData = null;
        }
        catch (Exception)
        {
          programData = null;
        }
        return programData;
      }
    }

    internal static string PythonInstallLog
    {
      get
      {
        string installLog;
        try
        {
          // GetTempPath ends in a directory separator, so plain concatenation gives a
          // pythoninstalllog folder inside the temp directory.
          installLog = Path.GetTempPath() + "pythoninstalllog";
          DirectoryInfo directoryInfo = new DirectoryInfo(installLog);
          if (!directoryInfo.Exists)
            installLog = null;
        }
        catch (Exception)
        {
          installLog = null;
        }
        return installLog;
      }
    }
  }
}
