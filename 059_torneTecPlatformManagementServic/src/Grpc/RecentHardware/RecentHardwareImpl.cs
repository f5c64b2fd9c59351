/*
 * Wraps an XML host configuration model and shows its Platform elements as
 * PlatformRegistrationInfo records. All reads and writes of the model go through one syncRoot
 * lock. Adding turns a record into a Platform element and hands it to the model together with a
 * duplicate handler that decides how an existing element with the same name is merged or replaced.
 * Queries convert the matching elements back into records under the lock and yield them only after
 * releasing it. Any change to the underlying XML sets the modified flag and raises Changed;
 * ResetModifiedState clears the flag. Children are stored as name references and resolved back
 * into full records by looking up the named platform.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using torneTec.PlatformManagement.Service.Access.Utils;
using torneTec.PlatformManagement.Service.Grpc;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// Implementation of the recent hardware list.
    public sealed class RecentHardwareImpl : IRecentHardware, IEnumerable<PlatformRegistrationInfo>, IEnumerable
    {
        /// <summary>
        /// Created once by the factory; Data returns this same instance, so the controller's
        /// readers and writers work on it directly.
        /// </summary>
        private IHostConfigurationModel configModel;
        /// <summary>
        /// Set by Model_Changed and cleared only by ResetModifiedState.
        /// </summary>
        private bool modified;
        /// <summary>
        /// Exposed through SyncRoot so the controller can hold it while writing files; because
        /// Monitor locks are reentrant, methods here still work on the thread that holds it.
        /// </summary>
        private readonly object syncRoot = new object();

        public RecentHardwareImpl(IHostConfigurationFactory factory)
        {
            if (factory == null) { throw new ArgumentNullException("factory"); }

            configModel = factory.CreateModel();
            // The handler stays attached for the object's lifetime, so loading, clearing and every
            // edit mark the model as modified.
            configModel.Model.Changed += Model_Changed;
        }

        /// Event gets raised when the underlying model was changed.
        public event EventHandler<EventArgs> Changed;

        /// Gets access for recent hardware model.
        public IHostConfigurationModel Data
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return configModel; }
        }

        /// Gets an object that can be used to synchronize
        /// access for both modification and file access.
        public object SyncRoot
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return syncRoot; }
        }

        public void ResetModifiedState()
        {
            modified = false;
        }

        #region IEnumerable 

        public int Count
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return configModel.Count; }
        }

        public void Add(IEnumerable<PlatformRegistrationInfo> items)
        {
            lock (syncRoot)
            {
                foreach (var item in items)
                {
                    // Each item is converted and added on its own; AddHandleDuplicateItem copies
                    // the stored children and configuration into a same-named incoming element
                    // where it lacks them.
                    configModel.AddPlatformConfigurations(Convert(item), AddHandleDuplicateItem);
                }
            }
        }

        public bool Add(PlatformRegistrationInfo item)
        {
            lock (syncRoot)
            {
                configModel.AddPlatformConfigurations(Convert(item), AddHandleDuplicateItem);                
            }

            return true;
        }

        public void Clear()
        {
            lock (syncRoot)
            {
                configModel.ClearModel();
            }
        }

        public bool Contains(PlatformRegistrationInfo item)
        {
            lock (syncRoot)
            {
                // Matches by name only; type, connection and the other fields are ignored.
                return configModel.GetPlatformByName(item.Name) != null;
            }
        }

        /// <summary>
        /// Runs nothing until the caller starts enumerating; the lock is taken on the first
        /// MoveNext. createPeripherals picks the child filter applied during conversion.
        /// </summary>
        public IEnumerable<PlatformRegistrationInfo> GetPlatformsByFilter(Func<PlatformRegistrationInfo, bool> filter, bool createPeripherals)
        {
            List<PlatformRegistrationInfo> elements;
            lock (syncRoot)
            {
                // The platform elements are converted under the lock, then filtered outside it. This
                // way a caller that enumerates slowly never holds the lock.
                elements = configModel.GetPlatforms(null).Select(x => Convert(x, GetChildFilter(createPeripherals))).ToList();
            }

            foreach (var element in elements)
            {
                var current = element;
                // A null filter yields every platform.
                if ((filter == null) || filter(current))
                {
                    yield return current;
                }
            }
        }

        public IEnumerable<PlatformRegistrationInfo> GetPlatformsByName(IEnumerable<string> platformNames, bool includePeripherals)
        {
            Func<PlatformRegistrationInfo, bool> nameFilter = null;
            if (platformNames != null)
            {
                // The lambda runs once per platform during enumeration, so platformNames is
                // searched again for each element.
                nameFilter = x => platformNames.Contains(x.Name);
            }

            // A null name list yields all platforms.
            return this.GetPlatformsByFilter(nameFilter, includePeripherals);
        }
        
        public IEnumerable<PlatformRegistrationInfo> GetPlatformsByType(IEnumerable<string> platformTypes, bool includePeripherals)
        {
            List<PlatformRegistrationInfo> elements;
            lock (syncRoot)
            {
                // Unlike GetPlatformsByFilter, selection by type is left to the model's
                // GetPlatforms, and no further filtering happens after the lock is released.
                elements = configModel.GetPlatforms(platformTypes).Select(x => Convert(x, GetChildFilter(includePeripherals))).ToList();
            }

            foreach (var element in elements)
            {
                yield return element;
            }
        }

        public void Remove(IEnumerable<PlatformRegistrationInfo> items)
        {
            lock (syncRoot)
            {
                foreach (var item in items)
                {
                    // Deletes by name only, whatever the other fields hold.
                    configModel.DeletePlatformConfiguration(item.Name);
                }
            }
        }

        public bool Remove(PlatformRegistrationInfo item)
        {
            lock (syncRoot)
            {
                configModel.DeletePlatformConfiguration(item.Name);
            }

            return true;
        }

        public bool Update(PlatformRegistrationInfo item)
        {
            // The static Convert reads only the record, so it runs before the lock is taken.
            var element = Convert(item);
            lock (syncRoot)
            {
                // Unlike AddHandleDuplicateItem, this handler copies nothing from the stored
                // element into the incoming one.
                configModel.AddPlatformConfigurations(element, UpdateHandleDuplicateItem);
            }

            return true;
        }

        public void Update(IEnumerable<PlatformRegistrationInfo> items)
        {
            // Each item takes the lock on its own, so a reader can see the list with only some of
            // the items updated.
            foreach (var item in items)
            {
                this.Update(item);
            }
        }

        #endregion

        public bool Modified
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return modified; }
        }

        /// <summary>
        /// true keeps every child entry; false keeps only entries named System, which drops the
        /// Peripheral entries that Convert writes for the two listed platform types.
        /// </summary>
        private Func<XElement, bool> GetChildFilter(bool createPeripherals)
        {
            if (createPeripherals)
            {
                return x => true;
            }
            else
            {
                return x => x.Name == RecentHardwareConstants.System;
            }
        }

        /// Raises the Changed event
        private void OnChanged()
        {
            // Copying to a local first means a handler removed on another thread between the check
            // and the call cannot leave a null to invoke.
            EventHandler<EventArgs> h = Changed;
            if (h != null) { h(this, EventArgs.Empty); }
        }

        /// Forward event when the underlying model was changed.
        private void Model_Changed(object sender, XObjectChangeEventArgs e)
        {
            modified = true;
            OnChanged();
        }

        /// Converts the specified platform element into a platform registration info,
        /// using the predicate to filter its children.
        private PlatformRegistrationInfo Convert(XElement element, Func<XElement, bool> childFilter)
        {
            var list = new List<PlatformRegistrationInfo>();
            var regInfo = new PlatformRegistrationInfo();
            list.Add(regInfo);

            regInfo.Name = (string)element.Attribute(RecentHardwareConstants.Attr_Name);
            regInfo.PlatformType = (string)element.Attribute(RecentHardwareConstants.Attr_PlatformType);
            // An Active element holding an integer must exist, because casting a missing element
            // throws; any non-zero value means active.
            regInfo.Active = (((int)element.Element(RecentHardwareConstants.Active) != 0));

            // A serial number that is empty or "0" counts as none, so SerialNumber keeps its
            // default; a stored value of 0 does not appear on the record.
            var serialNumber = element.Element(RecentHardwareConstants.SerialNumber) != null ? element.Element(RecentHardwareConstants.SerialNumber).Value : string.Empty;
            if (!string.IsNullOrEmpty(serialNumber) && (serialNumber != "0"))
            {
                regInfo.SerialNumber = (string)element.Element(RecentHardwareConstants.SerialNumber);
            }

            var children = new List<PlatformRegistrationInfo>();
            // Recursion into Convert happens in FillChildren, so nested children carry their own
            // children.
            FillChildren(element, childFilter, children);
            foreach (var child in children)
            {
                regInfo.Children.Add(child);
            }

            var config = element.Element(RecentHardwareConstants.Configuration);
            if (config != null)
            {
                foreach (var item in config.Elements())
                {
                    // Keys are element local names; if a name appears twice, the later element's
                    // value wins.
                    regInfo.Configuration[item.Name.LocalName] = item.Value;
                }
            }

            var connection = element.Element(RecentHardwareConstants.Connection);
            {
                if (connection != null)
                {
                    // A Connection element must carry a ConnectionType attribute, because casting
                    // a missing attribute throws.
                    regInfo.ConnectionType = (int)connection.Attribute(RecentHardwareConstants.Attr_ConnectionType);
                    int port;
                    // A missing or non-numeric port leaves PortAddress at its default.
                    if (int.TryParse((string)connection.Element(RecentHardwareConstants.PortAddress), out port))
                    {
                        regInfo.PortAddress = port;
                    }

                    // A missing IP or MAC element gives an empty string, not null.
                    regInfo.IPAddress = connection.Element(RecentHardwareConstants.IPAddress) != null ? connection.Element(RecentHardwareConstants.IPAddress).Value : string.Empty;
                    regInfo.MACAddress = connection.Element(RecentHardwareConstants.MACAddress) != null ? connection.Element(RecentHardwareConstants.MACAddress).Value : string.Empty;
                }
            }

            return regInfo;
        }

        /// <summary>
        /// Each child entry only names another platform; an entry whose name matches no platform,
        /// or that resolves to the parent element itself, is skipped. XElement has no Equals
        /// override, so this check compares references.
        /// </summary>
        private void FillChildren(XElement parent, Func<XElement, bool> childFilter, List<PlatformRegistrationInfo> infos)
        {
            // gets all children configured
            var children = parent.Element(RecentHardwareConstants.Children);
            if (children != null)
            {
                foreach (var child in children.Elements().Where(childFilter))
                {
                    var name = (string)child.Attribute(RecentHardwareConstants.Attr_Name);
                    var childConfig = configModel.GetPlatformByName(name);
                    if ((childConfig != null) && !childConfig.Equals(parent))
                    {
                        // The same filter is passed on, so grandchildren are filtered the same
                        // way.
                        var childInfo = Convert(childConfig, childFilter);

                        var processorName = child.Attribute(RecentHardwareConstants.Attr_ProcessorName);
                        if (processorName != null)
                        {
                            // The processor attribute is stored under the ProcessorName key, which
                            // is the key the record-to-element Convert reads back into the
                            // attribute.
                            childInfo.Configuration[RecentHardwareConstants.ProcessorName] = (string)processorName;
                        }

                        infos.Add(childInfo);
                    }
                }
            }
        }

        /// Converts the specified platform registration info into a platform element.
        private static XElement Convert(PlatformRegistrationInfo regInfo)
        {
            // A SerialNumber element is always written, and it is empty when the record has no
            // serial number.
            var element = new XElement(RecentHardwareConstants.Platform,
                new XAttribute(RecentHardwareConstants.Attr_Name, regInfo.Name),
                new XAttribute(RecentHardwareConstants.Attr_PlatformType, regInfo.PlatformType),
                new XElement(RecentHardwareConstants.Active, regInfo.Active ? 1 : 0),
                new XElement(RecentHardwareConstants.SerialNumber, regInfo.SerialNumber));

            // A Connection element with a port is always written; an unset port is written as 0.
            var connection = new XElement(RecentHardwareConstants.Connection, new XAttribute(RecentHardwareConstants.Attr_ConnectionType, regInfo.ConnectionType));

            var port = new XElement(RecentHardwareConstants.PortAddress, regInfo.PortAddress);
            connection.Add(port);

            // The IP is written only for ConnectionType 1, the same case in which the controller's
            // Equals compares IPs.
            if ((regInfo.ConnectionType == 1) && !string.IsNullOrEmpty(regInfo.IPAddress))
            {
                connection.Add(new XElement(RecentHardwareConstants.IPAddress, regInfo.IPAddress));
            }

            if (!string.IsNullOrEmpty(regInfo.MACAddress))
            {
                connection.Add(new XElement(RecentHardwareConstants.MACAddress, regInfo.MACAddress));
            }

            element.Add(connection);

            // Each configuration key becomes an element name, so a key that is not a valid XML
            // name makes this conversion throw.
            if (regInfo.Configuration != null)
            {
                var config = new XElement(RecentHardwareConstants.Configuration);
                // write all provided key-value pairs
                foreach (var item in regInfo.Configuration)
                {
                    config.Add(new XElement(item.Key, item.Value));
                }

                element.Add(config);
            }

            // Only the children's names are written; each child must also exist as its own
            // Platform element for FillChildren to resolve it when reading.
            if (!regInfo.Children.IsNullOrEmpty())
            {
                var children = new XElement(RecentHardwareConstants.Children);
                foreach (var item in regInfo.Children)
                {
                    // The entry name depends on the parent's type, not the child's: Peripheral for
                    // the two listed types, System for all others.
                    var elementName = HasPeripheryBoards(regInfo.PlatformType) ? RecentHardwareConstants.Peripheral : RecentHardwareConstants.System;
                    var child = new XElement(elementName, new XAttribute(RecentHardwareConstants.Attr_Name, item.Name));

                    string processorName;
                    if (!item.Configuration.IsNullOrEmpty() &&
                        item.Configuration.TryGetValue(RecentHardwareConstants.ProcessorName, out processorName))
                    {
                        var attr = new XAttribute(RecentHardwareConstants.Attr_ProcessorName, processorName);
                        child.Add(attr);
                    }

                    children.Add(child);
                }

                element.Add(children);
            }

            return element;
        }

        private static bool HasPeripheryBoards(string platformType)
        {
            // The match is exact and case-sensitive, and a null platform type throws here.
            if (platformType.Equals("DS1005") || platformType.Equals("DS1006"))
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// a is the stored element and b the incoming one. With stored children A and B and
        /// incoming children B and C, b ends with B, C and A. With stored configuration X=1, Y=2
        /// and incoming Y=5, b ends with Y=5 and X=1. Adding a node that already has a parent
        /// clones it in LINQ to XML, so a is left unchanged.
        /// </summary>
        private bool AddHandleDuplicateItem(XElement a, ref XElement b, out bool replace)
        {
            // adds for example more I/O boards or peripherals
            var children = a.Element(RecentHardwareConstants.Children);
            // Children and config from the stored element a are carried into the incoming b only
            // where b lacks them. b's own values always win.
            var bChildren = b.Element(RecentHardwareConstants.Children);
            if ((children != null) && (bChildren == null))
            {
                b.Add(children);
            }
            else if (children != null)
            {
                // ToList takes a snapshot before children are added to b.
                foreach (var item in children.Elements().ToList())
                {
                    var itemName = (string)item.Attribute(RecentHardwareConstants.Attr_Name);
                    if (!bChildren.Elements().Any(x => (string)x.Attribute(RecentHardwareConstants.Attr_Name) == itemName))
                    {
                        bChildren.Add(item);
                    }
                }
            }

            var config = a.Element(RecentHardwareConstants.Configuration);
            if (config != null)
            {
                var bConfig = b.Element(RecentHardwareConstants.Configuration);
                if (bConfig == null)
                {
                    b.Add(config);
                }
                else
                {
                    foreach (var item in config.Elements())
                    {
                        // Configuration entries are matched by element name; an entry b already
                        // has keeps b's value.
                        if (bConfig.Element(item.Name) == null)
                        {
                            bConfig.Add(item);
                        }
                    }
                }
            }

            // The handler never refuses: b always replaces the stored element once merged.
            replace = true;
            return true;
        }

        private bool UpdateHandleDuplicateItem(XElement a, ref XElement b, out bool replace)
        {
            // updates always the entire an existing platform item
            replace = true;
            return true;
        }

        private bool DefaultHandleDuplicateItem(XElement a, ref XElement b, out bool replace)
        {
            // updates always the entire an existing platform item
            replace = true;
            return true;
        }

        #region IEnumerable 

        /// <summary>
        /// Each enumeration converts the model afresh, including all children and peripherals, from
        /// the state it has at the first MoveNext.
        /// </summary>
        public IEnumerator<PlatformRegistrationInfo> GetEnumerator()
        {
            foreach (var item in GetPlatformsByFilter(null, true))
            {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
