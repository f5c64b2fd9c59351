/*
 * Fills Release, ExternalId and Language in the shared options from marker entries inside the
 * helpset zip at HelpFilepath. Each value is the file name, minus extension, of the first entry
 * with a given extension. Read skips any value the options already hold, and falls back to fixed
 * defaults or the zip's own name when a marker is missing. Valid becomes true only when all three
 * values end up set. A missing or unreadable zip makes the affected read return false.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.IO.Compression;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;

namespace torneTec.Common.Help.HelpInstaller.FileHandling.Helpset
{
    public class HelpsetMetaDataReader : Interfaces.IHelpFileMetaDataReader
    {
        private readonly ILogger logger;
        private readonly HelpInstallerOptions options;
        /// <summary>
        /// Holds the latest listing, but the getter below rebuilds it on every access, so each read
        /// reopens and rescans the archive.
        /// </summary>
        private IEnumerable<ZipArchiveEntry> helpsetArchiveFileList;
        private IEnumerable<ZipArchiveEntry> HelpsetArchiveFileList
        {
            get
            {
                // The FileNotFoundException is caught by each read method's general catch, which
                // turns it into a false result.
                if (!File.Exists(options.HelpFilepath))
                {
                    throw new FileNotFoundException("HelpFilepath");
                }

                // A corrupt archive throws InvalidDataException, which the readers log separately.
                // The entries are copied into a list before the archive is disposed, and only
                // their names are used afterward.
                using (ZipArchive helpArchive = ZipFile.OpenRead(options.HelpFilepath))
                {
                    helpsetArchiveFileList = helpArchive.Entries.ToList();
                }
                return helpsetArchiveFileList;
            }
        }

        public HelpsetMetaDataReader(ILogger logger, HelpInstallerOptions options)
        {
            this.logger = logger;
            this.options = options;
            // Stays false until Read runs and all three values are present.
            this.Valid = false;
        }

        public bool Valid { get; private set; }

        public void Read()
        {
            // Short-circuit OR: when the options already carry a value, the archive is not opened
            // for it at all. If the file is missing, that read returns false and Valid ends up
            // false.
            bool hasRelease = this.options.HasRelease || this.ReadRelease();
            bool hasExternalId = this.options.HasExternalId || this.ReadExternalId();
            bool hasLanguage = this.options.HasLanguage || this.ReadLanguage();
            this.Valid = hasRelease && hasExternalId && hasLanguage;
        }

        private bool ReadRelease()
        {
            try
            {
                string release;
                // string.Equals is ordinal and case-sensitive, so ".RELEASE" does not match. Entry
                // Name excludes folders, so a marker anywhere in the zip counts; for example,
                // "docs/RLS2019-A.release" gives "RLS2019-A".
                ZipArchiveEntry releaseFile = this.HelpsetArchiveFileList.FirstOrDefault(e => string.Equals(Path.GetExtension(e.Name), ".release"));
                if (releaseFile == null)
                {
                    release = "RLS2017-B";
                    this.logger.Log($"No release file. Using default: {release}",MessageType.Warning);
                }
                else
                {
                    release = Path.GetFileNameWithoutExtension(releaseFile.Name);
                }
                // This happens when the entry is named just ".release", because stripping the
                // extension leaves an empty string.
                if (string.IsNullOrEmpty(release))
                {
                    release = "RLS2017-B";
                    this.logger.Log($"Release value is empty. Using default: {release}", MessageType.Warning);
                }
                // Written into the shared options object, where later steps such as
                // HelpsetProcessingValidator read it.
                this.options.Release = release;
                this.logger.Log(this.options.Release, MessageType.Info);
                return true;
            }
            catch (InvalidDataException e1)
            {
                this.logger.Log($"Unable to read Helpset: {e1.Message}", MessageType.Error);
            }
            catch (Exception e2) 
            {
                this.logger.Log(e2, MessageType.Error);
            }
            return false;
        }

        private bool ReadExternalId()
        {
            try
            {
                // The zip's own base name is the fallback, for example "C:\x\MyHelp.zip" gives
                // "MyHelp".
                string fallbackExternalId = Path.GetFileNameWithoutExtension(this.options.HelpFilepath);
                string externalId;
                ZipArchiveEntry externalIdFile = this.HelpsetArchiveFileList.FirstOrDefault(e => string.Equals(Path.GetExtension(e.Name), ".externalid"));
                if (externalIdFile == null)
                {
                    this.logger.Log($"No external id file. Using fallback: {fallbackExternalId}",MessageType.Warning);
                    externalId = fallbackExternalId;
                }
                else
                {
                    externalId = Path.GetFileNameWithoutExtension(externalIdFile.Name);
                }
                // Whitespace-only names also trigger the fallback here, while the release and
                // language reads check only for empty.
                if (string.IsNullOrWhiteSpace(externalId))
                {
                    this.logger.Log($"External id value is null or empty. Using fallback: {fallbackExternalId}",MessageType.Warning);
                    externalId = fallbackExternalId;
                }
                this.options.ExternalId = externalId;
                this.logger.Log(this.options.ExternalId,MessageType.Info);
                return true;
            }
            catch (InvalidDataException e1)
            {
                this.logger.Log($"Unable to read Helpset: {e1.Message}", MessageType.Error);
            }
            catch (Exception e2)
            {
                this.logger.Log(e2,MessageType.Error);
            }
            return false;
        }

        private bool ReadLanguage()
        {
            try
            {
                string language;
                ZipArchiveEntry languageFile = this.HelpsetArchiveFileList.FirstOrDefault(e => string.Equals(Path.GetExtension(e.Name), ".language"));
                if (languageFile == null)
                {
                    language = "en-us";
                    this.logger.Log("No language file. Using default: en-us", MessageType.Warning);
                    // Searches the whole path in lowercase, folders included, so "D:\JPN\help.zip"
                    // or "D:\jpn_docs\help.zip" both select ja-jp.
                    if (options.HelpFilepath.ToLower().Contains("jpn"))
                    {
                        language = "ja-jp";
                    }
                }
                else
                { 
                    // The language tag comes straight from the file name, for example
                    // "de-de.language" gives "de-de". It is not validated here.
                    language = Path.GetFileNameWithoutExtension(languageFile.Name);
                }
                if (string.IsNullOrEmpty(language))
                {
                    language = "en-us";
                    this.logger.Log("Language value is null or empty. Using default: en-us", MessageType.Warning);
                    if (options.HelpFilepath.ToLower().Contains("jpn"))
                    {
                        language = "ja-jp";
                    }
                }
                this.options.Language = language;
                this.logger.Log(this.options.Language, MessageType.Info);
                return true;
            }
            catch (InvalidDataException e1)
            {
                this.logger.Log($"Unable to read Helpset: {e1.Message}", MessageType.Error);
            }
            catch (Exception e2)
            {
                this.logger.Log(e2, MessageType.Error);
            }
            return false;
        }
    }
}
