/*
 * Gathers, for each installation set known to the session manager that reports encrypted archives,
 * the archive details of its products into a readable text and an XML document. Both
 * representation getters call CollectNow, which builds the two outputs in one pass and caches them
 * in the two string fields. Once the isCollected flag is set, later calls return the cached
 * strings without querying again. When the session manager is missing or the query throws, the
 * flag stays false, so the next access to either getter runs the whole collection again.
 */
using System;
using System.Text;
using System.Xml.Linq;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;

namespace torneTec.SupportManager.InformationProvider.InstallationSettings;

/// <summary>
/// The primary constructor hands the support manager to the base class, which exposes it as
/// SupportManager for the query in CollectNow.
/// </summary>
internal class EncryptedArchivesState(SupportManager supportManager)
    : InstallationSetsBaseInformation(supportManager),
        ICollectSupportInformation
{
    private string? displayRepresentation;

    private string? xmlRepresentation;

    /// <summary>
    /// Set to true only after both cached strings are assigned and never reset, so the output
    /// reflects the state at the first successful collection.
    /// </summary>
    private bool isCollected = false;

    public override SupportCategory Category => SupportCategory.InstallationSetting;

    /// <summary>
    /// Returns the name to be displayed for the support item.
    /// </summary>
    public override string DisplayName => "Encrypted Archives State";

    /// <summary>
    /// Returns the information in a readable format.
    /// </summary>
    public override string DisplayRepresentation
    {
        get
        {
            // Both getters call CollectNow first, so whichever is read first runs the query and
            // the other reuses the cached result.
            this.CollectNow();
            return displayRepresentation!;
        }
    }

    /// <summary>
    /// Returns the information in xml representation.
    /// </summary>
    public override string XMLRepresentation
    {
        get
        {
            this.CollectNow();
            return xmlRepresentation!;
        }
    }

    /// <summary>
    /// Gets documentation string for the information.
    /// </summary>
    public override string Documentation =>
        "Gets information (e.g. state, version) of all encrypted archives for all installed torneTec products.";

    public bool IsCollected => isCollected;

    /// <summary>
    /// Builds both outputs in local builders and copies them to the fields only at the end, so an
    /// exception part-way leaves the fields and the flag unchanged.
    /// </summary>
    public void CollectNow()
    {
        if (!IsCollected)
        {
            StringBuilder displayResult = new();
            XElement xmlResult = new("EncryptedArchives");
            try
            {
                var installationSetServer = this.SupportManager.SessionManager;
                // With no session manager nothing is stored and the flag is not set, so the
                // getters return whatever the fields held before.
                if (installationSetServer != null)
                {
                    // Query information from SessionManager
                    displayResult.AppendLine("Information for encrypted archives:");
                    foreach (var installationSet in installationSetServer.InstallationSets)
                    {
                        if (installationSet.HasEncryptedArchives)
                        {
                            // The set element is attached to the root right away, so a set flagged
                            // with encrypted archives still appears in the XML even when none of
                            // its products lists an archive; the Attribute helper turns null
                            // property values into empty attributes.
                            XElement installationSetXMLResult = new(
                                "InstallationSet",
                                Attribute("DisplayName", installationSet.DisplayName),
                                Attribute("Release", installationSet.Release),
                                Attribute("Version", installationSet.Version),
                                Attribute("GUID", installationSet.Guid)
                            );

                            xmlResult.Add(installationSetXMLResult);

                            displayResult.AppendLine(
                                  Environment.NewLine
                                + "Installation: " + Environment.NewLine
                                + installationSet.RootDirectory
                            );
                            foreach (var product in installationSet.Products)
                            {
                                // Products with an empty archive list produce neither text nor an
                                // XML element.
                                if (product.EncryptedArchives.Count > 0)
                                {
                                    XElement productXMLResult = new(
                                        "Product",
                                        Attribute("UniqueName", product.UniqueName),
                                        Attribute("DisplayName", product.DisplayName)
                                    );

                                    displayResult.AppendLine(string.Empty);
                                    displayResult.AppendLine("Product:");
                                    displayResult.AppendLine($"UniqueName='{product.UniqueName}', DisplayName='{product.DisplayName}'");

                                    foreach (var encryptedArchive in product.EncryptedArchives)
                                    {
                                        XElement encryptedArchiveXMLResult = new(
                                            "EncryptedArchive",
                                            Attribute("SourcePath", encryptedArchive.SourcePath),
                                            Attribute("SourceVersion", encryptedArchive.SourceVersion),
                                            Attribute("State", encryptedArchive.State),
                                            Attribute("TargetFolderPath", encryptedArchive.TargetFolderPath),
                                            Attribute("TargetVersion", encryptedArchive.TargetVersion),
                                            Attribute("ExtractionDate", encryptedArchive.ExtractionDate)
                                        );

                                        productXMLResult.Add(encryptedArchiveXMLResult);

                                        displayResult.AppendLine(string.Empty);
                                        displayResult.AppendLine("Encrypted archive:");
                                        displayResult.AppendLine($"Source path: '{encryptedArchive.SourcePath}'");
                                        displayResult.AppendLine($"Source version: '{encryptedArchive.SourceVersion}'");
                                        displayResult.AppendLine($"State: '{encryptedArchive.State}'");
                                        displayResult.AppendLine($"Target folder path: '{encryptedArchive.TargetFolderPath}'");
                                        displayResult.AppendLine($"Target version: '{encryptedArchive.TargetVersion}'");
                                        displayResult.AppendLine($"Extraction date: '{encryptedArchive.ExtractionDate}'");
                                    }

                                    // The product element is attached to its set only after all of
                                    // its archive children have been added.
                                    installationSetXMLResult.Add(productXMLResult);
                                }
                            }
                        }
                    }

                    displayRepresentation = displayResult.ToString();
                    var xmlOutput = new StringBuilder();
                    // Appending the XElement uses its ToString output, which is the element tree
                    // as indented XML text without an XML declaration.
                    xmlOutput.Append(xmlResult);

                    xmlRepresentation = xmlOutput.ToString();

                    isCollected = true;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed; the flag stays false, so the next getter call
                // retries the collection.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CollectNow));
            }
        }
    }
}
