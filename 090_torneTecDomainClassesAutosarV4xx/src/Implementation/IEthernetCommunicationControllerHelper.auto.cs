/*
 * Lazily builds and caches the type descriptor for IEthernetCommunicationController. It realizes
 * the communication controller, identifiable, referrable and base object interfaces and holds a
 * single property: the list of conditional variants. Those variants are described by
 * IEthernetCommunicationControllerConditionalHelper, so the first read here pulls in the
 * conditional descriptor and, through it, the content descriptor that carries the controller's
 * actual properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IEthernetCommunicationControllerHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor==null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationController));
					_typeDescriptor.XsdName="IEthernetCommunicationController";
					_typeDescriptor.QualifiedName="EthernetCommunicationController";
					_typeDescriptor.Description="Ethernet specific communication port attributes.";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";
					// The self-entry works because the field is already assigned above; this read
					// returns that same instance.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationControllerHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
					propertyDescriptor=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name="EthernetCommunicationControllerVariants";
					propertyDescriptor.XsdName="ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS";
					propertyDescriptor.QualifiedName="EthernetCommunicationController.ethernetCommunicationControllerVariant";
					propertyDescriptor.Description="This element was generated/modified due to an atpVariation stereotype.";
					propertyDescriptor.TypeDescriptors.Add(IEthernetCommunicationControllerConditionalHelper.TypeDescriptor);
					// A lower bound of 1 and an upper bound of int.MaxValue require at least one
					// variant and allow any number of them.
					propertyDescriptor.LowerMultiplicity=1;
					propertyDescriptor.UpperMultiplicity=int.MaxValue;
					// The variant list is marked splittable. Splitkey names two comma-separated
					// key fields: the variant itself and its variation point's short label.
					propertyDescriptor.IsSplitable=true;
					propertyDescriptor.Splitkey="ethernetCommunicationControllerVariant, ethernetCommunicationControllerVariant.variationPoint.shortLabel";
					propertyDescriptor.LifeCycleStatus="valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
