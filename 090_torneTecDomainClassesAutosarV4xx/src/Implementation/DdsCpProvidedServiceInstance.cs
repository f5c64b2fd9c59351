/*
 * Models a service instance provided over DDS as a node in an AUTOSAR object tree. It holds
 * version and identifier text, child collections created on demand, and DDS topic and QoS
 * references. Child containers and references are created on first access with this object as
 * their parent, so reading any of them, even from the indexer, the visitor or the XML writer,
 * leaves an empty container in place. One ordered list of properties drives name lookup, generic
 * get and set by name, visitor traversal, deletion, and XML reading and writing. XML elements are
 * written and read in one fixed order, and the reader accepts each element only at its place in
 * that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// GetPropertyValue, SetPropertyValue, WriteElementsAsXml and ReadElementsFromXml call the base
    /// class first and then handle only the members declared here. The indexer, AcceptVisitor and
    /// DeleteChild do not call the base and cover inherited children such as Desc, AdminData and
    /// Annotations themselves.
    /// </summary>
    public class DdsCpProvidedServiceInstance : AutosarIdentifiableObject, IDdsCpProvidedServiceInstance, IServiceInstanceCollectionSet_ServiceInstance
    {

        #region Fields

        /// <summary>
        /// Backing store for CapabilityRecords; it stays null until the getter first runs, and
        /// nothing else in this class assigns it.
        /// </summary>
        private ITagWithOptionalValueCollection _capabilityRecords;

        /// <summary>
        /// Version text exactly as given; null means unset, which makes WriteElementsAsXml leave
        /// MAJOR-VERSION out. Text that fails the facet check is still stored here, only reported.
        /// </summary>
        private string _majorVersion;

        private IPduActivationRoutingGroupCollection _methodActivationRoutingGroups;

        private ISoAdRoutingGroupObjectRefCollection _routingGroupRefs;

        /// <summary>
        /// Unlike the other children, the variation point is not created on demand. It stays null
        /// until it is assigned or built by CreateVariationPoint, and null here drops it from
        /// lookup, traversal and XML output.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// This and the other topic and QoS reference fields are filled with empty references on
        /// first access. SetPropertyValue refuses to replace them, so only their content ever
        /// changes.
        /// </summary>
        private IDdsCpTopicObjectRef _ddsFieldReplyTopicRef;

        private IDdsCpTopicObjectRef _ddsFieldRequestTopicRef;

        private IDdsCpTopicObjectRef _ddsMethodReplyTopicRef;

        private IDdsCpTopicObjectRef _ddsMethodRequestTopicRef;

        private IDdsCpQosProfileObjectRef _ddsServiceQosProfileRef;

        /// <summary>
        /// Identifier text; null leaves SERVICE-INSTANCE-ID out of the written XML.
        /// </summary>
        private string _serviceInstanceId;

        private string _serviceInterfaceId;

        /// <summary>
        /// The local, static remote multicast and static remote unicast address lists share one
        /// item type. Which list an item belongs to is decided only by the collection holding it,
        /// and in XML by the wrapper element around it.
        /// </summary>
        private IApplicationEndpointRefConditionalCollection _localUnicastAddresses;

        private string _minorVersion;

        private IDdsCpServiceInstanceOperationCollection _providedDdsOperations;

        private IDdsCpServiceInstanceEventCollection _providedDdsServiceInstanceEvents;

        private IApplicationEndpointRefConditionalCollection _staticRemoteMulticastAddresses;

        private IApplicationEndpointRefConditionalCollection _staticRemoteUnicastAddresses;

        #endregion

        #region Constructors

        public DdsCpProvidedServiceInstance()
        {
        }

        public DdsCpProvidedServiceInstance(IAutosarObjectBase parent)
                : base(parent)
        {
        }

        public DdsCpProvidedServiceInstance(string shortName)
                : base(shortName)
        {
        }
        #endregion

        #region Properties

        #region AbstractServiceInstance

        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.TagWithOptionalValueCollection</value>
        public ITagWithOptionalValueCollection CapabilityRecords
        {
            // Created on first read with this object as parent, so callers never get null. Even
            // the Count checks in AcceptVisitor and WriteElementsAsXml allocate it.
            get
            {
                if ((this._capabilityRecords == null))
                {
                    this._capabilityRecords = new TagWithOptionalValueCollection(this);
                }
                return this._capabilityRecords;
            }
        }
        
        ///<summary>
        ///Constraint for integer attributes (A_POSITIVE_INTEGER<0-ulong-max>) should be matched.
        ///</summary>
        public string MajorVersion
        {
            get
            {
                return this._majorVersion;
            }
            // The facet check only reports: a failing value raises a pattern-constraint message
            // naming this element path and property, and is then stored anyway, so the getter
            // returns exactly what was set.
            set
            {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MajorVersion", value, null));
                }
                this._majorVersion = value;
            }
        }

        ///<summary>
        ///Constraint for aggregation should be matched.
        ///</summary>
        public IPduActivationRoutingGroupCollection MethodActivationRoutingGroups
        {
            // Created on demand like the other collections. It is also the first container the
            // short-name indexer searches, so a routing group here shadows any same-named child
            // elsewhere.
            get
            {
                if ((this._methodActivationRoutingGroups == null))
                {
                    this._methodActivationRoutingGroups = new PduActivationRoutingGroupCollection(this);
                }
                return this._methodActivationRoutingGroups;
            }
        }

        ///<summary>
        ///Constraint for aggregation should be matched.
        ///</summary>
        public ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs
        {
            // The short-name indexer does not search this collection, but DeleteChild,
            // AcceptVisitor and the XML code do handle it.
            get
            {
                if ((this._routingGroupRefs == null))
                {
                    this._routingGroupRefs = new SoAdRoutingGroupObjectRefCollection(this);
                }
                return this._routingGroupRefs;
            }
        }

        ///<summary>
        ///Constraint for aggregation should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.VariationPoint</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // Assigning reparents the new point to this object. Assigning null just drops the
            // current point, and this setter leaves the previous point's ParentElement as it was.
            set
            {
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region IDdsCpServiceInstance

        ///<summary>
        ///Constraint for object reference attributes should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.DdsCpTopicObjectRef</value>
        public IDdsCpTopicObjectRef DdsFieldReplyTopicRef
        {
            // An empty reference is created on first read, so this getter never returns null.
            // Whether the reference is written to XML depends on its TargetPath, not on whether it
            // exists.
            get
            {
                if ((this._ddsFieldReplyTopicRef == null))
                {
                    this._ddsFieldReplyTopicRef = new DdsCpTopicObjectRef(this);
                }
                return this._ddsFieldReplyTopicRef;
            }
        }

        ///<summary>
        ///Constraint for object reference attributes should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.DdsCpTopicObjectRef</value>
        public IDdsCpTopicObjectRef DdsFieldRequestTopicRef
        {
            get
            {
                if ((this._ddsFieldRequestTopicRef == null))
                {
                    this._ddsFieldRequestTopicRef = new DdsCpTopicObjectRef(this);
                }
                return this._ddsFieldRequestTopicRef;
            }
        }

        ///<summary>
        ///Constraint for object reference attributes should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.DdsCpTopicObjectRef</value>
        public IDdsCpTopicObjectRef DdsMethodReplyTopicRef
        {
            get
            {
                if ((this._ddsMethodReplyTopicRef == null))
                {
                    this._ddsMethodReplyTopicRef = new DdsCpTopicObjectRef(this);
                }
                return this._ddsMethodReplyTopicRef;
            }
        }

        ///<summary>
        ///Constraint for object reference attributes should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.DdsCpTopicObjectRef</value>
        public IDdsCpTopicObjectRef DdsMethodRequestTopicRef
        {
            get
            {
                if ((this._ddsMethodRequestTopicRef == null))
                {
                    this._ddsMethodRequestTopicRef = new DdsCpTopicObjectRef(this);
                }
                return this._ddsMethodRequestTopicRef;
            }
        }

        ///<summary>
        ///Constraint for object reference attributes should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.DdsCpQosProfileObjectRef</value>
        public IDdsCpQosProfileObjectRef DdsServiceQosProfileRef
        {
            // Created on demand like the topic references. SetPropertyValue rejects replacing it,
            // so its target is changed through the object this getter returns.
            get
            {
                if ((this._ddsServiceQosProfileRef == null))
                {
                    this._ddsServiceQosProfileRef = new DdsCpQosProfileObjectRef(this);
                }
                return this._ddsServiceQosProfileRef;
            }
        }

        ///<summary>
        ///Constraint for integer attributes (A_POSITIVE_INTEGER<0-4294967295>) should be matched.
        ///</summary>
        public string ServiceInstanceId
        {
            get
            {
                return this._serviceInstanceId;
            }
            // Checked by the same positive-integer facet helper as the version strings and, like
            // them, stored even when the check fails; the validator message is the only sign of
            // the failure.
            set
            {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ServiceInstanceId", value, null));
                }
                this._serviceInstanceId = value;
            }
        }

        ///<summary>
        ///This attribute defines a unique identifier for each service interface .
        ///The pair formed by service interface and service interface id identifies a service name space.
        ///This is needed when a service consumer instance can be mapped to multiple service provider instances (e.g. more then one method provider).
        ///</summary>
        public string ServiceInterfaceId
        {
            get
            {
                return this._serviceInterfaceId;
            }
            // No facet check here, so any string, including an empty one, is stored and later
            // written to XML unchanged.
            set
            {
                this._serviceInterfaceId = value;
            }
        }
        #endregion

        #region IDdsCpProvidedServiceInstance

        ///<summary>
        ///This role describes the local unicast endpoints where the service will be offered.
        ///Constraint for aggregation should be matched.
        ///</summary>
        public IApplicationEndpointRefConditionalCollection LocalUnicastAddresses
        {
            get
            {
                if ((this._localUnicastAddresses == null))
                {
                    this._localUnicastAddresses = new ApplicationEndpointRefConditionalCollection(this);
                }
                return this._localUnicastAddresses;
            }
        }

        ///<summary>
        ///Constraint for integer attributes (A_POSITIVE_INTEGER<0-ulong-max>) should be matched.
        ///</summary>
        public string MinorVersion
        {
            get
            {
                return this._minorVersion;
            }
            // Same report-then-store rule as MajorVersion. A null coming from the as-cast in
            // SetPropertyValue is handed to the check as well.
            set
            {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MinorVersion", value, null));
                }
                this._minorVersion = value;
            }
        }

        ///<summary>
        ///Constraint for aggregation should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.DdsCpServiceInstanceOperationCollection</value>
        public IDdsCpServiceInstanceOperationCollection ProvidedDdsOperations
        {
            // Items must be concrete DdsCpServiceInstanceOperation objects, because
            // WriteElementsAsXml and ReadElementsFromXml cast each one to that class.
            get
            {
                if ((this._providedDdsOperations == null))
                {
                    this._providedDdsOperations = new DdsCpServiceInstanceOperationCollection(this);
                }
                return this._providedDdsOperations;
            }
        }

        ///<summary>
        ///Constraint for aggregation should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.DdsCpServiceInstanceEventCollection</value>
        public IDdsCpServiceInstanceEventCollection ProvidedDdsServiceInstanceEvents
        {
            // Items must be DdsCpServiceInstanceEvent objects, because both the writer and the
            // reader cast each item to that concrete class.
            get
            {
                if ((this._providedDdsServiceInstanceEvents == null))
                {
                    this._providedDdsServiceInstanceEvents = new DdsCpServiceInstanceEventCollection(this);
                }
                return this._providedDdsServiceInstanceEvents;
            }
        }

        ///<summary>
        ///Constraint for aggregation should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.ApplicationEndpointRefConditionalCollection</value>
        public IApplicationEndpointRefConditionalCollection StaticRemoteMulticastAddresses
        {
            // Shares its item type with the local and static unicast lists. Each of the three
            // lists gets its own wrapper element in XML, so they stay apart when read back.
            get
            {
                if ((this._staticRemoteMulticastAddresses == null))
                {
                    this._staticRemoteMulticastAddresses = new ApplicationEndpointRefConditionalCollection(this);
                }
                return this._staticRemoteMulticastAddresses;
            }
        }

        ///<summary>
        ///Constraint for aggregation should be matched.
        ///</summary>
        ///<value>torneTec.DomainClasses.Autosar.V4xx.Implementation.ApplicationEndpointRefConditionalCollection</value>
        public IApplicationEndpointRefConditionalCollection StaticRemoteUnicastAddresses
        {
            get
            {
                if ((this._staticRemoteUnicastAddresses == null))
                {
                    this._staticRemoteUnicastAddresses = new ApplicationEndpointRefConditionalCollection(this);
                }
                return this._staticRemoteUnicastAddresses;
            }
        }
        #endregion

        #region AutosarObjectBase

        /// <summary>
        /// Looks up a child by short name across owned children in a fixed order and returns the
        /// first hit. MethodActivationRoutingGroups comes first, then Desc, AdminData, Introduction
        /// and Annotations, then CapabilityRecords, the variation point and the remaining
        /// collections. RoutingGroupRefs, the topic and QoS references, ShortNameFragments and
        /// LongName are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The collection getters create their collections if needed, so a lookup on a
                // fresh object leaves empty collections behind.
                IAutosarReferrableObject childObject = this.MethodActivationRoutingGroups[shortName];
                if (childObject != null)
                {
                    return childObject;
                }
                // Desc, AdminData and Introduction are optional, so each is checked for null
                // before it is indexed.
                if ((this.Desc != null))
                {
                    childObject = this.Desc[shortName];
                    if ((childObject != null))
                    {
                        return childObject;
                    }
                }
                if ((this.AdminData != null))
                {
                    childObject = this.AdminData[shortName];
                    if ((childObject != null))
                    {
                        return childObject;
                    }
                }
                if ((this.Introduction != null))
                {
                    childObject = this.Introduction[shortName];
                    if ((childObject != null))
                    {
                        return childObject;
                    }
                }
                // Annotations is indexed directly, without the null check used for the three
                // optional children above.
                childObject = this.Annotations[shortName];
                if ((childObject != null))
                {
                    return childObject;
                }
                childObject = this.CapabilityRecords[shortName];
                if ((childObject != null))
                {
                    return childObject;
                }
                // Reads the field instead of the property; both give the same value, and a missing
                // point is simply skipped.
                if ((this._variationPoint != null))
                {
                    childObject = this._variationPoint[shortName];
                    if ((childObject != null))
                    {
                        return childObject;
                    }
                }
                childObject = this.LocalUnicastAddresses[shortName];
                if ((childObject != null))
                {
                    return childObject;
                }
                childObject = this.ProvidedDdsOperations[shortName];
                if ((childObject != null))
                {
                    return childObject;
                }
                childObject = this.ProvidedDdsServiceInstanceEvents[shortName];
                if ((childObject != null))
                {
                    return childObject;
                }
                childObject = this.StaticRemoteMulticastAddresses[shortName];
                if ((childObject != null))
                {
                    return childObject;
                }
                childObject = this.StaticRemoteUnicastAddresses[shortName];
                if ((childObject != null))
                {
                    return childObject;
                }
                // No container matched the name; callers get null, not an exception.
                return null;
            }
        }
        #endregion
        #endregion

        #region Methods
        #region IDdsCpProvidedServiceInstance

        #region AbstractServiceInstance

        /// <summary>
        /// Replaces any existing variation point with a new one from the V4xx factory. The
        /// assignment goes through the setter, so the new point's ParentElement becomes this
        /// object, and that point is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion
        #endregion

        #region AutosarObject

        /// <summary>
        /// Depth-limited traversal: the visitor sees this object at the current level, and children
        /// are visited one level deeper only while CurrentLevel stays at or below MaxLevel.
        /// Example: entering at level 0 with MaxLevel 0, this object is visited, the level becomes
        /// 1, every check fails and no child is visited. With MaxLevel 1, each non-empty child
        /// container is visited at level 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with all its children, and the level counter is
            // left as it was.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Raised once for all children and lowered once at the end, so every child is visited
            // at the same level.
            visitor.CurrentLevel++;
            // Containers are handed to the visitor only when they hold items, single children only
            // when not null. The role string names the property so the visitor can tell the
            // children apart.
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0)) == true))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0)) == true))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.CapabilityRecords.Count > 0)) == true))
            {
                this.CapabilityRecords.AcceptVisitor(visitor, "CapabilityRecords");
            }
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.MethodActivationRoutingGroups.Count > 0)) == true))
            {
                this.MethodActivationRoutingGroups.AcceptVisitor(visitor, "MethodActivationRoutingGroups");
            }
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RoutingGroupRefs.Count > 0)) == true))
            {
                this.RoutingGroupRefs.AcceptVisitor(visitor, "RoutingGroupRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this._variationPoint != null)))
            {
                this._variationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The reference getters create an object when none exists, so this null test never
            // fails. Each reference is therefore visited whenever the level allows, even with no
            // target set.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DdsFieldReplyTopicRef != null)))
            {
                this.DdsFieldReplyTopicRef.AcceptVisitor(visitor, "DdsFieldReplyTopicRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DdsFieldRequestTopicRef != null)))
            {
                this.DdsFieldRequestTopicRef.AcceptVisitor(visitor, "DdsFieldRequestTopicRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DdsMethodReplyTopicRef != null)))
            {
                this.DdsMethodReplyTopicRef.AcceptVisitor(visitor, "DdsMethodReplyTopicRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DdsMethodRequestTopicRef != null)))
            {
                this.DdsMethodRequestTopicRef.AcceptVisitor(visitor, "DdsMethodRequestTopicRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DdsServiceQosProfileRef != null)))
            {
                this.DdsServiceQosProfileRef.AcceptVisitor(visitor, "DdsServiceQosProfileRef");
            }
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LocalUnicastAddresses.Count > 0)) == true))
            {
                this.LocalUnicastAddresses.AcceptVisitor(visitor, "LocalUnicastAddresses");
            }
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ProvidedDdsOperations.Count > 0)) == true))
            {
                this.ProvidedDdsOperations.AcceptVisitor(visitor, "ProvidedDdsOperations");
            }
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ProvidedDdsServiceInstanceEvents.Count > 0)) == true))
            {
                this.ProvidedDdsServiceInstanceEvents.AcceptVisitor(visitor, "ProvidedDdsServiceInstanceEvents");
            }
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.StaticRemoteMulticastAddresses.Count > 0)) == true))
            {
                this.StaticRemoteMulticastAddresses.AcceptVisitor(visitor, "StaticRemoteMulticastAddresses");
            }
            if ((((visitor.CurrentLevel <= visitor.MaxLevel) && (this.StaticRemoteUnicastAddresses.Count > 0)) == true))
            {
                this.StaticRemoteUnicastAddresses.AcceptVisitor(visitor, "StaticRemoteUnicastAddresses");
            }
            // Restores the caller's level, keeping the counter balanced from one sibling to the
            // next.
            visitor.CurrentLevel--;
        }
        #endregion

        #region AutosarObjectBase

        /// <summary>
        /// Static, built once on first access and then shared by every instance. The new modifier
        /// hides the base descriptor, so this type reports its own XSD name, base descriptor,
        /// realized interfaces and property list.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DdsCpProvidedServiceInstance));
                    _typeDescriptor.XsdName = "DDS-CP-PROVIDED-SERVICE-INSTANCE";
                    _typeDescriptor.QualifiedName = "DdsCpProvidedServiceInstance";
                    _typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation on top of DDS. [LifeCycleStatus = CANDIDATE!!!]";
                    // Linking the base descriptor lets inherited properties be found through the
                    // base chain; the lists below add only what this type declares.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Realized interfaces are recorded from the most specific DDS interface down
                    // to the basic object interfaces, plus the variation-point holder.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are fetched by name from the interface helpers that
                    // declare them rather than built here. They come in the same order as the XML
                    // elements, so each key must match the name the helper uses.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["CapabilityRecords"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MajorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodActivationRoutingGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RoutingGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsFieldReplyTopicRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsFieldRequestTopicRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsMethodReplyTopicRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsMethodRequestTopicRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsServiceQosProfileRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["LocalUnicastAddresses"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MinorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ProvidedDdsOperations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ProvidedDdsServiceInstanceEvents"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["StaticRemoteMulticastAddresses"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["StaticRemoteUnicastAddresses"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance access to the static descriptor, so code holding a base-typed reference
        /// still gets this class's descriptor through virtual dispatch.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Generic read by property name: the base class is asked first and wins if it knows the
        /// name. Otherwise the switch maps each name declared here to its getter. An unknown name
        /// sets found to false and returns null, so only the flag separates it from a known
        /// property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                // Collection and reference cases go through their getters, so asking for them
                // creates an empty object on first use and never yields null.
                case "CapabilityRecords":
                    found = true;
                    return this.CapabilityRecords;
                case "MajorVersion":
                    found = true;
                    return this.MajorVersion;
                case "MethodActivationRoutingGroups":
                    found = true;
                    return this.MethodActivationRoutingGroups;
                case "RoutingGroupRefs":
                    found = true;
                    return this.RoutingGroupRefs;
                // VariationPoint can be null here while found is still set to true.
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "DdsFieldReplyTopicRef":
                    found = true;
                    return this.DdsFieldReplyTopicRef;
                case "DdsFieldRequestTopicRef":
                    found = true;
                    return this.DdsFieldRequestTopicRef;
                case "DdsMethodReplyTopicRef":
                    found = true;
                    return this.DdsMethodReplyTopicRef;
                case "DdsMethodRequestTopicRef":
                    found = true;
                    return this.DdsMethodRequestTopicRef;
                case "DdsServiceQosProfileRef":
                    found = true;
                    return this.DdsServiceQosProfileRef;
                case "ServiceInstanceId":
                    found = true;
                    return this.ServiceInstanceId;
                case "ServiceInterfaceId":
                    found = true;
                    return this.ServiceInterfaceId;
                case "LocalUnicastAddresses":
                    found = true;
                    return this.LocalUnicastAddresses;
                case "MinorVersion":
                    found = true;
                    return this.MinorVersion;
                case "ProvidedDdsOperations":
                    found = true;
                    return this.ProvidedDdsOperations;
                case "ProvidedDdsServiceInstanceEvents":
                    found = true;
                    return this.ProvidedDdsServiceInstanceEvents;
                case "StaticRemoteMulticastAddresses":
                    found = true;
                    return this.StaticRemoteMulticastAddresses;
                case "StaticRemoteUnicastAddresses":
                    found = true;
                    return this.StaticRemoteUnicastAddresses;
            }
            // Reached only when neither the base class nor this switch knows the name.
            found = false;
            return null;
        }

        /// <summary>
        /// Generic write by property name. It returns true when the base class or this switch
        /// handled the name and false for an unknown name. Collections are replaced as a whole:
        /// emptied, then refilled from the given sequence in order. Scalars go through their
        /// setters, so facet messages still fire.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "CapabilityRecords":
                    // The value must be an IEnumerable of ITagWithOptionalValue, whose items are
                    // added in enumeration order. Because clearing comes first, passing this same
                    // collection instance back empties it before it is read, and it stays empty.
                    this.CapabilityRecords.Clear();
                    System.Collections.Generic.IEnumerator<ITagWithOptionalValue> enumeratorCapabilityRecords = (value as System.Collections.Generic.IEnumerable<ITagWithOptionalValue>).GetEnumerator();
                    while( enumeratorCapabilityRecords.MoveNext())
                    {
                        ITagWithOptionalValue currentCapabilityRecords = enumeratorCapabilityRecords.Current;
                        this.CapabilityRecords.Add(currentCapabilityRecords);
                    }
                    return true;
                case "MajorVersion":
                    // A value that is not a string becomes null through the as-cast, which unsets
                    // the version and drops it from the XML.
                    this.MajorVersion = value as string;
                    return true;
                case "MethodActivationRoutingGroups":
                    this.MethodActivationRoutingGroups.Clear();
                    System.Collections.Generic.IEnumerator<IPduActivationRoutingGroup> enumeratorMethodActivationRoutingGroups = (value as System.Collections.Generic.IEnumerable<IPduActivationRoutingGroup>).GetEnumerator();
                    while( enumeratorMethodActivationRoutingGroups.MoveNext())
                    {
                        IPduActivationRoutingGroup currentMethodActivationRoutingGroups = enumeratorMethodActivationRoutingGroups.Current;
                        this.MethodActivationRoutingGroups.Add(currentMethodActivationRoutingGroups);
                    }
                    return true;
                case "RoutingGroupRefs":
                    this.RoutingGroupRefs.Clear();
                    System.Collections.Generic.IEnumerator<ISoAdRoutingGroupObjectRef> enumeratorRoutingGroupRefs = (value as System.Collections.Generic.IEnumerable<ISoAdRoutingGroupObjectRef>).GetEnumerator();
                    while( enumeratorRoutingGroupRefs.MoveNext())
                    {
                        ISoAdRoutingGroupObjectRef currentRoutingGroupRefs = enumeratorRoutingGroupRefs.Current;
                        this.RoutingGroupRefs.Add(currentRoutingGroupRefs);
                    }
                    return true;
                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null and removes the current
                    // point; a valid one is reparented by the setter.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                // None of the five DDS references can be swapped by name; each such request throws
                // AutosarArgumentOutOfRangeException. Callers change the existing reference object
                // returned by its getter instead.
                case "DdsFieldReplyTopicRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DdsCpProvidedServiceInstance.DdsFieldReplyTopicRef' is readonly.");
                case "DdsFieldRequestTopicRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DdsCpProvidedServiceInstance.DdsFieldRequestTopicRef' is readonly.");
                case "DdsMethodReplyTopicRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DdsCpProvidedServiceInstance.DdsMethodReplyTopicRef' is readonly.");
                case "DdsMethodRequestTopicRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DdsCpProvidedServiceInstance.DdsMethodRequestTopicRef' is readonly.");
                case "DdsServiceQosProfileRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DdsCpProvidedServiceInstance.DdsServiceQosProfileRef' is readonly.");
                case "ServiceInstanceId":
                    this.ServiceInstanceId = value as string;
                    return true;
                case "ServiceInterfaceId":
                    // Stored without any check, the same as through the property setter.
                    this.ServiceInterfaceId = value as string;
                    return true;
                case "LocalUnicastAddresses":
                    this.LocalUnicastAddresses.Clear();
                    System.Collections.Generic.IEnumerator<IApplicationEndpointRefConditional> enumeratorLocalUnicastAddresses = (value as System.Collections.Generic.IEnumerable<IApplicationEndpointRefConditional>).GetEnumerator();
                    while( enumeratorLocalUnicastAddresses.MoveNext())
                    {
                        IApplicationEndpointRefConditional currentLocalUnicastAddresses = enumeratorLocalUnicastAddresses.Current;
                        this.LocalUnicastAddresses.Add(currentLocalUnicastAddresses);
                    }
                    return true;
                case "MinorVersion":
                    this.MinorVersion = value as string;
                    return true;
                case "ProvidedDdsOperations":
                    this.ProvidedDdsOperations.Clear();
                    System.Collections.Generic.IEnumerator<IDdsCpServiceInstanceOperation> enumeratorProvidedDdsOperations = (value as System.Collections.Generic.IEnumerable<IDdsCpServiceInstanceOperation>).GetEnumerator();
                    while( enumeratorProvidedDdsOperations.MoveNext())
                    {
                        IDdsCpServiceInstanceOperation currentProvidedDdsOperations = enumeratorProvidedDdsOperations.Current;
                        this.ProvidedDdsOperations.Add(currentProvidedDdsOperations);
                    }
                    return true;
                case "ProvidedDdsServiceInstanceEvents":
                    this.ProvidedDdsServiceInstanceEvents.Clear();
                    System.Collections.Generic.IEnumerator<IDdsCpServiceInstanceEvent> enumeratorProvidedDdsServiceInstanceEvents = (value as System.Collections.Generic.IEnumerable<IDdsCpServiceInstanceEvent>).GetEnumerator();
                    while( enumeratorProvidedDdsServiceInstanceEvents.MoveNext())
                    {
                        IDdsCpServiceInstanceEvent currentProvidedDdsServiceInstanceEvents = enumeratorProvidedDdsServiceInstanceEvents.Current;
                        this.ProvidedDdsServiceInstanceEvents.Add(currentProvidedDdsServiceInstanceEvents);
                    }
                    return true;
                case "StaticRemoteMulticastAddresses":
                    this.StaticRemoteMulticastAddresses.Clear();
                    System.Collections.Generic.IEnumerator<IApplicationEndpointRefConditional> enumeratorStaticRemoteMulticastAddresses = (value as System.Collections.Generic.IEnumerable<IApplicationEndpointRefConditional>).GetEnumerator();
                    while( enumeratorStaticRemoteMulticastAddresses.MoveNext())
                    {
                        IApplicationEndpointRefConditional currentStaticRemoteMulticastAddresses = enumeratorStaticRemoteMulticastAddresses.Current;
                        this.StaticRemoteMulticastAddresses.Add(currentStaticRemoteMulticastAddresses);
                    }
                    return true;
                case "StaticRemoteUnicastAddresses":
                    this.StaticRemoteUnicastAddresses.Clear();
                    System.Collections.Generic.IEnumerator<IApplicationEndpointRefConditional> enumeratorStaticRemoteUnicastAddresses = (value as System.Collections.Generic.IEnumerable<IApplicationEndpointRefConditional>).GetEnumerator();
                    while( enumeratorStaticRemoteUnicastAddresses.MoveNext())
                    {
                        IApplicationEndpointRefConditional currentStaticRemoteUnicastAddresses = enumeratorStaticRemoteUnicastAddresses.Current;
                        this.StaticRemoteUnicastAddresses.Add(currentStaticRemoteUnicastAddresses);
                    }
                    return true;
            }
            // False tells the caller that no level of the class hierarchy handles this name.
            return false;
        }

        /// <summary>
        /// Removes one child from whichever container holds it, or clears every child when given
        /// null. A non-null object is first emptied and flagged as deleted, then searched for in a
        /// fixed order. The first container that holds it removes it and the method returns. Since
        /// the three address collections share one item type, an item is removed only from the
        /// first of them that contains it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object is emptied and flagged before its container is found, so it is marked
            // deleted even when the search below ends in the exception.
            if ((objectToBeDeleted != null))
            {
                // Passing null to the object's own DeleteChild, which in this class means delete
                // every child, carries the removal down through its whole subtree.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                // Single-valued children are detached by setting the property to null. For a null
                // argument, LongName, Desc, AdminData and Introduction are cleared in turn.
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
            if (((objectToBeDeleted == null) 
                        || this.CapabilityRecords.Contains((objectToBeDeleted as ITagWithOptionalValue))))
            {
                this.CapabilityRecords.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.MethodActivationRoutingGroups.Contains((objectToBeDeleted as IPduActivationRoutingGroup))))
            {
                this.MethodActivationRoutingGroups.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                // Assigning null through the setter skips the reparenting step and simply drops
                // the point.
                this.VariationPoint = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.LocalUnicastAddresses.Contains((objectToBeDeleted as IApplicationEndpointRefConditional))))
            {
                this.LocalUnicastAddresses.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ProvidedDdsOperations.Contains((objectToBeDeleted as IDdsCpServiceInstanceOperation))))
            {
                this.ProvidedDdsOperations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ProvidedDdsServiceInstanceEvents.Contains((objectToBeDeleted as IDdsCpServiceInstanceEvent))))
            {
                this.ProvidedDdsServiceInstanceEvents.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.StaticRemoteMulticastAddresses.Contains((objectToBeDeleted as IApplicationEndpointRefConditional))))
            {
                this.StaticRemoteMulticastAddresses.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.RoutingGroupRefs.Contains((objectToBeDeleted as ISoAdRoutingGroupObjectRef))))
            {
                this.RoutingGroupRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.StaticRemoteUnicastAddresses.Contains((objectToBeDeleted as IApplicationEndpointRefConditional))))
            {
                this.StaticRemoteUnicastAddresses.DeleteChild(objectToBeDeleted);
                return;
            }
            // This is reached when the object is in none of the containers. This includes the topic
            // and QoS references, none of which is checked above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base elements first, then this type's children in the order
        /// ReadElementsFromXml expects. Left out are empty collections, scalars whose field is
        /// null, a null variation point, and references whose TargetPath is null or empty. Each
        /// collection becomes a wrapper element with one item element per entry, and each item
        /// writes its own content inside it.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.CapabilityRecords.Count > 0))
            {
                // Every element goes into the namespace from XmlFormatHelpers.ArNamespaceUrl,
                // while the reader compares only local names.
                xmlWriter.WriteStartElement("CAPABILITY-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ITagWithOptionalValue> enumerator_capabilityRecords = ((System.Collections.Generic.IEnumerable<ITagWithOptionalValue>)(this.CapabilityRecords)).GetEnumerator();
                while( enumerator_capabilityRecords.MoveNext())
                {
                    // Items must be TagWithOptionalValue instances, since the cast to that class
                    // throws InvalidCastException for any other implementation of the interface.
                    TagWithOptionalValue temp = ((TagWithOptionalValue)(enumerator_capabilityRecords.Current));
                    xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Tests only the field for null, so a value that failed the facet check is still
            // written as given.
            if ((this._majorVersion != null))
            {
                xmlWriter.WriteStartElement("MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MajorVersion);
                xmlWriter.WriteEndElement();
            }
            if ((this.MethodActivationRoutingGroups.Count > 0))
            {
                xmlWriter.WriteStartElement("METHOD-ACTIVATION-ROUTING-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IPduActivationRoutingGroup> enumerator_methodActivationRoutingGroups = ((System.Collections.Generic.IEnumerable<IPduActivationRoutingGroup>)(this.MethodActivationRoutingGroups)).GetEnumerator();
                while( enumerator_methodActivationRoutingGroups.MoveNext())
                {
                    PduActivationRoutingGroup temp = ((PduActivationRoutingGroup)(enumerator_methodActivationRoutingGroups.Current));
                    xmlWriter.WriteStartElement("PDU-ACTIVATION-ROUTING-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.RoutingGroupRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("ROUTING-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISoAdRoutingGroupObjectRef> enumerator_routingGroupRefs = ((System.Collections.Generic.IEnumerable<ISoAdRoutingGroupObjectRef>)(this.RoutingGroupRefs)).GetEnumerator();
                while( enumerator_routingGroupRefs.MoveNext())
                {
                    // References are written through the interface without a cast, so any
                    // ISoAdRoutingGroupObjectRef implementation can be written here.
                    ISoAdRoutingGroupObjectRef temp = enumerator_routingGroupRefs.Current;
                    xmlWriter.WriteStartElement("ROUTING-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter creates an empty reference on first use, so the null test always passes.
            // The TargetPath test decides, and a reference with no target is left out of the file.
            if ((((this.DdsFieldReplyTopicRef != null) 
                        && !String.IsNullOrEmpty(this.DdsFieldReplyTopicRef.TargetPath)) == true))
            {
                xmlWriter.WriteStartElement("DDS-FIELD-REPLY-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DdsFieldReplyTopicRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((((this.DdsFieldRequestTopicRef != null) 
                        && !String.IsNullOrEmpty(this.DdsFieldRequestTopicRef.TargetPath)) == true))
            {
                xmlWriter.WriteStartElement("DDS-FIELD-REQUEST-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DdsFieldRequestTopicRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((((this.DdsMethodReplyTopicRef != null) 
                        && !String.IsNullOrEmpty(this.DdsMethodReplyTopicRef.TargetPath)) == true))
            {
                xmlWriter.WriteStartElement("DDS-METHOD-REPLY-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DdsMethodReplyTopicRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((((this.DdsMethodRequestTopicRef != null) 
                        && !String.IsNullOrEmpty(this.DdsMethodRequestTopicRef.TargetPath)) == true))
            {
                xmlWriter.WriteStartElement("DDS-METHOD-REQUEST-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DdsMethodRequestTopicRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((((this.DdsServiceQosProfileRef != null) 
                        && !String.IsNullOrEmpty(this.DdsServiceQosProfileRef.TargetPath)) == true))
            {
                xmlWriter.WriteStartElement("DDS-SERVICE-QOS-PROFILE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DdsServiceQosProfileRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written for any non-null value, including an empty string.
            if ((this._serviceInstanceId != null))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ServiceInstanceId);
                xmlWriter.WriteEndElement();
            }
            if ((this._serviceInterfaceId != null))
            {
                xmlWriter.WriteStartElement("SERVICE-INTERFACE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ServiceInterfaceId);
                xmlWriter.WriteEndElement();
            }
            if ((this.LocalUnicastAddresses.Count > 0))
            {
                xmlWriter.WriteStartElement("LOCAL-UNICAST-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IApplicationEndpointRefConditional> enumerator_localUnicastAddresses = ((System.Collections.Generic.IEnumerable<IApplicationEndpointRefConditional>)(this.LocalUnicastAddresses)).GetEnumerator();
                while( enumerator_localUnicastAddresses.MoveNext())
                {
                    // All three address lists write the same APPLICATION-ENDPOINT-REF-CONDITIONAL
                    // item element; only the wrapper element tells them apart when the file is
                    // read.
                    ApplicationEndpointRefConditional temp = ((ApplicationEndpointRefConditional)(enumerator_localUnicastAddresses.Current));
                    xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this._minorVersion != null))
            {
                xmlWriter.WriteStartElement("MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MinorVersion);
                xmlWriter.WriteEndElement();
            }
            // Operations and events are cast to their concrete classes like the capability
            // records, so these casts fix the item types the collections may hold when the object
            // is written.
            if ((this.ProvidedDdsOperations.Count > 0))
            {
                xmlWriter.WriteStartElement("PROVIDED-DDS-OPERATIONS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IDdsCpServiceInstanceOperation> enumerator_providedDdsOperations = ((System.Collections.Generic.IEnumerable<IDdsCpServiceInstanceOperation>)(this.ProvidedDdsOperations)).GetEnumerator();
                while( enumerator_providedDdsOperations.MoveNext())
                {
                    DdsCpServiceInstanceOperation temp = ((DdsCpServiceInstanceOperation)(enumerator_providedDdsOperations.Current));
                    xmlWriter.WriteStartElement("DDS-CP-SERVICE-INSTANCE-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ProvidedDdsServiceInstanceEvents.Count > 0))
            {
                xmlWriter.WriteStartElement("PROVIDED-DDS-SERVICE-INSTANCE-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IDdsCpServiceInstanceEvent> enumerator_providedDdsServiceInstanceEvents = ((System.Collections.Generic.IEnumerable<IDdsCpServiceInstanceEvent>)(this.ProvidedDdsServiceInstanceEvents)).GetEnumerator();
                while( enumerator_providedDdsServiceInstanceEvents.MoveNext())
                {
                    DdsCpServiceInstanceEvent temp = ((DdsCpServiceInstanceEvent)(enumerator_providedDdsServiceInstanceEvents.Current));
                    xmlWriter.WriteStartElement("DDS-CP-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.StaticRemoteMulticastAddresses.Count > 0))
            {
                xmlWriter.WriteStartElement("STATIC-REMOTE-MULTICAST-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IApplicationEndpointRefConditional> enumerator_staticRemoteMulticastAddresses = ((System.Collections.Generic.IEnumerable<IApplicationEndpointRefConditional>)(this.StaticRemoteMulticastAddresses)).GetEnumerator();
                while( enumerator_staticRemoteMulticastAddresses.MoveNext())
                {
                    ApplicationEndpointRefConditional temp = ((ApplicationEndpointRefConditional)(enumerator_staticRemoteMulticastAddresses.Current));
                    xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.StaticRemoteUnicastAddresses.Count > 0))
            {
                xmlWriter.WriteStartElement("STATIC-REMOTE-UNICAST-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IApplicationEndpointRefConditional> enumerator_staticRemoteUnicastAddresses = ((System.Collections.Generic.IEnumerable<IApplicationEndpointRefConditional>)(this.StaticRemoteUnicastAddresses)).GetEnumerator();
                while( enumerator_staticRemoteUnicastAddresses.MoveNext())
                {
                    ApplicationEndpointRefConditional temp = ((ApplicationEndpointRefConditional)(enumerator_staticRemoteUnicastAddresses.Current));
                    xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this type's children after the base class has taken its own, with the reader on
        /// the first unread child. Each element is tested once, in the writer's order, and may be
        /// absent; when present it is read and the reader is moved past it. An element out of that
        /// order is not read by these checks, and the method returns with the reader still on it.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CAPABILITY-RECORDS")))
            {
                // A self-closing wrapper such as CAPABILITY-RECORDS with no content has no end
                // tag, so the loop is skipped and only the final Read steps past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Moves from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    // Loops until the wrapper's end tag. Each matching item is appended as a new
                    // child and filled from XML, then Read steps past it so the next pass tests
                    // the following sibling.
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE")))
                        {
                            ((TagWithOptionalValue)(this.CapabilityRecords.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Reaching the wrapper's own end tag ends the loop; the Read after the
                            // loop then moves past it.
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "CAPABILITY-RECORDS")))
                            {
                                break;
                            }
                            // HandleUnexpectedXmlNode receives the reader, this object and the
                            // wrapper name, and the loop then tests the reader's position again.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAPABILITY-RECORDS");
                        }
                    }
                }
                // Leaves the wrapper: past its end tag in the non-empty case, past the
                // self-closing element otherwise.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAJOR-VERSION")))
            {
                // For a self-closing MAJOR-VERSION element the setter is never called, so any
                // earlier value stays in place.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Read has moved onto the element's content, and CheckTextNode gets the reader
                    // before the text is taken.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAJOR-VERSION");
                    // ReadContentAsString takes the text and leaves the reader on the closing tag,
                    // which the Read below consumes. The value goes through the setter, so facet
                    // messages are raised while loading too.
                    this.MajorVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "METHOD-ACTIVATION-ROUTING-GROUPS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        // Routing groups are created with AddNew(null), unlike the parameterless
                        // AddNew used for the capability records. The new item is cast to the
                        // concrete class to read its content.
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUP")))
                        {
                            ((PduActivationRoutingGroup)(this.MethodActivationRoutingGroups.AddNew(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "METHOD-ACTIVATION-ROUTING-GROUPS")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-ACTIVATION-ROUTING-GROUPS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ROUTING-GROUP-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "ROUTING-GROUP-REF")))
                        {
                            // References are created and read through the interface, with no cast
                            // to a concrete class.
                            this.RoutingGroupRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "ROUTING-GROUP-REFS")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ROUTING-GROUP-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // A VARIATION-POINT element always produces a new point, which replaces any
                // existing one and is parented to this object before its content is read.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DDS-FIELD-REPLY-TOPIC-REF")))
            {
                // The reference object already exists or is created by the getter, and the XML
                // content is read into it in place rather than replacing it.
                this.DdsFieldReplyTopicRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DDS-FIELD-REQUEST-TOPIC-REF")))
            {
                this.DdsFieldRequestTopicRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DDS-METHOD-REPLY-TOPIC-REF")))
            {
                this.DdsMethodReplyTopicRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DDS-METHOD-REQUEST-TOPIC-REF")))
            {
                this.DdsMethodRequestTopicRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DDS-SERVICE-QOS-PROFILE-REF")))
            {
                this.DdsServiceQosProfileRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-INSTANCE-ID")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INSTANCE-ID");
                    this.ServiceInstanceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-INTERFACE-ID")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INTERFACE-ID");
                    // Taken without validation, the same as through the setter.
                    this.ServiceInterfaceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LOCAL-UNICAST-ADDRESSES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        // All three address lists match the same item element name, so the
                        // enclosing wrapper, tested above, decides which list receives each item.
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL")))
                        {
                            this.LocalUnicastAddresses.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "LOCAL-UNICAST-ADDRESSES")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LOCAL-UNICAST-ADDRESSES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MINOR-VERSION")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINOR-VERSION");
                    this.MinorVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PROVIDED-DDS-OPERATIONS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "DDS-CP-SERVICE-INSTANCE-OPERATION")))
                        {
                            ((DdsCpServiceInstanceOperation)(this.ProvidedDdsOperations.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "PROVIDED-DDS-OPERATIONS")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-DDS-OPERATIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PROVIDED-DDS-SERVICE-INSTANCE-EVENTS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "DDS-CP-SERVICE-INSTANCE-EVENT")))
                        {
                            ((DdsCpServiceInstanceEvent)(this.ProvidedDdsServiceInstanceEvents.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "PROVIDED-DDS-SERVICE-INSTANCE-EVENTS")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-DDS-SERVICE-INSTANCE-EVENTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "STATIC-REMOTE-MULTICAST-ADDRESSES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL")))
                        {
                            this.StaticRemoteMulticastAddresses.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "STATIC-REMOTE-MULTICAST-ADDRESSES")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATIC-REMOTE-MULTICAST-ADDRESSES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "STATIC-REMOTE-UNICAST-ADDRESSES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL")))
                        {
                            this.StaticRemoteUnicastAddresses.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "STATIC-REMOTE-UNICAST-ADDRESSES")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATIC-REMOTE-UNICAST-ADDRESSES");
                        }
                    }
                }
                // Moves past the last wrapper, leaving the reader on whatever follows for the
                // caller.
                xmlReader.Read();
            }
        }
        #endregion
        #endregion

        #region Members

        #region Fields

        /// <summary>
        /// Cache behind the static TypeDescriptor property; null until first access, then shared by
        /// every instance of this class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #endregion
    }
}
