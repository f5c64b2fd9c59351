/*
 * Models one security event definition in the object tree and moves it to and from AUTOSAR XML. It
 * holds an optional variation point, an optional event symbol name, a textual ID checked against
 * positive-integer facets, and a lazily created collection of conditional context-data references,
 * on top of the identifiable members it inherits. Setters and the Create methods make this
 * instance the parent of each child they assign. The short-name indexer, the visitor walk and
 * DeleteChild then go through the members in a fixed order. Reflection-style access uses a lazily
 * built static type descriptor and the name-keyed Get/SetPropertyValue pair, each of which asks
 * the base class first. XML elements are written and read in the same sequence, so reading depends
 * on the elements arriving in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines the implementation of ISecurityEventDefinition
    /// </summary>
    public  class SecurityEventDefinition : AutosarIdentifiableObject, ISecurityEventDefinition
    {
        #region Members

        /// <summary>
        /// Optional child. The setter makes this definition its parent element, and null means no
        /// VARIATION-POINT element is written.
        /// </summary>
        IVariationPoint _variationPoint;
        /// <summary>
        /// Optional child written as EVENT-SYMBOL-NAME. The indexer also compares its own short
        /// name directly.
        /// </summary>
        ISymbolProps _eventSymbolName;
        /// <summary>
        /// Kept as text, not a number. The setter validates it but stores it even when validation
        /// fails.
        /// </summary>
        string _id;
        /// <summary>
        /// Created on first access of the property, so it stays null until something reads it. Code
        /// in this class always goes through the property, never the field.
        /// </summary>
        ISecurityEventContextDataDefinitionRefConditionalCollection _securityEventContextDataDefinitions;
        /// <summary>
        /// Shared by all instances and filled once by the TypeDescriptor getter.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors
        /// <summary>
        /// Creates SecurityEventDefinition object
        /// </summary>
        public SecurityEventDefinition()
        {
        }

        /// <summary>
        /// Creates SecurityEventDefinition object with a given parent
        /// </summary>
        public SecurityEventDefinition(IAutosarObjectBase parent) : 
        base(parent)
        {
        }

        /// <summary>
        /// Creates SecurityEventDefinition object with a given shortname
        /// </summary>
        public SecurityEventDefinition(string shortName) : 
        base(shortName)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the VARIATION-POINT value
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only a non-null child is reparented. Assigning null just drops the reference and
                // leaves the previous child's ParentElement untouched.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the EVENT-SYMBOL-NAME value
        /// </summary>
        public ISymbolProps EventSymbolName
        {
            get
            {
                return _eventSymbolName;
            }
            set
            {
                _eventSymbolName = value;
                // Same parenting rule as VariationPoint: the new child points back to this
                // definition.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ID value
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                // The facet check only reports a pattern-constraint message, keyed by ElementPath,
                // to the shared validator. It never rejects the value, so a failing value is
                // reported and still stored.
                if (!value.CheckPositiveIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Id", value));
                }
                _id = value;
            }
        }

        /// <summary>
        /// Returns the collection containing items of type ISecurityEventContextDataDefinitionRefConditional
        /// </summary>
        public ISecurityEventContextDataDefinitionRefConditionalCollection SecurityEventContextDataDefinitions
        {
            get
            {
                // Lazy creation passes this definition as owner, so later adds belong to it. Even
                // reading Count or indexing creates the empty collection.
                if (_securityEventContextDataDefinitions == null)
                {
                    _securityEventContextDataDefinitions = new SecurityEventContextDataDefinitionRefConditionalCollection(this);
                }
                return _securityEventContextDataDefinitions;
            }
        }

        /// <summary>
        /// Gets a direct child element by its short name or null if the short name is unknown.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup order decides which child wins when names repeat. The event symbol name
                // is compared first, then Desc, AdminData, Introduction, Annotations,
                // VariationPoint and the context-data collection are each searched through their
                // own indexers, and the first non-null hit is returned.
                if (EventSymbolName != null && EventSymbolName.ShortName == shortName)
                    return EventSymbolName;
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                        return child;
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                        return child;
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                        return child;
                }
                child = Annotations[shortName];
                if (child != null)
                    return child;
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                        return child;
                }
                child = SecurityEventContextDataDefinitions[shortName];
                if (child != null)
                    return child;
                // No member matched, so callers get null rather than an exception for an unknown
                // short name.
                return null;
            }
        }

        #endregion

        #region ISecurityEventDefinition Start Methods
        /// <summary>
        /// Create an instance of IVariationPoint, but does not yet assign it to the VariationPoint property. The new instance, however, is associated with this instance's model root.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property, not the field, makes this definition the parent of
            // the factory-made instance. The returned object is the one VariationPoint now holds,
            // and it replaces any earlier one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Create an instance of ISymbolProps, but does not yet assign it to the EventSymbolName property. The new instance, however, is associated with this instance's model root.
        /// </summary>
        public ISymbolProps CreateEventSymbolName()
        {
            // Same pattern: the new SymbolProps replaces any current EventSymbolName and is
            // parented to this definition before it is returned.
            EventSymbolName = V4xxMain.Factory.CreateSymbolProps();
            return EventSymbolName;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Accepts concrete visitors
        /// </summary>
        /// <param name="visitor">The visitor</param>
        /// <param name="role">A context specific role name</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted definition is skipped together with its whole subtree, since its children
            // are only reached from here.
            if( IsDeleted )
            {
                return;
            }
            visitor.Visit( this, role );
            // The level is raised before the children and lowered at the end, so each child sees a
            // depth one greater than this node. For example, with CurrentLevel 0 and MaxLevel 0,
            // this node is visited, the level becomes 1, every check below fails, and it returns
            // to 0 without visiting any child.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when non-empty and single children only when
                // non-null. The role string passed along names the member.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor( visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor( visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor( visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor( visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor( visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor( visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EventSymbolName != null)
                {
                    EventSymbolName.AcceptVisitor( visitor, "EventSymbolName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Count reads through the lazy property, so visiting creates the empty collection
                // if it did not yet exist.
                if (SecurityEventContextDataDefinitions.Count > 0)
                {
                    SecurityEventContextDataDefinitions.AcceptVisitor( visitor, "SecurityEventContextDataDefinitions");
                }
            }
            // Restores the depth for the caller, keeping sibling visits at the correct level.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Gets the ITypeDescriptor instance used in most situations to describe this type at runtime. (See the IAutosarObjectBase interface for a full explanation of the benefits.)
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first use and then reused, so each later call returns the same cached
                // descriptor.
                if( _typeDescriptor == null )
                {      
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof(SecurityEventDefinition) );
                    _typeDescriptor.XsdName = "SECURITY-EVENT-DEFINITION";
                    _typeDescriptor.QualifiedName = "SecurityEventDefinition";
                    _typeDescriptor.Description = "This meta-class defines a security-related event as part of the intrusion detection system. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "SecurityEventDefinitions";
                    // Chaining to the base descriptor describes the inherited properties there, so
                    // only the four members declared in this class are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Own property descriptors are taken by name from the interface helper
                    // descriptors, so they must already exist under exactly these keys.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventDefinitionHelper.TypeDescriptor.PropertyDescriptors["EventSymbolName"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventDefinitionHelper.TypeDescriptor.PropertyDescriptors["Id"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventDefinitionHelper.TypeDescriptor.PropertyDescriptors["SecurityEventContextDataDefinitions"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the ITypeDescriptor instances used in most situations to describe this specific type at runtime. (See the IAutosarObjectBase interface for a full explanation of the benefits.)
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns a value of the given property
        /// </summary>
        /// <param name="propertyName">Name of the property to read</param>
        /// <param name="found">true if the property exists, false otherwise</param>
        /// <returns>The property value</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with the same name takes
            // precedence. The base call sets found, and it is reset below when no name matches.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            else if (propertyName == "EventSymbolName")
            {
                found = true;
                return EventSymbolName;
            }
            else if (propertyName == "Id")
            {
                found = true;
                return Id;
            }
            else if (propertyName == "SecurityEventContextDataDefinitions")
            {
                found = true;
                // Returns the live collection, creating it if needed, not a copy.
                return SecurityEventContextDataDefinitions;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets a value of the given property
        /// </summary>
        /// <param name="propertyName">Name of the property to write</param>
        /// <param name="value">The new propety value</param>
        /// <returns>true if the property exists, false otherwise</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited properties, and only names it rejects fall through to the
            // members of this class.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint")
            {
                // Because of the as casts, a value of the wrong type is stored as null rather than
                // throwing, which also clears the child.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "EventSymbolName")
            {
                EventSymbolName = value as ISymbolProps;
                return true;
            }
            else if (propertyName == "Id")
            {
                // Goes through the Id setter, so the facet validation still runs.
                Id = value as string;
                return true;
            }
            else if (propertyName == "SecurityEventContextDataDefinitions")
            {
                // Replaces rather than merges: the collection is emptied first. Passing null or a
                // non-enumerable value leaves it empty, and passing two items yields exactly those
                // two, in enumeration order.
                SecurityEventContextDataDefinitions.Clear();
                IEnumerable<ISecurityEventContextDataDefinitionRefConditional> collection = value as IEnumerable<ISecurityEventContextDataDefinitionRefConditional>;
                if (collection != null)
                {
                    foreach (ISecurityEventContextDataDefinitionRefConditional item in collection)
                        SecurityEventContextDataDefinitions.Add(item);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes a child of this AUTOSAR object instance.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted. In case of null value all childs are deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child first has all of its own children deleted recursively and is
            // flagged as deleted, before it is detached from this definition below.
            if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The argument is forwarded unchanged, so null asks the collection to remove all
                // of its items.
                ShortNameFragments.DeleteChild( objectToBeDeleted );
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // The as cast turns a non-annotation into null for the Contains check.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild( objectToBeDeleted );
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EventSymbolName == objectToBeDeleted)
            {
                EventSymbolName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SecurityEventContextDataDefinitions.Contains(objectToBeDeleted as ISecurityEventContextDataDefinitionRefConditional))
            {
                SecurityEventContextDataDefinitions.DeleteChild( objectToBeDeleted );
                // This last branch returns unconditionally, which ends the null case after every
                // member has been cleared.
                return;
            }
            // Reached only for a non-null object that matches none of the members above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        #endregion

        #region Xml format methods

        /// <summary>
        /// see <see cref="IXmlFormat"/>
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base writes inherited elements first. The elements below follow in the fixed
            // order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (EventSymbolName != null)
            {
                xmlWriter.WriteStartElement("EVENT-SYMBOL-NAME", XmlFormatHelpers.ArNamespaceUrl);
                EventSymbolName.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly: an empty string is still written as an empty ID element,
            // and only null omits it.
            if (_id != null)
            {
                xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Id);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all, so reading later leaves the
            // collection as it is.
            if (SecurityEventContextDataDefinitions.Count > 0)
            {
                xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-DATA-DEFINITIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable is the concrete class, so every item must be a
                // SecurityEventContextDataDefinitionRefConditional or the cast throws.
                foreach (SecurityEventContextDataDefinitionRefConditional item in SecurityEventContextDataDefinitions)
                {
                    xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-DATA-DEFINITION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// see <see cref="IXmlFormat"/>
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base consumes inherited elements first and leaves the reader on the next
            // element. Each block below reads its element only if it is the current node, so
            // missing optional elements are skipped and the order must match the writer.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and parents the new instance. The child then
                // parses its own content from the reader.
                VariationPoint = CreateVariationPoint();
                (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                // Moves past the child's end tag to the next sibling, ready for the following
                // check.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SYMBOL-NAME")
            {
                EventSymbolName = CreateEventSymbolName();
                (EventSymbolName as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ID")
            {
                // An empty ID element leaves Id unchanged, and only the final Read skips over it.
                if( !xmlReader.IsEmptyElement )
                {
                    // Steps from the start tag onto the text node, which CheckTextNode verifies
                    // before the content is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
                    // ReadContentAsString consumes the text and stops on the end tag, and
                    // assigning through the setter runs the facet validation.
                    Id = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-DATA-DEFINITIONS")
            {
                // Items read here are appended to whatever the collection already holds, because
                // it is not cleared first.
                if( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // AddNew creates and adds an empty item, which then fills itself from the
                        // reader.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-DATA-DEFINITION-REF-CONDITIONAL")
                        {
                            (SecurityEventContextDataDefinitions.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-DATA-DEFINITIONS")
                        {
                            // Leaves the reader on the wrapper's end tag, which the Read after the
                            // loop steps over.
                            break;
                        }
                        else
                        {
                            // Any other node, such as a different element inside the wrapper, is
                            // passed to the shared handler together with this definition and the
                            // wrapper name.
                            xmlReader.HandleUnexpectedXmlNode(this, "SECURITY-EVENT-CONTEXT-DATA-DEFINITIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion
}
}
