/*
 * Builds and caches the descriptor for the variable-instance interface on first read. It lists the
 * interface's full chain of realized interfaces and one optional property that points at a
 * variable-in-component instance reference. Reading this getter also reads every helper descriptor
 * it names, so a first access can build several other descriptors in turn. The variable-instance
 * object-ref helper uses this descriptor as the type of its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject=torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarObjectHelper=torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for AUTOSAR class 'IAutosarVariableInstance'.
	/// </summary>
	public class IAutosarVariableInstanceHelper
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
		/// Get the ITypeDescriptor object for 'IAutosarVariableInstance'.
		/// </summary>
		/// <value>The ITypeDescriptor object for 'IAutosarVariableInstance'.</value>
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
		public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Only the first read builds the descriptor; later reads skip straight to the
				// return.
				if (_typeDescriptor == null)
				{
					// Assigned first so that the self-add below returns this instance instead of
					// calling the getter again without end.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarVariableInstance));
					_typeDescriptor.XsdName = "IAutosarVariableInstance";
					_typeDescriptor.QualifiedName = "AutosarVariableInstance";
					_typeDescriptor.Description = "This class represents a reference to a variable instance within AUTOSAR. This way it is possible to reference a variable instance in the occurrence expression formula. The variable instance can target to one of the following variables: * a variable provided via a PortPrototype as whole * an element inside of a composite variable provided via a PortPrototype";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// The getter is already cached at this point, so this adds the descriptor to
					// its own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Every inherited interface, from identifiable down to the Foundation object
					// interface and variation point, is named explicitly here, each through its
					// own helper's cached descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					// IAutosarVariableInstance.VariableInstanceIref
					IPropertyDescriptor pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					pdesc.Name = "VariableInstanceIref";
					pdesc.XsdName = "VARIABLE-INSTANCE-IREF";
					pdesc.QualifiedName = "AutosarVariableInstance.variableInstance";
					pdesc.Description = "This is the reference to the instanceRef definition.";
					// Declares the element type of the property. Reading the instance-ref helper
					// here builds its descriptor if no earlier caller has.
					pdesc.TypeDescriptors.Add(IVariableInComponentInstanceRefHelper.TypeDescriptor);
					// Multiplicity 0..1: a variable instance may carry at most one instance
					// reference, or none.
					pdesc.LowerMultiplicity = 0;
					pdesc.UpperMultiplicity = 1;
					pdesc.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
        }


		#endregion
	}
}
