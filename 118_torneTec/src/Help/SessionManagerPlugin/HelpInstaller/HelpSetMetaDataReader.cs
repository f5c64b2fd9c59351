/*
 * Reads three pieces of help set metadata from a zip archive using file names alone. The first
 * entry with extension .release, .externalid or .language supplies the release, external id or
 * language, taken as its name without extension. Missing or empty values fall back to defaults:
 * release RLS2017-B, the help set's own file name, or en-us/ja-jp. A read therefore fails only
 * when an exception is raised, such as a missing file or an archive that is not a valid zip.
 * Construct the reader with a path, call Read, then check Valid and the Has properties; the
 * archive's entry list is loaded lazily and shared by all three reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using torneTec.Help.SessionManagerPlugin.Logging;

namespace torneTec.Help.SessionManagerPlugin.HelpInstaller
{
    public class HelpSetMetaDataReader
    {
        /// <summary>
        /// Stays null until the archive is opened successfully, so after a failed open each later
        /// read tries again.
        /// </summary>
        private IEnumerable<ZipArchiveEntry>? helpSetArchiveFileList;

        private IEnumerable<ZipArchiveEntry> HelpSetArchiveFileList
        {
            get
            {
                if (this.helpSetArchiveFileList != null)
                {
                    return this.helpSetArchiveFileList;
                }

                // A missing file throws here; the Read methods catch the exception and report
                // failure.
                if (!File.Exists(this.helpSetFilepath))
                {
                    throw new FileNotFoundException(nameof(helpSetFilepath));
                }

                // The entries are copied into a list before the archive is disposed, and
                // afterwards only their Name is used.
                using var archive = ZipFile.OpenRead(this.helpSetFilepath);
                this.helpSetArchiveFileList = archive.Entries.ToList();

                return this.helpSetArchiveFileList;
            }
        }

        private readonly ILogger logger;
        private readonly string helpSetFilepath;

        /// <summary>
        /// Values start empty and Valid starts false, so the Has properties stay false until Read
        /// succeeds.
        /// </summary>
        public HelpSetMetaDataReader(ILogger logger, string helpSetFilepath)
        {
            this.logger = logger;
            this.helpSetFilepath = helpSetFilepath;
            this.helpSetArchiveFileList = null;
            Release = string.Empty;
            ExternalId = string.Empty;
            Language = string.Empty;
            Valid = false;
        }

        public bool Valid { get; private set; }
        public string Release { get; private set; }
        public string ExternalId { get; private set; }
        public string Language { get; private set; }
        public bool HasRelease => !string.IsNullOrEmpty(Release);
        public bool HasExternalId => !string.IsNullOrEmpty(ExternalId);
        public bool HasLanguage => !string.IsNullOrEmpty(Language);

        /// <summary>
        /// All three reads run even when an earlier one fails, because each result is stored before
        /// they are combined; Valid is true only when all three returned true.
        /// </summary>
        public void Read()
        {
            var releaseRead = ReadRelease();
            var externalIdRead = ReadExternalId();
            var languageRead = ReadLanguage();

            Valid = releaseRead && externalIdRead && languageRead;
        }

        private bool ReadRelease()
        {
            try
            {
                // The extension match is exact and case-sensitive, and Name excludes any folder.
                // An entry docs\RLS2020-A.release therefore gives Release RLS2020-A, while
                // X.RELEASE is ignored.
                var releaseFile = this.HelpSetArchiveFileList.FirstOrDefault(e => string.Equals(Path.GetExtension(e.Name), Constants.FileExtensionRelease));
                string helpSetRelease;
                if (releaseFile == null)
                {
                    helpSetRelease = Constants.DefaultValueRelease;
                    logger.Log(@"No release file. Using default: " + helpSetRelease, MessageType.Info);
                }
                else
                {
                    helpSetRelease = Path.GetFileNameWithoutExtension(releaseFile.Name);
                }

                // An entry named just .release has an empty name without extension and ends up
                // here.
                if (string.IsNullOrEmpty(helpSetRelease))
                {
                    helpSetRelease = Constants.DefaultValueRelease;
                    logger.Log(@"Release value is empty. Using default: " + helpSetRelease, MessageType.Warning);
                }

                this.Release = helpSetRelease;
                logger.Log(this.Release, MessageType.Info);
                return true;
            }
            catch (InvalidDataException exc)
            {
                logger.Log("Unable to read Helpset: " + exc.Message, MessageType.Error);
            }
            catch (Exception exc)
            {
                logger.Log(exc, MessageType.Error);
            }

            return false;
        }

        private bool ReadExternalId()
        {
            try
            {
                // The fallback is the help set's own file name, e.g. C:\h\Guide.cobz gives Guide.
                var file = Path.GetFileNameWithoutExtension(this.helpSetFilepath);
                var externalIdFile = this.HelpSetArchiveFileList.FirstOrDefault(e => string.Equals(Path.GetExtension(e.Name), Constants.FileExtensionExternalId));
                string externalId;
                if (externalIdFile == null)
                {
                    logger.Log(@"No external id file. Using fallback: " + file, MessageType.Warning);
                    externalId = file;
                }
                else
                {
                    externalId = Path.GetFileNameWithoutExtension(externalIdFile.Name);
                }

                // Whitespace-only names count as empty here, unlike the release and language
                // checks, which reject only empty strings.
                if (string.IsNullOrWhiteSpace(externalId))
                {
                    logger.Log(@"External id value is null or empty. Using fallback: " + file, MessageType.Info);
                    externalId = file;
                }

                this.ExternalId = externalId;
                logger.Log(ExternalId, MessageType.Info);
                return true;
            }
            catch (InvalidDataException exc)
            {
                logger.Log("Unable to read Helpset: " + exc.Message, MessageType.Error);
            }
            catch (Exception exc)
            {
                logger.Log(exc, MessageType.Error);
            }

            return false;
        }

        private bool ReadLanguage()
        {
            try
            {
                var languageFile = this.HelpSetArchiveFileList.FirstOrDefault(e => string.Equals(Path.GetExtension(e.Name), Constants.FileExtensionLanguage));
                string language;
                if (languageFile == null)
                {
                    // NOTE: The *.language file is not required. The idea is that we add a file to spot the
                    //       language so that we can filter out Japanese Helpsets based on a query.
                    language = Constants.LanguageValueEnglish;
                    logger.Log(@"No language file. Using default: " + Constants.LanguageValueEnglish, MessageType.Info);

                    // Any occurrence of jpn in the lowercased full path, including folder names,
                    // switches the default, so C:\Help\JPN\Guide.cobz yields ja-jp.
                    if (helpSetFilepath.ToLower().Contains(Constants.LanguageMarkerHelpSetPathJapanese))
                    {
                        language = Constants.LanguageValueJapanese;
                    }
                }
                else
                {
                    // An entry named de-de.language sets Language to de-de without any further
                    // checks.
                    language = Path.GetFileNameWithoutExtension(languageFile.Name);
                }

                if (string.IsNullOrEmpty(language))
                {
                    // NOTE: The *.language file is not required. The idea is that we add a file to spot the
                    //       language so that we can filter out Japanese Helpsets based on a query.
                    language = Constants.LanguageValueEnglish;
                    logger.Log(@"Language value is null or empty. Using default: " + Constants.LanguageValueEnglish, MessageType.Info);

                    // The same path-based default as above, applied here when the language entry's
                    // name is empty.
                    if (helpSetFilepath.ToLower().Contains(Constants.LanguageMarkerHelpSetPathJapanese))
                    {
                        language = Constants.LanguageValueJapanese;
                    }
                }

                this.Language = language;
                logger.Log(Language, MessageType.Info);
                return true;
            }
            catch (InvalidDataException exc)
            {
                logger.Log("Unable to read Helpset: " + exc.Message, MessageType.Error);
            }
            catch (Exception exc)
            {
                logger.Log(exc, MessageType.Error);
            }

            return false;
        }
    }
}
