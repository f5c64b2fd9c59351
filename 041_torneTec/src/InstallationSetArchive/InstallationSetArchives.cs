using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using torneTec.ArchiveLogSchema;
using torneTec.InstallationSetArchive.Advanced;
using torneTec.InstallationSetArchive.Exceptions;
using torneTec.SessionManager.Interfaces;

namespace torneTec.InstallationSetArchive
{
    /// <summary>
    /// Represents a collection of all encrypted archives contained within the <see cref="IInstallationSet"/>
    /// and associated current <see cref="IProduct"/>s containing an instance of <see cref="IEncryptedArchive"/>.
    /// </summary>
    internal sealed class InstallationSetArchives : ConcurrentBag<IArchiveInternal>, IInstallationSetArchivesInternal, IInstallationSetArchivesAdvanced, IInstallationSetArchives
    {
        /// <summary>
        /// Occurs when decrypting of an <see cref="IArchive"/> has been stopped indicating the decompression of a file has been finished.
        /// </summary>
        public event EventHandler<ExtractionProgressEventArgs> ExtractionProgressChanged;

        /// <summary>
        /// True while OnArchiveDecryptProgressChanged is attached to every archive's
        /// CurrentArchiveExtractionProgressChanged, so archives are hooked at most once however
        /// many subscribers join.
        /// </summary>
        private bool archivesAlreadyRegistered;

        private bool isSorted;
        /// <summary>
        /// Occurs when decrypting of an <see cref="IArchive"/> has been stopped indicating the decompression of a file has been finished.
        /// </summary>
        event EventHandler<DetailedExtractionProgressEventArgs> IInstallationSetArchivesAdvanced.DetailedExtractionProgressChanged
        {
            add
            {
                this.detailedExtractionProgressChanged += value;
                // Only the first subscriber hooks the archives. Later subscribers just join the
                // delegate.
                if (!this.archivesAlreadyRegistered)
                {
                    this.ManageArchiveProgressEventRegistration(true);
                }
            }

            remove
            {
                this.detailedExtractionProgressChanged -= value;
                // Archives are unhooked only once no subscriber is left, so removing one of
                // several handlers keeps progress flowing to the others.
                if (this.detailedExtractionProgressChanged == null || this.detailedExtractionProgressChanged.GetInvocationList().Length == 0)
                {
                    this.ManageArchiveProgressEventRegistration(false);
                }
            }
        }

        /// <summary>
        /// Returns the internal instance of this instance.
        /// </summary>
        private IInstallationSetArchivesInternal Instance
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Represents a collection of all encrypted archives contained within the <see cref="IInstallationSet"/>
        /// and associated current <see cref="IProduct"/>s containing an instance of <see cref="IEncryptedArchive"/>.
        /// </summary>
        /// <returns>Instance of <see cref="IInstallationSetArchivesInternal"/></returns>
        internal static IInstallationSetArchivesInternal Factor(IInstallationSet installationSet)
        {
            return new InstallationSetArchives(installationSet);
        }

        /// <summary>
        /// -1 means no extraction is running. OnArchiveDecryptProgressChanged then reports a total
        /// of 1.
        /// </summary>
        private int maxArchivesToExtract = -1;

        /// <summary>
        /// 1-based number of the archive being extracted, or -1 outside an extraction.
        /// </summary>
        private int currentArchiveNumber = -1;

        /// <summary>
        /// IMutex notation name for all archive decryption processes within each corresponding InstallationSetArchive instance.
        /// Mutex name is unique to the associated installationset.
        /// </summary>
        private string MutexName
        {
            get
            {
                // One name per installation set, so extractions of different sets never block each
                // other. The Global\ prefix makes the mutex visible across sessions. For set GUID
                // "abc" the name is Global\DSDecrypt_abc.
                return @"Global\DSDecrypt_" + Instance.InstallationSetGuid;
            }
        }

        /// <summary>
        /// Occurs when decrypting of an <see cref="IArchive"/> has been stopped indicating the decompression of a file has been finished.
        /// </summary>
        private EventHandler<DetailedExtractionProgressEventArgs> detailedExtractionProgressChanged;

