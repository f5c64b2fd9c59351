/*
 * Builds model objects either through a named Create method per kind or by kind name through
 * reflection. The string overload of CreateInstanceOf looks up a public method called "Create"
 * plus the kind name on the runtime type, builds an argument array sized to that method's
 * parameters, puts a given shortName in the first slot and invokes the method. The generic
 * overload derives the kind name from TT and casts the result back to TT. Apart from those two
 * overloads and CreateRootElement, each method constructs a new object per call, passing the
 * optional shortName to the constructor or taking no arguments at all. Because every method is
 * virtual and lookups use GetType(), a subclass's overrides are what both call paths reach.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Reflection;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class V4xxFactory
    {
        /// <summary>
        /// Resolves a kind name to the public method "Create" + className and invokes it.
        /// CreateInstanceOf&lt;TT&gt; goes through here as well, so the name must match a method
        /// name exactly, including case. Example: CreateInstanceOf("ArSystem", "Sys1") finds
        /// CreateArSystem, builds a one-slot argument array holding "Sys1", and returns the new
        /// ArSystem typed as object.
        /// </summary>
        public virtual object CreateInstanceOf(string className, string shortName = null)
        {
            // GetType() yields the runtime type, so a subclass that overrides a Create method or
            // adds a public one is resolved here too. GetMethod(string) searches public methods
            // only and matches case-sensitively, so "arsystem" yields null even though
            // CreateArSystem exists.
            System.Reflection.MethodInfo methodInfo = GetType().GetMethod("Create" + className);
            if (methodInfo == null)
            {
                // Reached before anything is invoked when no public method carries the built name.
                // For example, CreateInstanceOf("Unknown") searches for "CreateUnknown" and stops
                // here.
                throw new AutosarArgumentOutOfRangeException("Cannot find a factory method for the class " + className);
            }
            // MethodInfo.Invoke needs an argument array whose length equals the parameter count,
            // even when a parameter is optional. Slots left unset stay null, so CreateAdminData
            // gets an empty array and CreateAclRole gets [null] when no shortName is supplied.
            object[] parameters = new object[methodInfo.GetParameters().Length];
            // Only a non-null shortName is written, and only into slot 0. Callers must therefore
            // pass null for kinds whose Create method takes no parameters, such as Annotation or
            // Baseline, because their argument array has no slot to receive it.
            if (shortName != null)
            {
                parameters[0] = shortName;
            }
            // An explicit null in slot 0 reaches the optional shortName parameter as null, the
            // same value the default would give. CreateApmcBooleanParamDef invoked this way
            // therefore behaves like a direct call without arguments. Exceptions thrown inside the
            // invoked method come back wrapped in TargetInvocationException, as MethodInfo.Invoke
            // does.
            object ret = methodInfo.Invoke(this, parameters);
            return ret;
        }

        /// <summary>
        /// Typed front end to the name-based overload. The kind is named by either the interface
        /// (GalroDorPackage) or the class (ArPackage); both map to CreateArPackage.
        /// </summary>
        public virtual TT CreateInstanceOf<TT>(string shortName = null) where TT : class
        {
            Type type = typeof(TT);
            string className = null;
            // Example of the interface branch: ICyrevikRecordLayoutSemanticsObject loses its first
            // character and becomes CyrevikRecordLayoutSemanticsObject. That name matches
            // CreateCyrevikRecordLayoutSemanticsObject, which is then invoked with an empty
            // argument array.
            if (type.IsInterface)
            {
                // Drops the first character, assuming the interface convention of a leading "I":
                // "GalroDorPackage" becomes "ArPackage". The character is dropped whatever it is, so an
                // interface not named that way maps to a wrong or missing Create method.
                className = type.Name.Substring(1);
            }
            else if (type.IsClass)
            {
                // A class is looked up by its own simple name. CreateInstanceOf<ArPackage>("Pkg")
                // therefore resolves to CreateArPackage and hands "Pkg" to the ArPackage
                // constructor.
                className = type.Name;
            }
            else
            {
                throw new AutosarArgumentOutOfRangeException("The type parameter TT must be either an interface or a class. typeof(TT).Name = " + type.Name);
            }

            // The as cast yields null instead of throwing when the created object is not a TT. For
            // CreateInstanceOf<IAutosar>(), the name becomes Autosar, CreateAutosar builds a new
            // Autosar, and the cast to IAutosar succeeds because that method already returns
            // IAutosar.
            return CreateInstanceOf(className, shortName) as TT;
        }

        /// <summary>
        /// Goes through CreateAutosar instead of constructing directly, so a subclass override of
        /// CreateAutosar also changes the root element. A name lookup with "Autosar" reaches
        /// CreateAutosar directly and skips this method; a lookup with "RootElement" reaches this
        /// one.
        /// </summary>
        public virtual IAutosar CreateRootElement()
        {
            return CreateAutosar();
        }

        /// <summary>
        /// Kinds without a shortName parameter are built with their parameterless constructor.
        /// Through the name-based path, the shortName for them has to be null.
        /// </summary>
        public virtual IAbsoluteTolerance CreateAbsoluteTolerance()
        {
            return new AbsoluteTolerance();
        }

        /// <summary>
        /// Kinds with a shortName pass it straight to the constructor, and an omitted name arrives
        /// there as null. No check or default name is applied in the factory, so the constructor
        /// alone decides how null is handled.
        /// </summary>
        public virtual IAbstractClassTailoring CreateAbstractClassTailoring(string shortName = null)
        {
            return new AbstractClassTailoring(shortName);
        }

        /// <summary>
        /// CreateInstanceOf&lt;IAccessCount&gt;() strips the leading character to get AccessCount.
        /// It then finds this method with zero parameters and invokes it with an empty argument
        /// array.
        /// </summary>
        public virtual IAccessCount CreateAccessCount()
        {
            return new AccessCount();
        }

        public virtual IAccessCountSet CreateAccessCountSet()
        {
            return new AccessCountSet();
        }

        /// <summary>
        /// Each call constructs a separate object and keeps no reference to it. Two calls with the
        /// same shortName therefore return two distinct AclObjectSet instances, and no name
        /// registry rejects the duplicate.
        /// </summary>
        public virtual IAclObjectSet CreateAclObjectSet(string shortName = null)
        {
            return new AclObjectSet(shortName);
        }

        public virtual IAclOperation CreateAclOperation(string shortName = null)
        {
            return new AclOperation(shortName);
        }

        public virtual IAclPermission CreateAclPermission(string shortName = null)
        {
            return new AclPermission(shortName);
        }

        public virtual IAclRole CreateAclRole(string shortName = null)
        {
            return new AclRole(shortName);
        }

        /// <summary>
        /// CreateInstanceOf("AdaptiveApplicationSwComponentType", "Swc") reaches this method
        /// through reflection with the argument array ["Swc"], giving the same result as a direct
        /// call with "Swc".
        /// </summary>
        public virtual IAdaptiveApplicationSwComponentType CreateAdaptiveApplicationSwComponentType(string shortName = null)
        {
            return new AdaptiveApplicationSwComponentType(shortName);
        }

        public virtual IAdaptiveFirewallModuleInstantiation CreateAdaptiveFirewallModuleInstantiation(string shortName = null)
        {
            return new AdaptiveFirewallModuleInstantiation(shortName);
        }

        public virtual IAdaptiveFirewallToPortPrototypeMapping CreateAdaptiveFirewallToPortPrototypeMapping(string shortName = null)
        {
            return new AdaptiveFirewallToPortPrototypeMapping(shortName);
        }

        public virtual IAdaptiveSwcInternalBehavior CreateAdaptiveSwcInternalBehavior(string shortName = null)
        {
            return new AdaptiveSwcInternalBehavior(shortName);
        }

        public virtual IAddressObject CreateAddressObject()
        {
            return new AddressObject();
        }

        /// <summary>
        /// A subclass can override this to return its own AdminData subtype. Both CreateInstanceOf
        /// overloads then pick the override, because they search the runtime type.
        /// </summary>
        public virtual IAdminData CreateAdminData()
        {
            return new AdminData();
        }

        public virtual IAgeConstraint CreateAgeConstraint(string shortName = null)
        {
            return new AgeConstraint(shortName);
        }

        public virtual IAggregationCondition CreateAggregationCondition()
        {
            return new AggregationCondition();
        }

        public virtual IAggregationTailoring CreateAggregationTailoring(string shortName = null)
        {
            return new AggregationTailoring(shortName);
        }

        /// <summary>
        /// Takes no shortName, unlike AliasNameSet below. A name-based request for
        /// "AliasNameAssignment" with a non-null shortName does not fit this method's empty
        /// argument array.
        /// </summary>
        public virtual IAliasNameAssignment CreateAliasNameAssignment()
        {
            return new AliasNameAssignment();
        }

        public virtual IAliasNameSet CreateAliasNameSet(string shortName = null)
        {
            return new AliasNameSet(shortName);
        }

        public virtual IAlignmentTypeObject CreateAlignmentTypeObject()
        {
            return new AlignmentTypeObject();
        }

        public virtual IAliveSupervision CreateAliveSupervision(string shortName = null)
        {
            return new AliveSupervision(shortName);
        }

        /// <summary>
        /// The string form needs the exact suffix used in the method name. "Allocator" resolves
        /// here, while "allocator" or "IAllocator" finds nothing and throws
        /// AutosarArgumentOutOfRangeException.
        /// </summary>
        public virtual IAllocator CreateAllocator(string shortName = null)
        {
            return new Allocator(shortName);
        }

        public virtual IAnalyzedExecutionTime CreateAnalyzedExecutionTime(string shortName = null)
        {
            return new AnalyzedExecutionTime(shortName);
        }

        public virtual IAnnotation CreateAnnotation()
        {
            return new Annotation();
        }

        public virtual IAnyInstanceRef CreateAnyInstanceRef()
        {
            return new AnyInstanceRef();
        }

        public virtual IAnyServiceInstanceIdObject CreateAnyServiceInstanceIdObject()
        {
            return new AnyServiceInstanceIdObject();
        }

        public virtual IAnyVersionStringObject CreateAnyVersionStringObject()
        {
            return new AnyVersionStringObject();
        }

        public virtual IApApplicationEndpoint CreateApApplicationEndpoint(string shortName = null)
        {
            return new ApApplicationEndpoint(shortName);
        }

        public virtual IApApplicationError CreateApApplicationError(string shortName = null)
        {
            return new ApApplicationError(shortName);
        }

        public virtual IApApplicationErrorDomain CreateApApplicationErrorDomain(string shortName = null)
        {
            return new ApApplicationErrorDomain(shortName);
        }

        public virtual IApApplicationErrorSet CreateApApplicationErrorSet(string shortName = null)
        {
            return new ApApplicationErrorSet(shortName);
        }

        /// <summary>
        /// CreateInstanceOf&lt;IApmcBooleanParamDef&gt;("Flag") becomes the name
        /// ApmcBooleanParamDef, finds this method, and passes "Flag" to the ApmcBooleanParamDef
        /// constructor.
        /// </summary>
        public virtual IApmcBooleanParamDef CreateApmcBooleanParamDef(string shortName = null)
        {
            return new ApmcBooleanParamDef(shortName);
        }

        public virtual IApmcChoiceContainerDef CreateApmcChoiceContainerDef(string shortName = null)
        {
            return new ApmcChoiceContainerDef(shortName);
        }

        public virtual IApmcChoiceContainerReferenceDef CreateApmcChoiceContainerReferenceDef(string shortName = null)
        {
            return new ApmcChoiceContainerReferenceDef(shortName);
        }

        public virtual IApmcContainerReferenceDef CreateApmcContainerReferenceDef(string shortName = null)
        {
            return new ApmcContainerReferenceDef(shortName);
        }

        public virtual IApmcContainerReferenceValue CreateApmcContainerReferenceValue(string shortName = null)
        {
            return new ApmcContainerReferenceValue(shortName);
        }

        public virtual IApmcContainerValue CreateApmcContainerValue(string shortName = null)
        {
            return new ApmcContainerValue(shortName);
        }

        public virtual IApmcDefinitionCollection CreateApmcDefinitionCollection(string shortName = null)
        {
            return new ApmcDefinitionCollection(shortName);
        }

        /// <summary>
        /// Unlike the neighbouring Apmc kinds, this one takes no shortName. Through
        /// CreateInstanceOf, only a null shortName fits its parameter list.
        /// </summary>
        public virtual IApmcElementCreationEnum CreateApmcElementCreationEnum()
        {
            return new ApmcElementCreationEnum();
        }

        public virtual IApmcEnumerationLiteralDef CreateApmcEnumerationLiteralDef(string shortName = null)
        {
            return new ApmcEnumerationLiteralDef(shortName);
        }

        public virtual IApmcEnumerationParamDef CreateApmcEnumerationParamDef(string shortName = null)
        {
            return new ApmcEnumerationParamDef(shortName);
        }

        public virtual IApmcFloatParamDef CreateApmcFloatParamDef(string shortName = null)
        {
            return new ApmcFloatParamDef(shortName);
        }

        public virtual IApmcForeignReferenceDef CreateApmcForeignReferenceDef(string shortName = null)
        {
            return new ApmcForeignReferenceDef(shortName);
        }

        public virtual IApmcForeignReferenceValue CreateApmcForeignReferenceValue(string shortName = null)
        {
            return new ApmcForeignReferenceValue(shortName);
        }

        public virtual IApmcFunctionalClusterDef CreateApmcFunctionalClusterDef(string shortName = null)
        {
            return new ApmcFunctionalClusterDef(shortName);
        }

        public virtual IApmcFunctionalClusterValue CreateApmcFunctionalClusterValue(string shortName = null)
        {
            return new ApmcFunctionalClusterValue(shortName);
        }

        public virtual IApmcInstanceReferenceDef CreateApmcInstanceReferenceDef(string shortName = null)
        {
            return new ApmcInstanceReferenceDef(shortName);
        }

        public virtual IApmcInstanceReferenceValue CreateApmcInstanceReferenceValue(string shortName = null)
        {
            return new ApmcInstanceReferenceValue(shortName);
        }

        public virtual IApmcIntegerParamDef CreateApmcIntegerParamDef(string shortName = null)
        {
            return new ApmcIntegerParamDef(shortName);
        }

        /// <summary>
        /// Returns the new object typed as IApmcNumericalParamValue. The generic overload's as cast
        /// to that interface therefore succeeds for the object built here.
        /// </summary>
        public virtual IApmcNumericalParamValue CreateApmcNumericalParamValue(string shortName = null)
        {
            return new ApmcNumericalParamValue(shortName);
        }

        public virtual IApmcParamConfContainerDef CreateApmcParamConfContainerDef(string shortName = null)
        {
            return new ApmcParamConfContainerDef(shortName);
        }

        public virtual IApmcStringParamDef CreateApmcStringParamDef(string shortName = null)
        {
            return new ApmcStringParamDef(shortName);
        }

        public virtual IApmcTextualParamValue CreateApmcTextualParamValue(string shortName = null)
        {
            return new ApmcTextualParamValue(shortName);
        }

        public virtual IApmcUpstreamDocForeignReferenceDef CreateApmcUpstreamDocForeignReferenceDef(string shortName = null)
        {
            return new ApmcUpstreamDocForeignReferenceDef(shortName);
        }

        public virtual IApmcUpstreamDocForeignReferenceValue CreateApmcUpstreamDocForeignReferenceValue(string shortName = null)
        {
            return new ApmcUpstreamDocForeignReferenceValue(shortName);
        }

        public virtual IApmcUpstreamDocInstanceReferenceDef CreateApmcUpstreamDocInstanceReferenceDef(string shortName = null)
        {
            return new ApmcUpstreamDocInstanceReferenceDef(shortName);
        }

        public virtual IApmcUpstreamDocInstanceReferenceValue CreateApmcUpstreamDocInstanceReferenceValue(string shortName = null)
        {
            return new ApmcUpstreamDocInstanceReferenceValue(shortName);
        }

        public virtual IApmcUriForeignReferenceDef CreateApmcUriForeignReferenceDef(string shortName = null)
        {
            return new ApmcUriForeignReferenceDef(shortName);
        }

        public virtual IApmcUriForeignReferenceValue CreateApmcUriForeignReferenceValue(string shortName = null)
        {
            return new ApmcUriForeignReferenceValue(shortName);
        }

        public virtual IApmcUriInstanceReferenceDef CreateApmcUriInstanceReferenceDef(string shortName = null)
        {
            return new ApmcUriInstanceReferenceDef(shortName);
        }

        public virtual IApmcUriInstanceReferenceValue CreateApmcUriInstanceReferenceValue(string shortName = null)
        {
            return new ApmcUriInstanceReferenceValue(shortName);
        }

        public virtual IApmcValueCollection CreateApmcValueCollection(string shortName = null)
        {
            return new ApmcValueCollection(shortName);
        }

        /// <summary>
        /// Takes no arguments, while CreateApplicabilityInfoSet just below takes a shortName.
        /// Callers choosing between them by name must match that difference in the shortName they
        /// pass.
        /// </summary>
        public virtual IApplicabilityInfo CreateApplicabilityInfo()
        {
            return new ApplicabilityInfo();
        }

        public virtual IApplicabilityInfoSet CreateApplicabilityInfoSet(string shortName = null)
        {
            return new ApplicabilityInfoSet(shortName);
        }

        public virtual IApplicationArrayDataType CreateApplicationArrayDataType(string shortName = null)
        {
            return new ApplicationArrayDataType(shortName);
        }

        public virtual IApplicationArrayElement CreateApplicationArrayElement(string shortName = null)
        {
            return new ApplicationArrayElement(shortName);
        }

        public virtual IApplicationAssocMapDataType CreateApplicationAssocMapDataType(string shortName = null)
        {
            return new ApplicationAssocMapDataType(shortName);
        }

        public virtual IApplicationAssocMapElement CreateApplicationAssocMapElement(string shortName = null)
        {
            return new ApplicationAssocMapElement(shortName);
        }

        /// <summary>
        /// CreateInstanceOf&lt;IApplicationAssocMapElementValueSpecification&gt;() resolves to this
        /// method. Zero parameters mean an empty argument array is passed to Invoke.
        /// </summary>
        public virtual IApplicationAssocMapElementValueSpecification CreateApplicationAssocMapElementValueSpecification()
        {
            return new ApplicationAssocMapElementValueSpecification();
        }

        public virtual IApplicationAssocMapValueSpecification CreateApplicationAssocMapValueSpecification()
        {
            return new ApplicationAssocMapValueSpecification();
        }

        public virtual IApplicationCompositeDataTypeSubElementRef CreateApplicationCompositeDataTypeSubElementRef()
        {
            return new ApplicationCompositeDataTypeSubElementRef();
        }

        public virtual IApplicationCompositeElementInPortInterfaceInstanceRef CreateApplicationCompositeElementInPortInterfaceInstanceRef()
        {
            return new ApplicationCompositeElementInPortInterfaceInstanceRef();
        }

        public virtual IApplicationDataPrototypeInSystemInstanceRef CreateApplicationDataPrototypeInSystemInstanceRef()
        {
            return new ApplicationDataPrototypeInSystemInstanceRef();
        }

        public virtual IApplicationDeferredDataType CreateApplicationDeferredDataType(string shortName = null)
        {
            return new ApplicationDeferredDataType(shortName);
        }

        public virtual IApplicationEndpoint CreateApplicationEndpoint(string shortName = null)
        {
            return new ApplicationEndpoint(shortName);
        }

        public virtual IApplicationEndpointRefConditional CreateApplicationEndpointRefConditional()
        {
            return new ApplicationEndpointRefConditional();
        }

        public virtual IApplicationEntry CreateApplicationEntry()
        {
            return new ApplicationEntry();
        }

        /// <summary>
        /// Overriding this in a subclass changes what both direct callers and the name
        /// "ApplicationError" produce. The same applies to every other virtual Create method here.
        /// </summary>
        public virtual IApplicationError CreateApplicationError(string shortName = null)
        {
            return new ApplicationError(shortName);
        }

        public virtual IApplicationErrorMapping CreateApplicationErrorMapping()
        {
            return new ApplicationErrorMapping();
        }

        public virtual IApplicationInterface CreateApplicationInterface(string shortName = null)
        {
            return new ApplicationInterface(shortName);
        }

        public virtual IApplicationPartition CreateApplicationPartition(string shortName = null)
        {
            return new ApplicationPartition(shortName);
        }

        public virtual IApplicationPartitionToEcuPartitionMapping CreateApplicationPartitionToEcuPartitionMapping(string shortName = null)
        {
            return new ApplicationPartitionToEcuPartitionMapping(shortName);
        }

        public virtual IApplicationPrimitiveDataType CreateApplicationPrimitiveDataType(string shortName = null)
        {
            return new ApplicationPrimitiveDataType(shortName);
        }

        public virtual IApplicationRecordDataType CreateApplicationRecordDataType(string shortName = null)
        {
            return new ApplicationRecordDataType(shortName);
        }

        public virtual IApplicationRecordElement CreateApplicationRecordElement(string shortName = null)
        {
            return new ApplicationRecordElement(shortName);
        }

        public virtual IApplicationRuleBasedValueSpecification CreateApplicationRuleBasedValueSpecification()
        {
            return new ApplicationRuleBasedValueSpecification();
        }

        public virtual IApplicationSwComponentType CreateApplicationSwComponentType(string shortName = null)
        {
            return new ApplicationSwComponentType(shortName);
        }

        public virtual IApplicationValueSpecification CreateApplicationValueSpecification()
        {
            return new ApplicationValueSpecification();
        }

        public virtual IAppliedStandard CreateAppliedStandard(string shortName = null)
        {
            return new AppliedStandard(shortName);
        }

        public virtual IAppOsTaskProxyToEcuTaskProxyMapping CreateAppOsTaskProxyToEcuTaskProxyMapping(string shortName = null)
        {
            return new AppOsTaskProxyToEcuTaskProxyMapping(shortName);
        }

        public virtual IApSomeipTransformationProps CreateApSomeipTransformationProps(string shortName = null)
        {
            return new ApSomeipTransformationProps(shortName);
        }

        public virtual IArbitraryEventTriggering CreateArbitraryEventTriggering(string shortName = null)
        {
            return new ArbitraryEventTriggering(shortName);
        }

        public virtual IArea CreateArea()
        {
            return new Area();
        }

        public virtual IArgumentDataPrototype CreateArgumentDataPrototype(string shortName = null)
        {
            return new ArgumentDataPrototype(shortName);
        }

        /// <summary>
        /// The method name uses ArPackage, so string lookups must say "ArPackage". The declared
        /// return type is GalroDorPackage rather than the I-prefixed form used by most other
        /// methods here.
        /// </summary>
        public virtual GalroDorPackage CreateArPackage(string shortName = null)
        {
            return new ArPackage(shortName);
        }

        /// <summary>
        /// CreateInstanceOf&lt;ArParameterInImplementationDataInstanceRef&gt;() takes the class
        /// branch, keeps the name whole and invokes this method with an empty argument array.
        /// </summary>
        public virtual GalroDorParameterInImplementationDataInstanceRef CreateArParameterInImplementationDataInstanceRef()
        {
            return new ArParameterInImplementationDataInstanceRef();
        }

        public virtual IArrayValueSpecification CreateArrayValueSpecification()
        {
            return new ArrayValueSpecification();
        }

        /// <summary>
        /// Name-based creation needs "ArSystem", the suffix of this method.
        /// CreateInstanceOf("ArSystem", "Sys") passes "Sys" through to the ArSystem constructor.
        /// </summary>
        public virtual GalroDorSystem CreateArSystem(string shortName = null)
        {
            return new ArSystem(shortName);
        }

        public virtual IArtifactChecksum CreateArtifactChecksum(string shortName = null)
        {
            return new ArtifactChecksum(shortName);
        }

        public virtual IArtifactChecksumToCryptoProviderMapping CreateArtifactChecksumToCryptoProviderMapping(string shortName = null)
        {
            return new ArtifactChecksumToCryptoProviderMapping(shortName);
        }

        public virtual IArtifactLocator CreateArtifactLocator(string shortName = null)
        {
            return new ArtifactLocator(shortName);
        }

        /// <summary>
        /// Like the ArParameter counterpart, this takes no shortName. A string request for
        /// "ArVariableInImplementationDataInstanceRef" must therefore leave shortName null.
        /// </summary>
        public virtual GalroDorVariableInImplementationDataInstanceRef CreateArVariableInImplementationDataInstanceRef()
        {
            return new ArVariableInImplementationDataInstanceRef();
        }

        /// <summary>
        /// The matching interface name carries one extra leading character. The generic overload's
        /// strip of one character lands exactly on this method's suffix.
        /// </summary>
        public virtual ICyrevikRecordLayoutSemanticsObject CreateCyrevikRecordLayoutSemanticsObject()
        {
            return new CyrevikRecordLayoutSemanticsObject();
        }

        public virtual IAssemblySwConnector CreateAssemblySwConnector(string shortName = null)
        {
            return new AssemblySwConnector(shortName);
        }

        public virtual IAssignFrameId CreateAssignFrameId()
        {
            return new AssignFrameId();
        }

        public virtual IAssignFrameIdRange CreateAssignFrameIdRange()
        {
            return new AssignFrameIdRange();
        }

        /// <summary>
        /// CreateInstanceOf&lt;IAssignNad&gt;() derives AssignNad and invokes this with no
        /// arguments. The result is a new AssignNad cast to IAssignNad.
        /// </summary>
        public virtual IAssignNad CreateAssignNad()
        {
            return new AssignNad();
        }

        public virtual IAsynchronousServerCallPoint CreateAsynchronousServerCallPoint(string shortName = null)
        {
            return new AsynchronousServerCallPoint(shortName);
        }

        public virtual IAsynchronousServerCallResultPoint CreateAsynchronousServerCallResultPoint(string shortName = null)
        {
            return new AsynchronousServerCallResultPoint(shortName);
        }

        public virtual IAsynchronousServerCallReturnsEvent CreateAsynchronousServerCallReturnsEvent(string shortName = null)
        {
            return new AsynchronousServerCallReturnsEvent(shortName);
        }

        /// <summary>
        /// CreateRootElement routes through this method. An override here therefore also changes
        /// the object a root-element request yields.
        /// </summary>
        public virtual IAutosar CreateAutosar()
        {
            return new Autosar();
        }

        public virtual IAutosarDataTypeRefConditional CreateAutosarDataTypeRefConditional()
        {
            return new AutosarDataTypeRefConditional();
        }

        public virtual IAutosarEngineeringObject CreateAutosarEngineeringObject()
        {
            return new AutosarEngineeringObject();
        }

        /// <summary>
        /// CreateInstanceOf("AutosarOperationArgumentInstance") without a shortName invokes this
        /// with [null], which reaches the constructor as a null name.
        /// </summary>
        public virtual IAutosarOperationArgumentInstance CreateAutosarOperationArgumentInstance(string shortName = null)
        {
            return new AutosarOperationArgumentInstance(shortName);
        }

        public virtual IAutosarParameterRef CreateAutosarParameterRef()
        {
            return new AutosarParameterRef();
        }

        public virtual IAutosarVariableInstance CreateAutosarVariableInstance(string shortName = null)
        {
            return new AutosarVariableInstance(shortName);
        }

        public virtual IAutosarVariableRef CreateAutosarVariableRef()
        {
            return new AutosarVariableRef();
        }

        public virtual IAxisIndexTypeObject CreateAxisIndexTypeObject()
        {
            return new AxisIndexTypeObject();
        }

        public virtual IBackgroundEvent CreateBackgroundEvent(string shortName = null)
        {
            return new BackgroundEvent(shortName);
        }

        /// <summary>
        /// Takes no arguments, so the name-based path invokes it with an empty array and shortName
        /// must be null.
        /// </summary>
        public virtual IBaseline CreateBaseline()
        {
            return new Baseline();
        }

        public virtual IBaseTypeDirectDefinition CreateBaseTypeDirectDefinition()
        {
            return new BaseTypeDirectDefinition();
        }

        public virtual IBaseTypeEncodingStringObject CreateBaseTypeEncodingStringObject()
        {
            return new BaseTypeEncodingStringObject();
        }

        /// <summary>
        /// Passes the caller's shortName to BinaryManifestItem unchanged. The factory neither trims
        /// it nor validates it.
        /// </summary>
        public virtual IBinaryManifestItem CreateBinaryManifestItem(string shortName = null)
        {
            return new BinaryManifestItem(shortName);
        }

        public virtual IBinaryManifestItemDefinition CreateBinaryManifestItemDefinition(string shortName = null)
        {
            return new BinaryManifestItemDefinition(shortName);
        }

        public virtual IBinaryManifestItemNumericalValue CreateBinaryManifestItemNumericalValue()
        {
            return new BinaryManifestItemNumericalValue();
        }

        public virtual IBinaryManifestItemPointerValue CreateBinaryManifestItemPointerValue()
        {
            return new BinaryManifestItemPointerValue();
        }

        public virtual IBinaryManifestMetaDataField CreateBinaryManifestMetaDataField(string shortName = null)
        {
            return new BinaryManifestMetaDataField(shortName);
        }

        public virtual IBinaryManifestProvideResource CreateBinaryManifestProvideResource(string shortName = null)
        {
            return new BinaryManifestProvideResource(shortName);
        }

        public virtual IBinaryManifestRequireResource CreateBinaryManifestRequireResource(string shortName = null)
        {
            return new BinaryManifestRequireResource(shortName);
        }

        public virtual IBinaryManifestResourceDefinition CreateBinaryManifestResourceDefinition(string shortName = null)
        {
            return new BinaryManifestResourceDefinition(shortName);
        }

        /// <summary>
        /// CreateInstanceOf&lt;IBlockState&gt;("Idle") derives BlockState and forwards "Idle" to
        /// the constructor through the single argument slot.
        /// </summary>
        public virtual IBlockState CreateBlockState(string shortName = null)
        {
            return new BlockState(shortName);
        }

        public virtual IBlueprintFormula CreateBlueprintFormula()
        {
            return new BlueprintFormula();
        }

        public virtual IBlueprintGenerator CreateBlueprintGenerator()
        {
            return new BlueprintGenerator();
        }

        public virtual IBlueprintMapping CreateBlueprintMapping()
        {
            return new BlueprintMapping();
        }

        public virtual IBlueprintMappingSet CreateBlueprintMappingSet(string shortName = null)
        {
            return new BlueprintMappingSet(shortName);
        }

        public virtual IBlueprintPolicyList CreateBlueprintPolicyList()
        {
            return new BlueprintPolicyList();
        }

        public virtual IBlueprintPolicyNotModifiable CreateBlueprintPolicyNotModifiable()
        {
            return new BlueprintPolicyNotModifiable();
        }

        /// <summary>
        /// The three BlueprintPolicy kinds here take no shortName. Requests for them by name must
        /// not supply one.
        /// </summary>
        public virtual IBlueprintPolicySingle CreateBlueprintPolicySingle()
        {
            return new BlueprintPolicySingle();
        }

        public virtual IBooleanObject CreateBooleanObject()
        {
            return new BooleanObject();
        }

        public virtual IBooleanValueVariationPoint CreateBooleanValueVariationPoint()
        {
            return new BooleanValueVariationPoint();
        }

        public virtual IBr CreateBr()
        {
            return new Br();
        }

        /// <summary>
        /// Each call returns a new BswAsynchronousServerCallPoint. Repeated calls share no state
        /// through the factory.
        /// </summary>
        public virtual IBswAsynchronousServerCallPoint CreateBswAsynchronousServerCallPoint(string shortName = null)
        {
            return new BswAsynchronousServerCallPoint(shortName);
        }

        public virtual IBswAsynchronousServerCallResultPoint CreateBswAsynchronousServerCallResultPoint(string shortName = null)
        {
            return new BswAsynchronousServerCallResultPoint(shortName);
        }

        public virtual IBswAsynchronousServerCallReturnsEvent CreateBswAsynchronousServerCallReturnsEvent(string shortName = null)
        {
            return new BswAsynchronousServerCallReturnsEvent(shortName);
        }

        public virtual IBswBackgroundEvent CreateBswBackgroundEvent(string shortName = null)
        {
            return new BswBackgroundEvent(shortName);
        }

        public virtual IBswCalledEntity CreateBswCalledEntity(string shortName = null)
        {
            return new BswCalledEntity(shortName);
        }

        public virtual IBswClientPolicy CreateBswClientPolicy()
        {
            return new BswClientPolicy();
        }

        public virtual IBswCompositionTiming CreateBswCompositionTiming(string shortName = null)
        {
            return new BswCompositionTiming(shortName);
        }

        public virtual IBswDataReceivedEvent CreateBswDataReceivedEvent(string shortName = null)
        {
            return new BswDataReceivedEvent(shortName);
        }

        public virtual IBswDataSendPolicy CreateBswDataSendPolicy()
        {
            return new BswDataSendPolicy();
        }

        public virtual IBswDebugInfo CreateBswDebugInfo(string shortName = null)
        {
            return new BswDebugInfo(shortName);
        }

        public virtual IBswDirectCallPoint CreateBswDirectCallPoint(string shortName = null)
        {
            return new BswDirectCallPoint(shortName);
        }

        public virtual IBswDistinguishedPartition CreateBswDistinguishedPartition(string shortName = null)
        {
            return new BswDistinguishedPartition(shortName);
        }

        /// <summary>
        /// Takes no arguments, while CreateBswEntryRelationshipSet below takes a shortName. Their
        /// argument arrays under reflection differ accordingly, with zero and one slot.
        /// </summary>
        public virtual IBswEntryRelationship CreateBswEntryRelationship()
        {
            return new BswEntryRelationship();
        }

        public virtual IBswEntryRelationshipSet CreateBswEntryRelationshipSet(string shortName = null)
        {
            return new BswEntryRelationshipSet(shortName);
        }

        public virtual IBswExclusiveAreaPolicy CreateBswExclusiveAreaPolicy()
        {
            return new BswExclusiveAreaPolicy();
        }

        public virtual IBswExternalTriggerOccurredEvent CreateBswExternalTriggerOccurredEvent(string shortName = null)
        {
            return new BswExternalTriggerOccurredEvent(shortName);
        }

        /// <summary>
        /// CreateInstanceOf&lt;BswImplementation&gt;("Impl") uses the class name as is, resolves
        /// here, and the as cast to BswImplementation succeeds on the new object.
        /// </summary>
        public virtual IBswImplementation CreateBswImplementation(string shortName = null)
        {
            return new BswImplementation(shortName);
        }

        public virtual IBswInternalBehavior CreateBswInternalBehavior(string shortName = null)
        {
            return new BswInternalBehavior(shortName);
        }

        public virtual IBswInternalTriggeringPoint CreateBswInternalTriggeringPoint(string shortName = null)
        {
            return new BswInternalTriggeringPoint(shortName);
        }

        public virtual IBswInternalTriggeringPointPolicy CreateBswInternalTriggeringPointPolicy()
        {
            return new BswInternalTriggeringPointPolicy();
        }

        public virtual IBswInternalTriggeringPointRefConditional CreateBswInternalTriggeringPointRefConditional()
        {
            return new BswInternalTriggeringPointRefConditional();
        }

        public virtual IBswInternalTriggerOccurredEvent CreateBswInternalTriggerOccurredEvent(string shortName = null)
        {
            return new BswInternalTriggerOccurredEvent(shortName);
        }

        public virtual IBswInterruptEntity CreateBswInterruptEntity(string shortName = null)
        {
            return new BswInterruptEntity(shortName);
        }

        public virtual IBswInterruptEvent CreateBswInterruptEvent(string shortName = null)
        {
            return new BswInterruptEvent(shortName);
        }

        public virtual IBswMgrNeeds CreateBswMgrNeeds(string shortName = null)
        {
            return new BswMgrNeeds(shortName);
        }

        public virtual IBswModeManagerErrorEvent CreateBswModeManagerErrorEvent(string shortName = null)
        {
            return new BswModeManagerErrorEvent(shortName);
        }

        public virtual IBswModeReceiverPolicy CreateBswModeReceiverPolicy()
        {
            return new BswModeReceiverPolicy();
        }

        public virtual IBswModeSenderPolicy CreateBswModeSenderPolicy()
        {
            return new BswModeSenderPolicy();
        }

        /// <summary>
        /// One of several Bsw policy and request kinds built without a shortName. The generic
        /// overload invokes it with an empty argument array.
        /// </summary>
        public virtual IBswModeSwitchAckRequest CreateBswModeSwitchAckRequest()
        {
            return new BswModeSwitchAckRequest();
        }

        public virtual IBswModeSwitchedAckEvent CreateBswModeSwitchedAckEvent(string shortName = null)
        {
            return new BswModeSwitchedAckEvent(shortName);
        }

        public virtual IBswModeSwitchEvent CreateBswModeSwitchEvent(string shortName = null)
        {
            return new BswModeSwitchEvent(shortName);
        }

        public virtual IBswModuleClientServerEntry CreateBswModuleClientServerEntry(string shortName = null)
        {
            return new BswModuleClientServerEntry(shortName);
        }

        public virtual IBswModuleDependency CreateBswModuleDependency(string shortName = null)
        {
            return new BswModuleDependency(shortName);
        }

        /// <summary>
        /// CreateInstanceOf("BswModuleDescription", "Mod") maps to this method and passes "Mod" as
        /// the sole argument.
        /// </summary>
        public virtual IBswModuleDescription CreateBswModuleDescription(string shortName = null)
        {
            return new BswModuleDescription(shortName);
        }

        public virtual IBswModuleDescriptionRefConditional CreateBswModuleDescriptionRefConditional()
        {
            return new BswModuleDescriptionRefConditional();
        }

        public virtual IBswModuleEntry CreateBswModuleEntry(string shortName = null)
        {
            return new BswModuleEntry(shortName);
        }

        public virtual IBswModuleEntryRefConditional CreateBswModuleEntryRefConditional()
        {
            return new BswModuleEntryRefConditional();
        }

        public virtual IBswModuleTiming CreateBswModuleTiming(string shortName = null)
        {
            return new BswModuleTiming(shortName);
        }

        public virtual IBswOperationInvokedEvent CreateBswOperationInvokedEvent(string shortName = null)
        {
            return new BswOperationInvokedEvent(shortName);
        }

        public virtual IBswOsTaskExecutionEvent CreateBswOsTaskExecutionEvent(string shortName = null)
        {
            return new BswOsTaskExecutionEvent(shortName);
        }

        public virtual IBswParameterPolicy CreateBswParameterPolicy()
        {
            return new BswParameterPolicy();
        }

        public virtual IBswPerInstanceMemoryPolicy CreateBswPerInstanceMemoryPolicy()
        {
            return new BswPerInstanceMemoryPolicy();
        }

        public virtual IBswQueuedDataReceptionPolicy CreateBswQueuedDataReceptionPolicy()
        {
            return new BswQueuedDataReceptionPolicy();
        }

        public virtual IBswReleasedTriggerPolicy CreateBswReleasedTriggerPolicy()
        {
            return new BswReleasedTriggerPolicy();
        }

        public virtual IBswSchedulableEntity CreateBswSchedulableEntity(string shortName = null)
        {
            return new BswSchedulableEntity(shortName);
        }

        public virtual IBswSchedulerNamePrefix CreateBswSchedulerNamePrefix(string shortName = null)
        {
            return new BswSchedulerNamePrefix(shortName);
        }

        /// <summary>
        /// Unlike CreateBswServiceDependencyIdent just below, this takes no shortName. The
        /// name-based path gives it an empty argument array.
        /// </summary>
        public virtual IBswServiceDependency CreateBswServiceDependency()
        {
            return new BswServiceDependency();
        }

        public virtual IBswServiceDependencyIdent CreateBswServiceDependencyIdent(string shortName = null)
        {
            return new BswServiceDependencyIdent(shortName);
        }

        public virtual IBswSynchronousServerCallPoint CreateBswSynchronousServerCallPoint(string shortName = null)
        {
            return new BswSynchronousServerCallPoint(shortName);
        }

        public virtual IBswTimingEvent CreateBswTimingEvent(string shortName = null)
        {
            return new BswTimingEvent(shortName);
        }

        public virtual IBswTriggerDirectImplementation CreateBswTriggerDirectImplementation()
        {
            return new BswTriggerDirectImplementation();
        }

        public virtual IBswVariableAccess CreateBswVariableAccess(string shortName = null)
        {
            return new BswVariableAccess(shortName);
        }

        public virtual IBufferProperties CreateBufferProperties()
        {
            return new BufferProperties();
        }

        /// <summary>
        /// A subclass override returning a BuildAction subtype is what
        /// CreateInstanceOf&lt;IBuildAction&gt; receives, since the lookup runs on the runtime
        /// type.
        /// </summary>
        public virtual IBuildAction CreateBuildAction(string shortName = null)
        {
            return new BuildAction(shortName);
        }

        public virtual IBuildActionEnvironment CreateBuildActionEnvironment(string shortName = null)
        {
            return new BuildActionEnvironment(shortName);
        }

        public virtual IBuildActionInvocator CreateBuildActionInvocator()
        {
            return new BuildActionInvocator();
        }

        public virtual IBuildActionIoElement CreateBuildActionIoElement()
        {
            return new BuildActionIoElement();
        }

        public virtual IBuildActionManifest CreateBuildActionManifest(string shortName = null)
        {
            return new BuildActionManifest(shortName);
        }

        public virtual IBuildActionManifestRefConditional CreateBuildActionManifestRefConditional()
        {
            return new BuildActionManifestRefConditional();
        }

        public virtual IBuildEngineeringObject CreateBuildEngineeringObject()
        {
            return new BuildEngineeringObject();
        }

        public virtual IBulkNvDataDescriptor CreateBulkNvDataDescriptor(string shortName = null)
        {
            return new BulkNvDataDescriptor(shortName);
        }

        public virtual IBurstPatternEventTriggering CreateBurstPatternEventTriggering(string shortName = null)
        {
            return new BurstPatternEventTriggering(shortName);
        }

        /// <summary>
        /// Takes no arguments. CreateInstanceOf&lt;IBusMirrorCanIdRangeMapping&gt;() strips the
        /// leading character, finds this method and invokes it with an empty array.
        /// </summary>
        public virtual IBusMirrorCanIdRangeMapping CreateBusMirrorCanIdRangeMapping()
        {
            return new BusMirrorCanIdRangeMapping();
        }

        public virtual IBusMirrorCanIdToCanIdMapping CreateBusMirrorCanIdToCanIdMapping()
        {
            return new BusMirrorCanIdToCanIdMapping();
        }

        /// <summary>
        /// Built without a shortName, while the BusMirrorChannelMapping kinds below take one. A
        /// shortName given by name for this kind must be null.
        /// </summary>
        public virtual IBusMirrorChannel CreateBusMirrorChannel()
        {
            return new BusMirrorChannel();
        }

        public virtual IBusMirrorChannelMappingCan CreateBusMirrorChannelMappingCan(string shortName = null)
        {
            return new BusMirrorChannelMappingCan(shortName);
        }

        public virtual IBusMirrorChannelMappingFlexray CreateBusMirrorChannelMappingFlexray(string shortName = null)
        {
            return new BusMirrorChannelMappingFlexray(shortName);
        }

        /// <summary>
        /// CreateInstanceOf("BusMirrorChannelMappingIp", "IpMap") resolves here and passes "IpMap"
        /// to the constructor through the single argument slot.
        /// </summary>
        public virtual IBusMirrorChannelMappingIp CreateBusMirrorChannelMappingIp(string shortName = null)
        {
            return new BusMirrorChannelMappingIp(shortName);
        }
    }
}
