using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>This meta-class represents the ability to define a set of meta-data items to be used in SenderReceiverInterfaces.</summary>
    public class MetaDataItemSet : AutosarObject, IMetaDataItemSet
    {
        #region Creatable Class
        /// <summary>
        /// Constructor. Creates an instance of MetaDataItemSet without initializing a parent.
        /// </summary>
        public MetaDataItemSet() : base() { }

        /// <summary>
        /// Constructor. Creates an instance of MetaDataItemSet with an initialized parent.
        /// </summary>
        /// <param name="parent">Reference to the parent of this instance</param>
        public MetaDataItemSet(IAutosarObjectBase parent) : base(parent) { }
        #endregion

        #region IAutosarObject type dependent implementation

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the object.
        /// </summary>
        /// <value>Returns always the same type descriptor for all instances.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Created lazily on first access and then shared by all instances, with no
                    // locking.
                    _typeDescriptor = new TypeDescriptor(typeof(MetaDataItemSet));
                    _typeDescriptor.XsdName = "META-DATA-ITEM-SET";
                    _typeDescriptor.QualifiedName = "MetaDataItemSet";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a set of meta-data items to be used in SenderReceiverInterfaces.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMetaDataItemSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMetaDataItemSetHelper.TypeDescriptor.PropertyDescriptors["DataElementRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMetaDataItemSetHelper.TypeDescriptor.PropertyDescriptors["MetaDataItems"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the instance type.
        /// </summary>
        /// <returns>Return always the same type descriptor for all instances.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Gets the property value of the property with the provided property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">if set to <c>true</c> the property was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are tried first, and a base name hides one of this class.
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
                return propValue;
            switch (propertyName)
            {
                // Returns the live collection, not a copy, so changes the caller makes affect this
                // object.
                case "DataElementRefs":
                    found = true;
                    return DataElementRefs;
                case "MetaDataItems":
                    found = true;
                    return MetaDataItems;
                default:
                    found = false;
                    return null;
            }
        }
        /// <summary>
        /// Sets the value of the property with the provided property name with the given value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns>True, if the value was set by a base implementation, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "DataElementRefs":
                    // The existing entries are cleared before the new ones are added, so the
                    // result holds only the items from the argument.
                    DataElementRefs.Clear();
                    // A value that does not cast to the expected sequence type becomes null before
                    // it is enumerated.
                    foreach (IVariableDataPrototypeObjectRef item in value as IEnumerable<IVariableDataPrototypeObjectRef>)
                    {
                        DataElementRefs.Add(item);
                    }
                    return true;
                case "MetaDataItems":
                    // Each item is added through Add, which makes this collection its parent.
                    MetaDataItems.Clear();
                    foreach (IMetaDataItem item in value as IEnumerable<IMetaDataItem>)
                    {
                        MetaDataItems.Add(item);
                    }
                    return true;
            }
            return false;
        }
        #endregion
        #region IAutosarObject implementation

        /// <summary>
        /// Deletes the child represented by the provided object from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first clears its own children and is marked deleted before membership
                // is checked.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            {
                if ((objectToBeDeleted == null) || DataElementRefs.Contains(objectToBeDeleted as IVariableDataPrototypeObjectRef))
                {
                    DataElementRefs.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
                }
                // A null argument is passed to each collection to delete all items.
                if ((objectToBeDeleted == null) || this.MetaDataItems.Contains(objectToBeDeleted as IMetaDataItem))
                {
                    MetaDataItems.DeleteChild(objectToBeDeleted);
                    return;
                }
            }
            // Objects that are not items of this set end here after they have already been marked
            // deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IMetaDataItemSet Members

        #region Creatable Child Collection
        IVariableDataPrototypeObjectRefCollection _dataElementRefs;

        public IVariableDataPrototypeObjectRefCollection DataElementRefs
        {
            get
            {
                // Created on first access, so reading the property always gives a non-null
                // collection whose parent is this set.
                if (_dataElementRefs == null)
                {
                    _dataElementRefs = new VariableDataPrototypeObjectRefCollection(this);
                }
                return _dataElementRefs;
            }
        }
        #endregion

        #region Creatable Child Collection
        IMetaDataItemCollection _metaDataItems;

        public IMetaDataItemCollection MetaDataItems
        {
            get
            {
                // Lazily created with this set as its parent, so the null check in the name
                // indexer never fails.
                if (_metaDataItems == null)
                {
                    _metaDataItems = new MetaDataItemCollection(this);
                }
                return _metaDataItems;
            }
        }
        #endregion

        #endregion

        #region IAutosarReferrableObjectCollection implementation
        /// <summary>
        /// Gets the object with the given short name.
        /// </summary>
        /// <returns>Returns the object with a matching short name.
        /// This method returns null, if no matching object was found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (MetaDataItems != null)
                {
                    // The lookup goes through each meta-data item and on to its MetaDataItemType.
                    return MetaDataItems[shortName];
                }

                return null;
            }
        }
        #endregion

        #region Visitor support of IAutosarObject implementation

        /// <summary>
        /// This method is called by an implementation of an IVisitor. 
        /// </summary>
        /// <param name="visitor">The IVisitor</param>
        /// <param name="role">Role of the current instance in relation to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            // Call the specific IVisitor.Visit(type, some_string) member.
            visitor.Visit(this, role);

            visitor.CurrentLevel++;
            // Empty collections are not visited, and the level check is repeated before each
            // collection is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DataElementRefs.Count > 0)
            {
              // Call of DataElementRefs.AcceptVisitor
              DataElementRefs.AcceptVisitor(visitor, "DataElementRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && MetaDataItems.Count > 0)
            {
              // Call of MetaDataItems.AcceptVisitor
              MetaDataItems.AcceptVisitor(visitor, "MetaDataItems");
            }
            // Restores the caller's level so that sibling traversals start from the same depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IAutosarObject text and xml helper methods

        /// <summary>
        /// Write the element contents as XML.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter to write XML to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Empty collections write no wrapper element at all, so an empty set produces no child
            // elements.
            if (DataElementRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IVariableDataPrototypeObjectRef item in DataElementRefs)
                {
                    xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (MetaDataItems.Count > 0)
            {
                xmlWriter.WriteStartElement("META-DATA-ITEMS", XmlFormatHelpers.ArNamespaceUrl);
                // Items are cast to the concrete MetaDataItem class, so an item of another
                // implementation of IMetaDataItem throws an InvalidCastException here.
                foreach (MetaDataItem item in MetaDataItems)
                {
                    xmlWriter.WriteStartElement("META-DATA-ITEM", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Read contents of node DATA-ELEMENT-REFS
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-ELEMENT-REFS"))
            {
                // For an empty wrapper element no children are read; the Read after the block
                // skips it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the wrapper's end tag, and any unexpected node is passed to the
                    // handler, which must advance the reader or the loop does not end.
                    while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-ELEMENT-REFS")))
                    {
                        // read contents of DATA-ELEMENT-REF
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-ELEMENT-REF"))
                        {
                            (DataElementRefs.AddNew()).ReadFromXml(xmlReader);
                            // Moves past the end of the child element that was just read.
                            xmlReader.Read();
                        }
                        else
                        {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-ELEMENT-REFS");
                        }
                    }
                }
                // Consumes the wrapper's end tag or the empty element, leaving the reader on the
                // next sibling.
                xmlReader.Read();
            }
            // Read contents of node META-DATA-ITEMS
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "META-DATA-ITEMS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each item is appended in document order, so the order of the items is kept.
                    while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "META-DATA-ITEMS")))
                    {
                        // read contents of META-DATA-ITEM
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "META-DATA-ITEM"))
                        {
                            (MetaDataItems.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "META-DATA-ITEMS");
                        }
                    }
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