        /// <summary>
        /// A simple collection basedd on all possible and existing <see cref="IEncryptedArchives"/>.
        /// Basic collection always contains base objects of all archive independent from full, partial or expected partial extraction.
        /// </summary>
        private readonly ConcurrentBag<IArchiveInternal> basicArchiveCollectionThreadSafe = new ConcurrentBag<IArchiveInternal>();

        /// <summary>
        /// Static, so deserialization and AddLegacyLog calls are serialized across all instances
        /// and all parallel log readers.
        /// </summary>
        private static readonly object DeSerializeLocker = new object();

        /// <summary>
        /// Represents a concurrent thread safe collection of all encrypted archives contained within the <see cref="IInstallationSet"/>
        /// and associated current <see cref="IProduct"/>s containing an instance of <see cref="IEncryptedArchive"/>.
        /// </summary>
        /// <param name="installationSet">Corresponding installationset object for that the <see cref="IArchive"/> instance is created for.</param>
        private InstallationSetArchives(IInstallationSet installationSet)
        {
            this.installationSet = installationSet;
            // Construction reads and decrypts log files from disk, so creating an instance does
            // file I/O.
            this.ReadLegacyArchiveLogs();
        }

        private readonly IInstallationSet installationSet;

        /// <summary>
        /// Wait in milliseconds. A mutex held elsewhere makes callers fail after 50 ms rather than
        /// block until the other extraction ends.
        /// </summary>
        private const int waitForMutex = 50;

