/*
 * Supplies the descriptor for IServiceInstanceCollectionSet, created on first access and returned
 * as-is by later reads. It gathers ten realized interface descriptors from the element hierarchy
 * helpers. It also declares one ServiceInstances collection property that accepts four service
 * instance kinds, has no practical upper bound and is marked as splitable by a two-part key.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IServiceInstanceCollectionSetHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					// Assigning the field first means that re-entering this getter below,
					// including the self-add, returns this same partly built instance.
					_typeDescriptor = new TypeDescriptor(typeof(IServiceInstanceCollectionSet));
					_typeDescriptor.XsdName = "IServiceInstanceCollectionSet";
					_typeDescriptor.QualifiedName = "ServiceInstanceCollectionSet";
					_typeDescriptor.Description = @"Collection of ServiceInstances";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set, so this adds the same instance to its own realized
					// list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ServiceInstances";
					propertyDescriptor.XsdName = "SERVICE-INSTANCES";
					propertyDescriptor.QualifiedName = "ServiceInstanceCollectionSet.serviceInstance";
					propertyDescriptor.Description = @"ServiceInstances that are part of the collection.";
					// Four target descriptors are added, so an entry in ServiceInstances may be
					// any of these kinds; each descriptor is built on demand by its helper.
					propertyDescriptor.TypeDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IDdsCpConsumedServiceInstanceHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// An upper bound of int.MaxValue together with a lower bound of 0 lets the
					// collection be empty or hold any number of entries.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.IsSplitable = true;
					// The split key is a comma-separated pair of paths, serviceInstance.shortName
					// and serviceInstance.variationPoint.shortLabel, both read from the collection
					// entries.
					propertyDescriptor.Splitkey = @"serviceInstance.shortName, serviceInstance.variationPoint.shortLabel";
					// LatestBindingTime is stored as the plain string postBuild, in the same way
					// that LifeCycleStatus is stored as a string.
					propertyDescriptor.LatestBindingTime = "postBuild";
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
