/*
 * Holds the file-system and version details of one file and returns each value with a fallback of
 * empty string, zero, false or DateTime.MinValue when the details could not be read. The two
 * static helpers turn a FileVersionInfo into version strings and are also used by FileListService,
 * which formats files without creating this class.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace torneTec.SupportManager.Services
{
  /// <summary>
  /// This class holds some static methods and provides access to os specific routines.
  /// </summary>
  internal class FileInformation
  {
    private FileInfo fileInfo;
    private FileVersionInfo fileVersionInfo;

    internal static string GetFileVersion(FileVersionInfo versionInfo)
    {
      if (null != versionInfo)
      {
        return String.Format("{0}.{1}.{2}.{3}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart, versionInfo.FilePrivatePart);
      }

      return string.Empty;
    }

    internal static string GetProductVersion(FileVersionInfo versionInfo)
    {
      // Uses the ProductVersion text as stored, so its form can differ from GetFileVersion; null
      // info or missing text give an empty string.
      string productVersion = versionInfo != null ? versionInfo.ProductVersion : null;
      if (productVersion != null)
      {
        return productVersion;
      }

      return String.Empty;
    }

    //end static stuff

    internal FileInformation(string fullName)
    {
      try
      {
        // Version info is read first, so if it throws, for example on a missing file, fileInfo
        // stays null too and every property falls back; the error itself is dropped.
        this.fileVersionInfo = FileVersionInfo.GetVersionInfo(fullName);
        fileInfo = new FileInfo(fullName);
      }
      catch (Exception)
      {
      }
    }

    internal string ProductVersion
    {
      get
      {
        return GetProductVersion(fileVersionInfo);
      }
    }

    internal bool IsPatched
    {
      get
      {
        return fileVersionInfo != null ? fileVersionInfo.IsPatched : false;
      }
    }

    internal string CompanyName
    {
      get
      {
        string companyName = fileVersionInfo != null ? fileVersionInfo.CompanyName : null;
        if (null == companyName)
        {
          companyName = string.Empty;
        }

        return companyName;
      }
    }

    internal string FileVersion
    {
      get
      {
        return GetFileVersion(fileVersionInfo);
      }
    }

    internal int FileVersionMajorPart
    {
      get
      {
        return fileVersionInfo != null ? fileVersionInfo.FileMajorPart : 0;
      }
    }

    internal int FileVersionMinorPart
    {
      get
      {
        return fileVersionInfo != null ? fileVersionInfo.FileMinorPart : 0;
      }
    }

    internal string FileDescription
    {
      get
      {
        string description = fileVersionInfo != null ? fileVersionInfo.FileDescription : null;
        if (null == description)
        {
          description = string.Empty;
        }

        return description;
      }
    }

    internal string FileName
    {
      get
      {
        if (null != fileInfo)
        {
          return fileInfo.Name;
        }

        return string.Empty;
      }
    }

    internal string FullName
    {
      get
      {
        if (null != fileInfo)
        {
          return fileInfo.FullName;
        }

        return string.Empty;
      }
    }

    internal string Path
    {
      get
      {
        if (null != fileInfo)
        {
          return fileInfo.DirectoryName;
        }

        return string.Empty;
      }
    }

    internal DateTime CreationTime
    {
      get
      {
        // new DateTime() is DateTime.MinValue, which callers get whenever no FileInfo exists.
        return fileInfo != null ? fileInfo.CreationTime : new DateTime();
      }
    }

    internal DateTime LastWriteTime
    {
      get
      {
        return fileInfo != null ? fileInfo.LastWriteTime : new DateTime();
      }
    }

    internal DateTime LastAccessTime
    {
      get
      {
        return fileInfo != null ? fileInfo.LastAccessTime : new DateTime();
      }
    }

    internal long Size
    {
      get
      {
        if (null != fileInfo)
        {
          return fileInfo.Length;
        }

        return 0;
      }
    }
  }
}
