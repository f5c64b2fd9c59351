/*
 * Lazily builds and caches the type descriptor for IEthernetFrameTriggering, a valid interface
 * with no properties of its own. The descriptor only lists realized interfaces: itself first, then
 * IFrameTriggering and the identifiable, referrable and base object interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IEthernetFrameTriggeringHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor==null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IEthernetFrameTriggering));
					_typeDescriptor.XsdName="IEthernetFrameTriggering";
					_typeDescriptor.QualifiedName="EthernetFrameTriggering";
					_typeDescriptor.Description="Ethernet specific Frame element.";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetFrameTriggeringHelper.TypeDescriptor);
					// If IFrameTriggeringHelper has not built its descriptor yet, this read builds
					// it, so building this descriptor can cascade into other helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				// Every later read returns the cached instance without rebuilding.
				return _typeDescriptor;
			}
		}
	}
}
