/*
 * Collects diagnostic information from two general groups and from each installation set's support
 * plugin, and packs it into a zip archive. Initialize records version strings. The
 * InformationGroups getter builds the groups on first read and lets each group configure its
 * categories. GenerateReport marks which groups to include and then calls SaveInformation.
 * SaveInformation writes an XML summary into a new temporary folder, gathers each group's files
 * plus the attachments, and hands them to CompressFiles. SaveInformation and
 * GetSelectedInstallationSets read the groups field directly, so InformationGroups must be read
 * before either is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Xml;

using torneTec.SessionManager.Interfaces.Services;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Enums;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Interfaces;
using torneTec.SupportManager.Misc;


namespace torneTec.SupportManager
{
    public class SupportManager : IDiagnostics
    {
        /// <summary>
        /// Pairs a source path on disk with whether it came from the attachment list; attachments
        /// are placed under an "Attachments\" prefix in the archive.
        /// </summary>
        private class ZipFileEntry
        {
            public string FileName { get; }
            public bool IsAdditionalFile { get; }

            public ZipFileEntry(string fileName, bool isAdditionalFile = false)
            {
                this.FileName = fileName;
                this.IsAdditionalFile = isAdditionalFile;
            }
        }

        private InstallationSetServer sessionManager;
        /// <summary>
        /// Null until InformationGroups is first read. After that, the two general groups come
        /// first, followed by the installation-set groups sorted by display name.
        /// </summary>
        private SupportInformationGroups informationGroups;
        /// <summary>
        /// GenerateReport sets its Subject and Description, and it writes its own part of the XML
        /// summary.
        /// </summary>
        private UserInformation userInformation = new UserInformation();

        /// <summary>
        /// Paths added by GenerateReport or by callers through AdditionalFiles. No method here
        /// clears the list, so entries are kept from one report to the next on the same instance.
        /// </summary>
        private List<string> additionalFiles = new List<string>();

        /// <summary>
        /// The same provider instance is passed to every plugin's Initialize call.
        /// </summary>
        private SupportServiceProvider supportServices = new SupportServiceProvider();

        /// <summary>
        /// Holds the major.minor part of the entry assembly's product version, or an empty string.
        /// Callers may overwrite it through ProductVersion before saving, and it is written as the
        /// ProductVersion attribute.
        /// </summary>
        private string productVersion = string.Empty;

        /// <summary>
        /// The file version of the file at Constants.ExecutablePath, written as the
        /// InstallationManagerFileVersion attribute.
        /// </summary>
        private string fileVersion = string.Empty;


        public SupportManager(InstallationSetServer relevantSessionManager)
        {
            this.Initialize(relevantSessionManager);
        }

        /// <summary>
        /// A null manager throws before anything else happens. Failures while reading versions are
        /// only logged and leave the strings empty. For example, an entry assembly with product
        /// version 5.3.2 gives "5.3". When Assembly.GetEntryAssembly returns null, productVersion
        /// stays empty.
        /// </summary>
        public void Initialize(InstallationSetServer relevantSessionManager)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name + ": Start.");

            this.sessionManager = relevantSessionManager ?? throw new ArgumentNullException();

            try
            {
                this.fileVersion = GetInstallationManagerFileVersion();
                this.productVersion = string.Empty;
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                if (entryAssembly != null)
                {
                    FileVersionInfo entryAssemblyFileVersion = FileVersionInfo.GetVersionInfo(entryAssembly.Location);
                    this.productVersion = $"{entryAssemblyFileVersion.ProductMajorPart}.{entryAssemblyFileVersion.ProductMinorPart}";
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
            }

            SessionManagerLogging.WriteInfoLogEntry("Method " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name + ": End.");
        }




        private void CreateInformationGroups()
        {
            SessionManagerLogging.WriteInfoLogEntry("Method " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name + ": Start.");

            this.informationGroups = new SupportInformationGroups();
            this.informationGroups.Add(new GeneralSupportInformation());
            this.informationGroups.Add(new ExtendedGeneralSupportInformation());

            // The preselected set is the union, over all contributing plugins, of the categories
            // each plugin does not exclude. With categories A, B and C, a plugin excluding {A}
            // adds B and C, and one excluding {B} adds A and C, giving {A, B, C}.
            Array allCategories = Enum.GetValues(typeof(SupportCategory));
            var preselectedCategories = new HashSet<SupportCategory>();

            List<SupportInformationGroup> installationSupportGroups = new List<SupportInformationGroup>();

            foreach (IInstallationSet installationSet in this.sessionManager.InstallationSets)
            {
#pragma warning disable 0612
                ISupportPluginAccess supportPluginAccess = installationSet as ISupportPluginAccess;
                if (supportPluginAccess != null)
                {
                    try
                    {
                        ISupportPlugin plugin = supportPluginAccess.SupportPlugin;
                        if (plugin != null)
                        {
                            // Each plugin is initialized with its set and the shared service
                            // provider before any of its other properties are read.
                            plugin.Initialize(installationSet, this.supportServices);

                            // A plugin of an inactive set contributes only if it declares itself
                            // collectable while inactive.
                            if (plugin.CollectableWhenInactive || installationSet.IsActive)
                            {
                                IEnumerable<SupportCategory> excludedCategoriesOfPlugin = plugin.ExcludedCategories;
                                // A null exclusion list contributes no categories, whereas an
                                // empty list preselects every category.
                                if (excludedCategoriesOfPlugin != null)
                                {
                                    foreach (SupportCategory category in allCategories)
                                    {
                                        if (!excludedCategoriesOfPlugin.Contains(category))
                                        {
                                            preselectedCategories.Add(category);
                                        }
                                    }
                                }

                                var supplementedInformationList = plugin.SupportInformationList;
                                // A set whose plugin offers no information gets no group.
                                // SupportInstallationSet.ConfigureCategories reads the list again
                                // later.
                                if (supplementedInformationList != null && supplementedInformationList.Any())
                                {
                                    installationSupportGroups.Add(new SupportInstallationSet(installationSet));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in one set's plugin is logged with that set's root directory,
                        // and the loop carries on with the next set.
                        SessionManagerLogging.WriteExceptionLogEntry(true,
                            "An error occurred at method " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name + " while processing the following installation: '" + installationSet.RootDirectory + "'.",
                            ex);
                    }
                }
#pragma warning restore 0612
            }

            // Installation groups are appended after the two general groups, ordered by
            // DisplayName using the default string comparer.
            foreach (SupportInformationGroup installationSupportGroup in installationSupportGroups.OrderBy(g => g.DisplayName))
            {
                this.informationGroups.Add(installationSupportGroup);
            }

            foreach (SupportInformationGroup informationGroup in this.informationGroups)
            {
                // Every group, including the general ones, receives this manager and the same
                // preselected set.
                informationGroup.ConfigureCategories(this, preselectedCategories);
            }

            SessionManagerLogging.WriteInfoLogEntry("Method " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name + ": End.");
        }





        internal InstallationSetServer SessionManager
        {
            get
            {
                return this.sessionManager;
            }
        }

        internal IEnumerable<IInstallationSet> InstallationSets
        {
            get
            {
                return this.sessionManager.InstallationSets;
            }
        }

        /// <summary>
        /// Only SupportInstallationSet groups are considered. A group whose IsSelected is null or
        /// true is included, and only false excludes it. On an exception, the sets gathered so far
        /// are returned.
        /// </summary>
        internal List<IInstallationSet> GetSelectedInstallationSets()
        {
            List<IInstallationSet> selectedInstallationSets = new List<IInstallationSet>();
            try
            {
                foreach (SupportInformationGroup supportInformationGroup in this.informationGroups)
                {
                    SupportInstallationSet installationSetSupportInformation = supportInformationGroup as SupportInstallationSet;
                    if (installationSetSupportInformation != null)
                    {
                        bool? isSelected = installationSetSupportInformation.IsSelected;
                        if (!isSelected.HasValue || isSelected.Value)
                        {
                            selectedInstallationSets.Add(installationSetSupportInformation.InstallationSet);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true,
                    "An error occurred at method " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    ex);
            }

            return selectedInstallationSets;
        }





        public IList<string> AdditionalFiles => this.additionalFiles;

        /// <summary>
        /// The groups are built lazily, and the same groups are returned after the first read, so
        /// each plugin is initialized once per instance.
        /// </summary>
        public IEnumerable<ISupportInformationGroup> InformationGroups
        {
            get
            {
                if (this.informationGroups == null)
                {
                    this.CreateInformationGroups();
                }
                return this.informationGroups;
            }
        }

        public IUserInformation UserInformation => this.userInformation;

            public string ProductVersion
        {
            get
            {
                return productVersion;
            }
            set
            {
                productVersion = value;
            }
        }

        /// <summary>
        /// This overload always overwrites. Errors are logged here in addition to the inner
        /// method's own logging, then rethrown.
        /// </summary>
        public void SaveInformation(string zipFilePath)
        {
            try
            {
                this.SaveInformation(zipFilePath, true);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// The existence check runs before any temporary folder is created. The steps then follow a
        /// fixed order: create the folder, delete the old archive, write the summary, collect
        /// entries, compress.
        /// </summary>
        public void SaveInformation(string zipFilePath, bool overwriteExisting)
        {
            if (File.Exists(zipFilePath) && !overwriteExisting)
            {
                throw new Exception("The file '" + zipFilePath + "' already exists.");
            }

            string tempFolder = null;

            try
            {
                tempFolder = this.CreateNewTemporarySupportManagerFolder();

                // The old archive is deleted before anything new is written, so a later failure
                // leaves no archive at that path.
                if (File.Exists(zipFilePath) && overwriteExisting)
                {
                    File.Delete(zipFilePath);
                }

                // The summary file's name becomes its entry name at the archive root.
                string supportInfoFile = tempFolder + "\\SupportInformation.dsxml";
                this.CreateDsXmlFile(supportInfoFile);

                List<ZipFileEntry> zipFileEntries = new List<ZipFileEntry>();

                // Group files are listed before attachments. CompressFiles keeps only the first
                // entry for each name, so when group files clash, the earlier group's file wins.
                foreach (SupportInformationGroup supportInformationGroup in this.informationGroups)
                {
                    foreach (string supportFile in supportInformationGroup.GetSupportFiles())
                    {
                        zipFileEntries.Add(new ZipFileEntry(supportFile));
                    }
                }

                foreach (string supportFile in this.additionalFiles)
                {
                    zipFileEntries.Add(new ZipFileEntry(supportFile, true));
                }

                this.CompressFiles(supportInfoFile, zipFileEntries, zipFilePath);

                return;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteErrorLogEntry(string.Format("Cannot save support information to file: {0}", ex.Message));
                throw;
            }
            finally
            {
                // The temporary folder and the summary inside it are deleted recursively whether
                // saving succeeded or failed. A null path means creating the folder itself failed.
                if (!string.IsNullOrEmpty(tempFolder))
                {
                    Directory.Delete(tempFolder, true);
                }
            }
        }


        /// <summary>
        /// Selection depends on reportContent. The general group is always selected, and the
        /// extended group is selected for Custom or Full. For Full, every installation group is
        /// fully selected. Otherwise an installation group is fully selected only when its root
        /// directory appears in installations, and gets basic information only when it does not.
        /// Example: Custom with installations ["D:\A"] and sets at D:\A and D:\B selects D:\A fully
        /// and D:\B basic-only.
        /// </summary>
        public void GenerateReport(string subject, string problemDescription, ReportContent reportContent, IEnumerable<string> installations, IEnumerable<string> attachments, string reportFileFullPath, bool overwriteExisting)
        {
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", MethodBase.GetCurrentMethod().Name);
            SessionManagerLogging.WriteInfoLogEntry($"Some of the specified parameters: subject='{subject}', reportContent='{reportContent}', reportFileFullPath='{reportFileFullPath}', overwriteExisting='{overwriteExisting}'.");
            try
            {
                // The check is case-sensitive, so "report.ZIP" becomes "report.ZIP.zip".
                if (!reportFileFullPath.EndsWith(".zip"))
                {
                    reportFileFullPath = reportFileFullPath + ".zip";
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Added misssing '.zip' file extension to reportFileFullPath.", MethodBase.GetCurrentMethod().Name);
                }

                this.UserInformation.Subject = subject;
                this.UserInformation.Description = problemDescription;

                // A null installations list means no set is listed, so outside Full every set gets
                // only basic information.
                IEnumerable<string> installationRootDirectoriesToBeReported = new List<string>();
                if (installations != null)
                {
                    installationRootDirectoriesToBeReported = installations.ToList();
                }
                
                // Missing files are only logged here and stay in the list. They get no
                // AdditionalFile element in the summary, and adding them to the archive fails file
                // by file and is logged. The check covers the whole list, including entries from
                // earlier calls.
                if(attachments != null)
                {
                    this.additionalFiles.AddRange(attachments);
                    foreach (var additionalFile in this.additionalFiles)
                    {
                        if (!File.Exists(additionalFile))
                        {
                            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "File to be attached does not exist: '" + additionalFile + "'. It will be ignored when generating the report.", MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                
                // Reading InformationGroups here builds the groups if they don't exist yet, which
                // the following SaveInformation call relies on.
                foreach (ISupportInformationGroup informationGroup in this.InformationGroups)
                {
                    if(informationGroup is GeneralSupportInformation)
                    {
                        informationGroup.IsSelected = true;
                    }
                    else if (informationGroup is ExtendedGeneralSupportInformation)
                    {
                        informationGroup.IsSelected = (reportContent == ReportContent.Custom || reportContent == ReportContent.Full);
                    }
                    else if(informationGroup is SupportInstallationSet)
                    {
                        if(reportContent == ReportContent.Full)
                        {
                            informationGroup.IsSelected = true;
                        }
                        else
                        {
                            string installationRootDirectory = ((SupportInstallationSet)informationGroup).InstallationSet.RootDirectory;
                            // Matching uses exact, case-sensitive string equality against
                            // RootDirectory.
                            if (installationRootDirectoriesToBeReported.Contains(installationRootDirectory))
                            {
                                informationGroup.IsSelected = true;
                            }
                            else
                            {
                                informationGroup.SelectBasicInformation();
                            }
                        }
                    }
                }

                this.SaveInformation(reportFileFullPath, overwriteExisting);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);
                SessionManagerLogging.WriteInfoLogEntry("The exception will now be rethrown.");
                throw;
            }
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", MethodBase.GetCurrentMethod().Name);
        }





        /// <summary>
        /// The summary is added first, then every entry. A failing file is logged and skipped so
        /// the rest of the archive is still written, whereas a failure to create or finish the
        /// archive itself is rethrown.
        /// </summary>
        private void CompressFiles(string supportInfoFile, List<ZipFileEntry> zipFileEntries, string zipFilePath)
        {
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", MethodBase.GetCurrentMethod().Name);
            
            try
            {
                // FileMode.Create replaces any file at that path, and the ZipArchive closes the
                // stream when it is disposed.
                using (var zip = new ZipArchive(new FileStream(zipFilePath, FileMode.Create), ZipArchiveMode.Create))
                {
                    try
                    {
                        zip.CreateEntryFromFile(supportInfoFile, Path.GetFileName(supportInfoFile));
                    }
                    catch (Exception ex)
                    {
                        SessionManagerLogging.WriteErrorLogEntry(this.GetType(), "An exception occurred while processing file '" + supportInfoFile + "'.", MethodBase.GetCurrentMethod().Name);
                        SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);
                    }

                    // Names are compared in lowercase, so "C\Logs\A.txt" and "c\logs\a.txt"
                    // produce a single entry, taken from whichever file is listed first.
                    var addedEntryNames = new HashSet<string>();

                    string zipEntryName = string.Empty;
                    foreach (var fileEntry in zipFileEntries)
                    {
                        try
                        {
                            zipEntryName = GetZipEntryName(fileEntry);

                            string normalizedZipEntryName = GetNormalizedZipEntryName(zipEntryName);
                            if (!addedEntryNames.Contains(normalizedZipEntryName))
                            {
                                // The name is recorded before the file is added, so a file that
                                // fails still reserves its name, and a later file with the same
                                // name is skipped.
                                addedEntryNames.Add(normalizedZipEntryName);

                                zip.CreateEntryFromFile(fileEntry.FileName, zipEntryName);
                            }
                        }
                        catch(IOException ex)
                        {
                            SessionManagerLogging.WriteExceptionLogEntry(false, "An exception occurred while processing file '" + fileEntry.FileName + "'.", ex);
                            SessionManagerLogging.WriteInfoLogEntry("Trying to save the file '" + fileEntry.FileName + "' to a temporary file and add this file to the archive.");
                            try
                            {
                                FileInfo fileInfo = new FileInfo(fileEntry.FileName);
                                string tempFilename = Path.GetTempFileName();
                                fileInfo.CopyTo(tempFilename, true);
                                zip.CreateEntryFromFile(tempFilename, zipEntryName);
                                SessionManagerLogging.WriteInfoLogEntry("Successfully processed file '" + fileEntry.FileName + "'.");
                            }
                            catch (Exception otherEx)
                            {
                                SessionManagerLogging.WriteErrorLogEntry(this.GetType(), "An exception occurred while processing file '" + fileEntry.FileName + "'.", MethodBase.GetCurrentMethod().Name);
                                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, otherEx, MethodBase.GetCurrentMethod().Name);
                            }
                        }
                        catch (Exception ex)
                        {
                            SessionManagerLogging.WriteErrorLogEntry(this.GetType(), "An exception occurred while processing file '" + fileEntry.FileName + "'.", MethodBase.GetCurrentMethod().Name);
                            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);
                throw;
            }
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Turns a local path into a relative entry name. Forward slashes become backslashes, the
        /// drive colon is dropped and UNC leading backslashes are removed. For example,
        /// "C:\Logs\a.txt" gives "C\Logs\a.txt", "\\srv\share\a.txt" gives "srv\share\a.txt", and
        /// an attachment "C:\x.log" gives "Attachments\C\x.log".
        /// </summary>
        private string GetZipEntryName(ZipFileEntry fileEntry)
        {
            string zipEntryName = fileEntry.FileName;
            zipEntryName = zipEntryName.Replace('/', '\\');
            if (2 <= zipEntryName.Length)
            {
                if (':' == zipEntryName[1])
                {
                    if (3 <= zipEntryName.Length && '\\' == zipEntryName[2])
                    {
                        zipEntryName = zipEntryName.Remove(1, 1);
                    }
                    else
                    {
                        // A drive-relative path with no separator after the colon gets one
                        // inserted, so "C:a.txt" becomes "C\a.txt" and "C:" becomes "C\".
                        zipEntryName = string.Format("{0}\\{1}", zipEntryName[0], zipEntryName.Substring(2));
                    }
                }
                else if ('\\' == zipEntryName[0] && '\\' == zipEntryName[1])
                {
                    zipEntryName = zipEntryName.Substring(2);
                }
            }

            if (fileEntry.IsAdditionalFile)
            {
                zipEntryName = "Attachments\\" + zipEntryName;
            }

            return zipEntryName;
        }

        private string GetNormalizedZipEntryName(string entryName)
        {
            return entryName.ToLowerInvariant();
        }

        /// <summary>
        /// The folder gets a random name under the temp path, so separate saves do not share a
        /// folder.
        /// </summary>
        private string CreateNewTemporarySupportManagerFolder()
        {
            string supportInformationTempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(supportInformationTempFolder);
            return supportInformationTempFolder;
        }

        /// <summary>
        /// Failures are logged and not rethrown, so saving continues with whatever the summary file
        /// contains.
        /// </summary>
        private void CreateDsXmlFile(string informationFilePath)
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                // With character checking off, text containing characters not allowed in XML is
                // written instead of throwing, and Replace normalizes line breaks inside text.
                settings.CheckCharacters = false;
                settings.NewLineHandling = NewLineHandling.Replace;
                settings.Indent = true;

                settings.IndentChars = "\t";

                using (XmlWriter writer = XmlWriter.Create(informationFilePath, settings))
                {
                    // The document order is: root attributes, user information, each group in list
                    // order, then the attachment list.
                    writer.WriteStartElement("SupportInfo");
                    writer.WriteAttributeString("VersionSchema", "1.0");
                    // The timestamp is local time, formatted by XmlUtils.DateString.
                    writer.WriteAttributeString("TimeStamp", XmlUtils.DateString(DateTime.Now));

                    writer.WriteAttributeString("ProductVersion", this.ProductVersion);
                    writer.WriteAttributeString("InstallationManagerFileVersion", this.fileVersion);
                    writer.WriteAttributeString("SupportManagerFileVersion", GetSupportManagerFileVersion());
                    writer.WriteAttributeString("ExecutablePath", GetExecutablePath());
                    // This reports whether the current process runs as 64-bit, not the operating
                    // system.
                    writer.WriteAttributeString("ExecutableIs64Bit", Environment.Is64BitProcess.ToString());

                    this.userInformation.WriteXml(writer);
                    foreach (var informationGroup in this.informationGroups)
                    {
                        informationGroup.WriteXml(writer);
                    }

                    this.WriteAdditionalFilesElement(writer);

                    writer.WriteEndElement();
                }
            }
            catch(Exception ex)
            {
                SessionManagerLogging.WriteErrorLogEntry(string.Format("Error writing support information file: {0}", ex.Message));
            }
        }


        private string GetInstallationManagerFileVersion()
        {
            // Throws when version information can't be read from that file; Initialize catches and
            // logs the exception.
            return FileVersionInfo.GetVersionInfo(Constants.ExecutablePath).FileVersion;
        }

        /// <summary>
        /// Accessing MainModule can throw. Any exception is logged, and an empty string is returned
        /// then or when there is no main module.
        /// </summary>
        private string GetExecutablePath()
        {
            try
            {
                var currentProcess = Process.GetCurrentProcess();
                var mainModule = currentProcess.MainModule;
                if(mainModule != null)
                {
                    return mainModule.FileName;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);
            }

            return string.Empty;
        }

        /// <summary>
        /// Looks up the first loaded assembly whose simple name is exactly "SupportManager", and
        /// returns an empty string when none is loaded.
        /// </summary>
        private string GetSupportManagerFileVersion()
        {
            string supportManagerFileVersion = string.Empty;

            Assembly supportManagerAssembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(x => x.GetName().Name == "SupportManager");

            if(supportManagerAssembly != null)
            {
                supportManagerFileVersion = this.GetAssemblyFileVersion(supportManagerAssembly);
            }

            return supportManagerFileVersion;
        }

        /// <summary>
        /// Reads the first AssemblyFileVersionAttribute declared on the assembly itself, and
        /// returns an empty string when there is none.
        /// </summary>
        private string GetAssemblyFileVersion(Assembly assembly)
        {
            string fileVersion = string.Empty;
            if (assembly != null)
            {
                object[] fileVersionAttributes = assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
                if (fileVersionAttributes.Length > 0)
                {
                    AssemblyFileVersionAttribute fileVersionAttribute = fileVersionAttributes[0] as AssemblyFileVersionAttribute;
                    if (fileVersionAttribute != null)
                    {
                        fileVersion = fileVersionAttribute.Version;
                    }
                }
            }
            return fileVersion;
        }




        /// <summary>
        /// Always writes an AdditionalFiles element, which is empty when the list is empty. Each
        /// entry records the size in bytes, the last write time and the path as text. The details
        /// are read before the element is opened, so a file that can't be read is silently left out
        /// without a partial element.
        /// </summary>
        private void WriteAdditionalFilesElement(XmlWriter writer)
        {
            writer.WriteStartElement("AdditionalFiles");
            if (this.additionalFiles.Any())
            {
                foreach (string additionalFile in this.additionalFiles)
                {
                    try
                    {
                        FileInfo fileInfo = new FileInfo(additionalFile);
                        var size = fileInfo.Length;
                        var lastWriteTime = XmlUtils.DateString(fileInfo.LastWriteTime);

                        writer.WriteStartElement("AdditionalFile");
                        writer.WriteAttributeString("FileSize", size.ToString());
                        writer.WriteAttributeString("LastModifiedTime", lastWriteTime);
                        writer.WriteString(additionalFile);
                        writer.WriteEndElement();
                    }
                    catch (Exception) {}
                }
            }
            writer.WriteEndElement();
        }
    }
}
