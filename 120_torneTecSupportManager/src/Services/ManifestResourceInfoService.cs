/*
 * Extends the file list with each listed file's application manifest, read through
 * NativeResources.GetApplicationManifest. The manifests are kept in the same order as Files, so
 * index i of both refers to the same file. GetManifests fills them lazily, and ClearResults drops
 * them with the file list. Both representations call CollectNow first so that both lists are
 * filled before indexing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

using torneTec.SupportManager.Properties;
using torneTec.SessionManager.Interfaces.Support.Services;

namespace torneTec.SupportManager.Services
{
  internal class ManifestResourceInfoService : FileListService, IManifestResourceInfoService, torneTec.SessionManagerInterfaces.Support.Services.IManifestResourceInfoService
  {
    private List<string> manifests;

    public IEnumerable<string> Manifests
    {
      get
      {
        GetManifests();
        return manifests;
      }
    }

    public override string DisplayRepresentation
    {
      get
      {
        CollectNow();
        StringBuilder builder = new StringBuilder();
        // Index i of manifests and of Files name the same file, since GetManifests reads one
        // manifest per file in list order.
        for (int i = 0; i < manifests.Count; i++)
        {
          base.FormatFileDisplayRepresentation(this.Files.ElementAt(i), builder);
          builder.Append('\n');
          FormatManifestDisplayRepresentation(manifests[i], builder);
          builder.Append("\n\n");
        }
        return builder.ToString();
      }
    }

    private static void FormatManifestDisplayRepresentation(string manifest, StringBuilder result)
    {
      if (string.IsNullOrEmpty(manifest))
      {
        result.Append(Resources.NoManifestsInfo);
        return;
      }

      try
      {
        // Text that parses as XML is re-indented; anything else, such as the not-found text, is
        // appended unchanged.
        XDocument document = XDocument.Load(new StringReader(manifest));
        result.Append(document.ToString(SaveOptions.None));
      }
      catch (Exception)
      {
        result.Append(manifest);
      }
    }

    public override string XMLRepresentation
    {
      get
      {
        CollectNow();
        StringBuilder builder = new StringBuilder();
        using (XmlWriter writer = XmlUtils.CreateFragmentWriter(builder))
        {
          writer.WriteStartElement("Manifests");
          for (int i = 0; i < manifests.Count; i++)
          {
            writer.WriteStartElement("Manifest");
            base.FormatFileXmlRepresentation(this.Files.ElementAt(i), writer);
            string manifest = manifests[i];
            // Drops everything up to and including the first "?>", e.g. an XML declaration,
            // because the text is embedded inside the Manifest element and WriteRaw writes it
            // unescaped.
            int index = manifest.IndexOf("?>", StringComparison.InvariantCultureIgnoreCase);
            if (0 <= index)
            {
              manifest = manifest.Substring(index + 2);
            }
            writer.WriteRaw(manifest);
            writer.WriteEndElement();
          }
          writer.WriteEndElement();
        }
        return builder.ToString();
      }
    }

    public override bool IsCollected
    {
      get
      {
        // Tracks manifests rather than the file list, as manifests are filled only after the
        // files.
        return manifests != null;
      }
    }

    public override void CollectNow()
    {
      base.CollectNow();
      GetManifests();
    }

    /// <summary>
    /// The manifests are dropped with the file list, so they are read again for the new files.
    /// </summary>
    protected override void ClearResults()
    {
      base.ClearResults();
      manifests = null;
    }

    private void GetManifests()
    {
      if (manifests == null)
      {
        //this allows us to call this as many times as needed
        manifests = new List<string>();
        foreach (string dotNetDll in this.Files)
        {
          string manifest = NativeResources.GetApplicationManifest(dotNetDll);
          if (string.IsNullOrEmpty(manifest))
          {
            // Files without a manifest get this text so each file keeps one entry and the indices
            // stay aligned.
            manifest = "Manifest resource not found.";
          }
          manifests.Add(manifest);
        }
      }
    }
  }
}
