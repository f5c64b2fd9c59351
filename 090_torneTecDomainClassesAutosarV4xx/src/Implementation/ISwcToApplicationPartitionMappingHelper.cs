/*
 * Lazily builds and caches the descriptor for ISwcToApplicationPartitionMapping. The mapping ties
 * a component prototype to an application partition. It has two optional single-valued properties:
 * an object reference to the partition, and an instance reference to the component in the system.
 * The descriptor is created, stored in the static field, and only then filled, so later reads
 * reuse it. Nested getter reads during the build receive the same unfinished instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	public class ISwcToApplicationPartitionMappingHelper {

		/// <summary>
		/// Shared cached descriptor; it is null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the type descriptor.</summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor {
			get {
				// The whole block runs only while the field is null. Because the field is set at
				// the start of the block, the build happens once per cached value.
				if (_typeDescriptor == null) {

					// Create the TypeDescriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcToApplicationPartitionMapping));

					_typeDescriptor.XsdName = "ISwcToApplicationPartitionMapping";
					_typeDescriptor.QualifiedName = "SwcToApplicationPartitionMapping";
					_typeDescriptor.Description = "Allows to map a given SwComponentPrototype to a formally defined partition at a point in time when the corresponding EcuInstance is not yet known or defined.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The self-reference resolves to the stored, partly built descriptor, so the
					// type appears first among its own realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToApplicationPartitionMappingHelper.TypeDescriptor);
					// The identifiable and referrable interface descriptors follow in order. Each
					// is built by its helper on first read if needed.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
							
					// Create the PropertyDescriptor "ISwcToApplicationPartitionMapping.applicationPartition".
					IPropertyDescriptor prop_ISwcToApplicationPartitionMapping_ApplicationPartition = _typeDescriptor.PropertyDescriptors.AddNew();
					// The partition is held as a plain object reference; its XsdName ends in REF.
					prop_ISwcToApplicationPartitionMapping_ApplicationPartition.Name = "ApplicationPartitionRef";
					prop_ISwcToApplicationPartitionMapping_ApplicationPartition.XsdName = "APPLICATION-PARTITION-REF";
					prop_ISwcToApplicationPartitionMapping_ApplicationPartition.QualifiedName = "SwcToApplicationPartitionMapping.applicationPartition";
					prop_ISwcToApplicationPartitionMapping_ApplicationPartition.Description = "Reference to an ApplicationPartition to which a SwComponentPrototype is mapped.";
					// The value type is the application partition object-reference descriptor,
					// taken from its helper.
					prop_ISwcToApplicationPartitionMapping_ApplicationPartition.TypeDescriptors.Add(IApplicationPartitionObjectRefHelper.TypeDescriptor);
					// Bounds 0 to 1 let a mapping exist without a partition reference.
					prop_ISwcToApplicationPartitionMapping_ApplicationPartition.LowerMultiplicity = 0;
					prop_ISwcToApplicationPartitionMapping_ApplicationPartition.UpperMultiplicity = 1;
					prop_ISwcToApplicationPartitionMapping_ApplicationPartition.LifeCycleStatus = "valid";
	
					// Create the PropertyDescriptor "ISwcToApplicationPartitionMapping.swComponentPrototype".
					IPropertyDescriptor prop_ISwcToApplicationPartitionMapping_SwComponentPrototype = _typeDescriptor.PropertyDescriptors.AddNew();
					// The component is held as an instance reference, IREF in the XSD tag, instead
					// of an object reference. Its value type is therefore an instance-ref
					// descriptor.
					prop_ISwcToApplicationPartitionMapping_SwComponentPrototype.Name = "SwComponentPrototypeIref";
					prop_ISwcToApplicationPartitionMapping_SwComponentPrototype.XsdName = "SW-COMPONENT-PROTOTYPE-IREF";
					prop_ISwcToApplicationPartitionMapping_SwComponentPrototype.QualifiedName = "SwcToApplicationPartitionMapping.swComponentPrototype";
					prop_ISwcToApplicationPartitionMapping_SwComponentPrototype.Description = "References to the software component instances that are mapped to the referenced ApplicationPartition. If the component prototype referenced is a composition, this indicates that all atomic software components within the composition are mapped to the ApplicationPartition. If there is additionally a mapping of some SwComponentPrototype INSIDE the Composition to another ApplicationPartition the inner mapping overrides the outer mapping.";
					// Uses the component-in-system instance reference descriptor, which the ECU
					// mapping constraint below also uses for its component.
					prop_ISwcToApplicationPartitionMapping_SwComponentPrototype.TypeDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor);
					// Optional and single-valued: at most one component instance reference per
					// mapping.
					prop_ISwcToApplicationPartitionMapping_SwComponentPrototype.LowerMultiplicity = 0;
					prop_ISwcToApplicationPartitionMapping_SwComponentPrototype.UpperMultiplicity = 1;
					prop_ISwcToApplicationPartitionMapping_SwComponentPrototype.LifeCycleStatus = "valid";
	
				}
				// Returns the cached descriptor; only the first call pays for the build.
				return _typeDescriptor;
			}
		}
	}
}
