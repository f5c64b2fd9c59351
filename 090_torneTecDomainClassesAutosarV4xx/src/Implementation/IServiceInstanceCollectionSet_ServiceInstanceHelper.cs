/*
 * Describes the choice-element interface IServiceInstanceCollectionSet_ServiceInstance with a
 * descriptor that is created lazily and cached. The descriptor has no property descriptors. It
 * records only the names, the interface flag and eight realized interfaces, including the abstract
 * service instance descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IServiceInstanceCollectionSet_ServiceInstanceHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IServiceInstanceCollectionSet_ServiceInstance));
					_typeDescriptor.XsdName = "IServiceInstanceCollectionSet_ServiceInstance";
					// QualifiedName here is the same as XsdName and keeps the leading I.
					_typeDescriptor.QualifiedName = "IServiceInstanceCollectionSet_ServiceInstance";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ConsumedServiceInstance     DdsCpConsumedServiceInstance     DdsCpProvidedServiceInstance     ProvidedServiceInstance";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field already holds the new instance, so this call returns it, and the
					// descriptor is added to its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading IAbstractServiceInstanceHelper.TypeDescriptor here also builds that
					// descriptor if it has not been read yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
