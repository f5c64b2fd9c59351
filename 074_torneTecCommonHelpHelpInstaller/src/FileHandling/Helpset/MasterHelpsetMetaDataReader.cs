/*
 * Reads the master helpset zip for a release name, a force-install marker and a version. The
 * marker and version are exposed through IMasterHelpsetMetaData, which
 * MasterHelpsetProcessingValidator uses to decide whether to install. The archive's entry list is
 * loaded once and cached for all three reads. Release is always read from the archive, overwriting
 * any value already in the options. Valid is true only when all three reads succeed without an
 * exception.
 */
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpInstaller.FileHandling.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace torneTec.Common.Help.HelpInstaller.FileHandling.Helpset
{
    public class MasterHelpsetMetaDataReader : IHelpFileMetaDataReader, IMasterHelpsetMetaData
    {
        private readonly ILogger logger;
        private readonly HelpInstallerOptions options;
        private IEnumerable<ZipArchiveEntry> helpsetArchiveFileList;
        private IEnumerable<ZipArchiveEntry> HelpsetArchiveFileList
        {
            get
            {
                // Cached after the first successful load. Later changes to HelpFilepath are not
                // seen by this instance.
                if (this.helpsetArchiveFileList != null)
                {
                    return this.helpsetArchiveFileList;
                }

                // Failures are not cached, so each read retries, throws again and logs its own
                // error.
                if (!File.Exists(this.options.HelpFilepath))
                {
                    throw new FileNotFoundException("HelpFilepath");
                }

                using (ZipArchive helpArchive = ZipFile.OpenRead(this.options.HelpFilepath))
                {
                    this.helpsetArchiveFileList = helpArchive.Entries.ToList();
                }
                return this.helpsetArchiveFileList;
            }
        }

        public bool Valid { get; private set; }
        /// <summary>
        /// Null until ReadVersion succeeds. The validator then treats a null version as not newer,
        /// and blocks installation.
        /// </summary>
        public MasterHelpsetVersion? Version { get; set; }
        /// <summary>
        /// Set from the presence of the "ignoreversion" entry, and skips the version comparison in
        /// the validator.
        /// </summary>
        public bool IgnoreVersion { get; set; }

        public MasterHelpsetMetaDataReader(ILogger logger, HelpInstallerOptions options)
        {
            this.logger = logger;
            this.options = options;
            this.Valid = false;
        }

        public void Read()
        {
            // All three reads run even after an earlier one fails, so each problem is logged.
            bool hasRelease = this.ReadRelease();
            bool hasIgnoreVersionFile = this.ReadIgnoreVersionFile();
            bool hasVersion = this.ReadVersion();
            this.Valid = hasRelease && hasIgnoreVersionFile && hasVersion;
        }

        private bool ReadRelease()
        {
            try
            {
                ZipArchiveEntry releaseFile =
                    this.HelpsetArchiveFileList?.FirstOrDefault(e => string.Equals(Path.GetExtension(e?.Name), ".release"));
                string release;
                if (releaseFile == null)
                {
                    release = "RLS2017-B";
                    this.logger.Log($"No release file. Using default: {release}", MessageType.Warning);
                }
                else
                {
                    release = Path.GetFileNameWithoutExtension(releaseFile.Name);
                }
                // A release entry named exactly ".release" produces an empty name and falls back
                // to the default.
                if (string.IsNullOrEmpty(release))
                {
                    release = "RLS2017-B";
                    this.logger.Log($"Release value is empty. Using default: {release}", MessageType.Warning);
                }
                // Unlike HelpsetMetaDataReader, this overwrites a release already supplied in the
                // options.
                this.options.Release = release;
                this.logger.Log(this.options.Release, MessageType.Info);
                return true;
            }
            catch (InvalidDataException e1)
            {
                this.logger.Log($"Unable to read Master Helpset: {e1.Message}", MessageType.Error);
            }
            catch (Exception e2)
            {
                this.logger.Log(e2, MessageType.Error);
            }
            return false;
        }

        private bool ReadIgnoreVersionFile()
        {
            try
            {
                ZipArchiveEntry ignoreVersionFile =
                    this.HelpsetArchiveFileList?.FirstOrDefault(f => string.Equals(f?.Name, "ignoreversion"));
                if (ignoreVersionFile != null)
                {
                    this.logger.Log("Forcing Master Helpset installation.",MessageType.Info);
                    this.IgnoreVersion = true;
                }
                else
                {
                    this.IgnoreVersion = false;
                }
                // A missing marker is a normal case and still counts as success.
                return true;
            }
            catch (InvalidDataException e1)
            {
                this.logger.Log($"Unable to read Master Helpset: {e1.Message}", MessageType.Error);
            }
            catch (Exception e2)
            {
                this.logger.Log(e2, MessageType.Error);
            }
            return false;
        }

        private bool ReadVersion()
        {
            try
            {
                // The path must start with "resources" in any case and end in exactly ".version".
                // For example, "Resources/2019.1.0.version" gives the name "2019.1.0".
                ZipArchiveEntry versionFile =
                   this.HelpsetArchiveFileList?.FirstOrDefault(e => e != null &&
                                                               e.FullName.ToLower().StartsWith("resources") &&
                                                               Path.GetExtension(e.FullName) == ".version");
                string version;
                if (versionFile == null)
                {
                    version = "2017.2.1.version";
                    this.logger.Log($"No version file. Using default: {version}", MessageType.Warning);
                }
                else
                {
                    version = Path.GetFileNameWithoutExtension(versionFile.Name);
                }
                if (string.IsNullOrEmpty(version))
                {
                    version = "2017.2.1.version";
                    this.logger.Log($"Version value is null or empty. Using default: {version}", MessageType.Warning);
                }
                MasterHelpsetVersion mhv = new MasterHelpsetVersion(version);
                // When the parsed value fails validation, the hard-coded fallback is used and is
                // not validated again.
                if (mhv.Validate())
                {
                    this.Version = mhv;
                }
                else
                {
                    version = "2017.2.1.version";
                    this.logger.Log($"Unable to read version value. Using fallback: {version}", MessageType.Warning);
                    this.Version = new MasterHelpsetVersion(version);
                }
                this.logger.Log($"{this.Version}", MessageType.Info);
                return true;
            }
            catch (InvalidDataException e1)
            {
                this.logger.Log($"Unable to read Master Helpset: {e1.Message}", MessageType.Error);
            }
            catch (Exception e2)
            {
                this.logger.Log(e2, MessageType.Error);
            }
            // Reached only after an exception was logged, leaving Version as it was.
            return false;
        }
    }
}
