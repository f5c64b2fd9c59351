using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
using torneTec.SetupGen.DeploymentToolSet.DataTypes;
using torneTec.SetupGen.MasterSetup.Entities;
using System.Xml.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility;

/// <summary>
/// Class to collect data from an XML source
/// </summary>
public class DataCollector : IDataCollector
{
    public IMessageLogger Logger { get; set; }

    public XElement XElementDs { get; set; }

    public string XmlPath { get; set; }

    /// <summary>
    /// Namespace of the XML file
    /// </summary>
    private string _xmlns;

    /// <summary>
    /// Creates a data collector that reports to the given logger
    /// </summary>
    /// <param name="logger"></param>
    public DataCollector(IMessageLogger logger)
    {
        Logger = logger;
    }

    /// <summary>
    /// Tries to load an XML resource
    /// </summary>
    /// <param name="xmlToLoad"></param>
    /// <exception cref="FileNotFoundException"></exception>
    /// <exception cref="XmlException"></exception>
    public XElement LoadXml(string xmlToLoad)
    {
        try
        {
            XmlPath = xmlToLoad;
            // A missing path is logged as a warning and then raised; the catch only handles
            // XmlException, so the FileNotFoundException passes through unlogged as an error.
            if (!string.IsNullOrWhiteSpace(xmlToLoad) && File.Exists(xmlToLoad))
            {
                XElementDs = XElement.Load(xmlToLoad);
            }
            else
            {
                Logger.LogWarning(string.Format(Resources.FileDoesNotExist, xmlToLoad));
                throw new FileNotFoundException();
            }

            // Kept so later lookups use the file's default namespace; every XName.Get call below
            // depends on it being set by the last successful load.
            _xmlns = XElementDs?.GetDefaultNamespace()?.NamespaceName;
        }
        catch (XmlException ex)
        {
            Logger.LogError(ex, string.Format(Resources.InvalidXml, xmlToLoad));
            throw;
        }

        return XElementDs;
    }

    /// <summary>
    /// Deserialize an indirectConfig.setup xml (dvdinfo)
    /// </summary>
    /// <param name="dvdInfoXml"></param>
    /// <param name="dvdConfig"></param>
    private void DeserializeDvdInfoXml(string dvdInfoXml, out DsReleaseDvdConfig dvdConfig)
    {
        // Assigned first because an out parameter must be set before any exit, including an
        // exception from the serializer.
        dvdConfig = null;
        using var dvdInfoXmlStream = File.OpenRead(dvdInfoXml);
        var dvdInfoSerializer = new XmlSerializer(typeof(DsReleaseDvdConfig));
        dvdConfig = (DsReleaseDvdConfig)dvdInfoSerializer.Deserialize(dvdInfoXmlStream);
        if (dvdConfig == null)
        {
            Logger.LogError(string.Format(Resources.InvalidXml, dvdInfoXml));
            throw new XmlException(dvdInfoXml);
        }
    }

    /// <summary>
    /// Set the product sets which are listed within dvdInfo.xml
    /// </summary>
    /// <param name="dvdInfo"></param>
    /// <param name="dsProductSetTypes"></param>
    private void FillProducts(DvdInfo dvdInfo, DsProductSetType[] dsProductSetTypes)
    {
        dvdInfo.ProductSets = new List<ProductSets>();
        if (dsProductSetTypes == null)
        {
            return;
        }

        foreach (var dsProductSet in dsProductSetTypes)
        {
            dvdInfo.ProductSets.Add(new ProductSets
            {
                Name = dsProductSet.UniqueProductSetName,
                IsInstalled = false
            });
        }
    }

    /// <summary>
    /// Set the eulas which are listed within dvdInfo.xml
    /// </summary>
    /// <param name="dvdInfo"></param>
    /// <param name="dsEulaConfigurations"></param>
    private void FillEulas(DvdInfo dvdInfo, EulaDialogType[] dsEulaConfigurations)
    {

        dvdInfo.Eulas = new List<Eula>();
        // Both path parts must be non-null, so this must run after RootPath and FolderName are
        // set; the folder is the parent of the setup info file's own folder.
        var dvdFolder = new DirectoryInfo(Path.Combine(dvdInfo.RootPath!, dvdInfo.FolderName!));
        if (dsEulaConfigurations != null)
        {
            foreach (var eulaConfiguration in dsEulaConfigurations)
            {
                dvdInfo.Eulas.Add(new Eula
                {
                    Name = eulaConfiguration.UniqueEulaName,
                    Version = eulaConfiguration.EulaVersion,
                    SourceInfo = dvdFolder.EnumerateFiles(eulaConfiguration.LoadFileName, SearchOption.AllDirectories).FirstOrDefault()?.FullName
                });
            }
        }

        // Adding tornetec eula which is hard coded, and creating an extra rtf file for it
        if (dvdInfo.Eulas.Any(e => e.Name == Global.TornetecEula))
        {
            return;
        }

        dvdInfo.Eulas.Add(new Eula
        {
            Name = Global.TornetecEula,
            SourceInfo = dvdFolder.EnumerateFiles(Global.TornetecRtfFile, SearchOption.AllDirectories).FirstOrDefault()?.FullName
        });
    }

