namespace torneTec.PlatformManagement.Service.Wcf.RecentHardware
{
    using torneTec.PlatformManagement.Service.Access.Utils;
    using torneTec.PlatformManagement.Service.Contracts;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// This is the Recent Hardware controller.
    /// </summary>
    public sealed class RecentHardwareController : IManageRecentHardware, IDisposable, IRecentHardwareAccess, IEqualityComparer<PlatformRegisterInfo>, IRecentHardwareEvents
    {
        /// <summary>
        /// Guards the reader list and file writes in Update and ReadRecentHWData; model edits use
        /// the separate RecentHardwareImpl.SyncRoot, so holding one does not hold the other.
        /// </summary>
        private readonly object syncRoot = new object();

        private List<IHostConfigurationReader> readers = new List<IHostConfigurationReader>();

        private bool initialized;

        private ICollection<string> rhFiles;

        private RecentHardwareImpl recentHardware;

        private readonly IHostConfigurationFactory factory;

        /// <summary>
        /// Null means every reader path may be written; otherwise it is asked once per path on each
        /// Update.
        /// </summary>
        private Func<string, bool> canUpdateRwFile;

        private IHostConfigurationReader xmlReader;

        /// <summary>
        /// Set by OnValidationErrors while a stream is parsed; Deserialize clears it first and
        /// throws if it was set.
        /// </summary>
        private bool validationError;

        /// <summary>
        /// While true, Update writes nothing, yet it still resets the modified state as if it had
        /// saved.
        /// </summary>
        private bool lockUpdate;

        /// <summary>
        /// Constructor for a recent hardware controller
        /// </summary>
        /// <param name="factory">The host configuration factory to use</param>
        /// <param name="recentHardwareFiles">The host configuration files to use</param>
        public RecentHardwareController(IHostConfigurationFactory factory, params string[] recentHardwareFiles)
        {
            this.factory = factory;
            // A null factory falls back to HostConfigFactory, so the model and writers below
            // always have a factory.
            if (this.factory == null)
            {
                this.factory = new HostConfigFactory();
            }

            this.recentHardware = new RecentHardwareImpl(this.factory);
            this.rhFiles = recentHardwareFiles;
            (this.recentHardware.Data as HostConfigModel).ValidationErrors = OnValidationErrors;
        }

        /// <summary>
        /// Gets whether Recent Hardware is watching the Recent Hardware file changes or not.
        /// </summary>
        public bool RecentHardwareWatchingEnabled
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets a function that decides whether a Recent Hardware file may be written.
        /// </summary>
        [DebuggerNonUserCode]
        public Func<string, bool> CanUpdate
        {
            get
            {
                return this.canUpdateRwFile;
            }

            set
            {
                this.canUpdateRwFile = value;
            }
        }

        /// <summary>
        /// Initializes the Recent Hardware class and reads the Recent Hardware file if defined.
        /// </summary>
        public void Initialize()
        {
            // Runs once; Refresh rereads the files without creating the readers again.
            if (this.initialized)
            {
                return;
            }

            this.initialized = true;
            this.CreateReader();
            this.ReadRecentHWData();
            // Data just loaded from disk does not count as unsaved, even though reading raised
            // model change events.
            this.recentHardware.ResetModifiedState();
        }

