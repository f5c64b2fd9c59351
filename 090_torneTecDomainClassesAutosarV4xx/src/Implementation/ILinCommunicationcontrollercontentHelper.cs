/*
 * Builds the descriptor for ILinCommunicationControllerContent on first read and caches it. It
 * realizes itself, ICommunicationControllerContent and IAutosarObject, and declares one optional
 * ProtocolVersion property with no type descriptor attached.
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
	#region class ILinCommunicationControllerContentHelper

	public class ILinCommunicationControllerContentHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the self-add, so that read returns this object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinCommunicationControllerContent));
					_typeDescriptor.XsdName = "ILinCommunicationControllerContent";
					// The qualified name is LinCommunicationController rather than the content
					// type's own name, so XsdName and QualifiedName differ here.
					_typeDescriptor.QualifiedName = "LinCommunicationController";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					#region member PropertyDescriptors

					{
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "ProtocolVersion";
						p.XsdName = "PROTOCOL-VERSION";
						p.QualifiedName = "LinCommunicationController.protocolVersion";
						p.Description = "Version specifier for a communication protocol.";
						// Lower 0 and upper 1 mean the protocol version may be omitted and occurs
						// at most once.
						p.LowerMultiplicity = 0;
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
	#endregion class ILinCommunicationControllerContentHelper
}
