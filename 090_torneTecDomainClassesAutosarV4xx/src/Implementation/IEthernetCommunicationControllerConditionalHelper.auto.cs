/*
 * Lazily creates and caches the type descriptor for IEthernetCommunicationControllerConditional.
 * It carries no properties of its own and only records the interfaces it realizes: itself, the
 * content interface, the communication controller content and base object interfaces, and
 * IHasVariationPoint.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IEthernetCommunicationControllerConditionalHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor==null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationControllerConditional));
					_typeDescriptor.XsdName="IEthernetCommunicationControllerConditional";
					_typeDescriptor.QualifiedName="EthernetCommunicationControllerConditional";
					_typeDescriptor.Description="This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";
					// This read returns the field just assigned, so the descriptor lists itself;
					// moving the assignment after this call would make the getter recurse
					// indefinitely.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationControllerConditionalHelper.TypeDescriptor);
					// If not built yet, this read builds the content helper's descriptor, with all
					// of its properties.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
