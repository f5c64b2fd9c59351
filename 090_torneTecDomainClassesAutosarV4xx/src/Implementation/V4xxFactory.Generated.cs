/*
 * Builds model elements on request. Each Create method constructs one concrete implementation
 * class and returns it typed as the matching interface, so callers can work against the interfaces
 * without naming the classes. The methods come in two shapes. Those with an optional shortName
 * pass it unchanged to the element's constructor, and those without a parameter call a
 * parameterless constructor. The methods share no state and need no call order, and every method
 * in this part is public virtual, so a derived factory can override one creator to supply its own
 * subclass while the rest keep their behaviour.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Generated factory methods
   /// <summary>
   /// Factory for creating elements.
   /// </summary>
   public partial class V4xxFactory
   {
      /// <summary>
      /// Parameterless creator: the element's starting state comes entirely from its default
      /// constructor, and the factory sets nothing afterwards. Because the return type is
      /// IDataPrototypeInServiceInterfaceRef, an override can hand back a different implementation
      /// without any caller changing.
      /// </summary>
      public virtual IDataPrototypeInServiceInterfaceRef CreateDataPrototypeInServiceInterfaceRef()
      {
         return new DataPrototypeInServiceInterfaceRef();
      }
      /// <summary>
      /// Each call runs `new`, so two calls yield two distinct objects that are never
      /// reference-equal. This base implementation keeps no reference to what it returns, so a
      /// caller that wants to reuse an element must hold on to it.
      /// </summary>
      public virtual IDataPrototypeInSystemInstanceRef CreateDataPrototypeInSystemInstanceRef()
      {
         return new DataPrototypeInSystemInstanceRef();
      }
      /// <summary>
      /// There is no try/catch here. If the DataPrototypeMapping constructor throws, the exception
      /// reaches the caller unchanged and no partially built object is returned.
      /// </summary>
      public virtual IDataPrototypeMapping CreateDataPrototypeMapping()
      {
         return new DataPrototypeMapping();
      }
      /// <summary>
      /// Like the other parameterless creators, this one gives the caller no way to pass initial
      /// values through the factory. Any further setup happens on the returned
      /// IDataPrototypeTransformationProps after the call.
      /// </summary>
      public virtual IDataPrototypeTransformationProps CreateDataPrototypeTransformationProps()
      {
         return new DataPrototypeTransformationProps();
      }
      /// <summary>
      /// Passing a name forwards it directly to the constructor. For example,
      /// CreateDataPrototypeTransformationPropsIdent("A") runs new
      /// DataPrototypeTransformationPropsIdent("A"), and
      /// CreateDataPrototypeTransformationPropsIdent() runs new
      /// DataPrototypeTransformationPropsIdent(null). The factory does no trimming, validation or
      /// null check, so how a missing name is handled is up to the constructor.
      /// </summary>
      public virtual IDataPrototypeTransformationPropsIdent CreateDataPrototypeTransformationPropsIdent(String shortName = null)
      {
         return new DataPrototypeTransformationPropsIdent(shortName);
      }
      /// <summary>
      /// Returns a fresh DataPrototypeWithApplicationDataTypeInSystemRef through its interface. It
      /// takes no shortName, unlike the named creators around it.
      /// </summary>
      public virtual IDataPrototypeWithApplicationDataTypeInSystemRef CreateDataPrototypeWithApplicationDataTypeInSystemRef()
      {
         return new DataPrototypeWithApplicationDataTypeInSystemRef();
      }
      /// <summary>
      /// Callers can write CreateDataReceivedEvent(shortName: "x") with a C# named argument.
      /// Renaming the parameter in this method or its overrides would break such call sites at
      /// compile time.
      /// </summary>
      public virtual IDataReceivedEvent CreateDataReceivedEvent(String shortName = null)
      {
         return new DataReceivedEvent(shortName);
      }
      /// <summary>
      /// C# fills in the null default at each call site when the caller is compiled. If an override
      /// declared a different default, the value used would depend on the compile-time type the
      /// caller calls through, not on the runtime factory.
      /// </summary>
      public virtual IDataReceiveErrorEvent CreateDataReceiveErrorEvent(String shortName = null)
      {
         return new DataReceiveErrorEvent(shortName);
      }
      /// <summary>
      /// A null and an empty string are both forwarded as given. This method draws no distinction
      /// between them, so any difference in outcome comes from the DataSendCompletedEvent
      /// constructor.
      /// </summary>
      public virtual IDataSendCompletedEvent CreateDataSendCompletedEvent(String shortName = null)
      {
         return new DataSendCompletedEvent(shortName);
      }
      /// <summary>
      /// Calling this twice with the same shortName builds two separate DataTransformation objects.
      /// The factory keeps no registry of names, so it neither detects nor rejects duplicates.
      /// </summary>
      public virtual IDataTransformation CreateDataTransformation(String shortName = null)
      {
         return new DataTransformation(shortName);
      }
      /// <summary>
      /// A conditional-reference element built with no name argument. Whatever it points to must be
      /// set on the returned object, because the factory passes in nothing.
      /// </summary>
      public virtual IDataTransformationRefConditional CreateDataTransformationRefConditional()
      {
         return new DataTransformationRefConditional();
      }
      /// <summary>
      /// Forwards shortName unchanged, with the same null default as the other named creators. The
      /// set it returns starts with whatever contents its constructor gives it.
      /// </summary>
      public virtual IDataTransformationSet CreateDataTransformationSet(String shortName = null)
      {
         return new DataTransformationSet(shortName);
      }
      /// <summary>
      /// Parameterless and stateless. The method reads and writes no field of the factory, so calls
      /// from different threads do not interact through this method.
      /// </summary>
      public virtual IDataTypeMap CreateDataTypeMap()
      {
         return new DataTypeMap();
      }
      /// <summary>
      /// Named creator. It has the same forwarding contract as CreateDataTransformationSet, with
      /// the name going straight to the DataTypeMappingSet constructor.
      /// </summary>
      public virtual IDataTypeMappingSet CreateDataTypeMappingSet(String shortName = null)
      {
         return new DataTypeMappingSet(shortName);
      }
      /// <summary>
      /// Returns the new DataWriteCompletedEvent as IDataWriteCompletedEvent, so callers see only
      /// the interface's members unless they cast.
      /// </summary>
      public virtual IDataWriteCompletedEvent CreateDataWriteCompletedEvent(String shortName = null)
      {
         return new DataWriteCompletedEvent(shortName);
      }
      /// <summary>
      /// Builds a DateObject with its default constructor. No current time or other value is
      /// supplied by the factory, so any initial content comes from the class itself.
      /// </summary>
      public virtual IDateObject CreateDateObject()
      {
         return new DateObject();
      }
      /// <summary>
      /// Named creator. Omitting the argument produces new DcmIPdu(null).
      /// </summary>
      public virtual IDcmIPdu CreateDcmIPdu(String shortName = null)
      {
         return new DcmIPdu(shortName);
      }
      /// <summary>
      /// From here through CreateDdsTopicAccessRule the creators alternate between named and
      /// parameterless shapes. Which shape applies depends only on the constructor each element
      /// class offers.
      /// </summary>
      public virtual IDdsCpConfig CreateDdsCpConfig(String shortName = null)
      {
         return new DdsCpConfig(shortName);
      }
      /// <summary>
      /// Passes shortName straight through. As with every creator here, the factory adds no parent
      /// or owner link, so attaching the new element anywhere is the caller's job.
      /// </summary>
      public virtual IDdsCpConsumedServiceInstance CreateDdsCpConsumedServiceInstance(String shortName = null)
      {
         return new DdsCpConsumedServiceInstance(shortName);
      }
      /// <summary>
      /// Named creator that returns IDdsCpDomain. An override could return a subclass of
      /// DdsCpDomain or any other type that implements the interface.
      /// </summary>
      public virtual IDdsCpDomain CreateDdsCpDomain(String shortName = null)
      {
         return new DdsCpDomain(shortName);
      }
      /// <summary>
      /// This mapping element takes no name, unlike mapping elements such as
      /// DdsServiceInstanceToMachineMapping further down. The shape follows the constructor, not
      /// the word Mapping in the name.
      /// </summary>
      public virtual IDdsCpISignalToDdsTopicMapping CreateDdsCpISignalToDdsTopicMapping()
      {
         return new DdsCpISignalToDdsTopicMapping();
      }
      /// <summary>
      /// Named creator. The optional parameter means existing calls without an argument keep
      /// compiling if more named creators are added elsewhere.
      /// </summary>
      public virtual IDdsCpPartition CreateDdsCpPartition(String shortName = null)
      {
         return new DdsCpPartition(shortName);
      }
      /// <summary>
      /// Forwards shortName unchanged to DdsCpProvidedServiceInstance. A null produces an element
      /// built with a null name argument.
      /// </summary>
      public virtual IDdsCpProvidedServiceInstance CreateDdsCpProvidedServiceInstance(String shortName = null)
      {
         return new DdsCpProvidedServiceInstance(shortName);
      }
      /// <summary>
      /// Named creator. The result is a new object on every call and is never taken from a pool.
      /// </summary>
      public virtual IDdsCpQosProfile CreateDdsCpQosProfile(String shortName = null)
      {
         return new DdsCpQosProfile(shortName);
      }
      /// <summary>
      /// Parameterless creator. Neither this nor the following operation creator links the new
      /// element to any service instance object.
      /// </summary>
      public virtual IDdsCpServiceInstanceEvent CreateDdsCpServiceInstanceEvent()
      {
         return new DdsCpServiceInstanceEvent();
      }
      /// <summary>
      /// Builds a fresh DdsCpServiceInstanceOperation with its default constructor and returns it
      /// through the interface.
      /// </summary>
      public virtual IDdsCpServiceInstanceOperation CreateDdsCpServiceInstanceOperation()
      {
         return new DdsCpServiceInstanceOperation();
      }
      /// <summary>
      /// Named creator. CreateDdsCpTopic("t") and CreateDdsCpTopic(shortName: "t") compile to the
      /// same call.
      /// </summary>
      public virtual IDdsCpTopic CreateDdsCpTopic(String shortName = null)
      {
         return new DdsCpTopic(shortName);
      }
      /// <summary>
      /// From here to CreateDdsDurabilityService, except CreateDdsDomainRange, the creators take no
      /// arguments. Each returns an element whose values are left for the caller to set.
      /// </summary>
      public virtual IDdsDeadline CreateDdsDeadline()
      {
         return new DdsDeadline();
      }
      public virtual IDdsDestinationOrder CreateDdsDestinationOrder()
      {
         return new DdsDestinationOrder();
      }
      /// <summary>
      /// CreateDdsDomainRange is the one named creator in this otherwise parameterless stretch. Its
      /// shortName is forwarded like the others.
      /// </summary>
      public virtual IDdsDomainRange CreateDdsDomainRange(String shortName = null)
      {
         return new DdsDomainRange(shortName);
      }
      public virtual IDdsDurability CreateDdsDurability()
      {
         return new DdsDurability();
      }
      public virtual IDdsDurabilityService CreateDdsDurabilityService()
      {
         return new DdsDurabilityService();
      }
      /// <summary>
      /// A named deployment creator. The related props object from CreateDdsEventQosProps is built
      /// separately, and the factory does not connect the two.
      /// </summary>
      public virtual IDdsEventDeployment CreateDdsEventDeployment(String shortName = null)
      {
         return new DdsEventDeployment(shortName);
      }
      public virtual IDdsEventQosProps CreateDdsEventQosProps()
      {
         return new DdsEventQosProps();
      }
      /// <summary>
      /// Same pattern as CreateDdsEventDeployment. The field deployment and its props object come
      /// from separate calls.
      /// </summary>
      public virtual IDdsFieldDeployment CreateDdsFieldDeployment(String shortName = null)
      {
         return new DdsFieldDeployment(shortName);
      }
      public virtual IDdsFieldQosProps CreateDdsFieldQosProps()
      {
         return new DdsFieldQosProps();
      }
      /// <summary>
      /// Parameterless. The next several creators through CreateDdsOwnershipStrength share this
      /// shape and differ only in the class they construct.
      /// </summary>
      public virtual IDdsHistory CreateDdsHistory()
      {
         return new DdsHistory();
      }
      public virtual IDdsLatencyBudget CreateDdsLatencyBudget()
      {
         return new DdsLatencyBudget();
      }
      public virtual IDdsLifespan CreateDdsLifespan()
      {
         return new DdsLifespan();
      }
      public virtual IDdsLiveliness CreateDdsLiveliness()
      {
         return new DdsLiveliness();
      }
      public virtual IDdsOwnership CreateDdsOwnership()
      {
         return new DdsOwnership();
      }
      public virtual IDdsOwnershipStrength CreateDdsOwnershipStrength()
      {
         return new DdsOwnershipStrength();
      }
      /// <summary>
      /// Named creator. The factory exposes both CreateDdsProvidedServiceInstance and
      /// CreateDdsCpProvidedServiceInstance as separate methods returning separate interfaces, and
      /// neither calls the other.
      /// </summary>
      public virtual IDdsProvidedServiceInstance CreateDdsProvidedServiceInstance(String shortName = null)
      {
         return new DdsProvidedServiceInstance(shortName);
      }
      public virtual IDdsReliability CreateDdsReliability()
      {
         return new DdsReliability();
      }
      /// <summary>
      /// Forwards shortName unchanged. A caller that wants a name later must set it through the
      /// returned element, since the factory never revisits an object it has built.
      /// </summary>
      public virtual IDdsRequiredServiceInstance CreateDdsRequiredServiceInstance(String shortName = null)
      {
         return new DdsRequiredServiceInstance(shortName);
      }
      public virtual IDdsResourceLimits CreateDdsResourceLimits()
      {
         return new DdsResourceLimits();
      }
      /// <summary>
      /// Parameterless creator for DdsRule.
      /// </summary>
      public virtual IDdsRule CreateDdsRule()
      {
         return new DdsRule();
      }
      /// <summary>
      /// Named creator. This and the next three named creators use the same optional-parameter
      /// signature as the rest.
      /// </summary>
      public virtual IDdsSecureComProps CreateDdsSecureComProps(String shortName = null)
      {
         return new DdsSecureComProps(shortName);
      }
      public virtual IDdsSecureGovernance CreateDdsSecureGovernance(String shortName = null)
      {
         return new DdsSecureGovernance(shortName);
      }
      public virtual IDdsServiceInstanceToMachineMapping CreateDdsServiceInstanceToMachineMapping(String shortName = null)
      {
         return new DdsServiceInstanceToMachineMapping(shortName);
      }
      public virtual IDdsServiceInterfaceDeployment CreateDdsServiceInterfaceDeployment(String shortName = null)
      {
         return new DdsServiceInterfaceDeployment(shortName);
      }
      /// <summary>
      /// Parameterless. It builds a new DdsServiceVersion with no version values passed in.
      /// </summary>
      public virtual IDdsServiceVersion CreateDdsServiceVersion()
      {
         return new DdsServiceVersion();
      }
      public virtual IDdsTopicAccessRule CreateDdsTopicAccessRule(String shortName = null)
      {
         return new DdsTopicAccessRule(shortName);
      }
      /// <summary>
      /// Parameterless creator for DdsTopicData. Like CreateDdsTransportPriority below, it takes no
      /// arguments.
      /// </summary>
      public virtual IDdsTopicData CreateDdsTopicData()
      {
         return new DdsTopicData();
      }
      public virtual IDdsTransportPriority CreateDdsTransportPriority()
      {
         return new DdsTransportPriority();
      }
      /// <summary>
      /// Named creator for DeadlineSupervision. The factory passes no timing values, only the
      /// optional name.
      /// </summary>
      public virtual IDeadlineSupervision CreateDeadlineSupervision(String shortName = null)
      {
         return new DeadlineSupervision(shortName);
      }
      public virtual IDefaultValueElement CreateDefaultValueElement()
      {
         return new DefaultValueElement();
      }
      /// <summary>
      /// The creators are in case-insensitive alphabetical order of element name, which is why
      /// DefaultValueElement comes before DefItem. A new creator is easiest to find if placed by
      /// the same ordering.
      /// </summary>
      public virtual IDefItem CreateDefItem(String shortName = null)
      {
         return new DefItem(shortName);
      }
      public virtual IDefList CreateDefList()
      {
         return new DefList();
      }
      /// <summary>
      /// Parameterless creator for DelegatedPortAnnotation. No port is passed in or attached.
      /// </summary>
      public virtual IDelegatedPortAnnotation CreateDelegatedPortAnnotation()
      {
         return new DelegatedPortAnnotation();
      }
      /// <summary>
      /// Named creator for DelegationSwConnector. Null is forwarded when the argument is omitted.
      /// </summary>
      public virtual IDelegationSwConnector CreateDelegationSwConnector(String shortName = null)
      {
         return new DelegationSwConnector(shortName);
      }
      public virtual IDependencyOnArtifact CreateDependencyOnArtifact(String shortName = null)
      {
         return new DependencyOnArtifact(shortName);
      }
      public virtual IDevelopmentError CreateDevelopmentError(String shortName = null)
      {
         return new DevelopmentError(shortName);
      }
      /// <summary>
      /// Parameterless. CreateDhcpv6Props below shares this shape.
      /// </summary>
      public virtual IDhcpServerConfiguration CreateDhcpServerConfiguration()
      {
         return new DhcpServerConfiguration();
      }
      public virtual IDhcpv6Props CreateDhcpv6Props()
      {
         return new Dhcpv6Props();
      }
      /// <summary>
      /// The Diag-prefixed creators come just before the Diagnostic-prefixed block because "DiagE"
      /// sorts before "Diagn". All three are named creators.
      /// </summary>
      public virtual IDiagEventDebounceCounterBased CreateDiagEventDebounceCounterBased(String shortName = null)
      {
         return new DiagEventDebounceCounterBased(shortName);
      }
      public virtual IDiagEventDebounceMonitorInternal CreateDiagEventDebounceMonitorInternal(String shortName = null)
      {
         return new DiagEventDebounceMonitorInternal(shortName);
      }
      public virtual IDiagEventDebounceTimeBased CreateDiagEventDebounceTimeBased(String shortName = null)
      {
         return new DiagEventDebounceTimeBased(shortName);
      }
      public virtual IDiagnosticAccessPermission CreateDiagnosticAccessPermission(String shortName = null)
      {
         return new DiagnosticAccessPermission(shortName);
      }
      public virtual IDiagnosticAging CreateDiagnosticAging(String shortName = null)
      {
         return new DiagnosticAging(shortName);
      }
      public virtual IDiagnosticAuthenticationClass CreateDiagnosticAuthenticationClass(String shortName = null)
      {
         return new DiagnosticAuthenticationClass(shortName);
      }
      public virtual IDiagnosticAuthenticationConfiguration CreateDiagnosticAuthenticationConfiguration(String shortName = null)
      {
         return new DiagnosticAuthenticationConfiguration(shortName);
      }
      public virtual IDiagnosticAuthenticationInterface CreateDiagnosticAuthenticationInterface(String shortName = null)
      {
         return new DiagnosticAuthenticationInterface(shortName);
      }
      public virtual IDiagnosticAuthenticationPortMapping CreateDiagnosticAuthenticationPortMapping(String shortName = null)
      {
         return new DiagnosticAuthenticationPortMapping(shortName);
      }
      public virtual IDiagnosticAuthRole CreateDiagnosticAuthRole(String shortName = null)
      {
         return new DiagnosticAuthRole(shortName);
      }
      /// <summary>
      /// Unlike CreateDiagnosticAuthRole just above, the proxy creator takes no shortName. The
      /// factory does not connect the proxy to any role object.
      /// </summary>
      public virtual IDiagnosticAuthRoleProxy CreateDiagnosticAuthRoleProxy()
      {
         return new DiagnosticAuthRoleProxy();
      }
      public virtual IDiagnosticAuthTransmitCertificate CreateDiagnosticAuthTransmitCertificate(String shortName = null)
      {
         return new DiagnosticAuthTransmitCertificate(shortName);
      }
      /// <summary>
      /// Named creator. This and the mapping creator below accept a name, while the many Diagnostic
      /// creators in between also mostly follow the named shape.
      /// </summary>
      public virtual IDiagnosticAuthTransmitCertificateEvaluation CreateDiagnosticAuthTransmitCertificateEvaluation(String shortName = null)
      {
         return new DiagnosticAuthTransmitCertificateEvaluation(shortName);
      }
      public virtual IDiagnosticAuthTransmitCertificateMapping CreateDiagnosticAuthTransmitCertificateMapping(String shortName = null)
      {
         return new DiagnosticAuthTransmitCertificateMapping(shortName);
      }
      public virtual IDiagnosticClearCondition CreateDiagnosticClearCondition(String shortName = null)
      {
         return new DiagnosticClearCondition(shortName);
      }
      public virtual IDiagnosticClearConditionGroup CreateDiagnosticClearConditionGroup(String shortName = null)
      {
         return new DiagnosticClearConditionGroup(shortName);
      }
      public virtual IDiagnosticClearConditionNeeds CreateDiagnosticClearConditionNeeds(String shortName = null)
      {
         return new DiagnosticClearConditionNeeds(shortName);
      }
      public virtual IDiagnosticClearConditionPortMapping CreateDiagnosticClearConditionPortMapping(String shortName = null)
      {
         return new DiagnosticClearConditionPortMapping(shortName);
      }
      public virtual IDiagnosticClearDiagnosticInformation CreateDiagnosticClearDiagnosticInformation(String shortName = null)
      {
         return new DiagnosticClearDiagnosticInformation(shortName);
      }
      public virtual IDiagnosticClearDiagnosticInformationClass CreateDiagnosticClearDiagnosticInformationClass(String shortName = null)
      {
         return new DiagnosticClearDiagnosticInformationClass(shortName);
      }
      public virtual IDiagnosticClearResetEmissionRelatedInfo CreateDiagnosticClearResetEmissionRelatedInfo(String shortName = null)
      {
         return new DiagnosticClearResetEmissionRelatedInfo(shortName);
      }
      public virtual IDiagnosticClearResetEmissionRelatedInfoClass CreateDiagnosticClearResetEmissionRelatedInfoClass(String shortName = null)
      {
         return new DiagnosticClearResetEmissionRelatedInfoClass(shortName);
      }
      public virtual IDiagnosticComControl CreateDiagnosticComControl(String shortName = null)
      {
         return new DiagnosticComControl(shortName);
      }
      public virtual IDiagnosticComControlClass CreateDiagnosticComControlClass(String shortName = null)
      {
         return new DiagnosticComControlClass(shortName);
      }
      public virtual IDiagnosticComControlInterface CreateDiagnosticComControlInterface(String shortName = null)
      {
         return new DiagnosticComControlInterface(shortName);
      }
      /// <summary>
      /// This creator and CreateDiagnosticComControlSubNodeChannel take no name, in contrast to the
      /// named ComControl creators just before them.
      /// </summary>
      public virtual IDiagnosticComControlSpecificChannel CreateDiagnosticComControlSpecificChannel()
      {
         return new DiagnosticComControlSpecificChannel();
      }
      public virtual IDiagnosticComControlSubNodeChannel CreateDiagnosticComControlSubNodeChannel()
      {
         return new DiagnosticComControlSubNodeChannel();
      }
      public virtual IDiagnosticCommonElementRefConditional CreateDiagnosticCommonElementRefConditional()
      {
         return new DiagnosticCommonElementRefConditional();
      }
      /// <summary>
      /// Two parameterless creators in a row. The conditional variant is built independently and is
      /// not derived from a CreateDiagnosticCommonProps result.
      /// </summary>
      public virtual IDiagnosticCommonProps CreateDiagnosticCommonProps()
      {
         return new DiagnosticCommonProps();
      }
      public virtual IDiagnosticCommonPropsConditional CreateDiagnosticCommonPropsConditional()
      {
         return new DiagnosticCommonPropsConditional();
      }
      public virtual IDiagnosticCommunicationManagerNeeds CreateDiagnosticCommunicationManagerNeeds(String shortName = null)
      {
         return new DiagnosticCommunicationManagerNeeds(shortName);
      }
      public virtual IDiagnosticComponentNeeds CreateDiagnosticComponentNeeds(String shortName = null)
      {
         return new DiagnosticComponentNeeds(shortName);
      }
      public virtual IDiagnosticConditionInterface CreateDiagnosticConditionInterface(String shortName = null)
      {
         return new DiagnosticConditionInterface(shortName);
      }
      public virtual IDiagnosticConnectedIndicator CreateDiagnosticConnectedIndicator(String shortName = null)
      {
         return new DiagnosticConnectedIndicator(shortName);
      }
      public virtual IDiagnosticConnection CreateDiagnosticConnection(String shortName = null)
      {
         return new DiagnosticConnection(shortName);
      }
      /// <summary>
      /// Parameterless conditional reference. Its target is left unset by the factory.
      /// </summary>
      public virtual IDiagnosticConnectionRefConditional CreateDiagnosticConnectionRefConditional()
      {
         return new DiagnosticConnectionRefConditional();
      }
      public virtual IDiagnosticContributionSet CreateDiagnosticContributionSet(String shortName = null)
      {
         return new DiagnosticContributionSet(shortName);
      }
      public virtual IDiagnosticControlDtcSetting CreateDiagnosticControlDtcSetting(String shortName = null)
      {
         return new DiagnosticControlDtcSetting(shortName);
      }
      public virtual IDiagnosticControlDtcSettingClass CreateDiagnosticControlDtcSettingClass(String shortName = null)
      {
         return new DiagnosticControlDtcSettingClass(shortName);
      }
      /// <summary>
      /// Parameterless creator for DiagnosticControlEnableMaskBit. No bit value is supplied through
      /// the factory.
      /// </summary>
      public virtual IDiagnosticControlEnableMaskBit CreateDiagnosticControlEnableMaskBit()
      {
         return new DiagnosticControlEnableMaskBit();
      }
      public virtual IDiagnosticControlNeeds CreateDiagnosticControlNeeds(String shortName = null)
      {
         return new DiagnosticControlNeeds(shortName);
      }
      public virtual IDiagnosticCustomServiceClass CreateDiagnosticCustomServiceClass(String shortName = null)
      {
         return new DiagnosticCustomServiceClass(shortName);
      }
      public virtual IDiagnosticCustomServiceInstance CreateDiagnosticCustomServiceInstance(String shortName = null)
      {
         return new DiagnosticCustomServiceInstance(shortName);
      }
      /// <summary>
      /// Parameterless trigger creator. CreateDiagnosticDtcChangeTrigger further down has the same
      /// shape.
      /// </summary>
      public virtual IDiagnosticDataChangeTrigger CreateDiagnosticDataChangeTrigger()
      {
         return new DiagnosticDataChangeTrigger();
      }
      public virtual IDiagnosticDataElement CreateDiagnosticDataElement(String shortName = null)
      {
         return new DiagnosticDataElement(shortName);
      }
      public virtual IDiagnosticDataElementInterface CreateDiagnosticDataElementInterface(String shortName = null)
      {
         return new DiagnosticDataElementInterface(shortName);
      }
      public virtual IDiagnosticDataIdentifier CreateDiagnosticDataIdentifier(String shortName = null)
      {
         return new DiagnosticDataIdentifier(shortName);
      }
      public virtual IDiagnosticDataIdentifierGenericInterface CreateDiagnosticDataIdentifierGenericInterface(String shortName = null)
      {
         return new DiagnosticDataIdentifierGenericInterface(shortName);
      }
      public virtual IDiagnosticDataIdentifierInterface CreateDiagnosticDataIdentifierInterface(String shortName = null)
      {
         return new DiagnosticDataIdentifierInterface(shortName);
      }
      public virtual IDiagnosticDataIdentifierSet CreateDiagnosticDataIdentifierSet(String shortName = null)
      {
         return new DiagnosticDataIdentifierSet(shortName);
      }
      /// <summary>
      /// Parameterless conditional reference to a data identifier set.
      /// CreateDiagnosticDataIdentifierSet does not call it.
      /// </summary>
      public virtual IDiagnosticDataIdentifierSetRefConditional CreateDiagnosticDataIdentifierSetRefConditional()
      {
         return new DiagnosticDataIdentifierSetRefConditional();
      }
      public virtual IDiagnosticDataPortMapping CreateDiagnosticDataPortMapping(String shortName = null)
      {
         return new DiagnosticDataPortMapping(shortName);
      }
      public virtual IDiagnosticDataTransfer CreateDiagnosticDataTransfer(String shortName = null)
      {
         return new DiagnosticDataTransfer(shortName);
      }
      public virtual IDiagnosticDataTransferClass CreateDiagnosticDataTransferClass(String shortName = null)
      {
         return new DiagnosticDataTransferClass(shortName);
      }
      public virtual IDiagnosticDeAuthentication CreateDiagnosticDeAuthentication(String shortName = null)
      {
         return new DiagnosticDeAuthentication(shortName);
      }
      public virtual IDiagnosticDebounceAlgorithmProps CreateDiagnosticDebounceAlgorithmProps(String shortName = null)
      {
         return new DiagnosticDebounceAlgorithmProps(shortName);
      }
      /// <summary>
      /// Parameterless creator for DiagnosticDebounceBehaviorEnumValueVariationPoint. The factory
      /// passes no enum value, so the initial value is whatever the constructor sets.
      /// </summary>
      public virtual IDiagnosticDebounceBehaviorEnumValueVariationPoint CreateDiagnosticDebounceBehaviorEnumValueVariationPoint()
      {
         return new DiagnosticDebounceBehaviorEnumValueVariationPoint();
      }
      public virtual IDiagnosticDemProvidedDataMapping CreateDiagnosticDemProvidedDataMapping(String shortName = null)
      {
         return new DiagnosticDemProvidedDataMapping(shortName);
      }
      /// <summary>
      /// A run of named interface and port-mapping creators follows. Each pair is built by separate
      /// calls, and neither creator in a pair links to the other.
      /// </summary>
      public virtual IDiagnosticDoIpActivationLineInterface CreateDiagnosticDoIpActivationLineInterface(String shortName = null)
      {
         return new DiagnosticDoIpActivationLineInterface(shortName);
      }
      public virtual IDiagnosticDoIpActivationLinePortMapping CreateDiagnosticDoIpActivationLinePortMapping(String shortName = null)
      {
         return new DiagnosticDoIpActivationLinePortMapping(shortName);
      }
      public virtual IDiagnosticDoIpEntityIdentificationInterface CreateDiagnosticDoIpEntityIdentificationInterface(String shortName = null)
      {
         return new DiagnosticDoIpEntityIdentificationInterface(shortName);
      }
      public virtual IDiagnosticDoIpEntityIdentificationPortMapping CreateDiagnosticDoIpEntityIdentificationPortMapping(String shortName = null)
      {
         return new DiagnosticDoIpEntityIdentificationPortMapping(shortName);
      }
      public virtual IDiagnosticDoIpGroupIdentificationInterface CreateDiagnosticDoIpGroupIdentificationInterface(String shortName = null)
      {
         return new DiagnosticDoIpGroupIdentificationInterface(shortName);
      }
      public virtual IDiagnosticDoIpGroupIdentificationPortMapping CreateDiagnosticDoIpGroupIdentificationPortMapping(String shortName = null)
      {
         return new DiagnosticDoIpGroupIdentificationPortMapping(shortName);
      }
      public virtual IDiagnosticDoIpPowerModeInterface CreateDiagnosticDoIpPowerModeInterface(String shortName = null)
      {
         return new DiagnosticDoIpPowerModeInterface(shortName);
      }
      public virtual IDiagnosticDoIpPowerModePortMapping CreateDiagnosticDoIpPowerModePortMapping(String shortName = null)
      {
         return new DiagnosticDoIpPowerModePortMapping(shortName);
      }
      public virtual IDiagnosticDoIpTriggerVehicleAnnouncementInterface CreateDiagnosticDoIpTriggerVehicleAnnouncementInterface(String shortName = null)
      {
         return new DiagnosticDoIpTriggerVehicleAnnouncementInterface(shortName);
      }
      public virtual IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping CreateDiagnosticDoIpTriggerVehicleAnnouncementPortMapping(String shortName = null)
      {
         return new DiagnosticDoIpTriggerVehicleAnnouncementPortMapping(shortName);
      }
      public virtual IDiagnosticDownloadInterface CreateDiagnosticDownloadInterface(String shortName = null)
      {
         return new DiagnosticDownloadInterface(shortName);
      }
      public virtual IDiagnosticDtcChangeTrigger CreateDiagnosticDtcChangeTrigger()
      {
         return new DiagnosticDtcChangeTrigger();
      }
      public virtual IDiagnosticDtcInformationInterface CreateDiagnosticDtcInformationInterface(String shortName = null)
      {
         return new DiagnosticDtcInformationInterface(shortName);
      }
      public virtual IDiagnosticDynamicallyDefineDataIdentifier CreateDiagnosticDynamicallyDefineDataIdentifier(String shortName = null)
      {
         return new DiagnosticDynamicallyDefineDataIdentifier(shortName);
      }
      public virtual IDiagnosticDynamicallyDefineDataIdentifierClass CreateDiagnosticDynamicallyDefineDataIdentifierClass(String shortName = null)
      {
         return new DiagnosticDynamicallyDefineDataIdentifierClass(shortName);
      }
      public virtual IDiagnosticDynamicDataIdentifier CreateDiagnosticDynamicDataIdentifier(String shortName = null)
      {
         return new DiagnosticDynamicDataIdentifier(shortName);
      }
      public virtual IDiagnosticEcuInstanceProps CreateDiagnosticEcuInstanceProps(String shortName = null)
      {
         return new DiagnosticEcuInstanceProps(shortName);
      }
      /// <summary>
      /// Parameterless, while the nearby CreateDiagnosticEcuInstanceProps takes a shortName. The
      /// two are independent elements.
      /// </summary>
      public virtual IDiagnosticEcuProps CreateDiagnosticEcuProps()
      {
         return new DiagnosticEcuProps();
      }
      public virtual IDiagnosticEcuReset CreateDiagnosticEcuReset(String shortName = null)
      {
         return new DiagnosticEcuReset(shortName);
      }
      public virtual IDiagnosticEcuResetClass CreateDiagnosticEcuResetClass(String shortName = null)
      {
         return new DiagnosticEcuResetClass(shortName);
      }
      public virtual IDiagnosticEcuResetInterface CreateDiagnosticEcuResetInterface(String shortName = null)
      {
         return new DiagnosticEcuResetInterface(shortName);
      }
      public virtual IDiagnosticEnableCondition CreateDiagnosticEnableCondition(String shortName = null)
      {
         return new DiagnosticEnableCondition(shortName);
      }
      public virtual IDiagnosticEnableConditionGroup CreateDiagnosticEnableConditionGroup(String shortName = null)
      {
         return new DiagnosticEnableConditionGroup(shortName);
      }
      public virtual IDiagnosticEnableConditionNeeds CreateDiagnosticEnableConditionNeeds(String shortName = null)
      {
         return new DiagnosticEnableConditionNeeds(shortName);
      }
      public virtual IDiagnosticEnableConditionPortMapping CreateDiagnosticEnableConditionPortMapping(String shortName = null)
      {
         return new DiagnosticEnableConditionPortMapping(shortName);
      }
      /// <summary>
      /// Parameterless conditional reference to an enable condition. Compare
      /// CreateDiagnosticEnableCondition, which is named.
      /// </summary>
      public virtual IDiagnosticEnableConditionRefConditional CreateDiagnosticEnableConditionRefConditional()
      {
         return new DiagnosticEnableConditionRefConditional();
      }
      public virtual IDiagnosticEnvBswModeElement CreateDiagnosticEnvBswModeElement(String shortName = null)
      {
         return new DiagnosticEnvBswModeElement(shortName);
      }
      /// <summary>
      /// Parameterless creator for DiagnosticEnvConditionFormula. The next two condition creators
      /// also take no name.
      /// </summary>
      public virtual IDiagnosticEnvConditionFormula CreateDiagnosticEnvConditionFormula()
      {
         return new DiagnosticEnvConditionFormula();
      }
      public virtual IDiagnosticEnvDataCondition CreateDiagnosticEnvDataCondition()
      {
         return new DiagnosticEnvDataCondition();
      }
      public virtual IDiagnosticEnvDataElementCondition CreateDiagnosticEnvDataElementCondition()
      {
         return new DiagnosticEnvDataElementCondition();
      }
      public virtual IDiagnosticEnvironmentalCondition CreateDiagnosticEnvironmentalCondition(String shortName = null)
      {
         return new DiagnosticEnvironmentalCondition(shortName);
      }
      /// <summary>
      /// Parameterless creator for DiagnosticEnvModeCondition, placed between two named creators.
      /// </summary>
      public virtual IDiagnosticEnvModeCondition CreateDiagnosticEnvModeCondition()
      {
         return new DiagnosticEnvModeCondition();
      }
      public virtual IDiagnosticEnvSwcModeElement CreateDiagnosticEnvSwcModeElement(String shortName = null)
      {
         return new DiagnosticEnvSwcModeElement(shortName);
      }
      public virtual IDiagnosticEvent CreateDiagnosticEvent(String shortName = null)
      {
         return new DiagnosticEvent(shortName);
      }
      public virtual IDiagnosticEventInfoNeeds CreateDiagnosticEventInfoNeeds(String shortName = null)
      {
         return new DiagnosticEventInfoNeeds(shortName);
      }
      public virtual IDiagnosticEventInterface CreateDiagnosticEventInterface(String shortName = null)
      {
         return new DiagnosticEventInterface(shortName);
      }
      public virtual IDiagnosticEventManagerNeeds CreateDiagnosticEventManagerNeeds(String shortName = null)
      {
         return new DiagnosticEventManagerNeeds(shortName);
      }
      public virtual IDiagnosticEventNeeds CreateDiagnosticEventNeeds(String shortName = null)
      {
         return new DiagnosticEventNeeds(shortName);
      }
      public virtual IDiagnosticEventPortMapping CreateDiagnosticEventPortMapping(String shortName = null)
      {
         return new DiagnosticEventPortMapping(shortName);
      }
      /// <summary>
      /// Parameterless conditional reference. The event it refers to is set on the returned object,
      /// not passed here.
      /// </summary>
      public virtual IDiagnosticEventRefConditional CreateDiagnosticEventRefConditional()
      {
         return new DiagnosticEventRefConditional();
      }
      public virtual IDiagnosticEventToDebounceAlgorithmMapping CreateDiagnosticEventToDebounceAlgorithmMapping(String shortName = null)
      {
         return new DiagnosticEventToDebounceAlgorithmMapping(shortName);
      }
      public virtual IDiagnosticEventToEnableConditionGroupMapping CreateDiagnosticEventToEnableConditionGroupMapping(String shortName = null)
      {
         return new DiagnosticEventToEnableConditionGroupMapping(shortName);
      }
      public virtual IDiagnosticEventToOperationCycleMapping CreateDiagnosticEventToOperationCycleMapping(String shortName = null)
      {
         return new DiagnosticEventToOperationCycleMapping(shortName);
      }
      public virtual IDiagnosticEventToSecurityEventMapping CreateDiagnosticEventToSecurityEventMapping(String shortName = null)
      {
         return new DiagnosticEventToSecurityEventMapping(shortName);
      }
      public virtual IDiagnosticEventToStorageConditionGroupMapping CreateDiagnosticEventToStorageConditionGroupMapping(String shortName = null)
      {
         return new DiagnosticEventToStorageConditionGroupMapping(shortName);
      }
      /// <summary>
      /// Named mapping creator. It and the Uds mapping below are separate methods returning
      /// separate interfaces.
      /// </summary>
      public virtual IDiagnosticEventToTroubleCodeJ1939Mapping CreateDiagnosticEventToTroubleCodeJ1939Mapping(String shortName = null)
      {
         return new DiagnosticEventToTroubleCodeJ1939Mapping(shortName);
      }
      public virtual IDiagnosticEventToTroubleCodeUdsMapping CreateDiagnosticEventToTroubleCodeUdsMapping(String shortName = null)
      {
         return new DiagnosticEventToTroubleCodeUdsMapping(shortName);
      }
      /// <summary>
      /// Parameterless creator for DiagnosticEventWindow. No window bounds are passed through the
      /// factory.
      /// </summary>
      public virtual IDiagnosticEventWindow CreateDiagnosticEventWindow()
      {
         return new DiagnosticEventWindow();
      }
      public virtual IDiagnosticExtendedDataRecord CreateDiagnosticExtendedDataRecord(String shortName = null)
      {
         return new DiagnosticExtendedDataRecord(shortName);
      }
      /// <summary>
      /// Parameterless conditional reference to an extended data record.
      /// </summary>
      public virtual IDiagnosticExtendedDataRecordRefConditional CreateDiagnosticExtendedDataRecordRefConditional()
      {
         return new DiagnosticExtendedDataRecordRefConditional();
      }
      /// <summary>
      /// The identification element takes no name, while the interface and port mapping creators
      /// after it do.
      /// </summary>
      public virtual IDiagnosticExternalAuthenticationIdentification CreateDiagnosticExternalAuthenticationIdentification()
      {
         return new DiagnosticExternalAuthenticationIdentification();
      }
      public virtual IDiagnosticExternalAuthenticationInterface CreateDiagnosticExternalAuthenticationInterface(String shortName = null)
      {
         return new DiagnosticExternalAuthenticationInterface(shortName);
      }
      public virtual IDiagnosticExternalAuthenticationPortMapping CreateDiagnosticExternalAuthenticationPortMapping(String shortName = null)
      {
         return new DiagnosticExternalAuthenticationPortMapping(shortName);
      }
      public virtual IDiagnosticFimAliasEvent CreateDiagnosticFimAliasEvent(String shortName = null)
      {
         return new DiagnosticFimAliasEvent(shortName);
      }
      public virtual IDiagnosticFimAliasEventGroup CreateDiagnosticFimAliasEventGroup(String shortName = null)
      {
         return new DiagnosticFimAliasEventGroup(shortName);
      }
      public virtual IDiagnosticFimAliasEventGroupMapping CreateDiagnosticFimAliasEventGroupMapping(String shortName = null)
      {
         return new DiagnosticFimAliasEventGroupMapping(shortName);
      }
      public virtual IDiagnosticFimAliasEventMapping CreateDiagnosticFimAliasEventMapping(String shortName = null)
      {
         return new DiagnosticFimAliasEventMapping(shortName);
      }
      public virtual IDiagnosticFimEventGroup CreateDiagnosticFimEventGroup(String shortName = null)
      {
         return new DiagnosticFimEventGroup(shortName);
      }
      public virtual IDiagnosticFimFunctionMapping CreateDiagnosticFimFunctionMapping(String shortName = null)
      {
         return new DiagnosticFimFunctionMapping(shortName);
      }
      public virtual IDiagnosticFreezeFrame CreateDiagnosticFreezeFrame(String shortName = null)
      {
         return new DiagnosticFreezeFrame(shortName);
      }
      /// <summary>
      /// Parameterless conditional reference to a freeze frame. CreateDiagnosticFreezeFrame above
      /// is the named counterpart.
      /// </summary>
      public virtual IDiagnosticFreezeFrameRefConditional CreateDiagnosticFreezeFrameRefConditional()
      {
         return new DiagnosticFreezeFrameRefConditional();
      }
      public virtual IDiagnosticFunctionIdentifier CreateDiagnosticFunctionIdentifier(String shortName = null)
      {
         return new DiagnosticFunctionIdentifier(shortName);
      }
      public virtual IDiagnosticFunctionIdentifierInhibit CreateDiagnosticFunctionIdentifierInhibit(String shortName = null)
      {
         return new DiagnosticFunctionIdentifierInhibit(shortName);
      }
      public virtual IDiagnosticFunctionInhibitSource CreateDiagnosticFunctionInhibitSource(String shortName = null)
      {
         return new DiagnosticFunctionInhibitSource(shortName);
      }
      public virtual IDiagnosticGenericUdsInterface CreateDiagnosticGenericUdsInterface(String shortName = null)
      {
         return new DiagnosticGenericUdsInterface(shortName);
      }
      public virtual IDiagnosticGenericUdsNeeds CreateDiagnosticGenericUdsNeeds(String shortName = null)
      {
         return new DiagnosticGenericUdsNeeds(shortName);
      }
      /// <summary>
      /// Named creator and the last in this part. Like every other creator, it returns a new object
      /// typed as its interface and can be overridden in a derived factory.
      /// </summary>
      public virtual IDiagnosticIndicator CreateDiagnosticIndicator(String shortName = null)
      {
         return new DiagnosticIndicator(shortName);
      }
   }
   #endregion
}
