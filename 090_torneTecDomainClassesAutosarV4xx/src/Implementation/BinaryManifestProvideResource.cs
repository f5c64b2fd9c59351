/*
 * Models one provided resource of a binary manifest. It holds four text values (global resource
 * id, guard value, notifier-set count and a multiple-notifier-sets flag), a child item collection
 * and two object references. Setters of three of the text values check them against facets and
 * report failures to the validator, but store the value either way. The indexer, visitor,
 * deletion, property access and XML read/write each defer to the base class first. They then
 * handle this class's own members in one fixed order, and ReadElementsFromXml expects the elements
 * in the same order that WriteElementsAsXml writes them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
    
    
    /// <summary>
    /// This meta-class represents a provided resource in the binary manifest.
    /// </summary>
    public class BinaryManifestProvideResource : AutosarIdentifiableObject, IBinaryManifestProvideResource
    {
        
        /// <summary>
        /// Kept as raw text, not parsed, so a value that fails validation still round-trips; null
        /// means absent and suppresses the XML element.
        /// </summary>
        private string _globalResourceId;
        
        /// <summary>
        /// Created lazily by the Items getter with this object as parent, so code should go through
        /// the property rather than read the field.
        /// </summary>
        private IBinaryManifestItemCollection _items;
        
        /// <summary>
        /// Created lazily by its getter, so the property never returns null even though the field
        /// starts out null.
        /// </summary>
        private IBinaryManifestResourceDefinitionObjectRef _resourceDefinitionRef;
        
        /// <summary>
        /// Plain text with no facet check in its setter, unlike the other text values.
        /// </summary>
        private string _resourceGuardValue;
        
        /// <summary>
        /// Created lazily by its getter in the same way as the resource definition reference.
        /// </summary>
        private ICpSoftwareClusterResourceObjectRef _resourceRef;
        
        /// <summary>
        /// Stored as text; the setter checks it against the positive-integer facets.
        /// </summary>
        private string _numberOfNotifierSets;
        
        /// <summary>
        /// Stored as text; the setter checks it against the boolean facets.
        /// </summary>
        private string _supportsMultipleNotifierSets;
        
        /// <summary>
        /// Shared by every instance and filled on first access of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public BinaryManifestProvideResource()
        {
        }
        
        public BinaryManifestProvideResource(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public BinaryManifestProvideResource(string shortName) : 
                base(shortName)
        {
        }
        
        public string GlobalResourceId
        {
            get
            {
                return _globalResourceId;
            }
            set
            {
                // A value that fails the check is reported to the validator with this element's
                // path and the property name, and is still stored on the next line, so assignment
                // never fails here.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "GlobalResourceId", (System.Object)(value), null));
                }
                _globalResourceId = value;
            }
        }
        
        public IBinaryManifestItemCollection Items
        {
            get
            {
                // First access creates an empty collection owned by this object, so reading Items
                // has the side effect of allocating it.
                if ((_items == null))
                {
                    _items = new BinaryManifestItemCollection(this);
                }
                return _items;
            }
        }
        
        public IBinaryManifestResourceDefinitionObjectRef ResourceDefinitionRef
        {
            get
            {
                if ((_resourceDefinitionRef == null))
                {
                    _resourceDefinitionRef = new BinaryManifestResourceDefinitionObjectRef(this);
                }
                return _resourceDefinitionRef;
            }
        }
        
        public string ResourceGuardValue
        {
            get
            {
                return _resourceGuardValue;
            }
            set
            {
                _resourceGuardValue = value;
            }
        }
        
        public ICpSoftwareClusterResourceObjectRef ResourceRef
        {
            get
            {
                if ((_resourceRef == null))
                {
                    _resourceRef = new CpSoftwareClusterResourceObjectRef(this);
                }
                return _resourceRef;
            }
        }
        
        public string NumberOfNotifierSets
        {
            get
            {
                return _numberOfNotifierSets;
            }
            set
            {
                // Same pattern as GlobalResourceId: report the failure, then store the value
                // anyway.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NumberOfNotifierSets", (System.Object)(value), null));
                }
                _numberOfNotifierSets = value;
            }
        }
        
        public string SupportsMultipleNotifierSets
        {
            get
            {
                return _supportsMultipleNotifierSets;
            }
            set
            {
                // Uses the boolean facets rather than the integer ones; a failing value is
                // reported and still stored.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SupportsMultipleNotifierSets", (System.Object)(value), null));
                }
                _supportsMultipleNotifierSets = value;
            }
        }
        
        /// <summary>
        /// Gets the direct child element having the specified ShortName.
        /// </summary>
        /// <remarks>
        /// Returns <c>Null</c> if there is no child element with the specified ShortName.
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Items is searched first, then Desc, AdminData, Introduction and Annotations, and
                // the first hit is returned. If an item and an annotation share a short name, the
                // item wins. The optional parts are null-checked, but Items and Annotations are
                // always queried.
                IAutosarReferrableObject element = Items[shortName];
                if ((element != null))
                {
                    return element;
                }
                if ((Desc != null))
                {
                    element = Desc[shortName];
                    if ((element != null))
                    {
                        return element;
                    }
                }
                if ((AdminData != null))
                {
                    element = AdminData[shortName];
                    if ((element != null))
                    {
                        return element;
                    }
                }
                if ((Introduction != null))
                {
                    element = Introduction[shortName];
                    if ((element != null))
                    {
                        return element;
                    }
                }
                element = Annotations[shortName];
                if ((element != null))
                {
                    return element;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Part of the Visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor that visits this element. [Required]</param>
        /// <param name="role">The role that is used for visiting this element. [Optional]</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is not visited, and neither is anything beneath it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The depth rises by one before the children are visited and drops at the end, so
            // MaxLevel caps the descent. For example, with CurrentLevel 0 and MaxLevel 0, the
            // level becomes 1 and no child is visited; only this element is reported.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (ShortNameFragments.Count > 0)))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (LongName != null)))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Desc != null)))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (AdminData != null)))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Introduction != null)))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Annotations.Count > 0)))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Items.Count > 0)))
            {
                Items.AcceptVisitor(visitor, "Items");
            }
            // The reference getters create their objects on demand, so these two conditions hinge
            // on the depth limit alone, and visiting allocates the references if they did not
            // exist.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (ResourceDefinitionRef != null)))
            {
                ResourceDefinitionRef.AcceptVisitor(visitor, "ResourceDefinitionRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (ResourceRef != null)))
            {
                ResourceRef.AcceptVisitor(visitor, "ResourceRef");
            }
            // Restores the depth so the caller's next sibling is visited at the same level as this
            // element.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The descriptor is assigned to the cache before it is filled, and the steps
                    // below complete it in place.
                    _typeDescriptor = new TypeDescriptor(typeof(BinaryManifestProvideResource));
                    _typeDescriptor.XsdName = "BINARY-MANIFEST-PROVIDE-RESOURCE";
                    _typeDescriptor.QualifiedName = "BinaryManifestProvideResource";
                    _typeDescriptor.Description = "This meta-class represents a provided resource in the binary manifest.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface descriptor this class realizes, from the most specific
                    // to the most general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestProvideResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers, in the same order
                    // that GetPropertyValue, SetPropertyValue and the XML methods use.
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["GlobalResourceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["Items"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["ResourceDefinitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["ResourceGuardValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["ResourceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestProvideResourceHelper.TypeDescriptor.PropertyDescriptors["NumberOfNotifierSets"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestProvideResourceHelper.TypeDescriptor.PropertyDescriptors["SupportsMultipleNotifierSets"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so all instances report the same one.
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are checked first, so a name the base class knows never reaches the
            // checks below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            if ((propertyName == "GlobalResourceId"))
            {
                found = true;
                return GlobalResourceId;
            }
            if ((propertyName == "Items"))
            {
                found = true;
                return Items;
            }
            if ((propertyName == "ResourceDefinitionRef"))
            {
                found = true;
                return ResourceDefinitionRef;
            }
            if ((propertyName == "ResourceGuardValue"))
            {
                found = true;
                return ResourceGuardValue;
            }
            if ((propertyName == "ResourceRef"))
            {
                found = true;
                return ResourceRef;
            }
            if ((propertyName == "NumberOfNotifierSets"))
            {
                found = true;
                return NumberOfNotifierSets;
            }
            if ((propertyName == "SupportsMultipleNotifierSets"))
            {
                found = true;
                return SupportsMultipleNotifierSets;
            }
            // An unknown name leaves found false and returns null, which lets a caller tell "no
            // such property" apart from a property whose value is null.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; true means it handled the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "GlobalResourceId"))
            {
                // The "as string" cast turns a value that is not a string into null, so passing a
                // number clears the property instead of throwing.
                GlobalResourceId = (value as string);
                return true;
            }
            if ((propertyName == "Items"))
            {
                // Items is emptied first and then refilled from the value. A value that is not a
                // sequence of IBinaryManifestItem makes the cast null, and GetEnumerator then
                // throws after the collection has already been cleared.
                Items.Clear();
                IEnumerator<IBinaryManifestItem> enumerator = (value as IEnumerable<IBinaryManifestItem>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IBinaryManifestItem item = enumerator.Current;
                    Items.Add(item);
                }
                return true;
            }
            if ((propertyName == "ResourceDefinitionRef"))
            {
                // The reference objects cannot be replaced through this method; callers change the
                // existing reference object returned by the getter.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'BinaryManifestProvideResource.ResourceDefinitionRef\' i" +
                        "s readonly.");
            }
            if ((propertyName == "ResourceGuardValue"))
            {
                ResourceGuardValue = (value as string);
                return true;
            }
            if ((propertyName == "ResourceRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'BinaryManifestProvideResource.ResourceRef\' is readonly" +
                        ".");
            }
            if ((propertyName == "NumberOfNotifierSets"))
            {
                NumberOfNotifierSets = (value as string);
                return true;
            }
            if ((propertyName == "SupportsMultipleNotifierSets"))
            {
                SupportsMultipleNotifierSets = (value as string);
                return true;
            }
            return false;
        }
        
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // The target first clears its own children (via a null argument) and is flagged
                // deleted, and only then is it detached from this parent below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child here; the chain below handles a single child.
            if ((objectToBeDeleted == null))
            {
                // A null argument clears all child content: fragments, long name, the optional
                // descriptive parts, annotations and items. The two references and the text values
                // are left as they are.
                ShortNameFragments.DeleteChild(null);
                LongName = null;
                Desc = null;
                AdminData = null;
                Introduction = null;
                Annotations.DeleteChild(null);
                Items.DeleteChild(null);
                return;
            }
            // Each branch checks one child slot. List members are removed through their
            // collection, and single members are set to null. The "as" casts yield null for the
            // wrong type, so Contains simply reports false rather than throwing.
            if (((objectToBeDeleted == null) 
                        || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
            }
            else
            {
                if (((objectToBeDeleted == null) 
                            || (LongName == objectToBeDeleted)))
                {
                    LongName = null;
                }
                else
                {
                    if (((objectToBeDeleted == null) 
                                || (Desc == objectToBeDeleted)))
                    {
                        Desc = null;
                    }
                    else
                    {
                        if (((objectToBeDeleted == null) 
                                    || (AdminData == objectToBeDeleted)))
                        {
                            AdminData = null;
                        }
                        else
                        {
                            if (((objectToBeDeleted == null) 
                                        || (Introduction == objectToBeDeleted)))
                            {
                                Introduction = null;
                            }
                            else
                            {
                                if (((objectToBeDeleted == null) 
                                            || Annotations.Contains((objectToBeDeleted as IAnnotation))))
                                {
                                    Annotations.DeleteChild(objectToBeDeleted);
                                }
                                else
                                {
                                    if (((objectToBeDeleted == null) 
                                                || Items.Contains((objectToBeDeleted as IBinaryManifestItem))))
                                    {
                                        Items.DeleteChild(objectToBeDeleted);
                                    }
                                    else
                                    {
                                        // Reached only when the object sits in none of the slots
                                        // above.
                                        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, and the order below must match the order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // Tests the field, so a null value writes nothing, while an empty string writes an
            // empty element.
            if ((_globalResourceId != null))
            {
                xmlWriter.WriteStartElement("GLOBAL-RESOURCE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(GlobalResourceId);
                xmlWriter.WriteEndElement();
            }
            // The ITEMS wrapper is written only when there is at least one item, so an empty
            // collection leaves no trace in the output.
            if ((Items.Count > 0))
            {
                xmlWriter.WriteStartElement("ITEMS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IBinaryManifestItem> enumerator = Items.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each entry is cast to the concrete BinaryManifestItem, so an item of another
                    // IBinaryManifestItem implementation causes an InvalidCastException.
                    BinaryManifestItem item = (BinaryManifestItem)enumerator.Current;
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-ITEM", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The getter always yields an object, so whether the reference is written depends only
            // on it having a non-empty target path.
            if (((ResourceDefinitionRef != null) 
                        && !string.IsNullOrEmpty(ResourceDefinitionRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("RESOURCE-DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ResourceDefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((_resourceGuardValue != null))
            {
                xmlWriter.WriteStartElement("RESOURCE-GUARD-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ResourceGuardValue);
                xmlWriter.WriteEndElement();
            }
            if (((ResourceRef != null) 
                        && !string.IsNullOrEmpty(ResourceRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ResourceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((_numberOfNotifierSets != null))
            {
                xmlWriter.WriteStartElement("NUMBER-OF-NOTIFIER-SETS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NumberOfNotifierSets);
                xmlWriter.WriteEndElement();
            }
            if ((_supportsMultipleNotifierSets != null))
            {
                xmlWriter.WriteStartElement("SUPPORTS-MULTIPLE-NOTIFIER-SETS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SupportsMultipleNotifierSets);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements and leaves the reader on the next element,
            // which is where the checks below start.
            base.ReadElementsFromXml(xmlReader);
            // Each element is optional and matched only in this fixed order. An element that
            // appears out of order is not consumed here and is left for the caller.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "GLOBAL-RESOURCE-ID")))
            {
                // For a self-closing element the value stays null. Otherwise the reader moves to
                // the text, checks it, and reads it as a string, which leaves the reader on the
                // end tag; the Read below then steps past that tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "GLOBAL-RESOURCE-ID");
                    GlobalResourceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ITEMS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop runs until the closing ITEMS tag. Any node that is neither an item
                    // nor that end tag goes to HandleUnexpectedXmlNode.
                    for (
                    ; (true != false); 
                    )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BINARY-MANIFEST-ITEM")))
                        {
                            // AddNew attaches the new item to Items before it reads its own
                            // content. The Read that follows moves past the item's end tag.
                            IXmlFormat item = (IXmlFormat)Items.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "ITEMS")))
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ITEMS");
                            }
                        }
                    }
                }
                // Steps past the ITEMS end tag, or past the whole element when it was
                // self-closing.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESOURCE-DEFINITION-REF")))
            {
                // The reference object reads its own element content; the following Read moves
                // past it.
                ResourceDefinitionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESOURCE-GUARD-VALUE")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESOURCE-GUARD-VALUE");
                    ResourceGuardValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESOURCE-REF")))
            {
                ResourceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NUMBER-OF-NOTIFIER-SETS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NUMBER-OF-NOTIFIER-SETS");
                    NumberOfNotifierSets = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SUPPORTS-MULTIPLE-NOTIFIER-SETS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUPPORTS-MULTIPLE-NOTIFIER-SETS");
                    SupportsMultipleNotifierSets = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
