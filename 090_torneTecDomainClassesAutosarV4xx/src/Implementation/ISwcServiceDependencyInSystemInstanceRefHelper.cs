/*
 * Lazily builds and caches the metadata descriptor for the
 * ISwcServiceDependencyInSystemInstanceRef interface. It follows the same create, store, then fill
 * order as the composition variant. Its four reference properties differ from that variant: every
 * lower bound is 0, the base reference is marked removed, and the context prototype list is
 * flagged as ordered. Property value types come from other helpers' getters, which build their
 * descriptors on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	using System;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	public class ISwcServiceDependencyInSystemInstanceRefHelper {

		/// <summary>
		/// Cached descriptor; it stays null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the type descriptor.</summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor {
			get {
				// Because the field is set before the descriptor is filled, nested reads during
				// the build see a non-null value and return it unfinished.
				if (_typeDescriptor == null) {

					// Create the TypeDescriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcServiceDependencyInSystemInstanceRef));

					_typeDescriptor.XsdName = "ISwcServiceDependencyInSystemInstanceRef";
					_typeDescriptor.QualifiedName = "SwcServiceDependencyInSystemInstanceRef";
					_typeDescriptor.Description = "Interface for class SwcServiceDependencyInSystemInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The self-reference resolves to the half-built descriptor already stored in
					// the field, so the type lists itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
							
					// Create the PropertyDescriptor "ISwcServiceDependencyInSystemInstanceRef.baseRef".
					IPropertyDescriptor prop_ISwcServiceDependencyInSystemInstanceRef_BaseRef = _typeDescriptor.PropertyDescriptors.AddNew();
					prop_ISwcServiceDependencyInSystemInstanceRef_BaseRef.Name = "BaseRef";
					prop_ISwcServiceDependencyInSystemInstanceRef_BaseRef.XsdName = "BASE-REF";
					prop_ISwcServiceDependencyInSystemInstanceRef_BaseRef.QualifiedName = "SwcServiceDependencyInSystemInstanceRef.base";
					// The base reference keeps a descriptor entry but is tagged removed, both in
					// this description and in its LifeCycleStatus below. It is the only property
					// here not marked valid.
					prop_ISwcServiceDependencyInSystemInstanceRef_BaseRef.Description = "LifeCycleStatus = REMOVED!!!";
					// Unlike the composition variant, whose base points at a composition type,
					// this base points at a system object reference.
					prop_ISwcServiceDependencyInSystemInstanceRef_BaseRef.TypeDescriptors.Add(ISystemObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 lets the removed base reference be absent.
					prop_ISwcServiceDependencyInSystemInstanceRef_BaseRef.LowerMultiplicity = 0;
					prop_ISwcServiceDependencyInSystemInstanceRef_BaseRef.UpperMultiplicity = 1;
					prop_ISwcServiceDependencyInSystemInstanceRef_BaseRef.LifeCycleStatus = "removed";
	
					// Create the PropertyDescriptor "ISwcServiceDependencyInSystemInstanceRef.contextRootSwComposition".
					IPropertyDescriptor prop_ISwcServiceDependencyInSystemInstanceRef_ContextRootSwComposition = _typeDescriptor.PropertyDescriptors.AddNew();
					// The context root composition reference is optional and single-valued, with
					// bounds 0 to 1.
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextRootSwComposition.Name = "ContextRootSwCompositionRef";
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextRootSwComposition.XsdName = "CONTEXT-ROOT-SW-COMPOSITION-REF";
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextRootSwComposition.QualifiedName = "SwcServiceDependencyInSystemInstanceRef.contextRootSwComposition";
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextRootSwComposition.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextRootSwComposition.LowerMultiplicity = 0;
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextRootSwComposition.UpperMultiplicity = 1;
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextRootSwComposition.LifeCycleStatus = "valid";
	
					// Create the PropertyDescriptor "ISwcServiceDependencyInSystemInstanceRef.contextSwComponentPrototype".
					IPropertyDescriptor prop_ISwcServiceDependencyInSystemInstanceRef_ContextSwComponentPrototype = _typeDescriptor.PropertyDescriptors.AddNew();
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextSwComponentPrototype.Name = "ContextSwComponentPrototypeRefs";
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextSwComponentPrototype.XsdName = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextSwComponentPrototype.QualifiedName = "SwcServiceDependencyInSystemInstanceRef.contextSwComponentPrototype";
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextSwComponentPrototype.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
					// Zero or more context prototype references are allowed, with Int32.MaxValue
					// as the open upper bound.
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextSwComponentPrototype.LowerMultiplicity = 0;
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextSwComponentPrototype.UpperMultiplicity = Int32.MaxValue;
					// Marks the sequence of context references as ordered. The matching property
					// in the composition variant does not set this flag.
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextSwComponentPrototype.IsOrdered = true;
					prop_ISwcServiceDependencyInSystemInstanceRef_ContextSwComponentPrototype.LifeCycleStatus = "valid";
	
					// Create the PropertyDescriptor "ISwcServiceDependencyInSystemInstanceRef.targetSwcServiceDependency".
					IPropertyDescriptor prop_ISwcServiceDependencyInSystemInstanceRef_TargetSwcServiceDependency = _typeDescriptor.PropertyDescriptors.AddNew();
					prop_ISwcServiceDependencyInSystemInstanceRef_TargetSwcServiceDependency.Name = "TargetSwcServiceDependencyRef";
					prop_ISwcServiceDependencyInSystemInstanceRef_TargetSwcServiceDependency.XsdName = "TARGET-SWC-SERVICE-DEPENDENCY-REF";
					prop_ISwcServiceDependencyInSystemInstanceRef_TargetSwcServiceDependency.QualifiedName = "SwcServiceDependencyInSystemInstanceRef.targetSwcServiceDependency";
					prop_ISwcServiceDependencyInSystemInstanceRef_TargetSwcServiceDependency.TypeDescriptors.Add(ISwcServiceDependencyObjectRefHelper.TypeDescriptor);
					// Here the target dependency reference may be absent (lower 0), while the
					// composition variant requires it (lower 1).
					prop_ISwcServiceDependencyInSystemInstanceRef_TargetSwcServiceDependency.LowerMultiplicity = 0;
					prop_ISwcServiceDependencyInSystemInstanceRef_TargetSwcServiceDependency.UpperMultiplicity = 1;
					prop_ISwcServiceDependencyInSystemInstanceRef_TargetSwcServiceDependency.LifeCycleStatus = "valid";
	
				}
				// Returns the cached descriptor, built on the first call only.
				return _typeDescriptor;
			}
		}
	}
}
