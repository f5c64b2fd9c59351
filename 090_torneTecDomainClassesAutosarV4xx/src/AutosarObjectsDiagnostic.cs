/*
 * Declares the AUTOSAR diagnostic model contracts for memory destinations, memory identifiers,
 * operation cycles, parameters, port mappings, protocols and data-by-identifier services. The file
 * holds no state and no logic; each interface only fixes how callers read and change one kind of
 * model element. Links to other elements are exposed as get-only ObjectRef properties whose Target
 * and Dest are edited in place. Instance references and owned sub-objects are settable and come
 * with a Create method. Collection interfaces narrow AddNew, and sometimes the short-name indexer,
 * to their element type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
#pragma warning disable 1591
#pragma warning disable 1573
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDiagnosticMemoryDestinationObjectRefCollection : IAutosarObjectCollection<IDiagnosticMemoryDestinationObjectRef> {
        /// <summary>
        /// The new keyword hides the inherited AddNew, so a call made through this interface
        /// returns the typed memory-destination reference.
        /// </summary>
        new IDiagnosticMemoryDestinationObjectRef																		AddNew();

    }

    public partial interface IDiagnosticMemoryDestinationPortMapping : IAutosarObject  , IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element  {
         /// <summary>
         /// The reference property has no setter, so the reference object itself cannot be swapped
         /// through this interface; only its own members can change what it points to.
         /// </summary>
         IDiagnosticMemoryDestinationObjectRef																		MemoryDestinationRef { get; }
         IProcessDesignObjectRef																		ProcessRef { get; }
         /// <summary>
         /// Unlike the plain references beside it, the instance reference is settable, so callers
         /// may assign one or build one with the Create method below.
         /// </summary>
         IRPortPrototypeInExecutableInstanceRef																		RPortPrototypeInExecutableIref  
        { get; set; }
        /// <summary>
        /// Declared with new, this hides an inherited member of the same name, so callers using
        /// this interface get the instance-ref return type.
        /// </summary>
        new IRPortPrototypeInExecutableInstanceRef																		CreateRPortPrototypeInExecutableIref();

    }

    public partial interface IDiagnosticMemoryDestinationPrimary : IAutosarObject  , IDiagnosticMemoryDestination, GalroDorPackage_Element  {
        /// <summary>
        /// An enum is a value type and cannot be null, so the separate flag below is the only way
        /// this interface can express that no DTC support type is given.
        /// </summary>
        DiagnosticTypeOfDtcSupportedEnum																		TypeOfDtcSupported  
        { get; set; }
		bool																		HasTypeOfDtcSupported { get; set; }

    }

    public partial interface IDiagnosticMemoryDestinationUserDefined : IAutosarObject  , IDiagnosticMemoryDestination, GalroDorPackage_Element  {
        /// <summary>
        /// The value is a string, not a bool, so any text is accepted at this level and nothing
        /// here checks its form.
        /// </summary>
        string																		AffectedByControlDtcSetting  
        { get; set; }
        /// <summary>
        /// A collection of role references sits next to the single AuthenticationRoleRef below; the
        /// interface does not tie the two together.
        /// </summary>
        IDiagnosticAuthRoleObjectRefCollection AuthRoleRefs { get; } 
         /// <summary>
         /// This is a proxy object that can be replaced by assignment or built with
         /// CreateAuthenticationEnabled.
         /// </summary>
         IDiagnosticAuthRoleProxy																		AuthenticationEnabled  
        { get; set; }
         IDiagnosticAuthRoleObjectRef																		AuthenticationRoleRef { get; }
        string																		MemoryId  
        { get; set; }
        IDiagnosticAuthRoleProxy																		CreateAuthenticationEnabled();

    }

    public partial interface IDiagnosticMemoryIdentifier : IAutosarObject  , GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element  {
         IDiagnosticAccessPermissionObjectRef																		AccessPermissionRef { get; }
        /// <summary>
        /// Id and the address fields are strings, so no numeric parsing or range check happens
        /// through this interface.
        /// </summary>
        string																		Id  
        { get; set; }
        /// <summary>
        /// Nothing in this contract requires the high address to be greater than or equal to
        /// MemoryLowAddress; callers must keep that relation themselves if they rely on it.
        /// </summary>
        string																		MemoryHighAddress  
        { get; set; }
        /// <summary>
        /// Each address has its own label string, set independently of the address value.
        /// </summary>
        string																		MemoryHighAddressLabel  
        { get; set; }
        string																		MemoryLowAddress  
        { get; set; }
        string																		MemoryLowAddressLabel  
        { get; set; }

    }

    public partial interface IDiagnosticMemoryIdentifierObjectRef : IAutosarObjectRef, IRef  {
         /// <summary>
         /// Dest names the expected subtype of the target element and Target holds the element
         /// itself; both have setters, so this interface does not keep them consistent with each
         /// other.
         /// </summary>
         DiagnosticMemoryIdentifierSubtypesEnum																		Dest  
        { get; set; }
         IDiagnosticMemoryIdentifier																		Target  
        { get; set; }

    }

    public partial interface IDiagnosticMemoryIdentifierObjectRefCollection : IAutosarObjectCollection<IDiagnosticMemoryIdentifierObjectRef> {
        /// <summary>
        /// Hides the inherited AddNew to return the typed memory-identifier reference.
        /// </summary>
        new IDiagnosticMemoryIdentifierObjectRef																		AddNew();

    }

    public partial interface IDiagnosticMonitorPortMapping : IAutosarObject  , IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element  {
         /// <summary>
         /// Same shape as the memory-destination port mapping, but the get-only reference points at
         /// a diagnostic event.
         /// </summary>
         IDiagnosticEventObjectRef																		DiagnosticEventRef { get; }
         IProcessDesignObjectRef																		ProcessRef { get; }
         IRPortPrototypeInExecutableInstanceRef																		RPortPrototypeInExecutableIref  
        { get; set; }
        new IRPortPrototypeInExecutableInstanceRef																		CreateRPortPrototypeInExecutableIref();

    }

    public partial interface IDiagnosticMultipleConditionPortMapping : IAutosarObject  , IDiagnosticMapping, IDiagnosticMultipleResourcePortMapping, GalroDorPackage_Element  {
         /// <summary>
         /// The condition reference is get-only; OverrideId comes from
         /// IDiagnosticMultipleResourcePortMapping.
         /// </summary>
         IDiagnosticConditionObjectRef																		DiagnosticConditionRef { get; }
         IProcessDesignObjectRef																		ProcessRef { get; }
         IRPortPrototypeInExecutableInstanceRef																		RPortPrototypeInExecutableIref  
        { get; set; }
        new IRPortPrototypeInExecutableInstanceRef																		CreateRPortPrototypeInExecutableIref();

    }

    public partial interface IDiagnosticMultipleEventPortMapping : IAutosarObject  , IDiagnosticMapping, IDiagnosticMultipleResourcePortMapping, GalroDorPackage_Element  {
         /// <summary>
         /// Same members as the monitor port mapping, but the inherited base also supplies
         /// OverrideId.
         /// </summary>
         IDiagnosticEventObjectRef																		DiagnosticEventRef { get; }
         IProcessDesignObjectRef																		ProcessRef { get; }
         IRPortPrototypeInExecutableInstanceRef																		RPortPrototypeInExecutableIref  
        { get; set; }
        new IRPortPrototypeInExecutableInstanceRef																		CreateRPortPrototypeInExecutableIref();

    }

    public partial interface IDiagnosticMultipleMonitorPortMapping : IAutosarObject  , IDiagnosticMapping, IDiagnosticMultipleResourcePortMapping, GalroDorPackage_Element  {
         /// <summary>
         /// Identical member set to the multiple-event mapping; only the interface type differs.
         /// </summary>
         IDiagnosticEventObjectRef																		DiagnosticEventRef { get; }
         IProcessDesignObjectRef																		ProcessRef { get; }
         IRPortPrototypeInExecutableInstanceRef																		RPortPrototypeInExecutableIref  
        { get; set; }
        new IRPortPrototypeInExecutableInstanceRef																		CreateRPortPrototypeInExecutableIref();

    }

    public partial interface IDiagnosticMultipleResourcePortMapping  : IDiagnosticMapping, IDiagnosticSwMapping  {
        /// <summary>
        /// Shared by the three multiple-resource mappings; the override identifier is free text
        /// with no format enforced here.
        /// </summary>
        string																		OverrideId  
        { get; set; }

    }

    public partial interface IDiagnosticOperationCycle : IAutosarObject  , GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element  {
        /// <summary>
        /// AutomaticEnd, CycleAutostart and CycleStatusStorage are strings rather than bools, so
        /// any text is accepted at this level.
        /// </summary>
        string																		AutomaticEnd  
        { get; set; }
        string																		CycleAutostart  
        { get; set; }
        string																		CycleStatusStorage  
        { get; set; }
        DiagnosticOperationCycleTypeEnum																		Type  
        { get; set; }
        /// <summary>
        /// The flag exists because Type is an enum value type that cannot signal absence through
        /// null.
        /// </summary>
        bool																		HasType { get; set; }

    }

    public partial interface IDiagnosticOperationCycleNeeds : IAutosarObject  , IDiagnosticCapabilityElement, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds  {
        /// <summary>
        /// This uses OperationCycleTypeEnum, a different enum from DiagnosticOperationCycleTypeEnum
        /// on IDiagnosticOperationCycle.
        /// </summary>
        OperationCycleTypeEnum																		OperationCycle  
        { get; set; }
		/// <summary>
		/// Pairs with OperationCycle to mark whether the enum holds a given value.
		/// </summary>
		bool																		HasOperationCycle { get; set; }
        string																		OperationCycleAutomaticEnd  
        { get; set; }
        string																		OperationCycleAutostart  
        { get; set; }

    }

    public partial interface IDiagnosticOperationCycleObjectRef : IAutosarObjectRef, IRef  {
         /// <summary>
         /// Dest carries the subtype name and Target the operation cycle; setting one does not,
         /// through this interface, update the other.
         /// </summary>
         DiagnosticOperationCycleSubtypesEnum																		Dest  
        { get; set; }
         IDiagnosticOperationCycle																		Target  
        { get; set; }

    }

    public partial interface IDiagnosticOperationCyclePortMapping : IAutosarObject  , IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element  {
         IDiagnosticOperationCycleObjectRef																		OperationCycleRef { get; }
         IProcessDesignObjectRef																		ProcessRef { get; }
         IRPortPrototypeInExecutableInstanceRef																		RPortPrototypeInExecutableIref  
        { get; set; }
         /// <summary>
         /// The service dependency can be named three ways: this flat get-only reference, an
         /// instance ref in a system, or an instance ref in a composition.
         /// </summary>
         ISwcServiceDependencyObjectRef																		SwcFlatServiceDependencyRef { get; }
         ISwcServiceDependencyInSystemInstanceRef																		SwcServiceDependencyInSystemIref  
        { get; set; }
         ISwcServiceDependencyInCompositionInstanceRef																		SwcServiceDependencyIref  
        { get; set; }
        /// <summary>
        /// Each of the three new-declared Create methods hides an inherited member of the same name
        /// and yields the matching settable instance ref.
        /// </summary>
        new IRPortPrototypeInExecutableInstanceRef																		CreateRPortPrototypeInExecutableIref();
        new ISwcServiceDependencyInSystemInstanceRef																		CreateSwcServiceDependencyInSystemIref();
        new ISwcServiceDependencyInCompositionInstanceRef																		CreateSwcServiceDependencyIref();

    }

    public partial interface IDiagnosticOperationCycleRefConditional : IAutosarObject, IHasVariationPoint  {
         /// <summary>
         /// Wraps a single operation-cycle reference; IHasVariationPoint lets the wrapper carry a
         /// variation condition.
         /// </summary>
         IDiagnosticOperationCycleObjectRef																		DiagnosticOperationCycleRef { get; }

    }

    public partial interface IDiagnosticOperationCycleRefConditionalCollection : IAutosarObjectCollection<IDiagnosticOperationCycleRefConditional> {
        /// <summary>
        /// The indexer returns the general IAutosarReferrableObject, not the conditional type, and
        /// has no setter, unlike the typed indexer on IDiagnosticParameterElementCollection.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }
        new IDiagnosticOperationCycleRefConditional																		AddNew();

    }

    public partial interface IDiagnosticParameter : IAutosarObject, IDiagnosticAbstractParameter, IHasVariationPoint  {
        /// <summary>
        /// Ident and SupportInfo are both settable, and each can also be built by its Create
        /// method.
        /// </summary>
        IDiagnosticParameterIdent																		Ident  
        { get; set; }
        IDiagnosticParameterSupportInfo																		SupportInfo  
        { get; set; }
        /// <summary>
        /// The short name is optional and defaults to null.
        /// </summary>
        new IDiagnosticParameterIdent																		CreateIdent(string shortName = null);
        /// <summary>
        /// This Create method has no new modifier, unlike CreateIdent above.
        /// </summary>
        IDiagnosticParameterSupportInfo																		CreateSupportInfo();

    }

    public partial interface IDiagnosticParameterCollection : IAutosarObjectCollection<IDiagnosticParameter> {
        /// <summary>
        /// Lookup by short name returns the general referrable type, so callers cast to reach the
        /// parameter members.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }
        new IDiagnosticParameter																		AddNew();

    }

    public partial interface IDiagnosticParameterElement : IAutosarObject  , IIdentifiable, IDiagnosticAbstractParameter, IDiagnosticServiceMappingDiagTarget  {
        /// <summary>
        /// ArraySize is a string, so a count is stored as text and not checked here.
        /// </summary>
        string																		ArraySize  
        { get; set; }
		/// <summary>
		/// SubElements has the same collection type as its owner's collection, so elements can nest
		/// to any depth and form a tree.
		/// </summary>
		IDiagnosticParameterElementCollection																		SubElements { get; }

    }

    public partial interface IDiagnosticParameterElementAccess : IAutosarObject  {
         /// <summary>
         /// A list of context element references sits beside one target element reference; both are
         /// get-only, so callers add to the list and edit the target reference in place.
         /// </summary>
         IDiagnosticParameterElementObjectRefCollection																		ContextElementRefs { get; }
         IDiagnosticParameterElementObjectRef																		TargetElementRef { get; }

    }

    public partial interface IDiagnosticParameterElementCollection : IAutosarObjectCollection<IDiagnosticParameterElement> {
        /// <summary>
        /// This indexer redeclares the base one with new, returning the typed element and allowing
        /// assignment by short name.
        /// </summary>
        new IDiagnosticParameterElement this[string shortName] { get; set; }
        /// <summary>
        /// The optional short name defaults to null.
        /// </summary>
        new IDiagnosticParameterElement																		AddNew(string shortName = null);

    }

    public partial interface IDiagnosticParameterElementObjectRef : IAutosarObjectRef, IRef  {
         DiagnosticParameterElementSubtypesEnum																		Dest  
        { get; set; }
         IDiagnosticParameterElement																		Target  
        { get; set; }

    }

    public partial interface IDiagnosticParameterElementObjectRefCollection : IAutosarObjectCollection<IDiagnosticParameterElementObjectRef> {
        new IDiagnosticParameterElementObjectRef																		AddNew();

    }

    public partial interface IDiagnosticParameterIdent : IAutosarObject  , IIdentifiable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IIdentCaption, IDiagnosticServiceMappingDiagTarget  {
		/// <summary>
		/// The ident is the root of the same element tree that IDiagnosticParameterElement
		/// continues through its own SubElements.
		/// </summary>
		IDiagnosticParameterElementCollection																		SubElements { get; }

    }

    public partial interface IDiagnosticParameterIdentObjectRef : IAutosarObjectRef, IRef  {
         DiagnosticParameterIdentSubtypesEnum																		Dest  
        { get; set; }
         IDiagnosticParameterIdent																		Target  
        { get; set; }

    }

    public partial interface IDiagnosticParameterIdentifier : IAutosarObject  , IIdentifiable, IPackageableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element  {
		/// <summary>
		/// DataElements is get-only, so parameters are added through the collection's AddNew rather
		/// than by replacing the collection.
		/// </summary>
		IDiagnosticParameterCollection																		DataElements { get; }
        string																		Id  
        { get; set; }
        /// <summary>
        /// PidSize and Id are strings, so sizes and identifiers are not range-checked at this
        /// level.
        /// </summary>
        string																		PidSize  
        { get; set; }
        IDiagnosticSupportInfoByte																		SupportInfoByte  
        { get; set; }
        /// <summary>
        /// The new modifier hides an inherited CreateSupportInfoByte, giving the typed
        /// support-info-byte return through this interface.
        /// </summary>
        new IDiagnosticSupportInfoByte																		CreateSupportInfoByte();

    }

    public partial interface IDiagnosticParameterIdentifierObjectRef : IAutosarObjectRef, IRef  {
         DiagnosticParameterIdentifierSubtypesEnum																		Dest  
        { get; set; }
         IDiagnosticParameterIdentifier																		Target  
        { get; set; }

    }

    public partial interface IDiagnosticParameterIdentifierObjectRefCollection : IAutosarObjectCollection<IDiagnosticParameterIdentifierObjectRef> {
        new IDiagnosticParameterIdentifierObjectRef																		AddNew();

    }

    public partial interface IDiagnosticParameterSupportInfo : IAutosarObject  {
        /// <summary>
        /// The bit position is held as a string.
        /// </summary>
        string																		SupportInfoBit  
        { get; set; }

    }

    public partial interface IDiagnosticPeriodicRate  : IAutosarObject  {
        /// <summary>
        /// Period is a double, a value type, so HasPeriod marks whether it is set; a zero Period
        /// alone does not show absence.
        /// </summary>
        double																		Period  
        { get; set; }
        bool																		HasPeriod  
        { get; set; }
        DiagnosticPeriodicRateCategoryEnum																		PeriodicRateCategory  
        { get; set; }
        /// <summary>
        /// Flags whether PeriodicRateCategory, an enum value type, holds a given value.
        /// </summary>
        bool																		HasPeriodicRateCategory  
        { get; set; }

    }

    public partial interface IDiagnosticPeriodicRateCollection : IAutosarObjectCollection<IDiagnosticPeriodicRate> {
        new IDiagnosticPeriodicRate																		AddNew();

    }

    public partial interface IDiagnosticPowertrainFreezeFrame : IAutosarObject, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element   {
		/// <summary>
		/// The freeze frame only lists references to parameter identifiers; the get-only collection
		/// is filled through its AddNew.
		/// </summary>
		IDiagnosticParameterIdentifierObjectRefCollection																		PidRefs { get; }
    }

    public partial interface IDiagnosticPowertrainFreezeFrameObjectRef : IAutosarObjectRef, IRef  {
         DiagnosticPowertrainFreezeFrameSubtypesEnum																		Dest  
        { get; set; }
         IDiagnosticPowertrainFreezeFrame																		Target  
        { get; set; }

    }

    public partial interface IDiagnosticProtocol : IAutosarObject  , GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element  {
		/// <summary>
		/// Connections and service tables are get-only collections of conditional references.
		/// </summary>
		IDiagnosticConnectionRefConditionalCollection DiagnosticConnections { get; }
         /// <summary>
         /// Priority and SendRespPendOnTransToBoot are variation-point objects rather than plain
         /// values, each settable or built by the new-declared Create methods below.
         /// </summary>
         IPositiveIntegerValueVariationPoint																		Priority  
        { get; set; }
        string																		ProtocolKind  
        { get; set; }
         IBooleanValueVariationPoint																		SendRespPendOnTransToBoot  
        { get; set; }
		IDiagnosticServiceTableRefConditionalCollection ServiceTables { get; }
        new IPositiveIntegerValueVariationPoint																		CreatePriority();
        new IBooleanValueVariationPoint																		CreateSendRespPendOnTransToBoot();

    }

    public partial interface IDiagnosticProvidedDataMapping : IAutosarObject  , IDiagnosticMapping, GalroDorPackage_Element  {
         /// <summary>
         /// The data element reference is get-only; DataProvider is free text.
         /// </summary>
         IDiagnosticDataElementObjectRef																		DataElementRef { get; }
        string																		DataProvider  
        { get; set; }

    }

    public partial interface IDiagnosticReadDataByIdentifier : IAutosarObject  , GalroDorElement, IDiagnosticServiceInstance, IDiagnosticDataByIdentifier, GalroDorPackage_Element  {
         /// <summary>
         /// Links the service instance to its class through a get-only reference whose Target is
         /// edited in place.
         /// </summary>
         IDiagnosticReadDataByIdentifierClassObjectRef																		ReadClassRef { get; }

    }

    public partial interface IDiagnosticReadDataByIdentifierClass : IAutosarObject  , GalroDorElement, IDiagnosticServiceClass, GalroDorPackage_Element  {
        /// <summary>
        /// The read limit is stored as a string and not checked here.
        /// </summary>
        string																		MaxDidToRead  
        { get; set; }

    }

    public partial interface IDiagnosticReadDataByIdentifierClassObjectRef : IAutosarObjectRef, IRef  {
         DiagnosticReadDataByIdentifierClassSubtypesEnum																		Dest  
        { get; set; }
         IDiagnosticReadDataByIdentifierClass																		Target  
        { get; set; }

    }

    public partial interface IDiagnosticReadDataByPeriodicId : IAutosarObject  , GalroDorElement, IDiagnosticServiceInstance, GalroDorPackage_Element  {
         /// <summary>
         /// The data identifier reference and the periodic class reference are both get-only and
         /// edited through their own members.
         /// </summary>
         IDiagnosticAbstractDataIdentifierObjectRef																		DataIdentifierRef { get; }
         IDiagnosticReadDataByPeriodicIdClassObjectRef																		ReadDataClassRef { get; }

    }

}
