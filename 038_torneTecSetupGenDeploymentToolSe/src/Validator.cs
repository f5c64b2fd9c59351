/*
 * Checks deployment inputs against a release description read from a DVDInfo.xml file found under
 * a given directory. GetDvdInfoFromPath locates and deserializes that file,
 * GetRequiredEulasForProduct turns it into (name, version) pairs per product set, and
 * ValidateEulas compares those pairs with the accepted ones for each selected product and collects
 * messages. The two path validators return the first rule that fails through an out message. No
 * state is kept between calls, and the EULA and source checks read the release file again on every
 * call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.SetupGen.DeploymentToolSet.DataTypes;
using torneTec.SetupGen.DeploymentToolSet.Validation.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Validation
{
    public class Validator
    {
        /// <summary>
        /// EULA name that is always looked up in the release's EULA configurations and always added
        /// to the required list.
        /// </summary>
        internal static readonly string TorneTecEula = "torneTec_EULA";
        /// <summary>
        /// File name searched for in every subfolder of the release directory.
        /// </summary>
        internal static readonly string DvdInfoXml = "DVDInfo.xml";
        internal static readonly string InstallationManager = "torneTec*Installation*Manager*.exe";

        /// <summary>
        /// Returns null for a null path. Otherwise the file is opened and deserialized, so a
        /// missing file or malformed XML throws instead of returning null.
        /// </summary>
        public static DsReleaseDvdConfig DeserializeDvdInfoXml(string dvdInfoXml)
        {
            DsReleaseDvdConfig dsReleaseDvdConfig = null;
            if (dvdInfoXml == null)
            {
                return null;
            }
            
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(DsReleaseDvdConfig));
            using (FileStream fileStream = File.OpenRead(dvdInfoXml))
            {
                dsReleaseDvdConfig = (DsReleaseDvdConfig)serializer.Deserialize(fileStream);
            }
            return dsReleaseDvdConfig;
        }

        /// <summary>
        /// Returns null when the directory does not exist or holds no DVDInfo.xml.
        /// </summary>
        private static DsReleaseDvdConfig GetDvdInfoFromPath(string dvdInfoPath)
        {
            if (Directory.Exists(dvdInfoPath))
            {
                DirectoryInfo releaseDirContent = new DirectoryInfo(dvdInfoPath);
                // Searches every subfolder and takes the first DVDInfo.xml enumeration yields.
                // If none is found, the null path makes
                // DeserializeDvdInfoXml return null.
                return DeserializeDvdInfoXml(releaseDirContent.EnumerateFiles(DvdInfoXml, SearchOption.AllDirectories).FirstOrDefault()?.FullName);
            }
            return null;
        }

        /// <summary>
        /// Result order is the torneTec EULA first, then the product set's EULAs in listed order,
        /// skipping names that have no configuration. For example, a set listing A and B where only
        /// A is configured yields (torneTec_EULA, v) and (A, vA). A blank path or an unreadable
        /// release gives an empty list.
        /// </summary>
        public static List<Tuple<string, string>> GetRequiredEulasForProduct(string dvdInfoPath, string productSetName)
        {
            var requiredEulas = new List<Tuple<string, string>>();
            if (string.IsNullOrWhiteSpace(dvdInfoPath))
            {
                return requiredEulas;
            }

            var dvdInfo = GetDvdInfoFromPath(dvdInfoPath);
            if (dvdInfo != null)
            {
                // An unknown product set name yields null here, and then only the torneTec EULA is
                // returned.
                var productSetEulas = dvdInfo.DsSelection.DsProductSetDefinitions.FirstOrDefault(p => p.UniqueProductSetName == productSetName)?.Eulas;

                // The torneTec EULA is always required, even when the product set is unknown. If
                // the release file does not configure it, it is reported with a null version.
                var torneTecEula = dvdInfo.DsEulaConfigurations?.FirstOrDefault(e => e.UniqueEulaName == Validator.TorneTecEula);
                if (torneTecEula == null)
                {
                    requiredEulas.Add(new Tuple<string, string>(TorneTecEula, null));
                }
                else
                {
                    requiredEulas.Add(new Tuple<string, string>(torneTecEula.UniqueEulaName, torneTecEula.EulaVersion));
                }

                if (productSetEulas == null)
                {
                    return requiredEulas;
                }
                foreach (var eulaName in productSetEulas)
                {
                    var eula = dvdInfo.DsEulaConfigurations?.FirstOrDefault(e => e.UniqueEulaName == eulaName);
                    if (eula != null)
                    {
                        requiredEulas.Add(new Tuple<string, string>(eula.UniqueEulaName, eula.EulaVersion));
                    }
                }
            }
            return requiredEulas;
        }

        /// <summary>
        /// Null lists return false with no messages. A required EULA that is missing is reported
        /// once per selected product that needs it, so the torneTec EULA can appear once for every
        /// product.
        /// </summary>
        public static bool ValidateEulas(string pathToDvdInfo, List<Tuple<string, string>> acceptedEulas, List<string> selectedProducts, out List<string> errorMessages)
        {
            bool eulasValid = true;
            errorMessages = new List<string>();

            if (acceptedEulas is null || selectedProducts is null)
            {
                return false;
            }

            foreach (string productName in selectedProducts)
            {
                var requiredEulasForProduct = GetRequiredEulasForProduct(pathToDvdInfo, productName);
                foreach (var eula in requiredEulasForProduct)
                {
                    // Tuple equality compares both name and version, so accepting ("X", "1") does
                    // not satisfy a required ("X", "2").
                    if (!acceptedEulas.Any(e => e.Equals(eula)))
                    {
                        // The message gets the EULA name, its version, the product and the parent
                        // folder of the release path.
                        errorMessages.Add(string.Format(Resources.EulaMustBeAccepted, eula.Item1, eula.Item2, productName, new DirectoryInfo(pathToDvdInfo).Parent?.FullName));
                        eulasValid = false;
                    }
                }
            }
            return eulasValid;
        }

        public static bool ValidateInstallationSource(string installationSourcePath, string dvdInfoPath, out string errorMessage)
        {
            errorMessage = string.Empty;

            // A blank source path passes without reading the release file at all.
            if (string.IsNullOrWhiteSpace(installationSourcePath))
            {
                return true;
            }

            var dvdInfo = GetDvdInfoFromPath(dvdInfoPath);

            if (dvdInfo == null)
            {
                errorMessage = string.Format(Resources.DvdInfoMissing, dvdInfoPath);
                return false;
            }

            // The release may define its own forbidden characters; a blank value falls back to the
            // fixed set.
            string chars = string.IsNullOrWhiteSpace(dvdInfo.UnSupportedSourcePathChars) ? "=[];" : dvdInfo.UnSupportedSourcePathChars;

            // One forbidden character anywhere fails the path, e.g. a source ending in ";old"
            // fails on ';'.
            if (chars.ToCharArray().Any(installationSourcePath.Contains))
            {
                errorMessage = string.Format(Resources.SourcePathShouldNotContain, installationSourcePath, chars);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure sets the message and returns false.
        /// </summary>
        public static bool ValidateTargetDirectory(string targetDirectory, out string errorMessage)
        {
            errorMessage = string.Empty;

            if (string.IsNullOrWhiteSpace(targetDirectory))
            {
                errorMessage = Resources.PathCannotBeEmpty;
                return false;
            }

            // Paths longer than 100 characters fail; exactly 100 passes.
            if (targetDirectory.Length > 100)
            {
                errorMessage = Resources.InvalidPathLength;
                return false;
            }

            const string InvalidCharsRelease = "=[];";
            if (InvalidCharsRelease.ToCharArray().Any(targetDirectory.Contains))
            {
                errorMessage = string.Format(Resources.InvalidCharsInPath, targetDirectory);
                return false;
            }

            // UNC paths fail before the drive is queried, because && stops early. Otherwise the
            // root drive must be a fixed drive, so removable, network and optical drives fail. A
            // relative path makes the Uri constructor throw rather than return false.
            bool isDriveSupported = !new Uri(targetDirectory).IsUnc && DriveType.Fixed == new DriveInfo(Path.GetPathRoot(targetDirectory)).DriveType;
            if (!isDriveSupported)
            {
                errorMessage = string.Format(Resources.TargetDirCannotBeNetworkDrive, targetDirectory);
                return false;
            }

            // Existence is checked last, so a missing folder on a fixed drive gets its own
            // message.
            if (!Directory.Exists(targetDirectory))
            {
                errorMessage = string.Format(Resources.PathDoesNotExist, targetDirectory);
                return false;
            }

            return true;
        }
    }
}
