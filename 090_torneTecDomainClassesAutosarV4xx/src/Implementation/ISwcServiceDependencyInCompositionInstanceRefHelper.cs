/*
 * Lazily builds and caches one metadata descriptor for the
 * ISwcServiceDependencyInCompositionInstanceRef interface. The descriptor links the .NET type to
 * its XSD element name, qualified model name, realized interfaces and four reference properties.
 * The first read of TypeDescriptor creates the object, stores it in the static field, and only
 * then fills it in, so every later read returns that same cached instance. Each property names
 * other helpers' TypeDescriptor getters, which build their own descriptors the first time they are
 * read. So the first read here can set off a chain of descriptor builds across helper classes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	using System;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	public class ISwcServiceDependencyInCompositionInstanceRefHelper {

		/// <summary>
		/// Holds the cached descriptor. It is null until the first read of TypeDescriptor; after
		/// that the getter hands back this same object.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the type descriptor.</summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor {
			get {
				// The descriptor is assigned to the field before any of its members are set. So
				// this null test fails for any nested read made while it is still being filled.
				if (_typeDescriptor == null) {

					// Create the TypeDescriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcServiceDependencyInCompositionInstanceRef));

					_typeDescriptor.XsdName = "ISwcServiceDependencyInCompositionInstanceRef";
					_typeDescriptor.QualifiedName = "SwcServiceDependencyInCompositionInstanceRef";
					_typeDescriptor.Description = "LifeCycleStatus = REMOVED!!!";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reads this class's own getter while the field is already set. The call
					// returns the half-built descriptor instead of recursing without end, so the
					// descriptor lists itself as its first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor);
					// The other realized interfaces follow in this order, after the descriptor
					// itself. Code that walks RealizedInterfaceDescriptors sees them in the order
					// they are added.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
							
					// Create the PropertyDescriptor "ISwcServiceDependencyInCompositionInstanceRef.baseRef".
					IPropertyDescriptor prop_ISwcServiceDependencyInCompositionInstanceRef_BaseRef = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name is the .NET property name. XsdName on the next line is the XML element
					// tag for the same value.
					prop_ISwcServiceDependencyInCompositionInstanceRef_BaseRef.Name = "BaseRef";
					prop_ISwcServiceDependencyInCompositionInstanceRef_BaseRef.XsdName = "BASE-REF";
					prop_ISwcServiceDependencyInCompositionInstanceRef_BaseRef.QualifiedName = "SwcServiceDependencyInCompositionInstanceRef.base";
					// The allowed value type is the composition-type object reference, whose
					// descriptor that helper's getter builds on demand.
					prop_ISwcServiceDependencyInCompositionInstanceRef_BaseRef.TypeDescriptors.Add(ICompositionSwComponentTypeObjectRefHelper.TypeDescriptor);
					// Lower and upper bounds of 1 make the base reference required and
					// single-valued.
					prop_ISwcServiceDependencyInCompositionInstanceRef_BaseRef.LowerMultiplicity = 1;
					prop_ISwcServiceDependencyInCompositionInstanceRef_BaseRef.UpperMultiplicity = 1;
					prop_ISwcServiceDependencyInCompositionInstanceRef_BaseRef.LifeCycleStatus = "valid";
	
					// Create the PropertyDescriptor "ISwcServiceDependencyInCompositionInstanceRef.rootContext".
					IPropertyDescriptor prop_ISwcServiceDependencyInCompositionInstanceRef_RootContext = _typeDescriptor.PropertyDescriptors.AddNew();
					prop_ISwcServiceDependencyInCompositionInstanceRef_RootContext.Name = "RootContextRef";
					prop_ISwcServiceDependencyInCompositionInstanceRef_RootContext.XsdName = "ROOT-CONTEXT-REF";
					prop_ISwcServiceDependencyInCompositionInstanceRef_RootContext.QualifiedName = "SwcServiceDependencyInCompositionInstanceRef.rootContext";
					prop_ISwcServiceDependencyInCompositionInstanceRef_RootContext.Description = "This identifies the rootSoftwareComposition if the instanceRef is modelled in the System context.";
					prop_ISwcServiceDependencyInCompositionInstanceRef_RootContext.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
					// Lower 0 and upper 1 make the root context optional and single-valued, unlike
					// the required base and target references.
					prop_ISwcServiceDependencyInCompositionInstanceRef_RootContext.LowerMultiplicity = 0;
					prop_ISwcServiceDependencyInCompositionInstanceRef_RootContext.UpperMultiplicity = 1;
					prop_ISwcServiceDependencyInCompositionInstanceRef_RootContext.LifeCycleStatus = "valid";
	
					// Create the PropertyDescriptor "ISwcServiceDependencyInCompositionInstanceRef.contextSwComponentPrototype".
					IPropertyDescriptor prop_ISwcServiceDependencyInCompositionInstanceRef_ContextSwComponentPrototype = _typeDescriptor.PropertyDescriptors.AddNew();
					prop_ISwcServiceDependencyInCompositionInstanceRef_ContextSwComponentPrototype.Name = "ContextSwComponentPrototypeRefs";
					prop_ISwcServiceDependencyInCompositionInstanceRef_ContextSwComponentPrototype.XsdName = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
					prop_ISwcServiceDependencyInCompositionInstanceRef_ContextSwComponentPrototype.QualifiedName = "SwcServiceDependencyInCompositionInstanceRef.contextSwComponentPrototype";
					prop_ISwcServiceDependencyInCompositionInstanceRef_ContextSwComponentPrototype.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
					// A lower bound of 1 demands at least one context prototype reference.
					// Int32.MaxValue acts as the open upper bound, so there is no fixed limit.
					prop_ISwcServiceDependencyInCompositionInstanceRef_ContextSwComponentPrototype.LowerMultiplicity = 1;
					prop_ISwcServiceDependencyInCompositionInstanceRef_ContextSwComponentPrototype.UpperMultiplicity = Int32.MaxValue;
					prop_ISwcServiceDependencyInCompositionInstanceRef_ContextSwComponentPrototype.LifeCycleStatus = "valid";
	
					// Create the PropertyDescriptor "ISwcServiceDependencyInCompositionInstanceRef.targetSwcServiceDependency".
					IPropertyDescriptor prop_ISwcServiceDependencyInCompositionInstanceRef_TargetSwcServiceDependency = _typeDescriptor.PropertyDescriptors.AddNew();
					prop_ISwcServiceDependencyInCompositionInstanceRef_TargetSwcServiceDependency.Name = "TargetSwcServiceDependencyRef";
					prop_ISwcServiceDependencyInCompositionInstanceRef_TargetSwcServiceDependency.XsdName = "TARGET-SWC-SERVICE-DEPENDENCY-REF";
					prop_ISwcServiceDependencyInCompositionInstanceRef_TargetSwcServiceDependency.QualifiedName = "SwcServiceDependencyInCompositionInstanceRef.targetSwcServiceDependency";
					// The target's value type is ISwcServiceDependencyObjectRef, whose descriptor
					// is built by ISwcServiceDependencyObjectRefHelper below. Reading that getter
					// here may build it for the first time.
					prop_ISwcServiceDependencyInCompositionInstanceRef_TargetSwcServiceDependency.TypeDescriptors.Add(ISwcServiceDependencyObjectRefHelper.TypeDescriptor);
					prop_ISwcServiceDependencyInCompositionInstanceRef_TargetSwcServiceDependency.LowerMultiplicity = 1;
					prop_ISwcServiceDependencyInCompositionInstanceRef_TargetSwcServiceDependency.UpperMultiplicity = 1;
					prop_ISwcServiceDependencyInCompositionInstanceRef_TargetSwcServiceDependency.LifeCycleStatus = "valid";
	
				}
				// On the first read this returns the descriptor just filled in; later reads skip
				// the whole block.
				return _typeDescriptor;
			}
		}
	}
}
