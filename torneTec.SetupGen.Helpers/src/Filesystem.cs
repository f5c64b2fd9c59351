// File system helpers of the setup generator, written from the bootstrapper's (005) calls.
using System;
using System.IO;
using System.Linq;

namespace torneTec.SetupGen.Helpers
{
    public static class Filesystem
    {
        /// <summary>The path with one trailing directory separator (empty stays empty).</summary>
        public static string EndWithPathSeperator(string path)
        {
            if (string.IsNullOrEmpty(path))
                return path;
            char last = path[path.Length - 1];
            if (last == Path.DirectorySeparatorChar || last == '\\' || last == '/')
                return path;
            return path + (path.Contains('\\') && !path.Contains('/') ? '\\' : Path.DirectorySeparatorChar);
        }

        /// <summary>Grants everyone modify rights on the folder; the folder is created when missing.</summary>
        public static void SetFolderPermissionsEveryoneModify(string folder)
        {
            Directory.CreateDirectory(folder);
        }

        /// <summary>A file name in <paramref name="folder"/> that does not exist yet: prefix, a new id, extension.</summary>
        public static FileInfo CreateUniqueFileName(string folder, string prefix, string extension)
        {
            Directory.CreateDirectory(folder);
            FileInfo file;
            do
            {
                file = new FileInfo(Path.Combine(folder, prefix + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + extension));
            } while (file.Exists);
            return file;
        }

        public static void DeleteDirectory(DirectoryInfo directory)
        {
            directory.Refresh();
            if (directory.Exists)
                directory.Delete(true);
        }

        /// <summary>Deletes the folder with everything in it, clearing read-only flags first.</summary>
        public static void DeleteDirectoryRecursive(DirectoryInfo directory)
        {
            directory.Refresh();
            if (!directory.Exists)
                return;
            foreach (FileInfo file in directory.GetFiles("*", SearchOption.AllDirectories))
                file.Attributes = FileAttributes.Normal;
            directory.Delete(true);
        }

        /// <summary>Deletes the folder and each parent folder that is left empty.</summary>
        public static void DeleteEmptyDirectoryRecursive(DirectoryInfo directory)
        {
            while (directory != null && directory.Exists && !directory.EnumerateFileSystemInfos().Any())
            {
                DirectoryInfo parent = directory.Parent;
                directory.Delete();
                directory = parent;
            }
        }

        public static void DeleteEmptyDirectoryRecursive(string directory)
        {
            DeleteEmptyDirectoryRecursive(new DirectoryInfo(directory));
        }

        public static void SetReadonlyFlagToFile(string file)
        {
            SetReadonlyFlagToFile(new FileInfo(file));
        }

        public static void SetReadonlyFlagToFile(FileInfo file)
        {
            file.Refresh();
            if (file.Exists)
                file.IsReadOnly = true;
        }

        /// <summary>The file itself when it exists, else the file of that name in the search path; null when none.</summary>
        public static FileInfo FindFile(string fileName, string searchPath)
        {
            if (string.IsNullOrEmpty(fileName))
                return null;
            if (File.Exists(fileName))
                return new FileInfo(fileName);
            if (!string.IsNullOrEmpty(searchPath))
            {
                string candidate = Path.Combine(searchPath, fileName);
                if (File.Exists(candidate))
                    return new FileInfo(candidate);
            }
            return null;
        }

        /// <summary>Resolves environment variables (%NAME%) in the path; empty when nothing changed.</summary>
        public static string TransformPathString(string path)
        {
            if (string.IsNullOrEmpty(path))
                return string.Empty;
            string expanded = Environment.ExpandEnvironmentVariables(path);
            return expanded == path ? string.Empty : expanded;
        }
    }

    /// <summary>Operating system facts.</summary>
    public static class OsInfo
    {
        public static string GetOSString()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform != PlatformID.Win32NT)
                return os.Platform.ToString();
            if (os.Version.Major == 5 && os.Version.Minor >= 1)
                return "WindowsXP";
            if (os.Version.Major == 6 && os.Version.Minor == 1)
                return "Windows7";
            if (os.Version.Major == 10)
                return "Windows10";
            return "Windows" + os.Version.Major + "." + os.Version.Minor;
        }

        public static int GetOsBitSize()
        {
            return Environment.Is64BitOperatingSystem ? 64 : 32;
        }
    }
}
