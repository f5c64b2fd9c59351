/*
 * Models a mapping element that ties service instances to a communication connector. It carries an
 * optional variation point, reference objects for TCP, UDP and DDS secure-communication
 * properties, and two reference lists. The getters for the references and lists create them on
 * first read, owned by this instance, so those getters never return null. The visitor, the named
 * get/set access, the delete routine, and the XML writer and reader all go through the same
 * members in a fixed order. The writer's element order matches the order the reader checks for. A
 * static type descriptor, built once, gives the element name, base type, realized interfaces and
 * properties for reflective code.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Identifiable element whose own members sit on top of the inherited short name fragments,
    /// long name, description, admin data, introduction and annotations. Most overrides below
    /// either call the base first or repeat its members in the same order before handling their
    /// own.
    /// </summary>
    [Serializable()]
    public class DdsServiceInstanceToMachineMapping : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, IDdsServiceInstanceToMachineMapping
    {
        /// <summary>
        /// Optional member; stays null until assigned or created, so every routine below
        /// null-checks it before use.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Single reference held here; null until the getter first reads it, which then creates and
        /// keeps it.
        /// </summary>
        private ICommunicationConnectorObjectRef _communicationConnectorRef;
        
        /// <summary>
        /// Multicast reference list, created on first read like the single references and kept for
        /// the object's lifetime.
        /// </summary>
        private ISecOcSecureComPropsObjectRefCollection _secOcComPropsForMulticastRefs;
        
        /// <summary>
        /// TCP reference, lazily created by its getter with this object as owner.
        /// </summary>
        private ISecureComPropsObjectRef _secureComPropsForTcpRef;
        
        /// <summary>
        /// UDP reference, lazily created by its getter with this object as owner.
        /// </summary>
        private ISecureComPropsObjectRef _secureComPropsForUdpRef;
        
        /// <summary>
        /// List of service instance references, lazily created by its getter with this object as
        /// owner.
        /// </summary>
        private IAdaptivePlatformServiceInstanceObjectRefCollection _serviceInstanceRefs;
        
        /// <summary>
        /// DDS reference, lazily created by its getter with this object as owner.
        /// </summary>
        private IDdsSecureComPropsObjectRef _secureComPropsForDdsRef;
        
        /// <summary>
        /// Shared by all instances; filled on the first read of the static TypeDescriptor property
        /// and reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates an element with no owner; all members stay empty until set or first read.
        /// </summary>
        public DdsServiceInstanceToMachineMapping() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes the owning element to the base so this mapping starts attached under it.
        /// </summary>
        public DdsServiceInstanceToMachineMapping(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Starts the element with the given short name, which the base stores.
        /// </summary>
        public DdsServiceInstanceToMachineMapping(string shortName) : 
                base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // Assigning a point makes this object its parent element; assigning null just empties
            // the slot.
            set
            {
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public ICommunicationConnectorObjectRef CommunicationConnectorRef
        {
            // There is no setter: the object is created once, with this instance as owner, and
            // reused. To change the target, edit the object this getter returns.
            get
            {
                // First read creates the reference, so even a check such as
                // `CommunicationConnectorRef != null` brings it into existence.
                if ((this._communicationConnectorRef == null))
                {
                    this._communicationConnectorRef = new CommunicationConnectorObjectRef(this);
                }
                return this._communicationConnectorRef;
            }
        }
        
        /// <summary>
        /// Callers add and remove items on the returned list; it is never replaced, only cleared
        /// and refilled.
        /// </summary>
        public ISecOcSecureComPropsObjectRefCollection SecOcComPropsForMulticastRefs
        {
            get
            {
                if ((this._secOcComPropsForMulticastRefs == null))
                {
                    this._secOcComPropsForMulticastRefs = new SecOcSecureComPropsObjectRefCollection(this);
                }
                return this._secOcComPropsForMulticastRefs;
            }
        }
        
        /// <summary>
        /// Same on-demand pattern as the connector reference; the instance returned stays the same
        /// across reads.
        /// </summary>
        public ISecureComPropsObjectRef SecureComPropsForTcpRef
        {
            get
            {
                if ((this._secureComPropsForTcpRef == null))
                {
                    this._secureComPropsForTcpRef = new SecureComPropsObjectRef(this);
                }
                return this._secureComPropsForTcpRef;
            }
        }
        
        /// <summary>
        /// Same on-demand pattern as the TCP reference, kept in its own field so the two never
        /// share an object.
        /// </summary>
        public ISecureComPropsObjectRef SecureComPropsForUdpRef
        {
            get
            {
                if ((this._secureComPropsForUdpRef == null))
                {
                    this._secureComPropsForUdpRef = new SecureComPropsObjectRef(this);
                }
                return this._secureComPropsForUdpRef;
            }
        }
        
        /// <summary>
        /// Read-only list of service instance references; SetPropertyValue clears it and refills it
        /// rather than swapping it.
        /// </summary>
        public IAdaptivePlatformServiceInstanceObjectRefCollection ServiceInstanceRefs
        {
            get
            {
                if ((this._serviceInstanceRefs == null))
                {
                    this._serviceInstanceRefs = new AdaptivePlatformServiceInstanceObjectRefCollection(this);
                }
                return this._serviceInstanceRefs;
            }
        }
        
        /// <summary>
        /// DDS-specific reference, created on first read like the other single references.
        /// </summary>
        public IDdsSecureComPropsObjectRef SecureComPropsForDdsRef
        {
            get
            {
                if ((this._secureComPropsForDdsRef == null))
                {
                    this._secureComPropsForDdsRef = new DdsSecureComPropsObjectRef(this);
                }
                return this._secureComPropsForDdsRef;
            }
        }
        
        /// <summary>
        /// Resolves a short name among the children. It asks description, admin data, introduction,
        /// annotations and the variation point in that order, and returns the first non-null hit.
        /// If none match, it returns null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                // Only the optional parts are null-checked; Annotations below is indexed directly
                // and so must never be null.
                if ((this.Desc != null))
                {
                    child = this.Desc[shortName];
                    if ((child != null))
                    {
                        return child;
                    }
                }
                if ((this.AdminData != null))
                {
                    child = this.AdminData[shortName];
                    if ((child != null))
                    {
                        return child;
                    }
                }
                if ((this.Introduction != null))
                {
                    child = this.Introduction[shortName];
                    if ((child != null))
                    {
                        return child;
                    }
                }
                // Annotations is searched before the variation point, so a match here wins over
                // one in the point.
                child = this.Annotations[shortName];
                if ((child != null))
                {
                    return child;
                }
                if ((this.VariationPoint != null))
                {
                    child = this.VariationPoint[shortName];
                    if ((child != null))
                    {
                        return child;
                    }
                }
                // The references and reference lists are not searched, so names inside them do not
                // resolve through this indexer.
                return null;
            }
        }
        
        /// <summary>
        /// Builds a fresh point through the factory and installs it via the setter, so it gets this
        /// object as parent. Any existing point is replaced and the new one is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Visits this element, then its children in a fixed order, each under a role name that
        /// matches its property name. The visitor's CurrentLevel and MaxLevel bound how deep
        /// children are walked.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements are skipped entirely: neither this element nor any child is
            // reported.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are walked one level deeper. Example: entering with CurrentLevel 0 and
            // MaxLevel 0 reports this element, raises the level to 1 and skips every child, since
            // 1 > 0. With MaxLevel 1 every present child is reported.
            visitor.CurrentLevel++;
            // Each child is guarded separately, and the level is re-read every time, so a child's
            // visit that changed the level affects the later checks.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading the property here creates the reference if it was never touched. So this
            // check passes and the reference is visited whenever depth allows, even if it was
            // never set.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.CommunicationConnectorRef != null)))
            {
                this.CommunicationConnectorRef.AcceptVisitor(visitor, "CommunicationConnectorRef");
            }
            // Lists are visited only when non-empty, unlike single references, which are visited
            // whenever present.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.SecOcComPropsForMulticastRefs.Count > 0)))
            {
                this.SecOcComPropsForMulticastRefs.AcceptVisitor(visitor, "SecOcComPropsForMulticastRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.SecureComPropsForTcpRef != null)))
            {
                this.SecureComPropsForTcpRef.AcceptVisitor(visitor, "SecureComPropsForTcpRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.SecureComPropsForUdpRef != null)))
            {
                this.SecureComPropsForUdpRef.AcceptVisitor(visitor, "SecureComPropsForUdpRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ServiceInstanceRefs.Count > 0)))
            {
                this.ServiceInstanceRefs.AcceptVisitor(visitor, "ServiceInstanceRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.SecureComPropsForDdsRef != null)))
            {
                this.SecureComPropsForDdsRef.AcceptVisitor(visitor, "SecureComPropsForDdsRef");
            }
            // Undoes the increment above so the caller's siblings are walked at the caller's
            // level.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Built once on first read and cached in the static field; later reads return the same
        /// descriptor object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DdsServiceInstanceToMachineMapping));
                    // XML element name under which this type is read and written; it must match
                    // the name the enclosing element's reader checks for.
                    _typeDescriptor.XsdName = "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPING";
                    _typeDescriptor.QualifiedName = "DdsServiceInstanceToMachineMapping";
                    _typeDescriptor.Description = "This meta-class allows to map DdsServiceInstances to a CommunicationConnector of a Machine.";
                    _typeDescriptor.RecommendedPackage = "ServiceInstanceToMachineMappings";
                    // Links to the base type's descriptor so inherited properties are described by
                    // that descriptor rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records every interface this type realizes, each by the descriptor its
                    // helper exposes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsServiceInstanceToMachineMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by key from the interface helpers. Each key
                    // must exist in that helper's table, and the order here follows the order of
                    // the members in the rest of the class.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecOcComPropsForMulticastRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecureComPropsForTcpRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecureComPropsForUdpRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecureComPropsForDdsRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Instance access to the shared static descriptor, so callers holding only a base
        /// reference get this type's description.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Looks up a property by its exact, case-sensitive name and reports through `found`
        /// whether any branch matched. This lets a legitimately null value, such as an unset
        /// variation point, be told apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are settled by the base first and never reach the checks below.
            object objectValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return objectValue;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "CommunicationConnectorRef"))
            {
                found = true;
                // Reading a reference property by name creates it if needed, just like the direct
                // getter.
                return this.CommunicationConnectorRef;
            }
            if ((propertyName == "SecOcComPropsForMulticastRefs"))
            {
                found = true;
                return this.SecOcComPropsForMulticastRefs;
            }
            if ((propertyName == "SecureComPropsForTcpRef"))
            {
                found = true;
                return this.SecureComPropsForTcpRef;
            }
            if ((propertyName == "SecureComPropsForUdpRef"))
            {
                found = true;
                return this.SecureComPropsForUdpRef;
            }
            if ((propertyName == "ServiceInstanceRefs"))
            {
                found = true;
                return this.ServiceInstanceRefs;
            }
            if ((propertyName == "SecureComPropsForDdsRef"))
            {
                found = true;
                return this.SecureComPropsForDdsRef;
            }
            // Unknown names leave `found` false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property by name and returns true when handled. The base is tried first, and
        /// false means no branch here or in the base knew the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // The `as` cast turns a value of another type into null, which clears the
                // variation point instead of failing.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "CommunicationConnectorRef"))
            {
                // Single references are read-only by name and always throw here; change them
                // through the object the getter returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DdsServiceInstanceToMachineMapping.CommunicationConnectorRef\' is readonly.");
            }
            if ((propertyName == "SecOcComPropsForMulticastRefs"))
            {
                // Replaces the contents, not merges: existing items are removed, then each item
                // from `value` is added in order. `value` is expected to enumerate items of this
                // reference type.
                this.SecOcComPropsForMulticastRefs.Clear();
                IEnumerator<ISecOcSecureComPropsObjectRef> enumerator = (value as IEnumerable<ISecOcSecureComPropsObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISecOcSecureComPropsObjectRef item = enumerator.Current;
                    this.SecOcComPropsForMulticastRefs.Add(item);
                }
                return true;
            }
            if ((propertyName == "SecureComPropsForTcpRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DdsServiceInstanceToMachineMapping.SecureComPropsForTcpRef\' is readonly.");
            }
            if ((propertyName == "SecureComPropsForUdpRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DdsServiceInstanceToMachineMapping.SecureComPropsForUdpRef\' is readonly.");
            }
            if ((propertyName == "ServiceInstanceRefs"))
            {
                // Same replace-by-copy as the multicast list: clear first, then add each
                // enumerated reference in order.
                this.ServiceInstanceRefs.Clear();
                IEnumerator<IAdaptivePlatformServiceInstanceObjectRef> enumerator = (value as IEnumerable<IAdaptivePlatformServiceInstanceObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAdaptivePlatformServiceInstanceObjectRef item = enumerator.Current;
                    this.ServiceInstanceRefs.Add(item);
                }
                return true;
            }
            if ((propertyName == "SecureComPropsForDdsRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DdsServiceInstanceToMachineMapping.SecureComPropsForDdsRef\' is readonly.");
            }
            // Name not handled here; the caller learns this from false, not from an exception.
            return false;
        }
        
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are deleted and it is flagged deleted before its
            // membership here is checked.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every branch condition is true. Each member is cleared in turn
            // and the early returns are skipped, so the whole element is emptied.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific object, the first member that holds it wins and the search stops.
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // Only the two reference lists are searched among this type's own members. The single
            // references are not cleared or matched by this routine.
            if (((objectToBeDeleted == null) 
                        || this.SecOcComPropsForMulticastRefs.Contains((objectToBeDeleted as ISecOcSecureComPropsObjectRef))))
            {
                this.SecOcComPropsForMulticastRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ServiceInstanceRefs.Contains((objectToBeDeleted as IAdaptivePlatformServiceInstanceObjectRef))))
            {
                this.ServiceInstanceRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // The last branch returns in both modes, so a null argument never reaches the throw
            // below.
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matched no member, for example one of the single
            // references or an object owned elsewhere. By then it has already been flagged deleted
            // above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes inherited elements through the base, then this type's members in the same order
        /// the reader expects them. Empty members are left out.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its target path is non-empty. Since the getter
            // creates the object on demand, the null check alone would not skip unset references.
            if (((this.CommunicationConnectorRef != null) 
                        && (string.IsNullOrEmpty(this.CommunicationConnectorRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.CommunicationConnectorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Lists get an outer wrapper element only when they have items. Each item is written
            // inside its own singular-named element, which the reader matches one by one.
            if ((this.SecOcComPropsForMulticastRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("SEC-OC-COM-PROPS-FOR-MULTICAST-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISecOcSecureComPropsObjectRef> enumerator = this.SecOcComPropsForMulticastRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISecOcSecureComPropsObjectRef item = enumerator.Current;
                    xmlWriter.WriteStartElement("SEC-OC-COM-PROPS-FOR-MULTICAST-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // TCP, UDP and DDS references follow the same rule: no element unless the target path
            // has text.
            if (((this.SecureComPropsForTcpRef != null) 
                        && (string.IsNullOrEmpty(this.SecureComPropsForTcpRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SECURE-COM-PROPS-FOR-TCP-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SecureComPropsForTcpRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((this.SecureComPropsForUdpRef != null) 
                        && (string.IsNullOrEmpty(this.SecureComPropsForUdpRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SECURE-COM-PROPS-FOR-UDP-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SecureComPropsForUdpRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ServiceInstanceRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAdaptivePlatformServiceInstanceObjectRef> enumerator = this.ServiceInstanceRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAdaptivePlatformServiceInstanceObjectRef item = enumerator.Current;
                    xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (((this.SecureComPropsForDdsRef != null) 
                        && (string.IsNullOrEmpty(this.SecureComPropsForDdsRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SECURE-COM-PROPS-FOR-DDS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SecureComPropsForDdsRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this type's members after the base has consumed the inherited ones, continuing
        /// from where the base left the reader. Each member is optional, but it is recognized only
        /// in the fixed order below, since every check looks at the current node once.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // Creating the point also attaches it to this object before its content is parsed.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves past the node where the child's own reader stopped, so the next check sees
                // the following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")))
            {
                // Parses into the existing, lazily created reference rather than a new one.
                this.CommunicationConnectorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS")))
            {
                // An empty wrapper such as `<X/>` has no end tag or children, so the loop is
                // skipped and only the final Read below steps past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Steps inside the wrapper to its first child node.
                    xmlReader.Read();
                    for (
                    ; (true); 
                    )
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SEC-OC-COM-PROPS-FOR-MULTICAST-REF")))
                        {
                            // Each matching item element adds a new reference to the list and
                            // parses into it, keeping document order.
                            this.SecOcComPropsForMulticastRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The wrapper's own end tag ends the loop; the reader is still on that tag
                        // when the loop exits.
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS")))
                        {
                            break;
                        }
                        // Any other node inside the wrapper is handed to the shared handler
                        // together with the wrapper name.
                        Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS");
                    }
                }
                // Steps past the wrapper's end tag, or past the empty wrapper, onto the next
                // sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SECURE-COM-PROPS-FOR-TCP-REF")))
            {
                this.SecureComPropsForTcpRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SECURE-COM-PROPS-FOR-UDP-REF")))
            {
                this.SecureComPropsForUdpRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-INSTANCE-REFS")))
            {
                // Same wrapper handling as the multicast list: skip an empty wrapper, otherwise
                // loop until its end tag.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (
                    ; (true); 
                    )
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SERVICE-INSTANCE-REF")))
                        {
                            // Each SERVICE-INSTANCE-REF element becomes a new list item, parsed in
                            // place.
                            this.ServiceInstanceRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "SERVICE-INSTANCE-REFS")))
                        {
                            break;
                        }
                        Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
                    }
                }
                xmlReader.Read();
            }
            // The DDS reference is the last member checked. Any element after it stays unread
            // here, and the reader is left on it for the caller.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SECURE-COM-PROPS-FOR-DDS-REF")))
            {
                this.SecureComPropsForDdsRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
