/*
 * Lazily builds and caches the descriptor for ISwcToEcuMappingConstraint. It has three properties:
 * one optional component instance reference, a list of any length of ECU instance object
 * references, and an optional constraint type. The constraint type tells whether that ECU list is
 * dedicated or exclusive. As in the other helpers, the descriptor is stored before it is filled,
 * so self-references and nested reads return it unfinished instead of recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	using System;
	using System.Linq;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	public class ISwcToEcuMappingConstraintHelper {

		/// <summary>
		/// Null until the first read; after that it holds the one descriptor returned by every
		/// call.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the type descriptor.</summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor {
			get {
				// The field is assigned at the start of this block, so the block does not run
				// again once a descriptor is cached.
				if (_typeDescriptor == null) {

					// Create the TypeDescriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcToEcuMappingConstraint));

					_typeDescriptor.XsdName = "ISwcToEcuMappingConstraint";
					_typeDescriptor.QualifiedName = "SwcToEcuMappingConstraint";
					_typeDescriptor.Description = "The System Constraint Description has to describe dedicated and exclusive mapping of SW-Cs to one or more ECUs. Dedicated mapping means that the SW-C can only be mapped to the ECUs it is dedicated to. Exclusive Mapping means that the SW-C cannot be mapped to the ECUs it is excluded from.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading its own getter here returns the stored descriptor, making the type
					// its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToEcuMappingConstraintHelper.TypeDescriptor);
					// It realizes the generic mapping constraint, base object and variation point
					// interfaces, in that order.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMappingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
							
					// Create the PropertyDescriptor "ISwcToEcuMappingConstraint.component".
					IPropertyDescriptor prop_ISwcToEcuMappingConstraint_Component = _typeDescriptor.PropertyDescriptors.AddNew();
					// The component is an instance reference, whose descriptor is shared with the
					// partition mapping's component property.
					prop_ISwcToEcuMappingConstraint_Component.Name = "ComponentIref";
					prop_ISwcToEcuMappingConstraint_Component.XsdName = "COMPONENT-IREF";
					prop_ISwcToEcuMappingConstraint_Component.QualifiedName = "SwcToEcuMappingConstraint.component";
					prop_ISwcToEcuMappingConstraint_Component.Description = "Reference to SwComponentPrototypes for which the dedicated or exclusive mapping is defined.";
					prop_ISwcToEcuMappingConstraint_Component.TypeDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor);
					// Bounds 0 to 1 allow at most one component instance reference per constraint.
					prop_ISwcToEcuMappingConstraint_Component.LowerMultiplicity = 0;
					prop_ISwcToEcuMappingConstraint_Component.UpperMultiplicity = 1;
					prop_ISwcToEcuMappingConstraint_Component.LifeCycleStatus = "valid";
	
					// Create the PropertyDescriptor "ISwcToEcuMappingConstraint.ecuInstance".
					IPropertyDescriptor prop_ISwcToEcuMappingConstraint_EcuInstance = _typeDescriptor.PropertyDescriptors.AddNew();
					// The ECU list holds object references to ECU instances. How they are read
					// depends on the constraint type property that follows.
					prop_ISwcToEcuMappingConstraint_EcuInstance.Name = "EcuInstanceRefs";
					prop_ISwcToEcuMappingConstraint_EcuInstance.XsdName = "ECU-INSTANCE-REFS";
					prop_ISwcToEcuMappingConstraint_EcuInstance.QualifiedName = "SwcToEcuMappingConstraint.ecuInstance";
					prop_ISwcToEcuMappingConstraint_EcuInstance.Description = "If the dedicated mapping is described, the SwComponentPrototypes can only be mapped to these referenced ECUInstances. If the exclusive mapping is described, the SwComponentPrototypes cannot be mapped to these referenced ECUInstances.";
					// Each list entry's value type is the ECU instance object-reference
					// descriptor.
					prop_ISwcToEcuMappingConstraint_EcuInstance.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
					prop_ISwcToEcuMappingConstraint_EcuInstance.LowerMultiplicity = 0;
					// Zero or more ECU references are allowed, with Int32.MaxValue as the open
					// upper bound.
					prop_ISwcToEcuMappingConstraint_EcuInstance.UpperMultiplicity = Int32.MaxValue;
					prop_ISwcToEcuMappingConstraint_EcuInstance.LifeCycleStatus = "valid";
	
					// Create the PropertyDescriptor "ISwcToEcuMappingConstraint.swcToEcuMappingConstraintType".
					IPropertyDescriptor prop_ISwcToEcuMappingConstraint_SwcToEcuMappingConstraintType = _typeDescriptor.PropertyDescriptors.AddNew();
					// This property holds the dedicated-or-exclusive choice rather than a
					// reference, so its name carries no Ref suffix.
					prop_ISwcToEcuMappingConstraint_SwcToEcuMappingConstraintType.Name = "SwcToEcuMappingConstraintType";
					prop_ISwcToEcuMappingConstraint_SwcToEcuMappingConstraintType.XsdName = "SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE";
					prop_ISwcToEcuMappingConstraint_SwcToEcuMappingConstraintType.QualifiedName = "SwcToEcuMappingConstraint.swcToEcuMappingConstraintType";
					prop_ISwcToEcuMappingConstraint_SwcToEcuMappingConstraintType.Description = "This attribute determines if dedicated or exclusive mapping is used.";
					// The constraint type is optional and single; it tells how the ECU list
					// is read when it is given.
					prop_ISwcToEcuMappingConstraint_SwcToEcuMappingConstraintType.LowerMultiplicity = 0;
					prop_ISwcToEcuMappingConstraint_SwcToEcuMappingConstraintType.UpperMultiplicity = 1;
					prop_ISwcToEcuMappingConstraint_SwcToEcuMappingConstraintType.LifeCycleStatus = "valid";
	
				}
				// Returns the cached descriptor; the build runs on the first read only.
				return _typeDescriptor;
			}
		}
	}
}
