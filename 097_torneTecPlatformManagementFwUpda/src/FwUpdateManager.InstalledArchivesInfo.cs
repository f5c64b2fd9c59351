/*
 * Collects the firmware archives registered in the session manager's installation sets, groups
 * them by release and then by version, and picks one archive as the preferred one for a platform
 * type. The main method first reads the active RcpHil release. It then builds entries from
 * matching FwArchive products and adds "0.0.0" placeholders for releases that lack the platform's
 * own archive. Finally it rebuilds the map from the .arc files found on disk through
 * FwUpdateManagerFwArchiveFileNameGet. The first archive of that rebuilt map is extracted to
 * evaluate release mapping, which adjusts the BELONGS_TO_ACTIVE_RCP_HIL flags that decide the
 * preferred archive. The other public methods forward defaults to the main method, look up common
 * archive properties per ProcessId, or resolve a tree selection into the single object handed to a
 * further load overload.
 */
namespace torneTec.PlatformManagement.FwUpdateManager
{
    using torneTec.Common.MessageHandler.ComAdapter;
    using torneTec.Common.MessageHandler.MessageWrapper;
    using torneTec.InterfaceDefinitions.PlatformManagement;
    using torneTec.SessionManager;
    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Enums;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    public partial class FwUpdateManager : IFwUpdateManager, IDisposable, IFwUpdateManagerCmdTool
    {
        /// <summary>
        /// Reads the installed firmware archives from the installation sets and determines the preferred archive.
        /// </summary>
        /// <param name="platformType">Platform type</param>
        /// <param name="GetLatestInstalledArchive">Use the first found archive as preferred archive</param>
        /// <param name="InstalledArchives">Installed archives by release and version</param>
        /// <param name="PreferredInstalledArchive">Properties of the preferred archive</param>
        /// <param name="UnsupportedActiveRelease">Set when the active release is not supported by SCALEXIO</param>
        /// <param name="CurrentActiveRcpHilRelease">Currently active release that was determined for release mapping</param>
        public void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType, bool GetLatestInstalledArchive, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives,
                                                          out Dictionary<string, string> PreferredInstalledArchive, out bool UnsupportedActiveRelease, PfmPlatformType SCALEXIOTypePlatform,
                                                          out string CurrentActiveRcpHilRelease)
        {
            PfmPlatformType SCALEXIOType = SCALEXIOTypePlatform;
            PfmPlatformType DS1403Type, DS1203Type;
            // The outer key is the release string and the inner key is the version string, and
            // both levels use KeyStringComparer. Enumeration below, including which release and
            // entry count as "first", therefore follows that comparer's order.
            InstalledArchives = new SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>>(new KeyStringComparer());
            // This starts as an empty dictionary and is set to null before the selection step. A
            // caller can therefore get either an empty dictionary or null, depending on where a
            // swallowed exception ends the method.
            PreferredInstalledArchive = new Dictionary<string, string>();
            // For return of default archives relevant when an actual SCALEXIO system is used
            // List of release keys that have already been treated.
            Dictionary<string, string> SCALEXIOPlatKeyProcessed = new Dictionary<string, string>();
            // Each of these three maps holds one value per release. The value is "TRUE" once that
            // platform's exact-name archive product was seen in the release and "FALSE" otherwise.
            // Releases left at "FALSE" receive a placeholder entry further below.
            Dictionary<string, string> DS1403PlatKeyProcessed = new Dictionary<string, string>();
            Dictionary<string, string> DS1203PlatKeyProcessed = new Dictionary<string, string>();
            // This stays empty when no installation set is an active RcpHil set. The release
            // comparisons below then only match archives whose own release string is empty.
            CurrentActiveRcpHilRelease = String.Empty;
            // These three fixed types are compared in the selection step. There they decide
            // between first-found selection and selection by the active-release flag.
            SCALEXIOType = PfmPlatformType.torneTec_SCALEXIO;
            DS1403Type = PfmPlatformType.torneTec_MicroAutoBoxII1403;
            DS1203Type = PfmPlatformType.torneTec_EHA4xx203;
            UnsupportedActiveRelease = false;
            // searchNamePart is the substring a product's unique name must contain to be listed
            // for this platform. The enum name is mapped to the board prefix used in product
            // names, e.g. torneTec_MicroAutoBoxII1403 becomes "DS1403", which is contained in
            // "DS1403FwArchive".
            string searchNamePart = platformType.ToString();
            if (searchNamePart.Equals("MABX"))
            {
                searchNamePart = "DS1401";
            }
            else if (searchNamePart.Equals(PfmPlatformType.torneTec_MicroAutoBoxII1403.ToString()))
            {
                searchNamePart = "DS1403";
            }
            // This if-chain is separate from the one above. Its first branch leaves the value as
            // it is, and its second maps torneTec_EHA4xx203 to "DS1203".
            if (searchNamePart.Equals("DS1203"))
            {
                searchNamePart = "DS1203";
            }
            else if (searchNamePart.Equals(PfmPlatformType.torneTec_EHA4xx203.ToString()))
            {
                searchNamePart = "DS1203";
            }
            // Every exception in this body is swallowed by the empty catch at the end, including
            // duplicate-key errors from the Add calls. The out parameters are then left as they
            // stood at the moment of the throw.
            try
            {
                // The session manager is created and initialized on every call. Its
                // InstallationSets are enumerated twice: first to find the active release, then to
                // collect archives.
                ISessionManager sm = SessionManagerFactory.CreateInstance();
                sm.Initialize();
                foreach (IInstallationSet set in sm.InstallationSets)
                {
                    // If more than one RcpHil set is active, the last one enumerated sets
                    // CurrentActiveRcpHilRelease.
                    if ((set.Type == InstallationSetKind.RcpHil) && set.IsActive)
                    {
                        CurrentActiveRcpHilRelease = set.Release;
                        try
                        {
                            LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Current active release: " + CurrentActiveRcpHilRelease));
                        }
                        catch { }
                        // Only SCALEXIO checks the active release's version, and anything below
                        // 15.2 counts as unsupported. For example, 15.1 and 14.9 set the flag,
                        // while 15.2 and 16.0 leave it false.
                        if (platformType == PfmPlatformType.torneTec_SCALEXIO)
                        {
                            if (set.MajorVersion == 15)
                            {
                                if (set.MinorVersion < 2)
                                {
                                    UnsupportedActiveRelease = true;
                                }
                            }
                            else if (set.MajorVersion < 15)
                            {
                                UnsupportedActiveRelease = true;
                            }
                        }
                    }
                }

                // This is taken from the first qualifying product only. The placeholder entries
                // below use it as the parent directory of their per-release paths.
                string archivesPath = String.Empty;
                // Until DC2012a there was no release mapping. So we ignore every overhead that was there for release mapping. This is not
                // tested and only implicitly reviewed.
                foreach (IInstallationSet set in sm.InstallationSets)
                {
                    if (set.Type == InstallationSetKind.FwArchive)
                    {
                        foreach (IProduct prod in set.Products)
                        {
                            torneTec.SessionManager.Interfaces.IProduct prodX = prod;
                            // Only products of FwArchive installation sets whose unique name
                            // contains "FwArchive" are considered. The release is derived from the
                            // product's root directory, not from the installation set.
                            if (prodX.UniqueName.IndexOf("FwArchive") >= 0)
                            {
                                string tornetecRcpHilRelease = ReleaseFromRootDirectoryGet(prodX.RootDirectory);
                                // The version comes from the product's three version fields. For
                                // example, product SCALEXIOFwArchive at 4.2.1 expects the file
                                // SCALEXIOFwArchive4.2.1.arc.
                                string Version = "" + prodX.MajorVersion + "." + prodX.MinorVersion + "." + prodX.MaintenanceVersion;
                                string archiveBaseName = prodX.UniqueName;
                                string actualFileName = archiveBaseName + Version + ".arc";

                                if (archivesPath == String.Empty)
                                {
                                    // This path lies two directory levels above the product's root
                                    // directory. Placeholders later combine it with a release
                                    // name.
                                    archivesPath = Directory.GetParent(prodX.RootDirectory).Parent.FullName;
                                }

                                Boolean belongsToActiveRcpHil = false;
                                // The entry counts as part of the active release only when its
                                // release string equals CurrentActiveRcpHilRelease exactly.
                                if (tornetecRcpHilRelease.Equals(CurrentActiveRcpHilRelease))
                                {
                                    belongsToActiveRcpHil = true;
                                }

                                // Add throws for a release that is already present, and the empty
                                // catch ignores that, so the first value per release is kept. A
                                // release already marked "TRUE" is therefore not reset to "FALSE"
                                // by a later product of the same release.
                                try
                                { SCALEXIOPlatKeyProcessed.Add(tornetecRcpHilRelease, "FALSE"); }
                                catch { }
                                try
                                { DS1403PlatKeyProcessed.Add(tornetecRcpHilRelease, "FALSE"); }
                                catch { }
                                try
                                { DS1203PlatKeyProcessed.Add(tornetecRcpHilRelease, "FALSE"); }
                                catch { }

                                // Only products whose unique name contains searchNamePart,
                                // ignoring case, produce entries. The exact-name checks inside
                                // additionally record that the platform's own archive exists in
                                // this release.
                                if (prodX.UniqueName.IndexOf(searchNamePart, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                {
                                    if (prodX.UniqueName.Equals("SCALEXIOFwArchive"))
                                    {
                                        // Remove followed by Add switches this release's flag to
                                        // "TRUE".
                                        try
                                        { SCALEXIOPlatKeyProcessed.Remove(tornetecRcpHilRelease); }
                                        catch { }
                                        SCALEXIOPlatKeyProcessed.Add(tornetecRcpHilRelease, "TRUE");
                                    }
                                    if (prodX.UniqueName.Equals("DS1403FwArchive"))
                                    {
                                        try
                                        { DS1403PlatKeyProcessed.Remove(tornetecRcpHilRelease); }
                                        catch { }
                                        DS1403PlatKeyProcessed.Add(tornetecRcpHilRelease, "TRUE");
                                    }
                                    if (prodX.UniqueName.Equals("DS1203FwArchive"))
                                    {
                                        try
                                        { DS1203PlatKeyProcessed.Remove(tornetecRcpHilRelease); }
                                        catch { }
                                        DS1203PlatKeyProcessed.Add(tornetecRcpHilRelease, "TRUE");
                                    }


                                    // DS1401FwArchive products keep their file under the
                                    // MABXFwArchive prefix. The expected file name is therefore
                                    // rebuilt with that prefix and the same version.
                                    if (prodX.UniqueName.Equals("DS1401FwArchive"))
                                    {
                                        archiveBaseName = "MABXFwArchive";
                                        actualFileName = archiveBaseName + Version + ".arc";
                                    }
                                    // If the expected file is missing from the root directory, the
                                    // entry is still created but recorded as version 0.0.0 with a
                                    // matching 0.0.0 file name. The copy step below does not keep
                                    // such entries as they are.
                                    if (!File.Exists(Path.Combine(prodX.RootDirectory, actualFileName)))
                                    {
                                        Version = "0.0.0";
                                        actualFileName = archiveBaseName + Version + ".arc";
                                    }
                                    String installationDate = String.Empty;
                                    try
                                    {
                                        // Every ASCII letter in the date string is replaced by a
                                        // space. If Regex.Replace throws, for instance on a null
                                        // date, the raw value is used instead.
                                        installationDate = Regex.Replace(prodX.InstallationDate, "[A-Za-z]", " ");
                                    }
                                    catch
                                    {
                                        installationDate = prodX.InstallationDate;
                                    }
                                    // The eighth argument is true here and for the placeholders.
                                    // It is false only for entries built purely from a file found
                                    // on disk in the copy step.
                                    Dictionary<String, String> dicInst = ArchiveInfoCreate(prodX.DisplayName,
                                                                            tornetecRcpHilRelease,
                                                                            prodX.Description,
                                                                            installationDate,
                                                                            Version,
                                                                            prodX.RootDirectory,
                                                                            actualFileName, true,
                                                                            belongsToActiveRcpHil);

                                    // Create main key structure.

                                    SortedDictionary<string, Dictionary<String, String>> archivesCurrentTornetecRelease = null;
                                    // The release bucket is found by a linear scan with Equals,
                                    // and it is created on first use for each release.
                                    foreach (KeyValuePair<string, SortedDictionary<string, Dictionary<String, String>>> currentrelease in InstalledArchives)
                                    {
                                        if (currentrelease.Key.Equals(tornetecRcpHilRelease))
                                        {
                                            archivesCurrentTornetecRelease = currentrelease.Value;
                                            break;
                                        }
                                    }
                                    if (archivesCurrentTornetecRelease == null)
                                    {
                                        archivesCurrentTornetecRelease = new SortedDictionary<string, Dictionary<string, string>>(new KeyStringComparer());
                                        InstalledArchives.Add(tornetecRcpHilRelease, archivesCurrentTornetecRelease);
                                    }
                                    // A second product with the same release and version makes
                                    // this Add throw. That ends the whole method through the outer
                                    // catch.
                                    archivesCurrentTornetecRelease.Add(Version, dicInst);
                                }
                            }
                        }
                    }
                }

                // If there is no SCALEXIO archive at all then a default entry.
                if (platformType == PfmPlatformType.torneTec_SCALEXIO)
                {
                    // For every release where the exact SCALEXIO archive was not seen, a
                    // placeholder is added. It has version 0.0.0, description "Invalid Archive"
                    // and a root directory of archivesPath combined with the release name, with
                    // any trailing backslash removed. For example, archivesPath P and release R
                    // give P\R.
                    foreach (KeyValuePair<string, string> entry in SCALEXIOPlatKeyProcessed)
                    {
                        string key = entry.Key;
                        if (entry.Value.Equals("FALSE"))
                        {
                            string defArchPath = Path.Combine(archivesPath, key);
                            defArchPath = defArchPath.TrimEnd('\\');
                            Dictionary<string, string> defArchProps = ArchiveInfoCreate("torneTec SCALEXIO Firmware Archive",
                                                        key,
                                                        "Invalid Archive",
                                                        "",
                                                        "0.0.0",
                                                        defArchPath,
                                                        "SCALEXIOFwArchive0.0.0.arc",
                                                        true,
                                                        true);
                            SortedDictionary<string, Dictionary<string, string>> defArchType = new SortedDictionary<string, Dictionary<string, string>>();
                            defArchType.Add("0.0.0", defArchProps);
                            // This Add throws if the release already has a bucket, which ends the
                            // method through the outer catch. That happens when the release got
                            // entries from products that match searchNamePart without having the
                            // exact archive name.
                            InstalledArchives.Add(key, defArchType);
                        }
                    }
                }
                // This is the same placeholder step for the DS1403 archive, run only for
                // torneTec_MicroAutoBoxII1403.
                if (platformType == PfmPlatformType.torneTec_MicroAutoBoxII1403)
                {
                    foreach (KeyValuePair<string, string> entry in DS1403PlatKeyProcessed)
                    {
                        string key = entry.Key;
                        if (entry.Value.Equals("FALSE"))
                        {
                            string defArchPath = Path.Combine(archivesPath, key);
                            defArchPath = defArchPath.TrimEnd('\\');
                            Dictionary<string, string> defArchProps = ArchiveInfoCreate("torneTec DS1403 Firmware Archive",
                                                        key,
                                                        "Invalid Archive",
                                                        "",
                                                        "0.0.0",
                                                        defArchPath,
                                                        "DS1403FwArchive0.0.0.arc",
                                                        true,
                                                        true);
                            SortedDictionary<string, Dictionary<string, string>> defArchType = new SortedDictionary<string, Dictionary<string, string>>();
                            defArchType.Add("0.0.0", defArchProps);
                            InstalledArchives.Add(key, defArchType);
                        }
                    }
                }
                // This is the same placeholder step for the DS1203 archive, run only for
                // torneTec_EHA4xx203.
                if (platformType == PfmPlatformType.torneTec_EHA4xx203)
                {
                    foreach (KeyValuePair<string, string> entry in DS1203PlatKeyProcessed)
                    {
                        string key = entry.Key;
                        if (entry.Value.Equals("FALSE"))
                        {
                            string defArchPath = Path.Combine(archivesPath, key);
                            defArchPath = defArchPath.TrimEnd('\\');
                            Dictionary<string, string> defArchProps = ArchiveInfoCreate("torneTec DS1203 Firmware Archive",
                                                        key,
                                                        "Invalid Archive",
                                                        "",
                                                        "0.0.0",
                                                        defArchPath,
                                                        "DS1203FwArchive0.0.0.arc",
                                                        true,
                                                        true);
                            SortedDictionary<string, Dictionary<string, string>> defArchType = new SortedDictionary<string, Dictionary<string, string>>();
                            defArchType.Add("0.0.0", defArchProps);
                            InstalledArchives.Add(key, defArchType);
                        }
                    }
                }

                // Last, but not least: Add Releases that are possible to use although there is no vivid sign for their existence in
                // release mapping...
                // copy.
                SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> beforeReuse =
                    new SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>>(new KeyStringComparer());
                // This builds beforeReuse from InstalledArchives. Real entries are kept and 0.0.0
                // entries are dropped. For each entry, the newest archive file in its root
                // directory can add one more entry keyed by that file's version. Every release
                // keeps its key even if none of its entries survive.
                foreach (KeyValuePair<string, SortedDictionary<string, Dictionary<string, string>>> kvp in InstalledArchives)
                {
                    SortedDictionary<string, Dictionary<string, string>> typesForRelease = new SortedDictionary<string, Dictionary<string, string>>(new KeyStringComparer());
                    foreach (KeyValuePair<string, Dictionary<string, string>> typeArcKP in kvp.Value)
                    {
                        string cType = string.Empty;
                        // Entries without a VERSION value, or with "0.0.0" (missing file or
                        // placeholder), are not copied. They still take part in the file check
                        // below.
                        if (typeArcKP.Value.TryGetValue("VERSION", out cType)
                            && (!cType.Equals("0.0.0")))
                        {
                            // Register: Because there might also have been other versions, although invalid versions exist, something was
                            // initialized.
                            typesForRelease.Add(typeArcKP.Key, typeArcKP.Value);
                        }
                        string LocalROOT_DIRECTORY;
                        string storedVersion = typeArcKP.Key;       // Can be invalid here, that is covered below.
                        typeArcKP.Value.TryGetValue("ROOT_DIRECTORY", out LocalROOT_DIRECTORY);
                        string actualFilename = null;
                        try
                        {
                            // This looks up the highest-versioned matching .arc file in the
                            // entry's root directory. Any exception leaves actualFilename null,
                            // and the entry then adds nothing.
                            FwUpdateManagerFwArchiveFileNameGet(platformType.ToString(), LocalROOT_DIRECTORY, "FwArchive", out actualFilename);
                        }
                        catch { }
                        if (actualFilename != null)
                        {
                            string actualFilenameVersion = versionFromArchiveFileNameGet(platformType.ToString(), "FwArchive", actualFilename);
                            // The code proceeds only when the file's version compares above the
                            // stored one, i.e. VersionStringCompare returns 1. For example, a
                            // placeholder stored as 0.0.0 whose directory holds a file yielding
                            // 5.1.0 adds a 5.1.0 entry under the same release.
                            if (1 == FwUpdateCmdList.VersionStringCompare(actualFilenameVersion, storedVersion, false))
                            {
                                // So there is actually something different from the default. Other things might be wrong. The point is that there
                                // obviously are files, although the release should be just newly installed.
                                Dictionary<string, string> newProps;
                                // A result of 0 from the comparison with third argument true
                                // copies the existing entry and replaces its VERSION, FILENAME and
                                // INSTALLATION_DATE. Any other result builds a new entry from the
                                // file alone, with "not available" as description and date.
                                if (FwUpdateCmdList.VersionStringCompare(actualFilenameVersion, storedVersion, true) == 0)
                                {
                                    ArchiveInfoCopy(typeArcKP.Value, out newProps);
                                    // Update VERSION, FILENAME, INSTALLATION_DATE if not existing
                                    newProps.Remove("VERSION");
                                    newProps.Remove("FILENAME");
                                    newProps.Add("VERSION", actualFilenameVersion);
                                    newProps.Add("FILENAME", Path.GetFileName(actualFilename));
                                    try
                                    {
                                        // In the copied entry, INSTALLATION_DATE is always set to
                                        // "not available", whatever the original held.
                                        newProps.Remove("INSTALLATION_DATE");
                                        newProps.Add("INSTALLATION_DATE", "not available");
                                    }
                                    catch
                                    {
                                        //the key probaply already available
                                    }
                                }
                                else
                                {
                                    // The release is recomputed from the entry's root directory
                                    // and compared with the active release. This sets the new
                                    // entry's flag for belonging to the active release.
                                    string tornetecRcpHilRelease = ReleaseFromRootDirectoryGet(LocalROOT_DIRECTORY);      // That is the same for this round.
                                    Boolean repBelongsToActiveRcp = false;
                                    if (tornetecRcpHilRelease.Equals(CurrentActiveRcpHilRelease))
                                    {
                                        repBelongsToActiveRcp = true;
                                    }
                                    newProps = ArchiveInfoCreate(Path.GetFileName(actualFilename), tornetecRcpHilRelease, "not available", "not available",
                                                                     actualFilenameVersion, LocalROOT_DIRECTORY, Path.GetFileName(actualFilename),
                                                                     false, repBelongsToActiveRcp);
                                }
                                // The new entry is keyed by the file's version. If two entries of
                                // one release lead to the same file version, Add throws and the
                                // outer catch ends the method.
                                typesForRelease.Add(actualFilenameVersion, newProps);
                            }
                        }
                    }
                    beforeReuse.Add(kvp.Key, typesForRelease);
                }

                // Evaluate the release mapping. Very simple this time...
                try
                {
                    // The archive used for release mapping is the first entry of the first release
                    // in comparer order. If beforeReuse or that first release is empty, First
                    // throws and the catch below runs.
                    KeyValuePair<string, SortedDictionary<string, Dictionary<string, string>>> firstTpl = beforeReuse.First();
                    KeyValuePair<string, Dictionary<string, string>> firstarcInfo = firstTpl.Value.First();
                    Dictionary<string, string> firstarc = firstarcInfo.Value;
                    string firstarcRootDir;
                    firstarc.TryGetValue("ROOT_DIRECTORY", out firstarcRootDir);
                    string firstarcFilename;
                    firstarc.TryGetValue("FILENAME", out firstarcFilename);
                    // A missing ROOT_DIRECTORY or FILENAME value is null, which makes Path.Combine
                    // throw and also lands in the catch.
                    string archiveForReleaseMap = Path.Combine(firstarcRootDir, firstarcFilename);
                    LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Archive used for release mapping: " + archiveForReleaseMap));
                    Boolean fwArchSuccess;
                    List<Dictionary<string, object>> fwArchInfo;
                    IBaseFwUpdaterWrapper fwUpdater;
                    string archiveLocation;
                    string extractedArchivesPath;
                    string errStr = string.Empty;
                    FwArchiveHandler.ArchiveExtract(
                                        0u,            // Not a problem to run in one thread, because operation is very fast.
                                        null,   // Only relevant for info about progress.
                                        archiveForReleaseMap,
                                        null,                   // A folder on the PC where to store the archive. For "take as is" not relevant.
                                        out fwArchInfo,                 // Type as directory with contents ... All contents returned from "unpack" call.
                        out fwUpdater,                  // Whenever something has been established as a fwUpdater. Stays null, if there is nothing in the archive.
                        out archiveLocation,            // A temporary location it is located at. Application must delete for itself.
                        out extractedArchivesPath,      // Actual archives path is the result, e.g. if RTCAN volume is included for SCALEXIO archive, then it has no relevance.
                        out fwArchSuccess,
                        out errStr,
                        platformType);
                    string archVersion = "0.0.0";
                    // The VERSION of fwArchInfo's first element alone decides whether release
                    // mapping is evaluated.
                    CommonUtils.GetDictVal(fwArchInfo[0], "VERSION", out archVersion);
                    Boolean supportsReleaseMapping = false;
                    int releaseMatchRes = 0;    // Default: No releaseMapping available.
                    string foundNewer = string.Empty;
                    // For example, an archive at 16.0.0 or 17.1.0 evaluates the mapping, while
                    // 15.9.0 skips it and leaves the flags as computed from the active release.
                    if (-1 != FwUpdateCmdList.VersionStringCompare(archVersion, "16.0.0", false))
                    {
                        // That is, >= 16.0.0.
                        LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Archive supports release mapping."));
                        // getMatchingRelease evaluates errStr from ArchiveExtract against the
                        // active release. A null errStr leaves supportsReleaseMapping false
                        // without any further change to the flags.
                        if (errStr != null)
                        {
                            // Result 0 enables mapping. Result 2 and any unlisted code reset the
                            // flags with an empty release. Result 1 only logs and keeps the flags
                            // as they are. foundNewer is used only when the result is 0.
                            releaseMatchRes = CommonUtils.getMatchingRelease(errStr, CurrentActiveRcpHilRelease, out foundNewer);
                            if (releaseMatchRes == 0)
                            {
                                LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Release mapping is available."));
                                supportsReleaseMapping = true;
                            }
                            else
                            {
                                if (releaseMatchRes == 2)
                                {
                                    LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Currently active release is newer than newest entry in release mapping table. Release mapping is deactivated."));
                                    // Mark all entries to "BELONGS_TO_ACTIVE_RCH_HIL" = "FALSE" to work as fallback solution in case of any error.
                                    CommonUtils.UpdatePreferredRcpHilFlag(beforeReuse, "");
                                }
                                else if (releaseMatchRes == 1)
                                {
                                    LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Currently active release is older than oldest entry in release mapping table. Using default release mapping."));
                                }
                                else
                                {
                                    LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Release mapping could not be evaluated. Error code: " + releaseMatchRes.ToString() + ". Release mapping is deactivated."));
                                    CommonUtils.UpdatePreferredRcpHilFlag(beforeReuse, "");
                                }
                                supportsReleaseMapping = false;
                            }
                        }
                    }
                    else
                    {
                        // That is, < 16.0.0.
                        LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Archive does not support release mapping."));
                    }
                    // Here: Whatever was the root release, something needs to be set to TRUE.
                    if (supportsReleaseMapping
                        && (-1 == CommonUtils.UpdatePreferredRcpHilFlag(beforeReuse, foundNewer)))
                    {
                        CommonUtils.UpdatePreferredRcpHilFlag(beforeReuse, CurrentActiveRcpHilRelease);
                        // The message is submitted inside a lazy message context that is disposed
                        // when the using block ends.
                        using (CurrentInstance.MsgWrp.CreateLazyContext(new Messages.IDS_FW_MANAGER_USER_MESSAGE_CONTEXT()))
                        {
                            IComParameterList par = new ComParameterList();
                            par.AddParameter("For the selected hardware, a newer compatible firmware archive exists.\n");
                            par.AddParameter("Please install latest firmware archive from torneTec release " + foundNewer + "\n");
                            CurrentInstance.MsgWrp.SubmitAndForget(202, 2,
                                                            1, par,
                                                            5, 0,
                                                            "FwUpdateManager");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the mapping step is logged, and the flags are reset with an
                    // empty release, the same fallback as the error codes above.
                    LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Error occurred getting release mapping information: " + ex.ToString()));
                    CommonUtils.UpdatePreferredRcpHilFlag(beforeReuse, "");
                }

                // Process release for default parameter.
                // Since DC2013 we do not return all release sections but only the latest section.
                PreferredInstalledArchive = null;
                // For types other than the three xIO types, or when GetLatestInstalledArchive is
                // set, the first entry of the first release is taken. Otherwise the first entry,
                // in release and version order, whose BELONGS_TO_ACTIVE_RCP_HIL is "TRUE" is
                // taken. The key loop only serves to find that key, and the break checks stop the
                // outer loops once a choice is made.
                foreach (KeyValuePair<string, SortedDictionary<string, Dictionary<string, string>>> kvp in beforeReuse)
                {
                    foreach (KeyValuePair<string, Dictionary<string, string>> stateKVP in kvp.Value)
                    {
                        foreach (string keyStr in stateKVP.Value.Keys)
                        {
                            if (((platformType != SCALEXIOType) && (platformType != DS1403Type) && platformType != DS1203Type) || GetLatestInstalledArchive)
                            {
                                // Only use first found archive.
                                PreferredInstalledArchive = stateKVP.Value;
                                break;
                            }
                            else
                            {
                                if (keyStr.Equals("BELONGS_TO_ACTIVE_RCP_HIL"))
                                {
                                    stateKVP.Value.TryGetValue(keyStr, out string currentState);
                                    // TryGetValue cannot miss here because keyStr comes from the
                                    // same dictionary's key collection.
                                    if (currentState.Equals("TRUE"))
                                    {
                                        PreferredInstalledArchive = stateKVP.Value;
                                        break;
                                    }
                                }
                            }
                        }
                        // Non-xIO types stop after the first entry even when it had no keys, so an
                        // empty entry leaves PreferredInstalledArchive null.
                        if ((platformType != SCALEXIOType && platformType != DS1403Type && platformType != DS1203Type)
                            || PreferredInstalledArchive != null)
                        {
                            break;
                        }
                    }
                    // Non-xIO types also stop after the first release even when it held no
                    // entries, which again leaves PreferredInstalledArchive null. For xIO types
                    // with no flagged entry, the loops run to the end and the result stays null as
                    // well.
                    if ((platformType != SCALEXIOType && platformType != DS1403Type && platformType != DS1203Type)
                        || PreferredInstalledArchive != null)
                    {
                        break;
                    }
                }

                // Use only the active release archive since DC2013 for xIO boxes to sustain release mapping.
                if (platformType != SCALEXIOType && platformType != DS1403Type && platformType != DS1203Type)
                {
                    // Final InstalledArchives must be created from all releases that have been created.
                    InstalledArchives = new SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>>(new KeyStringComparer());
                    SortedDictionary<string, Dictionary<string, string>> dummyTypeSameAsInPreferredArchivesTunnel = new SortedDictionary<string, Dictionary<string, string>>(new KeyStringComparer());
                    // If PreferredInstalledArchive is null here, this call throws. The outer catch
                    // then returns the empty InstalledArchives created just above, together with a
                    // null preferred archive.
                    PreferredInstalledArchive.TryGetValue("TORNETEC_RELEASE", out string releaseNb);
                    PreferredInstalledArchive.TryGetValue("VERSION", out string releaseVer);
                    dummyTypeSameAsInPreferredArchivesTunnel.Add(releaseVer, PreferredInstalledArchive);
                    InstalledArchives.Add(releaseNb, dummyTypeSameAsInPreferredArchivesTunnel);
                }
                else
                {
                    // xIO types get every release. This includes releases whose entries were all
                    // dropped and entries whose flags were changed by the mapping step.
                    InstalledArchives = beforeReuse;      // Could have entries invalidated, if they do not fit.
                }
            }
            catch { }
        }

        /// <summary>
        /// Overload that uses the SCALEXIO platform type.
        /// </summary>
        /// <param name="platformType">Platform type</param>
        /// <param name="GetLatestArchive">Use the first found archive as preferred archive</param>
        /// <param name="InstalledArchives">Installed archives by release and version</param>
        /// <param name="PreferredInstalledArchive">Properties of the preferred archive</param>
        /// <param name="UnsupportedActiveRelease">Set when the active release is not supported by SCALEXIO</param>
        public void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType, bool GetLatestArchive, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives,
                                                          out Dictionary<string, string> PreferredInstalledArchive, out bool UnsupportedActiveRelease, out string CurrentActiveRcpHilRelease)
        {
            // This forwards to the main method with torneTec_SCALEXIO as the SCALEXIO platform
            // argument.
            FwUpdateManagerInstalledArchivesInfoGet(platformType, GetLatestArchive, out InstalledArchives, out PreferredInstalledArchive, out UnsupportedActiveRelease,
                                                  PfmPlatformType.torneTec_SCALEXIO, out CurrentActiveRcpHilRelease);
        }

        public void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives,
                                                          out Dictionary<string, string> PreferredInstalledArchive, out bool UnsupportedActiveRelease, out string CurrentActiveRcpHilRelease)
        {
            // This forwards with GetLatestInstalledArchive false, so the xIO types choose by the
            // active-release flag.
            FwUpdateManagerInstalledArchivesInfoGet(platformType, false, out InstalledArchives, out PreferredInstalledArchive, out UnsupportedActiveRelease,
                                                  PfmPlatformType.torneTec_SCALEXIO, out CurrentActiveRcpHilRelease);
        }

        public void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives,
                                                          out Dictionary<string, string> PreferredInstalledArchive, out bool UnsupportedActiveRelease, PfmPlatformType SCALEXIOTypePlatform)
        {
            // This forwards with GetLatestInstalledArchive false and discards the active release
            // output.
            FwUpdateManagerInstalledArchivesInfoGet(platformType, false, out InstalledArchives, out PreferredInstalledArchive, out UnsupportedActiveRelease, SCALEXIOTypePlatform,
                                                  out _);
        }

        /// <summary>
        /// This returns the common archive properties stored for ProcessId. If looking up ProcessId
        /// in Pfcds throws, a new empty dictionary is returned instead.
        /// </summary>
        public void FwUpdateManagerCmdListCommonArchivePropertiesGet(uint ProcessId, out Dictionary<string, string> CommonArcProperties)
        {
            try
            {
                PlatformConnectionData pcd = Pfcds[ProcessId];
                CommonArcProperties = pcd.CommonArcProperties;
            }
            catch
            {
                CommonArcProperties = new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// it is supports also the MP, Board or Device(child) operation
        /// </summary>
        /// <param name="SelectedMpMembers">MPMemberstree selected MPMember could be another type like Board or a Device. Empty list means the parent is an direct device of the connection Node</param>
        /// <param name="FwArchiveFilename">The file could be an installed version or a path from PAS maintenance doc</param>
        /// <param name="SelectedArchiveFilename">the filename from FirmwareUpdate table</param>
        /// <returns>boolean for success</returns>
        public bool FwUpdateManagerCmdListArchiveAndInventoryLoad(uint ProcessId, IPlatformObject ParentPlatform, IEnumerable<IPlatformObjectBase> SelectedMpMembers, string FwArchiveFilename,
                                                                out string SelectedArchiveFilename)
        {
            // This forwards with a null PlatformTypeName.
            return FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, ParentPlatform, SelectedMpMembers, FwArchiveFilename, out SelectedArchiveFilename, null);
        }

        /// <summary>
        /// it is supports also the MP, Board or Device(child) operation
        /// </summary>
        public bool FwUpdateManagerCmdListArchiveAndInventoryLoad(uint ProcessId, IPlatformObject ParentPlatform, IEnumerable<IPlatformObjectBase> SelectedMpMembers, string FwArchiveFilename,
                                                                out string SelectedArchiveFilename, string PlatformTypeName)
        {
            // This forwards with InventoryMode 0.
            return FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, ParentPlatform, SelectedMpMembers, FwArchiveFilename, 0u, out SelectedArchiveFilename, PlatformTypeName);
        }

        /// <summary>
        /// it supports also the MP, Board or Device(child) operation. this method is internally used in order to keep compatibility.
        /// </summary>
        /// <param name="InventoryMode">Defines whether to update all or only selected devices cached inventory</param>
        public bool FwUpdateManagerCmdListArchiveAndInventoryLoad(uint ProcessId, IPlatformObject ParentPlatform, IEnumerable<IPlatformObjectBase> SelectedMpMembers, string FwArchiveFilename,
                                                                uint InventoryMode, out string SelectedArchiveFilename, string PlatformTypeName)
        {
            // pcd stays null when the Pfcds lookup throws. Each MPSystemFlag write is wrapped in
            // its own try, so a null pcd does not stop the method.
            PlatformConnectionData pcd = null;
            IPlatformObjectBase selectedObj = null;
            try
            {
                pcd = Pfcds[ProcessId];
                pcd.MPSystemFlag = false;
            }
            catch { }
            // With a null ParentPlatform, no selection is resolved and selectedObj is passed on as
            // null.
            if (ParentPlatform != null)
            {
                try
                {
                    // A null member list uses ParentPlatform itself. A list of exactly one uses
                    // that member, and if it is an IPlatformObject it also replaces
                    // ParentPlatform. An empty or longer list leaves selectedObj null, which leads
                    // to the exception below.
                    if (SelectedMpMembers == null)
                    {
                        // in this case skip parent object check (for group purposes) and assume a device(child) level operation
                        selectedObj = ParentPlatform;
                    }
                    else
                    {
                        //Tree was used(any selected object on Tree is fine here)
                        try
                        {
                            // Any non-null member list marks the connection as an MP system, even
                            // if the resolution then fails.
                            pcd.MPSystemFlag = true;
                        }
                        catch { }
                        if (SelectedMpMembers.Count() == 1)
                        {
                            // The as-cast yields null for a member that is only an
                            // IPlatformObjectBase, and such a member is then used as it is.
                            selectedObj = SelectedMpMembers.First() as IPlatformObject;
                            // Using parent IPlatformObject to get all the objects in case of MPBaord or Device(child)
                            if (selectedObj != null)
                            {
                                ParentPlatform = selectedObj as IPlatformObject;
                            }
                            else
                            {
                                selectedObj = SelectedMpMembers.First();
                            }
                        }
                    }
                    if (selectedObj == null)
                    {
                        throw new Exception();
                    }
                }
                catch
                {
                    // Every failure in the resolution, including the deliberate throw above, is
                    // reported as this one exception type, and the original exception is not
                    // attached.
                    throw new PfHandlingPfMpAccessException();
                }
            }
            // This continues in the overload that takes one resolved object.
            return FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, ParentPlatform, selectedObj, FwArchiveFilename, InventoryMode, out SelectedArchiveFilename, PlatformTypeName);
        }

