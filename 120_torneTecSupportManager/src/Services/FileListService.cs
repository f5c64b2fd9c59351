/*
 * Lists files under a set of root folders that match wildcard patterns, optionally recursively and
 * through a FileInfo predicate, and renders them as text lines or an XML fragment. The list is
 * built lazily by SearchFiles on the first Files read or CollectNow and cached in fileNames.
 * Changing roots, patterns or recursion calls ClearResults so the next read searches again, while
 * Filter and GetVersions leave the cache as it is. Subclasses preset the patterns or override
 * ClearResults to drop data they derive from the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

using torneTec.SupportManager.Properties;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.Interfaces.Support.Services;

namespace torneTec.SupportManager.Services
{
  /// <summary>
  /// Base class for arbitrary file listing services.
  /// Collects information about dedicated files
  /// using the specified filter.
  /// </summary>
  internal class FileListService : IFileListService, torneTec.SessionManagerInterfaces.Support.Services.IFileListService
  {
    private string[] rootFolders;
    private string[] searchPatterns;
    private bool getVersions;
    private bool searchRecursively;

    /// <summary>
    /// Cached search result; null means not searched yet, which IsCollected reports and
    /// ClearResults restores.
    /// </summary>
    private List<string> fileNames;

    private Func<FileInfo, bool> fileFilter;

    internal FileListService()
    {
      this.rootFolders = new string[0];
      this.searchPatterns = new string[0];
    }

    internal FileListService(string[] rootFolders, string[] searchPatterns) : this(rootFolders, searchPatterns, false)
    {
    }

    internal FileListService(string[] rootFolders, string[] searchPatterns, bool recursive)
    {
      this.rootFolders = rootFolders;
      this.searchPatterns = searchPatterns;
      this.searchRecursively = recursive;

      if (rootFolders == null)
      {
        this.rootFolders = new string[0];
      }

      if (searchPatterns == null)
      {
        this.searchPatterns = new string[0];
      }
    }

    /// <summary>
    /// Gets and sets the filter applied to each found file.
    /// </summary>
    internal Func<FileInfo, bool> Filter
    {
      get
      {
        return fileFilter;
      }
      set
      {
        fileFilter = value;
      }
    }

    /// <summary>
    /// Integer division rounds down, but any non-empty file shows at least 1: 0 bytes gives 0, 500
    /// gives 1, 2047 gives 1 and 2048 gives 2.
    /// </summary>
    private static long SizeInKB(long size)
    {
      if (0 != size)
      {
        size = size / 1024;
        if (size == 0)
        {
          size = 1;
        }
      }

      return size;
    }

    private void SearchFiles()
    {
      // Searches once per cache; roots that don't exist are skipped, and a root listed twice is
      // searched twice, giving duplicate names.
      if (fileNames == null)
      {
        fileNames = new List<string>();
        foreach (string baseFolder in rootFolders)
        {
          DirectoryInfo baseFolderInfo = new DirectoryInfo(baseFolder);
          if (baseFolderInfo.Exists)
          {
            fileNames.AddRange(SearchFiles(baseFolderInfo));
          }
        }
      }
    }

    private List<string> SearchFiles(DirectoryInfo folder)
    {
      List<string> result = new List<string>();
      // Any error, such as a folder that can't be read, stops this folder's remaining patterns and
      // subfolders; names already added are kept.
      try
      {
        // Each pattern is searched on its own, so a file matching two patterns, e.g. "*.dll" and
        // "a*.*", is listed twice; matches go straight into fileNames, which must already exist.
        foreach (string pattern in searchPatterns)
        {
          foreach (FileInfo file in folder.GetFiles(pattern, SearchOption.TopDirectoryOnly))
          {
            if (fileFilter == null || fileFilter(file))
            {
              fileNames.Add(file.FullName);
            }
          }
        }

        // Subfolders are searched after this folder's own files, depth first, with the same
        // patterns and filter.
        if (searchRecursively)
        {
          foreach (DirectoryInfo subFolder in folder.GetDirectories())
          {
            fileNames.AddRange(SearchFiles(subFolder));
          }
        }
      }
      catch (Exception)
      {
      }

      return result;
    }

    protected void FormatFileDisplayRepresentation(string fileName, StringBuilder output)
    {
      System.Diagnostics.FileVersionInfo versionInfo = null;
      long size = 0;
      string time = string.Empty;
      // If the file can't be read, size stays 0, time stays empty and versions are not read, so
      // the size format is used.
      try
      {
        FileInfo info = new System.IO.FileInfo(fileName);
        size = info.Length;
        time = XmlUtils.DateString(info.LastWriteTime);
        if (this.GetVersions)
        {
          versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName);
        }
      }
      catch (Exception)
      {
      }

      if (versionInfo == null)
      {
        // Without version info the line shows the size in KB; with it, file and product versions
        // take the place of the size.
        output.AppendFormat(Resources.FileSizeOutput, fileName, SizeInKB(size), time);
      }
      else
      {
        output.AppendFormat(Resources.FileVersionOutput, fileName, FileInformation.GetFileVersion(versionInfo), FileInformation.GetProductVersion(versionInfo), time);
      }
      output.Append('\n');
    }

    protected void FormatFileXmlRepresentation(string fileName, XmlWriter writer)
    {
      System.Diagnostics.FileVersionInfo versionInfo = null;
      long size = 0;
      string time = string.Empty;
      try
      {
        FileInfo info = new System.IO.FileInfo(fileName);
        size = info.Length;
        time = XmlUtils.DateString(info.LastWriteTime);
        if (this.GetVersions)
        {
          versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName);
        }
      }
      catch (Exception)
      {
      }

      writer.WriteStartElement("File");
      if (versionInfo == null)
      {
        // The size here is in bytes, unlike the KB shown in the text form.
        writer.WriteAttributeString("FileSize", size.ToString());
      }
      else
      {
        writer.WriteAttributeString("FileVersion", FileInformation.GetFileVersion(versionInfo));
        writer.WriteAttributeString("ProductVersion", FileInformation.GetProductVersion(versionInfo));
      }
      writer.WriteAttributeString("LastModifiedTime", time);
      // The full path becomes the element text, written after all attributes.
      writer.WriteString(fileName);
      writer.WriteEndElement();
    }

    protected virtual void ClearResults()
    {
      fileNames = null;
    }

    /// <summary>
    /// Gets and sets the root folders for which file information is collected.
    /// </summary>
    public string[] RootFolders
    {
      get
      {
        return this.rootFolders;
      }
      set
      {
        // Clears before assigning so the next Files read searches the new roots; null becomes an
        // empty array, which yields no files.
        ClearResults();
        this.rootFolders = value;
        if (value == null)
        {
          this.rootFolders = new string[0];
        }
      }
    }

    /// <summary>
    /// Gets and sets the file filter pattern. For example "*.dll" filters for all .NET dlls.
    /// </summary>
    public string[] SearchPatterns
    {
      get
      {
        return this.searchPatterns;
      }
      set
      {
        ClearResults();
        this.searchPatterns = value;
        if (value == null)
        {
          this.searchPatterns = new string[0];
        }
      }
    }

    /// <summary>
    /// Gets and sets the servuce related search option.
    /// By default this flag is set to false.
    /// </summary>
    public bool SearchRecursively
    {
      get
      {
        return searchRecursively;
      }
      set
      {
        // Only a real change drops the cached list.
        if (value != searchRecursively)
        {
          ClearResults();
          searchRecursively = value;
        }
      }
    }

    /// <summary>
    /// Gets and sets the service flag indicating if the version number should be read when collecting information.
    /// </summary>
    public bool GetVersions
    {
      get
      {
        return getVersions;
      }
      set
      {
        // No cache clearing is needed, since the flag only affects formatting, which runs on every
        // read.
        getVersions = value;
      }
    }


    public IEnumerable<string> Files
    {
      get
      {
        SearchFiles();
        // Returns the cached list itself, not a copy.
        return fileNames;
      }
    }

    public virtual string DisplayRepresentation
    {
      get
      {
        StringBuilder builder = new StringBuilder();
        foreach (string file in this.Files)
        {
          FormatFileDisplayRepresentation(file, builder);
        }
        return builder.ToString();
      }
    }

    public virtual string XMLRepresentation
    {
      get
      {
        StringBuilder builder = new StringBuilder();
        using (XmlWriter writer = XmlUtils.CreateFragmentWriter(builder))
        {
          writer.WriteStartElement("Files");
          foreach (string file in this.Files)
          {
            FormatFileXmlRepresentation(file, writer);
          }
          writer.WriteEndElement();
        }
        return builder.ToString();
      }
    }

    public virtual void CollectNow()
    {
      SearchFiles();
    }

    public virtual bool IsCollected
    {
      get
      {
        // True after a search even when it found nothing.
        return fileNames != null;
      }
    }
  }
}
