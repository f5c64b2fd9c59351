/*
 * Builds objects of the AUTOSAR model for callers that work through interfaces. Every method here
 * creates one concrete object with new and returns it typed as the matching interface, so callers
 * never name the implementation class. Most methods take an optional shortName that goes to the
 * constructor unchanged. The rest take no argument, and two of those pass a typed null to choose a
 * constructor overload. The methods read and write no fields of the factory and need no call
 * order, so any of them can be called at any time and any number of times. All are virtual, so a
 * derived factory can override any one to supply another implementation of the same interface.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class V4xxFactory
    {
        /// <summary>
        /// shortName defaults to null, so CreateDiagnosticWriteDataByIdentifier() and
        /// CreateDiagnosticWriteDataByIdentifier(null) make exactly the same constructor call. The
        /// factory does not trim, validate or check the name for uniqueness. An empty string, a
        /// duplicate name or null reaches the new object exactly as the caller gave it.
        /// </summary>
        public virtual IDiagnosticWriteDataByIdentifier CreateDiagnosticWriteDataByIdentifier(string shortName = null)
        {
            return new DiagnosticWriteDataByIdentifier(shortName);
        }
        /// <summary>
        /// The Class variant is built as a separate object from the one above. Neither method
        /// creates, returns or links the other, so a caller that needs both objects must call both
        /// methods and connect them itself.
        /// </summary>
        public virtual IDiagnosticWriteDataByIdentifierClass CreateDiagnosticWriteDataByIdentifierClass(string shortName = null)
        {
            return new DiagnosticWriteDataByIdentifierClass(shortName);
        }
        /// <summary>
        /// A new instance is created on every call and nothing is cached. Two calls with the same
        /// shortName, for example "Write1" twice, give two distinct objects, and comparing their
        /// references gives false.
        /// </summary>
        public virtual IDiagnosticWriteMemoryByAddress CreateDiagnosticWriteMemoryByAddress(string shortName = null)
        {
            return new DiagnosticWriteMemoryByAddress(shortName);
        }
        /// <summary>
        /// Same named-object pattern as the other Write methods. The returned reference is the only
        /// one the factory hands out; it keeps no copy of it anywhere.
        /// </summary>
        public virtual IDiagnosticWriteMemoryByAddressClass CreateDiagnosticWriteMemoryByAddressClass(string shortName = null)
        {
            return new DiagnosticWriteMemoryByAddressClass(shortName);
        }
        /// <summary>
        /// This method and the others with no parameter call the constructor with no arguments. The
        /// factory gives these objects no name, so anything they need must be assigned on the
        /// returned object afterwards.
        /// </summary>
        public virtual IDiagnosticWwhObdDtcClassEnumValueVariationPoint CreateDiagnosticWwhObdDtcClassEnumValueVariationPoint()
        {
            return new DiagnosticWwhObdDtcClassEnumValueVariationPoint();
        }
        /// <summary>
        /// No shortName overload exists here. Calling CreateDiagRequirementIdStringObject("x")
        /// fails to compile rather than silently ignoring the argument.
        /// </summary>
        public virtual IDiagRequirementIdStringObject CreateDiagRequirementIdStringObject()
        {
            return new DiagRequirementIdStringObject();
        }
        public virtual IDiscoveryTechnology CreateDiscoveryTechnology()
        {
            return new DiscoveryTechnology();
        }
        public virtual IDisplayFormatStringObject CreateDisplayFormatStringObject()
        {
            return new DisplayFormatStringObject();
        }
        /// <summary>
        /// The factory supplies only the name for the Dlt types. It does not attach the new object
        /// to any ECU, context or collection, so placing it in the model is left to the caller.
        /// </summary>
        public virtual IDltApplication CreateDltApplication(string shortName = null)
        {
            return new DltApplication(shortName);
        }
        public virtual IDltApplicationToProcessMapping CreateDltApplicationToProcessMapping(string shortName = null)
        {
            return new DltApplicationToProcessMapping(shortName);
        }
        public virtual IDltArgument CreateDltArgument(string shortName = null)
        {
            return new DltArgument(shortName);
        }
        /// <summary>
        /// CreateDltConfig takes no name even though most of its Dlt neighbours do, because it uses
        /// a constructor with no arguments. Adding a shortName parameter here would also need
        /// DltConfig to have a constructor that accepts a string.
        /// </summary>
        public virtual IDltConfig CreateDltConfig()
        {
            return new DltConfig();
        }
        public virtual IDltContext CreateDltContext(string shortName = null)
        {
            return new DltContext(shortName);
        }
        /// <summary>
        /// This conditional reference is created with no arguments. Each RefConditional method in
        /// the class follows this shape, so the reference and its condition are set by the caller
        /// after creation.
        /// </summary>
        public virtual IDltContextRefConditional CreateDltContextRefConditional()
        {
            return new DltContextRefConditional();
        }
        public virtual IDltEcu CreateDltEcu(string shortName = null)
        {
            return new DltEcu(shortName);
        }
        public virtual IDltLogChannel CreateDltLogChannel(string shortName = null)
        {
            return new DltLogChannel(shortName);
        }
        public virtual IDltLogSink CreateDltLogSink(string shortName = null)
        {
            return new DltLogSink(shortName);
        }
        public virtual IDltLogSinkToPortPrototypeMapping CreateDltLogSinkToPortPrototypeMapping(string shortName = null)
        {
            return new DltLogSinkToPortPrototypeMapping(shortName);
        }
        /// <summary>
        /// Virtual dispatch applies here as elsewhere. For example, if a derived factory overrides
        /// CreateDltMessage, every caller of factory.CreateDltMessage("Msg1") receives that
        /// override's IDltMessage without any change on the calling side.
        /// </summary>
        public virtual IDltMessage CreateDltMessage(string shortName = null)
        {
            return new DltMessage(shortName);
        }
        /// <summary>
        /// The collection set is created on its own. Messages made by CreateDltMessage are not
        /// added to it by the factory, so the caller must add them.
        /// </summary>
        public virtual IDltMessageCollectionSet CreateDltMessageCollectionSet(string shortName = null)
        {
            return new DltMessageCollectionSet(shortName);
        }
        public virtual IDltMessageRefConditional CreateDltMessageRefConditional()
        {
            return new DltMessageRefConditional();
        }
        public virtual IDltUserNeeds CreateDltUserNeeds(string shortName = null)
        {
            return new DltUserNeeds(shortName);
        }
        /// <summary>
        /// Nameless like the other parameterless methods. Calling it twice gives two independent
        /// revision objects.
        /// </summary>
        public virtual IDocRevision CreateDocRevision()
        {
            return new DocRevision();
        }
        /// <summary>
        /// Documentation takes a name, but CreateDocumentationBlock below does not. The two methods
        /// construct different classes and return different interfaces.
        /// </summary>
        public virtual IDocumentation CreateDocumentation(string shortName = null)
        {
            return new Documentation(shortName);
        }
        public virtual IDocumentationBlock CreateDocumentationBlock()
        {
            return new DocumentationBlock();
        }
        public virtual IDocumentationContext CreateDocumentationContext(string shortName = null)
        {
            return new DocumentationContext(shortName);
        }
        public virtual IDocumentElementScope CreateDocumentElementScope(string shortName = null)
        {
            return new DocumentElementScope(shortName);
        }
        /// <summary>
        /// The DoIp methods mix both shapes. Needs, design and address types accept a shortName,
        /// while CreateDoIpConfig, CreateDoIpEntity, CreateDoIpRule and the request and network
        /// configuration types do not.
        /// </summary>
        public virtual IDoIpActivationLineNeeds CreateDoIpActivationLineNeeds(string shortName = null)
        {
            return new DoIpActivationLineNeeds(shortName);
        }
        public virtual IDoIpConfig CreateDoIpConfig()
        {
            return new DoIpConfig();
        }
        public virtual IDoIpEntity CreateDoIpEntity()
        {
            return new DoIpEntity();
        }
        public virtual IDoIpFunctionalClusterDesign CreateDoIpFunctionalClusterDesign(string shortName = null)
        {
            return new DoIpFunctionalClusterDesign(shortName);
        }
        public virtual IDoIpGidNeeds CreateDoIpGidNeeds(string shortName = null)
        {
            return new DoIpGidNeeds(shortName);
        }
        public virtual IDoIpGidSynchronizationNeeds CreateDoIpGidSynchronizationNeeds(string shortName = null)
        {
            return new DoIpGidSynchronizationNeeds(shortName);
        }
        public virtual IDoIpInstantiation CreateDoIpInstantiation(string shortName = null)
        {
            return new DoIpInstantiation(shortName);
        }
        public virtual IDoIpInterface CreateDoIpInterface(string shortName = null)
        {
            return new DoIpInterface(shortName);
        }
        /// <summary>
        /// CreateDoIpLogicAddress and CreateDoIpLogicalAddress, just below, construct different
        /// classes and return different interface types. A caller must pick by the interface it
        /// expects, and assigning one result to the other interface fails to compile unless the two
        /// interfaces are related.
        /// </summary>
        public virtual IDoIpLogicAddress CreateDoIpLogicAddress(string shortName = null)
        {
            return new DoIpLogicAddress(shortName);
        }
        public virtual IDoIpLogicalAddress CreateDoIpLogicalAddress(string shortName = null)
        {
            return new DoIpLogicalAddress(shortName);
        }
        public virtual IDoIpLogicTargetAddressProps CreateDoIpLogicTargetAddressProps(string shortName = null)
        {
            return new DoIpLogicTargetAddressProps(shortName);
        }
        public virtual IDoIpLogicTesterAddressProps CreateDoIpLogicTesterAddressProps(string shortName = null)
        {
            return new DoIpLogicTesterAddressProps(shortName);
        }
        /// <summary>
        /// CreateDoIpNetworkConfiguration takes no name, while CreateDoIpNetworkConfigurationDesign
        /// below takes one. Moving code from one to the other means adding or dropping the
        /// shortName argument.
        /// </summary>
        public virtual IDoIpNetworkConfiguration CreateDoIpNetworkConfiguration()
        {
            return new DoIpNetworkConfiguration();
        }
        public virtual IDoIpNetworkConfigurationDesign CreateDoIpNetworkConfigurationDesign(string shortName = null)
        {
            return new DoIpNetworkConfigurationDesign(shortName);
        }
        public virtual IDoIpPowerModeStatusNeeds CreateDoIpPowerModeStatusNeeds(string shortName = null)
        {
            return new DoIpPowerModeStatusNeeds(shortName);
        }
        public virtual IDoIpRequestConfiguration CreateDoIpRequestConfiguration()
        {
            return new DoIpRequestConfiguration();
        }
        /// <summary>
        /// Both request configuration methods, this one and CreateDoIpRequestConfiguration, are
        /// parameterless, unlike the network pair above where only the Design variant is named.
        /// </summary>
        public virtual IDoIpRequestConfigurationDesign CreateDoIpRequestConfigurationDesign()
        {
            return new DoIpRequestConfigurationDesign();
        }
        public virtual IDoIpRoutingActivation CreateDoIpRoutingActivation(string shortName = null)
        {
            return new DoIpRoutingActivation(shortName);
        }
        public virtual IDoIpRoutingActivationAuthenticationNeeds CreateDoIpRoutingActivationAuthenticationNeeds(string shortName = null)
        {
            return new DoIpRoutingActivationAuthenticationNeeds(shortName);
        }
        public virtual IDoIpRoutingActivationConfirmationNeeds CreateDoIpRoutingActivationConfirmationNeeds(string shortName = null)
        {
            return new DoIpRoutingActivationConfirmationNeeds(shortName);
        }
        public virtual IDoIpRule CreateDoIpRule()
        {
            return new DoIpRule();
        }
        /// <summary>
        /// CreateDoIpTpConfig is named, but CreateDoIpTpConnection below is not. The factory does
        /// not add the connection to the config; the caller does that.
        /// </summary>
        public virtual IDoIpTpConfig CreateDoIpTpConfig(string shortName = null)
        {
            return new DoIpTpConfig(shortName);
        }
        public virtual IDoIpTpConnection CreateDoIpTpConnection()
        {
            return new DoIpTpConnection();
        }
        public virtual IDtcStatusChangeNotificationNeeds CreateDtcStatusChangeNotificationNeeds(string shortName = null)
        {
            return new DtcStatusChangeNotificationNeeds(shortName);
        }
        /// <summary>
        /// CreateDynamicPart and CreateDynamicPartAlternative are both parameterless and
        /// independent. The factory does not link an alternative to a part.
        /// </summary>
        public virtual IDynamicPart CreateDynamicPart()
        {
            return new DynamicPart();
        }
        public virtual IDynamicPartAlternative CreateDynamicPartAlternative()
        {
            return new DynamicPartAlternative();
        }
        /// <summary>
        /// The E2E profile objects all accept a shortName. As elsewhere, the configuration set and
        /// the configurations are created separately and are not joined here.
        /// </summary>
        public virtual IE2EProfileCompatibilityProps CreateE2EProfileCompatibilityProps(string shortName = null)
        {
            return new E2EProfileCompatibilityProps(shortName);
        }
        public virtual IE2EProfileConfiguration CreateE2EProfileConfiguration(string shortName = null)
        {
            return new E2EProfileConfiguration(shortName);
        }
        public virtual IE2EProfileConfigurationSet CreateE2EProfileConfigurationSet(string shortName = null)
        {
            return new E2EProfileConfigurationSet(shortName);
        }
        public virtual IEcuAbstractionSwComponentType CreateEcuAbstractionSwComponentType(string shortName = null)
        {
            return new EcuAbstractionSwComponentType(shortName);
        }
        /// <summary>
        /// Every Ecuc method whose name ends in Def takes a shortName, and so do the DefSet,
        /// Collection, Query, ValidationCondition, ContainerValue and ModuleConfigurationValues
        /// methods. The ones ending in Conditional, Formula, Specification, Policy, Expression,
        /// ConfigurationClass or ParamValue take none.
        /// </summary>
        public virtual IEcucAddInfoParamDef CreateEcucAddInfoParamDef(string shortName = null)
        {
            return new EcucAddInfoParamDef(shortName);
        }
        /// <summary>
        /// The parameter value types, such as this one, EcucNumericalParamValue and
        /// EcucReferenceValue, are nameless here even though their matching Def types are named.
        /// The link from a value to its definition is not made by the factory.
        /// </summary>
        public virtual IEcucAddInfoParamValue CreateEcucAddInfoParamValue()
        {
            return new EcucAddInfoParamValue();
        }
        public virtual IEcucBooleanParamDef CreateEcucBooleanParamDef(string shortName = null)
        {
            return new EcucBooleanParamDef(shortName);
        }
        public virtual IEcucChoiceContainerDef CreateEcucChoiceContainerDef(string shortName = null)
        {
            return new EcucChoiceContainerDef(shortName);
        }
        public virtual IEcucChoiceReferenceDef CreateEcucChoiceReferenceDef(string shortName = null)
        {
            return new EcucChoiceReferenceDef(shortName);
        }
        /// <summary>
        /// Formula and specification objects are created with no arguments. The caller fills in
        /// their content after creation.
        /// </summary>
        public virtual IEcucConditionFormula CreateEcucConditionFormula()
        {
            return new EcucConditionFormula();
        }
        public virtual IEcucConditionSpecification CreateEcucConditionSpecification()
        {
            return new EcucConditionSpecification();
        }
        public virtual IEcucConfigurationClassAffection CreateEcucConfigurationClassAffection()
        {
            return new EcucConfigurationClassAffection();
        }
        /// <summary>
        /// EcucContainerValue takes a name, but the value objects it may hold, created by the
        /// parameterless value methods, do not.
        /// </summary>
        public virtual IEcucContainerValue CreateEcucContainerValue(string shortName = null)
        {
            return new EcucContainerValue(shortName);
        }
        public virtual IEcucDefinitionCollection CreateEcucDefinitionCollection(string shortName = null)
        {
            return new EcucDefinitionCollection(shortName);
        }
        public virtual IEcucDerivationSpecification CreateEcucDerivationSpecification()
        {
            return new EcucDerivationSpecification();
        }
        public virtual IEcucDestinationUriDef CreateEcucDestinationUriDef(string shortName = null)
        {
            return new EcucDestinationUriDef(shortName);
        }
        public virtual IEcucDestinationUriDefSet CreateEcucDestinationUriDefSet(string shortName = null)
        {
            return new EcucDestinationUriDefSet(shortName);
        }
        public virtual IEcucDestinationUriPolicy CreateEcucDestinationUriPolicy()
        {
            return new EcucDestinationUriPolicy();
        }
        public virtual IEcucEnumerationLiteralDef CreateEcucEnumerationLiteralDef(string shortName = null)
        {
            return new EcucEnumerationLiteralDef(shortName);
        }
        public virtual IEcucEnumerationParamDef CreateEcucEnumerationParamDef(string shortName = null)
        {
            return new EcucEnumerationParamDef(shortName);
        }
        public virtual IEcucFloatParamDef CreateEcucFloatParamDef(string shortName = null)
        {
            return new EcucFloatParamDef(shortName);
        }
        public virtual IEcucForeignReferenceDef CreateEcucForeignReferenceDef(string shortName = null)
        {
            return new EcucForeignReferenceDef(shortName);
        }
        public virtual IEcucFunctionNameDef CreateEcucFunctionNameDef(string shortName = null)
        {
            return new EcucFunctionNameDef(shortName);
        }
        /// <summary>
        /// Each Ecuc Conditional variant, here and for linker symbol, multiline string and string
        /// definitions, is parameterless, while its plain Def counterpart takes a shortName.
        /// </summary>
        public virtual IEcucFunctionNameDefConditional CreateEcucFunctionNameDefConditional()
        {
            return new EcucFunctionNameDefConditional();
        }
        public virtual IEcucImplementationConfigurationClass CreateEcucImplementationConfigurationClass()
        {
            return new EcucImplementationConfigurationClass();
        }
        public virtual IEcucInstanceReferenceDef CreateEcucInstanceReferenceDef(string shortName = null)
        {
            return new EcucInstanceReferenceDef(shortName);
        }
        public virtual IEcucInstanceReferenceValue CreateEcucInstanceReferenceValue()
        {
            return new EcucInstanceReferenceValue();
        }
        public virtual IEcucIntegerParamDef CreateEcucIntegerParamDef(string shortName = null)
        {
            return new EcucIntegerParamDef(shortName);
        }
        public virtual IEcucLinkerSymbolDef CreateEcucLinkerSymbolDef(string shortName = null)
        {
            return new EcucLinkerSymbolDef(shortName);
        }
        public virtual IEcucLinkerSymbolDefConditional CreateEcucLinkerSymbolDefConditional()
        {
            return new EcucLinkerSymbolDefConditional();
        }
        public virtual IEcucModuleConfigurationValues CreateEcucModuleConfigurationValues(string shortName = null)
        {
            return new EcucModuleConfigurationValues(shortName);
        }
        /// <summary>
        /// Parameterless, like the other RefConditional methods. The module configuration values it
        /// refers to come from CreateEcucModuleConfigurationValues, a separate call.
        /// </summary>
        public virtual IEcucModuleConfigurationValuesRefConditional CreateEcucModuleConfigurationValuesRefConditional()
        {
            return new EcucModuleConfigurationValuesRefConditional();
        }
        public virtual IEcucModuleDef CreateEcucModuleDef(string shortName = null)
        {
            return new EcucModuleDef(shortName);
        }
        public virtual IEcucMultilineStringParamDef CreateEcucMultilineStringParamDef(string shortName = null)
        {
            return new EcucMultilineStringParamDef(shortName);
        }
        public virtual IEcucMultilineStringParamDefConditional CreateEcucMultilineStringParamDefConditional()
        {
            return new EcucMultilineStringParamDefConditional();
        }
        public virtual IEcucMultiplicityConfigurationClass CreateEcucMultiplicityConfigurationClass()
        {
            return new EcucMultiplicityConfigurationClass();
        }
        public virtual IEcucNumericalParamValue CreateEcucNumericalParamValue()
        {
            return new EcucNumericalParamValue();
        }
        public virtual IEcucParamConfContainerDef CreateEcucParamConfContainerDef(string shortName = null)
        {
            return new EcucParamConfContainerDef(shortName);
        }
        public virtual IEcucParameterDerivationFormula CreateEcucParameterDerivationFormula()
        {
            return new EcucParameterDerivationFormula();
        }
        public virtual IEcucQuery CreateEcucQuery(string shortName = null)
        {
            return new EcucQuery(shortName);
        }
        public virtual IEcucQueryExpression CreateEcucQueryExpression()
        {
            return new EcucQueryExpression();
        }
        public virtual IEcucReferenceDef CreateEcucReferenceDef(string shortName = null)
        {
            return new EcucReferenceDef(shortName);
        }
        public virtual IEcucReferenceValue CreateEcucReferenceValue()
        {
            return new EcucReferenceValue();
        }
        public virtual IEcucStringParamDef CreateEcucStringParamDef(string shortName = null)
        {
            return new EcucStringParamDef(shortName);
        }
        public virtual IEcucStringParamDefConditional CreateEcucStringParamDefConditional()
        {
            return new EcucStringParamDefConditional();
        }
        public virtual IEcucSymbolicNameReferenceDef CreateEcucSymbolicNameReferenceDef(string shortName = null)
        {
            return new EcucSymbolicNameReferenceDef(shortName);
        }
        /// <summary>
        /// This method has no parameter, yet it does not call a constructor with no arguments. It
        /// passes an explicit null to a constructor that takes a parent-like object.
        /// </summary>
        public virtual IEcucTextualParamValue CreateEcucTextualParamValue()
        {
            // The cast gives the null literal the type IAutosarObjectBase. This makes the compiler
            // bind to the constructor overload with that parameter type; a bare null converts to
            // any reference type, so the cast decides which overload is chosen.
            return new EcucTextualParamValue((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)null);
        }
        public virtual IEcucUriReferenceDef CreateEcucUriReferenceDef(string shortName = null)
        {
            return new EcucUriReferenceDef(shortName);
        }
        public virtual IEcucValidationCondition CreateEcucValidationCondition(string shortName = null)
        {
            return new EcucValidationCondition(shortName);
        }
        public virtual IEcucValueCollection CreateEcucValueCollection(string shortName = null)
        {
            return new EcucValueCollection(shortName);
        }
        public virtual IEcucValueConfigurationClass CreateEcucValueConfigurationClass()
        {
            return new EcucValueConfigurationClass();
        }
        /// <summary>
        /// The Ecu methods follow the same split. Instance, mapping, partition, timing and state
        /// manager needs are named, while props, resource estimation and the conditional reference
        /// are not.
        /// </summary>
        public virtual IEcuInstance CreateEcuInstance(string shortName = null)
        {
            return new EcuInstance(shortName);
        }
        public virtual IEcuInstanceProps CreateEcuInstanceProps()
        {
            return new EcuInstanceProps();
        }
        public virtual IEcuInstanceRefConditional CreateEcuInstanceRefConditional()
        {
            return new EcuInstanceRefConditional();
        }
        public virtual IEcuMapping CreateEcuMapping(string shortName = null)
        {
            return new EcuMapping(shortName);
        }
        public virtual IEcuPartition CreateEcuPartition(string shortName = null)
        {
            return new EcuPartition(shortName);
        }
        public virtual IEcuResourceEstimation CreateEcuResourceEstimation()
        {
            return new EcuResourceEstimation();
        }
        public virtual IEcuStateMgrUserNeeds CreateEcuStateMgrUserNeeds(string shortName = null)
        {
            return new EcuStateMgrUserNeeds(shortName);
        }
        public virtual IEcuTiming CreateEcuTiming(string shortName = null)
        {
            return new EcuTiming(shortName);
        }
        /// <summary>
        /// The text and signal helper objects from here on are parameterless and come back with
        /// nothing set by the factory.
        /// </summary>
        public virtual IEmphasisText CreateEmphasisText()
        {
            return new EmphasisText();
        }
        public virtual IEmptySignalMapping CreateEmptySignalMapping()
        {
            return new EmptySignalMapping();
        }
        /// <summary>
        /// The End2End protection props accept a name, while most EndToEnd transformation and
        /// description objects below are created with no arguments.
        /// </summary>
        public virtual IEnd2EndEventProtectionProps CreateEnd2EndEventProtectionProps(string shortName = null)
        {
            return new End2EndEventProtectionProps(shortName);
        }
        public virtual IEnd2EndMethodProtectionProps CreateEnd2EndMethodProtectionProps(string shortName = null)
        {
            return new End2EndMethodProtectionProps(shortName);
        }
        public virtual IEndToEndDescription CreateEndToEndDescription()
        {
            return new EndToEndDescription();
        }
        public virtual IEndToEndProtection CreateEndToEndProtection(string shortName = null)
        {
            return new EndToEndProtection(shortName);
        }
        public virtual IEndToEndProtectionISignalIPdu CreateEndToEndProtectionISignalIPdu()
        {
            return new EndToEndProtectionISignalIPdu();
        }
        /// <summary>
        /// CreateEndToEndProtectionSet and CreateEndToEndProtection are separate calls. The
        /// protection is not placed into the set by the factory.
        /// </summary>
        public virtual IEndToEndProtectionSet CreateEndToEndProtectionSet(string shortName = null)
        {
            return new EndToEndProtectionSet(shortName);
        }
        public virtual IEndToEndProtectionVariablePrototype CreateEndToEndProtectionVariablePrototype()
        {
            return new EndToEndProtectionVariablePrototype();
        }
        public virtual IEndToEndTransformationComSpecProps CreateEndToEndTransformationComSpecProps()
        {
            return new EndToEndTransformationComSpecProps();
        }
        public virtual IEndToEndTransformationDescription CreateEndToEndTransformationDescription()
        {
            return new EndToEndTransformationDescription();
        }
        public virtual IEndToEndTransformationISignalProps CreateEndToEndTransformationISignalProps()
        {
            return new EndToEndTransformationISignalProps();
        }
        public virtual IEndToEndTransformationISignalPropsConditional CreateEndToEndTransformationISignalPropsConditional()
        {
            return new EndToEndTransformationISignalPropsConditional();
        }
        public virtual IEnterExitTimeout CreateEnterExitTimeout()
        {
            return new EnterExitTimeout();
        }
        /// <summary>
        /// Entry is resolved by normal C# lookup, starting from the enclosing namespaces.
        /// </summary>
        public virtual IEntry CreateEntry()
        {
            return new Entry();
        }
        public virtual IEnumerationMappingEntry CreateEnumerationMappingEntry()
        {
            return new EnumerationMappingEntry();
        }
        public virtual IEnumerationMappingTable CreateEnumerationMappingTable(string shortName = null)
        {
            return new EnumerationMappingTable(shortName);
        }
        public virtual IEocEventRef CreateEocEventRef(string shortName = null)
        {
            return new EocEventRef(shortName);
        }
        public virtual IEocExecutableEntityRef CreateEocExecutableEntityRef(string shortName = null)
        {
            return new EocExecutableEntityRef(shortName);
        }
        public virtual IEocExecutableEntityRefGroup CreateEocExecutableEntityRefGroup(string shortName = null)
        {
            return new EocExecutableEntityRefGroup(shortName);
        }
        public virtual IErrorTracerNeeds CreateErrorTracerNeeds(string shortName = null)
        {
            return new ErrorTracerNeeds(shortName);
        }
        /// <summary>
        /// The Ethernet cluster, connector, controller, frame, triggering and channel methods are
        /// named. Their Conditional variants are not, and are built with no arguments.
        /// </summary>
        public virtual IEthernetCluster CreateEthernetCluster(string shortName = null)
        {
            return new EthernetCluster(shortName);
        }
        public virtual IEthernetClusterConditional CreateEthernetClusterConditional()
        {
            return new EthernetClusterConditional();
        }
        public virtual IEthernetCommunicationConnector CreateEthernetCommunicationConnector(string shortName = null)
        {
            return new EthernetCommunicationConnector(shortName);
        }
        public virtual IEthernetCommunicationController CreateEthernetCommunicationController(string shortName = null)
        {
            return new EthernetCommunicationController(shortName);
        }
        public virtual IEthernetCommunicationControllerConditional CreateEthernetCommunicationControllerConditional()
        {
            return new EthernetCommunicationControllerConditional();
        }
        public virtual IEthernetFrame CreateEthernetFrame(string shortName = null)
        {
            return new EthernetFrame(shortName);
        }
        public virtual IEthernetFrameTriggering CreateEthernetFrameTriggering(string shortName = null)
        {
            return new EthernetFrameTriggering(shortName);
        }
        public virtual IEthernetPhysicalChannel CreateEthernetPhysicalChannel(string shortName = null)
        {
            return new EthernetPhysicalChannel(shortName);
        }
        public virtual IEthernetPriorityRegeneration CreateEthernetPriorityRegeneration(string shortName = null)
        {
            return new EthernetPriorityRegeneration(shortName);
        }
        public virtual IEthernetRawDataStreamClientMapping CreateEthernetRawDataStreamClientMapping(string shortName = null)
        {
            return new EthernetRawDataStreamClientMapping(shortName);
        }
        public virtual IEthernetRawDataStreamGrant CreateEthernetRawDataStreamGrant(string shortName = null)
        {
            return new EthernetRawDataStreamGrant(shortName);
        }
        /// <summary>
        /// The raw data stream endpoint and remote config objects are parameterless, while the
        /// client and server mappings and the grant are named.
        /// </summary>
        public virtual IEthernetRawDataStreamLocalEndpointConfig CreateEthernetRawDataStreamLocalEndpointConfig()
        {
            return new EthernetRawDataStreamLocalEndpointConfig();
        }
        public virtual IEthernetRawDataStreamRemoteClientConfig CreateEthernetRawDataStreamRemoteClientConfig()
        {
            return new EthernetRawDataStreamRemoteClientConfig();
        }
        public virtual IEthernetRawDataStreamRemoteServerConfig CreateEthernetRawDataStreamRemoteServerConfig()
        {
            return new EthernetRawDataStreamRemoteServerConfig();
        }
        public virtual IEthernetRawDataStreamServerMapping CreateEthernetRawDataStreamServerMapping(string shortName = null)
        {
            return new EthernetRawDataStreamServerMapping(shortName);
        }
        /// <summary>
        /// Unlike most Ethernet methods here, the VLAN translation table takes no name.
        /// </summary>
        public virtual IEthernetVlanTranslationTable CreateEthernetVlanTranslationTable()
        {
            return new EthernetVlanTranslationTable();
        }
        public virtual IEthernetWakeupSleepOnDatalineConfig CreateEthernetWakeupSleepOnDatalineConfig(string shortName = null)
        {
            return new EthernetWakeupSleepOnDatalineConfig(shortName);
        }
        public virtual IEthernetWakeupSleepOnDatalineConfigSet CreateEthernetWakeupSleepOnDatalineConfigSet(string shortName = null)
        {
            return new EthernetWakeupSleepOnDatalineConfigSet(shortName);
        }
        /// <summary>
        /// The EthGlobalTime and EthTSyn objects are parameterless. The EthIp and EthTcpIp props
        /// below accept a shortName.
        /// </summary>
        public virtual IEthGlobalTimeDomainProps CreateEthGlobalTimeDomainProps()
        {
            return new EthGlobalTimeDomainProps();
        }
        public virtual IEthGlobalTimeManagedCouplingPort CreateEthGlobalTimeManagedCouplingPort()
        {
            return new EthGlobalTimeManagedCouplingPort();
        }
        public virtual IEthIpProps CreateEthIpProps(string shortName = null)
        {
            return new EthIpProps(shortName);
        }
        public virtual IEthTcpIpIcmpProps CreateEthTcpIpIcmpProps(string shortName = null)
        {
            return new EthTcpIpIcmpProps(shortName);
        }
        public virtual IEthTcpIpProps CreateEthTcpIpProps(string shortName = null)
        {
            return new EthTcpIpProps(shortName);
        }
        /// <summary>
        /// CreateEthTpConfig is named and CreateEthTpConnection below is not, the same shape as the
        /// DoIp and Flexray transport pairs.
        /// </summary>
        public virtual IEthTpConfig CreateEthTpConfig(string shortName = null)
        {
            return new EthTpConfig(shortName);
        }
        public virtual IEthTpConnection CreateEthTpConnection()
        {
            return new EthTpConnection();
        }
        public virtual IEthTSynCrcFlags CreateEthTSynCrcFlags()
        {
            return new EthTSynCrcFlags();
        }
        public virtual IEthTSynSubTlvConfig CreateEthTSynSubTlvConfig()
        {
            return new EthTSynSubTlvConfig();
        }
        public virtual IEvaluatedVariantSet CreateEvaluatedVariantSet(string shortName = null)
        {
            return new EvaluatedVariantSet(shortName);
        }
        public virtual IEventControlledTiming CreateEventControlledTiming()
        {
            return new EventControlledTiming();
        }
        /// <summary>
        /// The name is looked up in this namespace and the enclosing ones before types imported by
        /// using System are considered, so EventHandler here is a model class. System.EventHandler
        /// is a delegate and could not be constructed with a string argument.
        /// </summary>
        public virtual IEventHandler CreateEventHandler(string shortName = null)
        {
            return new EventHandler(shortName);
        }
        public virtual IEventInExecutableInstanceRef CreateEventInExecutableInstanceRef()
        {
            return new EventInExecutableInstanceRef();
        }
        public virtual IEventMapping CreateEventMapping(string shortName = null)
        {
            return new EventMapping(shortName);
        }
        public virtual IEventObdReadinessGroup CreateEventObdReadinessGroup()
        {
            return new EventObdReadinessGroup();
        }
        public virtual IExclusiveArea CreateExclusiveArea(string shortName = null)
        {
            return new ExclusiveArea(shortName);
        }
        public virtual IExclusiveAreaNestingOrder CreateExclusiveAreaNestingOrder(string shortName = null)
        {
            return new ExclusiveAreaNestingOrder(shortName);
        }
        public virtual IExclusiveAreaRefConditional CreateExclusiveAreaRefConditional()
        {
            return new ExclusiveAreaRefConditional();
        }
        public virtual IExecutable CreateExecutable(string shortName = null)
        {
            return new Executable(shortName);
        }
        public virtual IExecutableEntityActivationReason CreateExecutableEntityActivationReason(string shortName = null)
        {
            return new ExecutableEntityActivationReason(shortName);
        }
        public virtual IExecutableLoggingImplementationProps CreateExecutableLoggingImplementationProps()
        {
            return new ExecutableLoggingImplementationProps();
        }
        public virtual IExecutableTiming CreateExecutableTiming(string shortName = null)
        {
            return new ExecutableTiming(shortName);
        }
        /// <summary>
        /// The execution dependency is nameless, while the order and time constraints below accept
        /// a shortName.
        /// </summary>
        public virtual IExecutionDependency CreateExecutionDependency()
        {
            return new ExecutionDependency();
        }
        public virtual IExecutionOrderConstraint CreateExecutionOrderConstraint(string shortName = null)
        {
            return new ExecutionOrderConstraint(shortName);
        }
        public virtual IExecutionTimeConstraint CreateExecutionTimeConstraint(string shortName = null)
        {
            return new ExecutionTimeConstraint(shortName);
        }
        public virtual IExternalTriggeringPoint CreateExternalTriggeringPoint()
        {
            return new ExternalTriggeringPoint();
        }
        /// <summary>
        /// The underscore in the name is part of the type name; the method name repeats it
        /// character for character. It is created with no arguments, like
        /// CreateExternalTriggeringPoint above.
        /// </summary>
        public virtual IExternalTriggeringPoint_TriggerIref CreateExternalTriggeringPoint_TriggerIref()
        {
            return new ExternalTriggeringPoint_TriggerIref();
        }
        public virtual IExternalTriggeringPointIdent CreateExternalTriggeringPointIdent(string shortName = null)
        {
            return new ExternalTriggeringPointIdent(shortName);
        }
        public virtual IExternalTriggerOccurredEvent CreateExternalTriggerOccurredEvent(string shortName = null)
        {
            return new ExternalTriggerOccurredEvent(shortName);
        }
        /// <summary>
        /// The second parameterless method that still passes a value. It forwards a typed null
        /// rather than calling a constructor with no arguments.
        /// </summary>
        public virtual IFibexElementRefConditional CreateFibexElementRefConditional()
        {
            // As with EcucTextualParamValue, the cast to IAutosarObjectBase fixes which
            // constructor overload the null argument binds to.
            return new FibexElementRefConditional((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)null);
        }
        public virtual IField CreateField(string shortName = null)
        {
            return new Field(shortName);
        }
        public virtual IFieldInExecutableInstanceRef CreateFieldInExecutableInstanceRef()
        {
            return new FieldInExecutableInstanceRef();
        }
        public virtual IFieldMapping CreateFieldMapping(string shortName = null)
        {
            return new FieldMapping(shortName);
        }
        /// <summary>
        /// The Field methods mix shapes. Field and FieldMapping are named, while the instance
        /// reference and the sender spec are parameterless.
        /// </summary>
        public virtual IFieldSenderComSpec CreateFieldSenderComSpec()
        {
            return new FieldSenderComSpec();
        }
        public virtual IFileInfoComment CreateFileInfoComment()
        {
            return new FileInfoComment();
        }
        public virtual IFireAndForgetMethodMapping CreateFireAndForgetMethodMapping(string shortName = null)
        {
            return new FireAndForgetMethodMapping(shortName);
        }
        public virtual IFirewallRule CreateFirewallRule(string shortName = null)
        {
            return new FirewallRule(shortName);
        }
        public virtual IFirewallRuleProps CreateFirewallRuleProps()
        {
            return new FirewallRuleProps();
        }
        /// <summary>
        /// Parameterless like the other InstanceRef methods. The method name matches the type name
        /// exactly, so search for it by that spelling.
        /// </summary>
        public virtual IFirewallStateInFirwallStateSwitchInterfaceInstanceRef CreateFirewallStateInFirwallStateSwitchInterfaceInstanceRef()
        {
            return new FirewallStateInFirwallStateSwitchInterfaceInstanceRef();
        }
        public virtual IFirewallStateSwitchInterface CreateFirewallStateSwitchInterface(string shortName = null)
        {
            return new FirewallStateSwitchInterface(shortName);
        }
        /// <summary>
        /// CreateFlatInstanceDescriptor and CreateFlatMap are separate calls. The descriptor is not
        /// added to the map by the factory.
        /// </summary>
        public virtual IFlatInstanceDescriptor CreateFlatInstanceDescriptor(string shortName = null)
        {
            return new FlatInstanceDescriptor(shortName);
        }
        public virtual IFlatMap CreateFlatMap(string shortName = null)
        {
            return new FlatMap(shortName);
        }
        /// <summary>
        /// The Flexray methods follow the same split. Clusters, controllers, frames, channels and
        /// nodes are named, while timing, FIFO, channel, connection and Conditional objects are
        /// parameterless.
        /// </summary>
        public virtual IFlexrayAbsolutelyScheduledTiming CreateFlexrayAbsolutelyScheduledTiming()
        {
            return new FlexrayAbsolutelyScheduledTiming();
        }
        public virtual IFlexrayArTpChannel CreateFlexrayArTpChannel()
        {
            return new FlexrayArTpChannel();
        }
        /// <summary>
        /// CreateFlexrayArTpConfig and CreateFlexrayTpConfig further down construct different
        /// classes and return different interfaces. Choose by the interface the caller needs.
        /// </summary>
        public virtual IFlexrayArTpConfig CreateFlexrayArTpConfig(string shortName = null)
        {
            return new FlexrayArTpConfig(shortName);
        }
        public virtual IFlexrayArTpConnection CreateFlexrayArTpConnection()
        {
            return new FlexrayArTpConnection();
        }
        public virtual IFlexrayArTpNode CreateFlexrayArTpNode(string shortName = null)
        {
            return new FlexrayArTpNode(shortName);
        }
        public virtual IFlexrayCluster CreateFlexrayCluster(string shortName = null)
        {
            return new FlexrayCluster(shortName);
        }
        public virtual IFlexrayClusterConditional CreateFlexrayClusterConditional()
        {
            return new FlexrayClusterConditional();
        }
        public virtual IFlexrayCommunicationConnector CreateFlexrayCommunicationConnector(string shortName = null)
        {
            return new FlexrayCommunicationConnector(shortName);
        }
        public virtual IFlexrayCommunicationController CreateFlexrayCommunicationController(string shortName = null)
        {
            return new FlexrayCommunicationController(shortName);
        }
        public virtual IFlexrayCommunicationControllerConditional CreateFlexrayCommunicationControllerConditional()
        {
            return new FlexrayCommunicationControllerConditional();
        }
        public virtual IFlexrayFifoConfiguration CreateFlexrayFifoConfiguration()
        {
            return new FlexrayFifoConfiguration();
        }
        public virtual IFlexrayFifoRange CreateFlexrayFifoRange()
        {
            return new FlexrayFifoRange();
        }
        public virtual IFlexrayFrame CreateFlexrayFrame(string shortName = null)
        {
            return new FlexrayFrame(shortName);
        }
        public virtual IFlexrayFrameTriggering CreateFlexrayFrameTriggering(string shortName = null)
        {
            return new FlexrayFrameTriggering(shortName);
        }
        public virtual IFlexrayNmCluster CreateFlexrayNmCluster(string shortName = null)
        {
            return new FlexrayNmCluster(shortName);
        }
        public virtual IFlexrayNmClusterCoupling CreateFlexrayNmClusterCoupling()
        {
            return new FlexrayNmClusterCoupling();
        }
        public virtual IFlexrayNmEcu CreateFlexrayNmEcu()
        {
            return new FlexrayNmEcu();
        }
        public virtual IFlexrayNmNode CreateFlexrayNmNode(string shortName = null)
        {
            return new FlexrayNmNode(shortName);
        }
        public virtual IFlexrayPhysicalChannel CreateFlexrayPhysicalChannel(string shortName = null)
        {
            return new FlexrayPhysicalChannel(shortName);
        }
        /// <summary>
        /// The Flexray Tp objects are created one by one: config, connection, connection control,
        /// ECU, node and PDU pool. The factory links none of them, so the caller assembles them.
        /// </summary>
        public virtual IFlexrayTpConfig CreateFlexrayTpConfig(string shortName = null)
        {
            return new FlexrayTpConfig(shortName);
        }
        public virtual IFlexrayTpConnection CreateFlexrayTpConnection()
        {
            return new FlexrayTpConnection();
        }
        public virtual IFlexrayTpConnectionControl CreateFlexrayTpConnectionControl(string shortName = null)
        {
            return new FlexrayTpConnectionControl(shortName);
        }
        public virtual IFlexrayTpEcu CreateFlexrayTpEcu()
        {
            return new FlexrayTpEcu();
        }
        public virtual IFlexrayTpNode CreateFlexrayTpNode(string shortName = null)
        {
            return new FlexrayTpNode(shortName);
        }
        /// <summary>
        /// Same named pattern as the rest. shortName goes to the constructor as given, including
        /// null when the caller leaves it out.
        /// </summary>
        public virtual IFlexrayTpPduPool CreateFlexrayTpPduPool(string shortName = null)
        {
            return new FlexrayTpPduPool(shortName);
        }
    }
}