        /// <summary>
        /// Reads the legacy archive logs found in installationset corresponding products legacy torneTec folder
        /// path from each associated <see cref="IEncryptedArchive.TargetFolderPath"/> and adds it
        /// to the local <see cref="LegacyArchiveLogsHandler.ListOfLegacyLogSets"/> to be able to determine the
        /// <see cref="Helper.ArchiveHasLegacyLogFile(ArchiveState)"/> state later on without accessing all folder structure.
        /// </summary>
        /// <returns><see langword="true"/> if legacy log files are not available or no file could not be read; otherwise <see langword="false"/>.</returns>
        private bool ReadLegacyArchiveLogs()
        {
            // Shared by all parallel readers. Any single failure sets it to false and nothing sets
            // it back to true.
            bool readingSucceeded = true;
            List<string> legacyArchiveLogFolders = this.GetLegacyArchiveLogFolders();

            Action<string> legacylogFolderBody = new Action<string>((legacyLogFolder) =>
                {
                    if (!Directory.Exists(legacyLogFolder))
                    {
                        return;
                    }

                // Only files with the .dsal extension are treated as logs. A missing or empty
                // folder is skipped without counting as a failure.
                string[] legacyLogPaths = Directory.GetFiles(legacyLogFolder, "*.dsal");
                if (!legacyLogPaths.Any())
                {
                    return;
                }

                Action<string> legacyLogBody = new Action<string>((legacyLogPath) =>
                {
                    // Stays empty when decryption throws. The code below then also logs "No
                    // content found" for that file.
                    string decryptedLog = string.Empty;

                    try
                    {
                        using (IFileHandleManager fileHandleManager = FileHandleManager.FactorHandle())
                        {
                            decryptedLog = fileHandleManager.PerformFromFile(legacyLogPath);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogException(true, "Cannot decrypt logfile: " + legacyLogPath, ex);
                        readingSucceeded = false;
                    }

                    // Held for both the empty check and the deserialization. Each path inside
                    // returns or falls through to the error while still under the lock.
                    lock (DeSerializeLocker)
                    {
                        if (!string.IsNullOrWhiteSpace(decryptedLog))
                        {
                            try
                            {
                                ArchiveLogSchema.Archive archive = ArchiveLogSchema.Archive.Deserialize(decryptedLog);
                                if (archive != null)
                                {
                                    LegacyArchiveLog legacyArchiveLog = new LegacyArchiveLog(legacyLogPath, archive);
                                    if (!LegacyArchiveLogsHandler.AddLegacyLog(this.installationSet.GUID, legacyArchiveLog))
                                    {
                                        readingSucceeded = false;
                                    }
                                }

                                // A null deserialization result ends here too, without counting as
                                // a failure.
                                return;
                            }
                            catch (Exception ex)
                            {
                                Logger.Instance.LogException(true, "Failed to read logfile.", ex);
                                readingSucceeded = false;
                                return;
                            }
                        }

                        Logger.Instance.LogError("No content found in logfile :" + legacyLogPath);
                        readingSucceeded = false;
                    }
                });

                // Files within one folder are read in parallel, while the folders themselves are
                // processed one after another below.
                Parallel.ForEach(new ConcurrentBag<string>(legacyLogPaths), (legacyLog) =>
                {
                    legacyLogBody.Invoke(legacyLog);
                });
            });

            foreach (string legacyLogFolder in new ConcurrentBag<string>(legacyArchiveLogFolders))
            {
                legacylogFolderBody.Invoke(legacyLogFolder);
            }

            return readingSucceeded;
        }

        /// <summary>
        /// Gets a list of all possible defined folders where legacy log files should be available.
        /// </summary>
        /// <returns>List of legacy log folders.</returns>
        private List<string> GetLegacyArchiveLogFolders()
        {
            ConcurrentBag<string> legacyArchiveLogFolders = new ConcurrentBag<string>();

            Action<IProduct> productBody = new Action<IProduct>((product) =>
                {
                    if (product.EncryptedArchives == null || !product.EncryptedArchives.Any())
                    {
                        return;
                    }

                    Action<IEncryptedArchive> encryptedArchiveBody = new Action<IEncryptedArchive>((encryptedArchive) =>
                    {
                        string legacyLogFolder;

                        // An archive whose target path contains the set GUID keeps its logs under
                        // the set's CommonApplicationData folder. Any other archive keeps them
                        // beside its own target folder.
                        if (this.installationSet.GUID != null && encryptedArchive.TargetFolderPath.Contains(this.installationSet.GUID))
                        {
                            legacyLogFolder = Path.Combine(this.Instance.InstallationSetCommonApplicationDataGuidPath, Helper.SubFolderInstSetInfo);
                        }
                        else
                        {
                            legacyLogFolder = Path.Combine(encryptedArchive.TargetFolderPath, Helper.SubFolderInstSetInfo);
                        }

                        legacyArchiveLogFolders.Add(legacyLogFolder);
                    });

                    foreach (IEncryptedArchive encryptedArchive in new ConcurrentBag<IEncryptedArchive>(product.EncryptedArchives))
                    {
                        encryptedArchiveBody.Invoke(encryptedArchive);
                    }
                });

            Parallel.ForEach(new ConcurrentBag<IProduct>(this.installationSet.Products), (product) =>
            {
                productBody.Invoke(product);
            });

            // Distinct lets archives that share a log folder read it only once.
            return new List<string>(legacyArchiveLogFolders.ToList().Distinct());
        }

        #region Internal

        /// <summary>
        /// Get the amount of all <see cref="IInstallationSetArchives"/>.
        /// If <see cref="this"/>.Any() returns false, the amount of the basic archive collection is returned.
        /// </summary>
        /// <returns><see cref="integer"/> amount of all <see cref="IArchive"/>.</returns>
        int IInstallationSetArchives.Count
        {
            get
            {
                // Before AllArchives has filled the bag, the count comes from the archives
                // registered through AddArchive.
                return this.Any() ? this.Count : this.basicArchiveCollectionThreadSafe.Count;
            }
        }

        /// <summary>
        /// Gets all <see cref="IArchive"/>, regarding the filter, and returns all of them within an <see cref="IEnumerable{T}"/>.
        /// </summary>
        /// <returns><see cref="IEnumerable{T}"/>.</returns>
        IEnumerable<IArchive> IInstallationSetArchives.AllArchives(IArchiveFilter filter)
        {
            return ((IInstallationSetArchivesAdvanced)Instance).AllArchives(filter);
        }

        /// <summary>
        /// Calls <see cref="IInstallationSetArchivesAdvanced.AllArchives(IArchiveFilter?)"/> and returns true
        /// if .AllArchives return a nonempty list. Otherwise returns false.
        /// </summary>
        /// <returns><see cref="Boolean"/>.</returns>
        bool IInstallationSetArchives.AnyArchive(IArchiveFilter filter)
        {
            return ((IInstallationSetArchivesAdvanced)Instance).AllArchives(filter).FirstOrDefault() != null;
        }

        /// <summary>
        /// Checks if the global mutex could be created to own.
        /// <example>
        /// <returns>Returns false if created global mutex could not be owned.</returns>
        /// <returns>Returns true if created global mutex could be owned.</returns>
        /// <returns>Returns false if any exception caused.</returns>
        /// </example>
        /// </summary>
        bool IInstallationSetArchivesAdvanced.IsExtractionAllowed
        {
            get
            {
                Mutex mutex = null;
                bool isOwned = false;
                try
                {
                    // initiallyOwned is false, so ownership only comes from the WaitOne below.
                    mutex = new Mutex(false, this.MutexName);
                    if (mutex.SafeWaitHandle == null || mutex.SafeWaitHandle.IsClosed)
                    {
                        bool openExisting = Mutex.TryOpenExisting(this.MutexName, out mutex);
                        if (!openExisting)
                        {
                            mutex = new Mutex(false, this.MutexName);
                        }
                    }

                    isOwned = mutex.WaitOne(waitForMutex);
                    return isOwned;
                }
                catch (AbandonedMutexException)
                {
                    // A wait that finds an abandoned mutex still grants ownership, so extraction
                    // counts as allowed and the finally block releases it.
                    isOwned = true;
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    // The mutex is released again at once. This property only probes availability
                    // and never keeps the lock.
                    if (isOwned && mutex?.SafeWaitHandle != null && !mutex.SafeWaitHandle.IsClosed)
                    {
                        mutex.ReleaseMutex();
                    }
                }
            }
        }

        /// <summary>
        /// Gets all instances of <see cref="IArchiveAdvanced"/>, regarding the filter, and returns all of them within an <see cref="IEnumerable{T}"/>.
        /// </summary>
        /// <returns><see cref="IEnumerable{IArchiveAdvanced}"/>.</returns>
        IEnumerable<IArchiveAdvanced> IInstallationSetArchivesAdvanced.AllArchives(IArchiveFilter filter)
        {
            // The bag is rebuilt from the basic collection whenever AddArchive has marked it
            // stale. Emptying it first keeps archives from appearing twice.
            if (!this.isSorted)
            {
                if (this.Any())
                {
                    while (!base.IsEmpty)
                    {
                        base.TryTake(out _);
                    }
                }

                foreach (IArchiveInternal x in this.basicArchiveCollectionThreadSafe)
                {
                    base.Add(x);
                }

                this.OrderBy(x => x.ProductUniqueName).ThenBy(x => x.Name);
                this.isSorted = true;
            }

            // The filter runs lazily, each time the result is enumerated.
            return filter != null ? this.Where(filter.Passed) : this;
        }

        /// <summary>
        /// Returns true if at least one archive passes the filter and all of these archives are extractable; otherwise false.
        /// </summary>
        /// <returns><see cref="Boolean"/>.</returns>
        bool IInstallationSetArchivesAdvanced.IsExtractable(IArchiveFilter filter)
        {
            IEnumerable<IArchiveAdvanced> archives = ((IInstallationSetArchivesAdvanced)Instance).AllArchives(filter);

            // Materialized once so the emptiness check and the loop do not enumerate the filtered
            // sequence twice.
            IArchiveAdvanced[] archiveAdvanceds = archives as IArchiveAdvanced[] ?? archives.ToArray();
            // No matching archive gives false, not a vacuous true.
            if (!archiveAdvanceds.Any())
            {
                return false;
            }

            foreach (IArchiveAdvanced archive in archiveAdvanceds)
            {
                if (!Instance.IsExtractable(archive))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true if the archive exists and is extractable; otherwise false.
        /// </summary>
        /// <returns><see cref="Boolean"/>.</returns>
        bool IInstallationSetArchivesAdvanced.IsExtractable(IArchiveAdvanced archive)
        {
            return archive != null && archive.IsExtractable();
        }

        /// <summary>
        /// Performs the extractions of all <see cref="IArchiveAdvanced"/> passing the filter.
        /// </summary>
        /// <returns>Collection of <see cref="Advanced.ExtractionResult"/>.</returns>
        IExtractionResultCollection IInstallationSetArchivesAdvanced.PerformExtractions(IArchiveFilter filter, bool force)
        {
            return Instance.PerformExtractions(((IInstallationSetArchivesAdvanced)Instance).AllArchives(filter), force);
        }

        /// <summary>
        /// Performs the extraction of <see cref="IArchiveAdvanced"/> independend from its possible state like full, partial or expected partial extraction.
        /// </summary>
        /// <returns>Result of the extraction.</returns>
        IExtractionResult IInstallationSetArchivesAdvanced.PerformExtraction(IArchiveAdvanced archive, bool force)
        {
            if (archive == null)
            {
                Logger.Instance.LogInfo("Archive null reference detected!");
                throw new DSDecryptAPIException(new NullReferenceException(Properties.Resources.NullReferenceException_ArchiveInstance));
            }

            // Only archives held by this instance may be extracted. The check uses the bag's
            // contents as last built by AllArchives.
            if (!this.Contains(archive))
            {
                throw new DSDecryptAPIException(new InvalidDataException(string.Format(Properties.Resources.InvalidDataException_ArchiveNotInInstSetInst, archive.ArchiveFullFilePath)));
            }

            return this.PerformExtractGlobalMutex(() =>
            {
                // Set before extracting so detailed progress raised during ExtractArchive reports
                // archive 1 of 1.
                this.currentArchiveNumber = 1;
                this.maxArchivesToExtract = 1;

                IArchiveInternal archiveInternal = archive as IArchiveInternal;
                IExtractionResult extractionResult = archiveInternal?.ExtractArchive(force);

                // Raised after the archive finishes, whether or not it succeeded.
                this.HandleBasicArchivesProgressEvent(archiveInternal, 1, 1);

                this.currentArchiveNumber = -1;
                this.maxArchivesToExtract = -1;

                return extractionResult;
            });
        }

        /// <summary>
        /// Preforms all extractions regarding given parameter <see cref="archives"/> and return a collection of individual <see cref="ExtractionResult"/>.
        /// </summary>
        /// <returns>Collection of <see cref="Advanced.ExtractionResult"/>.</returns>
        IExtractionResultCollection IInstallationSetArchivesAdvanced.PerformExtractions(IEnumerable<IArchiveAdvanced> archives, bool force)
        {
            if (archives == null)
            {
                Logger.Instance.LogError("Archives null reference detected!");
                throw new DSDecryptAPIException(new NullReferenceException(Properties.Resources.NullReferenceException_ArchivesInstance));
            }

            IArchiveAdvanced[] archivesToExtract = archives.ToArray();
            IExtractionResultCollectionInternal extractionResultCollection = ExtractionResultCollection.Factor();

            // An empty request yields one placeholder entry named "NoArchive" with
            // ExtractionNotPossible, never an empty collection.
            if (!archivesToExtract.Any())
            {
                Logger.Instance.LogError("Archives not filled with any archive. Maybe no archive is defined within corresponding InstallationSetInstance.xml");
                extractionResultCollection.Add(Archive.Factor("NoArchive", this), new ExtractionResult(ExtractionResultState.ExtractionNotPossible));

                return extractionResultCollection;
            }

            // Every archive is checked before the mutex is taken, so one foreign archive stops the
            // whole batch before anything is extracted.
            IArchive notInThisInstanceArchive = archivesToExtract.FirstOrDefault(x => !this.Contains(x));
            if (notInThisInstanceArchive != null)
            {
                throw new DSDecryptAPIException(new InvalidDataException(string.Format(Properties.Resources.InvalidDataException_ArchiveNotInInstSetInst, notInThisInstanceArchive.ArchiveFullFilePath)));
            }

            this.PerformExtractGlobalMutex(() =>
            {
                try
                {
                    this.maxArchivesToExtract = archivesToExtract.Length;
                    for (int i = 0; i < archivesToExtract.Length; i++)
                    {
                        IArchiveInternal archive = archivesToExtract[i] as IArchiveInternal;

                        // 1-based. With 3 archives, progress reports 1/3, 2/3 and 3/3.
                        this.currentArchiveNumber = i + 1;
                        IExtractionResult extractionResult = archive?.ExtractArchive(force);

                        this.HandleBasicArchivesProgressEvent(archivesToExtract[i], this.currentArchiveNumber, this.maxArchivesToExtract);
                        // An archive that is not an IArchiveInternal yields null. It still raises
                        // the basic progress event but gets no entry in the result collection.
                        if (extractionResult != null)
                        {
                            if (extractionResult.Result == ExtractionResultState.Success)
                            {
                                // A successful archive also sends a final detailed progress event
                                // with step 0 of 1.
                                this.OnArchiveDecryptProgressChanged(archivesToExtract[i], new ProgressEventArgs(archivesToExtract[i], 0, 1));
                            }

                            extractionResultCollection.Add(archivesToExtract[i], extractionResult);
                        }
                    }

                    this.maxArchivesToExtract = -1;
                    this.currentArchiveNumber = -1;
                }
                catch (NullReferenceException)
                {
                    throw new DSDecryptAPIException(new NullReferenceException(Properties.Resources.NullReferenceException_LocalArchivesInstance));
                }
                catch (Exception exception)
                {
                    throw new DSDecryptAPIException(exception);
                }

                // The return value is ignored here. Results reach the caller through the captured
                // extractionResultCollection.
                return null;
            });

            return extractionResultCollection;
        }

        /// <summary>
        /// Preforms all extractions and return individual <see cref="Advanced.ExtractionResult"/> within a collection.
        /// </summary>
        /// <returns>Collection of <see cref="Advanced.ExtractionResult"/>.</returns>
        IExtractionResultCollection IInstallationSetArchivesAdvanced.PerformExtractions(bool force) => Instance.PerformExtractions(((IInstallationSetArchivesAdvanced)Instance).AllArchives(null), force);

        #endregion

        #region Private

        /// <summary>
        /// Checks-out the global mutex and performs the extraction.
        /// </summary>
        /// <param name="extractFunction">Decompression function to be performed.</param>
        /// <returns>Result of the extraction function.</returns>
        private IExtractionResult PerformExtractGlobalMutex(Func<IExtractionResult> extractFunction)
        {
            // Runs extractFunction only while holding the per-set global mutex. If the mutex
            // cannot be owned within waitForMutex, DSDecryptAPIException wrapping
            // MutexNotAccessableException is thrown.
            Mutex mutex = new Mutex(false, this.MutexName);
            bool isGlobalMutexOwned;
            IExtractionResult extractionState = null;

            try
            {
                if (mutex.SafeWaitHandle.IsClosed)
                {
                    if (!Mutex.TryOpenExisting(this.MutexName, out mutex))
                    {
                        mutex = new Mutex(true, this.MutexName);
                    }
                }

                isGlobalMutexOwned = mutex.WaitOne(waitForMutex);
            }
            catch (AbandonedMutexException)
            {
                // An abandoned mutex is owned by the wait that reported it. It is released, then
                // waited on again to own it normally.
                mutex.ReleaseMutex();
                isGlobalMutexOwned = mutex.WaitOne(waitForMutex);
            }
            catch (Exception)
            {
                isGlobalMutexOwned = false;
            }

            MutexNotAccessableException mutexNotAccessible = null;

            // The extraction runs only while the mutex is owned, and the mutex is released right
            // after.
            if (isGlobalMutexOwned)
            {
                try
                {
                    extractionState = extractFunction.Invoke();
                }
                catch
                {
                    if (!mutex.SafeWaitHandle.IsClosed)
                    {
                        mutex.ReleaseMutex();
                    }

                    mutex.Dispose();
                    throw;
                }

                if (!mutex.SafeWaitHandle.IsClosed)
                {
                    mutex.ReleaseMutex();
                }
            }
            else
            {
                mutexNotAccessible = new MutexNotAccessableException(this.MutexName, Properties.Resources.Exception_AnotherProcessUsesMutex);
            }

            // Disposed before the exception below is thrown, so the handle is closed on both
            // paths.
            mutex.Dispose();

            if (mutexNotAccessible != null)
            {
                throw new DSDecryptAPIException(mutexNotAccessible);
            }

            return extractionState;
        }

        /// <summary>
        /// Returns an unique CommonApplicationData folder path based on the installationset Guid.
        /// </summary>
        string IInstallationSetArchivesInternal.InstallationSetCommonApplicationDataGuidPath
        {
            get
            {
                // On Windows this is typically the ProgramData folder, e.g.
                // ProgramData\torneTec\<set GUID>.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                   "torneTec",
                   this.Instance.InstallationSetGuid);
            }
        }

        /// <summary>
        /// Returns the Guid of the associated <see cref="IInstallationSet"/>.
        /// </summary>
        /// <returns>String.</returns>
        string IInstallationSetArchivesInternal.InstallationSetGuid
        {
            get
            {
                return installationSet.GUID;
            }
        }

        /// <summary>
        /// Adds an archive to the basic archive collection.
        /// </summary>
        /// <param name="archive">Archive to add.</param>
        void IInstallationSetArchivesInternal.AddArchive(IArchiveInternal archive)
        {
            this.basicArchiveCollectionThreadSafe.Add(archive);
            // Marks the bag stale so the next AllArchives rebuilds it including this archive.
            this.isSorted = false;
        }

        /// <summary>
        /// Decides whether to register or unregister archive event handling.
        /// </summary>
        /// <param name="register">Flag to register or unregister events.</param>
        private void ManageArchiveProgressEventRegistration(bool register)
        {
            // Register events when someone has subscribed
            if (register && !this.archivesAlreadyRegistered)
            {
                // Only archives already in the bag are hooked. It is filled by AllArchives, not by
                // AddArchive.
                foreach (IArchiveInternal archive in this)
                {
                    archive.CurrentArchiveExtractionProgressChanged += this.OnArchiveDecryptProgressChanged;
                }

                this.archivesAlreadyRegistered = true;
            }

            // Unregister events when noone is subscribed anymore
            else if (this.archivesAlreadyRegistered)
            {
                foreach (IArchiveInternal archive in this)
                {
                    archive.CurrentArchiveExtractionProgressChanged -= this.OnArchiveDecryptProgressChanged;
                }

                this.archivesAlreadyRegistered = false;
            }
        }

        /// <summary>
        /// Raised when decrypting progress occured.
        /// </summary>
        /// <param name="sender">Archive state object.</param>
        /// <param name="pea">Archive decryption event argument.</param>
        private void OnArchiveDecryptProgressChanged(object sender, ProgressEventArgs pea)
        {
            EventHandler<DetailedExtractionProgressEventArgs> handler = this.detailedExtractionProgressChanged;
            if (handler != null)
            {
                // Outside a batch, the total is reported as 1 so receivers never see -1 archives.
                int amountArchives = this.maxArchivesToExtract == -1 ? 1 : this.maxArchivesToExtract;
                int currentArchive = this.currentArchiveNumber;

                handler(sender, new DetailedExtractionProgressEventArgs(pea.Archive, currentArchive, amountArchives, pea.CurrentArchiveFilesStep, pea.CurrentArchiveFilesAmount));
            }
        }

        /// <summary>
        /// Triggers an event that indicates the progress of the extraction process.
        /// </summary>
        /// <param name="archive">Current archive that is worked on.</param>
        /// <param name="currentArchive">Index of the current archive.</param>
        /// <param name="amountArchive">Amount of archives to extract.</param>
        private void HandleBasicArchivesProgressEvent(IArchiveAdvanced archive, int currentArchive, int amountArchive)
        {
            this.ExtractionProgressChanged?.Invoke(archive, new ExtractionProgressEventArgs(archive, currentArchive, amountArchive));
        }

        #endregion
    }
}
