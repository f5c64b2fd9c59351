/*
 * Lazily builds and caches the type descriptor for the reference interface
 * IEthernetCommunicationConnectorObjectRef, so every later read returns the same object. On first
 * read it lists the realized interfaces, itself first, then adds one property, Dest, whose target
 * type comes from IEthernetCommunicationConnectorHelper.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IEthernetCommunicationConnectorObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor==null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationConnectorObjectRef));
					_typeDescriptor.XsdName="IEthernetCommunicationConnectorObjectRef";
					_typeDescriptor.QualifiedName="EthernetCommunicationConnectorRef";
					_typeDescriptor.Description="Interface for object reference. Valid target types are:     EthernetCommunicationConnector";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";
					// Reading this class's own TypeDescriptor returns the field assigned above, so
					// the descriptor lists itself; if the assignment came after this read, the
					// getter would call itself again without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
					propertyDescriptor=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name="Dest";
					propertyDescriptor.XsdName="DEST";
					propertyDescriptor.Description="Attribute DEST.";
					// If IEthernetCommunicationConnectorHelper has not built its descriptor yet,
					// this read builds it, so the first access here can cascade.
					propertyDescriptor.TypeDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor);
					// Bounds of 1 and 1 make Dest mandatory and single-valued.
					propertyDescriptor.LowerMultiplicity=1;
					propertyDescriptor.UpperMultiplicity=1;
					propertyDescriptor.LifeCycleStatus="valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
