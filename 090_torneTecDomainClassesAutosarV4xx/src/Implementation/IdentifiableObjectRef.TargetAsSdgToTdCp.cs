using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Default implementation of interface <see cref="IIdentifiableObjectRef" />. 
    /// </summary>
    public partial class IdentifiableObjectRef : AutosarObjectRef, IIdentifiableObjectRef
    {

        /// <summary>
        /// Gets or sets the target as ISdgPrimitiveAttributeWithVariation.
        /// </summary>
        /// <value>The target as ISdgPrimitiveAttributeWithVariation.</value>
        public ISdgPrimitiveAttributeWithVariation TargetAsSdgPrimitiveAttributeWithVariation { get => Target as ISdgPrimitiveAttributeWithVariation; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISdgReference.
        /// </summary>
        /// <value>The target as ISdgReference.</value>
        public ISdgReference TargetAsSdgReference { get => Target as ISdgReference; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISdgTailoring.
        /// </summary>
        /// <value>The target as ISdgTailoring.</value>
        public ISdgTailoring TargetAsSdgTailoring { get => Target as ISdgTailoring; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecOcCryptoServiceMapping.
        /// </summary>
        /// <value>The target as ISecOcCryptoServiceMapping.</value>
        public ISecOcCryptoServiceMapping TargetAsSecOcCryptoServiceMapping { get => Target as ISecOcCryptoServiceMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecOcDeployment.
        /// </summary>
        /// <value>The target as ISecOcDeployment.</value>
        public ISecOcDeployment TargetAsSecOcDeployment { get => Target as ISecOcDeployment; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecOcJobMapping.
        /// </summary>
        /// <value>The target as ISecOcJobMapping.</value>
        public ISecOcJobMapping TargetAsSecOcJobMapping { get => Target as ISecOcJobMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecOcJobRequirement.
        /// </summary>
        /// <value>The target as ISecOcJobRequirement.</value>
        public ISecOcJobRequirement TargetAsSecOcJobRequirement { get => Target as ISecOcJobRequirement; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecOcSecureComProps.
        /// </summary>
        /// <value>The target as ISecOcSecureComProps.</value>
        public ISecOcSecureComProps TargetAsSecOcSecureComProps { get => Target as ISecOcSecureComProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecureCommunicationAuthenticationProps.
        /// </summary>
        /// <value>The target as ISecureCommunicationAuthenticationProps.</value>
        public ISecureCommunicationAuthenticationProps TargetAsSecureCommunicationAuthenticationProps { get => Target as ISecureCommunicationAuthenticationProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecureCommunicationFreshnessProps.
        /// </summary>
        /// <value>The target as ISecureCommunicationFreshnessProps.</value>
        public ISecureCommunicationFreshnessProps TargetAsSecureCommunicationFreshnessProps { get => Target as ISecureCommunicationFreshnessProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecureCommunicationPropsSet.
        /// </summary>
        /// <value>The target as ISecureCommunicationPropsSet.</value>
        public ISecureCommunicationPropsSet TargetAsSecureCommunicationPropsSet { get => Target as ISecureCommunicationPropsSet; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecureOnBoardCommunicationNeeds.
        /// </summary>
        /// <value>The target as ISecureOnBoardCommunicationNeeds.</value>
        public ISecureOnBoardCommunicationNeeds TargetAsSecureOnBoardCommunicationNeeds { get => Target as ISecureOnBoardCommunicationNeeds; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecuredIPdu.
        /// </summary>
        /// <value>The target as ISecuredIPdu.</value>
        public ISecuredIPdu TargetAsSecuredIPdu { get => Target as ISecuredIPdu; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventAggregationFilter.
        /// </summary>
        /// <value>The target as ISecurityEventAggregationFilter.</value>
        public ISecurityEventAggregationFilter TargetAsSecurityEventAggregationFilter { get => Target as ISecurityEventAggregationFilter; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventContextDataDefinition.
        /// </summary>
        /// <value>The target as ISecurityEventContextDataDefinition.</value>
        public ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition { get => Target as ISecurityEventContextDataDefinition; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventContextDataElement.
        /// </summary>
        /// <value>The target as ISecurityEventContextDataElement.</value>
        public ISecurityEventContextDataElement TargetAsSecurityEventContextDataElement { get => Target as ISecurityEventContextDataElement; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventContextMappingApplication.
        /// </summary>
        /// <value>The target as ISecurityEventContextMappingApplication.</value>
        public ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication { get => Target as ISecurityEventContextMappingApplication; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventContextMappingBswModule.
        /// </summary>
        /// <value>The target as ISecurityEventContextMappingBswModule.</value>
        public ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule { get => Target as ISecurityEventContextMappingBswModule; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventContextMappingCommConnector.
        /// </summary>
        /// <value>The target as ISecurityEventContextMappingCommConnector.</value>
        public ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector { get => Target as ISecurityEventContextMappingCommConnector; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventContextMappingFunctionalCluster.
        /// </summary>
        /// <value>The target as ISecurityEventContextMappingFunctionalCluster.</value>
        public ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster { get => Target as ISecurityEventContextMappingFunctionalCluster; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventContextProps.
        /// </summary>
        /// <value>The target as ISecurityEventContextProps.</value>
        public ISecurityEventContextProps TargetAsSecurityEventContextProps { get => Target as ISecurityEventContextProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventDefinition.
        /// </summary>
        /// <value>The target as ISecurityEventDefinition.</value>
        public ISecurityEventDefinition TargetAsSecurityEventDefinition { get => Target as ISecurityEventDefinition; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventFilterChain.
        /// </summary>
        /// <value>The target as ISecurityEventFilterChain.</value>
        public ISecurityEventFilterChain TargetAsSecurityEventFilterChain { get => Target as ISecurityEventFilterChain; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventMapping.
        /// </summary>
        /// <value>The target as ISecurityEventMapping.</value>
        public ISecurityEventMapping TargetAsSecurityEventMapping { get => Target as ISecurityEventMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventOneEveryNFilter.
        /// </summary>
        /// <value>The target as ISecurityEventOneEveryNFilter.</value>
        public ISecurityEventOneEveryNFilter TargetAsSecurityEventOneEveryNFilter { get => Target as ISecurityEventOneEveryNFilter; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventReportInstanceDefinition.
        /// </summary>
        /// <value>The target as ISecurityEventReportInstanceDefinition.</value>
        public ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition { get => Target as ISecurityEventReportInstanceDefinition; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventReportInstanceValue.
        /// </summary>
        /// <value>The target as ISecurityEventReportInstanceValue.</value>
        public ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue { get => Target as ISecurityEventReportInstanceValue; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventReportInterface.
        /// </summary>
        /// <value>The target as ISecurityEventReportInterface.</value>
        public ISecurityEventReportInterface TargetAsSecurityEventReportInterface { get => Target as ISecurityEventReportInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventReportToSecurityEventDefinitionMapping.
        /// </summary>
        /// <value>The target as ISecurityEventReportToSecurityEventDefinitionMapping.</value>
        public ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping { get => Target as ISecurityEventReportToSecurityEventDefinitionMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventStateFilter.
        /// </summary>
        /// <value>The target as ISecurityEventStateFilter.</value>
        public ISecurityEventStateFilter TargetAsSecurityEventStateFilter { get => Target as ISecurityEventStateFilter; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISecurityEventThresholdFilter.
        /// </summary>
        /// <value>The target as ISecurityEventThresholdFilter.</value>
        public ISecurityEventThresholdFilter TargetAsSecurityEventThresholdFilter { get => Target as ISecurityEventThresholdFilter; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISenderReceiverInterface.
        /// </summary>
        /// <value>The target as ISenderReceiverInterface.</value>
        public ISenderReceiverInterface TargetAsSenderReceiverInterface { get => Target as ISenderReceiverInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISensorActuatorSwComponentType.
        /// </summary>
        /// <value>The target as ISensorActuatorSwComponentType.</value>
        public ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType { get => Target as ISensorActuatorSwComponentType; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISerializationTechnology.
        /// </summary>
        /// <value>The target as ISerializationTechnology.</value>
        public ISerializationTechnology TargetAsSerializationTechnology { get => Target as ISerializationTechnology; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInstanceCollectionSet.
        /// </summary>
        /// <value>The target as IServiceInstanceCollectionSet.</value>
        public IServiceInstanceCollectionSet TargetAsServiceInstanceCollectionSet { get => Target as IServiceInstanceCollectionSet; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInstanceToPortPrototypeMapping.
        /// </summary>
        /// <value>The target as IServiceInstanceToPortPrototypeMapping.</value>
        public IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping { get => Target as IServiceInstanceToPortPrototypeMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInstanceToSignalMapping.
        /// </summary>
        /// <value>The target as IServiceInstanceToSignalMapping.</value>
        public IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping { get => Target as IServiceInstanceToSignalMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInterface.
        /// </summary>
        /// <value>The target as IServiceInterface.</value>
        public IServiceInterface TargetAsServiceInterface { get => Target as IServiceInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInterfaceElementSecureComConfig.
        /// </summary>
        /// <value>The target as IServiceInterfaceElementSecureComConfig.</value>
        public IServiceInterfaceElementSecureComConfig TargetAsServiceInterfaceElementSecureComConfig { get => Target as IServiceInterfaceElementSecureComConfig; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInterfaceEventMapping.
        /// </summary>
        /// <value>The target as IServiceInterfaceEventMapping.</value>
        public IServiceInterfaceEventMapping TargetAsServiceInterfaceEventMapping { get => Target as IServiceInterfaceEventMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInterfaceFieldMapping.
        /// </summary>
        /// <value>The target as IServiceInterfaceFieldMapping.</value>
        public IServiceInterfaceFieldMapping TargetAsServiceInterfaceFieldMapping { get => Target as IServiceInterfaceFieldMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInterfaceMapping.
        /// </summary>
        /// <value>The target as IServiceInterfaceMapping.</value>
        public IServiceInterfaceMapping TargetAsServiceInterfaceMapping { get => Target as IServiceInterfaceMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInterfaceMethodMapping.
        /// </summary>
        /// <value>The target as IServiceInterfaceMethodMapping.</value>
        public IServiceInterfaceMethodMapping TargetAsServiceInterfaceMethodMapping { get => Target as IServiceInterfaceMethodMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInterfacePedigree.
        /// </summary>
        /// <value>The target as IServiceInterfacePedigree.</value>
        public IServiceInterfacePedigree TargetAsServiceInterfacePedigree { get => Target as IServiceInterfacePedigree; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceInterfaceTriggerMapping.
        /// </summary>
        /// <value>The target as IServiceInterfaceTriggerMapping.</value>
        public IServiceInterfaceTriggerMapping TargetAsServiceInterfaceTriggerMapping { get => Target as IServiceInterfaceTriggerMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceProxySwComponentType.
        /// </summary>
        /// <value>The target as IServiceProxySwComponentType.</value>
        public IServiceProxySwComponentType TargetAsServiceProxySwComponentType { get => Target as IServiceProxySwComponentType; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceSwComponentType.
        /// </summary>
        /// <value>The target as IServiceSwComponentType.</value>
        public IServiceSwComponentType TargetAsServiceSwComponentType { get => Target as IServiceSwComponentType; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IServiceTiming.
        /// </summary>
        /// <value>The target as IServiceTiming.</value>
        public IServiceTiming TargetAsServiceTiming { get => Target as IServiceTiming; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISignalBasedEventElementToISignalTriggeringMapping.
        /// </summary>
        /// <value>The target as ISignalBasedEventElementToISignalTriggeringMapping.</value>
        public ISignalBasedEventElementToISignalTriggeringMapping TargetAsSignalBasedEventElementToISignalTriggeringMapping { get => Target as ISignalBasedEventElementToISignalTriggeringMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISignalBasedFieldToISignalTriggeringMapping.
        /// </summary>
        /// <value>The target as ISignalBasedFieldToISignalTriggeringMapping.</value>
        public ISignalBasedFieldToISignalTriggeringMapping TargetAsSignalBasedFieldToISignalTriggeringMapping { get => Target as ISignalBasedFieldToISignalTriggeringMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISignalBasedFireAndForgetMethodToISignalTriggeringMapping.
        /// </summary>
        /// <value>The target as ISignalBasedFireAndForgetMethodToISignalTriggeringMapping.</value>
        public ISignalBasedFireAndForgetMethodToISignalTriggeringMapping TargetAsSignalBasedFireAndForgetMethodToISignalTriggeringMapping { get => Target as ISignalBasedFireAndForgetMethodToISignalTriggeringMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISignalBasedMethodToISignalTriggeringMapping.
        /// </summary>
        /// <value>The target as ISignalBasedMethodToISignalTriggeringMapping.</value>
        public ISignalBasedMethodToISignalTriggeringMapping TargetAsSignalBasedMethodToISignalTriggeringMapping { get => Target as ISignalBasedMethodToISignalTriggeringMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISignalBasedTriggerToISignalTriggeringMapping.
        /// </summary>
        /// <value>The target as ISignalBasedTriggerToISignalTriggeringMapping.</value>
        public ISignalBasedTriggerToISignalTriggeringMapping TargetAsSignalBasedTriggerToISignalTriggeringMapping { get => Target as ISignalBasedTriggerToISignalTriggeringMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISignalServiceTranslationElementProps.
        /// </summary>
        /// <value>The target as ISignalServiceTranslationElementProps.</value>
        public ISignalServiceTranslationElementProps TargetAsSignalServiceTranslationElementProps { get => Target as ISignalServiceTranslationElementProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISignalServiceTranslationEventProps.
        /// </summary>
        /// <value>The target as ISignalServiceTranslationEventProps.</value>
        public ISignalServiceTranslationEventProps TargetAsSignalServiceTranslationEventProps { get => Target as ISignalServiceTranslationEventProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISignalServiceTranslationProps.
        /// </summary>
        /// <value>The target as ISignalServiceTranslationProps.</value>
        public ISignalServiceTranslationProps TargetAsSignalServiceTranslationProps { get => Target as ISignalServiceTranslationProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISignalServiceTranslationPropsSet.
        /// </summary>
        /// <value>The target as ISignalServiceTranslationPropsSet.</value>
        public ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet { get => Target as ISignalServiceTranslationPropsSet; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISimulatedExecutionTime.
        /// </summary>
        /// <value>The target as ISimulatedExecutionTime.</value>
        public ISimulatedExecutionTime TargetAsSimulatedExecutionTime { get => Target as ISimulatedExecutionTime; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISmInteractsWithNmMapping.
        /// </summary>
        /// <value>The target as ISmInteractsWithNmMapping.</value>
        public ISmInteractsWithNmMapping TargetAsSmInteractsWithNmMapping { get => Target as ISmInteractsWithNmMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISoAdRoutingGroup.
        /// </summary>
        /// <value>The target as ISoAdRoutingGroup.</value>
        public ISoAdRoutingGroup TargetAsSoAdRoutingGroup { get => Target as ISoAdRoutingGroup; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISocketAddress.
        /// </summary>
        /// <value>The target as ISocketAddress.</value>
        public ISocketAddress TargetAsSocketAddress { get => Target as ISocketAddress; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISocketConnectionIpduIdentifierSet.
        /// </summary>
        /// <value>The target as ISocketConnectionIpduIdentifierSet.</value>
        public ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet { get => Target as ISocketConnectionIpduIdentifierSet; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISoftwareCluster.
        /// </summary>
        /// <value>The target as ISoftwareCluster.</value>
        public ISoftwareCluster TargetAsSoftwareCluster { get => Target as ISoftwareCluster; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISoftwareClusterDesign.
        /// </summary>
        /// <value>The target as ISoftwareClusterDesign.</value>
        public ISoftwareClusterDesign TargetAsSoftwareClusterDesign { get => Target as ISoftwareClusterDesign; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISoftwareClusterDiagnosticDeploymentProps.
        /// </summary>
        /// <value>The target as ISoftwareClusterDiagnosticDeploymentProps.</value>
        public ISoftwareClusterDiagnosticDeploymentProps TargetAsSoftwareClusterDiagnosticDeploymentProps { get => Target as ISoftwareClusterDiagnosticDeploymentProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISoftwarePackage.
        /// </summary>
        /// <value>The target as ISoftwarePackage.</value>
        public ISoftwarePackage TargetAsSoftwarePackage { get => Target as ISoftwarePackage; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISoftwarePackageStep.
        /// </summary>
        /// <value>The target as ISoftwarePackageStep.</value>
        public ISoftwarePackageStep TargetAsSoftwarePackageStep { get => Target as ISoftwarePackageStep; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipDataPrototypeTransformationProps.
        /// </summary>
        /// <value>The target as ISomeipDataPrototypeTransformationProps.</value>
        public ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps { get => Target as ISomeipDataPrototypeTransformationProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipEventDeployment.
        /// </summary>
        /// <value>The target as ISomeipEventDeployment.</value>
        public ISomeipEventDeployment TargetAsSomeipEventDeployment { get => Target as ISomeipEventDeployment; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipEventGroup.
        /// </summary>
        /// <value>The target as ISomeipEventGroup.</value>
        public ISomeipEventGroup TargetAsSomeipEventGroup { get => Target as ISomeipEventGroup; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipFieldDeployment.
        /// </summary>
        /// <value>The target as ISomeipFieldDeployment.</value>
        public ISomeipFieldDeployment TargetAsSomeipFieldDeployment { get => Target as ISomeipFieldDeployment; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipMethodDeployment.
        /// </summary>
        /// <value>The target as ISomeipMethodDeployment.</value>
        public ISomeipMethodDeployment TargetAsSomeipMethodDeployment { get => Target as ISomeipMethodDeployment; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipProvidedEventGroup.
        /// </summary>
        /// <value>The target as ISomeipProvidedEventGroup.</value>
        public ISomeipProvidedEventGroup TargetAsSomeipProvidedEventGroup { get => Target as ISomeipProvidedEventGroup; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipRemoteMulticastConfig.
        /// </summary>
        /// <value>The target as ISomeipRemoteMulticastConfig.</value>
        public ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig { get => Target as ISomeipRemoteMulticastConfig; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipRemoteUnicastConfig.
        /// </summary>
        /// <value>The target as ISomeipRemoteUnicastConfig.</value>
        public ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig { get => Target as ISomeipRemoteUnicastConfig; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipSdClientEventGroupTimingConfig.
        /// </summary>
        /// <value>The target as ISomeipSdClientEventGroupTimingConfig.</value>
        public ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig { get => Target as ISomeipSdClientEventGroupTimingConfig; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipSdClientServiceInstanceConfig.
        /// </summary>
        /// <value>The target as ISomeipSdClientServiceInstanceConfig.</value>
        public ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig { get => Target as ISomeipSdClientServiceInstanceConfig; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipSdServerEventGroupTimingConfig.
        /// </summary>
        /// <value>The target as ISomeipSdServerEventGroupTimingConfig.</value>
        public ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig { get => Target as ISomeipSdServerEventGroupTimingConfig; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipSdServerServiceInstanceConfig.
        /// </summary>
        /// <value>The target as ISomeipSdServerServiceInstanceConfig.</value>
        public ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig { get => Target as ISomeipSdServerServiceInstanceConfig; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipServiceInstanceToMachineMapping.
        /// </summary>
        /// <value>The target as ISomeipServiceInstanceToMachineMapping.</value>
        public ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping { get => Target as ISomeipServiceInstanceToMachineMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipServiceInterfaceDeployment.
        /// </summary>
        /// <value>The target as ISomeipServiceInterfaceDeployment.</value>
        public ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment { get => Target as ISomeipServiceInterfaceDeployment; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipTpChannel.
        /// </summary>
        /// <value>The target as ISomeipTpChannel.</value>
        public ISomeipTpChannel TargetAsSomeipTpChannel { get => Target as ISomeipTpChannel; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipTpConfig.
        /// </summary>
        /// <value>The target as ISomeipTpConfig.</value>
        public ISomeipTpConfig TargetAsSomeipTpConfig { get => Target as ISomeipTpConfig; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISomeipTransformationProps.
        /// </summary>
        /// <value>The target as ISomeipTransformationProps.</value>
        public ISomeipTransformationProps TargetAsSomeipTransformationProps { get => Target as ISomeipTransformationProps; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISovdGatewayInstantiation.
        /// </summary>
        /// <value>The target as ISovdGatewayInstantiation.</value>
        public ISovdGatewayInstantiation TargetAsSovdGatewayInstantiation { get => Target as ISovdGatewayInstantiation; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISovdServerInstantiation.
        /// </summary>
        /// <value>The target as ISovdServerInstantiation.</value>
        public ISovdServerInstantiation TargetAsSovdServerInstantiation { get => Target as ISovdServerInstantiation; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISpecificationDocumentScope.
        /// </summary>
        /// <value>The target as ISpecificationDocumentScope.</value>
        public ISpecificationDocumentScope TargetAsSpecificationDocumentScope { get => Target as ISpecificationDocumentScope; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISporadicEventTriggering.
        /// </summary>
        /// <value>The target as ISporadicEventTriggering.</value>
        public ISporadicEventTriggering TargetAsSporadicEventTriggering { get => Target as ISporadicEventTriggering; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStartupConfig.
        /// </summary>
        /// <value>The target as IStartupConfig.</value>
        public IStartupConfig TargetAsStartupConfig { get => Target as IStartupConfig; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateClientInterface.
        /// </summary>
        /// <value>The target as IStateClientInterface.</value>
        public IStateClientInterface TargetAsStateClientInterface { get => Target as IStateClientInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateDependentFirewall.
        /// </summary>
        /// <value>The target as IStateDependentFirewall.</value>
        public IStateDependentFirewall TargetAsStateDependentFirewall { get => Target as IStateDependentFirewall; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementActionList.
        /// </summary>
        /// <value>The target as IStateManagementActionList.</value>
        public IStateManagementActionList TargetAsStateManagementActionList { get => Target as IStateManagementActionList; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementDiagTriggerInterface.
        /// </summary>
        /// <value>The target as IStateManagementDiagTriggerInterface.</value>
        public IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface { get => Target as IStateManagementDiagTriggerInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementEmErrorInterface.
        /// </summary>
        /// <value>The target as IStateManagementEmErrorInterface.</value>
        public IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface { get => Target as IStateManagementEmErrorInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementFunctionGroupSwitchNotificationInterface.
        /// </summary>
        /// <value>The target as IStateManagementFunctionGroupSwitchNotificationInterface.</value>
        public IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface { get => Target as IStateManagementFunctionGroupSwitchNotificationInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementModuleInstantiation.
        /// </summary>
        /// <value>The target as IStateManagementModuleInstantiation.</value>
        public IStateManagementModuleInstantiation TargetAsStateManagementModuleInstantiation { get => Target as IStateManagementModuleInstantiation; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementNmActionItem.
        /// </summary>
        /// <value>The target as IStateManagementNmActionItem.</value>
        public IStateManagementNmActionItem TargetAsStateManagementNmActionItem { get => Target as IStateManagementNmActionItem; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementPhmErrorInterface.
        /// </summary>
        /// <value>The target as IStateManagementPhmErrorInterface.</value>
        public IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface { get => Target as IStateManagementPhmErrorInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementRequestError.
        /// </summary>
        /// <value>The target as IStateManagementRequestError.</value>
        public IStateManagementRequestError TargetAsStateManagementRequestError { get => Target as IStateManagementRequestError; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementRequestTrigger.
        /// </summary>
        /// <value>The target as IStateManagementRequestTrigger.</value>
        public IStateManagementRequestTrigger TargetAsStateManagementRequestTrigger { get => Target as IStateManagementRequestTrigger; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementSetFunctionGroupStateActionItem.
        /// </summary>
        /// <value>The target as IStateManagementSetFunctionGroupStateActionItem.</value>
        public IStateManagementSetFunctionGroupStateActionItem TargetAsStateManagementSetFunctionGroupStateActionItem { get => Target as IStateManagementSetFunctionGroupStateActionItem; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementSleepActionItem.
        /// </summary>
        /// <value>The target as IStateManagementSleepActionItem.</value>
        public IStateManagementSleepActionItem TargetAsStateManagementSleepActionItem { get => Target as IStateManagementSleepActionItem; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementStateMachineActionItem.
        /// </summary>
        /// <value>The target as IStateManagementStateMachineActionItem.</value>
        public IStateManagementStateMachineActionItem TargetAsStateManagementStateMachineActionItem { get => Target as IStateManagementStateMachineActionItem; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementStateNotification.
        /// </summary>
        /// <value>The target as IStateManagementStateNotification.</value>
        public IStateManagementStateNotification TargetAsStateManagementStateNotification { get => Target as IStateManagementStateNotification; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStateManagementSyncActionItem.
        /// </summary>
        /// <value>The target as IStateManagementSyncActionItem.</value>
        public IStateManagementSyncActionItem TargetAsStateManagementSyncActionItem { get => Target as IStateManagementSyncActionItem; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStaticSocketConnection.
        /// </summary>
        /// <value>The target as IStaticSocketConnection.</value>
        public IStaticSocketConnection TargetAsStaticSocketConnection { get => Target as IStaticSocketConnection; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStdCppImplementationDataType.
        /// </summary>
        /// <value>The target as IStdCppImplementationDataType.</value>
        public IStdCppImplementationDataType TargetAsStdCppImplementationDataType { get => Target as IStdCppImplementationDataType; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as IStructuredReq.
        /// </summary>
        /// <value>The target as IStructuredReq.</value>
        public IStructuredReq TargetAsStructuredReq { get => Target as IStructuredReq; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISupervisedEntityCheckpointNeeds.
        /// </summary>
        /// <value>The target as ISupervisedEntityCheckpointNeeds.</value>
        public ISupervisedEntityCheckpointNeeds TargetAsSupervisedEntityCheckpointNeeds { get => Target as ISupervisedEntityCheckpointNeeds; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISupervisedEntityNeeds.
        /// </summary>
        /// <value>The target as ISupervisedEntityNeeds.</value>
        public ISupervisedEntityNeeds TargetAsSupervisedEntityNeeds { get => Target as ISupervisedEntityNeeds; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISupervisionCheckpoint.
        /// </summary>
        /// <value>The target as ISupervisionCheckpoint.</value>
        public ISupervisionCheckpoint TargetAsSupervisionCheckpoint { get => Target as ISupervisionCheckpoint; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISupervisionMode.
        /// </summary>
        /// <value>The target as ISupervisionMode.</value>
        public ISupervisionMode TargetAsSupervisionMode { get => Target as ISupervisionMode; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISupervisionModeCondition.
        /// </summary>
        /// <value>The target as ISupervisionModeCondition.</value>
        public ISupervisionModeCondition TargetAsSupervisionModeCondition { get => Target as ISupervisionModeCondition; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwAddrMethod.
        /// </summary>
        /// <value>The target as ISwAddrMethod.</value>
        public ISwAddrMethod TargetAsSwAddrMethod { get => Target as ISwAddrMethod; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwAxisType.
        /// </summary>
        /// <value>The target as ISwAxisType.</value>
        public ISwAxisType TargetAsSwAxisType { get => Target as ISwAxisType; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwBaseType.
        /// </summary>
        /// <value>The target as ISwBaseType.</value>
        public ISwBaseType TargetAsSwBaseType { get => Target as ISwBaseType; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwComponentMappingConstraints.
        /// </summary>
        /// <value>The target as ISwComponentMappingConstraints.</value>
        public ISwComponentMappingConstraints TargetAsSwComponentMappingConstraints { get => Target as ISwComponentMappingConstraints; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwComponentPrototype.
        /// </summary>
        /// <value>The target as ISwComponentPrototype.</value>
        public ISwComponentPrototype TargetAsSwComponentPrototype { get => Target as ISwComponentPrototype; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwGenericAxisParamType.
        /// </summary>
        /// <value>The target as ISwGenericAxisParamType.</value>
        public ISwGenericAxisParamType TargetAsSwGenericAxisParamType { get => Target as ISwGenericAxisParamType; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwRecordLayout.
        /// </summary>
        /// <value>The target as ISwRecordLayout.</value>
        public ISwRecordLayout TargetAsSwRecordLayout { get => Target as ISwRecordLayout; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwServiceArg.
        /// </summary>
        /// <value>The target as ISwServiceArg.</value>
        public ISwServiceArg TargetAsSwServiceArg { get => Target as ISwServiceArg; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwSystemconst.
        /// </summary>
        /// <value>The target as ISwSystemconst.</value>
        public ISwSystemconst TargetAsSwSystemconst { get => Target as ISwSystemconst; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwSystemconstantValueSet.
        /// </summary>
        /// <value>The target as ISwSystemconstantValueSet.</value>
        public ISwSystemconstantValueSet TargetAsSwSystemconstantValueSet { get => Target as ISwSystemconstantValueSet; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcBswMapping.
        /// </summary>
        /// <value>The target as ISwcBswMapping.</value>
        public ISwcBswMapping TargetAsSwcBswMapping { get => Target as ISwcBswMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcImplementation.
        /// </summary>
        /// <value>The target as ISwcImplementation.</value>
        public ISwcImplementation TargetAsSwcImplementation { get => Target as ISwcImplementation; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcInternalBehavior.
        /// </summary>
        /// <value>The target as ISwcInternalBehavior.</value>
        public ISwcInternalBehavior TargetAsSwcInternalBehavior { get => Target as ISwcInternalBehavior; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcModeManagerErrorEvent.
        /// </summary>
        /// <value>The target as ISwcModeManagerErrorEvent.</value>
        public ISwcModeManagerErrorEvent TargetAsSwcModeManagerErrorEvent { get => Target as ISwcModeManagerErrorEvent; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcModeSwitchEvent.
        /// </summary>
        /// <value>The target as ISwcModeSwitchEvent.</value>
        public ISwcModeSwitchEvent TargetAsSwcModeSwitchEvent { get => Target as ISwcModeSwitchEvent; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcServiceDependency.
        /// </summary>
        /// <value>The target as ISwcServiceDependency.</value>
        public ISwcServiceDependency TargetAsSwcServiceDependency { get => Target as ISwcServiceDependency; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcTiming.
        /// </summary>
        /// <value>The target as ISwcTiming.</value>
        public ISwcTiming TargetAsSwcTiming { get => Target as ISwcTiming; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcToApplicationPartitionMapping.
        /// </summary>
        /// <value>The target as ISwcToApplicationPartitionMapping.</value>
        public ISwcToApplicationPartitionMapping TargetAsSwcToApplicationPartitionMapping { get => Target as ISwcToApplicationPartitionMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcToEcuMapping.
        /// </summary>
        /// <value>The target as ISwcToEcuMapping.</value>
        public ISwcToEcuMapping TargetAsSwcToEcuMapping { get => Target as ISwcToEcuMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwcToImplMapping.
        /// </summary>
        /// <value>The target as ISwcToImplMapping.</value>
        public ISwcToImplMapping TargetAsSwcToImplMapping { get => Target as ISwcToImplMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwitchAsynchronousTrafficShaperGroupEntry.
        /// </summary>
        /// <value>The target as ISwitchAsynchronousTrafficShaperGroupEntry.</value>
        public ISwitchAsynchronousTrafficShaperGroupEntry TargetAsSwitchAsynchronousTrafficShaperGroupEntry { get => Target as ISwitchAsynchronousTrafficShaperGroupEntry; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwitchFlowMeteringEntry.
        /// </summary>
        /// <value>The target as ISwitchFlowMeteringEntry.</value>
        public ISwitchFlowMeteringEntry TargetAsSwitchFlowMeteringEntry { get => Target as ISwitchFlowMeteringEntry; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwitchStreamFilterActionDestPortModification.
        /// </summary>
        /// <value>The target as ISwitchStreamFilterActionDestPortModification.</value>
        public ISwitchStreamFilterActionDestPortModification TargetAsSwitchStreamFilterActionDestPortModification { get => Target as ISwitchStreamFilterActionDestPortModification; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwitchStreamFilterEntry.
        /// </summary>
        /// <value>The target as ISwitchStreamFilterEntry.</value>
        public ISwitchStreamFilterEntry TargetAsSwitchStreamFilterEntry { get => Target as ISwitchStreamFilterEntry; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwitchStreamFilterRule.
        /// </summary>
        /// <value>The target as ISwitchStreamFilterRule.</value>
        public ISwitchStreamFilterRule TargetAsSwitchStreamFilterRule { get => Target as ISwitchStreamFilterRule; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwitchStreamGateEntry.
        /// </summary>
        /// <value>The target as ISwitchStreamGateEntry.</value>
        public ISwitchStreamGateEntry TargetAsSwitchStreamGateEntry { get => Target as ISwitchStreamGateEntry; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISwitchStreamIdentification.
        /// </summary>
        /// <value>The target as ISwitchStreamIdentification.</value>
        public ISwitchStreamIdentification TargetAsSwitchStreamIdentification { get => Target as ISwitchStreamIdentification; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISyncTimeBaseMgrUserNeeds.
        /// </summary>
        /// <value>The target as ISyncTimeBaseMgrUserNeeds.</value>
        public ISyncTimeBaseMgrUserNeeds TargetAsSyncTimeBaseMgrUserNeeds { get => Target as ISyncTimeBaseMgrUserNeeds; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISynchronizationPointConstraint.
        /// </summary>
        /// <value>The target as ISynchronizationPointConstraint.</value>
        public ISynchronizationPointConstraint TargetAsSynchronizationPointConstraint { get => Target as ISynchronizationPointConstraint; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISynchronizationTimingConstraint.
        /// </summary>
        /// <value>The target as ISynchronizationTimingConstraint.</value>
        public ISynchronizationTimingConstraint TargetAsSynchronizationTimingConstraint { get => Target as ISynchronizationTimingConstraint; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISynchronizedTimeBaseConsumer.
        /// </summary>
        /// <value>The target as ISynchronizedTimeBaseConsumer.</value>
        public ISynchronizedTimeBaseConsumer TargetAsSynchronizedTimeBaseConsumer { get => Target as ISynchronizedTimeBaseConsumer; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISynchronizedTimeBaseConsumerInterface.
        /// </summary>
        /// <value>The target as ISynchronizedTimeBaseConsumerInterface.</value>
        public ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface { get => Target as ISynchronizedTimeBaseConsumerInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISynchronizedTimeBaseProvider.
        /// </summary>
        /// <value>The target as ISynchronizedTimeBaseProvider.</value>
        public ISynchronizedTimeBaseProvider TargetAsSynchronizedTimeBaseProvider { get => Target as ISynchronizedTimeBaseProvider; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISynchronizedTimeBaseProviderInterface.
        /// </summary>
        /// <value>The target as ISynchronizedTimeBaseProviderInterface.</value>
        public ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface { get => Target as ISynchronizedTimeBaseProviderInterface; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISynchronousServerCallPoint.
        /// </summary>
        /// <value>The target as ISynchronousServerCallPoint.</value>
        public ISynchronousServerCallPoint TargetAsSynchronousServerCallPoint { get => Target as ISynchronousServerCallPoint; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as GalroDorSystem.
        /// </summary>
        /// <value>The target as GalroDorSystem.</value>
        public GalroDorSystem TargetAsArSystem { get => Target as GalroDorSystem; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISystemMapping.
        /// </summary>
        /// <value>The target as ISystemMapping.</value>
        public ISystemMapping TargetAsSystemMapping { get => Target as ISystemMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISystemSignal.
        /// </summary>
        /// <value>The target as ISystemSignal.</value>
        public ISystemSignal TargetAsSystemSignal { get => Target as ISystemSignal; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISystemSignalGroup.
        /// </summary>
        /// <value>The target as ISystemSignalGroup.</value>
        public ISystemSignalGroup TargetAsSystemSignalGroup { get => Target as ISystemSignalGroup; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISystemSignalGroupToCommunicationResourceMapping.
        /// </summary>
        /// <value>The target as ISystemSignalGroupToCommunicationResourceMapping.</value>
        public ISystemSignalGroupToCommunicationResourceMapping TargetAsSystemSignalGroupToCommunicationResourceMapping { get => Target as ISystemSignalGroupToCommunicationResourceMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISystemSignalToCommunicationResourceMapping.
        /// </summary>
        /// <value>The target as ISystemSignalToCommunicationResourceMapping.</value>
        public ISystemSignalToCommunicationResourceMapping TargetAsSystemSignalToCommunicationResourceMapping { get => Target as ISystemSignalToCommunicationResourceMapping; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ISystemTiming.
        /// </summary>
        /// <value>The target as ISystemTiming.</value>
        public ISystemTiming TargetAsSystemTiming { get => Target as ISystemTiming; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ITcpOptionFilterList.
        /// </summary>
        /// <value>The target as ITcpOptionFilterList.</value>
        public ITcpOptionFilterList TargetAsTcpOptionFilterList { get => Target as ITcpOptionFilterList; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ITcpOptionFilterSet.
        /// </summary>
        /// <value>The target as ITcpOptionFilterSet.</value>
        public ITcpOptionFilterSet TargetAsTcpOptionFilterSet { get => Target as ITcpOptionFilterSet; set => Target = value; }

        /// <summary>
        /// Gets or sets the target as ITdCpSoftwareClusterMapping.
        /// </summary>
        /// <value>The target as ITdCpSoftwareClusterMapping.</value>
        public ITdCpSoftwareClusterMapping TargetAsTdCpSoftwareClusterMapping { get => Target as ITdCpSoftwareClusterMapping; set => Target = value; }
    }
}
