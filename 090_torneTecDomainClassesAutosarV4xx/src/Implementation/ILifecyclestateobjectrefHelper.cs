/*
 * Builds the metadata descriptor for the ILifeCycleStateObjectRef interface the first time it is
 * read, then keeps it in a static field so later reads return the same object. The descriptor
 * records XSD and qualified names and lists the descriptors of the interfaces it realizes. It also
 * declares one required property, Dest, whose only allowed type is the descriptor from
 * ILifeCycleStateHelper.
 */
#region namespaces

using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#endregion namespaces

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class ILifeCycleStateObjectRefHelper

	public class ILifeCycleStateObjectRefHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else. The self-reference below, and
					// any helper that reads this property back during construction, then finds a
					// non-null field and gets this partly filled descriptor instead of re-entering
					// this block.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILifeCycleStateObjectRef));
					_typeDescriptor.XsdName = "ILifeCycleStateObjectRef";
					_typeDescriptor.QualifiedName = "LifeCycleStateRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     LifeCycleState";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					#region member PropertyDescriptors

					{
						// Lower and upper multiplicity of 1 make Dest exactly one required value,
						// and its single entry in p.TypeDescriptors is the only type it accepts.
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "Dest";
						p.XsdName = "DEST";
						p.Description = "Attribute DEST.";
						p.TypeDescriptors.Add(ILifeCycleStateHelper.TypeDescriptor);

						p.LowerMultiplicity = 1;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					#endregion member PropertyDescriptors
				}
				return _typeDescriptor;
			}
		}

		#endregion type descriptor
	}
	#endregion class ILifeCycleStateObjectRefHelper
}
