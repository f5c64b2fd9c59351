/*
 * Builds seven static metadata descriptors for hardware-description interfaces and keeps each one
 * for reuse. Four describe entity types: category, description entity, element connector and
 * element. Three describe reference types that point at those entities. Each helper's
 * TypeDescriptor getter fills in names, a description, the realized interfaces and property
 * descriptors with allowed types and multiplicities the first time it is read, then returns the
 * same object on later reads. Because the helpers read one another's getters while building, the
 * first read of one helper can build several others, and some chains loop back to a helper that is
 * still being built.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	//===================================


	///<summary>Type descriptor helper for hardware categories.<br/>
	///Interface type: ETasInterfaceType.INTERFACE</summary>
	///<remarks>
	///Target type(s):<br/>
	///<br/>
	/// </remarks>
	public class IHwCategoryHelper
	{
		/// <summary>
		/// Holds the built descriptor. Null means it has not been built yet. The field is set at
		/// the start of the build, before any other step, so re-entrant reads during construction
		/// see a non-null value.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		///<summary>Type descriptor for this interface</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be assigned before any interface or property is added,
					// because later steps read this same getter again, directly or through other
					// helpers. If the field were still null, such a read would start a second
					// build and recurse without end. Those reads therefore receive this descriptor
					// while it is still incomplete.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
						typeof(IHwCategory));
					_typeDescriptor.XsdName = @"IHwCategory";
					_typeDescriptor.QualifiedName = @"HwCategory";
					_typeDescriptor.Description = @"This metaclass represents the ability to declare hardware categories and its particular attributes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					//add realized interfaces and its type descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwCategoryHelper.TypeDescriptor);
					// The self-entry above reads the getter that is already running, and that read
					// returns the field just assigned. The entries from here on list the other
					// realized interfaces in one flat sequence. Any helper that has not been built
					// yet is built on this first read.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// add property HwAttributeDefs
					IPropertyDescriptor hwAttributeDefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// AddNew returns a fresh entry of PropertyDescriptors, and the following lines
					// fill it in field by field. Each property in this file follows the same
					// pattern.
					hwAttributeDefsPropertyDescriptor.Name = @"HwAttributeDefs";
					hwAttributeDefsPropertyDescriptor.XsdName = @"HW-ATTRIBUTE-DEFS";
					hwAttributeDefsPropertyDescriptor.QualifiedName = @"HwCategory.hwAttributeDef";
					hwAttributeDefsPropertyDescriptor.Description = @"This aggregation describes particular hardware attribute definition.";
					// The allowed element type is the HwAttributeDef descriptor, so building
					// HwCategory also builds that helper on first use.
					hwAttributeDefsPropertyDescriptor.TypeDescriptors.Add(IHwAttributeDefHelper.TypeDescriptor);
					// With a lower bound of 0 and an upper bound of int.MaxValue, the list may be
					// empty or hold any number of entries. For example, 0, 1 or 500 attribute
					// definitions all fall within the range.
					hwAttributeDefsPropertyDescriptor.LowerMultiplicity = 0;
					hwAttributeDefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					hwAttributeDefsPropertyDescriptor.LifeCycleStatus = @"valid";
					// finish adding properties
				}
				// Returns the cached instance. If this read happened while construction was still
				// running higher up the call stack, the instance returned has not received all its
				// properties yet.
				return _typeDescriptor;
			}
		}
	}

	//===================================

	///<summary>RefType which is used for reference</summary>
	///<remarks>
	///Target type(s):<br/>
	///<br/>
	///    HwCategory<br/>
	/// </remarks>
	public class IHwCategoryObjectRefHelper
	{
		/// <summary>
		/// Same lazy cache as in the other helpers. Null until the first read of TypeDescriptor.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		///<summary>Type descriptor for this interface</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
						typeof(IHwCategoryObjectRef));
					_typeDescriptor.XsdName = @"IHwCategoryObjectRef";
					_typeDescriptor.QualifiedName = @"HwCategoryRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     HwCategory";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					//add realized interfaces and its type descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwCategoryObjectRefHelper.TypeDescriptor);
					// A reference type realizes the generic reference interfaces, not the
					// interfaces of the entity it points to. The same four-entry shape is repeated
					// in the other reference helpers below.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// add property Dest
					IPropertyDescriptor destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Dest gets a name, an XSD name and a description but no QualifiedName, unlike
					// the aggregated properties of the entity helpers.
					destPropertyDescriptor.Name = @"Dest";
					destPropertyDescriptor.XsdName = @"DEST";
					destPropertyDescriptor.Description = @"Attribute DEST.";
					// The allowed target is the HwCategory entity descriptor, not this reference
					// helper, and this single target type matches the one named in the
					// description.
					destPropertyDescriptor.TypeDescriptors.Add(IHwCategoryHelper.TypeDescriptor);
					// A lower and upper bound of 1 each means the descriptor requires exactly one
					// destination per reference.
					destPropertyDescriptor.LowerMultiplicity = 1;
					destPropertyDescriptor.UpperMultiplicity = 1;
					destPropertyDescriptor.LifeCycleStatus = @"valid";
					// finish adding properties
				}
				return _typeDescriptor;
			}
		}
	}

	//===================================


	///<summary>It is the common base for holding the description of hardware elements.<br/>
	///Interface type: ETasInterfaceType.INTERFACE</summary>
	///<remarks>
	///Target type(s):<br/>
	///<br/>
	/// </remarks>
	public class IHwDescriptionEntityHelper
	{
		/// <summary>
		/// Lazy cache for the description-entity descriptor. It is set at the start of the build,
		/// as in the other helpers.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		///<summary>Type descriptor for this interface</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
						typeof(IHwDescriptionEntity));
					_typeDescriptor.XsdName = @"IHwDescriptionEntity";
					_typeDescriptor.QualifiedName = @"HwDescriptionEntity";
					_typeDescriptor.Description = @"This meta-class represents the ability to describe a hardware entity.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					//add realized interfaces and its type descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
					// This entity realizes only the identifiable and referrable chain. No
					// packageable, collectable or variation-point interface is listed here, unlike
					// HwCategory and HwElement.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// add property HwTypeRef
					IPropertyDescriptor hwTypeRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					hwTypeRefPropertyDescriptor.Name = @"HwTypeRef";
					hwTypeRefPropertyDescriptor.XsdName = @"HW-TYPE-REF";
					hwTypeRefPropertyDescriptor.QualifiedName = @"HwDescriptionEntity.hwType";
					hwTypeRefPropertyDescriptor.Description = @"This association is used to assign an optional HwType which contains the common attribute values for all occurences of this HwDescriptionEntity. Note that HwTypes can not be redefined and therefore shall not have a hwType reference.";
					// The element type is the HwType reference descriptor, not the HwType entity,
					// so the property holds a reference object. A range of 0..1 makes it optional
					// and single-valued.
					hwTypeRefPropertyDescriptor.TypeDescriptors.Add(IHwTypeObjectRefHelper.TypeDescriptor);
					hwTypeRefPropertyDescriptor.LowerMultiplicity = 0;
					hwTypeRefPropertyDescriptor.UpperMultiplicity = 1;
					hwTypeRefPropertyDescriptor.LifeCycleStatus = @"valid";
					// add property HwCategoryRefs
					IPropertyDescriptor hwCategoryRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					hwCategoryRefsPropertyDescriptor.Name = @"HwCategoryRefs";
					hwCategoryRefsPropertyDescriptor.XsdName = @"HW-CATEGORY-REFS";
					hwCategoryRefsPropertyDescriptor.QualifiedName = @"HwDescriptionEntity.hwCategory";
					hwCategoryRefsPropertyDescriptor.Description = @"One of the associations representing one particular category of the hardware entity.";
					// Categories are held as IHwCategoryObjectRef entries. Reading that helper
					// also reads IHwCategoryHelper through its Dest property, so both category
					// descriptors get built here if they were not built before.
					hwCategoryRefsPropertyDescriptor.TypeDescriptors.Add(IHwCategoryObjectRefHelper.TypeDescriptor);
					hwCategoryRefsPropertyDescriptor.LowerMultiplicity = 0;
					hwCategoryRefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					hwCategoryRefsPropertyDescriptor.LifeCycleStatus = @"valid";
					// add property HwAttributeValues
					IPropertyDescriptor hwAttributeValuesPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					hwAttributeValuesPropertyDescriptor.Name = @"HwAttributeValues";
					hwAttributeValuesPropertyDescriptor.XsdName = @"HW-ATTRIBUTE-VALUES";
					hwAttributeValuesPropertyDescriptor.QualifiedName = @"HwDescriptionEntity.hwAttributeValue";
					hwAttributeValuesPropertyDescriptor.Description = @"This aggregation represents a particular hardware attribute value.";
					hwAttributeValuesPropertyDescriptor.TypeDescriptors.Add(IHwAttributeValueHelper.TypeDescriptor);
					hwAttributeValuesPropertyDescriptor.LowerMultiplicity = 0;
					hwAttributeValuesPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					// Of the three properties here, only the attribute-value aggregation is marked
					// splitable and given a Splitkey and LatestBindingTime; the two reference
					// lists are not. Its Splitkey names the role and then the variation point's
					// short label, separated by a comma.
					hwAttributeValuesPropertyDescriptor.IsSplitable = true;
					hwAttributeValuesPropertyDescriptor.Splitkey = "hwAttributeValue, hwAttributeValue.variationPoint.shortLabel";
					hwAttributeValuesPropertyDescriptor.LatestBindingTime = "systemDesignTime";
					hwAttributeValuesPropertyDescriptor.LifeCycleStatus = @"valid";
					// finish adding properties
				}
				return _typeDescriptor;
			}
		}
	}

	//===================================

	///<summary>RefType which is used for reference</summary>
	///<remarks>
	///Target type(s):<br/>
	///<br/>
	///    HwElement<br/>
	///    HwPin<br/>
	///    HwPinGroup<br/>
	///    HwType<br/>
	/// </remarks>
	public class IHwDescriptionEntityObjectRefHelper
	{
		/// <summary>
		/// Lazy cache for the description-entity reference descriptor, filled on the first read.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		///<summary>Type descriptor for this interface</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
						typeof(IHwDescriptionEntityObjectRef));
					_typeDescriptor.XsdName = @"IHwDescriptionEntityObjectRef";
					_typeDescriptor.QualifiedName = @"HwDescriptionEntityRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     HwElement     HwPin     HwPinGroup     HwType";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					//add realized interfaces and its type descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityObjectRefHelper.TypeDescriptor);
					// The same four generic reference interfaces are used as for the category
					// reference.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// add property Dest
					IPropertyDescriptor destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destPropertyDescriptor.Name = @"Dest";
					destPropertyDescriptor.XsdName = @"DEST";
					destPropertyDescriptor.Description = @"Attribute DEST.";
					// Dest accepts four entity types, added in the same order the description text
					// lists them. A reference may point at any one of them, but the 1..1 bounds
					// still allow only one destination. Reading the pin, pin group and type
					// helpers here builds them if they are not built yet.
					destPropertyDescriptor.TypeDescriptors.Add(IHwElementHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IHwPinHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IHwPinGroupHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IHwTypeHelper.TypeDescriptor);
					destPropertyDescriptor.LowerMultiplicity = 1;
					destPropertyDescriptor.UpperMultiplicity = 1;
					destPropertyDescriptor.LifeCycleStatus = @"valid";
					// finish adding properties
				}
				return _typeDescriptor;
			}
		}
	}

	//===================================


	///<summary>Description of a connector between HwElements.<br/>
	///Interface type: ETasInterfaceType.INTERFACE</summary>
	///<remarks>
	///Target type(s):<br/>
	///<br/>
	/// </remarks>
	public class IHwElementConnectorHelper
	{
		/// <summary>
		/// Lazy cache for the connector descriptor. It may be first built from inside
		/// IHwElementHelper's build.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		///<summary>Type descriptor for this interface</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
						typeof(IHwElementConnector));
					_typeDescriptor.XsdName = @"IHwElementConnector";
					_typeDescriptor.QualifiedName = @"HwElementConnector";
					_typeDescriptor.Description = @"This meta-class represents the ability to connect two hardware elements. The details of the connection can be refined by hwPinGroupConnection.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					//add realized interfaces and its type descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwElementConnectorHelper.TypeDescriptor);
					// The connector realizes IDescribable and carries a variation point, but it is
					// not listed as identifiable or referrable.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// add property HwElementRefs
					IPropertyDescriptor hwElementRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					hwElementRefsPropertyDescriptor.Name = @"HwElementRefs";
					hwElementRefsPropertyDescriptor.XsdName = @"HW-ELEMENT-REFS";
					hwElementRefsPropertyDescriptor.QualifiedName = @"HwElementConnector.hwElement";
					hwElementRefsPropertyDescriptor.Description = @"This association connects two hardware elements.";
					// Elements are listed as IHwElementObjectRef entries, and reading that helper
					// leads to IHwElementHelper through its Dest property. The 0..int.MaxValue
					// bounds let the descriptor accept any count of element references.
					hwElementRefsPropertyDescriptor.TypeDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
					hwElementRefsPropertyDescriptor.LowerMultiplicity = 0;
					hwElementRefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					hwElementRefsPropertyDescriptor.LifeCycleStatus = @"valid";
					// add property HwPinGroupConnections
					IPropertyDescriptor hwPinGroupConnectionsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					hwPinGroupConnectionsPropertyDescriptor.Name = @"HwPinGroupConnections";
					hwPinGroupConnectionsPropertyDescriptor.XsdName = @"HW-PIN-GROUP-CONNECTIONS";
					hwPinGroupConnectionsPropertyDescriptor.QualifiedName = @"HwElementConnector.hwPinGroupConnection";
					hwPinGroupConnectionsPropertyDescriptor.Description = @"This represents one particular connection between two hardware pin groups.";
					// Pin group connections and the pin connections below are both splitable
					// aggregates keyed by role and variation point short label. Because both lower
					// bounds are 0, a connector may hold either kind, both or neither.
					hwPinGroupConnectionsPropertyDescriptor.TypeDescriptors.Add(IHwPinGroupConnectorHelper.TypeDescriptor);
					hwPinGroupConnectionsPropertyDescriptor.LowerMultiplicity = 0;
					hwPinGroupConnectionsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					hwPinGroupConnectionsPropertyDescriptor.IsSplitable = true;
					hwPinGroupConnectionsPropertyDescriptor.Splitkey = "hwPinGroupConnection, hwPinGroupConnection.variationPoint.shortLabel";
					hwPinGroupConnectionsPropertyDescriptor.LatestBindingTime = "systemDesignTime";
					hwPinGroupConnectionsPropertyDescriptor.LifeCycleStatus = @"valid";
					// add property HwPinConnections
					IPropertyDescriptor hwPinConnectionsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					hwPinConnectionsPropertyDescriptor.Name = @"HwPinConnections";
					hwPinConnectionsPropertyDescriptor.XsdName = @"HW-PIN-CONNECTIONS";
					hwPinConnectionsPropertyDescriptor.QualifiedName = @"HwElementConnector.hwPinConnection";
					hwPinConnectionsPropertyDescriptor.Description = @"This represents one particular connection between two hardware pins. This connection shall be used if pin-to-pin-connection is to be described but no description of the connection between the hierarchical composition of HwPinGroups (using HwPinGroupConnector) is required.";
					// The element type here is the pin connector helper, while the property above
					// uses the pin group connector helper.
					hwPinConnectionsPropertyDescriptor.TypeDescriptors.Add(IHwPinConnectorHelper.TypeDescriptor);
					hwPinConnectionsPropertyDescriptor.LowerMultiplicity = 0;
					hwPinConnectionsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					hwPinConnectionsPropertyDescriptor.IsSplitable = true;
					hwPinConnectionsPropertyDescriptor.Splitkey = "hwPinConnection, hwPinConnection.variationPoint.shortLabel";
					hwPinConnectionsPropertyDescriptor.LatestBindingTime = "systemDesignTime";
					hwPinConnectionsPropertyDescriptor.LifeCycleStatus = @"valid";
					// finish adding properties
				}
				return _typeDescriptor;
			}
		}
	}

	//===================================


	///<summary>This meta-class represents the ability to describe Hardware Elements on an instance level.<br/>
	///Interface type: ETasInterfaceType.INTERFACE</summary>
	///<remarks>
	///Target type(s):<br/>
	///<br/>
	/// </remarks>
	public class IHwElementHelper
	{
		/// <summary>
		/// Lazy cache for the element descriptor. It is assigned first in the build so that the
		/// loop through the connector and element reference helpers ends here.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		///<summary>Type descriptor for this interface</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
						typeof(IHwElement));
					_typeDescriptor.XsdName = @"IHwElement";
					_typeDescriptor.QualifiedName = @"HwElement";
					_typeDescriptor.Description = @"This represents the ability to describe Hardware Elements on an instance level. The particular types of hardware are distinguished by the category. This category determines the applicable attributes. The possible categories and attributes are defined in HwCategory.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					//add realized interfaces and its type descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwElementHelper.TypeDescriptor);
					// Listing IHwDescriptionEntityHelper pulls in that descriptor, which in turn
					// reads the type and category reference helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// add property NestedElements
					IPropertyDescriptor nestedElementsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					nestedElementsPropertyDescriptor.Name = @"NestedElements";
					nestedElementsPropertyDescriptor.XsdName = @"NESTED-ELEMENTS";
					nestedElementsPropertyDescriptor.QualifiedName = @"HwElement.nestedElement";
					nestedElementsPropertyDescriptor.Description = @"This association is used to establish hierarchies of hw elements. Note that one particular HwElement can be target of this association only once. I.e. multiple instantiation of the same HwElement is not supported (at any hierarchy level). This property was modified due to atpVariation (DirectedAssociationPattern).";
					// Nested elements are held as IHwElementRefConditional entries, not as plain
					// element references. Their Splitkey reaches into nestedElement.hwElement
					// instead of naming only the role.
					nestedElementsPropertyDescriptor.TypeDescriptors.Add(IHwElementRefConditionalHelper.TypeDescriptor);
					nestedElementsPropertyDescriptor.LowerMultiplicity = 0;
					nestedElementsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					nestedElementsPropertyDescriptor.IsSplitable = true;
					nestedElementsPropertyDescriptor.Splitkey = "nestedElement.hwElement, nestedElement.variationPoint.shortLabel";
					nestedElementsPropertyDescriptor.LatestBindingTime = "systemDesignTime";
					nestedElementsPropertyDescriptor.LifeCycleStatus = @"valid";
					// add property HwPinGroups
					IPropertyDescriptor hwPinGroupsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					hwPinGroupsPropertyDescriptor.Name = @"HwPinGroups";
					hwPinGroupsPropertyDescriptor.XsdName = @"HW-PIN-GROUPS";
					hwPinGroupsPropertyDescriptor.QualifiedName = @"HwElement.hwPinGroup";
					hwPinGroupsPropertyDescriptor.Description = @"This aggregation is used to describe the connection facilities of a hardware element. Note that hardware element has no pins but only pingroups.";
					// Pin groups are aggregated directly. Their Splitkey uses
					// hwPinGroup.shortName, where the other split lists in this file use the role
					// name itself.
					hwPinGroupsPropertyDescriptor.TypeDescriptors.Add(IHwPinGroupHelper.TypeDescriptor);
					hwPinGroupsPropertyDescriptor.LowerMultiplicity = 0;
					hwPinGroupsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					hwPinGroupsPropertyDescriptor.IsSplitable = true;
					hwPinGroupsPropertyDescriptor.Splitkey = "hwPinGroup.shortName, hwPinGroup.variationPoint.shortLabel";
					hwPinGroupsPropertyDescriptor.LatestBindingTime = "systemDesignTime";
					hwPinGroupsPropertyDescriptor.LifeCycleStatus = @"valid";
					// add property HwElementConnections
					IPropertyDescriptor hwElementConnectionsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					hwElementConnectionsPropertyDescriptor.Name = @"HwElementConnections";
					hwElementConnectionsPropertyDescriptor.XsdName = @"HW-ELEMENT-CONNECTIONS";
					hwElementConnectionsPropertyDescriptor.QualifiedName = @"HwElement.hwElementConnection";
					hwElementConnectionsPropertyDescriptor.Description = @"This represents one particular connection between two hardware elements.";
					// If the connector helper has not been built yet, reading it here leads
					// through IHwElementObjectRefHelper back to this getter. That inner read gets
					// the field set at the top, at a point where this property's type list is
					// still empty.
					hwElementConnectionsPropertyDescriptor.TypeDescriptors.Add(IHwElementConnectorHelper.TypeDescriptor);
					hwElementConnectionsPropertyDescriptor.LowerMultiplicity = 0;
					hwElementConnectionsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					hwElementConnectionsPropertyDescriptor.IsSplitable = true;
					hwElementConnectionsPropertyDescriptor.Splitkey = "hwElementConnection, hwElementConnection.variationPoint.shortLabel";
					hwElementConnectionsPropertyDescriptor.LatestBindingTime = "systemDesignTime";
					hwElementConnectionsPropertyDescriptor.LifeCycleStatus = @"valid";
					// finish adding properties
				}
				// Once the outer build reaches this point, every property has been added,
				// including those seen only partly by re-entrant reads.
				return _typeDescriptor;
			}
		}
	}

	//===================================

	///<summary>RefType which is used for reference</summary>
	///<remarks>
	///Target type(s):<br/>
	///<br/>
	///    HwElement<br/>
	/// </remarks>
	public class IHwElementObjectRefHelper
	{
		/// <summary>
		/// Lazy cache for the element reference descriptor. It can be built first from inside the
		/// connector build.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		///<summary>Type descriptor for this interface</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
						typeof(IHwElementObjectRef));
					_typeDescriptor.XsdName = @"IHwElementObjectRef";
					_typeDescriptor.QualifiedName = @"HwElementRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     HwElement";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					//add realized interfaces and its type descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
					// The same four generic reference interfaces are used as for the other
					// reference helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// add property Dest
					IPropertyDescriptor destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destPropertyDescriptor.Name = @"Dest";
					destPropertyDescriptor.XsdName = @"DEST";
					destPropertyDescriptor.Description = @"Attribute DEST.";
					// Reading IHwElementHelper here reuses the element descriptor if a build of it
					// is already under way higher in the call stack; otherwise this read starts
					// that build. Either way only one element descriptor ever exists.
					destPropertyDescriptor.TypeDescriptors.Add(IHwElementHelper.TypeDescriptor);
					destPropertyDescriptor.LowerMultiplicity = 1;
					// The 1..1 bounds mean exactly one destination element per reference.
					destPropertyDescriptor.UpperMultiplicity = 1;
					destPropertyDescriptor.LifeCycleStatus = @"valid";
					// finish adding properties
				}
				return _typeDescriptor;
			}
		}
	}
}
