/*
 * Models one DoIP functional cluster design as a node in an AUTOSAR object tree. It holds four
 * text attributes, one owned logical-address child and two child collections that are created on
 * first use. The text setters run a facet check and report failures to the shared validator, but
 * they never reject the value. GetPropertyValue and SetPropertyValue give name-keyed access and
 * ask the base class first. WriteElementsAsXml and ReadElementsFromXml handle the child elements
 * in one fixed order after the base class's own elements, so the two methods must change together.
 * AcceptVisitor walks the same children under a depth limit, and DeleteChild detaches them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class defines the attributes for the DoIP configuration settings in the MachineDesign.
    /// </summary>
    /// <category>Meta Model Class</category>    
    public class DoIpFunctionalClusterDesign : AutosarIdentifiableObject, IDoIpFunctionalClusterDesign
    {
        #region Member Variables (Plain attributes)

        /// <summary>
        /// Single owned child. Its setter makes this object the child's ParentElement, so assign
        /// through the property rather than this field.
        /// </summary>
        private IDoIpLogicalAddress _doIpLogicalAddress;
        /// <summary>
        /// The four text attributes keep their exact lexical form, so XML text round-trips
        /// unchanged. Null means the attribute is absent, and WriteElementsAsXml then emits no
        /// element for it.
        /// </summary>
        private string _doIpProtocolVersion;
        private string _eid;
        private string _entityStatusMaxByteFieldUse;
        private string _maxRequestBytes;

        #endregion //  Member Variables (Plain attributes)

        #region Member Variables (Ref'ed Composite Objects)

        /// <summary>
        /// Both collections stay null until their property getter first runs. That getter builds
        /// them with this object as owner.
        /// </summary>
        private IDoIpNetworkConfigurationDesignCollection _networkInterfaces;
        private IDoIpRequestConfigurationDesignCollection _requestConfigurationDesigns;

        #endregion //  Member Variables (Ref'ed Composite Objects)

        /// <summary>
        /// One descriptor shared by every instance of the type. The static TypeDescriptor getter
        /// fills it on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Ctors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DoIpFunctionalClusterDesign()
            : base()
        {

        }

        /// <copydocfrom cref="AutosarObject(IAutosarObjectBase)" />   
        public DoIpFunctionalClusterDesign(IAutosarObjectBase parent)
            : base(parent)
        {

        }

        /// <copydocfrom cref="AutosarObject(string)" />   
        public DoIpFunctionalClusterDesign(string shortName)
            : base(shortName)
        {
        }
        #endregion //  Ctors

        #region Plain attributes

        /// <summary>
        /// This is the DoIP logical address of the diagnostic entity with multiple DoIP logical adresses.
        /// <para>Category: Required</para>
        /// <para>Since AUTOSAR 4.1.0 (Revision 4.1.0)</para>
        /// </summary>
        /// <category>Aggregation</category>
        public IDoIpLogicalAddress DoIpLogicalAddress
        {
            // Returns the stored child as is. Null means no logical address is set.
            get { return _doIpLogicalAddress; }
            // Linking the parent here means CreateDoIpLogicalAddress, SetPropertyValue and the XML
            // reader all get a correctly parented child, because each of them assigns through this
            // setter.
            set
            {
                _doIpLogicalAddress = value;

                // Assigning null only clears the field. The null check also guards the cast below
                // from a null dereference.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This is the version of the DoIP protocol.
        /// <para>Category: Required</para>
        /// </summary>
        /// <category>Attribute</category>  
        public string DoIpProtocolVersion
        {
            // Holds the text as last assigned, even when that text failed the facet check.
            get { return _doIpProtocolVersion; }
            set
            {
                // Failing the positive-integer facet check only submits a pattern-constraint
                // message for this element path and property name. Execution continues, so an
                // invalid value read from a file is still kept and can later be written back.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "DoIpProtocolVersion", (string)value));
                }
                // Stored whether or not validation passed. The validator message is the only sign
                // of a bad value.
                _doIpProtocolVersion = value;
            }
        }

        /// <summary>
        /// This is the EID unique for a device. This EID only needs to be unique for a specific device, however it would be better if the EID would be world-wide unique (as MAC). The unique device ID might be contact of e.g. ASCII-code of device manufacture name, device identification number, serial number, etc.
        /// <para>Category: Required</para>
        /// </summary>
        /// <category>Attribute</category>  
        public string Eid
        {
            // Returns the raw EID text. Nothing here converts it to a number.
            get { return _eid; }
            set
            {
                // EID uses the unlimited positive-integer facet check instead of the plain one
                // used by DoIpProtocolVersion and MaxRequestBytes. A failure is reported and the
                // value is still stored.
                if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets((string)value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "Eid", (string)value));
                }
                // Kept even after a failed check, like the other text attributes.
                _eid = value;
            }
        }

        /// <summary>
        /// This is the attribute which indicates if the Entity is configured to return the maximum value of bytes expressed in the 3-digit hex/DEC Byte Field. If the attribute is true then the Entity supports a maximum number of TCP_DATA sockets opened as the node is registering active initiators as defined in [5]. For details please see also [5] section 6.2.2 The attribute is false if the node does not support to return node-specific information about the number of open TCP_DATA sockets that are already registered for a certain logical address, which is defined in [5].
        /// <para>Category: Required</para>
        /// </summary>
        /// <category>Attribute</category>  
        public string EntityStatusMaxByteFieldUse
        {
            // Returns the boolean as its text form, not as a bool.
            get { return _entityStatusMaxByteFieldUse; }
            set
            {
                // Checked against the boolean facets. A value that fails is reported to the
                // validator and still stored.
                if (!DomainClassHelpers.CheckBooleanFacets((string)value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "EntityStatusMaxByteFieldUse", (string)value));
                }
                // Stored whether or not the boolean check passed.
                _entityStatusMaxByteFieldUse = value;
            }
        }

        /// <summary>
        /// This is the length of the request field. For more details see [5] 7.1.2 (Request Header).
        /// <para>Category: Required</para>
        /// </summary>
        /// <category>Attribute</category>  
        public string MaxRequestBytes
        {
            // Returns the length as its text form.
            get { return _maxRequestBytes; }
            set
            {
                // Uses the same positive-integer facet check as DoIpProtocolVersion. A failure
                // only produces a validator message.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "MaxRequestBytes", (string)value));
                }
                // Stored whether or not the check passed.
                _maxRequestBytes = value;
            }
        }

        #endregion //  Plain attributes

        #region Referenced Composite Objects

        #region NetworkInterfaces

        /// <summary>
        /// This is the Configuration of network interfaces.
        /// <para>Category: Required</para>
        /// <para>Since AUTOSAR 4.1.0 (Revision 4.1.0)</para>
        /// </summary>
        /// <category>Aggregation</category>
        public IDoIpNetworkConfigurationDesignCollection NetworkInterfaces
        {
            // Because the getter creates the collection on first read, it never returns null. Any
            // caller that reads Count, such as AcceptVisitor or WriteElementsAsXml, also creates
            // an empty collection as a side effect.
            get
            {
                if (_networkInterfaces == null)
                {
                    // The collection gets this object as its owner, so items added later belong to
                    // this design.
                    _networkInterfaces = new DoIpNetworkConfigurationDesignCollection(this);
                }
                return _networkInterfaces;
            }
        }

        #endregion // NetworkInterfaces

        #region RequestConfigurationDesigns

        /// <summary>
        /// This is the request Configuration design for DoIP.
        /// <para>Category: Required</para>
        /// </summary>
        /// <category>Aggregation</category>
        public IDoIpRequestConfigurationDesignCollection RequestConfigurationDesigns
        {
            // Created lazily, the same way as NetworkInterfaces, so this getter also never returns
            // null.
            get
            {
                if (_requestConfigurationDesigns == null)
                {
                    // Owned by this object from the moment it is created.
                    _requestConfigurationDesigns = new DoIpRequestConfigurationDesignCollection(this);
                }
                return _requestConfigurationDesigns;
            }
        }

        #endregion // RequestConfigurationDesigns

        /// <copydocfrom cref="AutosarObject.this[string]" />
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches in a fixed order and returns the first hit: the logical address by its own
            // ShortName, then the NetworkInterfaces collection, then the Desc, AdminData and
            // Introduction children, then Annotations. It returns null when nothing matches.
            get
            {
                // The logical address is compared directly by ShortName, not searched inside. The
                // null check keeps an unset address from being dereferenced.
                if (DoIpLogicalAddress != null && ((IAutosarReferrableObject)DoIpLogicalAddress).ShortName == shortName)
                {
                    return DoIpLogicalAddress;
                }
                // Reading NetworkInterfaces creates the collection if it does not exist yet. An
                // empty collection simply yields null here.
                IAutosarReferrableObject result = NetworkInterfaces[shortName];
                if (result != null)
                {
                    return result;
                }
                // Each inherited child is searched only when it is present, so an unset Desc,
                // AdminData or Introduction is skipped.
                if ((IAutosarObject)Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if ((IAutosarObject)AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if ((IAutosarObject)Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is searched last among the children, so a matching name found
                // earlier always wins.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                // Reached only when no child or collection knows the name.
                return null;
            }
        }
        #endregion //  Referenced Composite Objects

        #region convenience methods

        /// <summary>
        /// Convenience method for creating the DoIpLogicalAddress
        /// <para>Category: Required</para>
        /// <para>Since AUTOSAR 4.1.0 (Revision 4.1.0)</para>
        /// </summary>
        public IDoIpLogicalAddress CreateDoIpLogicalAddress(string shortName = null)
        {
            // Any existing address is replaced by the new one. Assigning through the property
            // makes this object the new child's parent before it is returned.
            this.DoIpLogicalAddress = V4xxMain.Factory.CreateDoIpLogicalAddress(shortName);
            return DoIpLogicalAddress;
        }

        #endregion //  convenience methods

        #region Visitor

        /// <copydocfrom cref="AutosarObject.AcceptVisitor(IVisitor,System.String)" />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped, and the visitor never sees them.
            if (base.IsDeleted)
            {
                return;
            }
            // This object is visited at the caller's depth. Its children are only considered after
            // the depth counter has been raised.
            visitor.Visit(this, role);
            // Children count as one level deeper. For example, with CurrentLevel 0 on entry and
            // MaxLevel 0, the level becomes 1, every guard below fails, and only this object is
            // visited.
            visitor.CurrentLevel++;
            // Inherited children come first, in a fixed order: short-name fragments, long name,
            // description, admin data, introduction, annotations. Empty collections and null
            // children are skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((IShortNameFragmentCollection)ShortNameFragments).Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((IAnnotationCollection)Annotations).Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // The DoIP-specific children follow after the inherited ones: the logical address,
            // then the two collections.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DoIpLogicalAddress != null)
            {
                ((IAutosarObjectBase)DoIpLogicalAddress).AcceptVisitor(visitor, "DoIpLogicalAddress");
            }
            // The Count check creates the collection if it did not exist yet. Only a collection
            // with at least one item is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((IDoIpNetworkConfigurationDesignCollection)NetworkInterfaces).Count > 0)
            {
                NetworkInterfaces.AcceptVisitor(visitor, "NetworkInterfaces");
            }
            // Request configuration designs are visited last, under the same depth and non-empty
            // guards as the other collections.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((IDoIpRequestConfigurationDesignCollection)RequestConfigurationDesigns).Count > 0)
            {
                RequestConfigurationDesigns.AcceptVisitor(visitor, "RequestConfigurationDesigns");
            }
            // Restores the depth counter, so sibling objects visited by the caller start at the
            // same level this object did.
            visitor.CurrentLevel--;
        }
        #endregion //  Visitor

        #region TypeDescriptor

        /// <copydocfrom cref="AutosarObject.TypeDescriptor" />
        public static new ITypeDescriptor TypeDescriptor
        {
            // Builds the descriptor once on first access, and later calls return the cached
            // object. The base descriptor and the list of realized interfaces describe the type
            // hierarchy for generic tooling.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DoIpFunctionalClusterDesign));
                    // The XSD element name used for this type in AUTOSAR XML.
                    _typeDescriptor.XsdName = "DO-IP-FUNCTIONAL-CLUSTER-DESIGN";
                    _typeDescriptor.QualifiedName = "DoIpFunctionalClusterDesign";
                    _typeDescriptor.Description = "This meta-class defines the attributes for the DoIP configuration settings in the MachineDesign.";
                    // Links to the identifiable-object descriptor, so inherited properties are
                    // described by the base type rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractFunctionalClusterDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpFunctionalClusterDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each property descriptor is taken by name from the interface helper's
                    // descriptor. These names must match the strings used in GetPropertyValue and
                    // SetPropertyValue, or the indexer lookup on the helper will not find them.
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpFunctionalClusterDesignHelper.TypeDescriptor.PropertyDescriptors["DoIpLogicalAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpFunctionalClusterDesignHelper.TypeDescriptor.PropertyDescriptors["DoIpProtocolVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpFunctionalClusterDesignHelper.TypeDescriptor.PropertyDescriptors["Eid"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpFunctionalClusterDesignHelper.TypeDescriptor.PropertyDescriptors["EntityStatusMaxByteFieldUse"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpFunctionalClusterDesignHelper.TypeDescriptor.PropertyDescriptors["MaxRequestBytes"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpFunctionalClusterDesignHelper.TypeDescriptor.PropertyDescriptors["NetworkInterfaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpFunctionalClusterDesignHelper.TypeDescriptor.PropertyDescriptors["RequestConfigurationDesigns"]);
                }
                return _typeDescriptor;
            }

        }

        /// <copydocfrom cref="AutosarObject.GetTypeDescriptor()" />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same type
            // description.
            return TypeDescriptor;
        }
        #endregion

        #region Property Accessors

        /// <copydocfrom cref="AutosarObject.GetPropertyValue" />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name is always resolved
            // there and never reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            // If the base class already found the name, its value is returned without checking
            // this class's properties.
            if (found)
            {
                return result;
            }
            // Name matching is exact and case-sensitive, because it uses string equality.
            if (propertyName == "DoIpLogicalAddress")
            {
                found = true;
                return DoIpLogicalAddress;
            }
            else if (propertyName == "DoIpProtocolVersion")
            {
                found = true;
                return DoIpProtocolVersion;
            }
            else if (propertyName == "Eid")
            {
                found = true;
                return Eid;
            }
            else if (propertyName == "EntityStatusMaxByteFieldUse")
            {
                found = true;
                return EntityStatusMaxByteFieldUse;
            }
            else if (propertyName == "MaxRequestBytes")
            {
                found = true;
                return MaxRequestBytes;
            }
            else if (propertyName == "NetworkInterfaces")
            {
                // Returns the live collection, creating it if needed, not a copy.
                found = true;
                return NetworkInterfaces;
            }
            else if (propertyName == "RequestConfigurationDesigns")
            {
                found = true;
                return RequestConfigurationDesigns;
            }
            // Found is reset to false for a name that neither the base class nor this class knows.
            // The null result then only means "no such property".
            found = false;
            return null;
        }

        /// <copydocfrom cref="AutosarObject.SetPropertyValue" />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class. Only when it returns false are
            // this class's names tried.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "DoIpLogicalAddress")
            {
                // A value of the wrong type becomes null through the as cast. Null is then stored,
                // which clears the address.
                DoIpLogicalAddress = value as IDoIpLogicalAddress;
                return true;
            }
            if (propertyName == "DoIpProtocolVersion")
            {
                // The as cast turns a non-string value into null before it reaches the validating
                // setter.
                DoIpProtocolVersion = value as string;
                return true;
            }
            if (propertyName == "Eid")
            {
                Eid = value as string;
                return true;
            }
            if (propertyName == "EntityStatusMaxByteFieldUse")
            {
                EntityStatusMaxByteFieldUse = value as string;
                return true;
            }
            if (propertyName == "MaxRequestBytes")
            {
                MaxRequestBytes = value as string;
                return true;
            }
            // Replaces the collection's contents instead of swapping the collection object.
            // Existing items are cleared, then each item from the supplied sequence is added in
            // order, so the owner stays this object.
            if (propertyName == "NetworkInterfaces")
            {
                ((ICollection<IDoIpNetworkConfigurationDesign>)NetworkInterfaces).Clear();
                // Items are added one by one through the collection interface while enumerating
                // the given sequence.
                IEnumerator<IDoIpNetworkConfigurationDesign> enumerator = (value as IEnumerable<IDoIpNetworkConfigurationDesign>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDoIpNetworkConfigurationDesign doIpNetworkConfigurationDesign = enumerator.Current;
                    ((ICollection<IDoIpNetworkConfigurationDesign>)NetworkInterfaces).Add(doIpNetworkConfigurationDesign);
                }
                return true;
            }
            // Same clear-then-add replacement as for NetworkInterfaces.
            if (propertyName == "RequestConfigurationDesigns")
            {
                ((ICollection<IDoIpRequestConfigurationDesign>)RequestConfigurationDesigns).Clear();
                IEnumerator<IDoIpRequestConfigurationDesign> enumerator2 = (value as IEnumerable<IDoIpRequestConfigurationDesign>).GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    IDoIpRequestConfigurationDesign doIpRequestConfigurationDesign = enumerator2.Current;
                    ((ICollection<IDoIpRequestConfigurationDesign>)RequestConfigurationDesigns).Add(doIpRequestConfigurationDesign);
                }
                return true;
            }
            // False tells the caller that no property with this name exists on this object or its
            // base.
            return false;
        }
        #endregion  //  Property Accessors

        #region DeleteChild

        /// <copydocfrom cref="AutosarObject.DeleteChild" />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before removal, a non-null object is emptied of its own children and marked deleted,
            // so a visitor no longer walks it.
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to clear all of its own children.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Branches are tried in a fixed order and, for a non-null object, only the first match
            // acts. A null argument runs every branch and so clears every child.
            if (objectToBeDeleted == null || ((IShortNameFragmentCollection)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The fragment collection removes the item itself. A null argument empties the
                // whole collection.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            // The as cast turns an object of another type into null for the Contains check.
            if (objectToBeDeleted == null || ((IAnnotationCollection)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || DoIpLogicalAddress == objectToBeDeleted)
            {
                DoIpLogicalAddress = null;
                if (objectToBeDeleted != null) return;
            }
            // Matches only objects of the network configuration type, because of the as cast.
            if (objectToBeDeleted == null || ((IDoIpNetworkConfigurationDesignCollection)NetworkInterfaces).Contains(objectToBeDeleted as IDoIpNetworkConfigurationDesign))
            {
                NetworkInterfaces.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            {
                // The request collection is the last candidate. A non-null object found nowhere in
                // the earlier branches or here raises ArgumentOutOfRangeException.
                if (objectToBeDeleted != null && !((IDoIpRequestConfigurationDesignCollection)RequestConfigurationDesigns).Contains(objectToBeDeleted as IDoIpRequestConfigurationDesign))
                {
                    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                }
                // With a null argument this empties the request collection as the final step of
                // clearing everything.
                RequestConfigurationDesigns.DeleteChild(objectToBeDeleted);
            }
        }
        #endregion

        #region XmlWrite

        /// <copydocfrom cref="AutosarObject.WriteElementsAsXml" />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The DoIP elements must follow in
            // this order, because ReadElementsFromXml expects them in the same sequence.
            base.WriteElementsAsXml(xmlWriter);
            // An unset logical address produces no element at all.
            if (DoIpLogicalAddress != null)
            {
                xmlWriter.WriteStartElement("DO-IP-LOGICAL-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DoIpLogicalAddress).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested for null, so an unset attribute is omitted. The property
            // then supplies the text, which is written unchanged even if it failed validation.
            if (_doIpProtocolVersion != null)
            {
                xmlWriter.WriteStartElement("DO-IP-PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DoIpProtocolVersion);
                xmlWriter.WriteEndElement();
            }
            if (_eid != null)
            {
                xmlWriter.WriteStartElement("EID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Eid);
                xmlWriter.WriteEndElement();
            }
            if (_entityStatusMaxByteFieldUse != null)
            {
                xmlWriter.WriteStartElement("ENTITY-STATUS-MAX-BYTE-FIELD-USE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(EntityStatusMaxByteFieldUse);
                xmlWriter.WriteEndElement();
            }
            if (_maxRequestBytes != null)
            {
                xmlWriter.WriteStartElement("MAX-REQUEST-BYTES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxRequestBytes);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element. Reading Count here creates the
            // collection if it does not exist yet.
            if (((IDoIpNetworkConfigurationDesignCollection)NetworkInterfaces).Count > 0)
            {
                xmlWriter.WriteStartElement("NETWORK-INTERFACES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is wrapped in its own element, and the item writes its contents inside
                // that element. The foreach casts each item to the concrete class.
                foreach (DoIpNetworkConfigurationDesign item in (IDoIpNetworkConfigurationDesignCollection)NetworkInterfaces)
                {
                    xmlWriter.WriteStartElement("DO-IP-NETWORK-CONFIGURATION-DESIGN", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (((IDoIpRequestConfigurationDesignCollection)RequestConfigurationDesigns).Count > 0)
            {
                xmlWriter.WriteStartElement("REQUEST-CONFIGURATION-DESIGNS", XmlFormatHelpers.ArNamespaceUrl);
                // Same wrapper-per-item layout as the network interfaces.
                foreach (DoIpRequestConfigurationDesign item2 in (IDoIpRequestConfigurationDesignCollection)RequestConfigurationDesigns)
                {
                    xmlWriter.WriteStartElement("DO-IP-REQUEST-CONFIGURATION-DESIGN", XmlFormatHelpers.ArNamespaceUrl);
                    item2.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        #endregion

        #region XmlRead

        /// <copydocfrom cref="AutosarObject.ReadElementsFromXml" />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class has read the inherited elements, the reader should sit on the
            // first DoIP element. Each block below is tried once, in the same order the writer
            // uses, so an element that appears out of order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-LOGICAL-ADDRESS")
            {
                // CreateDoIpLogicalAddress already assigns and parents the new child. The child
                // then reads its own contents.
                DoIpLogicalAddress = CreateDoIpLogicalAddress(null);
                ((IXmlFormat)DoIpLogicalAddress).ReadFromXml(xmlReader);
                // Moves past the end of the logical address element to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-PROTOCOL-VERSION")
            {
                // An empty element, such as an EID written as a self-closing tag, sets no value,
                // so the attribute stays null. The single Read below then skips it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the text node, for example "12" inside an EID element.
                    // CheckTextNode verifies that the reader is on text.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DO-IP-PROTOCOL-VERSION");
                    // ReadContentAsString returns the text and leaves the reader on the closing
                    // tag. The value goes through the validating setter.
                    DoIpProtocolVersion = xmlReader.ReadContentAsString();
                }
                // Advances past the closing tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EID");
                    Eid = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENTITY-STATUS-MAX-BYTE-FIELD-USE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENTITY-STATUS-MAX-BYTE-FIELD-USE");
                    EntityStatusMaxByteFieldUse = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-REQUEST-BYTES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-REQUEST-BYTES");
                    MaxRequestBytes = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-INTERFACES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves into the wrapper so the loop starts at its first child.
                    xmlReader.Read();
                    while (true)
                    {
                        // Each configuration element becomes a new item added to the collection,
                        // which then reads its own contents. Read then moves on to the next child.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-NETWORK-CONFIGURATION-DESIGN")
                        {
                            ((IXmlFormat)NetworkInterfaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The loop ends only at this wrapper's own closing tag.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "NETWORK-INTERFACES"))
                        {
                            break;
                        }
                        // Any other node inside the wrapper goes to HandleUnexpectedXmlNode.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-INTERFACES");
                    }
                }
                // Skips the wrapper's closing tag, or an empty wrapper element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-CONFIGURATION-DESIGNS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each request configuration element becomes a new collection item that
                        // reads itself. The reader then advances to the next child.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-REQUEST-CONFIGURATION-DESIGN")
                        {
                            ((IXmlFormat)RequestConfigurationDesigns.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // Stops at the closing REQUEST-CONFIGURATION-DESIGNS tag.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "REQUEST-CONFIGURATION-DESIGNS"))
                        {
                            break;
                        }
                        // Any other node inside the wrapper goes to HandleUnexpectedXmlNode.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUEST-CONFIGURATION-DESIGNS");
                    }
                }
                // Moves past the wrapper's closing tag, or past an empty wrapper, leaving the
                // reader on whatever follows this object's last element.
                xmlReader.Read();
            }
        }
        #endregion

    }
}
