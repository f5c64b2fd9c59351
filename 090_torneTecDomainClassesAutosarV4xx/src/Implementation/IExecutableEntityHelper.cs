/*
 * Builds and caches, on first use, the descriptor for IExecutableEntity, which has six realized
 * interfaces and nine properties. Building it pulls in the activation-reason, conditional
 * exclusive-area, exclusive-area reference, nesting-order reference and SwAddrMethod reference
 * descriptors from their helpers, each of which is built if it has not been yet. Two properties,
 * CanEnterExclusiveAreaRefs and RunsInsideExclusiveAreaRefs, carry the lifecycle status "removed"
 * but are still added. Next to each of them sits a "valid" property with the same description
 * text, CanEnters or RunsInsides, whose elements are conditional references.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	///<summary>
	/// This is a helper class for torneTec.DomainClasses.Autosar.V4xx.IExecutableEntity. Use the TypeDescriptor 
	/// property to access meta information for this type.
	///</summary>
	public class IExecutableEntityHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the lists are filled, so the self-reference among
					// the realized interfaces returns this instance rather than entering the build
					// again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IExecutableEntity));
					_typeDescriptor.XsdName = "IExecutableEntity";
					_typeDescriptor.QualifiedName = "ExecutableEntity";
					_typeDescriptor.Description = "Abstraction of executable code.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableEntityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop0.Name = "ActivationReasons";
					m_prop0.XsdName = "ACTIVATION-REASONS";
					m_prop0.QualifiedName = "ExecutableEntity.activationReason";
					m_prop0.Description = "If the ExecutableEntity provides at least one activationReason element the RTE resp. BSW Scheduler shall provide means to read the activation vector of this executable entity execution. If no activationReason element is provided the feature of being able to determine the activating RTEEvent is disabled for this ExecutableEntity.";
					m_prop0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableEntityActivationReasonHelper.TypeDescriptor);
					// ActivationReasons holds activation-reason descriptors directly, not
					// references, with any count from zero up to Int32.MaxValue.
					m_prop0.LowerMultiplicity = 0;
					m_prop0.UpperMultiplicity = Int32.MaxValue;
					m_prop0.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop1 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop1.Name = "CanEnters";
					m_prop1.XsdName = "CAN-ENTERS";
					m_prop1.QualifiedName = "ExecutableEntity.canEnter";
					m_prop1.Description = "This means that the executable entity can enter/leave the referenced exclusive area through explicit API calls. This property was modified due to atpVariation (DirectedAssociationPattern).";
					// CanEnters elements are conditional exclusive-area references, so each entry
					// wraps a reference and, through IHasVariationPoint, can vary.
					m_prop1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaRefConditionalHelper.TypeDescriptor);
					m_prop1.LowerMultiplicity = 0;
					m_prop1.UpperMultiplicity = Int32.MaxValue;
					// IsSplitable, Splitkey and LatestBindingTime are set only on CanEnters and
					// RunsInsides; the Splitkey string names two paths separated by a comma: the
					// exclusive area and the variation point's short label.
					m_prop1.IsSplitable = true;
					m_prop1.Splitkey = "canEnter.exclusiveArea, canEnter.variationPoint.shortLabel";
					m_prop1.LatestBindingTime = "preCompileTime";
					m_prop1.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop2 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop2.Name = "CanEnterExclusiveAreaRefs";
					m_prop2.XsdName = "CAN-ENTER-EXCLUSIVE-AREA-REFS";
					m_prop2.QualifiedName = "ExecutableEntity.canEnterExclusiveArea";
					m_prop2.Description = "This means that the executable entity can enter/leave the referenced exclusive area through explicit API calls. [LifeCycleStatus = REMOVED!!!]";
					m_prop2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaObjectRefHelper.TypeDescriptor);
					m_prop2.LowerMultiplicity = 0;
					m_prop2.UpperMultiplicity = Int32.MaxValue;
					// CanEnterExclusiveAreaRefs is still described, with the same unbounded
					// reference list, but its lifecycle status is "removed", matching the note in
					// its description.
					m_prop2.LifeCycleStatus = "removed";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop3 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop3.Name = "ExclusiveAreaNestingOrderRefs";
					m_prop3.XsdName = "EXCLUSIVE-AREA-NESTING-ORDER-REFS";
					m_prop3.QualifiedName = "ExecutableEntity.exclusiveAreaNestingOrder";
					m_prop3.Description = "This represents the set of ExclusiveAreaNestingOrders recognized by this ExecutableEntity.";
					// Entries are nesting-order references, so one executable entity can refer to
					// several nesting orders defined elsewhere.
					m_prop3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaNestingOrderObjectRefHelper.TypeDescriptor);
					m_prop3.LowerMultiplicity = 0;
					m_prop3.UpperMultiplicity = Int32.MaxValue;
					m_prop3.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop4 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop4.Name = "MinimumStartInterval";
					m_prop4.XsdName = "MINIMUM-START-INTERVAL";
					m_prop4.QualifiedName = "ExecutableEntity.minimumStartInterval";
					m_prop4.Description = "Specifies the time in seconds by which two consecutive starts of an ExecutableEntity are guaranteed to be separated.";
					// MinimumStartInterval has no type descriptor, only multiplicity 0..1, so it
					// is optional and single-valued.
					m_prop4.LowerMultiplicity = 0;
					m_prop4.UpperMultiplicity = 1;
					m_prop4.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop5 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop5.Name = "ReentrancyLevel";
					m_prop5.XsdName = "REENTRANCY-LEVEL";
					m_prop5.QualifiedName = "ExecutableEntity.reentrancyLevel";
					m_prop5.Description = "The reentrancy level of this ExecutableEntity. See the documentation of the enumeration type ReentrancyLevelEnum for details. Please note that nonReentrant interfaces can have also reentrant or multicoreReentrant implementations, and reentrant interfaces can also have multicoreReentrant implementations.";
					// ReentrancyLevel is likewise untyped here and optional, at most one value.
					m_prop5.LowerMultiplicity = 0;
					m_prop5.UpperMultiplicity = 1;
					m_prop5.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop6 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop6.Name = "RunsInsides";
					m_prop6.XsdName = "RUNS-INSIDES";
					m_prop6.QualifiedName = "ExecutableEntity.runsInside";
					m_prop6.Description = "The executable entity runs completely inside the referenced exclusive area. This property was modified due to atpVariation (DirectedAssociationPattern).";
					m_prop6.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaRefConditionalHelper.TypeDescriptor);
					m_prop6.LowerMultiplicity = 0;
					m_prop6.UpperMultiplicity = Int32.MaxValue;
					// RunsInsides repeats the splitting setup of CanEnters, with its own
					// runsInside paths in the Splitkey.
					m_prop6.IsSplitable = true;
					m_prop6.Splitkey = "runsInside.exclusiveArea, runsInside.variationPoint.shortLabel";
					m_prop6.LatestBindingTime = "preCompileTime";
					m_prop6.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop7 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop7.Name = "RunsInsideExclusiveAreaRefs";
					m_prop7.XsdName = "RUNS-INSIDE-EXCLUSIVE-AREA-REFS";
					m_prop7.QualifiedName = "ExecutableEntity.runsInsideExclusiveArea";
					m_prop7.Description = "The executable entity runs completely inside the referenced exclusive area. [LifeCycleStatus = REMOVED!!!]";
					m_prop7.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaObjectRefHelper.TypeDescriptor);
					m_prop7.LowerMultiplicity = 0;
					m_prop7.UpperMultiplicity = Int32.MaxValue;
					// RunsInsideExclusiveAreaRefs is kept with status "removed", paired with the
					// "valid" RunsInsides property above.
					m_prop7.LifeCycleStatus = "removed";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop8 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop8.Name = "SwAddrMethodRef";
					m_prop8.XsdName = "SW-ADDR-METHOD-REF";
					m_prop8.QualifiedName = "ExecutableEntity.swAddrMethod";
					m_prop8.Description = "Addressing method related to this code entity. Via an association to the same SwAddrMethod, it can be specified that several code entities (even of different modules or components) shall be located in the same memory without already specifying the memory section itself.";
					// SwAddrMethodRef is an optional single reference, 0..1, typed by the
					// SwAddrMethod reference descriptor.
					m_prop8.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwAddrMethodObjectRefHelper.TypeDescriptor);
					m_prop8.LowerMultiplicity = 0;
					m_prop8.UpperMultiplicity = 1;
					m_prop8.LifeCycleStatus = "valid";
				}
				// Later calls skip the build branch and return the cached descriptor with all nine
				// properties.
				return _typeDescriptor;
			}
		}

	}

}