        /// <summary>
        /// Gets the standard path of the Recent Hardware file.
        /// </summary>
        public string Path
        {
            get
            {
                // Empty until Initialize has created at least one reader; the directory comes from
                // the first reader only.
                if (this.readers.Count > 0)
                {
                    return System.IO.Path.GetDirectoryName(readers.First().Path);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the file reader that reads from the Recent Hardware file.
        /// </summary>
        [DebuggerNonUserCode]
        public IEnumerable<IHostConfigurationReader> Reader
        {
            get { return this.readers; }
        }

        /// <summary>
        /// Gets the Recent Hardware with its data.
        /// </summary>
        [DebuggerNonUserCode]
        public IRecentHardware RecentHardware
        {
            get { return this.recentHardware; }
        }

        /// <summary>
        /// Clears the Recent Hardware and reads it again from the Recent Hardware files.
        /// </summary>
        public void Refresh()
        {
            // Clearing first keeps a reread from merging old entries with the file contents.
            this.recentHardware.Clear();
            this.ReadRecentHWData();
        }

        /// <summary>
        /// Writes all Recent Hardware data.
        /// </summary>
        public bool Update()
        {
            lock (this.syncRoot)
            {
                foreach (IHostConfigurationReader reader in this.readers)
                {
                    // Each file is checked on its own, so one may be written while another is
                    // skipped.
                    if (this.CanUpdate == null || this.CanUpdate(reader.Path))
                    {
                        if (!this.lockUpdate)
                        {
                            // A reader that can also write is reused; otherwise a fresh writer is
                            // made for the same path.
                            IHostConfigurationWriter writer = reader as IHostConfigurationWriter;
                            lock (this.recentHardware.SyncRoot)
                            {
                                if (writer != null)
                                {
                                    writer.Write(this.recentHardware.Data);
                                }
                                else
                                {
                                    this.factory.CreateWriter(reader.Path).Write(this.recentHardware.Data);
                                }
                            }
                        }
                    }
                }

                // Reset inside the lock so no model change can slip between the writes and the
                // reset.
                this.recentHardware.ResetModifiedState();
            }

            // Always true, also when every file was skipped.
            return true;
        }

        /// <summary>
        /// Checks the consistency of an item.
        /// </summary>
        /// <param name="regInfo">Item to check.</param>
        /// <returns>True if it is consistent.</returns>
        public static bool CheckItemConsistency(PlatformRegisterInfo regInfo)
        {
            // An item is rejected if it has no name, if any child has no name, or if a child has
            // the parent's name, compared ignoring case in the current culture. For example parent
            // "A" with child "a" fails.
            if (string.IsNullOrEmpty(regInfo.Name))
            {
                return false;
            }

            if (regInfo.Children != null)
            {
                if (regInfo.Children.Any(x => string.IsNullOrEmpty(x.Name)))
                {
                    return false;
                }
            }

            if (regInfo.Children != null && regInfo.Children.Any(x => string.Equals(x.Name, regInfo.Name, StringComparison.CurrentCultureIgnoreCase)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds platforms to the recent hardware. If the item exists, it will be updated.
        /// </summary>
        /// <param name="registerInfos">Platforms to add or update.</param>
        public void AddItems(IEnumerable<PlatformRegisterInfo> registerInfos)
        {
            // Every add, remove and update writes all files at once; there is no batching.
            this.recentHardware.Add(registerInfos);
            this.Update();
        }

        /// <summary>
        /// Deserialize the object from a stream
        /// </summary>
        /// <param name="stream">The stream that contians the serialized object</param>
        public void Deserialize(StreamReader stream)
        {
            this.validationError = false;
            this.recentHardware.Clear();
            // The stream replaces all entries; if validation failed, the partly repaired model
            // stays in place when the exception is thrown.
            this.recentHardware.Data.AddPlatformConfigurations(stream, null);
            if (this.validationError == true)
            {
                throw new XmlException();
            }
        }

        /// <summary>
        /// Gets platforms from the recent hardware.
        /// </summary>
        /// <param name="platformTypeFilter">Includes all platforms with the given platform type in the resulting list. If null all platforms are merged.</param>
        /// <param name="includePeripherals">True to include peripheral boards in the resulting list.</param>
        /// <returns>List of platforms</returns>
        public IEnumerable<PlatformRegisterInfo> GetItems(IEnumerable<string> platformTypeFilter, bool includePeripherals)
        {
            // The lock only covers creating the iterator; GetPlatformsByType is lazy and takes its
            // own lock when it is enumerated.
            lock (this.recentHardware.SyncRoot)
            {
                return this.recentHardware.GetPlatformsByType(platformTypeFilter, includePeripherals);
            }
        }

        /// <summary>
        /// Removes platforms from the recent hardware.
        /// </summary>
        /// <param name="registerInfos">Platforms to remove.</param>
        public void RemoveItems(IEnumerable<PlatformRegisterInfo> registerInfos)
        {
            this.recentHardware.Remove(registerInfos);
            this.Update();
        }

        /// <summary>
        /// Serialze the object
        /// </summary>
        /// <param name="stream">The stream the model data is written to</param>
        public void Serialze(StreamWriter stream)
        {
            lock (this.recentHardware.SyncRoot)
            {
                this.recentHardware.Data.Model.Save(stream);
            }
        }

        /// <summary>
        /// Updates the home path of existing platforms or add the platform to the recent hardware file.
        /// </summary>
        /// <param name="registerInfos">Platforms to update or add.</param>
        public void UpdateItems(IEnumerable<PlatformRegisterInfo> registerInfos)
        {
            this.recentHardware.Update(registerInfos);
            this.Update();
        }

        private void OnValidationErrors(IDictionary<object, string> errors)
        {
            // We have a validation error at least.
            this.validationError = true;

            // Collected first and removed after the loop, because removing while the errors are
            // still handled could detach nodes that later errors refer to.
            HashSet<System.Xml.Linq.XElement> elementsToRemove = new HashSet<System.Xml.Linq.XElement>();

            foreach (KeyValuePair<object, string> error in errors)
            {
                System.Xml.Linq.XObject xobject = error.Key as System.Xml.Linq.XObject;
                if (xobject != null)
                {
                    // Attributes and other non-elements are matched by their full text, elements
                    // by local name only.
                    string conflictingNode = xobject.ToString();

                    System.Xml.Linq.XElement element = xobject as System.Xml.Linq.XElement;

                    if (element != null)
                    {
                        conflictingNode = element.Name.LocalName;
                    }

                    if (conflictingNode == RecentHardwareConstants.System)
                    {
                        // Nothing to do here
                    }
                    else if (conflictingNode == RecentHardwareConstants.Platform)
                    {
                        // An invalid platform node is kept but marked inactive instead of being
                        // removed.
                        System.Xml.Linq.XElement activeElement = element.Element((System.Xml.Linq.XName)RecentHardwareConstants.Active);
                        if (activeElement != null)
                        {
                            activeElement.Value = "0";
                        }
                    }
                    else
                    {
                        System.Xml.Linq.XElement currentParentPlatform = xobject.Parent;
                        string localName = currentParentPlatform != null ? currentParentPlatform.Name.LocalName : null;
                        // Walks up from a nested invalid node to the platform that owns it and
                        // removes that whole platform, never the document root. Nodes with no
                        // platform above them are left alone.
                        while (currentParentPlatform != null
                            && currentParentPlatform.Name.LocalName != RecentHardwareConstants.Platform)
                        {
                            currentParentPlatform = currentParentPlatform.Parent;
                        }

                        if (currentParentPlatform != null)
                        {
                            string parentPlatformName = (string)currentParentPlatform.Attribute((System.Xml.Linq.XName)RecentHardwareConstants.Attr_Name);

                            if (currentParentPlatform != this.recentHardware.Data.Model.Root)
                            {
                                elementsToRemove.Add(currentParentPlatform);
                            }
                        }
                    }
                }
            }

            foreach (System.Xml.Linq.XElement element in elementsToRemove)
            {
                element.Remove();
            }
        }

        private void ReadRecentHWData()
        {
            lock (this.syncRoot)
            {
                foreach (IHostConfigurationReader reader in this.readers)
                {
                    try
                    {
                        // A file that cannot be read is skipped so the other files still load; the
                        // model keeps whatever was read before the failure.
                        reader.Read(this.recentHardware.Data);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void CreateReader()
        {
            // With no files given, two default files in the common application data folder are
            // used, read in this order: the ini file, then the xml file.
            if (this.rhFiles == null || this.rhFiles.Count == 0)
            {
                string path = System.IO.Path.Combine(
                                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                "torneTec\\PlatformManagement");

                rhFiles = new[]
                          {
                              path != null
                                  ? System.IO.Path.Combine(path, "tornetec.ini")
                                  : string.Empty,
                              path != null
                                  ? System.IO.Path.Combine(path, "RecentHardware.xml")
                                  : string.Empty,
                          };
            }

            foreach (string rhFile in this.rhFiles)
            {
                try
                {
                    IHostConfigurationReader reader = this.factory.CreateReader(rhFile);

                    this.readers.Add(reader);

                    // The reader of the last file ending in ".xml" is kept apart; the match is
                    // case-sensitive.
                    if (System.IO.Path.GetExtension(rhFile) == ".xml")
                    {
                        this.xmlReader = reader;
                    }
                }
                catch (FileNotFoundException)
                {
                }
            }
        }

        /// <summary>
        /// Checks whether two platforms are equal.
        /// </summary>
        /// <param name="x">First platform.</param>
        /// <param name="y">Second platform.</param>
        /// <returns>True if both platforms are equal.</returns>
        public bool Equals(PlatformRegisterInfo x, PlatformRegisterInfo y)
        {
            // Names and platform types are compared ordinally and case-sensitively, unlike
            // CheckItemConsistency. The IP address only counts for Ethernet connections.
            if (string.Equals(x.Name, y.Name) == false)
            {
                return false;
            }

            if (string.Equals(x.PlatformType, y.PlatformType) == false)
            {
                return false;
            }

            if (x.ConnectionType != y.ConnectionType)
            {
                return false;
            }

            if (x.ConnectionType == (int)ConnectionType.Ethernet && string.Equals(x.IPAddress, y.IPAddress) == false)
            {
                return false;
            }

            if (x.PortAddress != y.PortAddress)
            {
                return false;
            }

            if (string.Equals(x.MACAddress, y.MACAddress) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the hash code of a platform.
        /// </summary>
        /// <param name="obj">The platform.</param>
        /// <returns>The hash code.</returns>
        public int GetHashCode(PlatformRegisterInfo obj)
        {
            // Only PlatformType is hashed because every platform that Equals treats as equal
            // shares it; a null type hashes to 0.
            return obj.PlatformType != null ? obj.PlatformType.GetHashCode() : 0;
        }

        #region IRecentHardwareEvents members

        /// <summary>
        /// Triggered when the recent hardware has changed.
        /// </summary>
        public event EventHandler<RecentHardwareEventArgs> RecentHardwareChanged;

        #endregion

        /// <summary>
        /// Releases the controller.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
