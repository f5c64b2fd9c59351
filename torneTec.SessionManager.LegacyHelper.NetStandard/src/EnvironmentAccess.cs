// Environment access of the session manager's legacy helper, written from its callers in the
// support manager (part 120): no part holds it. Folders come from the .NET environment; the
// registry views are the ones Microsoft.Win32 offers (Mono keeps a file-backed registry).
using System;
using Microsoft.Win32;

namespace torneTec.SessionManager.LegacyHelper.NetStandard
{
    /// <summary>Registry access in the 32-bit view.</summary>
    public interface IEnvironmentAccess32
    {
        RegistryKey OpenRegistryKey(RegistryHive hive, string subKey);
    }

    /// <summary>Registry access in the 64-bit view.</summary>
    public interface IEnvironmentAccess64
    {
        RegistryKey OpenRegistryKey(RegistryHive hive, string subKey);
    }

    /// <summary>Machine-wide and per-user data folders.</summary>
    public static class EnvironmentInfo
    {
        public static string CommonApplicationData => Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        public static string LocalApplicationData => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
    }

    /// <summary>32-bit system folders and registry view.</summary>
    public class EnvironmentAccess32 : IEnvironmentAccess32
    {
        public static string System => Environment.GetFolderPath(Environment.Is64BitOperatingSystem ? Environment.SpecialFolder.SystemX86 : Environment.SpecialFolder.System);

        public static string ProgramFiles => Environment.GetFolderPath(Environment.Is64BitOperatingSystem ? Environment.SpecialFolder.ProgramFilesX86 : Environment.SpecialFolder.ProgramFiles);

        public static string CommonProgramFiles => Environment.GetFolderPath(Environment.Is64BitOperatingSystem ? Environment.SpecialFolder.CommonProgramFilesX86 : Environment.SpecialFolder.CommonProgramFiles);

        public RegistryKey OpenRegistryKey(RegistryHive hive, string subKey)
        {
            return RegistryKey.OpenBaseKey(hive, RegistryView.Registry32).OpenSubKey(subKey);
        }
    }

    /// <summary>64-bit system folders and registry view.</summary>
    public class EnvironmentAccess64 : IEnvironmentAccess64
    {
        public static string System => Environment.GetFolderPath(Environment.SpecialFolder.System);

        public static string ProgramFiles => Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

        public RegistryKey OpenRegistryKey(RegistryHive hive, string subKey)
        {
            return RegistryKey.OpenBaseKey(hive, RegistryView.Registry64).OpenSubKey(subKey);
        }
    }
}
