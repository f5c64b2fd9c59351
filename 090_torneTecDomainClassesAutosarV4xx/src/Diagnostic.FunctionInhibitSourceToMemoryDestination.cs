/*
 * Declares interface contracts for a set of AUTOSAR diagnostic model elements, the typed reference
 * objects that point at them, and the collections that hold either kind; none of it carries
 * implementation or stored state. Element interfaces expose their links to other elements as
 * get-only ObjectRef properties. Each ObjectRef interface redeclares Dest and Target with `new`,
 * so that Target is typed to the one element interface it points at. The element collections add
 * members through AddNew and look them up by short name, while the reference collections declare
 * only a parameterless AddNew. Settable child objects such as variation-point values and instance
 * references have a CreateX method beside the property, and enum-valued attributes other than Dest
 * are paired with a bool HasX flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionInhibitSource" />
	/// </summary>
	public interface IDiagnosticFunctionInhibitSourceCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionInhibitSource>
	{
		/// <summary>
		/// Gets or sets the <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionInhibitSource" /> by the specified short name.
		/// </summary>
		/// <param name="shortName"></param>
		/// <returns></returns>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionInhibitSource this[string shortName] { get; set; }

		/// <summary>
		/// Adds a new <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionInhibitSource" /> element to this collection.
		/// </summary>
		/// <param name="shortName">
		/// Short name of the new element. If <c>null</c> (default), the short name will be
		/// automatically generated.
		/// </param>
		/// <returns> The newly created <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionInhibitSource" /> object. </returns>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionInhibitSource AddNew(string shortName = null);

	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticFunctionInhibitSourceObjectRef.
	/// </summary>
	public interface IDiagnosticFunctionInhibitSourceObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// The `new` modifier hides an inherited Dest of the same name with this narrower enum
		/// type. Member lookup follows the static type, so a caller holding the object as IRef or
		/// IAutosarObjectRef binds to the inherited member and not to this one. Code that must see
		/// this enum value has to hold the reference as IDiagnosticFunctionInhibitSourceObjectRef.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.DiagnosticFunctionInhibitSourceSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Target is redeclared with `new` so that it reads and writes
		/// IDiagnosticFunctionInhibitSource directly, without a cast from a base reference type.
		/// The interface declares no link between Target and Dest. Code that sets one should
		/// therefore not rely on this contract alone to keep the other consistent.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionInhibitSource Target { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIndicator.
	/// </summary>
	public interface IDiagnosticIndicator : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// The threshold is held as a variation-point object rather than a plain number, so a
		/// caller reads the value through that object and not as an int. The property is settable,
		/// which lets an existing variation-point instance be attached directly instead of one made
		/// through CreateHealingCycleCounterThreshold.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IPositiveIntegerValueVariationPoint HealingCycleCounterThreshold { get; set; }
		/// <summary>
		/// The indicator kind is wrapped in an enum-value variation point rather than exposed as a
		/// bare enum, so reading it goes through IDiagnosticIndicatorTypeEnumValueVariationPoint
		/// and its MixedContentItems. The property is named Type, so code in this type's scope that
		/// means System.Type may need to qualify it.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorTypeEnumValueVariationPoint Type { get; set; }
		/// <summary>
		/// Returns a fresh variation-point object for the threshold. The signature does not say
		/// whether the new object is also stored in HealingCycleCounterThreshold. A caller that
		/// needs it attached should check the property afterwards or assign the result explicitly.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IPositiveIntegerValueVariationPoint CreateHealingCycleCounterThreshold();
		/// <summary>
		/// Factory counterpart of the Type property. As with CreateHealingCycleCounterThreshold,
		/// the contract only promises a returned instance, not that Type now refers to it.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorTypeEnumValueVariationPoint CreateType();
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIndicatorObjectRef.
	/// </summary>
	public interface IDiagnosticIndicatorObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Hides the inherited Dest with DiagnosticIndicatorSubtypesEnum through `new`. Which Dest
		/// a call reaches depends on the static type of the expression, not on the runtime object.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.DiagnosticIndicatorSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Typed access to the referenced indicator. It gives the same narrowing for
		/// IDiagnosticIndicator that the other ObjectRef interfaces here give for their own element
		/// type.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicator Target { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIndicatorPortMapping.
	/// </summary>
	public interface IDiagnosticIndicatorPortMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSwMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only, so the mapping's reference object itself cannot be replaced through this
		/// interface. To point the mapping at a different indicator, a caller changes Target or
		/// Dest on the object this property returns.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorObjectRef IndicatorRef { get; }
		/// <summary>
		/// Also get-only and handled the same way as IndicatorRef: the process link is changed by
		/// mutating the returned IProcessDesignObjectRef, not by assigning a new one.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IProcessDesignObjectRef ProcessRef { get; }
		/// <summary>
		/// Unlike the two refs above, this instance reference is settable, so it can be replaced
		/// wholesale or cleared by assigning a different object.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref { get; set; }
		/// <summary>
		/// Creates an instance-reference object for RPortPrototypeInExecutableIref. The signature
		/// alone does not guarantee the property is updated, so assign the result if the mapping
		/// must hold it.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref();
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIndicatorTypeEnumValueVariationPoint.
	/// </summary>
	public interface IDiagnosticIndicatorTypeEnumValueVariationPoint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IAttributeValueVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IFormulaExpression, torneTec.DomainClasses.Autosar.V4xx.IAbstractEnumerationValueVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IVariationPointProxy_ValueAccess
	{
		/// <summary>
		/// Redeclared with `new` to return a collection typed to
		/// IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem. That collection adds
		/// typed helpers: a generic AddNew&lt;TT&gt;, GetSubcollection&lt;TSub&gt; for filtering by
		/// subtype, and dedicated adders for string objects and the two system-constant reference
		/// kinds. Code reaching the items through a base interface binds to the inherited
		/// MixedContentItems member instead.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection MixedContentItems { get; }
	}

	/// <summary>
	/// Collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem" />
	/// </summary>
	public interface IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem>
	{
		/// <summary>
		/// Returns a sublist of this collection with only those elements that can be cast to TSub.
		/// </summary>
		/// <typeparam name="TSub">Subtype</typeparam>
		/// <returns>A subcollection with elements of the specified type</returns>
		torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem;

		/// <summary>
		/// Adds a new <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem" /> element to this collection.
		/// </summary>
		/// <typeparam name="TT">The type of the new element.</typeparam>
		/// <returns> The newly created element. </returns>
		TT AddNew<TT>() where TT : class, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem;
		
		/// <summary>
		/// Adds one new <see cref="torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscStringObjectRef" /> element to this collection.
		/// </summary>
		/// <returns>
		/// The newly created <see cref="torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscStringObjectRef" /> object.
		/// </returns>
		torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
		
		/// <summary>
		/// Adds one new <see cref="torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscObjectRef" /> element to this collection.
		/// </summary>
		/// <returns>
		/// The newly created <see cref="torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscObjectRef" /> object.
		/// </returns>
		torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
		
		/// <summary>
		/// Adds one new <see cref="torneTec.DomainClasses.Autosar.V4xx.IStringObject" /> element to this collection.
		/// </summary>
		/// <returns>
		/// The newly created <see cref="torneTec.DomainClasses.Autosar.V4xx.IStringObject" /> object.
		/// </returns>
		torneTec.DomainClasses.Autosar.V4xx.IStringObject AddNewStringObject();
	}
	/// <summary>
	/// Interface of AUTOSAR element DiagnosticInfoType.
	/// </summary>
	public interface IDiagnosticInfoType : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only collection of parameters. Entries are added or removed through the returned
		/// IDiagnosticParameterCollection rather than by replacing the collection.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterCollection DataElements { get; }
		/// <summary>
		/// Id is plain text, so the type places no numeric format or range on it; any such check
		/// has to happen where the value is produced or consumed.
		/// </summary>
		string Id { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticInfoTypeObjectRef.
	/// </summary>
	public interface IDiagnosticInfoTypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Narrows the inherited Dest to DiagnosticInfoTypeSubtypesEnum by hiding it with `new`.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.DiagnosticInfoTypeSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Typed Target for IDiagnosticInfoType. Reading it through a base reference interface
		/// binds to the inherited Target instead.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticInfoType Target { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticInhibitSourceEventMapping.
	/// </summary>
	public interface IDiagnosticInhibitSourceEventMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// The mapping exposes three separate get-only references: an event, an event group and an
		/// inhibition source. The interface declares no rule about which of them must be filled, so
		/// code reading the mapping should expect any combination.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticEventObjectRef DiagnosticEventRef { get; }
		/// <summary>
		/// Get-only event-group reference. It is edited through the returned
		/// IDiagnosticFimEventGroupObjectRef, in the same way as DiagnosticEventRef.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFimEventGroupObjectRef EventGroupRef { get; }
		/// <summary>
		/// Points at an IDiagnosticFunctionInhibitSource through the
		/// IDiagnosticFunctionInhibitSourceObjectRef declared at the top of this document. Its
		/// Target therefore comes back typed without a cast.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionInhibitSourceObjectRef InhibitionSourceRef { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIoControl.
	/// </summary>
	public interface IDiagnosticIoControl : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceInstance, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Collection of enable-mask bits for this IO control. It is get-only, so bits are managed
		/// through the collection's own members.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticControlEnableMaskBitCollection ControlEnableMaskBits { get; }
		/// <summary>
		/// Get-only reference to the data identifier this control operates on, changed via the
		/// returned ref's Target or Dest.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataIdentifierObjectRef DataIdentifierRef { get; }
		/// <summary>
		/// Typed as string, not bool, so the contract accepts any text here. Code that treats the
		/// value as a flag must parse it and decide how to handle text that is neither value.
		/// </summary>
		string FreezeCurrentState { get; set; }
		/// <summary>
		/// Get-only reference to the IO control class, resolved through
		/// IDiagnosticIoControlClassObjectRef, whose Target is typed to IDiagnosticIoControlClass.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIoControlClassObjectRef IoControlClassRef { get; }
		/// <summary>
		/// Same string-typed pattern as FreezeCurrentState; the interface puts no constraint on the
		/// text.
		/// </summary>
		string ResetToDefault { get; set; }
		/// <summary>
		/// String-typed like the two properties above, so a consistency check across the three
		/// flags is not enforced by this contract.
		/// </summary>
		string ShortTermAdjustment { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIoControlClassObjectRef.
	/// </summary>
	public interface IDiagnosticIoControlClassObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Hides the inherited Dest with DiagnosticIoControlClassSubtypesEnum; the static type
		/// chosen by the caller decides which member is used.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.DiagnosticIoControlClassSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Typed Target for the IO control class referenced from
		/// IDiagnosticIoControl.IoControlClassRef.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIoControlClass Target { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIoControlNeeds.
	/// </summary>
	public interface IDiagnosticIoControlNeeds : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCapabilityElement, torneTec.DomainClasses.Autosar.V4xx.IServiceNeeds, torneTec.DomainClasses.Autosar.V4xx.ISwcServiceDependency_ServiceNeeds, torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency_ServiceItem, torneTec.DomainClasses.Autosar.V4xx.IBswServiceDependency_ServiceNeeds
	{
		/// <summary>
		/// Get-only link to the needs object that supplies the current value; repoint it by
		/// changing the returned reference's Target.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticValueNeedsObjectRef CurrentValueRef { get; }
		/// <summary>
		/// The identifier number is kept as text. A value written in hexadecimal or in decimal
		/// notation fits the type equally, so callers must agree on one notation.
		/// </summary>
		string DidNumber { get; set; }
		/// <summary>
		/// String rather than bool, so a "supported" answer is whatever text the caller stores and
		/// must be interpreted where it is read.
		/// </summary>
		string FreezeCurrentStateSupported { get; set; }
		/// <summary>
		/// Same string-typed capability flag as FreezeCurrentStateSupported.
		/// </summary>
		string ResetToDefaultSupported { get; set; }
		/// <summary>
		/// Same string-typed capability flag. The three Supported properties are independent
		/// members with no declared relation to each other.
		/// </summary>
		string ShortTermAdjustmentSupported { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIumpr.
	/// </summary>
	public interface IDiagnosticIumpr : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only reference to the diagnostic event this ratio belongs to.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticEventObjectRef EventRef { get; }
		/// <summary>
		/// An enum property is a value type and cannot be null, so it holds some value whether or
		/// not one was ever set. HasRatioKind is the member that can express presence.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.DiagnosticIumprKindEnum RatioKind { get; set; }
		/// <summary>
		/// Presence flag for RatioKind. For example, code that reads RatioKind while HasRatioKind
		/// is false gets the enum's current value with no indication that it was never set, so
		/// check the flag first.
		/// </summary>
		bool HasRatioKind { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIumprDenominatorGroup.
	/// </summary>
	public interface IDiagnosticIumprDenominatorGroup : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only collection of references. Its AddNew takes no short name, since the reference
		/// collections here declare only a parameterless AddNew.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprObjectRefCollection IumprRefs { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIumprGroup.
	/// </summary>
	public interface IDiagnosticIumprGroup : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Settable single group identifier held as a name-token variation point, separate from the
		/// IumprGroupIdentifiers collection below. The interface declares no link between the two.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint GroupIdentifier { get; set; }
		/// <summary>
		/// Collection of group identifiers. Its short-name indexer returns the base
		/// IAutosarReferrableObject and has no setter, unlike the typed get/set indexers of the
		/// element collections here, so lookups need a cast and replacement goes through AddNew.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprGroupIdentifierCollection IumprGroupIdentifiers { get; }
		/// <summary>
		/// Get-only collection of references to the grouped IDiagnosticIumpr elements, appended
		/// with the parameterless AddNew.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprObjectRefCollection IumprRefs { get; }
		/// <summary>
		/// Creates a name-token variation point for GroupIdentifier. Whether it is stored in the
		/// property is not part of this signature.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint CreateGroupIdentifier();
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIumprGroupIdentifier.
	/// </summary>
	public interface IDiagnosticIumprGroupIdentifier : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
	{
		/// <summary>
		/// The identifier is plain text; format and uniqueness are not constrained by the type.
		/// </summary>
		string GroupId { get; set; }
	}

	/// <summary>
	/// Collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprGroupIdentifier" />
	/// </summary>
	public interface IDiagnosticIumprGroupIdentifierCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprGroupIdentifier>
	{
		/// <summary>
		/// Gets the <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject" /> by the specified short name.
		/// </summary>
		/// <param name="shortName"></param>
		/// <returns></returns>
		torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

		/// <summary>
		/// Adds a new <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprGroupIdentifier" /> element to this collection.
		/// </summary>
		/// <returns> The newly created <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprGroupIdentifier" /> object. </returns>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprGroupIdentifier AddNew();

	}
	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIumprObjectRef.
	/// </summary>
	public interface IDiagnosticIumprObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Narrows the inherited Dest to DiagnosticIumprSubtypesEnum through `new`.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.DiagnosticIumprSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Typed Target for IDiagnosticIumpr. This is the element type held by
		/// IDiagnosticIumprObjectRefCollection and by
		/// IDiagnosticIumprToFunctionIdentifierMapping.IumprRef.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumpr Target { get; set; }
	}

	/// <summary>
	/// Collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprObjectRef" />
	/// </summary>
	public interface IDiagnosticIumprObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprObjectRef>
	{
		/// <summary>
		/// Adds a new <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprObjectRef" /> element to this collection.
		/// </summary>
		/// <returns> The newly created <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprObjectRef" /> object. </returns>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprObjectRef AddNew();

	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticIumprToFunctionIdentifierMapping.
	/// </summary>
	public interface IDiagnosticIumprToFunctionIdentifierMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only function-identifier side of the mapping; change it through the returned
		/// reference object.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticFunctionIdentifierObjectRef FunctionIdentifierRef { get; }
		/// <summary>
		/// Get-only side of the mapping that points at the IDiagnosticIumpr, typed through
		/// IDiagnosticIumprObjectRef so Target needs no cast.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprObjectRef IumprRef { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticJ1939ExpandedFreezeFrame.
	/// </summary>
	public interface IDiagnosticJ1939ExpandedFreezeFrame : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Declares the same two members as IDiagnosticJ1939FreezeFrame, but neither interface
		/// lists the other as a base. A method written against one of them does not accept the
		/// other.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939NodeObjectRef NodeRef { get; }
		/// <summary>
		/// Get-only collection of references; entries are appended with
		/// IDiagnosticJ1939SpnObjectRefCollection.AddNew, which takes no name.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939SpnObjectRefCollection SpnRefs { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticJ1939FreezeFrame.
	/// </summary>
	public interface IDiagnosticJ1939FreezeFrame : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Same member shape as the expanded freeze frame's NodeRef, declared separately on this
		/// interface.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939NodeObjectRef NodeRef { get; }
		/// <summary>
		/// Separate declaration of the same collection type used by the expanded freeze frame.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939SpnObjectRefCollection SpnRefs { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticJ1939Node.
	/// </summary>
	public interface IDiagnosticJ1939Node : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only link from this node to a J1939 network-management node; repoint it via the
		/// returned reference's Target.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IJ1939NmNodeObjectRef NmNodeRef { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticJ1939NodeObjectRef.
	/// </summary>
	public interface IDiagnosticJ1939NodeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Hides the inherited Dest with DiagnosticJ1939NodeSubtypesEnum by `new`.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.DiagnosticJ1939NodeSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Typed Target for IDiagnosticJ1939Node. It is used by NodeRef on the freeze-frame and
		/// software-mapping interfaces and by SendingNodeRefs.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939Node Target { get; set; }
	}

	/// <summary>
	/// Collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939NodeObjectRef" />
	/// </summary>
	public interface IDiagnosticJ1939NodeObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939NodeObjectRef>
	{
		/// <summary>
		/// Adds a new <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939NodeObjectRef" /> element to this collection.
		/// </summary>
		/// <returns> The newly created <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939NodeObjectRef" /> object. </returns>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939NodeObjectRef AddNew();

	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticJ1939Spn.
	/// </summary>
	public interface IDiagnosticJ1939Spn : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// The number is held as text, so the type enforces neither a numeric format nor a range on
		/// it.
		/// </summary>
		string Spn { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticJ1939SpnMapping.
	/// </summary>
	public interface IDiagnosticJ1939SpnMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Collection of node references, so one mapping can name several sending nodes; AddNew
		/// appends an empty reference whose Target the caller then sets.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939NodeObjectRefCollection SendingNodeRefs { get; }
		/// <summary>
		/// Single get-only reference to the mapped IDiagnosticJ1939Spn.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939SpnObjectRef SpnRef { get; }
		/// <summary>
		/// Get-only reference to the system signal on the other side of the mapping.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.ISystemSignalObjectRef SystemSignalRef { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticJ1939SpnObjectRef.
	/// </summary>
	public interface IDiagnosticJ1939SpnObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Narrows the inherited Dest to DiagnosticJ1939SpnSubtypesEnum by hiding it with `new`.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.DiagnosticJ1939SpnSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Typed Target for IDiagnosticJ1939Spn, shared by SpnRef and the SpnRefs collections.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939Spn Target { get; set; }
	}

	/// <summary>
	/// Collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939SpnObjectRef" />
	/// </summary>
	public interface IDiagnosticJ1939SpnObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939SpnObjectRef>
	{
		/// <summary>
		/// Adds a new <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939SpnObjectRef" /> element to this collection.
		/// </summary>
		/// <returns> The newly created <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939SpnObjectRef" /> object. </returns>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939SpnObjectRef AddNew();

	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticJ1939SwMapping.
	/// </summary>
	public interface IDiagnosticJ1939SwMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSwMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only reference to the J1939 node this software mapping binds.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticJ1939NodeObjectRef NodeRef { get; }
		/// <summary>
		/// Settable instance reference to the component prototype, so the whole reference object
		/// can be swapped or replaced with one from CreateSwComponentPrototypeIref.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IComponentInCompositionInstanceRef SwComponentPrototypeIref { get; set; }
		/// <summary>
		/// Returns a new component instance reference; assign it to SwComponentPrototypeIref if the
		/// mapping must hold it, since the signature does not promise that.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IComponentInCompositionInstanceRef CreateSwComponentPrototypeIref();
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticMapping.
	/// </summary>
	public interface IDiagnosticMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement
	{
		/// <summary>
		/// Software-cluster links shared by the mapping interfaces in this document that list
		/// IDiagnosticMapping as a base, six of them. IDiagnosticMapping itself does not list
		/// GalroDorPackage_Element, while those six do.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef { get; }
		/// <summary>
		/// Same reference type as ProviderSoftwareClusterRef, so the compiler cannot catch the
		/// provider and requester links being swapped.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticMasterToSlaveEventMapping.
	/// </summary>
	public interface IDiagnosticMasterToSlaveEventMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Master and slave event links have the same type, IDiagnosticEventObjectRef. Assigning a
		/// Target to the wrong one compiles and goes unnoticed by the type system.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticEventObjectRef MasterEventRef { get; }
		/// <summary>
		/// Get-only, like MasterEventRef; change the slave event through the returned reference's
		/// Target.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticEventObjectRef SlaveEventRef { get; }
	}

	/// <summary>
	/// Collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMasterToSlaveEventMapping" />
	/// </summary>
	public interface IDiagnosticMasterToSlaveEventMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMasterToSlaveEventMapping>
	{
		/// <summary>
		/// Gets or sets the <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMasterToSlaveEventMapping" /> by the specified short name.
		/// </summary>
		/// <param name="shortName"></param>
		/// <returns></returns>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMasterToSlaveEventMapping this[string shortName] { get; set; }

		/// <summary>
		/// Adds a new <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMasterToSlaveEventMapping" /> element to this collection.
		/// </summary>
		/// <param name="shortName">
		/// Short name of the new element. If <c>null</c> (default), the short name will be
		/// automatically generated.
		/// </param>
		/// <returns> The newly created <see cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMasterToSlaveEventMapping" /> object. </returns>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMasterToSlaveEventMapping AddNew(string shortName = null);

	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticMasterToSlaveEventMappingSet.
	/// </summary>
	public interface IDiagnosticMasterToSlaveEventMappingSet : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only collection of mappings. Its indexer gets or replaces a mapping by short name,
		/// and AddNew accepts an optional short name.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMasterToSlaveEventMappingCollection MasterToSlaveEventMappings { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticMeasurementIdentifier.
	/// </summary>
	public interface IDiagnosticMeasurementIdentifier : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// The identifier value is a positive-integer variation point, so its number is read
		/// through that object and not as an int.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IPositiveIntegerValueVariationPoint ObdMid { get; set; }
		/// <summary>
		/// Creates a positive-integer variation point for ObdMid. Storing it in the property is not
		/// guaranteed by the signature.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IPositiveIntegerValueVariationPoint CreateObdMid();
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticMeasurementIdentifierObjectRef.
	/// </summary>
	public interface IDiagnosticMeasurementIdentifierObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Hides the inherited Dest with DiagnosticMeasurementIdentifierSubtypesEnum via `new`.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.DiagnosticMeasurementIdentifierSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Typed Target for IDiagnosticMeasurementIdentifier.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMeasurementIdentifier Target { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticMemoryAddressableRangeAccess.
	/// </summary>
	public interface IDiagnosticMemoryAddressableRangeAccess : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceInstance, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMemoryByAddress
	{
		/// <summary>
		/// Collection of references to memory identifiers, so one access element can cover several
		/// address ranges; entries are added through the collection.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMemoryIdentifierObjectRefCollection MemoryRangeRefs { get; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticMemoryDestination.
	/// </summary>
	public interface IDiagnosticMemoryDestination : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement
	{
		/// <summary>
		/// String-typed setting with no format constraint from the interface; code that treats it
		/// as a flag must interpret the text itself.
		/// </summary>
		string AgingRequiresTestedCycle { get; set; }
		/// <summary>
		/// Value-type enum that always holds some value; pair reads with HasClearDtcLimitation to
		/// tell an explicitly set limitation from an unset one.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.DiagnosticClearDtcLimitationEnum ClearDtcLimitation { get; set; }
		/// <summary>
		/// Presence flag for ClearDtcLimitation, following the same HasX pattern as the other enum
		/// settings on this interface.
		/// </summary>
		bool HasClearDtcLimitation { get; set; }
		/// <summary>
		/// The mask is kept as text, so bit values must be parsed by whoever reads it; the type
		/// does not check the width or notation.
		/// </summary>
		string DtcStatusAvailabilityMask { get; set; }
		/// <summary>
		/// Enum setting paired with HasEventDisplacementStrategy; the enum value alone cannot show
		/// that it was never assigned.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.DiagnosticEventDisplacementStrategyEnum EventDisplacementStrategy { get; set; }
		/// <summary>
		/// Presence flag for EventDisplacementStrategy.
		/// </summary>
		bool HasEventDisplacementStrategy { get; set; }
		/// <summary>
		/// A count held as a string, so "8" and "0x08" are both accepted by the type and any
		/// numeric range is enforced elsewhere.
		/// </summary>
		string MaxNumberOfEventEntries { get; set; }
		/// <summary>
		/// Enum setting paired with HasMemoryEntryStorageTrigger; check the flag before trusting
		/// the value.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.DiagnosticMemoryEntryStorageTriggerEnum MemoryEntryStorageTrigger { get; set; }
		/// <summary>
		/// Presence flag for MemoryEntryStorageTrigger.
		/// </summary>
		bool HasMemoryEntryStorageTrigger { get; set; }
		/// <summary>
		/// Enum setting paired with HasStatusBitHandlingTestFailedSinceLastClear, under the same
		/// HasX rule.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum StatusBitHandlingTestFailedSinceLastClear { get; set; }
		/// <summary>
		/// Presence flag for StatusBitHandlingTestFailedSinceLastClear.
		/// </summary>
		bool HasStatusBitHandlingTestFailedSinceLastClear { get; set; }
		/// <summary>
		/// String-typed like AgingRequiresTestedCycle, so any flag meaning has to be parsed from
		/// text.
		/// </summary>
		string StatusBitStorageTestFailed { get; set; }
		/// <summary>
		/// Enum setting paired with HasTypeOfFreezeFrameRecordNumeration; this interface has five
		/// such enum-and-flag pairs.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.DiagnosticTypeOfFreezeFrameRecordNumerationEnum TypeOfFreezeFrameRecordNumeration { get; set; }
		/// <summary>
		/// Presence flag for TypeOfFreezeFrameRecordNumeration.
		/// </summary>
		bool HasTypeOfFreezeFrameRecordNumeration { get; set; }
	}

	/// <summary>
	/// Interface of AUTOSAR element DiagnosticMemoryDestinationObjectRef.
	/// </summary>
	public interface IDiagnosticMemoryDestinationObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Hides the inherited Dest with DiagnosticMemoryDestinationSubtypesEnum via `new`.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.DiagnosticMemoryDestinationSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Typed as the general IDiagnosticMemoryDestination. The three TargetAs properties below
		/// offer subtype-typed access to the referenced destination.
		/// </summary>
		new torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMemoryDestination Target { get; set; }
		/// <summary>
		/// Reads or writes the target as a mirror destination without a cast from Target. The
		/// interface declares no relation among Target and the three TargetAs properties.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror { get; set; }
		/// <summary>
		/// Subtype-typed access for a primary destination, alongside Target and the other two
		/// TargetAs properties.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary { get; set; }
		/// <summary>
		/// Subtype-typed access for a user-defined destination, completing the three TargetAs
		/// variants on this reference.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined { get; set; }
	}
}
