/*
 * Models one grant in an AUTOSAR model: an optional variation point, a collection of remote
 * subject references, three single references and an optional Role enum value. Single references
 * and the collection are created on first read, and Role keeps a separate presence flag, so
 * "unset" is tested through HasRole or TargetPath rather than null. Named property access, visitor
 * traversal, child deletion and XML reading and writing each handle the members inherited from
 * AutosarIdentifiableObject first (through base calls or the inherited children), then these
 * members in a fixed order. The XML writer emits elements in exactly the order the reader checks
 * for them, and a single static type descriptor describes every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// This meta-class represents the ability to grant access to a ServiceInterface.field. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class ComFieldGrant : AutosarIdentifiableObject, IComFieldGrant
    {
        #region Fields

        /// <summary>
        /// Optional child. It is assigned only through the VariationPoint setter, which also sets
        /// this grant as its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing store for RemoteSubjectRefs. It stays null until the getter first runs, then
        /// holds a collection created with this grant as its owner.
        /// </summary>
        private IAbstractIamRemoteSubjectObjectRefCollection _remoteSubjectRefs;

        /// <summary>
        /// Backing store for ServiceInstanceRef. Like _designRef and _serviceDeploymentRef, it is
        /// created by its getter on first access and never replaced afterwards.
        /// </summary>
        private IAdaptivePlatformServiceInstanceObjectRef _serviceInstanceRef;

        private IComFieldGrantDesignObjectRef _designRef;

        /// <summary>
        /// Value behind Role. It is meaningful only while _hasRole is true, because the enum itself
        /// has no "not set" state.
        /// </summary>
        private FieldAccessEnum _role;

        /// <summary>
        /// Presence flag for Role. It is set by the Role setter and cleared by SetPropertyValue
        /// when that receives null.
        /// </summary>
        private bool _hasRole;

        private IServiceFieldDeploymentObjectRef _serviceDeploymentRef;

        /// <summary>
        /// Static cache shared by every instance. It stays null until TypeDescriptor is first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ComFieldGrant" /> class.
        /// </summary>
        public ComFieldGrant() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComFieldGrant" /> class.
        /// </summary>
        /// <param name="parent">The parent of the object to be instantiated.</param>
        public ComFieldGrant(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComFieldGrant" /> class.
        /// </summary>
        /// <param name="shortName">Short name of the object.</param>
        public ComFieldGrant(string shortName) : base(shortName)
        {
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the value of the VariationPoint property.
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
                // A null assignment just clears the field. A non-null child is cast to
                // IAutosarObjectBase so its ParentElement can point back at this grant.
                if (value != null)
                {
                    (value as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the value of the RemoteSubjectRefs property.
        /// </summary>
        public IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs
        {
            get
            {
                // The collection is built on first read, so this getter never returns null. Merely
                // reading it creates an empty collection, which is why other methods test Count
                // instead of null.
                if (_remoteSubjectRefs == null)
                {
                    _remoteSubjectRefs = new AbstractIamRemoteSubjectObjectRefCollection(this);
                }

                return _remoteSubjectRefs;
            }
        }

        /// <summary>
        /// Gets the value of the ServiceInstanceRef property.
        /// </summary>
        public IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef
        {
            get
            {
                // The reference object is created on first read with this grant as parent, so the
                // property is never null. An untouched reference simply has an empty TargetPath.
                if (_serviceInstanceRef == null)
                {
                    _serviceInstanceRef = new AdaptivePlatformServiceInstanceObjectRef(this);
                }

                return _serviceInstanceRef;
            }
        }

        /// <summary>
        /// Gets the value of the DesignRef property.
        /// </summary>
        public IComFieldGrantDesignObjectRef DesignRef
        {
            get
            {
                // Same on-demand creation as ServiceInstanceRef. Callers change the reference
                // through the returned object, because there is no setter.
                if (_designRef == null)
                {
                    _designRef = new ComFieldGrantDesignObjectRef(this);
                }

                return _designRef;
            }
        }

        /// <summary>
        /// Gets or sets the value of the Role property.
        /// </summary>
        public FieldAccessEnum Role
        {
            get
            {
                // Role has no usable default, so reading it before any assignment throws.
                // GetPropertyValue and WriteElementsAsXml check HasRole first to avoid this.
                if (!HasRole)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(@"Getter for optional property 'ComFieldGrant.Role' failed. A value must be assigned first.");
                }

                return _role;
            }

            set
            {
                // Any assignment marks the value present, including the enum's default value.
                _role = value;
                HasRole = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag specifying whether the Role has a valid value.
        /// </summary>
        public bool HasRole
        {
            get
            {
                return _hasRole;
            }

            set
            {
                // Setting false hides the value without resetting _role. Setting true directly
                // exposes whatever _role holds, which is the enum's default if Role was never
                // assigned.
                _hasRole = value;
            }
        }

        /// <summary>
        /// Gets the value of the ServiceDeploymentRef property.
        /// </summary>
        public IServiceFieldDeploymentObjectRef ServiceDeploymentRef
        {
            get
            {
                if (_serviceDeploymentRef == null)
                {
                    _serviceDeploymentRef = new ServiceFieldDeploymentObjectRef(this);
                }

                return _serviceDeploymentRef;
            }
        }

        /// <summary>
        /// Gets identifiable sub-object with the given short name. Returns null if no sub-elements are available.
        /// </summary>
        /// <param name="shortName">Short name of the requested object.</param>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, then VariationPoint. The first non-null hit wins, so a name found
                // in Desc shadows the same name under VariationPoint.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    // Casting to object forces a plain reference comparison with null, so any ==
                    // operator overloaded on the result type is not used.
                    if ((object)result != null)
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if ((object)result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if ((object)result != null)
                    {
                        return result;
                    }
                }

                result = Annotations[shortName];
                if ((object)result != null)
                {
                    return result;
                }

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if ((object)result != null)
                    {
                        return result;
                    }
                }

                // Reached only when none of the searched children resolves the name.
                return null;
            }
        }
        #endregion // Properties

        #region Methods

        /// <summary>
        /// Creates new object of type <see cref="VariationPoint" /> and sets the corresponding reference.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory builds the object and the property setter makes this grant its parent.
            // The method returns the stored instance rather than a second new one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accept the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">Role while visiting this object.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Objects flagged by DeleteChild are skipped together with their whole subtree.
            if (IsDeleted)
            {
                return;
            }

            // This object is visited at the current level, and the level is raised before any
            // child is visited. For example, with CurrentLevel 0 and MaxLevel 0, only this grant
            // is visited: the level becomes 1, and every child check below fails.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Collections are visited only when non-empty, and optional children only when
            // non-null. Each child is tagged with its property name as the role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteSubjectRefs.Count > 0)
            {
                RemoteSubjectRefs.AcceptVisitor(visitor, "RemoteSubjectRefs");
            }

            // The on-demand getters make ServiceInstanceRef, DesignRef and ServiceDeploymentRef
            // non-null, so these three are visited whenever the level allows, even without a
            // target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInstanceRef != null)
            {
                ServiceInstanceRef.AcceptVisitor(visitor, "ServiceInstanceRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && DesignRef != null)
            {
                DesignRef.AcceptVisitor(visitor, "DesignRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceDeploymentRef != null)
            {
                ServiceDeploymentRef.AcceptVisitor(visitor, "ServiceDeploymentRef");
            }

            // Restores the level so that siblings visited after this grant stay at the depth they
            // started with.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the object type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and then reused by every instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ComFieldGrant));
                    _typeDescriptor.XsdName = "COM-FIELD-GRANT";
                    _typeDescriptor.QualifiedName = "ComFieldGrant";
                    _typeDescriptor.Description = @"This meta-class represents the ability to grant access to a ServiceInterface.field. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = @"Grants";
                    // Linking the base descriptor gives access to the properties inherited from
                    // AutosarIdentifiableObject through that descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComFieldGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors come from the interface helper descriptors and are
                    // looked up by name. These are the same names that GetPropertyValue and
                    // SetPropertyValue match on.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComGrantHelper.TypeDescriptor.PropertyDescriptors["RemoteSubjectRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComFieldGrantHelper.TypeDescriptor.PropertyDescriptors["DesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComFieldGrantHelper.TypeDescriptor.PropertyDescriptors["Role"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComFieldGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceDeploymentRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the object type descriptor.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same descriptor
            // object.
            return ComFieldGrant.TypeDescriptor;
        }

        /// <summary>
        /// Gets an XML element's attribute value or object value as string. The method returns true if found.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">Returns true if property was found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base class first and never reach the
            // checks below.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return obj;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "RemoteSubjectRefs")
            {
                found = true;
                return RemoteSubjectRefs;
            }

            if (propertyName == "ServiceInstanceRef")
            {
                found = true;
                return ServiceInstanceRef;
            }

            if (propertyName == "DesignRef")
            {
                found = true;
                return DesignRef;
            }

            // An unset Role yields null instead of the getter's exception. This matches
            // SetPropertyValue, where null clears the flag.
            if (propertyName == "Role")
            {
                found = true;
                if (HasRole)
                {
                    return Role;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "ServiceDeploymentRef")
            {
                found = true;
                return ServiceDeploymentRef;
            }

            // Unknown names report found as false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value. The method returns true if property was found.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">Property value.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, so inherited names are handled there.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "RemoteSubjectRefs")
            {
                // Replaces the contents rather than merging. The value must be an IEnumerable of
                // these reference objects, because null or any other type makes the as-cast null
                // and the GetEnumerator call throws.
                RemoteSubjectRefs.Clear();
                IEnumerator<IAbstractIamRemoteSubjectObjectRef> enumerator = (value as IEnumerable<IAbstractIamRemoteSubjectObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAbstractIamRemoteSubjectObjectRef item = enumerator.Current;
                    RemoteSubjectRefs.Add(item);
                }

                return true;
            }

            if (propertyName == "ServiceInstanceRef")
            {
                // ServiceInstanceRef, DesignRef and ServiceDeploymentRef cannot be replaced by
                // name. Each attempt throws, and callers work with the reference object the getter
                // returns instead.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'ComFieldGrant.ServiceInstanceRef' is readonly.");
            }

            if (propertyName == "DesignRef")
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'ComFieldGrant.DesignRef' is readonly.");
            }

            if (propertyName == "Role")
            {
                // Null clears the presence flag but keeps the old _role. Any other value is
                // unboxed to FieldAccessEnum and goes through the Role setter, which marks it
                // present.
                if (value == null)
                {
                    HasRole = false;
                    return true;
                }
                else
                {
                    Role = (FieldAccessEnum)value;
                    return true;
                }
            }

            if (propertyName == "ServiceDeploymentRef")
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'ComFieldGrant.ServiceDeploymentRef' is readonly.");
            }

            // Unknown names return false so that callers can tell the property was not handled.
            return false;
        }

        /// <summary>
        /// Deletes the child from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">Object type torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.</param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Calling DeleteChild(null) on the child empties its own children recursively, and
                // the IsDeleted flag makes AcceptVisitor skip it. This runs before the membership
                // checks, so an object that turns out not to be a child is still emptied and
                // flagged before the exception.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || RemoteSubjectRefs.Contains(objectToBeDeleted as IAbstractIamRemoteSubjectObjectRef))
            {
                RemoteSubjectRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // VariationPoint is the last branch, so a null argument also ends here and clears it.
            // An object that matched none of the branches throws, and this includes the three
            // single reference objects, which have no branch of their own.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Serializes the object to XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The elements below follow the exact sequence
            // ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (VariationPoint as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes nothing at all, not an empty wrapper element.
            if (RemoteSubjectRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("REMOTE-SUBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAbstractIamRemoteSubjectObjectRef remoteSubjectRef in RemoteSubjectRefs)
                {
                    xmlWriter.WriteStartElement("REMOTE-SUBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (remoteSubjectRef as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // A reference is written only when its TargetPath is non-empty. Because the getters
            // create empty references on demand, references that were never set produce no
            // element.
            if (ServiceInstanceRef != null && !string.IsNullOrEmpty((ServiceInstanceRef as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                (ServiceInstanceRef as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (DesignRef != null && !string.IsNullOrEmpty((DesignRef as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                (DesignRef as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HasRole)
            {
                xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens: a member named X_Y is
                // written as X-Y, and the reader turns it back into X_Y.
                xmlWriter.WriteString(Role.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (ServiceDeploymentRef != null && !string.IsNullOrEmpty((ServiceDeploymentRef as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                (ServiceDeploymentRef as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Populates the object from XML.
        /// </summary>
        /// <param name="xmlReader">XML reader instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each check below looks at the node where the previous step left the reader and only
            // moves forward. An element is therefore picked up only if it appears in this order,
            // and a missing element simply fails its check.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same object again.
                VariationPoint = this.CreateVariationPoint();
                (VariationPoint as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REFS")
            {
                // An empty wrapper has no children, so the loop is skipped. Otherwise each
                // REMOTE-SUBJECT-REF appends a new item through AddNew, and entries already in the
                // collection are kept.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REF")
                        {
                            (RemoteSubjectRefs.AddNew() as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REMOTE-SUBJECT-REFS")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-SUBJECT-REFS");
                        }
                    }
                }

                // Moves past either the empty wrapper element or its closing tag.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
            {
                (ServiceInstanceRef as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REF")
            {
                (DesignRef as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE")
            {
                // An empty ROLE element leaves Role as it was. Otherwise hyphens in the text
                // become underscores before parsing, and if TryParseEnum fails, Role is not
                // assigned and HasRole keeps its previous value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ROLE");
                    FieldAccessEnum enumValue = default(FieldAccessEnum);
                    if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Role"))
                    {
                        Role = enumValue;
                    }
                }

                // Moves past the ROLE element so that the SERVICE-DEPLOYMENT-REF check sees the
                // next node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-DEPLOYMENT-REF")
            {
                (ServiceDeploymentRef as torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
                // Last optional element; whatever follows is left for the caller to handle.
                xmlReader.Read();
            }
        }

        #endregion // Methods
    }
}
