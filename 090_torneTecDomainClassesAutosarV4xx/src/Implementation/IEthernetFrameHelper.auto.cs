/*
 * Lazily builds and caches the type descriptor for IEthernetFrame. The descriptor itself marks the
 * type as removed and its description points to AbstractEthernetFrame. It defines no properties,
 * only a recommended package and the chain of realized interfaces, from IFrame and IFibexElement
 * down to the base object interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IEthernetFrameHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor==null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IEthernetFrame));
					_typeDescriptor.XsdName="IEthernetFrame";
					_typeDescriptor.QualifiedName="EthernetFrame";
					_typeDescriptor.Description="Ethernet specific attributes to the Frame. This element is removed and shall no longer be used. It is replaced by AbstractEthernetFrame.";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.RecommendedPackage="Frames";
					// The removed status is only data on the descriptor; the getter still builds,
					// caches and returns it exactly like a valid type.
					_typeDescriptor.LifeCycleStatus="removed";
					// As in the other helpers, the field is assigned first, so this self-read
					// returns the same object instead of re-entering construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
