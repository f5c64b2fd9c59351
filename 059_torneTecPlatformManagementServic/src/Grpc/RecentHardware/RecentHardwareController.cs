/*
 * Keeps the hardware platform records read from one or more configuration files in one shared
 * XML-backed model and writes changes back to those files. The constructor builds a
 * RecentHardwareImpl from the factory and registers OnValidationErrors as the model's validation
 * callback. Initialize must run before any file is touched: CreateReader turns the configured
 * paths into readers, and ReadRecentHWData loads each one into the shared model. AddItems,
 * UpdateItems and RemoveItems change the model and then call Update, which writes the whole model
 * through each reader whose path CanUpdate accepts. Deserialize loads from a stream instead and
 * reports validation failures as an XmlException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;


// Disable: XML documentation comment [...] is not well formed [BA0008]
#pragma warning disable 1587

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    public sealed class RecentHardwareController : IManageRecentHardware, IDisposable, IRecentHardwareAccess,
        IEqualityComparer<PlatformRegistrationInfo>, IRecentHardwareEvents
    {
        /// <summary>
        /// Set on the first Initialize call, so later calls do not create a second set of readers.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Holds the constructor's paths; when null or empty, CreateReader replaces it with the two
        /// default paths.
        /// </summary>
        private ICollection<string> rhFiles;
        /// <summary>
        /// Holds one reader per path whose creation did not throw FileNotFoundException, in the
        /// order of rhFiles; Path and Update rely on this order.
        /// </summary>
        private List<IHostConfigurationReader> readers = new List<IHostConfigurationReader>();
        private RecentHardwareImpl _recentHardware;
        private readonly IHostConfigurationFactory factory;
        private Func<string, bool> canUpdateRwFile;
        private IHostConfigurationReader xmlReader;
        /// <summary>
        /// Set by OnValidationErrors and cleared by Deserialize before each stream load, so it
        /// reflects only the latest load.
        /// </summary>
        private bool validationError;
        /// <summary>
        /// Keeps file reads and file writes on this controller from overlapping; the model's own
        /// SyncRoot is a separate lock, taken inside Update.
        /// </summary>
        private readonly object syncRoot = new object();
        /// <summary>
        /// While true, Update writes no file but still clears the model's modified flag.
        /// </summary>
        private bool lockUpdate;

        /// Creates a new instance with the specified recent hardware files.
        public RecentHardwareController(IHostConfigurationFactory factory, params string[] recentHardwareFiles)
        {
            this.factory = factory;
            // A null factory falls back to HostConfigFactory, so CreateReader and CreateWriter
            // always have a factory to call.
            if (this.factory == null)
            {
                this.factory = new HostConfigFactory();
            }
            _recentHardware = new RecentHardwareImpl(this.factory);
            // A params call with no arguments passes an empty array, which CreateReader treats
            // like null and replaces with the defaults.
            rhFiles = recentHardwareFiles;
            (_recentHardware.Data as HostConfigModel).ValidationErrors = OnValidationErrors;
        }

        /// Gets a value indicating whether the recent hardware is watched for external changes.
        public bool RecentHardwareWatchingEnabled { get; private set; }

        /// Gets or sets the watchers handlers which decides whether changes are written to recent hardware.
        public Func<string, bool> CanUpdate
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return canUpdateRwFile; }
            [System.Diagnostics.DebuggerStepThrough]
            set { canUpdateRwFile = value; }
        }

        /// Initalize the data for handling the recent hardware list.
        public void Initialize()
        {
            if (!initialized)
            {
                // The flag is set before any work, so a call that throws during reader creation is
                // not retried by a later Initialize.
                initialized = true;
                CreateReader();
                ReadRecentHWData();
                // Loading the files changes the model, which marks it modified; clearing that here
                // makes the freshly read state count as unmodified.
                _recentHardware.ResetModifiedState();
            }
        }

        /// Gets the path of the recent hardware list.
        public string Path
        {
            get
            {
                // Uses the directory of the first reader only; with the defaults, that is the
                // folder holding the ini file. It is empty before Initialize or when no reader
                // could be created.
                return readers.Count > 0
                    ? System.IO.Path.GetDirectoryName(readers.First().Path)
                    : string.Empty;
            }
        }

        /// Gets the physical reader reading the information fro the recent hardware list.
        public IEnumerable<IHostConfigurationReader> Reader
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return readers; }
        }

        /// Gets the recent hardware object managed by this instance of tool service controller.
        public IRecentHardware RecentHardware
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _recentHardware; }
        }

        /// Refreshes and reloads all information if the file has been changed on the file system.
        public void Refresh()
        {
            // Reuses the readers made by Initialize, so a file that was missing then is still not
            // read here.
            _recentHardware.Clear();
            ReadRecentHWData();
        }

        /// Writes the recent hardware to all files that may be updated.
        public bool Update()
        {
            // The controller lock is held for the whole pass, so a Refresh cannot reload the model
            // halfway through a write.
            lock (syncRoot)
            {
                foreach (var reader in readers)
                {
                    // When CanUpdate is null, every reader's file is written.
                    if (CanUpdate == null || CanUpdate(reader.Path))
                    {
                        if (!lockUpdate)
                        {
                            // A reader that can also write is reused; otherwise the factory
                            // creates a new writer for the same path on every Update.
                            var writer = reader as IHostConfigurationWriter;
                            // The model lock keeps Add, Remove and Update on RecentHardwareImpl
                            // from changing the XML while it is written out.
                            lock (_recentHardware.SyncRoot)
                            {
                                if (writer != null)
                                {
                                    writer.Write(_recentHardware.Data);
                                }
                                else
                                {
                                    factory.CreateWriter(reader.Path).Write(_recentHardware.Data);
                                }
                            }
                        }
                    }
                }

                // The flag is cleared even when CanUpdate rejected every file and nothing was
                // written.
                _recentHardware.ResetModifiedState();
            }

            // Returns true whenever it finishes; an exception thrown by a writer leaves this
            // method before the modified flag is reset.
            return true;
        }

        /// <summary>
        /// An item fails if its name is null or empty, if any child has no name, or if a child
        /// repeats the parent's name ignoring case; a parent "Rack1" with a child "rack1" fails.
        /// Null Children passes.
        /// </summary>
        public static bool CheckItemConsistency(PlatformRegistrationInfo regInfo)
        {
            if (string.IsNullOrEmpty(regInfo.Name)) { return false; }
            if (regInfo.Children != null) { if (regInfo.Children.Any(x => string.IsNullOrEmpty(x.Name))) { return false; } }
            if ((regInfo.Children != null) && regInfo.Children.Any(x => string.Equals(x.Name, regInfo.Name, StringComparison.CurrentCultureIgnoreCase))) { return false; }
            return true;
        }

        public void AddItems(IEnumerable<PlatformRegistrationInfo> registerInfos)
        {
            // Duplicates by name are merged by AddHandleDuplicateItem, and each call writes every
            // file at once.
            _recentHardware.Add(registerInfos);
            Update();
        }

        /// Deserializing a platform configuration from the stream.
        public void Deserialize(StreamReader stream)
        {
            validationError = false;
            _recentHardware.Clear();
            // validationError can only become true through OnValidationErrors, which the
            // constructor registered on this model.
            _recentHardware.Data.AddPlatformConfigurations(stream, null);

            if (validationError)
            {
                // Anything already loaded stays in the model when this throws.
                throw new XmlException();
            }
        }

        public IEnumerable<PlatformRegistrationInfo> GetItems(IEnumerable<string> platformTypeFilter, bool includePeripherals)
        {
            // GetPlatformsByType is an iterator, so this lock covers only the creation of the
            // iterator; the iterator takes the same lock itself when the caller enumerates.
            lock (_recentHardware.SyncRoot)
            {
                return _recentHardware.GetPlatformsByType(platformTypeFilter, includePeripherals);
            }
        }

        public void RemoveItems(IEnumerable<PlatformRegistrationInfo> registerInfos)
        {
            // Items are matched by name only, and the files are rewritten right away.
            _recentHardware.Remove(registerInfos);
            Update();
        }

        public void Serialze(StreamWriter stream)
        {
            lock (_recentHardware.SyncRoot)
            {
                // Saves the whole XML document while holding the model lock, so no concurrent edit
                // shows up halfway through.
                _recentHardware.Data.Model.Save(stream);
            }
        }

        public void UpdateItems(IEnumerable<PlatformRegistrationInfo> registerInfos)
        {
            // The stored platform with the same name is replaced by the incoming one, without
            // merging children or configuration.
            _recentHardware.Update(registerInfos);
            Update();
        }

        /// Managed validation errors during the loading process of the recent hardware.
        private void OnValidationErrors(IDictionary<object, string> errors)
        {
            // Errors are keyed by the offending XML node. System elements are ignored, Platform
            // elements are deactivated, and any other node causes the nearest enclosing Platform
            // element to be removed. Removals are collected in a set and done after the loop, so
            // several errors in one platform remove it once and the error dictionary is not
            // disturbed while it is walked.
            validationError = true;
            var remove = new HashSet<XElement>();
            foreach (var error in errors)
            {
                var xObject = error.Key as XObject;
                if (xObject != null)
                {
                    // For nodes that are not elements, their ToString text is what gets compared
                    // with the constants.
                    var localName = xObject.ToString();

                    var element = xObject as XElement;
                    if (element != null)
                    {
                        localName = element.Name.LocalName;
                    }

                    if (localName == RecentHardwareConstants.System) { continue; }
                    if (localName == RecentHardwareConstants.Platform)
                    {
                        // set active state to false
                        var active = element.Element(RecentHardwareConstants.Active);

                        if (active != null) { active.Value = "0"; }
                        continue;
                    }

                    // The search starts at the parent; for an error on an Active element inside a
                    // Platform, the loop stops at once and that Platform is removed.
                    var currentElement = xObject.Parent;
                    var localParent = currentElement != null ? currentElement.Name.LocalName : null;
                    while ((currentElement != null) && (currentElement.Name.LocalName !=
                        RecentHardwareConstants.Platform)) { currentElement = currentElement.Parent; }
                    if (currentElement != null)
                    {
                        var name = (string)currentElement.Attribute(RecentHardwareConstants.Attr_Name);

                        // The document root is never removed, even if it is the matching element.
                        if (currentElement != _recentHardware.Data.Model.Root)
                        {
                            remove.Add(currentElement);
                        }
                    }
                }
            }

            foreach (var element in remove) { element.Remove(); }
        }

        /// <summary>
        /// Each reader reads into the same model in list order; a file that throws is skipped so
        /// the remaining files still load.
        /// </summary>
        private void ReadRecentHWData()
        {
            lock (syncRoot)
            {
                foreach (var ifile in readers)
                {
                    try { ifile.Read(_recentHardware.Data); }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// Creates the reading instances for recent hardware files.
        private void CreateReader()
        {
            // The defaults are an ini file and then an XML file in a fixed subfolder of the common
            // application data folder.
            if (rhFiles == null || rhFiles.Count == 0)
            {
                var path = System.IO.Path.Combine(
                    Environment.GetFolderPath(
                        Environment.SpecialFolder.CommonApplicationData), @"torneTec\PlatformManagement");

                var iniPath = path != null ? System.IO.Path.Combine(path, "tornetec.ini") : string.Empty;
                var xmlPath = path != null ? System.IO.Path.Combine(path, "RecentHardware.xml") : string.Empty;

                rhFiles = new[] { iniPath, xmlPath };
            }

            // A missing file is skipped; any other exception from the factory leaves Initialize.
            foreach (var file in rhFiles)
            {
                try
                {
                    var reader = factory.CreateReader(file);
                    readers.Add(reader);
                    // The comparison is case-sensitive, so a path ending in ".XML" is not recorded
                    // as the XML reader.
                    if (System.IO.Path.GetExtension(file) == ".xml")
                    {
                        xmlReader = reader;
                    }
                }
                catch (FileNotFoundException)
                {
                }
            }
        }

        #region Implementation of IEqualityComparer<PlatformRegistrationInfo>

        /// Determines whether the specified objects are equal.
        public bool Equals(PlatformRegistrationInfo x, PlatformRegistrationInfo y)
        {
            // Names, types and MAC addresses are compared ordinally and case-sensitively; IP
            // addresses count only when ConnectionType is 1, so two type-0 records with different
            // IPs are equal.
            if (!string.Equals(x.Name, y.Name)) { return false; }
            if (!string.Equals(x.PlatformType, y.PlatformType)) { return false; }
            if (x.ConnectionType != y.ConnectionType) { return false; }
            if ((x.ConnectionType == 1) && !string.Equals(x.IPAddress, y.IPAddress)) { return false; }
            if (x.PortAddress != y.PortAddress) { return false; }
            if (!string.Equals(x.MACAddress, y.MACAddress)) { return false; }
            return true;
        }

        public int GetHashCode(PlatformRegistrationInfo obj)
        {
            // Hashes only PlatformType, which keeps equal records (same type) on equal hashes; a
            // null type hashes to 0.
            return obj.PlatformType != null ? obj.PlatformType.GetHashCode() : 0;
        }

        #endregion
        public event EventHandler<RecentHardwareEventArgs> RecentHardwareChanged;

        public void Dispose()
        {
        }
    }
}
