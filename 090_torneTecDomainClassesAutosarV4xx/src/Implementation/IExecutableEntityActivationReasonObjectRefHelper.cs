/*
 * Builds and caches, on first use, the descriptor for IExecutableEntityActivationReasonObjectRef,
 * a reference whose one required Dest property targets an activation reason. It shares its
 * structure with the exclusive-area reference descriptors: the same four realized interfaces and a
 * Dest of multiplicity 1..1. Reading it forces IExecutableEntityActivationReasonHelper to build
 * its descriptor.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	///<summary>
	/// This is a helper class for torneTec.DomainClasses.Autosar.V4xx.IExecutableEntityActivationReasonObjectRef. Use the TypeDescriptor 
	/// property to access meta information for this type.
	///</summary>
	public class IExecutableEntityActivationReasonObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first lets the self-entry in the realized-interface list
					// resolve to this same instance instead of building it again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IExecutableEntityActivationReasonObjectRef));
					_typeDescriptor.XsdName = "IExecutableEntityActivationReasonObjectRef";
					_typeDescriptor.QualifiedName = "ExecutableEntityActivationReasonRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ExecutableEntityActivationReason";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableEntityActivationReasonObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop0.Name = "Dest";
					m_prop0.XsdName = "DEST";
					m_prop0.Description = "Attribute DEST.";
					// Dest is typed by the activation-reason descriptor and, with bounds 1..1,
					// must name exactly one target.
					m_prop0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableEntityActivationReasonHelper.TypeDescriptor);
					m_prop0.LowerMultiplicity = 1;
					m_prop0.UpperMultiplicity = 1;
					m_prop0.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}

}
