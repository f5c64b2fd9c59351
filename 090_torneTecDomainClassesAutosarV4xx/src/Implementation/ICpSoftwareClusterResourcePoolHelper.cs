/*
 * Lazily builds and caches the descriptor for the pool of resources that CP Software Clusters can
 * provide or require. It realizes the same packageable, identifiable and variation point chain as
 * the mapping set. It declares two unbounded, splitable collections: ECU instance references that
 * scope the pool, and the resources themselves, which may be of either resource kind. The first
 * read also builds the ECU instance reference and both resource kind descriptors, and later reads
 * return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICpSoftwareClusterResourcePoolHelper
    {
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Set before the self-reference below, so the re-entrant read returns this
                    // object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ICpSoftwareClusterResourcePool));
                    _typeDescriptor.XsdName = "ICpSoftwareClusterResourcePool";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterResourcePool";
                    _typeDescriptor.Description = @"Represents the pool of resources which can be provided or required by CP Software Clusters.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The pool lists itself and its inherited chain flat, the same set as the
                    // mapping set helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourcePoolHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor Prop;
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "EcuScopeRefs";
                    Prop.XsdName = "ECU-SCOPE-REFS";
                    Prop.QualifiedName = "CpSoftwareClusterResourcePool.ecuScope";
                    Prop.Description = @"This reference identifies the EcuInstance in which the resource pool is defined.";
                    // Entries are ECU instance references, not ECU instances.
                    Prop.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = int.MaxValue;
                    Prop.IsSplitable = true;
                    // The split key is the reference role name alone, with no short name path,
                    // unlike every other split key in these helpers.
                    Prop.Splitkey = "ecuScope";
                    Prop.LifeCycleStatus = "valid";
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "Resources";
                    Prop.XsdName = "RESOURCES";
                    Prop.QualifiedName = "CpSoftwareClusterResourcePool.resource";
                    Prop.Description = @"This aggregation represents the collection of resources in the enclosing resource pool.";
                    // Two element descriptors let the collection hold communication and service
                    // resources side by side.
                    Prop.TypeDescriptors.Add(ICpSoftwareClusterCommunicationResourceHelper.TypeDescriptor);
                    Prop.TypeDescriptors.Add(ICpSoftwareClusterServiceResourceHelper.TypeDescriptor);
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = int.MaxValue;
                    Prop.IsSplitable = true;
                    // Keyed by short name only, without the variation point short label that the
                    // mapping set's keys add; neither pool property sets a LatestBindingTime.
                    Prop.Splitkey = "resource.shortName";
                    Prop.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
