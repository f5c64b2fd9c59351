/*
 * Lazily builds and caches the descriptor for a single resource that a CP Software Cluster
 * requires or provides. Unlike the mapping set and resource pool, it realizes only the
 * identifiable and referrable chain, with no packageable, collectable or variation point
 * interfaces. It declares three properties: a dependent resources list, an optional global
 * resource id and an optional mandatory flag. The first read also builds the role based resource
 * dependency descriptor, and later reads return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICpSoftwareClusterResourceHelper
    {
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before any self-reference so the re-entrant read below returns this
                    // partly built instance.
                    _typeDescriptor = new TypeDescriptor(typeof(ICpSoftwareClusterResource));
                    _typeDescriptor.XsdName = "ICpSoftwareClusterResource";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterResource";
                    _typeDescriptor.Description = @"Represents a single resource required or provided by a CP Software Cluster.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first among its realized interfaces, as the
                    // other helpers here do.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor Prop;
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "DependentResources";
                    Prop.XsdName = "DEPENDENT-RESOURCES";
                    Prop.QualifiedName = "CpSoftwareClusterResource.dependentResource";
                    Prop.Description = @"Link to a resource which depends on this resource to implement them.";
                    // Each dependent resource entry is typed by the role based resource dependency
                    // descriptor rather than by a resource descriptor.
                    Prop.TypeDescriptors.Add(IRoleBasedResourceDependencyHelper.TypeDescriptor);
                    // An unbounded optional list, but unlike the collections of the mapping set
                    // and the pool it sets no IsSplitable or Splitkey.
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = int.MaxValue;
                    Prop.LifeCycleStatus = "valid";
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "GlobalResourceId";
                    Prop.XsdName = "GLOBAL-RESOURCE-ID";
                    Prop.QualifiedName = "CpSoftwareClusterResource.globalResourceId";
                    Prop.Description = @"A unique identifiers per resource used for the connection process. The identifier is required to be unique in the scope of a single machine. If software clusters are designed to be reused on multiple machines the uniqueness requirements applies for all the intended machines.";
                    // GlobalResourceId and IsMandatory add nothing to TypeDescriptors, so no
                    // descriptor is given for their values; both are optional single values.
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = 1;
                    Prop.LifeCycleStatus = "valid";
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "IsMandatory";
                    Prop.XsdName = "IS-MANDATORY";
                    Prop.QualifiedName = "CpSoftwareClusterResource.isMandatory";
                    Prop.Description = @"This attribute indicates, that the resource is mandatory to operate the Software Cluster. If the resource is not provided on the machine the connection process of any Software Cluster requiring this resource gets aborted.";
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = 1;
                    Prop.LifeCycleStatus = "valid";
                }
                // Later reads skip construction and return this cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
