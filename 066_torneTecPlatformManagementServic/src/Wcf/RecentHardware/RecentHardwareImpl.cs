namespace torneTec.PlatformManagement.Service.Wcf.RecentHardware
{
    using torneTec.PlatformManagement.Service.Access.Utils;
    using torneTec.PlatformManagement.Service.Contracts;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// This is the recent hardware implementation.
    /// </summary>
    public sealed class RecentHardwareImpl : IRecentHardware, IEnumerable<PlatformRegisterInfo>, System.Collections.IEnumerable
    {
        private IHostConfigurationModel configModel;

        private bool modified;

        private readonly object syncRoot = new object();

        /// <summary>
        /// Constructor for the recent hardware
        /// </summary>
        /// <param name="factory">A factory that creates the recent hardware configuration model.</param>
        public RecentHardwareImpl(IHostConfigurationFactory factory)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            this.configModel = factory.CreateModel();
            // Any change to the XML tree, including one made while reading files, marks the data
            // as modified and raises Changed.
            this.configModel.Model.Changed += this.Model_Changed;
        }

        /// <summary>
        /// Triggered when the recent hardware has changed.
        /// </summary>
        public event EventHandler<EventArgs> Changed;

        /// <summary>
        /// Gets the Recent Hardware configuration model.
        /// </summary>
        public IHostConfigurationModel Data
        {
            get { return this.configModel; }
        }

        /// <summary>
        /// Gets the sync root object.
        /// </summary>
        public object SyncRoot
        {
            get { return this.syncRoot; }
        }

        /// <summary>
        /// Resets the modified flag of the Recent Hardware to false.
        /// </summary>
        public void ResetModifiedState()
        {
            this.modified = false;
        }

        #region ICollection<HardwareContact> Members

        /// <summary>
        /// Gets the number of elements that are contained in the Recent Hardware.
        /// </summary>
        public int Count
        {
            get
            {
                return this.configModel.Count;
            }
        }

        /// <summary>
        /// Adds all elements of the given collection to the Recent Hardware.
        /// </summary>
        /// <param name="items">List of items to add.</param>
        public void Add(IEnumerable<PlatformRegisterInfo> items)
        {
            lock (this.syncRoot)
            {
                foreach (PlatformRegisterInfo info in items)
                {
                    this.configModel.AddPlatformConfigurations(Convert(info), AddHandleDuplicateItem);
                }
            }
        }

        /// <summary>
        /// Adds an element to the Recent Hardware.
        /// </summary>
        /// <param name="item">Item to add.</param>
        public bool Add(PlatformRegisterInfo item)
        {
            lock (this.syncRoot)
            {
                this.configModel.AddPlatformConfigurations(Convert(item), this.AddHandleDuplicateItem);
            }

            return true;
        }

        /// <summary>
        /// Removes all elements from the Recent Hardware.
        /// </summary>
        public void Clear()
        {
            lock (this.syncRoot)
            {
                this.configModel.ClearModel();
            }
        }

        /// <summary>
        /// Checks whether an element is contained in the Recent Hardware.
        /// </summary>
        /// <param name="item">Item to check.</param>
        /// <returns>True if the item exists; otherwise false.</returns>
        public bool Contains(PlatformRegisterInfo item)
        {
            lock (this.syncRoot)
            {
                return this.configModel.GetPlatformByName(item.Name) != null;
            }
        }

        /// <summary>
        /// Gets platforms from the recent hardware.
        /// </summary>
        /// <param name="filter">Defines filters.</param>
        /// <param name="createPeripherals">True to create peripheral boards.</param>
        /// <returns>List of platforms.</returns>
        public IEnumerable<PlatformRegisterInfo> GetPlatformsByFilter(Func<PlatformRegisterInfo, bool> filter, bool createPeripherals)
        {
            List<XElement> elementList;
            List<PlatformRegisterInfo> infoList = new List<PlatformRegisterInfo>();
            lock (this.syncRoot)
            {
                // The platform list is copied and converted under the lock and yielded outside it,
                // so callers can enumerate slowly without blocking writers.
                elementList = new List<XElement>(this.configModel.GetPlatforms(null));

                foreach (XElement platformElement in elementList)
                {
                    infoList.Add(this.Convert(platformElement, this.GetChildFilter(createPeripherals)));
                }
            }

            foreach (PlatformRegisterInfo info in infoList)
            {
                if (filter == null || filter(info))
                {
                    yield return info;
                }
            }
        }

        /// <summary>
        /// Gets platforms from the recent hardware.
        /// </summary>
        /// <param name="platformNames">Includes all platforms with the given platform name in the resulting list. If null all platforms are merged.</param>
        /// <param name="includePeripherals">True to include peripheral boards in the resulting list.</param>
        /// <returns>List of platforms</returns>
        public IEnumerable<PlatformRegisterInfo> GetPlatformsByName(IEnumerable<string> platformNames, bool includePeripherals)
        {
            Func<PlatformRegisterInfo, bool> filter = null;

            if (platformNames != null)
            {
                // Matching is by exact name; a null list lets every platform through.
                filter = x => platformNames.Contains(x.Name);
            }

            return this.GetPlatformsByFilter(filter, includePeripherals);
        }

        /// <summary>
        /// Gets platforms from the recent hardware.
        /// </summary>
        /// <param name="platformTypes">Includes all platforms with the given platform type in the resulting list. If null all platforms are merged.</param>
        /// <param name="includePeripherals">True to include peripheral boards in the resulting list.</param>
        /// <returns>List of platforms</returns>
        public IEnumerable<PlatformRegisterInfo> GetPlatformsByType(IEnumerable<string> platformTypes, bool includePeripherals)
        {
            List<PlatformRegisterInfo> infoList = new List<PlatformRegisterInfo>();
            lock (this.syncRoot)
            {
                foreach (XElement platformElement in this.configModel.GetPlatforms(platformTypes))
                {
                    infoList.Add(this.Convert(platformElement, this.GetChildFilter(includePeripherals)));
                }
            }

            foreach (PlatformRegisterInfo info in infoList)
            {
                yield return info;
            }
        }

        /// <summary>
        /// Removes all elements of the given collection from the Recent Hardware.
        /// </summary>
        /// <param name="items">Items to remove.</param>
        public void Remove(IEnumerable<PlatformRegisterInfo> items)
        {
            lock (this.syncRoot)
            {
                foreach (PlatformRegisterInfo info in items)
                {
                    // Removes by name only; other fields of the item are ignored.
                    this.configModel.DeletePlatformConfiguration(info.Name);
                }
            }
        }

        /// <summary>
        /// Removes an element from the Recent Hardware.
        /// </summary>
        /// <param name="item">Item to remove.</param>
        public bool Remove(PlatformRegisterInfo item)
        {
            lock (this.syncRoot)
            {
                this.configModel.DeletePlatformConfiguration(item.Name);
            }

            return true;
        }

        /// <summary>
        /// Updates the Recent Hardware with the given item.
        /// </summary>
        /// <param name="item">Item to update.</param>
        public bool Update(PlatformRegisterInfo item)
        {
            XElement element = Convert(item);

            lock (this.syncRoot)
            {
                this.configModel.AddPlatformConfigurations(element, this.UpdateHandleDuplicateItem);
            }

            return true;
        }

        /// <summary>
        /// Updates the Recent Hardware with the given item.
        /// </summary>
        /// <param name="items">Items to update.</param>
        public void Update(IEnumerable<PlatformRegisterInfo> items)
        {
            // Each item is locked on its own, so other threads may see some items updated and
            // others not.
            foreach (PlatformRegisterInfo item in items)
            {
                this.Update(item);
            }
        }

        #endregion ICollection<HardwareContact> Members

        #region IRecentHardwareData Members

        /// <summary>
        /// Gets whether this instance has unsaved modified or not.
        /// </summary>
        public bool Modified
        {
            get { return this.modified; }
        }

        #endregion IRecentHardwareData Members

        private Func<XElement, bool> GetChildFilter(bool createPeripherals)
        {
            if (createPeripherals)
            {
                return (x) => true;
            }
            else
            {
                // Without peripherals, only System child nodes are kept; Peripheral nodes are
                // dropped.
                return (x) => x.Name == RecentHardwareConstants.System;
            }
        }

        private void OnChanged()
        {
            EventHandler<EventArgs> changedEvent = this.Changed;
            if (changedEvent != null)
            {
                changedEvent(this, EventArgs.Empty);
            }
        }

        private void Model_Changed(object sender, XObjectChangeEventArgs e)
        {
            this.modified = true;
            this.OnChanged();
        }

        private PlatformRegisterInfo Convert(XElement element, Func<XElement, bool> childFilter)
        {
            var hardwareContacts = new List<PlatformRegisterInfo>();

            PlatformRegisterInfo info = new PlatformRegisterInfo();
            hardwareContacts.Add(info);

            info.Name = (string)element.Attribute(RecentHardwareConstants.Attr_Name);
            info.PlatformType = (string)element.Attribute(RecentHardwareConstants.Attr_PlatformType);
            // The explicit int cast throws if the Active element is missing or not a number.
            info.Active = (int)element.Element(RecentHardwareConstants.Active) != 0;

            var sn = (string)element.Element(RecentHardwareConstants.SerialNumber);

            // An empty serial or "0" leaves SerialNumber unset.
            if (!string.IsNullOrEmpty(sn) && sn != "0")
            {
                info.SerialNumber = (string)element.Element(RecentHardwareConstants.SerialNumber);
            }

            List<PlatformRegisterInfo> children = new List<PlatformRegisterInfo>();

            this.GetChildren(element, childFilter, children);

            foreach (PlatformRegisterInfo child in children)
            {
                info.AddChild(child);
            }

            XElement configurationSection = element.Element(RecentHardwareConstants.Configuration);

            if (configurationSection != null)
            {
                foreach (XElement parameter in configurationSection.Elements())
                {
                    info.Configuration[parameter.Name.LocalName] = parameter.Value;
                }
            }

            XElement connectionSection = element.Element(RecentHardwareConstants.Connection);

            if (connectionSection != null)
            {
                // The explicit int cast throws if a Connection node has no connection type
                // attribute.
                info.ConnectionType = (int)connectionSection.Attribute(RecentHardwareConstants.Attr_ConnectionType);

                int portAddress = 0;

                // A missing or non-numeric port becomes 0.
                int.TryParse((string)connectionSection.Element(RecentHardwareConstants.PortAddress), out portAddress);

                info.PortAddress = portAddress;
                info.IPAddress = (string)connectionSection.Element(RecentHardwareConstants.IPAddress);
                info.MACAddress = (string)connectionSection.Element(RecentHardwareConstants.MACAddress);
            }

            return info;
        }

        private void GetChildren(XElement parent, Func<XElement, bool> childFilter, List<PlatformRegisterInfo> infos)
        {
            var children = parent.Element(RecentHardwareConstants.Children);

            if (children != null)
            {
                var systemChildren = children.Elements().Where(childFilter);

                foreach (XElement child in systemChildren)
                {
                    string name = (string)child.Attribute(RecentHardwareConstants.Attr_Name);
                    XElement platform = this.configModel.GetPlatformByName(name);

                    // A child is listed only if a platform with that name exists and is not the
                    // parent itself; this stops the simplest self-loop. A longer cycle between
                    // platforms would still recurse.
                    if (platform != null && platform.Equals(parent) == false)
                    {
                        PlatformRegisterInfo childInfo = this.Convert(platform, childFilter);

                        XAttribute attrProcessorName = child.Attribute(RecentHardwareConstants.Attr_ProcessorName);

                        if (attrProcessorName != null)
                        {
                            // The processor name is stored on the child node, not on the child
                            // platform, so it is copied into the child's configuration here.
                            childInfo.Configuration[RecentHardwareConstants.ProcessorName] = (string)attrProcessorName;
                        }

                        infos.Add(childInfo);
                    }
                }
            }
        }

        private static XElement Convert(PlatformRegisterInfo regInfo)
        {
            XElement el = new XElement(
                RecentHardwareConstants.Platform,
                new XAttribute(RecentHardwareConstants.Attr_Name, regInfo.Name),
                new XAttribute(RecentHardwareConstants.Attr_PlatformType, regInfo.PlatformType),
                new XElement(RecentHardwareConstants.Active, regInfo.Active == true ? 1 : 0),
                new XElement(RecentHardwareConstants.SerialNumber, regInfo.SerialNumber)
                );

            XElement xeconnection = new XElement(RecentHardwareConstants.Connection, new XAttribute(RecentHardwareConstants.Attr_ConnectionType, regInfo.ConnectionType));
            XElement xePort = new XElement(RecentHardwareConstants.PortAddress, regInfo.PortAddress);

            xeconnection.Add(xePort);

            // The IP address is written only for Ethernet connections, which matches Equals
            // ignoring it for other types.
            if (regInfo.ConnectionType == (int)ConnectionType.Ethernet && string.IsNullOrEmpty(regInfo.IPAddress) == false)
            {
                xeconnection.Add(new XElement(RecentHardwareConstants.IPAddress, regInfo.IPAddress));
            }

            if (string.IsNullOrEmpty(regInfo.MACAddress) == false)
            {
                xeconnection.Add(new XElement(RecentHardwareConstants.MACAddress, regInfo.MACAddress));
            }

            el.Add(xeconnection);

            if (regInfo.Configuration != null)
            {
                XElement configuration = new XElement(RecentHardwareConstants.Configuration);

                foreach (KeyValuePair<string, object> item in regInfo.Configuration)
                {
                    // Configuration keys become element names, so each key must be a valid XML
                    // name or the XElement constructor throws.
                    configuration.Add(new XElement(item.Key, item.Value));
                }

                el.Add(configuration);
            }

            if (EnumerationHelper.IsNullOrEmpty(regInfo.Children) == false)
            {
                XElement children = new XElement(RecentHardwareConstants.Children);

                foreach (PlatformRegisterInfo childInfo in regInfo.Children)
                {
                    string childName;

                    // Children of DS1005 and DS1006 platforms are written as Peripheral nodes; all
                    // others as System nodes.
                    if (HasPeripheryBoards(regInfo.PlatformType))
                    {
                        childName = RecentHardwareConstants.Peripheral;
                    }
                    else
                    {
                        childName = RecentHardwareConstants.System;
                    }

                    XElement child = new XElement(childName, new XAttribute(RecentHardwareConstants.Attr_Name, childInfo.Name));

                    if (EnumerationHelper.IsNullOrEmpty(childInfo.Configuration) == false)
                    {
                        object processorName;

                        if (childInfo.Configuration.TryGetValue(RecentHardwareConstants.ProcessorName, out processorName))
                        {
                            XAttribute aProcessorName = new XAttribute(RecentHardwareConstants.Attr_ProcessorName, processorName.ToString());
                            child.Add(aProcessorName);
                        }
                    }

                    children.Add(child);
                }

                el.Add(children);
            }

            return el;
        }

        private static bool HasPeripheryBoards(string platformType)
        {
            // An ordinal, case-sensitive match; a null platform type throws here.
            if (platformType.Equals("DS1005") || platformType.Equals("DS1006"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// When a platform already exists, the new node replaces it, but adds the old node's
        /// children and configuration entries whose names the new one lacks. Example: old config
        /// {A,B}, new {B,C} gives {B,C,A}, with the new B.
        /// </summary>
        private bool AddHandleDuplicateItem(XElement a, ref XElement b, out bool replace)
        {
            // Save system and configuration elements from the original platform node
            // to the same platform node in the file when adding items.

            XElement aChildren = a.Element(RecentHardwareConstants.Children);

            if (aChildren != null)
            {
                XElement bChildren = b.Element(RecentHardwareConstants.Children);
                if (bChildren == null)
                {
                    b.Add(aChildren);
                }
                else
                {
                    foreach (XElement aChild in aChildren.Elements())
                    {
                        string aChildName = (string)aChild.Attribute(RecentHardwareConstants.Attr_Name);
                        if (!bChildren.Elements().Any(x => (string)x.Attribute(RecentHardwareConstants.Attr_Name) == aChildName))
                        {
                            bChildren.Add(aChild);
                        }
                    }
                }
            }

            XElement aConfiguration = a.Element(RecentHardwareConstants.Configuration);

            if (aConfiguration != null)
            {
                XElement bConfiguration = b.Element(RecentHardwareConstants.Configuration);

                if (bConfiguration == null)
                {
                    b.Add(aConfiguration);
                }
                else
                {
                    foreach (XElement aElement in aConfiguration.Elements())
                    {
                        if (bConfiguration.Element(aElement.Name) == null)
                        {
                            bConfiguration.Add(aElement);
                        }
                    }
                }
            }

            replace = true;
            return true;
        }

        private bool UpdateHandleDuplicateItem(XElement a, ref XElement b, out bool replace)
        {
            // On update the new node replaces the stored one completely, dropping its old children
            // and configuration.
            replace = true;
            return true;
        }

        private bool DefaultHandleDuplicateItem(XElement a, ref XElement b, out bool replace)
        {
            // Always replace the platform node
            replace = true;
            return true;
        }

        #region IEnumerable<PlatformRegisterInfo> Members

        /// <summary>
        /// Gets an enumerator to enumerate the elements of the Recent Hardware.
        /// </summary>
        public IEnumerator<PlatformRegisterInfo> GetEnumerator()
        {
            foreach (PlatformRegisterInfo regInfo in this.GetPlatformsByFilter(null, true))
            {
                yield return regInfo;
            }
        }

        #endregion IEnumerable<HardwareContact> Members

        #region IEnumerable Members

        /// <summary>
        /// Gets an enumerator to enumerate the elements of the Recent Hardware.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion IEnumerable Members
    }
}
