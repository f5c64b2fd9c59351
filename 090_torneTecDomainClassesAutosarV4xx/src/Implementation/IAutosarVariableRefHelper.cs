/*
 * Builds and caches, on first read, the descriptor for the variable-reference interface. That
 * interface has three ways to point at a variable: an implementation-datatype instance ref, an
 * atomic-component instance ref, or a direct reference to a local variable data prototype. Each
 * property is typed by another helper's descriptor, so the first read here also builds those three
 * descriptors if nobody has yet. The interface realizes only itself and the Foundation object
 * interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject=torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarObjectHelper=torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for AUTOSAR class 'IAutosarVariableRef'.
	/// </summary>
	public class IAutosarVariableRefHelper
	{
		// Variables
		// ------------------------------------------------------------------	
		#region Variables


		private static ITypeDescriptor _typeDescriptor;


		#endregion


		// Properties
		// ------------------------------------------------------------------
		#region Properties


		/// <summary>
		/// Get the ITypeDescriptor object for 'IAutosarVariableRef'.
		/// </summary>
		/// <value>The ITypeDescriptor object for 'IAutosarVariableRef'.</value>
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
		public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Only the first read builds the descriptor; later reads return the cached one.
				if (_typeDescriptor == null)
				{
					// Assigned before the realized-interface list is filled, so the self-add below
					// gets this instance back from the getter.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarVariableRef));
					_typeDescriptor.XsdName = "IAutosarVariableRef";
					_typeDescriptor.QualifiedName = "AutosarVariableRef";
					_typeDescriptor.Description = "This class represents a reference to a variable within AUTOSAR which can be one of the following use cases: localVariable: * localVariable which is used as whole (e.g. InterRunnableVariable, inputValue for curve) autosarVariable: * a variable provided via Port which is used as whole (e.g. dataAccesspoints) * an element inside of a composite local variable typed by ApplicationDatatype (e.g. inputValue for a curve) * an element inside of a composite variable provided via Port and typed by ApplicationDatatype (e.g. inputValue for a curve) autosarVariableInImplDatatype: * an element inside of a composite local variable typed by ImplementationDatatype (e.g. nvramData mapping) * an element inside of a composite variable provided via Port and typed by ImplementationDatatype (e.g. inputValue for a curve)";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Re-entrant read: the field is already set, so the descriptor is added to its
					// own list rather than rebuilt.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// IAutosarVariableRef.AutosarVariableInImplDatatype
					IPropertyDescriptor pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					pdesc.Name = "AutosarVariableInImplDatatype";
					pdesc.XsdName = "AUTOSAR-VARIABLE-IN-IMPL-DATATYPE";
					pdesc.QualifiedName = "AutosarVariableRef.autosarVariableInImplDatatype";
					pdesc.Description = "This is used if the target variable is inside of variableDataPrototype typed by an ImplementationDataType.";
					// Typed by the instance-ref descriptor for a variable inside implementation
					// data; reading that helper builds its descriptor if it is not cached yet.
					pdesc.TypeDescriptors.Add(GalroDorVariableInImplementationDataInstanceRefHelper.TypeDescriptor);
					// Multiplicity 0..1 here, as on the other two properties. The metadata itself
					// sets no rule that exactly one of the three is filled.
					pdesc.LowerMultiplicity = 0;
					pdesc.UpperMultiplicity = 1;
					pdesc.LifeCycleStatus = "valid";
					
					// IAutosarVariableRef.AutosarVariableIref
					pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					pdesc.Name = "AutosarVariableIref";
					pdesc.XsdName = "AUTOSAR-VARIABLE-IREF";
					pdesc.QualifiedName = "AutosarVariableRef.autosarVariable";
					pdesc.Description = "This references a variable which is provided by a port and/or which is part of a CompositeDataType.";
					// The port or composite case uses an instance ref within an atomic software
					// component type.
					pdesc.TypeDescriptors.Add(IVariableInAtomicSwcTypeInstanceRefHelper.TypeDescriptor);
					pdesc.LowerMultiplicity = 0;
					pdesc.UpperMultiplicity = 1;
					pdesc.LifeCycleStatus = "valid";
					
					// IAutosarVariableRef.LocalVariableRef
					pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					pdesc.Name = "LocalVariableRef";
					pdesc.XsdName = "LOCAL-VARIABLE-REF";
					pdesc.QualifiedName = "AutosarVariableRef.localVariable";
					pdesc.Description = "This reference is used if the variable is local to the current component. It would also be possible to use the instance refence here. Such an instance ref would not have a contextElement, since the current instance is the context. But the local instance is a special case which may provide further optimization. Therefore an explicit reference is provided for this case.";
					// The local case is a plain object reference to a variable data prototype. The
					// property's description explains that a local variable has no context
					// element, which is why a simpler reference is offered alongside the
					// instance-ref forms.
					pdesc.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					pdesc.LowerMultiplicity = 0;
					pdesc.UpperMultiplicity = 1;
					pdesc.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor, which is still incomplete if this read happens
				// while it is being built.
				return _typeDescriptor;
			}
        }


		#endregion
	}
}
