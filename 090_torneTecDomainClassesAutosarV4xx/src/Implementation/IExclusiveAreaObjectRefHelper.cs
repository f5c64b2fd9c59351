/*
 * Builds and caches, on first use, the descriptor for IExclusiveAreaObjectRef, a reference to an
 * exclusive area. Apart from its names and the target of Dest, it has the same layout as the
 * nesting-order reference descriptor: four realized interfaces, starting with itself, and one Dest
 * property. This descriptor is the element type of ExclusiveAreaRefs in the nesting-order
 * descriptor and of the reference properties in the conditional and executable-entity descriptors.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	///<summary>
	/// This is a helper class for torneTec.DomainClasses.Autosar.V4xx.IExclusiveAreaObjectRef. Use the TypeDescriptor 
	/// property to access meta information for this type.
	///</summary>
	public class IExclusiveAreaObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before it is filled, so the self-reference in the next few
					// lines returns this instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IExclusiveAreaObjectRef));
					_typeDescriptor.XsdName = "IExclusiveAreaObjectRef";
					_typeDescriptor.QualifiedName = "ExclusiveAreaRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ExclusiveArea";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop0.Name = "Dest";
					m_prop0.XsdName = "DEST";
					m_prop0.Description = "Attribute DEST.";
					// Dest is typed by the IExclusiveArea descriptor, and multiplicity 1..1 makes
					// exactly one target required.
					m_prop0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaHelper.TypeDescriptor);
					m_prop0.LowerMultiplicity = 1;
					m_prop0.UpperMultiplicity = 1;
					m_prop0.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}

}