    /// <summary>
    /// Deserialize the given indirectConfig.setup xml (dvdinfo xml)
    /// </summary>
    /// <param name="dvdInfoXml"></param>
    /// <returns></returns>
    public DvdInfo DeserializeDvdInfoXml(string dvdInfoXml)
    {
        DeserializeDvdInfoXml(dvdInfoXml, out var dvdConfig);

        var dvdInfo = new DvdInfo
        {
            Id = dvdConfig.DvdId,
            RootPath = Directory.GetParent(dvdInfoXml)?.Parent?.FullName,
            FolderName = Directory.GetParent(dvdInfoXml)?.Name,
            ExecutionTime = DateTime.Now,
            TargetDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)
        };

        // Throws NullReferenceException if the file has no selection element.
        FillProducts(dvdInfo, dvdConfig.DsSelection.DsProductSetDefinitions);
        FillEulas(dvdInfo, dvdConfig.DsEulaConfigurations);

        return dvdInfo;
    }

    /// <summary>
    /// Fill the eulas for the given dvdInfo if the dvd id is equal
    /// </summary>
    /// <param name="dvdInfoXml"></param>
    /// <param name="dvdInfo"></param>
    /// <returns></returns>
    public DvdInfo FillEulaInfo(string dvdInfoXml, DvdInfo dvdInfo)
    {
        DeserializeDvdInfoXml(dvdInfoXml, out var dvdConfig);
        // Licences are only refreshed when the file belongs to the same media; otherwise dvdInfo
        // comes back unchanged.
        if (dvdConfig.DvdId == dvdInfo.Id)
        {
            FillEulas(dvdInfo, dvdConfig.DsEulaConfigurations);
        }

        return dvdInfo;
    }

    /// <summary>
    /// Get the version of the setup
    /// </summary>
    /// <param name="dvdInfoXml"> origin file of the setup </param>
    /// <returns></returns>
    public string GetDvdVersion(string dvdInfoXml)
    {
        DeserializeDvdInfoXml(dvdInfoXml, out var dvdConfig);
        return dvdConfig.DVDVersion;
    }

    /// <summary>
    /// Get the Id of the given dvdInfo.xml
    /// </summary>
    /// <param name="dvdInfoXml"></param>
    /// <returns></returns>
    public string GetDvdIdFromDvdInfoXml(string dvdInfoXml)
    {
        try
        {
            DeserializeDvdInfoXml(dvdInfoXml, out var dvdConfig);
            return dvdConfig.DvdId;
        }
        catch (XmlException ex)
        {
            Logger.LogError(ex, string.Format(Resources.InvalidXml, dvdInfoXml));
            throw;
        }
        catch (NullReferenceException ex)
        {
            Logger.LogError(ex, string.Format(Resources.InvalidXml, dvdInfoXml));
            throw new XmlException(dvdInfoXml);
        }
        catch (UnauthorizedAccessException ex)
        {
            Logger.LogError(ex, string.Format(Resources.ErrorReadingFromPath, dvdInfoXml));
            throw;
        }
    }

    /// <summary>
    /// Get the id of a dvd
    /// </summary>
    /// <param name="dvdInfoXml"> origin file of the setup</param>
    /// <returns></returns>
    public string GetDvdId(string dvdInfoXml)
    {
        DeserializeDvdInfoXml(dvdInfoXml, out var dvdConfig);
        return dvdConfig.DvdId;
    }
    /// <summary>
    /// Deserialize the setup.xml
    /// </summary>
    /// <param name="setupInfoXml"></param>
    /// <returns></returns>
    private SetupInfo? DeserializeSetupInfoXml(string setupInfoXml)
    {
        if (setupInfoXml == null)
        {
            return null;
        }
        var serializer = new XmlSerializer(typeof(SetupInfo));
        // The stream opened here is not wrapped in using, so it stays open until collected.
        var setupInfo = (SetupInfo)serializer.Deserialize(File.OpenRead(setupInfoXml));
        if (setupInfo == null)
        {
            Logger.LogError(string.Format(Resources.InvalidXml, setupInfoXml));
            throw new XmlException(setupInfoXml);
        }
        return setupInfo;
    }

    public DvdInfo CollectDvdInfo(string installSessionDataXml)
    {
        LoadXml(installSessionDataXml);
        var dvd = GetDvd();
        // Set after GetDvd because GetDvd builds a fresh DvdInfo that would not keep this value.
        dvd.LocalSetupFolder = Path.GetDirectoryName(installSessionDataXml);

        return dvd;
    }

    /// <summary>
    /// This method collects the information of one dvd from the loaded XML and stores it into a DvdInfo object.
    /// </summary>
    /// <returns> DvdInfo of the loaded XML </returns>
    public DvdInfo GetDvd()
    {
        var dvd = new DvdInfo();

        try
        {
            // Only direct children of the root are searched for the input and folder name, while
            // the root path and target directory are searched at any depth below the input
            // element.
            var xElementDvdType = XElementDs.Elements(XName.Get("DsMasterSetupInput", _xmlns))?.FirstOrDefault();

            dvd.FolderName = XElementDs.Elements(XName.Get("MasterSetupDvdFolderName", _xmlns))?.FirstOrDefault()?.Value;
            // A missing input element makes this line throw NullReferenceException, which the
            // catch below turns into an XmlException after logging.
            dvd.Id = xElementDvdType.Elements(XName.Get("DvdId", _xmlns))?.FirstOrDefault()?.Value;
            if (string.IsNullOrWhiteSpace(dvd.Id))
            {
                throw new XmlException(String.Format(Resources.InvalidXml, XmlPath));
            }
            dvd.RootPath = xElementDvdType.Descendants(XName.Get("DvdRootPath", _xmlns))?.FirstOrDefault()?.Value;
            dvd.TargetDirectory = xElementDvdType.Descendants(XName.Get("globalTargetDirX64", _xmlns))?.FirstOrDefault()?.Value;
            var executionTimeValue = XElementDs.Descendants(XName.Get("ExecutionTime", _xmlns))
                .FirstOrDefault();
            // The timestamp must match exactly, e.g. "2024-03-05_14-30-00"; another format throws
            // FormatException, which is not caught here. No element yields DateTime.MaxValue as
            // the marker for unknown time.
            dvd.ExecutionTime = executionTimeValue?.Value != null
                ? DateTime.ParseExact(executionTimeValue?.Value, "yyyy-MM-dd_HH-mm-ss",
                    CultureInfo.InvariantCulture)
                : DateTime.MaxValue;
        }
        catch (NullReferenceException ex)
        {
            Logger.LogError(ex, string.Format(Resources.InvalidXml, XmlPath));
            throw new XmlException(XmlPath);
        }

        return dvd;
    }

    /// <summary>
    /// Returns a list of XElement of product sets
    /// </summary>
    /// <returns></returns>
    public IEnumerable<XElement> GetProductSetElements()
    {
        // Returns null, not an empty sequence, when nothing has been loaded yet.
        return XElementDs?.Descendants(XName.Get("DsProductSet", _xmlns));
    }

    /// <summary>
    /// Tries to load an executable list XML resource
    /// </summary>
    /// <param name="xmlToLoad"></param>
    /// <exception cref="XmlException"></exception>
    public XElement LoadExecutableListXml(string xmlToLoad)
    {
        if (string.IsNullOrWhiteSpace(xmlToLoad))
        {
            return null;
        }

        try
        {
            var xElement = XElement.Load(xmlToLoad);
            return xElement;
        }
        catch (XmlException ex)
        {
            Logger.LogError(ex, string.Format(Resources.InvalidXml, xmlToLoad));
            throw;
        }
    }

    /// <summary>
    /// Returns a ProductSets object with name and installation state
    /// </summary>
    /// <param name="xElementProductSet">XElement of the product set</param>
    /// <returns></returns>
    public ProductSets GetProductSet(XElement xElementProductSet)
    {
        // A set counts as installed if any SelectionState beneath it, at any depth, reads exactly
        // "InstalledAndSelected".
        var selectionStateElement = xElementProductSet.Descendants(XName.Get("SelectionState", _xmlns))
            .FirstOrDefault(x => x.Value == "InstalledAndSelected");

        var productSet = new ProductSets
        {
            Name = xElementProductSet
                ?.Elements(XName.Get("UniqueProductSetName", _xmlns))?.FirstOrDefault()?.Value,
            IsInstalled = selectionStateElement != null
        };

        return productSet;
    }

    /// <summary>
    /// Gets a patch object from a ds patch xml
    /// </summary>
    /// <returns></returns>
    /// <exception cref="NullReferenceException"></exception>
    public Patch GetPatchDescription(string patchDescXml)
    {
        LoadXml(patchDescXml);
        // ReSharper disable PossibleNullReferenceException
        var xElementPatchVersion = XElementDs.Descendants(XName.Get("PatchVersion", _xmlns))?.FirstOrDefault();
        var xElementArp = XElementDs.Descendants(XName.Get("Arp", _xmlns))?.FirstOrDefault();
        var xElementMainProductCode = XElementDs.Descendants(XName.Get("MainProductCode", _xmlns))?.FirstOrDefault();
        var mainProductCode = xElementMainProductCode?.Attribute("MainProductCode")?.Value;
        // ReSharper restore PossibleNullReferenceException

        if (xElementArp != null)
        {
            // Spaces become underscores so the name fits the generated file name, e.g. "My Tool"
            // with postfix "SP1" gives "DS_My_Tool_SP1.exe".
            var displayName = xElementArp.Attribute("DisplayName")?.Value.Replace(' ', '_');
            var displayPostfix = xElementArp.Attribute("DisplayPostfix")?.Value;
            return new Patch
            {
                Name = string.Join("_", "DS", displayName, displayPostfix) + ".exe",
                Version = xElementPatchVersion != null ? xElementPatchVersion.Attribute("MainPatchVersion")?.Value : string.Empty,
                MainProductCode = mainProductCode != null ? Regex.Replace(mainProductCode, "[{}]", string.Empty) : string.Empty
            };
        }

        // Without an Arp element there is no name to build, so the caller gets null.
        return null;
    }

    /// <summary>
    /// Returns all installed patches in an installation set instance xml
    /// </summary>
    /// <param name="installationSetInstanceXml"></param>
    /// <returns></returns>
    public List<Patch> GetInstalledPatchesFromXml(string installationSetInstanceXml)
    {
        var installedPatches = new List<Patch>();
        var xElementInstallationSetInstance = LoadXml(installationSetInstanceXml);

        // ReSharper disable once PossibleNullReferenceException
        foreach (var xElementProductExtension in xElementInstallationSetInstance
                     .Descendants("ProductExtension"))
        {
            // These two attributes are read from the document root, not from the extension, so
            // every patch in one file gets the same product code and name.
            var mainProductCode = xElementInstallationSetInstance.Attribute("GUID")?.Value;
            var displayName = xElementInstallationSetInstance.Attribute("DisplayName")?.Value;

            var fileName = xElementProductExtension.Attribute("FileName")?.Value;
            // Missing parts still produce separators, e.g. only Major 2 and Minor 1 gives "2.1..".
            var version = string.Join(".", xElementProductExtension.Attribute("MajorVersion")?.Value,
                xElementProductExtension.Attribute("MinorVersion")?.Value,
                xElementProductExtension.Attribute("MaintenanceVersion")?.Value,
                xElementProductExtension.Attribute("BuildVersion")?.Value);
            var issueId = xElementProductExtension.Attribute("IssueId")?.Value;

            // Entries with the same file name and version are listed once; the first occurrence
            // keeps its issue id.
            if (installedPatches.Any(p => p.Name == fileName && p.Version == version))
            {
                continue;
            }

            installedPatches.Add(new Patch
            {
                Name = fileName,
                Version = version,
                Product = displayName,
                MainProductCode = mainProductCode,
                Path = Global.PatchDownloadLink + Path.GetFileNameWithoutExtension(fileName!),
                IsInstalled = true,
                InstallStatus = InstallStatus.Installed,
                IssueId = issueId
            });
        }

        return installedPatches;
    }

    /// <summary>
    /// Returns a list with all unique features in the given product sets
    /// </summary>
    /// <param name="dsProductSetTypes"></param>
    /// <param name="listOfProductsToInstall"></param>
    /// <returns></returns>
    private List<Tuple<string, DsProductFeatureType>> GetUniqueFeaturesInDvd(DsProductSetType[] dsProductSetTypes, List<ProductSets> listOfProductsToInstall)
    {
        var uniqueFeatures = new List<Tuple<string, DsProductFeatureType>>();
        foreach (var dsProductSet in dsProductSetTypes)
        {
            // Only product sets the caller marked as installed contribute features; the same
            // filter is repeated in GetDiskCost so both walks see the same sets.
            if (listOfProductsToInstall.FirstOrDefault(p => p.IsInstalled && dsProductSet.UniqueProductSetName == p.Name)
                == null)
            {
                continue;
            }

            // foreach feature in currentProductSet check if there is already 
            // another feature with the same mainProductCode 
            foreach (var productFeature in dsProductSet.DsProductFeatures)
            {
                if (uniqueFeatures.Any(f =>
                        f.Item2.MainProductCode == productFeature.MainProductCode))
                {
                    // A match is any same-product feature whose path is a prefix of this one or
                    // has this one as prefix, so "A/B" and "A/B/C" are related but "A/B" and "A/C"
                    // are not. StartsWith here uses the current culture and plain string prefixes,
                    // so "A/B" also counts as a prefix of "A/BC".
                    var parentFeature = uniqueFeatures.FindAll(f =>
                        f.Item2.MainProductCode == productFeature.MainProductCode &&
                        (f.Item2.FeaturePath.StartsWith(productFeature.FeaturePath) ||
                         productFeature.FeaturePath.StartsWith(f.Item2.FeaturePath)));
                    //feature is alread present in uniqueFeatures
                    if (parentFeature.Count == 1 && parentFeature[0].Item2.FeaturePath == productFeature.FeaturePath)
                    {
                        continue;
                    }

                    if (parentFeature.Count > 0)
                    {
                        //Remove child feature
                        uniqueFeatures.RemoveAll(f =>
                            f.Item2.MainProductCode == productFeature.MainProductCode &&
                            f.Item2.FeaturePath.StartsWith(productFeature.FeaturePath));
                        //Add child feature if a child feature is not already added instead of a parent feature (PackagesList/Installer/Setup/AndCameraDesk and PackagesList/Tools/RCP/AndCameraDesk)
                        if (!uniqueFeatures.Any(f =>
                                f.Item2.MainProductCode == productFeature.MainProductCode &&
                                productFeature.FeaturePath.StartsWith(f.Item2.FeaturePath)))
                        {
                            uniqueFeatures.Add(new Tuple<string, DsProductFeatureType>(
                                dsProductSet.UniqueProductSetName,
                                productFeature));
                        }
                    }
                    else
                    {
                        //If there is no feature in uniqueFeatures that is a parent (PackagesList/Installer/Setup/AndCameraDesk) and there is both the VersionSelector and the AndCameraDesk in the selection
                        uniqueFeatures.Add(new Tuple<string, DsProductFeatureType>(
                            dsProductSet.UniqueProductSetName,
                            productFeature));
                    }
                }
                else
                {
                    //If uniqueFeatures doesn't already contain a feature with the same mainProductCode
                    uniqueFeatures.Add(new Tuple<string, DsProductFeatureType>(
                        dsProductSet.UniqueProductSetName,
                        productFeature));
                }
            }
        }

        return uniqueFeatures;
    }

    /// <summary>
    /// Gets the disk cost of a dvd.
    /// </summary>
    /// <param name="dvdInfo"></param>
    /// <param name="diskCostDvd"></param>
    /// <param name="diskCostTarget"></param>
    public void GetDiskCost(DvdInfo dvdInfo, out long diskCostDvd, out long diskCostTarget)
    {
        diskCostTarget = 0;
        Logger.LogInfo(string.Format(Resources.ReadingFilesFromFolder, dvdInfo.RootPath));
        // Uses the first setup info file found anywhere under the root; if none exists the null
        // path makes the private deserializer fail on File.OpenRead.
        var dvdInfoXml = Directory.GetFiles(dvdInfo.RootPath, Global.DvdInfoXml,
            SearchOption.AllDirectories).FirstOrDefault();

        DeserializeDvdInfoXml(dvdInfoXml, out var dvdConfig);

        // Parse GlobalDiskCostSystemMb
        long.TryParse(dvdConfig.GlobalDiskCostSystemMb, out diskCostDvd);

        var uniqueFeaturesInDvd = GetUniqueFeaturesInDvd(dvdConfig.DsSelection.DsProductSetDefinitions, dvdInfo.ProductSets);

        foreach (var dsProductSet in dvdConfig.DsSelection.DsProductSetDefinitions)
        {
            if (dvdInfo.ProductSets.FirstOrDefault(p => p.IsInstalled && dsProductSet.UniqueProductSetName == p.Name)
            == null)
            {
                continue;
            }

            // Parse AdditionalDiskCostSystemMb and AdditionalDiskCostTargetMb of the product set
            long.TryParse(dsProductSet.AdditionalDiskCostSystemMb, out var productSetDiskCostDvd);
            long.TryParse(dsProductSet.AdditionalDiskCostTargetMb, out var productSetDiskCostTarget);
            foreach (var productFeature in dsProductSet.DsProductFeatures)
            {
                // Add the info from features that are selected in dvd selection
                if (uniqueFeaturesInDvd.Any(f =>
                        f.Item1 == dsProductSet.UniqueProductSetName && f.Item2.MainProductCode == productFeature.MainProductCode && productFeature.FeaturePath == f.Item2.FeaturePath))
                {
                    // Parse DiskCostSystemMb and DiskCostTargetMb of the product feature
                    long.TryParse(productFeature.DiskCostSystemMb, out var productFeatureDiskCostDvd);
                    long.TryParse(productFeature.DiskCostTargetMb, out var productFeatureDiskCostTarget);

                    productSetDiskCostDvd += productFeatureDiskCostDvd;
                    productSetDiskCostTarget += productFeatureDiskCostTarget;
                }
            }

            // Adding the disk cost of a given product set to the absolute disk cost
            diskCostDvd += productSetDiskCostDvd;
            diskCostTarget += productSetDiskCostTarget;
        }

        return;
    }

    /// <summary>
    /// Collects a list of eulas from a given dvd folder
    /// </summary>
    /// <param name="dvdFolder"></param>
    /// <param name="dvdId"></param>
    /// <param name="listOfRequiredEulas"></param>
    /// <returns></returns>
    /// <exception cref="XmlException"></exception>
    public List<Eula> CollectEulaList(DirectoryInfo dvdFolder, string dvdId, List<Tuple<string, string>> listOfRequiredEulas)
    {
        var eulaList = new List<Eula>();
        // A folder with no setup info file gives a null path, which GetDvdIdFromDvdInfoXml passes
        // on to File.OpenRead.
        var dvdInfoXml = dvdFolder.GetFiles(Global.DvdInfoXml, SearchOption.AllDirectories).FirstOrDefault()?.FullName;
        //Checking if current dvdFolder is the searched one
        var id = GetDvdIdFromDvdInfoXml(dvdInfoXml);
        // A folder whose media id differs is rejected with an XmlException, so callers can tell
        // the source folder is not the expected media.
        if (id == dvdId)
        {
            DeserializeDvdInfoXml(dvdInfoXml, out var dvdConfig);
            if (dvdConfig.DsEulaConfigurations != null)
            {
                foreach (var xElementEula in dvdConfig.DsEulaConfigurations)
                {
                    eulaList.Add(new Eula
                    {
                        Name = xElementEula.UniqueEulaName,
                        Version = xElementEula.EulaVersion,
                        SourceInfo =
                            dvdFolder.GetFiles(xElementEula.LoadFileName, SearchOption.AllDirectories).FirstOrDefault()
                                ?.FullName,
                        Acceptance = listOfRequiredEulas.Any(e =>
                            e.Item1 == xElementEula.UniqueEulaName && e.Item2 == xElementEula.EulaVersion)
                    });
                }
            }

            // Adding tornetec eula which is hard coded, and creating an extra rtf file for it
            if (eulaList.Any(e => e.Name == Global.TornetecEula))
            {
                return eulaList;
            }

            eulaList.Add(new Eula
            {
                Name = Global.TornetecEula,
                SourceInfo = dvdFolder.GetFiles(Global.TornetecRtfFile, SearchOption.AllDirectories).FirstOrDefault()
                    ?.FullName,
                Acceptance = listOfRequiredEulas.Any(e =>
                    e.Item1 == Global.TornetecEula)
            });
        }
        else
        {
            Logger.LogError(string.Format( Resources.InvalidSourceFolder, id, dvdId));
            throw new XmlException(dvdInfoXml);
        }
        return eulaList;
    }
}
