/*
 * Loads help desk mapping XML files from the paths that PathProvider supplies, tags each file with
 * a release name taken from its path, and finds products that appear with the same major and minor
 * version in more than one file. Read must run first; it fills the mapping, release and
 * release-spread collections that the other public methods read. SelectHelpMappings returns either
 * every loaded mapping or, for a release-spread product, only the mapping file under that
 * product's own help location. ReadPathToHelpLocation turns a mapping's file path key back into
 * its help folder.
 */
using torneTec.Common.Help.HelpAbsLayerHelper;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace torneTec.Common.Help.HelpAbsLayerHandler
{
    public class HelpMappingReader
    {
        private readonly ILogger logger;
        private readonly PathProvider pathProvider;

        /// <summary>
        /// Prepended to the regex match, so a path containing "2019-A" yields the release
        /// "RLS2019-A".
        /// </summary>
        private readonly string releasePrefix = "RLS";
        /// <summary>
        /// Matches "20", two digits, a hyphen and one capital letter anywhere in the path; it is
        /// not anchored, so the first such run in the full path wins.
        /// </summary>
        private const string ReleaseRegexPattern = "20\\d{2}-[A-Z]{1}";
        private readonly Regex releaseRegex;
        private const string DefaultRelease = "RLS2018-B";

        /// <summary>
        /// SelectHelpMappings appends this name to a product's help location and then looks that
        /// exact string up among the loaded keys.
        /// </summary>
        private readonly string helpMappingFilename = "HelpDeskMapping.hmap";
        private readonly XmlSerializer helpMappingSerializer;

        /// <summary>
        /// Keyed by the file path string exactly as supplied, so the same file reached through two
        /// different spellings of its path is loaded twice.
        /// </summary>
        private IDictionary<string, HelpDeskMapping> helpMappings;
        public IDictionary<string, HelpDeskMapping> HelpMappings
        {
            get
            {
                return this.helpMappings;
            }
        }

        /// <summary>
        /// File path to release name, filled alongside helpMappings so both normally share the same
        /// keys.
        /// </summary>
        private IDictionary<string, string> helpMappingReleaseAllocation;
        public IDictionary<string, string> HelpMappingReleaseAllocation
        {
            get
            {
                return this.helpMappingReleaseAllocation;
            }
        }

        /// <summary>
        /// After ResolveReleaseSpreadProducts this holds only entries flagged IsReleaseSpread; the
        /// list is replaced on each resolve, not appended to.
        /// </summary>
        private IList<ReleaseSpreadProduct> releaseSpreadProducts;
        public IList<ReleaseSpreadProduct> ReleaseSpreadProducts
        {
            get
            {
                return this.releaseSpreadProducts;
            }
        }

        /// <summary>
        /// All collections start empty, so the properties are never null even if Read is never
        /// called or fails.
        /// </summary>
        public HelpMappingReader(ILogger logger, PathProvider pathProvider)
        {
            this.logger = logger;
            this.pathProvider = pathProvider;
            this.releaseRegex = new Regex(ReleaseRegexPattern);
            this.helpMappingSerializer = new XmlSerializer(typeof(HelpDeskMapping));

            this.helpMappings = new Dictionary<string, HelpDeskMapping>();
            this.helpMappingReleaseAllocation = new Dictionary<string, string>();
            this.releaseSpreadProducts = new List<ReleaseSpreadProduct>();
        }

        public void Read()
        {
            try
            {
                // ToList makes a private copy, so the in-place Reverse below does not touch the
                // provider's own sequence.
                var helpMappingPaths = this.pathProvider.HelpMappingPaths?.ToList() ?? null;
                helpMappingPaths?.Reverse(); // Assure newest help mapping file is loaded the first

                if (helpMappingPaths == null || !helpMappingPaths.Any())
                {
                    this.logger.Log("Help mappings null or empty.", MessageType.ERROR);
                    return;
                }

                foreach (var filepath in helpMappingPaths)
                {
                    // An empty entry ends the whole read: files already loaded stay, but
                    // ResolveReleaseSpreadProducts is not run for them.
                    if (string.IsNullOrEmpty(filepath))
                    {
                        this.logger.Log("Help mapping filepath is null or empty.", MessageType.ERROR);
                        return;
                    }

                    // A missing file is only logged; the loop goes on with the next path.
                    if (!File.Exists(filepath))
                    {
                        this.logger.Log("No help mapping file at: " + filepath, MessageType.ERROR);
                        continue;
                    }

                    // Guards repeated paths and repeated calls to Read, so a second Read adds only
                    // paths not yet loaded.
                    if (this.helpMappings.ContainsKey(filepath))
                    {
                        this.logger.Log("Skipped adding redundant help mapping.", MessageType.ERROR);
                        continue;
                    }

                    // The second argument lets StreamReader pick the encoding from a byte order
                    // mark.
                    using (var reader = new StreamReader(filepath, true))
                    {
                        HelpDeskMapping helpMapping = this.helpMappingSerializer.Deserialize(reader) as HelpDeskMapping;

                        // Like the empty-path case, this leaves earlier files loaded and skips
                        // resolving release-spread products.
                        if (helpMapping == null)
                        {
                            this.logger.Log("Deserialize help mapping must not be null.", MessageType.ERROR);
                            return;
                        }

                        this.helpMappings.Add(filepath, helpMapping);
                        // Called only after the Add succeeds, which keeps the release dictionary's
                        // keys in step with helpMappings.
                        this.ReadReleaseFromHelpMapping(filepath);
                    }
                }

                foreach (var allocation in this.helpMappingReleaseAllocation) // Logging 
                {
                    this.logger.Log(allocation.Value + ": " + allocation.Key, MessageType.INFO);
                }

                // Runs only after every file is loaded, because spotting a product in several
                // releases needs the complete set.
                this.ResolveReleaseSpreadProducts();
            }
            catch (Exception e)
            {
                // Malformed XML or I/O errors land here; mappings added before the failure stay in
                // place.
                this.logger.Log(e, MessageType.EXCEPTION);
            }
        }

        /// <summary>
        /// Returns null for a blank ProductUniqueId or on an exception; otherwise it returns the
        /// shared helpMappings dictionary itself, or a new one-entry dictionary.
        /// </summary>
        public IDictionary<string, HelpDeskMapping> SelectHelpMappings(Command command)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(command.ProductUniqueId))
                {
                    this.logger.Log("Command ProductUniqueId must not be null or empty.", MessageType.ERROR);
                    return null;
                }

                // Matches the product name exactly and ignores version, so any version of a
                // product flagged as spread takes the narrower path.
                bool isReleaseSpreadProduct = this.releaseSpreadProducts.Any(p => p.Name.Equals(command.ProductUniqueId) && p.IsReleaseSpread);

                if (!isReleaseSpreadProduct)
                {
                    return this.helpMappings;
                }

                this.logger.Log(command.ProductUniqueId + " is release spread product.", MessageType.INFO);

                var pathToProductsMappingFile = PathProvider.GetHelpLocationFromInstallationManagerByProduct(command.ProductUniqueId, logger);

                if (!string.IsNullOrEmpty(pathToProductsMappingFile))
                {
                    pathToProductsMappingFile = Path.Combine(pathToProductsMappingFile, this.helpMappingFilename);

                    // Both checks must pass: the file must exist on disk and its combined path
                    // must equal a loaded key character for character.
                    if (File.Exists(pathToProductsMappingFile) && this.helpMappings.ContainsKey(pathToProductsMappingFile))
                    {
                        var selectedHelpMappings = this.helpMappings.FirstOrDefault(m => m.Key.Equals(pathToProductsMappingFile));

                        // A fresh dictionary with one entry, so callers iterating the result see
                        // only the product's own mapping.
                        Dictionary<string, HelpDeskMapping> selectedMappingDictionary = new Dictionary<string, HelpDeskMapping>();

                        selectedMappingDictionary.Add(selectedHelpMappings.Key, selectedHelpMappings.Value);

                        return selectedMappingDictionary;
                    }
                }


                this.logger.Log("No help mapping for release spread product. Using all help mappings.", MessageType.ERROR);

                return this.helpMappings;
            }
            catch (Exception e)
            {
                this.logger.Log(e, MessageType.EXCEPTION);
            }

            return null;
        }

        /// <summary>
        /// Example: key "C:\Help\RLS2019-A\Main\HelpDeskMapping.hmap" gives directory
        /// "C:\Help\RLS2019-A\Main", and trimming "Main" returns "C:\Help\RLS2019-A\" with its
        /// trailing separator kept.
        /// </summary>
        public string ReadPathToHelpLocation(KeyValuePair<string, HelpDeskMapping> mapping)
        {
            try
            {
                var mappingsDirectory = Path.GetDirectoryName(mapping.Key);

                // Path.GetDirectoryName returns null for a root path or a null key.
                if (mappingsDirectory == null)
                {
                    this.logger.Log("Unable to read path to help mapping file.", MessageType.EXCEPTION);
                    return null;
                }


                if (mappingsDirectory.EndsWith("Main"))
                {
                    mappingsDirectory = mappingsDirectory.Substring(0, mappingsDirectory.Length - "Main".Length);
                }

                return mappingsDirectory;
            }
            catch (Exception e)
            {
                this.logger.Log(e, MessageType.EXCEPTION);
            }
            return null;
        }

        private void ReadReleaseFromHelpMapping(string helpMappingFilepath)
        {
            try
            {
                // Example: "D:\Help\2021-C\Main\HelpDeskMapping.hmap" matches "2021-C" and is
                // stored as "RLS2021-C".
                var match = this.releaseRegex.Match(helpMappingFilepath);

                string release;

                if (match.Success)
                {
                    release = this.releasePrefix + match.Value;
                }
                else
                {
                    this.logger.Log("Unable to read release name from path. Using default: RLS2018-B", MessageType.ERROR);
                    release = DefaultRelease;
                }

                // Dictionary.Add throws on a key already present; Read's duplicate check keeps
                // that from happening in normal flow.
                this.helpMappingReleaseAllocation.Add(helpMappingFilepath, release);
            }
            catch (Exception e)
            {
                this.logger.Log(e, MessageType.EXCEPTION);
                this.logger.Log("Using default release: RLS2018-B", MessageType.ERROR);
            }
        }

        /// <summary>
        /// Builds one candidate per product per mapping file, flags candidates whose name, major
        /// and minor version occur more than once across all files, and keeps only flagged ones.
        /// </summary>
        private void ResolveReleaseSpreadProducts()
        {
            try
            {
                var releaseSpreadProducts = new List<ReleaseSpreadProduct>();

                foreach (var mapping in this.helpMappings)
                {
                    var helpMappingFilepath = mapping.Key;
                    // The indexer throws if a file has no release entry; the catch below then
                    // leaves the previous releaseSpreadProducts list untouched.
                    var helpMappingRelease = this.helpMappingReleaseAllocation[helpMappingFilepath];


                    // Only the Product list is null-checked; the Products container and each
                    // product's Versions are used as they are.
                    if (mapping.Value.Products.Product != null)
                    {
                        foreach (var product in mapping.Value.Products.Product)
                        {
                            // Only the first listed version of each product is recorded; an empty
                            // version collection throws here and aborts the resolve.
                            releaseSpreadProducts.Add(
                            new ReleaseSpreadProduct()
                            {
                                Name = product.Name,
                                MajorVersion = product.Versions.Version[0].Major,
                                MinorVersion = product.Versions.Version[0].Minor,
                                HelpReleaseVersion = helpMappingRelease
                            });
                        }
                    }
                }

                foreach (var potentialReleaseSpreadProduct in releaseSpreadProducts)
                {
                    // Example: product "X" 1.2 listed in both the RLS2019-A and RLS2020-B files
                    // yields two matching candidates, so both are flagged; the same product listed
                    // twice in one file is flagged as well.
                    if (releaseSpreadProducts.Count(p =>
                        p.Name == potentialReleaseSpreadProduct.Name &&
                       p.MajorVersion == potentialReleaseSpreadProduct.MajorVersion &&
                       p.MinorVersion == potentialReleaseSpreadProduct.MinorVersion) > 1)
                    {
                        potentialReleaseSpreadProduct.IsReleaseSpread = true;
                    }
                }

                // The field is replaced only after flagging finishes, so an earlier exception
                // keeps the old list.
                this.releaseSpreadProducts = new List<ReleaseSpreadProduct>();

                foreach (var product in releaseSpreadProducts)
                {
                    if (product.IsReleaseSpread)
                    {
                        this.releaseSpreadProducts.Add(product);
                    }
                }
            }
            catch (Exception e)
            {
                this.logger.Log(e, MessageType.EXCEPTION);
            }
        }
       
    }
}
