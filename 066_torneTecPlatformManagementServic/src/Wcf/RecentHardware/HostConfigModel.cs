/*
 * Keeps an in-memory XML tree whose root's direct children are platform elements, and fills it
 * from files, streams or elements that have been checked against an embedded schema. Loading runs
 * from file path to stream to Deserialize, which parses and validates, and then to the element
 * overload, which merges each platform. A platform counts as a duplicate when its element name and
 * name attribute match an existing top-level element, and a caller-supplied handler decides what
 * happens to it. Deleting a platform also deletes, recursively, each top-level platform named by a
 * Peripheral entry under its Children element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using System.IO;
using torneTec.PlatformManagement.Service.Contracts;

namespace torneTec.PlatformManagement.Service.Wcf.RecentHardware
{
    sealed class HostConfigModel : IHostConfigurationModel
    {
        /// <summary>
        /// The document whose root's direct children are the platforms; every query reads them
        /// through PlatformElements.
        /// </summary>
        XDocument hstConfigTree;
        /// <summary>
        /// Filled once in the constructor and used by Deserialize for every load.
        /// </summary>
        XmlSchemaSet schema;

        /// <summary>
        /// Decides whether an incoming element duplicates an existing top-level element.
        /// </summary>
        private readonly PlatformElementEqualityCmp eqComp = new PlatformElementEqualityCmp();
        /// <summary>
        /// Written as the version attribute of the root element.
        /// </summary>
        private readonly Version rhwVersion = new Version(1, 2);

        /// <summary>
        /// Initializes a new model.
        /// </summary>
        public HostConfigModel()
        {
            // A new model starts with only the root and its version attribute, so Count is 0.
            this.hstConfigTree = new XDocument(new XDeclaration("1.0", "", ""), new XElement("root",
                new XAttribute(RecentHardwareConstants.Attr_Version, this.rhwVersion)));
            this.schema = new XmlSchemaSet();
            // The schema text comes from an embedded resource; with a null handler, XmlSchema.Read
            // throws on schema errors, so a malformed resource makes the constructor throw.
            XmlSchema xSchema = XmlSchema.Read(XElement.Parse(torneTec.PlatformManagement.Service.Properties.Resources.RecentHardwareWcf).CreateReader(), null);
            this.schema.Add(xSchema);
        }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.ValidationErrors"/>.
        /// </summary>
        public Action<IDictionary<object, string>> ValidationErrors { get; set; }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.Count"/>.
        /// </summary>
        public int Count
        {
            get
            {
                // Enumerates the root's children on every call; nothing is cached.
                return this.PlatformElements.Count();
            }
        }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.AddPlatformConfigurations(XElement, DuplicateItemHandler{XElement, XElement})"/>.
        /// </summary>
        public void AddPlatformConfigurations(XElement xElement, DuplicateItemHandler<XElement, XElement> handleDuplicateItem)
        {
            // A root element is flattened: each child is merged on its own, so a whole loaded
            // document is processed one platform at a time.
            if (xElement.Name.LocalName == "root")
            {
                foreach (XElement child in xElement.Elements())
                {
                    this.AddPlatformConfigurations(child, handleDuplicateItem);
                }
            }
            else if (this.PlatformElements.Contains(xElement, this.eqComp))
            {
                XElement platformElement = this.PlatformElements.First(x => x.Name == xElement.Name && (string)x.Attribute(RecentHardwareConstants.Attr_Name) == (string)xElement.Attribute(RecentHardwareConstants.Attr_Name));
                if (platformElement != null)
                {
                    XElement hwdIoBoard = xElement;
                    // With no handler, the existing element is simply replaced. If the handler
                    // returns false, the incoming element is ignored. If it returns true,
                    // removeDuplicate chooses between replacing the existing element and adding a
                    // second one.
                    if(handleDuplicateItem != null)
                    {
                        bool removeDuplicate;
                        if (handleDuplicateItem(platformElement, ref hwdIoBoard, out removeDuplicate))
                        {
                            if (removeDuplicate)
                            {
                                // The peripheral names and the Active value are read from the old
                                // element before it is replaced, because the replacement drops
                                // them from the tree.
                                IEnumerable<string> ioBoards = this.GetIoBoards(platformElement);
                                XElement activeHwd = platformElement.Element(RecentHardwareConstants.Active);
                                XElement activeIoBoard = hwdIoBoard.Element(RecentHardwareConstants.Active);
                                string name = string.Empty;
                                XAttribute nameAttr = platformElement.Attribute(RecentHardwareConstants.Attr_Name);
                                if (nameAttr != null)
                                {
                                    name = nameAttr.Value;
                                }
                                // A copy is made while the handler's element still belongs to a
                                // tree, so the element inserted below is a separate one.
                                if (hwdIoBoard.Parent != null)
                                {
                                    hwdIoBoard = new XElement(hwdIoBoard);
                                }
                                platformElement.ReplaceWith(hwdIoBoard);
                                // The dependent I/O boards are dropped only if both elements have
                                // an Active value, the values differ, and the old value isn't "0".
                                // For example, old "1" and new "0" drops them, while old "0" and
                                // new "1" keeps them.
                                if (activeHwd != null && activeIoBoard != null && !activeHwd.Value.Equals(activeIoBoard.Value) && !string.Equals(activeHwd.Value, "0"))
                                {
                                    foreach (string ioBoard in ioBoards)
                                    {
                                        // Only names that still exist as top-level platforms are
                                        // processed: the matching System entry is removed from the
                                        // new element's Children, and that platform is deleted
                                        // together with its own peripherals.
                                        XElement plat = this.PlatformElements.FirstOrDefault(x => (string)x.Attribute(RecentHardwareConstants.Attr_Name) == ioBoard);
                                        if (plat != null)
                                        {
                                            RemoveIoBoardFromChildren(hwdIoBoard, ioBoard);
                                            this.DeletePlatformConfiguration(ioBoard);
                                        }
                                    }
                                }
                            }
                            else // no remove but add as new item to the original model
                            {
                                // The handler's element is appended next to the existing one, so
                                // two top-level elements then share the same name and element
                                // name.
                                this.hstConfigTree.Root.Add(hwdIoBoard);
                            }
                        }
                    }
                    else
                    {
                        platformElement.ReplaceWith(xElement);
                    }
                }
            }
            else
            {
                // A new platform is appended at the end of the root.
                this.hstConfigTree.Root.Add(xElement);
            }
        }

        //delete each child of the parent if it is a system
        private void RemoveIoBoardFromChildren(XElement replaced, string ioBoard)
        {
            // Only System elements directly under Children are searched, and only the first one
            // with the given name is removed.
            XElement xChildren = replaced.Element(RecentHardwareConstants.Children);
            if (xChildren != null)
            {
                XElement system = xChildren.Elements(RecentHardwareConstants.System).FirstOrDefault(x => (string)x.Attribute(RecentHardwareConstants.Attr_Name) == ioBoard);
                if (system != null)
                {
                    system.Remove();
                }
            }
        }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.Model"/>.
        /// </summary>
        public XDocument Model { get { return this.hstConfigTree; } }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.ClearModel"/>.
        /// </summary>
        public void ClearModel()
        {
            // Removes every platform but keeps the root element and its version attribute.
            if (this.hstConfigTree != null)
                this.hstConfigTree.Root.RemoveNodes();
        }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.AddPlatformConfigurations(string, DuplicateItemHandler{XElement, XElement})"/>.
        /// </summary>
        public void AddPlatformConfigurations(string xmlFileName, DuplicateItemHandler<XElement, XElement> handleDuplicateItem)
        {
            if (!File.Exists(xmlFileName))
            {
                throw new FileNotFoundException(xmlFileName);
            }
            // The file is opened with FileShare.Read, so other processes may read it meanwhile;
            // disposing the StreamReader also closes the FileStream.
            using (StreamReader reader = new StreamReader(new FileStream(xmlFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read)))
            {
                this.AddPlatformConfigurations(reader, handleDuplicateItem);
            }
        }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.AddPlatformConfigurations(StreamReader, DuplicateItemHandler{XElement, XElement})"/>.
        /// </summary>
        public void AddPlatformConfigurations(StreamReader stream, DuplicateItemHandler<XElement, XElement> handleDuplicateItem)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            bool valid;
            XDocument xRecentHw = this.Deserialize(stream, out valid);
            // Input that can't be parsed or fails validation adds nothing; the caller learns of it
            // only through ValidationErrors.
            if (valid && xRecentHw != null)
            {
                this.AddPlatformConfigurations(xRecentHw.Root, handleDuplicateItem);
            }
        }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.GetPlatforms(IEnumerable{string})"/>.
        /// </summary>
        public IEnumerable<XElement> GetPlatforms(IEnumerable<string> filter)
        {
            if (filter != null)
            {
                // A null filter returns every platform, and an empty filter returns none. A
                // platform matches when its platformType attribute equals any entry in the filter.
                return this.PlatformElements.Where<XElement>(x => filter.Any(y => y == (string)x.Attribute(RecentHardwareConstants.Attr_PlatformType)));
            }
            return this.PlatformElements;
        }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.GetPlatformByName(string)"/>.
        /// </summary>
        public XElement GetPlatformByName(string platformName)
        {
            // Returns the first top-level element with that name attribute, whatever its element
            // name, or null when there is none.
            return this.PlatformElements.FirstOrDefault(x => (string)x.Attribute(RecentHardwareConstants.Attr_Name) == platformName);
        }

        /// <summary>
        /// See <see cref="IHostConfigurationModel.DeletePlatformConfiguration(string)"/>.
        /// </summary>
        public void DeletePlatformConfiguration(string platformName)
        {
            // Matches on the name attribute alone, so the first element with that name is deleted
            // whatever its element name.
            XElement platformElement = this.PlatformElements.FirstOrDefault(x => (string)x.Attribute(RecentHardwareConstants.Attr_Name) == platformName);
            if (platformElement != null)
            {
                string name = string.Empty;
                XAttribute nameAttr = platformElement.Attribute(RecentHardwareConstants.Attr_Name);
                if (nameAttr != null)
                {
                    name = nameAttr.Value;
                }
                // The peripheral names are taken before removal. Because each platform leaves the
                // tree before the recursion, a name that has been reached before is no longer
                // found, so the recursion ends.
                List<string> ioBoards = new List<string>(this.GetIoBoards(platformElement));
                platformElement.Remove();
                foreach (string ioboard in ioBoards)
                {
                    this.DeletePlatformConfiguration(ioboard);
                }
            }
        }

        /// <summary>
        /// Returns the name attributes of the Peripheral elements under Children; entries without a
        /// name are skipped, and the list is empty when there is no Children element.
        /// </summary>
        private IEnumerable<string> GetIoBoards(XElement platform)
        {
            List<string> items = new List<string>();
            XElement xChildren = platform.Element(RecentHardwareConstants.Children);
            if (xChildren != null)
            {
                foreach (XElement child in xChildren.Elements(RecentHardwareConstants.Peripheral))
                {
                    XAttribute attr = child.Attribute(RecentHardwareConstants.Attr_Name);
                    if (attr != null)
                    {
                        items.Add(attr.Value);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Loads and validates the stream. Errors are collected per sender object and passed to
        /// ValidationErrors only when there is at least one. Any exception from loading or
        /// validation sets valid to false and reports whatever was collected, which is empty for a
        /// parse failure.
        /// </summary>
        private XDocument Deserialize(StreamReader stream, out bool valid)
        {
            XDocument xmlDoc = null;
            valid = true;
            Dictionary<object, string> invalid = new Dictionary<object, string>(); // stores the invalid nodes with the associated error message
            try
            {
                xmlDoc = XDocument.Load(stream);
                // Giving a handler makes validation errors collect in the dictionary instead of
                // throwing.
                xmlDoc.Validate(this.schema, (sender, args) => invalid.Add(sender, args.Message));
                valid = invalid.Count == 0;

                if (!valid && this.ValidationErrors != null)
                    this.ValidationErrors(invalid);
            }
            catch (Exception)
            {
                if (this.ValidationErrors != null)
                    this.ValidationErrors(invalid);
                valid = false;
            }
            return xmlDoc;
        }

        /// <summary>
        /// Gets all first level nodes from the configuration model.
        /// </summary>
        private IEnumerable<XElement> PlatformElements
        {
            // Only direct children of the root count as platforms, so nested elements are never
            // matched by name lookups.
            get { return this.hstConfigTree.Root.Elements(); }
        }

        /// <summary>
        /// An equality comparer for XElement objects.
        /// </summary>
        private sealed class PlatformElementEqualityCmp : IEqualityComparer<XElement>
        {
            /// <summary>
            /// Two elements are equal when their element names and name attributes match; two
            /// elements with no name attribute and the same element name are equal. For example,
            /// Platform name="A" and System name="A" are not equal.
            /// </summary>
            public bool Equals(XElement x, XElement y)
            {
                if (x == null || y == null)
                    return false;
                if (x.Name != y.Name)
                    return false;
                if ((string)x.Attribute(RecentHardwareConstants.Attr_Name) != (string)y.Attribute(RecentHardwareConstants.Attr_Name))
                    return false;
                return true;
            }

            public int GetHashCode(XElement obj)
            {
                // Hashes by element name only, which stays consistent with Equals because equal
                // elements always share a name.
                return obj.Name.GetHashCode();
            }
        }
    }
}
