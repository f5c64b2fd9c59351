/*
 * Holds one consumed DDS service instance in the in-memory AUTOSAR model and moves it between that
 * model and ARXML. Strings for the ids and versions are stored as given, with some setters
 * reporting bad values to the validator. Each collection and each topic or QoS reference is
 * created by its getter on first access, so the visitor, the indexer and the XML code can use them
 * without null tests. WriteElementsAsXml and ReadElementsFromXml run after the base class has
 * handled the inherited elements. They use one fixed element order, which is also the order of the
 * property descriptors in TypeDescriptor. GetPropertyValue and SetPropertyValue ask the base class
 * first and then match this class's property names, while DeleteChild handles both inherited and
 * own members itself.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Besides its own members, the overrides below also visit, search, delete and serialize the
  /// identifiable members declared outside this class: ShortNameFragments, LongName, Desc,
  /// AdminData, Introduction and Annotations.
  /// </summary>
  public class DdsCpConsumedServiceInstance : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractServiceInstance, IHasVariationPoint, IDdsCpServiceInstance, IDdsCpConsumedServiceInstance, IServiceInstanceCollectionSet_ServiceInstance
  {  
    #region Fields
    
    /// <summary>
    /// Backing field for CapabilityRecords. It stays null until the getter first runs and then
    /// holds that one collection for the life of the object. The other collection fields and the
    /// five reference fields below follow the same pattern.
    /// </summary>
    private ITagWithOptionalValueCollection _capabilityRecords;
    /// <summary>
    /// Kept exactly as assigned, even when the setter's check fails. Null means no MAJOR-VERSION
    /// element is written.
    /// </summary>
    private string _majorVersion;
    private IPduActivationRoutingGroupCollection _methodActivationRoutingGroups;
    private ISoAdRoutingGroupObjectRefCollection _routingGroupRefs;
    private IVariationPoint _variationPoint;
    /// <summary>
    /// The four topic reference fields and the QoS profile field are only filled through their
    /// getters; SetPropertyValue refuses to replace them.
    /// </summary>
    private IDdsCpTopicObjectRef _ddsFieldReplyTopicRef;
    private IDdsCpTopicObjectRef _ddsFieldRequestTopicRef;
    private IDdsCpTopicObjectRef _ddsMethodReplyTopicRef;
    private IDdsCpTopicObjectRef _ddsMethodRequestTopicRef;
    private IDdsCpQosProfileObjectRef _ddsServiceQosProfileRef;
    private string _serviceInstanceId;
    /// <summary>
    /// Unlike the instance id and the two versions, this value passes through no format check
    /// before it is stored.
    /// </summary>
    private string _serviceInterfaceId;
    private IDdsCpServiceInstanceOperationCollection _consumedDdsOperations;
    private IDdsCpServiceInstanceEventCollection _consumedDdsServiceEvents;
    private IApplicationEndpointRefConditionalCollection _localUnicastAddresses;
    /// <summary>
    /// Validated with the version-string check, not the positive-integer check used for
    /// MajorVersion and ServiceInstanceId.
    /// </summary>
    private string _minorVersion;
    private IApplicationEndpointRefConditionalCollection _staticRemoteMulticastAddresses;
    private IApplicationEndpointRefConditionalCollection _staticRemoteUnicastAddresses;
    
    #endregion //Fields
    
    #region Constructors
    /// <summary> Constructs a new instance of the DdsCpConsumedServiceInstance class.
    /// </summary>
    public DdsCpConsumedServiceInstance()
      : base()
    {
    }

    /// <summary> Constructs a new instance of the DdsCpConsumedServiceInstance class.
    /// </summary>
    /// <param name="parent">The parent model element.</param>
    public DdsCpConsumedServiceInstance(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructs a new instance of the DdsCpConsumedServiceInstance class.
    /// </summary>
    /// <param name="shortName">The short name of this element.</param> 
    public DdsCpConsumedServiceInstance(string shortName)
      : base(shortName)
    {
    }
    #endregion // Constructors
    
    #region Properties
    /// <summary>
    /// Never returns null: the first read creates an empty collection bound to this instance.
    /// Reading Count in AcceptVisitor or WriteElementsAsXml is therefore enough to allocate it.
    /// </summary>
    public ITagWithOptionalValueCollection CapabilityRecords
    {
      get 
      { 
        if(_capabilityRecords == null)
        {
          _capabilityRecords = new TagWithOptionalValueCollection(this);
        }
        return _capabilityRecords; 
      }
    }

    public string MajorVersion
    {
      get 
      {
        return _majorVersion;
      }
      set 
      {
        // A value that fails the check only produces a pattern-constraint message. The next line
        // stores it anyway, so the model can hold, and later write out, text the check rejected.
        if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MajorVersion", value, null));
        }
        _majorVersion = value; 
      }
    }

    /// <summary>
    /// Holds the routing group elements themselves. It is the first container the indexer searches
    /// by short name, and its items are written as PDU-ACTIVATION-ROUTING-GROUP children.
    /// </summary>
    public IPduActivationRoutingGroupCollection MethodActivationRoutingGroups
    {
      get 
      { 
        if(_methodActivationRoutingGroups == null)
        {
          _methodActivationRoutingGroups = new PduActivationRoutingGroupCollection(this);
        }
        return _methodActivationRoutingGroups; 
      }
    }

    /// <summary>
    /// Holds references to routing groups. The indexer does not search it, but DeleteChild, the
    /// visitor and both XML methods handle it.
    /// </summary>
    public ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs
    {
      get 
      { 
        if(_routingGroupRefs == null)
        {
          _routingGroupRefs = new SoAdRoutingGroupObjectRefCollection(this);
        }
        return _routingGroupRefs; 
      }
    }

    /// <summary>
    /// Unlike the collections, this member is not created on demand and may be null.
    /// CreateVariationPoint is how a new one is attached.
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
        // Only a non-null value is given this instance as its parent. Assigning null drops the
        // reference and does not touch the ParentElement of the variation point held before.
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>This reference identifies the topic to be used to consume the SampleValue-parameter of the field's OBSERVE operation in a DDS network.</summary>
    public IDdsCpTopicObjectRef DdsFieldReplyTopicRef
    {
      get 
      { 
        // Because the getter creates the object, a reference always exists. Whether it points
        // anywhere is decided by its TargetPath, which WriteElementsAsXml tests before writing.
        if(_ddsFieldReplyTopicRef == null)
        {
          _ddsFieldReplyTopicRef = new DdsCpTopicObjectRef(this);
        }
        return _ddsFieldReplyTopicRef; 
      }
    }

    /// <summary>This reference identifies the topic to be used to provide the Field's UPDATE-parameter in a DDS network (Request áchannel).</summary>
    public IDdsCpTopicObjectRef DdsFieldRequestTopicRef
    {
      get 
      { 
        if(_ddsFieldRequestTopicRef == null)
        {
          _ddsFieldRequestTopicRef = new DdsCpTopicObjectRef(this);
        }
        return _ddsFieldRequestTopicRef; 
      }
    }

    /// <summary>This reference identifies the topic to be used to consume operation calls result in a DDS network (Reply áchannel).</summary>
    public IDdsCpTopicObjectRef DdsMethodReplyTopicRef
    {
      get 
      { 
        if(_ddsMethodReplyTopicRef == null)
        {
          _ddsMethodReplyTopicRef = new DdsCpTopicObjectRef(this);
        }
        return _ddsMethodReplyTopicRef; 
      }
    }

    /// <summary>This reference identifies the topic to be used to consumer operation calls in a DDS network (Request áchannel).</summary>
    public IDdsCpTopicObjectRef DdsMethodRequestTopicRef
    {
      get 
      { 
        if(_ddsMethodRequestTopicRef == null)
        {
          _ddsMethodRequestTopicRef = new DdsCpTopicObjectRef(this);
        }
        return _ddsMethodRequestTopicRef; 
      }
    }

    /// <summary>The QoS profile of the DDS service. Note that individual QoS profiles are used per topic (see TopicRef).</summary>
    public IDdsCpQosProfileObjectRef DdsServiceQosProfileRef
    {
      get 
      { 
        // Same on-demand pattern as the four topic references. SetPropertyValue throws for this
        // name, so the target can only be changed through the object this getter returns.
        if(_ddsServiceQosProfileRef == null)
        {
          _ddsServiceQosProfileRef = new DdsCpQosProfileObjectRef(this);
        }
        return _ddsServiceQosProfileRef; 
      }
    }

    /// <summary>Global identifier of a service instance. All participants agree on this identifier for a given instance. It is used to identity a concrete service instance which implements a service interface. experimental: This attribute might become a reference in the future.</summary>
    public string ServiceInstanceId
    {
      get 
      {
        return _serviceInstanceId;
      }
      set 
      {
        // Same reporting as MajorVersion: a failing value raises a message, and the value is still
        // stored.
        if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ServiceInstanceId", value, null));
        }
        _serviceInstanceId = value; 
      }
    }

    /// <summary>Global identifier of a service interface. All participants agree on this identifier for a given service interface. This is the identifier of type ApApplicationErrorDomain.id_type (see ara::core::ErrorDomain::id_type). The AUTOSAR Generic Applications use int64_t as base type for id_type. experimental: This attribute might become a reference in the future. Therefore it is does not allow referencing an instance of PortInterface class under Gen_Appl container. It only allows referencing the old ServiceInterface class under Old_Arch container. Note that this is a special support for Generic Applications and does not bring a real port reference semantics. This should be cleaned up in the future.</summary>
    public string ServiceInterfaceId
    {
      get 
      {
        return _serviceInterfaceId;
      }
      set 
      {
        // Stored with no check, so any string, including null, is accepted. Null leaves
        // SERVICE-INTERFACE-ID out of the XML.
        _serviceInterfaceId = value; 
      }
    }

    /// <summary>The connection points in the connectors of the ServiceInstances where the client parts of the ConsumedDdsOperation provides the dds specific configuration that applies when this ServiceInstance with this client fulfills its service dependency..</summary>
    public IDdsCpServiceInstanceOperationCollection ConsumedDdsOperations
    {
      get 
      { 
        if(_consumedDdsOperations == null)
        {
          // Created on first read like the other collections. Its items are written and read as
          // DDS-CP-SERVICE-INSTANCE-OPERATION elements under CONSUMED-DDS-OPERATIONS.
          _consumedDdsOperations = new DdsCpServiceInstanceOperationCollection(this);
        }
        return _consumedDdsOperations; 
      }
    }

    /// <summary>The connection points in the connectors of the ServiceInstances where the client parts of the ConsumedDdsServiceEvents provides the Dds specific configuration that applies when this ServiceInstance with this client fulfills its service dependency.</summary>
    public IDdsCpServiceInstanceEventCollection ConsumedDdsServiceEvents
    {
      get 
      { 
        if(_consumedDdsServiceEvents == null)
        {
          // Its items are written and read as DDS-CP-SERVICE-INSTANCE-EVENT elements under
          // CONSUMED-DDS-SERVICE-EVENTS.
          _consumedDdsServiceEvents = new DdsCpServiceInstanceEventCollection(this);
        }
        return _consumedDdsServiceEvents; 
      }
    }

    /// <summary>References to all local unicast addresses on which this ConsumedServiceInstance is listening. If multiple EndpointConfigurations are referenced, individual eventgroup subscriptions can be received on different addresses. The multicast address itself is not listed here.</summary>
    public IApplicationEndpointRefConditionalCollection LocalUnicastAddresses
    {
      get 
      { 
        if(_localUnicastAddresses == null)
        {
          // This list and the two static remote address lists share one collection type and one
          // XML child name. Only the enclosing wrapper element tells their entries apart.
          _localUnicastAddresses = new ApplicationEndpointRefConditionalCollection(this);
        }
        return _localUnicastAddresses; 
      }
    }

    /// <summary>Minor version of the service interface implemented by the ProvidedServiceInstance. If this attribute is not set the whole metadata is not applicable for service discovery. This means an applicable ProvidedServiceInstance does not have to provide this attribute.</summary>
    public string MinorVersion
    {
      get 
      {
        return _minorVersion;
      }
      set 
      {
        // A failing version string is reported but kept, just as in the integer-checked setters.
        if(!DomainClassHelpers.CheckAnyVersionStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MinorVersion", value, null));
        }
        _minorVersion = value; 
      }
    }

    /// <summary>The static predefined multicast addresses used by the consumed service instance. If multiple multicast addresses are referenced, each ServiceEventGroupDependency of the associated OperationDependency of the ConsumedServiceInstance can be configured to use an individual multicast address. This information are used if the attribute findBehavior is set to FindstaticWithoutRepetition. experimental: It is checked whether the SdServerConfigurations are compatible with the SdClientConfigurations, but currently in out scope on instance level.</summary>
    public IApplicationEndpointRefConditionalCollection StaticRemoteMulticastAddresses
    {
      get 
      { 
        if(_staticRemoteMulticastAddresses == null)
        {
          _staticRemoteMulticastAddresses = new ApplicationEndpointRefConditionalCollection(this);
        }
        return _staticRemoteMulticastAddresses; 
      }
    }

    /// <summary>The static predefined unicast addresses used by the consumed service instance. If multiple unicast addresses are referenced, each OperationDependency of the ConsumedServiceInstance can be configured to use an individual unicast address. This information are used if the attribute findBehaviorfindBehavior is set to STATIC. experimental: It is checked whether the SdServerConfigurations are compatible with the SdClientConfigurations, but currently in out scope on instance level.</summary>
    public IApplicationEndpointRefConditionalCollection StaticRemoteUnicastAddresses
    {
      get 
      { 
        if(_staticRemoteUnicastAddresses == null)
        {
          _staticRemoteUnicastAddresses = new ApplicationEndpointRefConditionalCollection(this);
        }
        return _staticRemoteUnicastAddresses; 
      }
    }

    /// <summary>
    /// Finds a direct child by short name. It tries the containers in the fixed order below and
    /// returns the first hit, or null when none matches. The inherited optional members and
    /// VariationPoint are tested for null first; the on-demand collections need no test. If a
    /// routing group and a capability record both answered the same short name, the routing group
    /// would be returned, because MethodActivationRoutingGroups is tried first. RoutingGroupRefs
    /// and the five references are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result = null;
        if ((result = MethodActivationRoutingGroups[shortName]) != null) return result;
        if ((Desc != null) && ((result = Desc[shortName]) != null)) return result;
        if ((AdminData != null) && ((result = AdminData[shortName]) != null)) return result;
        if ((Introduction != null) && ((result = Introduction[shortName]) != null)) return result;
        if ((result = Annotations[shortName]) != null) return result;
        if ((result = CapabilityRecords[shortName]) != null) return result;
        if ((VariationPoint != null) && ((result = VariationPoint[shortName]) != null)) return result;
        if ((result = ConsumedDdsOperations[shortName]) != null) return result;
        if ((result = ConsumedDdsServiceEvents[shortName]) != null) return result;
        if ((result = LocalUnicastAddresses[shortName]) != null) return result;
        if ((result = StaticRemoteMulticastAddresses[shortName]) != null) return result;
        if ((result = StaticRemoteUnicastAddresses[shortName]) != null) return result;
        return null;
      }
    }
    #endregion //Properties
    
    #region Factory Methods
    /// <summary>
    /// Replaces any current variation point with a new one from the factory, and returns that same
    /// stored object. The setter makes this instance its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    
    #endregion // Factory Methods
    
    #region Interface Methods 

    /// <summary>
    /// Depth-first walk: this object is passed to Visit, the depth is raised, each member is
    /// visited while the depth stays within MaxLevel, and the depth is lowered again at the end.
    /// For example, a visitor at CurrentLevel 0 with MaxLevel 1 visits this object, moves to level
    /// 1 and hands it to each non-empty member. With MaxLevel 0 the check fails right after the
    /// increment, so only this object itself is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped before Visit, so neither it nor anything under it reaches the
      // visitor.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // Collections are entered only when non-empty, and single members only when set. The string
      // values such as MajorVersion are not visited as separate nodes.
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

      if (visitor.CurrentLevel <= visitor.MaxLevel && CapabilityRecords.Count > 0)
      {
        CapabilityRecords.AcceptVisitor(visitor, "CapabilityRecords");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && MethodActivationRoutingGroups.Count > 0)
      {
        MethodActivationRoutingGroups.AcceptVisitor(visitor, "MethodActivationRoutingGroups");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && RoutingGroupRefs.Count > 0)
      {
        RoutingGroupRefs.AcceptVisitor(visitor, "RoutingGroupRefs");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // These five getters create their objects on demand and never return null, so this test
      // always passes. Each reference is visited whenever the depth allows, whether or not it has
      // a target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && DdsFieldReplyTopicRef != null)
      {
        DdsFieldReplyTopicRef.AcceptVisitor(visitor, "DdsFieldReplyTopicRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && DdsFieldRequestTopicRef != null)
      {
        DdsFieldRequestTopicRef.AcceptVisitor(visitor, "DdsFieldRequestTopicRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && DdsMethodReplyTopicRef != null)
      {
        DdsMethodReplyTopicRef.AcceptVisitor(visitor, "DdsMethodReplyTopicRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && DdsMethodRequestTopicRef != null)
      {
        DdsMethodRequestTopicRef.AcceptVisitor(visitor, "DdsMethodRequestTopicRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && DdsServiceQosProfileRef != null)
      {
        DdsServiceQosProfileRef.AcceptVisitor(visitor, "DdsServiceQosProfileRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && ConsumedDdsOperations.Count > 0)
      {
        ConsumedDdsOperations.AcceptVisitor(visitor, "ConsumedDdsOperations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && ConsumedDdsServiceEvents.Count > 0)
      {
        ConsumedDdsServiceEvents.AcceptVisitor(visitor, "ConsumedDdsServiceEvents");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LocalUnicastAddresses.Count > 0)
      {
        LocalUnicastAddresses.AcceptVisitor(visitor, "LocalUnicastAddresses");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && StaticRemoteMulticastAddresses.Count > 0)
      {
        StaticRemoteMulticastAddresses.AcceptVisitor(visitor, "StaticRemoteMulticastAddresses");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && StaticRemoteUnicastAddresses.Count > 0)
      {
        StaticRemoteUnicastAddresses.AcceptVisitor(visitor, "StaticRemoteUnicastAddresses");
      }

      // Restores the depth raised at the start. Every path that gets past the IsDeleted check
      // reaches this line unless a member's visit throws.
      visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// Shared by all instances and built once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>gets metadata of the class.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Built on first access and then reused. The realized interface list and the property list
      // are filled from the interface helpers' own descriptors instead of being defined here. The
      // properties are added in the same order in which WriteElementsAsXml writes the matching XML
      // elements.
      get 
      { 
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DdsCpConsumedServiceInstance));
          _typeDescriptor.XsdName = "DDS-CP-CONSUMED-SERVICE-INSTANCE";
          _typeDescriptor.QualifiedName = "DdsCpConsumedServiceInstance";
          _typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a consumed (required) service instance in a concrete implementation on top of DDS. [LifeCycleStatus = CANDIDATE!!!]";
          // Links this metadata to that of the base class, so members declared outside this class
          // are described there.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpConsumedServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // Each lookup uses the same property name that GetPropertyValue and SetPropertyValue
          // match below. Renaming a property means changing all three places.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["CapabilityRecords"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MajorVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodActivationRoutingGroups"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RoutingGroupRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsFieldReplyTopicRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsFieldRequestTopicRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsMethodReplyTopicRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsMethodRequestTopicRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DdsServiceQosProfileRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceId"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceId"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ConsumedDdsOperations"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ConsumedDdsServiceEvents"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["LocalUnicastAddresses"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MinorVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["StaticRemoteMulticastAddresses"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["StaticRemoteUnicastAddresses"]);
        }
        return _typeDescriptor; 
      }
    }

    /// <summary>
    /// Instance access to the static descriptor, so every DdsCpConsumedServiceInstance reports the
    /// same metadata object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Reads a property by name. The base class is asked first, and its answer wins when it sets
    /// found. Otherwise the name is compared exactly, with case, against this class's properties.
    /// Collection and reference names return the live objects, creating them if needed. An unknown
    /// name sets found to false and returns null, so only the flag tells it apart from a property
    /// whose value is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found); 
      if (found) 
      { 
        return value; 
      }
      if (propertyName == "CapabilityRecords") 
      { 
        found = true; 
        return CapabilityRecords; 
      }
      if (propertyName == "MajorVersion") 
      { 
        found = true; 
        return MajorVersion; 
      }
      if (propertyName == "MethodActivationRoutingGroups") 
      { 
        found = true; 
        return MethodActivationRoutingGroups; 
      }
      if (propertyName == "RoutingGroupRefs") 
      { 
        found = true; 
        return RoutingGroupRefs; 
      }
      if (propertyName == "VariationPoint") 
      { 
        found = true; 
        return VariationPoint; 
      }
      if (propertyName == "DdsFieldReplyTopicRef") 
      { 
        found = true; 
        return DdsFieldReplyTopicRef; 
      }
      if (propertyName == "DdsFieldRequestTopicRef") 
      { 
        found = true; 
        return DdsFieldRequestTopicRef; 
      }
      if (propertyName == "DdsMethodReplyTopicRef") 
      { 
        found = true; 
        return DdsMethodReplyTopicRef; 
      }
      if (propertyName == "DdsMethodRequestTopicRef") 
      { 
        found = true; 
        return DdsMethodRequestTopicRef; 
      }
      if (propertyName == "DdsServiceQosProfileRef") 
      { 
        found = true; 
        return DdsServiceQosProfileRef; 
      }
      if (propertyName == "ServiceInstanceId") 
      { 
        found = true; 
        return ServiceInstanceId; 
      }
      if (propertyName == "ServiceInterfaceId") 
      { 
        found = true; 
        return ServiceInterfaceId; 
      }
      if (propertyName == "ConsumedDdsOperations") 
      { 
        found = true; 
        return ConsumedDdsOperations; 
      }
      if (propertyName == "ConsumedDdsServiceEvents") 
      { 
        found = true; 
        return ConsumedDdsServiceEvents; 
      }
      if (propertyName == "LocalUnicastAddresses") 
      { 
        found = true; 
        return LocalUnicastAddresses; 
      }
      if (propertyName == "MinorVersion") 
      { 
        found = true; 
        return MinorVersion; 
      }
      if (propertyName == "StaticRemoteMulticastAddresses") 
      { 
        found = true; 
        return StaticRemoteMulticastAddresses; 
      }
      if (propertyName == "StaticRemoteUnicastAddresses") 
      { 
        found = true; 
        return StaticRemoteUnicastAddresses; 
      }
      found = false;
      
      return null;
    }

    /// <summary>
    /// Writes a property by name. It returns true when the base class or one of the branches below
    /// handled the name, and false for an unknown name. A collection is replaced as a whole: it is
    /// cleared, then filled from the given sequence in that sequence's order. Scalars go through
    /// their setters, so they raise the same validation messages as a direct assignment. A value
    /// that is not a string becomes null through the as-cast.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "CapabilityRecords")
      {
        CapabilityRecords.Clear();
        // The value must be an IEnumerable of ITagWithOptionalValue. A null or differently typed
        // value makes the as-cast null, and GetEnumerator then throws NullReferenceException. The
        // same holds for every collection branch below with its own item type.
        IEnumerator<ITagWithOptionalValue> en = (value as IEnumerable<ITagWithOptionalValue>).GetEnumerator();
        while (en.MoveNext())
        {
          ITagWithOptionalValue item = en.Current; 
          CapabilityRecords.Add(item);
        }
        return true;
      }
      if (propertyName == "MajorVersion")
      {
        MajorVersion = value as string;
        return true;
      }
      if (propertyName == "MethodActivationRoutingGroups")
      {
        MethodActivationRoutingGroups.Clear();
        IEnumerator<IPduActivationRoutingGroup> en = (value as IEnumerable<IPduActivationRoutingGroup>).GetEnumerator();
        while (en.MoveNext())
        {
          IPduActivationRoutingGroup item = en.Current; 
          MethodActivationRoutingGroups.Add(item);
        }
        return true;
      }
      if (propertyName == "RoutingGroupRefs")
      {
        RoutingGroupRefs.Clear();
        IEnumerator<ISoAdRoutingGroupObjectRef> en = (value as IEnumerable<ISoAdRoutingGroupObjectRef>).GetEnumerator();
        while (en.MoveNext())
        {
          ISoAdRoutingGroupObjectRef item = en.Current; 
          RoutingGroupRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      // The five reference properties cannot be replaced by name. They throw instead of returning
      // false, so a caller can tell a read-only reference from an unknown name. Change the target
      // through the object the getter returns.
      if (propertyName == "DdsFieldReplyTopicRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpConsumedServiceInstance.DdsFieldReplyTopicRef' is readonly.");
      }
      if (propertyName == "DdsFieldRequestTopicRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpConsumedServiceInstance.DdsFieldRequestTopicRef' is readonly.");
      }
      if (propertyName == "DdsMethodReplyTopicRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpConsumedServiceInstance.DdsMethodReplyTopicRef' is readonly.");
      }
      if (propertyName == "DdsMethodRequestTopicRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpConsumedServiceInstance.DdsMethodRequestTopicRef' is readonly.");
      }
      if (propertyName == "DdsServiceQosProfileRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpConsumedServiceInstance.DdsServiceQosProfileRef' is readonly.");
      }
      if (propertyName == "ServiceInstanceId")
      {
        ServiceInstanceId = value as string;
        return true;
      }
      if (propertyName == "ServiceInterfaceId")
      {
        ServiceInterfaceId = value as string;
        return true;
      }
      if (propertyName == "ConsumedDdsOperations")
      {
        ConsumedDdsOperations.Clear();
        IEnumerator<IDdsCpServiceInstanceOperation> en = (value as IEnumerable<IDdsCpServiceInstanceOperation>).GetEnumerator();
        while (en.MoveNext())
        {
          IDdsCpServiceInstanceOperation item = en.Current; 
          ConsumedDdsOperations.Add(item);
        }
        return true;
      }
      if (propertyName == "ConsumedDdsServiceEvents")
      {
        ConsumedDdsServiceEvents.Clear();
        IEnumerator<IDdsCpServiceInstanceEvent> en = (value as IEnumerable<IDdsCpServiceInstanceEvent>).GetEnumerator();
        while (en.MoveNext())
        {
          IDdsCpServiceInstanceEvent item = en.Current; 
          ConsumedDdsServiceEvents.Add(item);
        }
        return true;
      }
      if (propertyName == "LocalUnicastAddresses")
      {
        LocalUnicastAddresses.Clear();
        IEnumerator<IApplicationEndpointRefConditional> en = (value as IEnumerable<IApplicationEndpointRefConditional>).GetEnumerator();
        while (en.MoveNext())
        {
          IApplicationEndpointRefConditional item = en.Current; 
          LocalUnicastAddresses.Add(item);
        }
        return true;
      }
      if (propertyName == "MinorVersion")
      {
        MinorVersion = value as string;
        return true;
      }
      if (propertyName == "StaticRemoteMulticastAddresses")
      {
        StaticRemoteMulticastAddresses.Clear();
        IEnumerator<IApplicationEndpointRefConditional> en = (value as IEnumerable<IApplicationEndpointRefConditional>).GetEnumerator();
        while (en.MoveNext())
        {
          IApplicationEndpointRefConditional item = en.Current; 
          StaticRemoteMulticastAddresses.Add(item);
        }
        return true;
      }
      if (propertyName == "StaticRemoteUnicastAddresses")
      {
        StaticRemoteUnicastAddresses.Clear();
        IEnumerator<IApplicationEndpointRefConditional> en = (value as IEnumerable<IApplicationEndpointRefConditional>).GetEnumerator();
        while (en.MoveNext())
        {
          IApplicationEndpointRefConditional item = en.Current; 
          StaticRemoteUnicastAddresses.Add(item);
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {    
      // The given object's own children are deleted and it is flagged as deleted before any member
      // is searched. These two steps happen even when the search below finds no owner and the
      // exception is thrown.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Every block follows one rule. A null argument falls through all of them and clears each
      // member in turn. A non-null argument stops at the first member that holds it. For example,
      // an object held by Annotations is removed there and the method returns without looking at
      // CapabilityRecords or anything later.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (CapabilityRecords.Contains(objectToBeDeleted as ITagWithOptionalValue)))
      {
        CapabilityRecords.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (MethodActivationRoutingGroups.Contains(objectToBeDeleted as IPduActivationRoutingGroup)))
      {
        MethodActivationRoutingGroups.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The topic and QoS references are not handled here. Passing one of them reaches the
      // exception below.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // The collections are tried in this order: operations, events, local unicast addresses,
      // static multicast addresses, routing group references, static unicast addresses. It differs
      // from the XML order.
      if ((objectToBeDeleted == null) || (ConsumedDdsOperations.Contains(objectToBeDeleted as IDdsCpServiceInstanceOperation)))
      {
        ConsumedDdsOperations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (ConsumedDdsServiceEvents.Contains(objectToBeDeleted as IDdsCpServiceInstanceEvent)))
      {
        ConsumedDdsServiceEvents.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LocalUnicastAddresses.Contains(objectToBeDeleted as IApplicationEndpointRefConditional)))
      {
        LocalUnicastAddresses.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (StaticRemoteMulticastAddresses.Contains(objectToBeDeleted as IApplicationEndpointRefConditional)))
      {
        StaticRemoteMulticastAddresses.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (RoutingGroupRefs.Contains(objectToBeDeleted as ISoAdRoutingGroupObjectRef)))
      {
        RoutingGroupRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (StaticRemoteUnicastAddresses.Contains(objectToBeDeleted as IApplicationEndpointRefConditional)))
      {
        StaticRemoteUnicastAddresses.DeleteChild(objectToBeDeleted);
        // This last block returns unconditionally. It ends the delete-everything case for a null
        // argument, so that case never reaches the exception.
        return;
      }

      // Reached only when a non-null object matched none of the blocks above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    
    /// <summary>
    /// Writes this class's elements after those the base class writes, in the order
    /// ReadElementsFromXml expects. Empty collections and null strings are left out entirely, so an
    /// empty collection produces no wrapper element.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (CapabilityRecords.Count > 0)
      {
        xmlWriter.WriteStartElement("CAPABILITY-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<ITagWithOptionalValue> en = CapabilityRecords.GetEnumerator();
        while (en.MoveNext())
        {
          // Each item must be a TagWithOptionalValue, or the cast throws InvalidCastException. The
          // operation, event, routing group and address loops below have the same rule for their
          // classes. RoutingGroupRefs is the only list written through its interface type.
          TagWithOptionalValue item = (TagWithOptionalValue) en.Current;
          xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the field, not the content. An empty string is not null, so it still produces an
      // empty MAJOR-VERSION element.
      if (_majorVersion != null)
      {
        xmlWriter.WriteStartElement("MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MajorVersion);
        xmlWriter.WriteEndElement();
      }
      if (MethodActivationRoutingGroups.Count > 0)
      {
        xmlWriter.WriteStartElement("METHOD-ACTIVATION-ROUTING-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IPduActivationRoutingGroup> en = MethodActivationRoutingGroups.GetEnumerator();
        while (en.MoveNext())
        {
          PduActivationRoutingGroup item = (PduActivationRoutingGroup) en.Current;
          xmlWriter.WriteStartElement("PDU-ACTIVATION-ROUTING-GROUP", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (RoutingGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("ROUTING-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<ISoAdRoutingGroupObjectRef> en = RoutingGroupRefs.GetEnumerator();
        while (en.MoveNext())
        {
          ISoAdRoutingGroupObjectRef item = en.Current;
          xmlWriter.WriteStartElement("ROUTING-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The getter never returns null, so the TargetPath test decides. A reference whose
      // TargetPath is null or empty writes no DDS-FIELD-REPLY-TOPIC-REF element at all; the four
      // references below follow the same rule.
      if (DdsFieldReplyTopicRef != null && !string.IsNullOrEmpty(DdsFieldReplyTopicRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DDS-FIELD-REPLY-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
        DdsFieldReplyTopicRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (DdsFieldRequestTopicRef != null && !string.IsNullOrEmpty(DdsFieldRequestTopicRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DDS-FIELD-REQUEST-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
        DdsFieldRequestTopicRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (DdsMethodReplyTopicRef != null && !string.IsNullOrEmpty(DdsMethodReplyTopicRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DDS-METHOD-REPLY-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
        DdsMethodReplyTopicRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (DdsMethodRequestTopicRef != null && !string.IsNullOrEmpty(DdsMethodRequestTopicRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DDS-METHOD-REQUEST-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
        DdsMethodRequestTopicRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (DdsServiceQosProfileRef != null && !string.IsNullOrEmpty(DdsServiceQosProfileRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DDS-SERVICE-QOS-PROFILE-REF", XmlFormatHelpers.ArNamespaceUrl);
        DdsServiceQosProfileRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_serviceInstanceId != null)
      {
        xmlWriter.WriteStartElement("SERVICE-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ServiceInstanceId);
        xmlWriter.WriteEndElement();
      }
      if (_serviceInterfaceId != null)
      {
        xmlWriter.WriteStartElement("SERVICE-INTERFACE-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ServiceInterfaceId);
        xmlWriter.WriteEndElement();
      }
      if (ConsumedDdsOperations.Count > 0)
      {
        xmlWriter.WriteStartElement("CONSUMED-DDS-OPERATIONS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDdsCpServiceInstanceOperation> en = ConsumedDdsOperations.GetEnumerator();
        while (en.MoveNext())
        {
          DdsCpServiceInstanceOperation item = (DdsCpServiceInstanceOperation) en.Current;
          xmlWriter.WriteStartElement("DDS-CP-SERVICE-INSTANCE-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (ConsumedDdsServiceEvents.Count > 0)
      {
        xmlWriter.WriteStartElement("CONSUMED-DDS-SERVICE-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDdsCpServiceInstanceEvent> en = ConsumedDdsServiceEvents.GetEnumerator();
        while (en.MoveNext())
        {
          DdsCpServiceInstanceEvent item = (DdsCpServiceInstanceEvent) en.Current;
          xmlWriter.WriteStartElement("DDS-CP-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (LocalUnicastAddresses.Count > 0)
      {
        xmlWriter.WriteStartElement("LOCAL-UNICAST-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IApplicationEndpointRefConditional> en = LocalUnicastAddresses.GetEnumerator();
        while (en.MoveNext())
        {
          ApplicationEndpointRefConditional item = (ApplicationEndpointRefConditional) en.Current;
          xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_minorVersion != null)
      {
        xmlWriter.WriteStartElement("MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinorVersion);
        xmlWriter.WriteEndElement();
      }
      if (StaticRemoteMulticastAddresses.Count > 0)
      {
        xmlWriter.WriteStartElement("STATIC-REMOTE-MULTICAST-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IApplicationEndpointRefConditional> en = StaticRemoteMulticastAddresses.GetEnumerator();
        while (en.MoveNext())
        {
          ApplicationEndpointRefConditional item = (ApplicationEndpointRefConditional) en.Current;
          xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (StaticRemoteUnicastAddresses.Count > 0)
      {
        xmlWriter.WriteStartElement("STATIC-REMOTE-UNICAST-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IApplicationEndpointRefConditional> en = StaticRemoteUnicastAddresses.GetEnumerator();
        while (en.MoveNext())
        {
          ApplicationEndpointRefConditional item = (ApplicationEndpointRefConditional) en.Current;
          xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads this class's elements from where the base class left the reader, one optional block
    /// per element and in the writer's order. A block runs only if the reader stands on that start
    /// element. An element that appears earlier than its place in this order is not matched by any
    /// later block, and the reader is left standing on it.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAPABILITY-RECORDS"))
      {
        // For a self-closing CAPABILITY-RECORDS element the loop is skipped, and the single Read
        // below steps past it. Otherwise the first Read enters the element, and the loop runs
        // until the matching end tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE"))
            {
               ((IXmlFormat)CapabilityRecords.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CAPABILITY-RECORDS"))
            {
              break;
            }
            else
            {
              // Any other node, such as an unknown element, goes to the shared handler. The loop
              // continues from whatever node the handler leaves the reader on.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAPABILITY-RECORDS");
            }
          }
        }
        // Steps past the end tag, or past the self-closing element, so the next block tests the
        // following sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAJOR-VERSION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAJOR-VERSION");
          // ReadContentAsString leaves the reader on the end tag, and the Read below steps past
          // it. The value goes through the setter, so a bad value in the file produces a
          // validation message during loading but is kept. A self-closing element leaves
          // MajorVersion unchanged.
          this.MajorVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "METHOD-ACTIVATION-ROUTING-GROUPS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUP"))
            {
              ((IXmlFormat)MethodActivationRoutingGroups.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "METHOD-ACTIVATION-ROUTING-GROUPS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-ACTIVATION-ROUTING-GROUPS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROUTING-GROUP-REFS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROUTING-GROUP-REF"))
            {
               ((IXmlFormat)RoutingGroupRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ROUTING-GROUP-REFS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ROUTING-GROUP-REFS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // Creates a new variation point attached to this instance, replacing any earlier one, and
        // then lets it read the element content.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Each reference element is read into the object the getter returns, so loading fills that
      // same reference instance instead of creating another.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DDS-FIELD-REPLY-TOPIC-REF"))
      {
         ((IXmlFormat)DdsFieldReplyTopicRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DDS-FIELD-REQUEST-TOPIC-REF"))
      {
         ((IXmlFormat)DdsFieldRequestTopicRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DDS-METHOD-REPLY-TOPIC-REF"))
      {
         ((IXmlFormat)DdsMethodReplyTopicRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DDS-METHOD-REQUEST-TOPIC-REF"))
      {
         ((IXmlFormat)DdsMethodRequestTopicRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DDS-SERVICE-QOS-PROFILE-REF"))
      {
         ((IXmlFormat)DdsServiceQosProfileRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INSTANCE-ID");
          // Runs the same positive-integer check as a direct assignment.
          ServiceInstanceId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INTERFACE-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INTERFACE-ID");
          // No check runs here because this setter has none.
          ServiceInterfaceId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSUMED-DDS-OPERATIONS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DDS-CP-SERVICE-INSTANCE-OPERATION"))
            {
               ((IXmlFormat)ConsumedDdsOperations.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONSUMED-DDS-OPERATIONS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSUMED-DDS-OPERATIONS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSUMED-DDS-SERVICE-EVENTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DDS-CP-SERVICE-INSTANCE-EVENT"))
            {
               ((IXmlFormat)ConsumedDdsServiceEvents.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONSUMED-DDS-SERVICE-EVENTS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSUMED-DDS-SERVICE-EVENTS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOCAL-UNICAST-ADDRESSES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // The child name is the same as in both static address lists, so an entry lands in
            // LocalUnicastAddresses only because it sits inside LOCAL-UNICAST-ADDRESSES.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL"))
            {
               ((IXmlFormat)LocalUnicastAddresses.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LOCAL-UNICAST-ADDRESSES"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LOCAL-UNICAST-ADDRESSES");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MINOR-VERSION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINOR-VERSION");
          // Checked with the version-string check as the value is loaded, unlike MAJOR-VERSION
          // above.
          this.MinorVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATIC-REMOTE-MULTICAST-ADDRESSES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL"))
            {
               ((IXmlFormat)StaticRemoteMulticastAddresses.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "STATIC-REMOTE-MULTICAST-ADDRESSES"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATIC-REMOTE-MULTICAST-ADDRESSES");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATIC-REMOTE-UNICAST-ADDRESSES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL"))
            {
               ((IXmlFormat)StaticRemoteUnicastAddresses.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "STATIC-REMOTE-UNICAST-ADDRESSES"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATIC-REMOTE-UNICAST-ADDRESSES");
            }
          }
        }
        // After this last block the method returns with the reader on the first node it did not
        // handle.
        xmlReader.Read();
      }
    }
    #endregion // Interface Methods

  } // class DdsCpConsumedServiceInstance
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
