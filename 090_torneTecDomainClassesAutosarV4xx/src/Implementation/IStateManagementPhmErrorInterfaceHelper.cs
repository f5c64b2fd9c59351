/*
 * Lazily builds the descriptor for IStateManagementPhmErrorInterface and returns the cached copy
 * on every later read. Besides the names, description and draft status, it records a recommended
 * package name. It lists eighteen realized interfaces: itself, then the error and request
 * interfaces, then the state management port interface and its full ancestor chain. It defines no
 * properties of its own. The field is assigned before the list is filled, so the self-entry and
 * any lookup that leads back here return the instance under construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for 'IStateManagementPhmErrorInterface', providing its type descriptor.
    /// </summary>
    public class IStateManagementPhmErrorInterfaceHelper
    {
        /// <summary>
        /// Cache for the descriptor. It is null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type, describing the aggregations, attributes and association-ends of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read enters this block.
                if (_typeDescriptor == null)
                {
                    // It is assigned first so that the self-lookup further down does not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementPhmErrorInterface));
                    _typeDescriptor.XsdName = "IStateManagementPhmErrorInterface";
                    _typeDescriptor.QualifiedName = "StateManagementPhmErrorInterface";
                    _typeDescriptor.Description = "This meta-class indicates that the PortPrototype that references this class is used for accepting a error submissions from the platform health management.";
                    _typeDescriptor.IsInterface = true;
                    // A recommended package name is set alongside the draft status.
                    _typeDescriptor.RecommendedPackage = "StateManagementPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "draft";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPhmErrorInterfaceHelper.TypeDescriptor);
                    // Ancestors are listed from the most specific upward: the error interface,
                    // then the request interface, then the state management port interface base.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementErrorInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestInterfaceHelper.TypeDescriptor);
                    // From here on, the entries repeat the state management port interface chain
                    // down to the object root, eighteen entries including the self-entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the shared descriptor.
                return _typeDescriptor;
            }
        }
    }
}
