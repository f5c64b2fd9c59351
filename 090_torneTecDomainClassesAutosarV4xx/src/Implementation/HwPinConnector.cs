/*
 * Models an AUTOSAR hardware pin connector: optional description, category, introduction, admin
 * data and variation point, plus a lazily created list of pin references. Setters make each
 * assigned child point back to this object as its parent, and the Create methods build fresh
 * children through the V4xx factory. Short-name lookup, visitor traversal, name-based property
 * access, child deletion and XML writing and reading all walk the children in the same fixed
 * order: Desc, Category, Introduction, AdminData, HwPinRefs, VariationPoint. The collection class
 * holds connectors and sets its own parent link on each item it adds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Every child-holding property except HwPinRefs is a plain field. Assigning a non-null value
    /// through its setter makes this object the child's ParentElement, so callers should go through
    /// the properties rather than the fields.
    /// </summary>
    public class HwPinConnector : AutosarObject, IDescribable, IHwPinConnector, IHasVariationPoint
    {
        private IMultiLanguageOverviewParagraph _desc;
        private string _category;
        private IDocumentationBlock _introduction;
        private IAdminData _adminData;
        private IHwPinObjectRefCollection _hwPinRefs;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Static, so one descriptor is shared by all instances. It stays null until the
        /// TypeDescriptor getter first runs and builds it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public HwPinConnector()
        {
        }

        public HwPinConnector(IAutosarObjectBase parent): base(parent)
        {
        }

        public IMultiLanguageOverviewParagraph Desc
        {
            get { return this._desc; }
            set
            {
                // The field is stored before the parent link is set. Assigning null just empties
                // the slot; the object it held is left as it was.
                this._desc = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string Category
        {
            get { return this._category; }
            set
            {
                // A value that fails the facet check is reported to the validator but is still
                // stored below, so an invalid category does not stop the assignment. The reported
                // path is the nearest referrable ancestor's ElementPath plus "/.../". With no such
                // ancestor, the null-conditional yields null and the path becomes just "/.../".
                if (!DomainClassHelpers.CheckCategoryStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "Category", value));
                }
                this._category = value;
            }
        }

        public IDocumentationBlock Introduction
        {
            get { return this._introduction; }
            set
            {
                this._introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IAdminData AdminData
        {
            get { return this._adminData; }
            set
            {
                this._adminData = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IHwPinObjectRefCollection HwPinRefs
        {
            get
            {
                // Created on first read, so this getter never returns null. Even reading Count, as
                // AcceptVisitor and WriteElementsAsXml do, allocates an empty collection whose
                // parent is this connector.
                if (this._hwPinRefs == null)
                {
                    this._hwPinRefs = new HwPinObjectRefCollection(this);
                }

                return this._hwPinRefs;
            }
        }

        public IVariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Asks each non-null child in turn for the short name and returns the first hit, or null.
        /// The order is Desc, Introduction, AdminData, VariationPoint; HwPinRefs and Category are
        /// not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrableObject;

                if (this.Desc != null)
                {
                    referrableObject = this.Desc[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                if (this.Introduction != null)
                {
                    referrableObject = this.Introduction[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                if (this.AdminData != null)
                {
                    referrableObject = this.AdminData[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                if (this.VariationPoint != null)
                {
                    referrableObject = this.VariationPoint[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Each Create method replaces any existing child with a new factory object. It goes
        /// through the property setter, so the new child's parent is set before it is returned.
        /// </summary>
        public IMultiLanguageOverviewParagraph CreateDesc()
        {
            this.Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
            return this.Desc;
        }

        public IDocumentationBlock CreateIntroduction()
        {
            this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return this.Introduction;
        }

        public IAdminData CreateAdminData()
        {
            this.AdminData = V4xxMain.Factory.CreateAdminData();
            return this.AdminData;
        }

        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted connector is skipped together with its whole subtree.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level is raised before the children are offered, so MaxLevel bounds the depth.
            // For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, and every check
            // fails: only this node is visited. The decrement at the end restores the level for
            // sibling nodes.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
                this.Desc.AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            // The pin-reference list is passed to the visitor only when it holds at least one
            // item. Category is a string and is never visited.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.HwPinRefs.Count > 0))
                this.HwPinRefs.AcceptVisitor(visitor, "HwPinRefs");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Hides the base static descriptor. It chains to AutosarObject's descriptor as its base
        /// and takes its property descriptors from the helpers of the interfaces it realizes, in
        /// the same order the properties are serialized.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(HwPinConnector));
                    _typeDescriptor.XsdName = "HW-PIN-CONNECTOR";
                    _typeDescriptor.QualifiedName = @"HwPinConnector";
                    _typeDescriptor.Description = "This meta-class represents the ability to connect two pins.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwPinConnectorHelper.TypeDescriptor.PropertyDescriptors["HwPinRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a base property with the same name wins
            // over one listed here.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "Desc")
            {
                found = true;
                return this.Desc;
            }
            if (propertyName == "Category")
            {
                found = true;
                return this.Category;
            }
            if (propertyName == "Introduction")
            {
                found = true;
                return this.Introduction;
            }
            if (propertyName == "AdminData")
            {
                found = true;
                return this.AdminData;
            }
            if (propertyName == "HwPinRefs")
            {
                found = true;
                return this.HwPinRefs;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            // Unknown names report found = false with a null result, letting a caller tell "no
            // such property" from a property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in GetPropertyValue, the base class gets the first chance. True means the name
            // was handled, whether or not the value matched the expected type.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Desc")
            {
                // The as-casts turn a value of the wrong type into null, which then clears the
                // property through its setter.
                this.Desc = value as IMultiLanguageOverviewParagraph;
                return true;
            }
            if (propertyName == "Category")
            {
                this.Category = value as string;
                return true;
            }
            if (propertyName == "Introduction")
            {
                this.Introduction = value as IDocumentationBlock;
                return true;
            }
            if (propertyName == "AdminData")
            {
                this.AdminData = value as IAdminData;
                return true;
            }
            if (propertyName == "HwPinRefs")
            {
                // Replaces the whole list. Existing refs are cleared first, then each item of the
                // given sequence is added in its order.
                this.HwPinRefs.Clear();
                foreach (var newItem in (value as IEnumerable<IHwPinObjectRef>))
                {
                    this.HwPinRefs.Add(newItem);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before its slot is looked up, the target clears its own children (DeleteChild(null))
            // and is flagged as deleted.
            if (objectToBeDeleted != null)
            {
                // make sure that there are no dangling references to the objects being deleted inside the object tree
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Only one slot is cleared per call, checked in the order Desc, Introduction,
            // AdminData, HwPinRefs, VariationPoint.
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            // The as-cast means an object that is not a pin reference is looked up as null. The
            // list's own DeleteChild removes a matching entry. When the argument is null, it is
            // asked to clear all of its entries.
            if ((objectToBeDeleted == null) || HwPinRefs.Contains(objectToBeDeleted as IHwPinObjectRef))
            {
                HwPinRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                // With a null argument every branch above has run, so this return ends the
                // clear-all path. The exception below is reached only when a non-null object
                // matched no slot.
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then this class's elements in a fixed order.
            // ReadElementsFromXml relies on that same order. Absent children and an empty pin list
            // produce no element at all.
            base.WriteElementsAsXml(xmlWriter);
            if (this.Desc != null)
            {
                xmlWriter.WriteStartElement(@"DESC", XmlFormatHelpers.ArNamespaceUrl);
                this.Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field, not validity. An empty string still writes an empty CATEGORY
            // element, while an invalid category is written as stored.
            if (this._category != null)
            {
                xmlWriter.WriteStartElement(@"CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Category);
                xmlWriter.WriteEndElement();
            }
            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement(@"INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.AdminData != null)
            {
                xmlWriter.WriteStartElement(@"ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
                this.AdminData.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HwPinRefs.Count > 0)
            {
                // The list is written as a HW-PIN-REFS wrapper. Each entry goes in its own
                // HW-PIN-REF element, in list order.
                xmlWriter.WriteStartElement(@"HW-PIN-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var childElement in this.HwPinRefs)
                {
                    xmlWriter.WriteStartElement(@"HW-PIN-REF", XmlFormatHelpers.ArNamespaceUrl);
                    childElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is consumed only when the reader's current node matches it,
            // checked strictly in write order. An element that appears earlier than expected is
            // not read here and is left on the reader for the caller. After each child's
            // ReadFromXml, the extra Read moves one node on from where the child stopped.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DESC"))
            {
                this.Desc = this.CreateDesc();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"CATEGORY"))
            {
                // An empty <CATEGORY/> leaves Category as it was. The single Read below then steps
                // over the self-closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"CATEGORY");
                    // ReadContentAsString consumes the text and stops on the closing CATEGORY tag.
                    // The Read below moves past that tag.
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"INTRODUCTION"))
            {
                this.Introduction = this.CreateIntroduction();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ADMIN-DATA"))
            {
                this.AdminData = this.CreateAdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"HW-PIN-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only on the closing HW-PIN-REFS tag. Each HW-PIN-REF is
                    // appended in document order. Any other node is handed to
                    // HandleUnexpectedXmlNode, and the loop depends on that call moving the reader
                    // forward.
                    for (; ; )
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"HW-PIN-REF"))
                        {
                            this.HwPinRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"HW-PIN-REFS"))
                            break;
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-PIN-REFS");
                        }
                    }
                }
                // Moves past either the closing HW-PIN-REFS tag or the self-closing empty element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }

    /// <summary>
    /// Typed list of connectors whose Add and Insert set each item's parent to the collection
    /// itself, not to the collection's owner.
    /// </summary>
    public class HwPinConnectorCollection : AutosarObjectCollection<IHwPinConnector>, IHwPinConnectorCollection
    {
        public HwPinConnectorCollection()
        {
        }

        public HwPinConnectorCollection(IAutosarObjectBase parent): base(parent)
        {
        }

        /// <summary>
        /// Delegates to each connector's indexer in list order and returns the first object found,
        /// or null when no item has the name.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var item in this)
                {
                    var foundObject = item[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Declared with new, so it hides the base Add rather than overriding it. A call made
        /// through a base-class or interface reference that binds to the base method adds the item
        /// without setting its parent link.
        /// </summary>
        public new void Add(IHwPinConnector item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IHwPinConnector AddNew()
        {
            // Creates the connector through the V4xx factory and adds it through this class's Add,
            // so the parent link is set before it is returned.
            var item = V4xxMain.Factory.CreateHwPinConnector();
            this.Add(item);
            return item;
        }

        public new void Insert(int index, IHwPinConnector item)
        {
            // Like Add, this hides the base Insert. The item is placed at the given index first,
            // then given the collection as its parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
