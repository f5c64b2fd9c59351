/*
 * Builds a plain-text diagnostic report about a product's configuration file and the
 * installation-set file it points to. DisplayRepresentation and XMLRepresentation both go through
 * GetDisplayRepresentation, which runs CheckXmlFiles on first use and caches the text in
 * displayRepresentation. CheckXmlFiles forms the configuration path from ProductRoot and
 * ProductName, so both must be set before the first read. It then reads the first Configuration*
 * element, resolves its InstallationSetInfoPath, and scans that second file for the release GUID,
 * the set path and the matching Product entry, adding one line per finding.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support.Services;

namespace torneTec.SupportManager.Services
{
  /// <summary>
  /// Arbitrary known Support Service
  /// </summary>
  internal class DocumentsAndSettingsInfoService : IDocumentsAndSettingsInfoService, torneTec.SessionManagerInterfaces.Support.Services.IDocumentsAndSettingsInfoService
  {
    /// <summary>
    /// Cached report text; null means not built yet. It is only assigned when a configuration path
    /// could be formed, so with ProductRoot or ProductName unset every read runs CheckXmlFiles
    /// again and returns null. Once set it is kept, and later changes to ProductRoot or ProductName
    /// don't rebuild it.
    /// </summary>
    string displayRepresentation;

    internal DocumentsAndSettingsInfoService()
    {
    }

    public string DisplayRepresentation
    {
      get
      {
        return GetDisplayRepresentation();
      }
    }

    private string GetDisplayRepresentation()
    {
      if (null == displayRepresentation)
      {
        CheckXmlFiles();
      }
      return displayRepresentation;
    }

    /// <summary>
    /// Gets and sets the product name for which support information has been requested.
    /// </summary>
    public string ProductName { get; set; }

    /// <summary>
    /// Gets and sets the product root for which support information has been requested.
    /// </summary>
    public string ProductRoot { get; set; }

    /// <summary>
    /// Returns the known configuration settings in compact xml format.
    /// </summary>
    public string XMLRepresentation
    {
      get
      {
        // Returns the same plain-text report as DisplayRepresentation, not a separate XML form.
        return GetDisplayRepresentation();
      }
    }

    private void CheckXmlFiles()
    {
      string path = null;
      if (ProductRoot != null && ProductName != null)
      {
        // The file sits in the bin folder under ProductRoot, e.g. ProductRoot "C:\App" and
        // ProductName "Foo" give "C:\App\bin\Foo.Configuration.xml".
        path = Path.Combine(Path.Combine(ProductRoot, "bin"), string.Format("{0}.Configuration.xml", ProductName));
      }

      StringBuilder builder = new StringBuilder();
      if (!String.IsNullOrEmpty(path))
      {
        if (File.Exists(path))
        {
          builder.AppendLine(String.Format("{0} exists.", path));
          try
          {
            XmlTextReader configurationReader = new XmlTextReader(path);
            using (configurationReader)
            {
              // With no resolver, external references such as DTDs are not fetched; whitespace
              // nodes are skipped while reading.
              configurationReader.XmlResolver = null;
              configurationReader.WhitespaceHandling = WhitespaceHandling.None;
              while (configurationReader.Read())
              {
                // MoveToContent skips declarations, comments and whitespace so LocalName is tested
                // on an element; the first element whose name starts with Configuration ends this
                // loop on every branch.
                configurationReader.MoveToContent();
                if (configurationReader.LocalName.StartsWith("Configuration"))
                {
                  string productNamePreDefinition = configurationReader.GetAttribute("UniqueProductName");
                  builder.AppendLine(string.Format("ProductName:\t\t{0}", productNamePreDefinition));
                  string setInfoName = configurationReader.GetAttribute("InstallationSetInfoPath");
                  builder.AppendLine(string.Format("InstallationSetInfoPath:\t{0}", setInfoName));

                  if (setInfoName != null)
                  {
                    string installationSetInstancePathName = null;
                    if (Path.IsPathRooted(setInfoName))
                    {
                      installationSetInstancePathName = setInfoName;
                    }
                    else
                    {
                      string directory = Path.GetDirectoryName(path);
                      if (!string.IsNullOrEmpty(directory))
                      {
                        // A relative InstallationSetInfoPath is resolved against the configuration
                        // file's folder, e.g. "..\Set.xml" beside
                        // "C:\App\bin\Foo.Configuration.xml" gives "C:\App\Set.xml".
                        installationSetInstancePathName = Path.GetFullPath(Path.Combine(directory, setInfoName));
                      }
                    }

                    if (string.IsNullOrEmpty(installationSetInstancePathName))
                    {
                      //don't continue with this
                      break;
                    }

                    builder.AppendLine(string.Format("Reading InstallationSetInstance.xml from {0}", installationSetInstancePathName));
                    XmlTextReader installationSetReader = new XmlTextReader(installationSetInstancePathName);
                    // Starts empty rather than null, so a matching Product met before an
                    // InstallationSetInstance element still passes the installPath check and its
                    // RelativePath is used alone.
                    string installPath = string.Empty;
                    using (installationSetReader)
                    {
                      installationSetReader.XmlResolver = null;
                      installationSetReader.WhitespaceHandling = configurationReader.WhitespaceHandling;
                      while (installationSetReader.Read())
                      {
                        installationSetReader.MoveToContent();

                        if (installationSetReader.LocalName == "InstallationSetInstance")
                        {
                          if (installationSetReader.AttributeCount > 0)
                          {
                            string guid = installationSetReader.GetAttribute("GUID");
                            builder.AppendLine(string.Format("ReleaseGuid:\t\t{0}", guid));
                            installPath = installationSetReader.GetAttribute("InstallationSetPath");
                            builder.AppendLine(string.Format("InstallationSetPath:\t{0}", installPath));
                            if (installPath == null)
                            {
                              builder.AppendLine("InstallationSetPath not valid.");
                            }
                          }
                        }
                        else if (installationSetReader.LocalName == "Product")
                        {
                          string uniqueName = installationSetReader.GetAttribute("UniqueName");
                          builder.AppendLine(string.Format("UniqueName:\t\t{0}", uniqueName));
                          // Only the Product whose UniqueName equals the Configuration element's
                          // UniqueProductName yields a product root; other Product entries are
                          // just listed.
                          if (uniqueName == productNamePreDefinition && installPath != null)
                          {
                            string relativePath = installationSetReader.GetAttribute("RelativePath");
                            builder.AppendLine(string.Format("RelativePath:\t\t{0}", relativePath));
                            if (relativePath == null)
                            {
                              break;
                            }
                            string installationRoot = Path.Combine(installPath, relativePath);
                            builder.AppendLine(string.Format("Product root:\t\t{0}", installationRoot));
                            break;
                          }
                        }
                      }
                      // Leaves the outer loop once the installation set file has been read, so the
                      // message below is written only when InstallationSetInfoPath is missing.
                      break;
                    }
                  }

                  builder.AppendLine("Path to InstallationSetInstance.xml cannot be determined");
                  //we cannot continue
                  break;
                }
              }
            }
          }
          catch (XmlException xmlException)
          {
            // A malformed or missing file ends the scan; its message follows the lines gathered so
            // far, and that partial text is still stored below.
            builder.AppendLine(xmlException.Message);
          }
          catch (Exception exception)
          {
            builder.AppendLine(exception.Message);
          }
        }
        else
        {
          builder.AppendLine(String.Format("{0} does not exist!", path));
        }

        displayRepresentation = builder.ToString();
      }
    }
  }
}