        public bool FwUpdateManagerCmdListArchiveAndInventoryLoad(uint ProcessId, IPlatformObjectBase Platform, string FwArchiveFilename,
                                                                out string SelectedArchiveFilename)
        {
            // This forwards with a null PlatformTypeName.
            return FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, Platform, FwArchiveFilename, out SelectedArchiveFilename, null);
        }

        /// <summary>
        /// Returns the FW Archive file name for a given searchstring
        /// </summary>
        private void FwUpdateManagerFwArchiveFileNameGet(string platformTypeString, string archiveDirectory, string archiveTypeString, out string FwArchiveFilename)
        {
            // The result is null when archiveDirectory is null, when no file matches, or when no
            // match has a version that VersionExtract accepts; otherwise it is the
            // highest-versioned match. Exceptions, for instance from Directory.GetFiles on a
            // missing directory, reset the result to null and are rethrown.
            FwArchiveFilename = null;
            string archiveFilePrefix = "*.arc";

            // The two enum names are mapped to the prefix used in file names, and any other type
            // string is used as it is.
            if (platformTypeString.Equals(PfmPlatformType.torneTec_MicroAutoBoxII1403.ToString()))
            {
                platformTypeString = "DS1403";
            }
            if (platformTypeString.Equals(PfmPlatformType.torneTec_EHA4xx203.ToString()))
            {
                platformTypeString = "DS1203";
            }

            try
            {
                if (archiveDirectory != null)
                {
                    // The pattern is type, archive type, three version parts, then .arc. For
                    // example, "DS1403" and "FwArchive" give "DS1403FwArchive*.*.*.arc", searched
                    // in the top directory only.
                    archiveFilePrefix = platformTypeString + archiveTypeString + "*.*.*.arc";
                    string[] files = Directory.GetFiles(archiveDirectory, archiveFilePrefix, SearchOption.TopDirectoryOnly);

                    if (files.Length > 0)
                    {
                        int i;
                        List<string> fileList = new List<string>();
                        List<int> version = new List<int>();

                        // Workaround to support Archives containing a version number like the following scheme:  xx.yy.e where e is a single Char instead of a int
                        for (i = 0; i < files.Length; i++)
                        {
                            // Files whose version part VersionExtract rejects are left out of the
                            // candidates.
                            if (FwUpdateCmdList.VersionExtract(versionFromArchiveFileNameGet(platformTypeString, archiveTypeString, files[i]), out version))
                            {
                                // valid version - add to list
                                fileList.Add(files[i]);
                            }
                        }

                        if (fileList.Count() == 0)
                        {
                            FwArchiveFilename = null;
                        }
                        else if (fileList.Count() == 1)
                        {
                            // means array[0]
                            FwArchiveFilename = fileList[0];
                        }
                        else
                        {
                            // Swap them
                            for (i = 0; i < fileList.Count() - 1; i++)
                            {
                                // One pass of adjacent swaps carries the highest version to the
                                // end, and only the last element is used. For example, versions
                                // 3.0.0, 1.0.0, 2.0.0: 3.0.0 is swapped past 1.0.0 and then past
                                // 2.0.0, ending last.
                                string tmp = fileList[i];
                                string tmp2 = fileList[i + 1];

                                if (FwUpdateCmdList.VersionStringCompare(versionFromArchiveFileNameGet(platformTypeString, archiveTypeString, tmp),
                                           versionFromArchiveFileNameGet(platformTypeString, archiveTypeString, tmp2), false) == 1)
                                {
                                    fileList[i] = tmp2;
                                    fileList[i + 1] = tmp;
                                }
                            }
                            FwArchiveFilename = fileList[fileList.Count() - 1];
                        }
                    }
                }
            }
            catch (Exception)
            {
                FwArchiveFilename = null;
                // The exception is rethrown after the out value is cleared. The caller in the main
                // method catches it and skips the file check for that entry.
                throw;
            }
        }
    }
}
